/*
 * Opens hrmsredeta with two launch values on link 337553 and answers for its init, fetch and
 * offers services. The tests then check what is rendered and stored on opening, how the offers
 * task and task data render, where SetDataItem routes each item, and which message an unknown
 * control or a failed fetch leaves.
 */
using System;
using System.Xml;
using hrmsrehub;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

/// <summary>The list of candidates of a requisition (hrmsredeta), driven as the host drives it.</summary>
public class CandidatesTests
{
    /// <summary>
    /// Each answer names link 337553 as well as its service. Opening is expected to use the init
    /// and fetch answers, and the offers answer is used only by the task.
    /// </summary>
    const string Answers = @"<answers>
      <answer service='rhu_rhdt_srinit' link='337553'><seg name='_hseg'><i n='place_of_posting'>Bengaluru</i></seg></answer>
      <answer service='rhu_rhdt_srfet' link='337553'>
        <seg name='_hseg'><i n='hrrrfdt_pos_title'>Senior Accountant</i></seg>
        <seg name='grid'><r><i n='hrrfdt_cand_details'>Asha Rao</i></r><r><i n='hrrfdt_cand_details'>Meera Iyer</i></r></seg>
      </answer>
      <answer service='rhu_rhdt_sroffers' link='337553'><seg name='_hseg'><i n='hrrfdt_legend'>Offer made</i></seg></answer>
    </answers>";

    /// <summary>
    /// Two launch values share one link: hdn_rfhid is expected in hidden control hdnhdn_rfhid, and
    /// csou in context and control RVWRT_LCTXT_OU.
    /// </summary>
    static CILBO Open(Host host, XmlNode scri)
    {
        host.Launch("hrmsredeta", "337553", "hdn_rfhid", "RFH-0117");
        host.Launch("hrmsredeta", "337553", "csou", "OU-BLR-01");
        return Program.Open(host.Activity, "hrmsredeta", scri);
    }

    [Fact]
    public void Opening_shows_the_launch_values_and_the_answers_in_controls_and_grid()
    {
        Host host = new Host(Answers);
        XmlNode scri = Program.NewScreenNode();
        CILBO screen = Open(host, scri);
        Assert.Equal("0", ((XmlElement)scri.SelectSingleNode("ii")).GetAttribute("dst"));
        Assert.Equal("RFH-0117", Host.Value(scri, "hdnhdn_rfhid", "hdnhdn_rfhid"));
        // The place comes from the init answer and the title from the fetch answer, so opening
        // runs both services.
        Assert.Equal("Bengaluru", Host.Value(scri, "cmbplace_of_posting", "cmbplace_of_posting"));
        Assert.Equal("Senior Accountant", Host.Value(scri, "dsphrrrfdt_pos_title", "dsphrrrfdt_pos_title"));
        // The second candidate row renders as instance 2.
        Assert.Equal("Meera Iyer", Host.Value(scri, "mlhrrfdt_cand_details_grid", "2", 2));
        // The launched csou value appears as context ICT_LAUNCHINGOU and in control
        // RVWRT_LCTXT_OU, under a lower-case view name.
        Assert.Equal("OU-BLR-01", screen.GetContextValue("ICT_LAUNCHINGOU"));
        Assert.Equal("OU-BLR-01", screen.GetControl("RVWRT_LCTXT_OU").GetControlValue("rvwrt_lctxt_ou"));
        Assert.Empty(host.MessageNumbers());
    }

    [Fact]
    public void The_offer_submit_carries_the_posted_place_of_posting_into_its_task_data()
    {
        Host host = new Host(Answers);
        CILBO screen = Open(host, Program.NewScreenNode());
        screen.SetContextValue("ICT_INLINE_TAB", "1");
        XmlDocument post = new XmlDocument();
        post.LoadXml("<post><c id='cmbplace_of_posting'><v n='cmbplace_of_posting' i='0'>Chennai</v></c></post>");
        XmlNode scri = Program.NewScreenNode();
        Assert.True(Program.Perform(screen, "RHUmacreeofferstr", "rhu_rhdt_sroffers", post.DocumentElement, scri));
        // The offers request is Requests[2] because opening already sent the init and fetch
        // requests at 0 and 1.
        Assert.Equal("rhu_rhdt_sroffers", host.BackEnd.Requests[2].GetAttribute("service"));
        // The posted value is rendered, not the init answer's place, and the offers answer carries
        // no place_of_posting.
        Assert.Equal("Chennai", Host.Value(scri, "cmbplace_of_posting", "cmbplace_of_posting"));
        Assert.Equal("Offer made", Host.Value(scri, "dsphrrfdt_legend", "dsphrrfdt_legend"));
        // The grid comes back without data; the carousel tile not at all.
        Assert.NotNull(scri.SelectSingleNode("ctrls/c[@id='mlhrrfdt_cand_details_grid' and @r='NoData' and not(v)]"));
        Assert.Null(scri.SelectSingleNode("ctrls/c[@id='mlhrrrfdt_carousel_tile']"));
    }

    /// <summary>
    /// hdn_posting lands on cmbplace_of_posting under view hhdn_posting, so one control holds two
    /// items. hdnml_guid for row 3 goes to grid view 32 row 3, and hrrfdt_stat for row 2 goes to
    /// carousel tile view 1 row 2. Link 999 and ezeeview are dropped.
    /// </summary>
    [Theory]
    [InlineData("337553", "hdn_posting", 0, "cmbplace_of_posting", "hhdn_posting", true)]
    [InlineData("337553", "place_of_posting", 0, "cmbplace_of_posting", "cmbplace_of_posting", true)]
    [InlineData("337553", "hdnml_guid", 3, "mlhrrfdt_cand_details_grid", "32", true)]
    [InlineData("337553", "hrrfdt_stat", 2, "mlhrrrfdt_carousel_tile", "1", true)]
    [InlineData("337553", "rfhdt_hdn_empcode", 0, "dsprfhdt_hdn_empcode", "dsprfhdt_hdn_empcode", true)]
    [InlineData("999", "place_of_posting", 0, "cmbplace_of_posting", "cmbplace_of_posting", false)]
    [InlineData("ezeeview", "place_of_posting", 0, "cmbplace_of_posting", "cmbplace_of_posting", false)]
    public void SetDataItem_routes_an_item_of_its_link_to_its_control_view_and_row_and_drops_the_rest(
        string link, string item, long instance, string control, string view, bool taken)
    {
        CILBO screen = (CILBO)new Host().Activity.GetILBO("hrmsredeta");
        screen.SetDataItem(link, item, instance, "V");
        // A dropped item leaves the cell as string.Empty, not null.
        Assert.Equal(taken ? "V" : string.Empty, ((ControlBase)screen.GetControlX(control)).GetControlValue(view, instance));
    }

    [Fact]
    public void Task_data_renders_controls_only_on_the_inline_path_and_for_known_tasks()
    {
        Host host = new Host(Answers);
        CILBO screen = Open(host, Program.NewScreenNode());
        XmlNode scri = Program.NewScreenNode();
        // Without ICT_INLINE_TAB only ci is written, even for a known task.
        screen.GetTaskData(string.Empty, "rhumacreeofferstr", scri);
        Assert.NotNull(scri.SelectSingleNode("ci"));
        Assert.Null(scri.SelectSingleNode("ctrls"));
        screen.SetContextValue("ICT_INLINE_TAB", "1");
        scri = Program.NewScreenNode();
        screen.GetTaskData(string.Empty, "no_such_task", scri);
        // For an inline but unknown task no c node is rendered; the assertion also passes when
        // ctrls is absent.
        Assert.Empty(scri.SelectNodes("ctrls/c"));
    }

    [Fact]
    public void An_unknown_control_id_is_null_from_GetControlX_and_an_error_from_GetControl()
    {
        Host host = new Host();
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmsredeta");
        // GetControlX returns null without a message; the single ILBO0004 comes from GetControl.
        Assert.Null(screen.GetControlX("nosuch"));
        Exception ex = Assert.Throws<Exception>(() => screen.GetControl("nosuch"));
        Assert.Equal("Invalid ControlID", ex.Message);
        Assert.Equal(new[] { "ILBO0004" }, host.MessageNumbers());
    }

    [Fact]
    public void A_fetch_that_fails_stops_PreProcess3_and_leaves_its_message()
    {
        // Only a fetch answer exists, and it holds an error element; the screen is used without
        // Program.Open.
        Host host = new Host("<answers><answer service='rhu_rhdt_srfet' link='337553'><error>No such requisition</error></answer></answers>");
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmsredeta");
        // PreProcess3 reports the failure by returning false, and the error becomes message
        // SRV0001.
        Assert.False(screen.PreProcess3());
        Assert.Equal(new[] { "SRV0001" }, host.MessageNumbers());
    }
}
