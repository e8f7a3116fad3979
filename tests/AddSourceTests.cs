/*
 * Drives add_source against canned back-end answers. Launched registers the answers and the launch
 * value RFH-7 for asphdn_rfhno on link 337560, and each test then opens the screen through Program
 * or calls its methods directly. Results are read three ways: the request XML the BackEnd
 * recorded, the rendered screen node through Host.Value, and live control cells through Cell.
 */
using System;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

public class AddSourceTests
{
    /// <summary>
    /// The answer to the opening fetch is a header segment plus two row segments, with two rows in
    /// addsoumlout and three in asp_grmlout. The tests expect these rows in grids
    /// mladdsource_ext_ess_dtl (view 2) and mlasp_grid_sec (view 3).
    /// </summary>
    const string Fetch = @"<answer service='rhu_asp_srfet'>
        <seg name='_hseg'><i n='posn_dtl'>Java Developer</i><i n='asp_profiles_followed'>1</i></seg>
        <seg name='addsoumlout'><r><i n='asp_candidate_grid_dtl_ext'>Meera</i></r><r><i n='asp_candidate_grid_dtl_ext'>Karthik</i></r></seg>
        <seg name='asp_grmlout'><r><i n='asp_candidate_grid_dtl'>Anita</i></r><r><i n='asp_candidate_grid_dtl'>Rahul</i></r><r><i n='asp_candidate_grid_dtl'>Sana</i></r></seg>
        </answer>";

    /// <summary>
    /// Host parses one XML root, so the answer elements are wrapped in answers; the launch value
    /// goes in at instance 0.
    /// </summary>
    static Host Launched(string answers, string empno = "EMP0042")
    {
        Host host = new Host("<answers>" + answers + "</answers>", empno);
        host.Launch("add_source", "337560", "asphdn_rfhno", "RFH-7");
        return host;
    }

    /// <summary>
    /// Reads a live cell by view and instance, cast to ControlBase for the two-argument
    /// GetControlValue.
    /// </summary>
    static string Cell(CILBO screen, string control, string view, long instance)
    {
        return ((ControlBase)screen.GetControl(control)).GetControlValue(view, instance);
    }

    [Fact]
    public void Opening_sends_the_link_values_and_fills_the_header_and_both_grids()
    {
        Host host = Launched(Fetch);
        XmlNode scri = Program.NewScreenNode();
        Program.Open(host.Activity, "add_source", scri);

        // Requests[0] is the opening fetch, and the launched value travels in its _hseg segment
        // under the launch item's own name.
        Assert.Equal("RFH-7", host.BackEnd.Requests[0].SelectSingleNode("seg[@name='_hseg']/i[@n='asphdn_rfhno']").InnerText);
        Assert.Equal("Java Developer", Host.Value(scri, "dspposn_dtl", "dspposn_dtl"));
        // Rendered rows count from 1, so the second row of addsoumlout is instance 2.
        Assert.Equal("Karthik", Host.Value(scri, "mladdsource_ext_ess_dtl", "2", 2));
        Assert.Equal("Sana", Host.Value(scri, "mlasp_grid_sec", "3", 3));
        // Three v nodes for three rows means only view 3 is rendered for this grid.
        Assert.Equal(3, scri.SelectNodes("ctrls/c[@id='mlasp_grid_sec']/v").Count);
    }

    [Fact]
    public void The_synchronous_fetch_binds_the_same_items()
    {
        Host host = Launched(Fetch);
        CILBO screen = (CILBO)host.Activity.GetILBO("add_source");
        // This is the path without Program.Open: PreProcess1 then PreProcess3, which returns true
        // when the fetch succeeds.
        screen.PreProcess1();
        Assert.True(screen.PreProcess3());
        Assert.Equal("RFH-7", host.BackEnd.Requests[0].SelectSingleNode("seg/i[@n='asphdn_rfhno']").InnerText);
        Assert.Equal("Java Developer", Cell(screen, "dspposn_dtl", "dspposn_dtl", 0));
        // Live cells use the same numbering as the render, so the first answer row is row 1.
        Assert.Equal("Meera", Cell(screen, "mladdsource_ext_ess_dtl", "2", 1));
        Assert.Equal("Rahul", Cell(screen, "mlasp_grid_sec", "3", 2));
    }

    [Fact]
    public void A_hidden_button_task_sends_its_posted_rows_takes_its_grid_answer_and_renders_its_controls()
    {
        // Adds the answer for the hidden button's service: one grid row holding only
        // asp_status_grid_dtl.
        Host host = Launched(Fetch + @"<answer service='rhu_asp_srhdn_fo'>
            <seg name='asp_grmlout'><r><i n='asp_status_grid_dtl'>Followed</i></r></seg></answer>");
        CILBO screen = Program.Open(host.Activity, "add_source", Program.NewScreenNode());
        XmlDocument post = new XmlDocument();
        // Posted view 19 holds rows 1 and 2, and only row 2 carries modeflag U.
        post.LoadXml("<post><c id='mlasp_grid_sec'><v n='19' i='1'>RES-1</v><v n='19' i='2'>RES-2</v><v n='modeflag' i='2'>U</v></c></post>");
        // With ICT_INLINE_TAB set to 1 the task data renders controls; Task_data_not_inline below
        // covers the case without it.
        screen.SetContextValue("ICT_INLINE_TAB", "1");
        XmlNode scri = Program.NewScreenNode();

        Assert.True(Program.Perform(screen, "RHUmareenhdn_foLk", "rhu_asp_srhdn_fo", post.DocumentElement, scri));
        // The task's request is Requests[1] because index 0 was the opening fetch. Posted view 19
        // goes out as asphdn_resumeid_sdtl in segment asp_grml, and each row keeps its number.
        XmlNode sent = host.BackEnd.Requests[1].SelectSingleNode("seg[@name='asp_grml']");
        Assert.Equal("RES-2", sent.SelectSingleNode("r[@i='2']/i[@n='asphdn_resumeid_sdtl']").InnerText);
        Assert.Equal("U", sent.SelectSingleNode("r[@i='2']/i[@n='modeflag']").InnerText);
        Assert.Equal("Followed", Cell(screen, "mlasp_grid_sec", "8", 1));
        // The grid has one instance after the task, against three after opening, so the grid
        // answer replaces the fetched rows instead of merging with them.
        Assert.Equal(1L, screen.GetControl("mlasp_grid_sec").GetNumInstances());
        XmlNodeList rendered = scri.SelectNodes("ctrls/c");
        // The grid is the only control that comes back, and an ii node is written beside it.
        Assert.Equal(1, rendered.Count);
        Assert.Equal("mlasp_grid_sec", ((XmlElement)rendered[0]).GetAttribute("id"));
        Assert.NotNull(scri.SelectSingleNode("ii"));
    }

    [Fact]
    public void Task_data_not_inline_carries_the_signed_in_employee_number()
    {
        // EMP0777 differs from Host's default EMP0042, so the assertion shows the number comes
        // from the signed-in session.
        Host host = Launched(Fetch, "EMP0777");
        CILBO screen = Program.Open(host.Activity, "add_source", Program.NewScreenNode());
        XmlNode scri = Program.NewScreenNode();
        // With no service and no post, and without ICT_INLINE_TAB, the task data carries ci but no
        // ctrls.
        Assert.True(Program.Perform(screen, "rhumareenhdn_folk", null, null, scri));
        Assert.Equal("EMP0777", scri.SelectSingleNode("ci/EMPNO").InnerText);
        Assert.Null(scri.SelectSingleNode("ctrls"));
    }

    [Fact]
    public void An_unknown_service_is_an_invalid_service_with_ILBO0019()
    {
        Host host = Launched(Fetch);
        CILBO screen = Program.Open(host.Activity, "add_source", Program.NewScreenNode());
        Exception ex = Assert.Throws<Exception>(() => screen.BeginPerformTask(null, new VWRequestState { TaskName = "t", ServiceName = "rhu_asp_nosuch" }));
        Assert.Equal("Invalid Service", ex.Message);
        Assert.Equal(new[] { "ILBO0019" }, host.MessageNumbers());
        // The only request is still the opening fetch, so nothing was sent for the unknown
        // service.
        Assert.Single(host.BackEnd.Requests);
    }

    [Fact]
    public void Link_values_go_to_their_controls_and_nothing_is_passed_on()
    {
        Host host = new Host();
        // A bare screen: no answers, no launch values and no opening.
        CILBO screen = (CILBO)host.Activity.GetILBO("add_source");
        // Routing on link 337560 works like this: asp_days_to_close goes to dspasp_days_to_close,
        // the grid item for row 2 goes to mlasp_grid_sec view 3 row 2, and add_new_prof_butt goes
        // to its display control. Items on ezeeview, link 0 and link 337561 reach no control.
        screen.SetDataItem("337560", "asp_days_to_close", 3, "12");
        screen.SetDataItem("337560", "asp_candidate_grid_dtl", 2, "Anita");
        screen.SetDataItem("337560", "add_new_prof_butt", 0, "Add");
        screen.SetDataItem("ezeeview", "posn_dtl", 0, "dropped");
        screen.SetDataItem("0", "posn_dtl", 0, "ignored");
        screen.SetDataItem("337561", "posn_dtl", 0, "other link");

        Assert.Equal("12", Cell(screen, "dspasp_days_to_close", "dspasp_days_to_close", 0));
        Assert.Equal("Anita", Cell(screen, "mlasp_grid_sec", "3", 2));
        // Setting a row's item leaves that row's modeflag empty.
        Assert.Equal("", Cell(screen, "mlasp_grid_sec", "modeflag", 2));
        Assert.Equal("Add", Cell(screen, "dspadd_new_prof_butt", "dspadd_new_prof_butt", 0));
        Assert.Equal("", Cell(screen, "dspposn_dtl", "dspposn_dtl", 0));
        // The screen hands nothing back on link 337560, not even an item just set: the value is
        // empty and the instance count is zero.
        Assert.Equal("", screen.GetDataItem("337560", "asp_days_to_close", 0));
        Assert.Equal(0L, screen.GetDataItemInstances("337560", "asp_candidate_grid_dtl"));
        // Dropped items raise no message.
        Assert.Empty(host.MessageNumbers());
    }
}
