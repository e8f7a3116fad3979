/*
 * Opens hrmsrehub with answers for its init, fetch and two task services, and passes AllTargets,
 * or all but one of them, as the screens the session may reach. The tests check the rendered
 * controls, grids and fillprojbox_chart node, and which task links are hidden. They also check
 * what two tasks render, what the hub hands out on link 337501, which items it drops, and what a
 * failed fetch leaves.
 */
using System;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

/// <summary>The recruitment hub (hrmsrehub): its services come by the generic route on link 337501.</summary>
public class HubTests
{
    /// <summary>
    /// The fetch answer holds the header, the schedule and alert grids and the chart segment. The
    /// srhrrfhs answer has a header and a one-row chart, and the srhrruac answer has only a header.
    /// </summary>
    const string Answers = @"<answers>
  <answer service='rhu_rhub_srinit' link='337501'><seg name='_hseg'>
    <i n='hrrub_head'>Recruitment hub</i><i n='hrrub_hiringcmb'>Engineering</i><i n='rehubcan_hirecmb'>HU-ENG</i></seg></answer>
  <answer service='rhu_rhub_srfet' link='337501'>
    <seg name='_hseg'><i n='hrrub_monname01'>January</i><i n='hrrub_projected'>6</i></seg>
    <seg name='schedule'><r><i n='hrrub_functonal'>Java developer</i></r><r><i n='hrrub_functonal'>Test engineer</i></r></seg>
    <seg name='alert'><r><i n='hrrub_alertgr'>Offer pending</i></r></seg>
    <seg name='fillprojbox_chart'><r><i n='projected'>6</i></r><r><i n='projected'>4</i></r></seg></answer>
  <answer service='rhu_rhub_srhrrfhs' link='337501'>
    <seg name='_hseg'><i n='hrrub_projected'>2</i></seg>
    <seg name='fillprojbox_chart'><r><i n='projected'>2</i></r></seg></answer>
  <answer service='rhu_rhub_srhrruac' link='337501'><seg name='_hseg'><i n='hidden_rfhno'>RFH-7</i></seg></answer>
</answers>";

    /// <summary>
    /// These go in as Host's may list; dropping one target shows which task links get hidden for
    /// it.
    /// </summary>
    static readonly string[] AllTargets = { "HRMSHPRECMAP", "HRMSCANLIS", "HRMSRFHVW", "HRMSINTSCH", "HRMSRESINT", "HRMSRFFLWUP" };

    static CILBO Open(Host host, XmlNode scri)
    {
        return Program.Open(host.Activity, "hrmsrehub", scri);
    }

    /// <summary>
    /// Builds a post with one control whose single view is named after the control, at instance 0.
    /// </summary>
    static XmlNode Post(string control, string value)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<post><c id='" + control + "'><v n='" + control + "' i='0'>" + value + "</v></c></post>");
        return doc.DocumentElement;
    }

    /// <summary>
    /// Charts sit directly under the screen node, not under ctrls, because the Chartcontrol stub
    /// appends one chart element per name holding the answer segment's rows as they came. This
    /// reads the projected values in row order.
    /// </summary>
    static string[] Chart(XmlNode scri)
    {
        return scri.SelectNodes("chart[@n='fillprojbox_chart']/r/i[@n='projected']").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
    }

    [Fact]
    public void Opening_fills_controls_grids_and_the_chart_from_the_answers()
    {
        Host host = new Host(Answers, "EMP0042", AllTargets);
        XmlNode scri = Program.NewScreenNode();
        Open(host, scri);
        Assert.Equal("Recruitment hub", Host.Value(scri, "dsphrrub_head", "dsphrrub_head"));
        Assert.Equal("Engineering", Host.Value(scri, "cmbhrrub_hiringcmb", "cmbhrrub_hiringcmb"));
        Assert.Equal("January", Host.Value(scri, "dsphrrub_monname01", "dsphrrub_monname01"));
        Assert.Equal("6", Host.Value(scri, "hrrub_projected", "hrrub_projected"));
        // The schedule grid uses view 1, and its second row renders as instance 2.
        Assert.Equal("Test engineer", Host.Value(scri, "mlhrrub_schedule", "1", 2));
        Assert.Equal("Offer pending", Host.Value(scri, "mlhrrub_alertgrid", "1", 1));
        // The values keep the answer's row order, 6 then 4.
        Assert.Equal(new[] { "6", "4" }, Chart(scri));
        Assert.Empty(host.MessageNumbers());
    }

    [Theory]
    [InlineData("")]
    [InlineData("HRMSRFHVW", "RHUmainsnhdn_atLk", "RHUmainsnhiddeaLk")]
    public void The_hidden_links_are_the_targets_the_user_may_not_reach(string lacking, params string[] hidden)
    {
        Host host = new Host(Answers, "EMP0042", AllTargets.Where(t => t != lacking).ToArray());
        XmlNode scri = Program.NewScreenNode();
        Open(host, scri);
        // Arrays are compared element by element, so the order of the dti/t nodes matters as well
        // as their names.
        Assert.Equal(hidden, scri.SelectNodes("dti/t/@n").Cast<XmlNode>().Select(n => n.Value).ToArray());
    }

    [Fact]
    public void The_hiring_unit_task_takes_the_posted_unit_and_refreshes_values_and_chart()
    {
        Host host = new Host(Answers, "EMP0042", AllTargets);
        CILBO hub = Open(host, Program.NewScreenNode());
        hub.SetContextValue("ICT_INLINE_TAB", "1");
        XmlNode scri = Program.NewScreenNode();
        Assert.True(Program.Perform(hub, "rhumainsnhrrfhslk", "rhu_rhub_srhrrfhs", Post("cmbhrrub_hiringcmb", "Sales"), scri));
        Assert.Equal("Sales", Host.Value(scri, "cmbhrrub_hiringcmb", "cmbhrrub_hiringcmb"));
        // The posted Sales is rendered, and projected becomes 2 from the task's answer. The
        // schedule still shows the fetch's first row, although the task's answer has no schedule.
        // The chart shrinks to the single row of the task's answer.
        Assert.Equal("2", Host.Value(scri, "hrrub_projected", "hrrub_projected"));
        Assert.Equal("Java developer", Host.Value(scri, "mlhrrub_schedule", "1", 1));
        Assert.Equal(new[] { "2" }, Chart(scri));
    }

    [Fact]
    public void A_state_only_task_renders_its_controls_but_no_chart()
    {
        Host host = new Host(Answers, "EMP0042", AllTargets);
        CILBO hub = Open(host, Program.NewScreenNode());
        hub.SetContextValue("ICT_INLINE_TAB", "1");
        XmlNode scri = Program.NewScreenNode();
        // The srhrruac answer gives only hidden_rfhno. The render holds it plus the posted search
        // text, but neither the schedule grid nor a chart.
        Assert.True(Program.Perform(hub, "rhumainsnhrruaclk", "rhu_rhub_srhrruac", Post("txthrrub_searchedit", "RFH-7"), scri));
        Assert.Equal("RFH-7", Host.Value(scri, "hdnhidden_rfhno", "hdnhidden_rfhno"));
        Assert.Equal("RFH-7", Host.Value(scri, "txthrrub_searchedit", "txthrrub_searchedit"));
        Assert.Null(scri.SelectSingleNode("ctrls/c[@id='mlhrrub_schedule']"));
        Assert.Empty(Chart(scri));
    }

    [Fact]
    public void Posted_values_reach_the_controls_and_without_the_inline_tab_only_ci_is_written()
    {
        Host host = new Host(Answers, "EMP0042", AllTargets);
        CILBO hub = Open(host, Program.NewScreenNode());
        XmlNode scri = Program.NewScreenNode();
        // With a null service and no ICT_INLINE_TAB, the posted value still reaches the live
        // control, and the screen node gets only an empty ci element.
        Assert.True(Program.Perform(hub, "rhumainsnhrruaclk", null, Post("txthrrub_searchedit", "RFH-9"), scri));
        Assert.Equal("RFH-9", hub.GetControlX("txthrrub_searchedit").GetControlValue("txthrrub_searchedit"));
        Assert.Equal("<ci />", scri.InnerXml);
    }

    [Fact]
    public void The_hub_gives_the_launched_screens_its_hiring_unit_on_link_337501_and_refuses_other_links()
    {
        Host host = new Host(Answers, "EMP0042", AllTargets);
        CILBO hub = Open(host, Program.NewScreenNode());
        // rehubcan_hirecmb returns the init answer's HU-ENG as one instance. hrrub_head is not
        // handed out, so it gives empty and zero. Any other link throws: GetDataItem leaves
        // ILBO0005 and GetDataItemInstances leaves ILBO0006, in call order.
        Assert.Equal("HU-ENG", hub.GetDataItem("337501", "rehubcan_hirecmb", 0));
        Assert.Equal(1, hub.GetDataItemInstances("337501", "rehubcan_hirecmb"));
        Assert.Equal(string.Empty, hub.GetDataItem("337501", "hrrub_head", 0));
        Assert.Equal(0, hub.GetDataItemInstances("337501", "hrrub_head"));
        Assert.Throws<Exception>(() => hub.GetDataItem("337648", "rehubcan_hirecmb", 0));
        Assert.Throws<Exception>(() => hub.GetDataItemInstances("337648", "rehubcan_hirecmb"));
        Assert.Equal(new[] { "ILBO0005", "ILBO0006" }, host.MessageNumbers());
    }

    /// <summary>
    /// Link 337501 overwrites the head with Dashboard, while ezeeview and link 0 leave the init
    /// answer's value.
    /// </summary>
    [Theory]
    [InlineData("337501", "Dashboard")]
    [InlineData("ezeeview", "Recruitment hub")]
    [InlineData("0", "Recruitment hub")]
    public void Items_on_the_ezeeview_link_and_link_0_are_dropped(string link, string head)
    {
        Host host = new Host(Answers, "EMP0042", AllTargets);
        CILBO hub = Open(host, Program.NewScreenNode());
        hub.SetDataItem(link, "hrrub_head", 0, "Dashboard");
        Assert.Equal(head, hub.GetControlX("dsphrrub_head").GetControlValue("dsphrrub_head"));
    }

    [Fact]
    public void A_failing_fetch_leaves_a_message_and_no_chart()
    {
        // The error element goes only into the fetch answer, the one holding hrrub_monname01,
        // ahead of its header.
        Host host = new Host(Answers.Replace("<seg name='_hseg'><i n='hrrub_monname01'>", "<error>No projection</error><seg name='_hseg'><i n='hrrub_monname01'>"),
            "EMP0042", AllTargets);
        XmlNode scri = Program.NewScreenNode();
        Open(host, scri);
        // A single SRV0001 is left and the init header still renders. No chart appears, though the
        // failing answer holds a chart segment.
        Assert.Equal(new[] { "SRV0001" }, host.MessageNumbers());
        Assert.Equal("Recruitment hub", Host.Value(scri, "dsphrrub_head", "dsphrrub_head"));
        Assert.Empty(Chart(scri));
    }
}
