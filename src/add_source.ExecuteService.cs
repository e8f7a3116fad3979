/*
 * Runs one of five named services for the add_source screen. Each one is configured on a service
 * executor taken from the ASP.NET session, and on success its output goes to the control-state
 * processor with a task key. The service name is lower-cased and compared against fixed strings.
 * Every matched branch runs the same steps in order: set the execution context, declare segments
 * and their data items, execute, read the last output, process state, fire the end hook, and
 * return. Optional objActEx hooks run before dispatch, after a matched branch and in the catch
 * block when bActEx is set. A name that matches nothing goes to the base class with a null
 * executor when iEDKEIExists is set; otherwise it raises an error that the same catch block
 * reports and rethrows.
 */
namespace hrmsrehub
{
 using System;
 using Ramco.VW.RT.Web.Core;
 using Ramco;
 internal sealed partial class add_source: CILBO
 {
  /// <summary>
  /// Returns the result of whichever executor call ran for the matched service, so true or false
  /// comes back only for a run that completed. Any exception, including the one raised for an
  /// unknown name, is reported through FillMessageObject. It then surfaces as a new Exception with
  /// the same message and the first exception as its inner exception. For example,
  /// "RHU_ASP_SRHDN_FO" selects the third branch, because every comparison lower-cases the name
  /// before testing it.
  /// </summary>
  protected override bool ExecuteService(string sServiceName)
  {
   // Stays null until a matched branch reads the executor's last output. It is only ever handed on
   // to ProcessState.
   string sMTD = null;
   // Starts true and is left alone until the execution step. From then on it holds the executor's
   // result, which decides whether ProcessState runs and is what the branch returns.
   bool bSuccess = true;
   // Each matched branch sets this first to a task key of its own, such as "rhumareenhdn_bctr" for
   // "rhu_asp_srhdn_bc". Branches that pass the variable to ProcessState use it as the task
   // argument.
   string sNextTaskDefKey = null;
   // Everything from the start hook to the final throw sits inside this try. Failures in the hook,
   // the session lookup, the executor or ProcessState therefore all reach the catch block, which
   // reports them under one message code and rethrows.
   try
   {
    // When bActEx is false, none of the three objActEx hooks run, and dispatch uses the name
    // exactly as the caller passed it.
    if(bActEx)
    {
     // sServiceName is passed by reference, so the start hook can replace it before any comparison
     // below. The branch chosen, the name given to base.ExecuteService and ProcessState, and the
     // text of any error message all use the name as this call leaves it.
     objActEx.ExecuteService_Start(ref sServiceName);
    }
    // The session manager is read on every call from the session entry keyed "SessionManager".
    // With no current HttpContext this line throws. With the key absent, the cast yields null and
    // the next line throws instead. A stored object of another type raises InvalidCastException
    // here. In all three cases the catch block reports the failure.
    Ramco.VW.RT.Web.Core.ISessionManager sm = (Ramco.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
    // One executor is fetched per call. Every SetExecutionContext, SetSegmentContext and
    // SetServiceDataSource call made by the matched branch goes to this same object before it
    // runs, so the configuration of a service lives entirely in its branch.
    IServiceExecutor se = sm.GetServiceExecutor();
     
    // ToLower follows the current culture, so callers may use any casing, and a null name throws
    // here and is reported through the catch block. Each branch ends in a return, so at most one
    // branch runs per call, and later comparisons are reached only when earlier ones fail.
    if(sServiceName.ToLower() == "rhu_asp_srfet")
    {
      sNextTaskDefKey = "rhumareenfth";
      // The context takes the component "hrmsrehub" twice, the service name as a lower-case
      // literal, and the screen "add_source". Because the literal equals the compared value, the
      // executor sees the same service string whatever casing the caller used.
      se.SetExecutionContext("hrmsrehub", "rhu_asp_srfet", "hrmsrehub", "add_source");
      // The second argument is "2" on every segment call in this method. The third is false only
      // for "_hseg" and true for each grid-bound segment. Here the header is flowInOut, and each
      // header item below repeats that direction.
      se.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, false);
      // Each header item maps a data item name to a control on add_source. The control and view
      // arguments are the same string, made of "dsp" or "hdn" followed by the data item name, so
      // "asp_days_to_close" binds to "dspasp_days_to_close". The last argument is string.Empty on
      // every data source in this method.
      se.SetServiceDataSource("add_new_prof_butt", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt", string.Empty);
      se.SetServiceDataSource("asp_days_to_close", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_days_to_close", "dspasp_days_to_close", string.Empty);
      // The prefix belongs only to the control name; the data item name never carries it. Items on
      // "hdn" and "dsp" controls are mixed freely inside the one header segment.
      se.SetServiceDataSource("asp_employee_code", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_employee_code", "hdnasp_employee_code", string.Empty);
      se.SetServiceDataSource("asp_hidden_1", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1", string.Empty);
      se.SetServiceDataSource("asp_hidden_10", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10", string.Empty);
      se.SetServiceDataSource("asp_hidden_2", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2", string.Empty);
      se.SetServiceDataSource("asp_hidden_3", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3", string.Empty);
      se.SetServiceDataSource("asp_hidden_4", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4", string.Empty);
      se.SetServiceDataSource("asp_hidden_5", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5", string.Empty);
      se.SetServiceDataSource("asp_hidden_6", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6", string.Empty);
      se.SetServiceDataSource("asp_hidden_7", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7", string.Empty);
      se.SetServiceDataSource("asp_hidden_8", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8", string.Empty);
      se.SetServiceDataSource("asp_hidden_9", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9", string.Empty);
      // asp_hidden_guid completes the group that starts with asp_hidden_1 to asp_hidden_10. These
      // eleven header items appear in all five branches, and only their flow direction changes
      // between services.
      se.SetServiceDataSource("asp_hidden_guid", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid", string.Empty);
      se.SetServiceDataSource("asp_mail_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_mbl_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_name_psn_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr", string.Empty);
      se.SetServiceDataSource("asp_photo_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr", string.Empty);
      se.SetServiceDataSource("asp_position_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_position_dtl", "dspasp_position_dtl", string.Empty);
      // asp_position_title binds to an hdn control while asp_position_dtl just above binds to a
      // dsp control. The prefix is set per control, so take it from the screen's control name, not
      // from the shape of the data item name.
      se.SetServiceDataSource("asp_position_title", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_position_title", "hdnasp_position_title", string.Empty);
      se.SetServiceDataSource("asp_prfchannel", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel", string.Empty);
      se.SetServiceDataSource("asp_prof_add_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr", string.Empty);
      se.SetServiceDataSource("asp_prof_sub_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl", string.Empty);
      se.SetServiceDataSource("asp_profile_id", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_profile_id", "hdnasp_profile_id", string.Empty);
      se.SetServiceDataSource("asp_profiles_followed", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed", string.Empty);
      se.SetServiceDataSource("asp_required_date_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr", string.Empty);
      se.SetServiceDataSource("asp_resume_class", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_resume_class", "hdnasp_resume_class", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou", string.Empty);
      se.SetServiceDataSource("asp_rfh_reqster_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl", string.Empty);
      se.SetServiceDataSource("asp_source_basis", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_source_basis", "hdnasp_source_basis", string.Empty);
      // The asphdn_ items bind to controls named "hdn" followed by the whole data item name,
      // giving strings such as "hdnasphdn_deptcode". Use the joined name exactly as it stands.
      se.SetServiceDataSource("asphdn_deptcode", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode", string.Empty);
      se.SetServiceDataSource("asphdn_deptou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou", string.Empty);
      se.SetServiceDataSource("asphdn_empinou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou", string.Empty);
      se.SetServiceDataSource("asphdn_empname", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empname", "hdnasphdn_empname", string.Empty);
      se.SetServiceDataSource("asphdn_empngou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou", string.Empty);
      se.SetServiceDataSource("asphdn_poscode", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode", string.Empty);
      se.SetServiceDataSource("asphdn_posou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_posou", "hdnasphdn_posou", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou", string.Empty);
      se.SetServiceDataSource("asphdncs_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou", string.Empty);
      // The header list is in ordinal order of data item name, and the same 47 items appear in
      // this order in all five branches. Comparing branches line by line shows at once if an item
      // is missing or extra.
      se.SetServiceDataSource("no_required_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspno_required_dtl", "dspno_required_dtl", string.Empty);
      se.SetServiceDataSource("posn_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspposn_dtl", "dspposn_dtl", string.Empty);
      se.SetServiceDataSource("posted_date_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspposted_date_dtl", "dspposted_date_dtl", string.Empty);
      // vertical_line1 and vertical_line2 bind to dsp controls in the same direction as every
      // other header item, so they take part in each service call like the data fields.
      se.SetServiceDataSource("vertical_line1", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspvertical_line1", "dspvertical_line1", string.Empty);
      se.SetServiceDataSource("vertical_line2", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspvertical_line2", "dspvertical_line2", string.Empty);
      // "addsoumlout" comes after the header, and every item in it points at the grid control
      // "mladdsource_ext_ess_dtl" with flowOut only. In this service that grid is declared as
      // output and nothing from it as input.
      se.SetSegmentContext("addsoumlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      // For grid items the fourth argument is the grid control, and the fifth is a string that
      // differs for each item instead of repeating the control name. An item keeps the same string
      // wherever it appears in this method; "add_new_profile_edtl" is "23" in every branch that
      // lists it.
      se.SetServiceDataSource("add_new_profile_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23", string.Empty);
      se.SetServiceDataSource("asp_candidate_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1", string.Empty);
      se.SetServiceDataSource("asp_employeecode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5", string.Empty);
      // The _edtl hidden items share the header items' stems but are separate data items bound to
      // the grid. Editing one list does not change the other, and both lists must be kept in step
      // by hand across all branches.
      se.SetServiceDataSource("asp_hidden_1_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4", string.Empty);
      se.SetServiceDataSource("asp_position_title_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26", string.Empty);
      se.SetServiceDataSource("asp_profile_id_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_class_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3", string.Empty);
      // Some ext grid items put _ext before _edtl, such as asp_rfh_ou_ext_edtl,
      // asphdn_poscode_ext_edtl, asphdn_posou_ext_edtl and asphdn_rfhno_ext_edtl, while others do
      // not. The exact string is what binds, so copy names instead of rebuilding them from a
      // pattern.
      se.SetServiceDataSource("asp_rfh_ou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8", string.Empty);
      se.SetServiceDataSource("asp_source_basis_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13", string.Empty);
      // asphdn_enamehdn_edtl uses a different stem from the header's asphdn_empname and from the
      // mlasp_grid_sec item asphdn_empname_sdtl. Match these items by their exact strings, not by
      // their stems.
      se.SetServiceDataSource("asphdn_enamehdn_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10", string.Empty);
      se.SetServiceDataSource("asphdn_posou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17", string.Empty);
      se.SetServiceDataSource("asphdncs_ou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20", string.Empty);
      // These two closing items keep "42" and "21" on the ext grid in every branch that binds it,
      // whether the segment is input or output.
      se.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42", string.Empty);
      se.SetServiceDataSource("hdn_lnk_position_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21", string.Empty);
      // The second output segment, "asp_grmlout", binds to a different grid control,
      // "mlasp_grid_sec". In this service both grids appear only in flowOut segments, and the
      // header is the only flowInOut data.
      se.SetSegmentContext("asp_grmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      // mlasp_grid_sec items end in _sdtl or _grid_dtl where the ext grid used _edtl or
      // _grid_dtl_ext, and each grid numbers its strings separately. asp_candidate_grid_dtl is "3"
      // here, while asp_candidate_grid_dtl_ext is "2" on the other grid, so strings cannot be
      // copied across grids.
      se.SetServiceDataSource("asp_candidate_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2", string.Empty);
      se.SetServiceDataSource("asp_edit_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1", string.Empty);
      se.SetServiceDataSource("asp_emp_code_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6", string.Empty);
      se.SetServiceDataSource("asp_followup_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9", string.Empty);
      se.SetServiceDataSource("asp_guid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27", string.Empty);
      // asp_hidden_1_sdtl to asp_hidden_10_sdtl take "29" to "38" in the order of the digit, so
      // asp_hidden_4_sdtl is "32". No two items on this grid share a string, so a new item should
      // not reuse one.
      se.SetServiceDataSource("asp_hidden_1_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37", string.Empty);
      se.SetServiceDataSource("asp_pos_title_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23", string.Empty);
      se.SetServiceDataSource("asp_profile_id_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21", string.Empty);
      se.SetServiceDataSource("asp_resume_class_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10", string.Empty);
      se.SetServiceDataSource("asp_source_basis_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8", string.Empty);
      // The mlasp_grid_sec list has no items for asphdn_unstrou or asphdncs_ou, although both are
      // in the header and on the ext grid. Adding either here means choosing a string for it on
      // this grid.
      se.SetServiceDataSource("asphdn_deptcode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16", string.Empty);
      se.SetServiceDataSource("asphdn_empname_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12", string.Empty);
      se.SetServiceDataSource("asphdn_posou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40", string.Empty);
      // The output lists end here with no modeflag. modeflag is declared only in the flowIn grid
      // segments of rhu_asp_srhdn_fo, rhu_asp_srhdn_ld and rhu_asp_srhdn_le, each time with the
      // string "modeflag" in place of a number.
      se.SetServiceDataSource("hdn_action_asp_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28", string.Empty);

     // iEDKEIExists decides who runs the executor. When it is set, the configured executor and the
     // service name go to the base class's ExecuteService; otherwise the executor runs itself.
     // Either way the bool result becomes bSuccess.
     if(base.iEDKEIExists)
     {
      // The base call receives se already fully configured, so every segment and item declared
      // above is in place before it runs. A configuration call moved below this point would not be
      // part of the run.
      bSuccess = base.ExecuteService(se,sServiceName);
     }
     else if(bSuccess)
     {
      // Reached only when iEDKEIExists is false. bSuccess is still true at this point, so the
      // guard passes and the executor's own result replaces the flag.
      bSuccess = se.ExecuteService();
     }
     // The last output is read whether or not the run succeeded, but it is used only when bSuccess
     // is true. After a failed run it is dropped when the method returns false.
     sMTD = se.GetLastOutMTD();
     // A false result skips ProcessState but still fires the end hook and returns false. Callers
     // therefore see a failed run as a return value, unless the executor itself throws.
     if(bSuccess)
     {
      // ProcessState receives the component name in upper case and again in lower case, the screen
      // name, the executor output, the service name as the start hook left it, and a task key. It
      // also gets the current value of the control hdnhdnrt_stcontrol, read at this moment after
      // the run.
      ctrlState.ProcessState("HRMSREHUB","hrmsrehub","add_source",sMTD,sServiceName,"tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
     }
     // The end hook runs only on this normal path, after ProcessState. An exception anywhere
     // earlier skips it and sends control to the error hook in the catch block instead.
     if(bActEx)
     {
      // The end hook also takes the name by reference, but the method returns right after, so a
      // change it makes here affects nothing later in this method.
      objActEx.ExecuteService_End(ref sServiceName);
     }
     // Any value ProcessState might return is not captured, so the result reflects only the
     // executor run. A problem inside ProcessState can reach the caller only as an exception.
     return bSuccess;
    }
    // The second branch, for "rhu_asp_srhdn_bc", repeats the first branch's segments, flows and
    // item strings. It differs in the service name in the execution context, its task key, and the
    // task argument given to ProcessState.
    if(sServiceName.ToLower() == "rhu_asp_srhdn_bc")
    {
      // For example, a call with "rhu_asp_srhdn_bc" sets this to "rhumareenhdn_bctr", and after a
      // successful run that string is the task argument of ProcessState.
      sNextTaskDefKey = "rhumareenhdn_bctr";
      // The service literal here must equal the string compared above it. Renaming a service means
      // changing both strings together, or the executor will run under a different name from the
      // one that selected the branch.
      se.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_bc", "hrmsrehub", "add_source");
      // The header is flowInOut, as in the first branch, and the same 47 header items follow in
      // the same order.
      se.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, false);
      se.SetServiceDataSource("add_new_prof_butt", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt", string.Empty);
      se.SetServiceDataSource("asp_days_to_close", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_days_to_close", "dspasp_days_to_close", string.Empty);
      se.SetServiceDataSource("asp_employee_code", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_employee_code", "hdnasp_employee_code", string.Empty);
      se.SetServiceDataSource("asp_hidden_1", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1", string.Empty);
      se.SetServiceDataSource("asp_hidden_10", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10", string.Empty);
      se.SetServiceDataSource("asp_hidden_2", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2", string.Empty);
      se.SetServiceDataSource("asp_hidden_3", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3", string.Empty);
      se.SetServiceDataSource("asp_hidden_4", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4", string.Empty);
      se.SetServiceDataSource("asp_hidden_5", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5", string.Empty);
      se.SetServiceDataSource("asp_hidden_6", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6", string.Empty);
      se.SetServiceDataSource("asp_hidden_7", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7", string.Empty);
      se.SetServiceDataSource("asp_hidden_8", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8", string.Empty);
      se.SetServiceDataSource("asp_hidden_9", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid", string.Empty);
      se.SetServiceDataSource("asp_mail_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_mbl_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_name_psn_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr", string.Empty);
      se.SetServiceDataSource("asp_photo_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr", string.Empty);
      se.SetServiceDataSource("asp_position_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_position_dtl", "dspasp_position_dtl", string.Empty);
      se.SetServiceDataSource("asp_position_title", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_position_title", "hdnasp_position_title", string.Empty);
      se.SetServiceDataSource("asp_prfchannel", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel", string.Empty);
      se.SetServiceDataSource("asp_prof_add_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr", string.Empty);
      se.SetServiceDataSource("asp_prof_sub_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl", string.Empty);
      se.SetServiceDataSource("asp_profile_id", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_profile_id", "hdnasp_profile_id", string.Empty);
      se.SetServiceDataSource("asp_profiles_followed", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed", string.Empty);
      se.SetServiceDataSource("asp_required_date_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr", string.Empty);
      se.SetServiceDataSource("asp_resume_class", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_resume_class", "hdnasp_resume_class", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou", string.Empty);
      se.SetServiceDataSource("asp_rfh_reqster_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl", string.Empty);
      se.SetServiceDataSource("asp_source_basis", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_source_basis", "hdnasp_source_basis", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode", string.Empty);
      se.SetServiceDataSource("asphdn_deptou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou", string.Empty);
      se.SetServiceDataSource("asphdn_empinou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou", string.Empty);
      se.SetServiceDataSource("asphdn_empname", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empname", "hdnasphdn_empname", string.Empty);
      se.SetServiceDataSource("asphdn_empngou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou", string.Empty);
      se.SetServiceDataSource("asphdn_poscode", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode", string.Empty);
      se.SetServiceDataSource("asphdn_posou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_posou", "hdnasphdn_posou", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou", string.Empty);
      se.SetServiceDataSource("asphdncs_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou", string.Empty);
      se.SetServiceDataSource("no_required_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspno_required_dtl", "dspno_required_dtl", string.Empty);
      se.SetServiceDataSource("posn_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspposn_dtl", "dspposn_dtl", string.Empty);
      se.SetServiceDataSource("posted_date_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspposted_date_dtl", "dspposted_date_dtl", string.Empty);
      se.SetServiceDataSource("vertical_line1", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspvertical_line1", "dspvertical_line1", string.Empty);
      se.SetServiceDataSource("vertical_line2", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspvertical_line2", "dspvertical_line2", string.Empty);
      // The ext grid output segment keeps the first branch's item-to-string pairs, so
      // asp_delete_grid_dtl_ext is "1" and asp_employeecode_edtl is "24" here too.
      se.SetSegmentContext("addsoumlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      se.SetServiceDataSource("add_new_profile_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23", string.Empty);
      se.SetServiceDataSource("asp_candidate_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1", string.Empty);
      se.SetServiceDataSource("asp_employeecode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4", string.Empty);
      se.SetServiceDataSource("asp_position_title_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26", string.Empty);
      se.SetServiceDataSource("asp_profile_id_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_class_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8", string.Empty);
      se.SetServiceDataSource("asp_source_basis_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13", string.Empty);
      se.SetServiceDataSource("asphdn_enamehdn_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10", string.Empty);
      se.SetServiceDataSource("asphdn_posou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17", string.Empty);
      se.SetServiceDataSource("asphdncs_ou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42", string.Empty);
      se.SetServiceDataSource("hdn_lnk_position_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21", string.Empty);
      // No grid is declared flowIn in this branch, so no modeflag is sent. Compare
      // rhu_asp_srhdn_fo, which declares the input segment asp_grml before asp_grmlout.
      se.SetSegmentContext("asp_grmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      se.SetServiceDataSource("asp_candidate_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2", string.Empty);
      se.SetServiceDataSource("asp_edit_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1", string.Empty);
      se.SetServiceDataSource("asp_emp_code_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6", string.Empty);
      se.SetServiceDataSource("asp_followup_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9", string.Empty);
      se.SetServiceDataSource("asp_guid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37", string.Empty);
      se.SetServiceDataSource("asp_pos_title_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23", string.Empty);
      se.SetServiceDataSource("asp_profile_id_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21", string.Empty);
      se.SetServiceDataSource("asp_resume_class_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10", string.Empty);
      se.SetServiceDataSource("asp_source_basis_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16", string.Empty);
      se.SetServiceDataSource("asphdn_empname_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12", string.Empty);
      se.SetServiceDataSource("asphdn_posou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40", string.Empty);
      se.SetServiceDataSource("hdn_action_asp_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28", string.Empty);

     // The execution block is repeated in each branch. A change to how services run has to be made
     // in all five copies to keep them consistent.
     if(base.iEDKEIExists)
     {
      bSuccess = base.ExecuteService(se,sServiceName);
     }
     else if(bSuccess)
     {
      bSuccess = se.ExecuteService();
     }
     sMTD = se.GetLastOutMTD();
     if(bSuccess)
     {
      ctrlState.ProcessState("HRMSREHUB","hrmsrehub","add_source",sMTD,sServiceName,sNextTaskDefKey, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
     }
     if(bActEx)
     {
      objActEx.ExecuteService_End(ref sServiceName);
     }
     return bSuccess;
    }
    // The third branch, "rhu_asp_srhdn_fo", is one of two, with rhu_asp_srhdn_ld, that declare the
    // header flowIn only. It reads mlasp_grid_sec as input and then returns the same grid, and it
    // does not declare the ext grid at all.
    if(sServiceName.ToLower() == "rhu_asp_srhdn_fo")
    {
      // For example, a successful "rhu_asp_srhdn_fo" run hands "rhumareenhdn_folk" to ProcessState
      // as its task argument.
      sNextTaskDefKey = "rhumareenhdn_folk";
      se.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_fo", "hrmsrehub", "add_source");
      // The header direction is flowIn here and on every header item below, so no header item is
      // declared as output for this service.
      se.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, false);
      se.SetServiceDataSource("add_new_prof_butt", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt", string.Empty);
      se.SetServiceDataSource("asp_days_to_close", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_days_to_close", "dspasp_days_to_close", string.Empty);
      se.SetServiceDataSource("asp_employee_code", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_employee_code", "hdnasp_employee_code", string.Empty);
      se.SetServiceDataSource("asp_hidden_1", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1", string.Empty);
      se.SetServiceDataSource("asp_hidden_10", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10", string.Empty);
      se.SetServiceDataSource("asp_hidden_2", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2", string.Empty);
      se.SetServiceDataSource("asp_hidden_3", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3", string.Empty);
      se.SetServiceDataSource("asp_hidden_4", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4", string.Empty);
      se.SetServiceDataSource("asp_hidden_5", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5", string.Empty);
      se.SetServiceDataSource("asp_hidden_6", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6", string.Empty);
      se.SetServiceDataSource("asp_hidden_7", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7", string.Empty);
      se.SetServiceDataSource("asp_hidden_8", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8", string.Empty);
      se.SetServiceDataSource("asp_hidden_9", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid", string.Empty);
      se.SetServiceDataSource("asp_mail_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_mbl_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_name_psn_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr", string.Empty);
      se.SetServiceDataSource("asp_photo_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr", string.Empty);
      se.SetServiceDataSource("asp_position_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_position_dtl", "dspasp_position_dtl", string.Empty);
      se.SetServiceDataSource("asp_position_title", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_position_title", "hdnasp_position_title", string.Empty);
      se.SetServiceDataSource("asp_prfchannel", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel", string.Empty);
      se.SetServiceDataSource("asp_prof_add_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr", string.Empty);
      se.SetServiceDataSource("asp_prof_sub_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl", string.Empty);
      se.SetServiceDataSource("asp_profile_id", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_profile_id", "hdnasp_profile_id", string.Empty);
      se.SetServiceDataSource("asp_profiles_followed", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed", string.Empty);
      se.SetServiceDataSource("asp_required_date_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr", string.Empty);
      se.SetServiceDataSource("asp_resume_class", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_resume_class", "hdnasp_resume_class", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou", string.Empty);
      se.SetServiceDataSource("asp_rfh_reqster_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl", string.Empty);
      se.SetServiceDataSource("asp_source_basis", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_source_basis", "hdnasp_source_basis", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode", string.Empty);
      se.SetServiceDataSource("asphdn_deptou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou", string.Empty);
      se.SetServiceDataSource("asphdn_empinou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou", string.Empty);
      se.SetServiceDataSource("asphdn_empname", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_empname", "hdnasphdn_empname", string.Empty);
      se.SetServiceDataSource("asphdn_empngou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou", string.Empty);
      se.SetServiceDataSource("asphdn_poscode", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode", string.Empty);
      se.SetServiceDataSource("asphdn_posou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_posou", "hdnasphdn_posou", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou", string.Empty);
      se.SetServiceDataSource("asphdncs_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou", string.Empty);
      se.SetServiceDataSource("no_required_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspno_required_dtl", "dspno_required_dtl", string.Empty);
      se.SetServiceDataSource("posn_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspposn_dtl", "dspposn_dtl", string.Empty);
      se.SetServiceDataSource("posted_date_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspposted_date_dtl", "dspposted_date_dtl", string.Empty);
      se.SetServiceDataSource("vertical_line1", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspvertical_line1", "dspvertical_line1", string.Empty);
      se.SetServiceDataSource("vertical_line2", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspvertical_line2", "dspvertical_line2", string.Empty);
      // The input segment "asp_grml" binds mlasp_grid_sec with the same item-to-string pairs as
      // the output segment asp_grmlout below, so each grid item is declared both as input and as
      // output under one string.
      se.SetSegmentContext("asp_grml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, false);
      se.SetServiceDataSource("asp_candidate_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "3", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "2", string.Empty);
      se.SetServiceDataSource("asp_edit_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "1", string.Empty);
      se.SetServiceDataSource("asp_emp_code_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "22", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "6", string.Empty);
      se.SetServiceDataSource("asp_followup_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "9", string.Empty);
      se.SetServiceDataSource("asp_guid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "27", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "29", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "37", string.Empty);
      se.SetServiceDataSource("asp_pos_title_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "26", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "5", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "23", string.Empty);
      se.SetServiceDataSource("asp_profile_id_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "21", string.Empty);
      se.SetServiceDataSource("asp_resume_class_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "4", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "10", string.Empty);
      se.SetServiceDataSource("asp_source_basis_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "24", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "7", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "8", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "18", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "17", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "16", string.Empty);
      se.SetServiceDataSource("asphdn_empname_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "15", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "20", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "12", string.Empty);
      se.SetServiceDataSource("asphdn_posou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "13", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "19", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "11", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl0", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "40", string.Empty);
      se.SetServiceDataSource("hdn_action_asp_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "28", string.Empty);
      // modeflag is the only grid item whose fifth argument is not numeric. It is listed last and
      // only in the input segment, so the output segment below has 39 items against the 40 here.
      se.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "modeflag", string.Empty);
      // The output segment's name ends in "out" while the input one's does not ("asp_grmlout"
      // against "asp_grml"). Both point at mlasp_grid_sec.
      se.SetSegmentContext("asp_grmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      se.SetServiceDataSource("asp_candidate_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2", string.Empty);
      se.SetServiceDataSource("asp_edit_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1", string.Empty);
      se.SetServiceDataSource("asp_emp_code_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6", string.Empty);
      se.SetServiceDataSource("asp_followup_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9", string.Empty);
      se.SetServiceDataSource("asp_guid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37", string.Empty);
      se.SetServiceDataSource("asp_pos_title_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23", string.Empty);
      se.SetServiceDataSource("asp_profile_id_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21", string.Empty);
      se.SetServiceDataSource("asp_resume_class_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10", string.Empty);
      se.SetServiceDataSource("asp_source_basis_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16", string.Empty);
      se.SetServiceDataSource("asphdn_empname_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12", string.Empty);
      se.SetServiceDataSource("asphdn_posou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40", string.Empty);
      se.SetServiceDataSource("hdn_action_asp_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28", string.Empty);

     // The execution, output read, ProcessState and end hook follow the other branches. The name
     // given to base.ExecuteService is the caller's string as the start hook left it, not the
     // lower-case literal in the execution context.
     if(base.iEDKEIExists)
     {
      bSuccess = base.ExecuteService(se,sServiceName);
     }
     else if(bSuccess)
     {
      bSuccess = se.ExecuteService();
     }
     sMTD = se.GetLastOutMTD();
     // bSuccess here is whatever the run returned. A false value means this method does not call
     // ProcessState for this service.
     if(bSuccess)
     {
      ctrlState.ProcessState("HRMSREHUB","hrmsrehub","add_source",sMTD,sServiceName,sNextTaskDefKey, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
     }
     if(bActEx)
     {
      objActEx.ExecuteService_End(ref sServiceName);
     }
     return bSuccess;
    }
    // The fourth branch, "rhu_asp_srhdn_ld", mirrors the third for the other grid. Its header is
    // flowIn, and the ext grid mladdsource_ext_ess_dtl is read through "addsouml" and returned
    // through "addsoumlout"; mlasp_grid_sec is not declared.
    if(sServiceName.ToLower() == "rhu_asp_srhdn_ld")
    {
      // A successful "rhu_asp_srhdn_ld" run passes "rhumareenhdn_ldlk" to ProcessState.
      sNextTaskDefKey = "rhumareenhdn_ldlk";
      se.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_ld", "hrmsrehub", "add_source");
      // With the header flowIn only, this branch declares output only for the ext grid.
      se.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, false);
      se.SetServiceDataSource("add_new_prof_butt", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt", string.Empty);
      se.SetServiceDataSource("asp_days_to_close", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_days_to_close", "dspasp_days_to_close", string.Empty);
      se.SetServiceDataSource("asp_employee_code", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_employee_code", "hdnasp_employee_code", string.Empty);
      se.SetServiceDataSource("asp_hidden_1", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1", string.Empty);
      se.SetServiceDataSource("asp_hidden_10", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10", string.Empty);
      se.SetServiceDataSource("asp_hidden_2", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2", string.Empty);
      se.SetServiceDataSource("asp_hidden_3", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3", string.Empty);
      se.SetServiceDataSource("asp_hidden_4", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4", string.Empty);
      se.SetServiceDataSource("asp_hidden_5", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5", string.Empty);
      se.SetServiceDataSource("asp_hidden_6", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6", string.Empty);
      se.SetServiceDataSource("asp_hidden_7", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7", string.Empty);
      se.SetServiceDataSource("asp_hidden_8", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8", string.Empty);
      se.SetServiceDataSource("asp_hidden_9", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid", string.Empty);
      se.SetServiceDataSource("asp_mail_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_mbl_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_name_psn_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr", string.Empty);
      se.SetServiceDataSource("asp_photo_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr", string.Empty);
      se.SetServiceDataSource("asp_position_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_position_dtl", "dspasp_position_dtl", string.Empty);
      se.SetServiceDataSource("asp_position_title", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_position_title", "hdnasp_position_title", string.Empty);
      se.SetServiceDataSource("asp_prfchannel", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel", string.Empty);
      se.SetServiceDataSource("asp_prof_add_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr", string.Empty);
      se.SetServiceDataSource("asp_prof_sub_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl", string.Empty);
      se.SetServiceDataSource("asp_profile_id", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_profile_id", "hdnasp_profile_id", string.Empty);
      se.SetServiceDataSource("asp_profiles_followed", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed", string.Empty);
      se.SetServiceDataSource("asp_required_date_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr", string.Empty);
      se.SetServiceDataSource("asp_resume_class", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_resume_class", "hdnasp_resume_class", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou", string.Empty);
      se.SetServiceDataSource("asp_rfh_reqster_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl", string.Empty);
      se.SetServiceDataSource("asp_source_basis", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasp_source_basis", "hdnasp_source_basis", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode", string.Empty);
      se.SetServiceDataSource("asphdn_deptou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou", string.Empty);
      se.SetServiceDataSource("asphdn_empinou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou", string.Empty);
      se.SetServiceDataSource("asphdn_empname", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_empname", "hdnasphdn_empname", string.Empty);
      se.SetServiceDataSource("asphdn_empngou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou", string.Empty);
      se.SetServiceDataSource("asphdn_poscode", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode", string.Empty);
      se.SetServiceDataSource("asphdn_posou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_posou", "hdnasphdn_posou", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou", string.Empty);
      se.SetServiceDataSource("asphdncs_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou", string.Empty);
      se.SetServiceDataSource("no_required_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspno_required_dtl", "dspno_required_dtl", string.Empty);
      se.SetServiceDataSource("posn_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspposn_dtl", "dspposn_dtl", string.Empty);
      se.SetServiceDataSource("posted_date_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspposted_date_dtl", "dspposted_date_dtl", string.Empty);
      se.SetServiceDataSource("vertical_line1", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspvertical_line1", "dspvertical_line1", string.Empty);
      se.SetServiceDataSource("vertical_line2", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "dspvertical_line2", "dspvertical_line2", string.Empty);
      // In the input segment for the ext grid, each item carries the same string as in the output
      // list below; for example, asp_hidden_guid_edtl is "40" in both.
      se.SetSegmentContext("addsouml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, false);
      se.SetServiceDataSource("add_new_profile_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "23", string.Empty);
      se.SetServiceDataSource("asp_candidate_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "2", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "1", string.Empty);
      se.SetServiceDataSource("asp_employeecode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "24", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "5", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "39", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "37", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "40", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "4", string.Empty);
      se.SetServiceDataSource("asp_position_title_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "29", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "26", string.Empty);
      se.SetServiceDataSource("asp_profile_id_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_class_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "28", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "3", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "8", string.Empty);
      se.SetServiceDataSource("asp_source_basis_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "27", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "6", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "7", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "16", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "15", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "13", string.Empty);
      se.SetServiceDataSource("asphdn_enamehdn_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "12", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "19", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "10", string.Empty);
      se.SetServiceDataSource("asphdn_posou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "11", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "18", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "9", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "17", string.Empty);
      se.SetServiceDataSource("asphdncs_ou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "20", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "42", string.Empty);
      se.SetServiceDataSource("hdn_lnk_position_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "21", string.Empty);
      // Here modeflag binds to mladdsource_ext_ess_dtl, whereas the fo and le branches bind it to
      // mlasp_grid_sec. The grid that supplies the flag depends on the branch.
      se.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "modeflag", string.Empty);
      // The ext grid output list has 40 items, one fewer than the 41-item input list above,
      // because modeflag is input only.
      se.SetSegmentContext("addsoumlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      se.SetServiceDataSource("add_new_profile_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23", string.Empty);
      se.SetServiceDataSource("asp_candidate_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1", string.Empty);
      se.SetServiceDataSource("asp_employeecode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4", string.Empty);
      se.SetServiceDataSource("asp_position_title_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26", string.Empty);
      se.SetServiceDataSource("asp_profile_id_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_class_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8", string.Empty);
      se.SetServiceDataSource("asp_source_basis_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13", string.Empty);
      se.SetServiceDataSource("asphdn_enamehdn_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10", string.Empty);
      se.SetServiceDataSource("asphdn_posou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17", string.Empty);
      se.SetServiceDataSource("asphdncs_ou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42", string.Empty);
      se.SetServiceDataSource("hdn_lnk_position_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21", string.Empty);

     if(base.iEDKEIExists)
     {
      bSuccess = base.ExecuteService(se,sServiceName);
     }
     else if(bSuccess)
     {
      bSuccess = se.ExecuteService();
     }
     sMTD = se.GetLastOutMTD();
     if(bSuccess)
     {
      ctrlState.ProcessState("HRMSREHUB","hrmsrehub","add_source",sMTD,sServiceName,sNextTaskDefKey, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
     }
     if(bActEx)
     {
      objActEx.ExecuteService_End(ref sServiceName);
     }
     // Each branch returns before the unknown-name handling at the end of the try, so that
     // handling runs only when all five comparisons fail.
     return bSuccess;
    }
    // The fifth branch, "rhu_asp_srhdn_le", is the only one with three grid segments. The ext grid
    // is output through addsoumlout, and mlasp_grid_sec is input through asp_grml and output
    // through asp_grmlout, all after a flowInOut header.
    if(sServiceName.ToLower() == "rhu_asp_srhdn_le")
    {
      // A successful "rhu_asp_srhdn_le" run passes "rhumareenhdn_lelk" to ProcessState.
      sNextTaskDefKey = "rhumareenhdn_lelk";
      se.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_le", "hrmsrehub", "add_source");
      // The header is flowInOut, as in the first two branches, unlike rhu_asp_srhdn_fo and
      // rhu_asp_srhdn_ld, where it is flowIn only.
      se.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, false);
      se.SetServiceDataSource("add_new_prof_butt", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt", string.Empty);
      se.SetServiceDataSource("asp_days_to_close", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_days_to_close", "dspasp_days_to_close", string.Empty);
      se.SetServiceDataSource("asp_employee_code", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_employee_code", "hdnasp_employee_code", string.Empty);
      se.SetServiceDataSource("asp_hidden_1", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1", string.Empty);
      se.SetServiceDataSource("asp_hidden_10", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10", string.Empty);
      se.SetServiceDataSource("asp_hidden_2", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2", string.Empty);
      se.SetServiceDataSource("asp_hidden_3", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3", string.Empty);
      se.SetServiceDataSource("asp_hidden_4", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4", string.Empty);
      se.SetServiceDataSource("asp_hidden_5", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5", string.Empty);
      se.SetServiceDataSource("asp_hidden_6", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6", string.Empty);
      se.SetServiceDataSource("asp_hidden_7", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7", string.Empty);
      se.SetServiceDataSource("asp_hidden_8", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8", string.Empty);
      se.SetServiceDataSource("asp_hidden_9", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid", string.Empty);
      se.SetServiceDataSource("asp_mail_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_mbl_no_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr", string.Empty);
      se.SetServiceDataSource("asp_name_psn_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr", string.Empty);
      se.SetServiceDataSource("asp_photo_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr", string.Empty);
      se.SetServiceDataSource("asp_position_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_position_dtl", "dspasp_position_dtl", string.Empty);
      se.SetServiceDataSource("asp_position_title", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_position_title", "hdnasp_position_title", string.Empty);
      se.SetServiceDataSource("asp_prfchannel", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel", string.Empty);
      se.SetServiceDataSource("asp_prof_add_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr", string.Empty);
      se.SetServiceDataSource("asp_prof_sub_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl", string.Empty);
      se.SetServiceDataSource("asp_profile_id", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_profile_id", "hdnasp_profile_id", string.Empty);
      se.SetServiceDataSource("asp_profiles_followed", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed", string.Empty);
      se.SetServiceDataSource("asp_required_date_hdr", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr", string.Empty);
      se.SetServiceDataSource("asp_resume_class", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_resume_class", "hdnasp_resume_class", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou", string.Empty);
      se.SetServiceDataSource("asp_rfh_reqster_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl", string.Empty);
      se.SetServiceDataSource("asp_source_basis", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasp_source_basis", "hdnasp_source_basis", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode", string.Empty);
      se.SetServiceDataSource("asphdn_deptou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou", string.Empty);
      se.SetServiceDataSource("asphdn_empinou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou", string.Empty);
      se.SetServiceDataSource("asphdn_empname", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empname", "hdnasphdn_empname", string.Empty);
      se.SetServiceDataSource("asphdn_empngou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou", string.Empty);
      se.SetServiceDataSource("asphdn_poscode", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode", string.Empty);
      se.SetServiceDataSource("asphdn_posou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_posou", "hdnasphdn_posou", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou", string.Empty);
      se.SetServiceDataSource("asphdncs_ou", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou", string.Empty);
      se.SetServiceDataSource("no_required_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspno_required_dtl", "dspno_required_dtl", string.Empty);
      se.SetServiceDataSource("posn_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspposn_dtl", "dspposn_dtl", string.Empty);
      se.SetServiceDataSource("posted_date_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspposted_date_dtl", "dspposted_date_dtl", string.Empty);
      se.SetServiceDataSource("vertical_line1", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspvertical_line1", "dspvertical_line1", string.Empty);
      se.SetServiceDataSource("vertical_line2", Ramco.VW.RT.Web.Core.FlowAttribute.flowInOut, "add_source", "dspvertical_line2", "dspvertical_line2", string.Empty);
      // Here the ext grid output segment comes before the input grid segment, so segments are not
      // grouped by direction. Keep each item directly after the segment call whose grid and
      // direction it shares.
      se.SetSegmentContext("addsoumlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      se.SetServiceDataSource("add_new_profile_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23", string.Empty);
      se.SetServiceDataSource("asp_candidate_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1", string.Empty);
      se.SetServiceDataSource("asp_employeecode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_guid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4", string.Empty);
      se.SetServiceDataSource("asp_position_title_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26", string.Empty);
      se.SetServiceDataSource("asp_profile_id_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_class_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8", string.Empty);
      se.SetServiceDataSource("asp_source_basis_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl_ext", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13", string.Empty);
      se.SetServiceDataSource("asphdn_enamehdn_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10", string.Empty);
      se.SetServiceDataSource("asphdn_posou_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_ext_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9", string.Empty);
      se.SetServiceDataSource("asphdn_unstrou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17", string.Empty);
      se.SetServiceDataSource("asphdncs_ou_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42", string.Empty);
      se.SetServiceDataSource("hdn_lnk_position_edtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21", string.Empty);
      // asp_grml is declared as in rhu_asp_srhdn_fo, with modeflag closing the list under the
      // string "modeflag".
      se.SetSegmentContext("asp_grml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, false);
      se.SetServiceDataSource("asp_candidate_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "3", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "2", string.Empty);
      se.SetServiceDataSource("asp_edit_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "1", string.Empty);
      se.SetServiceDataSource("asp_emp_code_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "22", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "6", string.Empty);
      se.SetServiceDataSource("asp_followup_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "9", string.Empty);
      se.SetServiceDataSource("asp_guid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "27", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "29", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "37", string.Empty);
      se.SetServiceDataSource("asp_pos_title_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "26", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "5", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "23", string.Empty);
      se.SetServiceDataSource("asp_profile_id_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "21", string.Empty);
      se.SetServiceDataSource("asp_resume_class_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "4", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "10", string.Empty);
      se.SetServiceDataSource("asp_source_basis_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "24", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "7", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "8", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "18", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "17", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "16", string.Empty);
      se.SetServiceDataSource("asphdn_empname_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "15", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "20", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "12", string.Empty);
      se.SetServiceDataSource("asphdn_posou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "13", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "19", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "11", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl0", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "40", string.Empty);
      se.SetServiceDataSource("hdn_action_asp_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "28", string.Empty);
      se.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "modeflag", string.Empty);
      // Together with addsoumlout above, this output segment means the branch declares both grids
      // as output while taking only mlasp_grid_sec as grid input.
      se.SetSegmentContext("asp_grmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, false);
      se.SetServiceDataSource("asp_candidate_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3", string.Empty);
      se.SetServiceDataSource("asp_delete_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2", string.Empty);
      se.SetServiceDataSource("asp_edit_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1", string.Empty);
      se.SetServiceDataSource("asp_emp_code_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22", string.Empty);
      se.SetServiceDataSource("asp_experience_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6", string.Empty);
      se.SetServiceDataSource("asp_followup_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9", string.Empty);
      se.SetServiceDataSource("asp_guid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27", string.Empty);
      se.SetServiceDataSource("asp_hidden_1_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29", string.Empty);
      se.SetServiceDataSource("asp_hidden_10_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38", string.Empty);
      se.SetServiceDataSource("asp_hidden_2_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30", string.Empty);
      se.SetServiceDataSource("asp_hidden_3_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31", string.Empty);
      se.SetServiceDataSource("asp_hidden_4_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32", string.Empty);
      se.SetServiceDataSource("asp_hidden_5_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33", string.Empty);
      se.SetServiceDataSource("asp_hidden_6_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34", string.Empty);
      se.SetServiceDataSource("asp_hidden_7_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35", string.Empty);
      se.SetServiceDataSource("asp_hidden_8_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36", string.Empty);
      se.SetServiceDataSource("asp_hidden_9_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37", string.Empty);
      se.SetServiceDataSource("asp_pos_title_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26", string.Empty);
      se.SetServiceDataSource("asp_position_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5", string.Empty);
      se.SetServiceDataSource("asp_prfchannel_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23", string.Empty);
      se.SetServiceDataSource("asp_profile_id_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21", string.Empty);
      se.SetServiceDataSource("asp_resume_class_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25", string.Empty);
      se.SetServiceDataSource("asp_resume_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4", string.Empty);
      se.SetServiceDataSource("asp_rfh_ou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10", string.Empty);
      se.SetServiceDataSource("asp_source_basis_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24", string.Empty);
      se.SetServiceDataSource("asp_source_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7", string.Empty);
      se.SetServiceDataSource("asp_status_grid_dtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8", string.Empty);
      se.SetServiceDataSource("asphdn_deptcode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18", string.Empty);
      se.SetServiceDataSource("asphdn_deptou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17", string.Empty);
      se.SetServiceDataSource("asphdn_empinou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16", string.Empty);
      se.SetServiceDataSource("asphdn_empname_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14", string.Empty);
      se.SetServiceDataSource("asphdn_empngou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15", string.Empty);
      se.SetServiceDataSource("asphdn_oucareerou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20", string.Empty);
      se.SetServiceDataSource("asphdn_poscode_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12", string.Empty);
      se.SetServiceDataSource("asphdn_posou_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13", string.Empty);
      se.SetServiceDataSource("asphdn_resumeid_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19", string.Empty);
      se.SetServiceDataSource("asphdn_rfhno_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11", string.Empty);
      se.SetServiceDataSource("hdiasp_resume_grid_dtl0", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40", string.Empty);
      se.SetServiceDataSource("hdn_action_asp_sdtl", Ramco.VW.RT.Web.Core.FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28", string.Empty);

     // In this branch the executor reaches this point with four segments configured: header, ext
     // grid output, grid input and grid output.
     if(base.iEDKEIExists)
     {
      bSuccess = base.ExecuteService(se,sServiceName);
     }
     else if(bSuccess)
     {
      bSuccess = se.ExecuteService();
     }
     sMTD = se.GetLastOutMTD();
     if(bSuccess)
     {
      ctrlState.ProcessState("HRMSREHUB","hrmsrehub","add_source",sMTD,sServiceName,sNextTaskDefKey, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
     }
     if(bActEx)
     {
      objActEx.ExecuteService_End(ref sServiceName);
     }
     // As in every branch, the result returned is the run's bool, after the end hook has had its
     // turn.
     return bSuccess;
    }
    // Reached only when the name matched none of the five services. With iEDKEIExists set, the
    // base class is given the name and a null executor, and its result is returned directly. The
    // end hook does not run on this path, and this method does not call ProcessState.
    if(base.iEDKEIExists)
    {
     // The cast gives null the type IServiceExecutor for the two-argument base ExecuteService. The
     // executor fetched above is not passed on for an unmatched name.
     return base.ExecuteService((IServiceExecutor) null,sServiceName);
    }
    else
    {
     // This is thrown inside the try and caught at once below. For an unknown name such as
     // "rhu_other" with iEDKEIExists false, the error hook runs and FillMessageObject records
     // "Invalid Service" under ILBO0019. The caller then receives a new Exception with that
     // message whose inner exception is this one.
     throw new Exception("Invalid Service");
    }
   }
   catch(Exception ex)
   {
    // The error hook runs only when bActEx is set. It replaces the end hook on every failing path,
    // so exactly one of the two fires for a call that passes the start hook.
    if(bActEx)
    {
     // The name and the exception both go to the error hook by reference, so it can replace either
     // one. FillMessageObject and the rethrow below use whatever it leaves in sServiceName and ex.
     objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref ex);
    }
    // The context text quotes the service name, for example add_source :
    // ExecuteService(sServiceName = "rhu_asp_srfet"). The message code is ILBO0019 whatever the
    // cause, and a null name joins into the text as an empty string.
    FillMessageObject("add_source : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
    // The caught exception is wrapped in a new Exception with the same message, so at the top
    // level callers see only the base Exception type. The original type is kept in InnerException
    // for anyone who needs to tell causes apart.
    throw new Exception(ex.Message,ex);
   }
  }
 }
}
