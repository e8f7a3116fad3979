/*
 * Exercises the hrmsuisbrk breakup screen against a Host that replays canned back-end answers per
 * service. Each test launches values on two links, then opens the screen through Program.Open or
 * drives PreProcess1, PreProcess3 and GetScreenData by hand. It then checks the rendered screen
 * XML, the context values and the requests the back end recorded.
 */
using System;
using System.Xml;
using hrmsrehub;
using Ramco.VW.RT.Web.Core;
using Xunit;

public class SourceBreakupTests
{
    /// <summary>
    /// Single reply for rhu_swb_srfet: the _hseg segment fills the header item and the title, and
    /// pie_chartsection holds two rows, so the tests expect two chart rows with Agency second.
    /// </summary>
    const string Answers = @"<answers><answer service='rhu_swb_srfet'>
        <seg name='_hseg'><i n='pie_rfhno'>RFH-7</i><i n='vw_rt_ilbo_title'>Breakup of RFH-7</i></seg>
        <seg name='pie_chartsection'><r><i n='source'>Referral</i><i n='count'>7</i></r><r><i n='source'>Agency</i><i n='count'>3</i></r></seg>
        </answer></answers>";

    /// <summary>
    /// Launches the OU and the RFH number on their links before the screen is opened, so the fetch
    /// made on opening already carries pie_hdnrfhno, which Requests[0] is checked for below.
    /// </summary>
    static Host Launched(string answers)
    {
        Host host = new Host(answers);
        host.Launch("hrmsuisbrk", "337648", "csou", "OU-9");
        host.Launch("hrmsuisbrk", "337650", "pie_hdnrfhno", "RFH-7");
        return host;
    }

    [Fact]
    public void Opening_shows_the_answered_values_and_the_chart()
    {
        Host host = Launched(Answers);
        XmlNode scri = Program.NewScreenNode();
        CILBO screen = Program.Open(host.Activity, "hrmsuisbrk", scri);

        Assert.Equal("RFH-7", Host.Value(scri, "dsppie_rfhno", "dsppie_rfhno"));
        Assert.Equal(2, scri.SelectNodes("chart[@n='pie_chartsection']/r").Count);
        // XPath positions start at 1, so r[2] is the Agency row.
        Assert.Equal("Agency", scri.SelectSingleNode("chart/r[2]/i[@n='source']").InnerText);
        Assert.Equal("Breakup of RFH-7", screen.GetContextValue("ICT_ILBODESCRIPTION"));
        Assert.Equal("OU-9", screen.GetContextValue("ICT_LAUNCHINGOU"));
        Assert.Equal("RFH-7", host.BackEnd.Requests[0].SelectSingleNode("seg/i[@n='pie_hdnrfhno']").InnerText);
        // An empty tab name yields the main page's URL, while any other name throws, as the last
        // test shows.
        Assert.Equal("hrmsrehub_hrmsuisbrk.htm", screen.GetDisplayURL(""));
    }

    [Fact]
    public void The_synchronous_fetch_fills_the_same_screen()
    {
        Host host = Launched(Answers);
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmsuisbrk");
        screen.PreProcess1();
        // True here and false in the next test, so PreProcess3 reports whether the fetch
        // succeeded.
        Assert.True(screen.PreProcess3());
        XmlNode scri = Program.NewScreenNode();
        screen.GetScreenData("", scri);
        Assert.Equal("RFH-7", Host.Value(scri, "dsppie_rfhno", "dsppie_rfhno"));
        Assert.Equal(2, scri.SelectNodes("chart/r").Count);
    }

    [Fact]
    public void A_failing_fetch_returns_false_leaves_a_message_and_no_chart()
    {
        Host host = Launched("<answers><answer service='rhu_swb_srfet'><error>RFH closed</error></answer></answers>");
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmsuisbrk");
        Assert.False(screen.PreProcess3());
        Assert.Equal("RFH closed", host.Session.Messages[0].Text);
        // The title comes from the _hseg reply, so after an error reply the description stays
        // empty.
        Assert.Equal("", screen.GetContextValue("ICT_ILBODESCRIPTION"));
        XmlNode scri = Program.NewScreenNode();
        screen.GetScreenData("", scri);
        // A failed fetch leaves no chart element at all, not an empty one.
        Assert.Null(scri.SelectSingleNode("chart"));
    }

    [Fact]
    public void Link_values_context_controls_and_lookups_follow_their_rules()
    {
        Host host = new Host();
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmsuisbrk");
        // None of these three links sets pie_rfhno on this screen, so the control stays empty.
        screen.SetDataItem("ezeeview", "pie_rfhno", 0, "dropped");
        screen.SetDataItem("0", "pie_rfhno", 0, "ignored");
        screen.SetDataItem("337648", "pie_rfhno", 0, "not on this link");
        Assert.Equal("", ((Ramco.VW.RT.Web.Controls.Edit)screen.GetControl("dsppie_rfhno")).GetControlValue("dsppie_rfhno"));

        screen.SetContextValue("ICT_PARENTOU", "OU-1");
        screen.SetContextValue("ICT_PARENTCOMPONENT", "HRMS");
        Assert.Equal("OU-1", screen.GetControl("rvwrt_cctxt_ou").GetControlValue("rvwrt_cctxt_ou"));
        Assert.Equal("HRMS", screen.GetContextValue("ICT_PARENTCOMPONENT"));
        // Control ids are matched regardless of case, and both spellings return the same instance.
        Assert.Same(screen.GetControl("RVWRT_LCTXT_OU"), screen.GetControl("rvwrt_lctxt_ou"));

        Assert.Equal("Invalid ControlID", Assert.Throws<Exception>(() => screen.GetControl("nosuch")).Message);
        Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => screen.GetDisplayURL("other")).Message);
        // Each failed lookup logs a message number in call order: ILBO0004 for the control, then
        // ILBO0018 for the tab.
        Assert.Equal(new[] { "ILBO0004", "ILBO0018" }, host.MessageNumbers());
    }
}
