/*
 * Exercises the hrmstdactin to-do screen against a Host that replays canned replies per service.
 * Tests open the screen through the Open helper, run tasks with Program.Perform, and read and
 * write data items by link. They check the rendered screen XML, the returned flags and the logged
 * message numbers. The last test reloads the screen to show which values are fixed on the first
 * load.
 */
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

/// <summary>The to-do actions screen (hrmstdactin): its services answer on link "0" into its own SetDataItem.</summary>
public class TodoTests
{
    /// <summary>
    /// Four replies, all on link 0: the init labels, a fetch with header combos and a two-row alert
    /// grid whose second row alone has hidden_alert_rfhno, a task reply, and a search that fails.
    /// </summary>
    const string Answers = @"<answers>
  <answer service='rhu_tda_srinit' link='0'><seg name='_hseg'><i n='hrrhub_hiringunt_lbl'>Hiring unit</i></seg></answer>
  <answer service='rhu_tda_srfet' link='0'>
    <seg name='_hseg'><i n='hrrhub_hrngunit_comb'>Bengaluru</i><i n='todoact_hiring_cmb'>HU-BLR</i><i n='todoact_sortby_cmb'>DATE</i></seg>
    <seg name='alert_grid'><r><i n='hrrub_alertgr'>Feedback pending</i></r><r><i n='hrrub_alertgr'>Offer pending</i><i n='hidden_alert_rfhno'>RFH-2</i></r></seg>
  </answer>
  <answer service='rhu_tda_srhrrhuc' link='0'><seg name='_hseg'><i n='hrrhub_stage'>Open to-dos: 1</i></seg></answer>
  <answer service='rhu_tda_srsub_se' link='0'><error>Search failed</error></answer>
</answers>";

    /// <summary>
    /// Opens the screen through Program.Open and hands back a fresh screen node holding what the
    /// open rendered.
    /// </summary>
    static CILBO Open(Host host, out XmlNode scri)
    {
        scri = Program.NewScreenNode();
        return Program.Open(host.Activity, "hrmstdactin", scri);
    }

    [Fact]
    public void Open_shows_the_answers_in_controls_and_grid_rows_and_hides_links_the_user_may_not_reach()
    {
        // This host is built with a user and a second argument, and the open is expected to omit
        // the atLk link node while keeping aaLk.
        Host host = new Host(Answers, "EMP0042", "HRMSCANLIS");
        XmlNode scri;
        Open(host, out scri);
        Assert.Equal("Hiring unit", Host.Value(scri, "dsphrrhub_hiringunt_lbl", "dsphrrhub_hiringunt_lbl"));
        Assert.Equal("Bengaluru", Host.Value(scri, "cmbhrrhub_hrngunit_comb", "cmbhrrhub_hrngunit_comb"));
        // Grid cells are read by column key and 1-based row: column 1 holds hrrub_alertgr, and
        // column 12 holds hidden_alert_rfhno, which only row 2 has.
        Assert.Equal("Feedback pending", Host.Value(scri, "mltda_alert_grid", "1", 1));
        Assert.Equal("Offer pending", Host.Value(scri, "mltda_alert_grid", "1", 2));
        Assert.Equal("RFH-2", Host.Value(scri, "mltda_alert_grid", "12", 2));
        Assert.Null(scri.SelectSingleNode("dti/t[@n='RHUmaireehdn_atLk']"));
        Assert.NotNull(scri.SelectSingleNode("dti/t[@n='RHUmaireehdn_aaLk']"));
    }

    [Fact]
    public void A_task_keeps_its_posted_values_and_renders_its_task_data_inline_or_by_the_older_path()
    {
        Host host = new Host(Answers);
        XmlNode scri;
        CILBO screen = Open(host, out scri);
        XmlDocument post = new XmlDocument();
        // The posted combo value Pune is expected to survive the task, because the task's reply
        // does not answer that item.
        post.LoadXml("<post><c id='cmbhrrhub_hrngunit_comb'><v n='cmbhrrhub_hrngunit_comb' i='0'>Pune</v></c></post>");
        // With ICT_INLINE_TAB set, Perform renders controls inline under ctrls, each tagged
        // r='Layout'. Once it is cleared to null below, Perform takes the older path, which writes
        // a ci node and no ctrls.
        screen.SetContextValue("ICT_INLINE_TAB", "1");
        scri = Program.NewScreenNode();
        Assert.True(Program.Perform(screen, "rhumaireehrrhuclk", "rhu_tda_srhrrhuc", post.DocumentElement, scri));
        Assert.Equal("Pune", Host.Value(scri, "cmbhrrhub_hrngunit_comb", "cmbhrrhub_hrngunit_comb"));
        Assert.Equal("Open to-dos: 1", Host.Value(scri, "dsphrrhub_stage", "dsphrrhub_stage"));
        Assert.Equal("Layout", ((XmlElement)scri.SelectSingleNode("ctrls/c[@id='dsphrrhub_stage']")).GetAttribute("r"));

        screen.SetContextValue("ICT_INLINE_TAB", null);
        scri = Program.NewScreenNode();
        Assert.True(Program.Perform(screen, "rhumaireehrrhuclk", "rhu_tda_srhrrhuc", null, scri));
        Assert.NotNull(scri.SelectSingleNode("ci"));
        Assert.Null(scri.SelectSingleNode("ctrls"));
    }

    [Fact]
    public void A_task_whose_service_fails_returns_false_with_the_message()
    {
        Host host = new Host(Answers);
        XmlNode scri;
        CILBO screen = Open(host, out scri);
        // The error reply makes Perform return false and log SRV0001 as the only message.
        Assert.False(Program.Perform(screen, "rhumaireesub_selk", "rhu_tda_srsub_se", null, Program.NewScreenNode()));
        Assert.Equal(new[] { "SRV0001" }, host.MessageNumbers());
    }

    [Fact]
    public void Link_337558_gives_the_combo_values_and_counts_and_an_unknown_link_throws_with_ILBO0005()
    {
        Host host = new Host(Answers);
        XmlNode scri;
        CILBO screen = Open(host, out scri);
        Assert.Equal("HU-BLR", screen.GetDataItem("337558", "todoact_hiring_cmb", 0));
        Assert.Equal("DATE", screen.GetDataItem("337558", "todoact_sortby_cmb", 0));
        // An item the fetch never answered reads as an empty string and counts zero instances.
        Assert.Equal("", screen.GetDataItem("337558", "todoact_moreact_cmb", 0));
        Assert.Equal(1, screen.GetDataItemInstances("337558", "todoact_hiring_cmb"));
        Assert.Equal(0, screen.GetDataItemInstances("337558", "todoact_moreact_cmb"));
        // An unknown link throws and logs ILBO0005, which is the only number logged, so the reads
        // above logged none.
        Assert.Throws<Exception>(() => screen.GetDataItem("999", "todoact_hiring_cmb", 0));
        Assert.Equal(new[] { "ILBO0005" }, host.MessageNumbers());
    }

    [Fact]
    public void SetDataItem_puts_link_0_grid_items_in_their_row_and_header_items_at_0_and_drops_ezeeview()
    {
        Host host = new Host();
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmstdactin");
        // On link 0 a grid item goes to its row, here column 6 of mlpost_grid at row 3. A header
        // item given instance 3 is still read back at instance 0.
        screen.SetDataItem("0", "hidden_rfhno_todo", 3, "RFH-3");
        screen.SetDataItem("0", "hrrhub_stage", 3, "Stage");
        screen.SetDataItem("ezeeview", "hrrhub_sortby_lbl", 0, "dropped");
        screen.SetDataItem("337558", "canrfh_viewbut", 0, "View");
        XmlNode scri = Program.NewScreenNode();
        screen.GetScreenData(string.Empty, scri);
        Assert.Equal("RFH-3", Host.Value(scri, "mlpost_grid", "6", 3));
        Assert.Equal("Stage", Host.Value(scri, "dsphrrhub_stage", "dsphrrhub_stage", 0));
        // The value sent on the ezeeview link is dropped, so this reads as null rather than as an
        // empty string.
        Assert.Null(Host.Value(scri, "dsphrrhub_sortby_lbl", "dsphrrhub_sortby_lbl"));
        Assert.Equal("View", Host.Value(scri, "dspcanrfh_viewbut", "dspcanrfh_viewbut"));
    }

    /// <summary>
    /// The ttype attribute of ii is set by SCT_LASTTASK_TYPE at the first load, giving HELP for
    /// HELP and NOTHELP otherwise. Changing the session value before a later GetScreenData leaves
    /// it as it was.
    /// </summary>
    [Theory]
    [InlineData(true, "HELP")]
    [InlineData(false, "NOTHELP")]
    public void A_screen_launched_from_a_parent_takes_its_help_type_on_its_first_load_only(bool helpFirst, string kept)
    {
        Host host = new Host(Answers);
        CILBO screen = (CILBO)host.Activity.GetILBO("hrmstdactin");
        // Marks the screen as launched from a parent before its first load.
        screen.SetContextValue("ICT_PARENTILBO", "hrmsrehub");
        host.Session.GetContextObject().SetContextValue("SCT_LASTTASK_TYPE", helpFirst ? "HELP" : "");
        XmlNode scri;
        Open(host, out scri);
        Assert.Equal(kept, ((XmlElement)scri.SelectSingleNode("ii")).GetAttribute("ttype"));
        host.Session.GetContextObject().SetContextValue("SCT_LASTTASK_TYPE", helpFirst ? "" : "HELP");
        scri = Program.NewScreenNode();
        screen.GetScreenData(string.Empty, scri);
        Assert.Equal(kept, ((XmlElement)scri.SelectSingleNode("ii")).GetAttribute("ttype"));
    }
}
