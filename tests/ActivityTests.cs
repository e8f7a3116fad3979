/*
 * Checks, with a new Host per test, that activity builds each screen code once and rebuilds it
 * only after disposal, keeps indexed copies apart from the plain one, lets a later context value
 * replace an earlier one, and leaves exactly one message number when a context name or screen code
 * is unknown.
 */
using System;
using hrmsrehub;
using Xunit;

public class ActivityTests
{
    /// <summary>
    /// The code hrmsrehub is expected to yield a RecruitmentHub, so a screen code need not match
    /// its class name.
    /// </summary>
    [Theory]
    [InlineData("hrmsrehub", typeof(RecruitmentHub))]
    [InlineData("add_source", typeof(add_source))]
    [InlineData("hrmsredeta", typeof(hrmsredeta))]
    [InlineData("hrmstdactin", typeof(hrmstdactin))]
    [InlineData("hrmsuisbrk", typeof(hrmsuisbrk))]
    public void GetILBO_builds_each_screen_once_until_disposed(string code, Type type)
    {
        activity act = new Host().Activity;
        var first = act.GetILBO(code);
        Assert.IsType(type, first);
        Assert.Same(first, act.GetILBO(code));
        act.DisposeILBO(code);
        Assert.NotSame(first, act.GetILBO(code));
    }

    [Fact]
    public void GetILBOEx_keeps_one_instance_per_index_and_disposes_one_or_all()
    {
        activity act = new Host().Activity;
        var one = act.GetILBOEx("hrmsuisbrk", 1);
        var two = act.GetILBOEx("hrmsuisbrk", 2);
        Assert.NotSame(one, two);
        Assert.Same(one, act.GetILBOEx("hrmsuisbrk", 1));
        Assert.NotSame(one, act.GetILBO("hrmsuisbrk"));
        act.DisposeILBOEx("hrmsuisbrk", 1);
        Assert.NotSame(one, act.GetILBOEx("hrmsuisbrk", 1));
        Assert.Same(two, act.GetILBOEx("hrmsuisbrk", 2));
        // Index 0 disposes the copy at index 2 as well, so it is not a dispose of one copy at
        // index 0.
        act.DisposeILBOEx("hrmsuisbrk", 0);
        Assert.NotSame(two, act.GetILBOEx("hrmsuisbrk", 2));
    }

    [Fact]
    public void Context_values_come_back_and_an_unknown_name_throws_with_Act0003()
    {
        Host host = new Host();
        host.Activity.SetContextValue("ICT_OU", "OU-1");
        host.Activity.SetContextValue("ICT_OU", "OU-2");
        Assert.Equal("OU-2", host.Activity.GetContextValue("ICT_OU"));
        // Assert.Throws matches the exact type, so GetContextValue must throw System.Exception
        // itself and not a subclass.
        Assert.Throws<Exception>(() => host.Activity.GetContextValue("missing"));
        Assert.Equal(new[] { "Act0003" }, host.MessageNumbers());
    }

    [Fact]
    public void An_unknown_screen_code_throws_with_Act0001()
    {
        Host host = new Host();
        Assert.Throws<Exception>(() => host.Activity.GetILBO("nosuch"));
        Assert.Equal(new[] { "Act0001" }, host.MessageNumbers());
    }
}
