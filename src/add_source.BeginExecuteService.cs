/*
 * Starts the asynchronous service call for the add_source screen. It takes a service executor from
 * the session manager held in the ASP.NET session and lets the base class run its pre-service
 * step. Then, for five known service names, it registers an execution context and a set of
 * segments with their data sources on that executor before starting the call. What separates the
 * five services is which segments they register and with which flow attribute. The call is started
 * either through the base class overload or directly on the executor, depending on iEDKEIExists,
 * and every failure goes through one catch block that records a message and rethrows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;

namespace hrmsrehub
{
    internal sealed partial class add_source : CILBO
    {
        /// <summary>
        /// Returns the IAsyncResult from whichever start call is reached; cb is never invoked here,
        /// only passed on. The caller must supply a reqState whose ServiceName matches one of the
        /// five names compared below, or have iEDKEIExists set so the base class receives other
        /// names; otherwise the method ends in an exception. Besides its parameters, the method
        /// reads only bActEx, objActEx and iEDKEIExists, plus the current HTTP session.
        /// </summary>
        protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            // The try covers everything from the extension hook to the start call. A failure in
            // the session lookup, in PreServiceProcess, in any registration call, or the Invalid
            // Service throw for an unknown name all reach the same catch below and leave as a
            // wrapped Exception.
            try
            {
                // bActEx gates both extension calls in this method, the start hook here and the
                // error hook in the catch. When it is false, objActEx is never dereferenced by
                // this method.
                if (bActEx)
                {
                    // The hook runs before the session lookup and before PreServiceProcess, and
                    // receives the same cb and reqState that later reach the executor. Any return
                    // value is ignored. If the hook throws, the catch still calls
                    // BeginExecuteService_ErrHdlr on the same object, so that handler can run for
                    // a start that never got past this line.
                    objActEx.BeginExecuteService_Start(cb, reqState);
                }

                // The session manager is read from the current HTTP session under the fixed key
                // SessionManager. With no current context or no session this line throws. With no
                // entry under that key the cast yields null and the next line throws. An entry of
                // another type makes the cast throw InvalidCastException. All of these land in the
                // catch.
                ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // One executor is fetched per call and then configured in place by the Set calls
                // below. That same object is either passed to the base overload or asked to start
                // the call itself, so configuration and execution use one instance. It is fetched
                // even when the service name matches no branch, and in that case it goes unused.
                IServiceExecutor objServiceExecutor = objSessionManager.GetServiceExecutor();

                // PreServiceProcess gets the service name as both of its arguments. It runs for
                // every request before the name is checked, so it also runs for names that end in
                // the Invalid Service exception. It also runs before any context is set on the
                // executor.
                base.PreServiceProcess(reqState.ServiceName, reqState.ServiceName);
                // The == comparison on strings is ordinal and case sensitive, so RHU_ASP_SRFET, or
                // a name with trailing spaces, falls through to the final else. Only one branch
                // runs per call, and each ends in a return. The branches differ in the flow
                // attribute of the header segment and in which grid segments they register, with
                // what direction.
                if (reqState.ServiceName == "rhu_asp_srfet")
                {
                    // The execution context is set first, before any segment. Its arguments are
                    // the component name, the service name, the component name again and the
                    // screen name add_source. Each branch repeats this call with its own service
                    // name in the second position, so copying a branch means changing this string
                    // as well as the comparison above it.
                    objServiceExecutor.SetExecutionContext("hrmsrehub", "rhu_asp_srfet", "hrmsrehub", "add_source");
                    // The header segment _hseg is registered with flowInOut here.
                    // SetServiceDataSource takes no segment name, so call order is the only link
                    // between an entry and its segment: moving a line across a SetSegmentContext
                    // call moves it into another segment. In this method the third argument is
                    // false only for _hseg and true for every grid segment, the second is always
                    // 2, and the last is always false.
                    objServiceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.flowInOut, false);
                    // Header entries share one pattern: the key, the same flow attribute as the
                    // segment, the screen name add_source, then the control id twice. The id is
                    // the key with a dsp or hdn prefix, here dspadd_new_prof_butt for
                    // add_new_prof_butt. The fourth and fifth arguments are equal in every header
                    // entry of every branch.
                    objServiceExecutor.SetServiceDataSource("add_new_prof_butt", FlowAttribute.flowInOut, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt");
                    objServiceExecutor.SetServiceDataSource("asp_days_to_close", FlowAttribute.flowInOut, "add_source", "dspasp_days_to_close", "dspasp_days_to_close");
                    // The key alone does not tell which prefix it gets. asp_employee_code takes
                    // hdn, while asp_days_to_close above takes dsp. A new header entry's id
                    // therefore has to follow the control's real id rather than a naming rule.
                    objServiceExecutor.SetServiceDataSource("asp_employee_code", FlowAttribute.flowInOut, "add_source", "hdnasp_employee_code", "hdnasp_employee_code");
                    // The header list is sorted by key as text, which puts asp_hidden_10 between
                    // asp_hidden_1 and asp_hidden_2. Both grid lists use the same sorting, which
                    // keeps the five branches easy to compare line by line.
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9");
                    // asp_hidden_guid ends the run of hidden entries. In the grids it appears as
                    // asp_hidden_guid_edtl and as asp_guid_sdtl, so key spellings do not carry
                    // over one to one from the header to the grids.
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid");
                    // The dsp-prefixed entries resume here. Both prefixes mix within the header
                    // segment because the list is ordered by key, not by prefix.
                    objServiceExecutor.SetServiceDataSource("asp_mail_no_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_mbl_no_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_name_psn_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_photo_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_position_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_position_dtl", "dspasp_position_dtl");
                    // asp_position_title appears in the grids as asp_position_title_edtl and
                    // asp_pos_title_sdtl. These are separate literal strings, so renaming the
                    // header key changes neither of them.
                    objServiceExecutor.SetServiceDataSource("asp_position_title", FlowAttribute.flowInOut, "add_source", "hdnasp_position_title", "hdnasp_position_title");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel", FlowAttribute.flowInOut, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel");
                    objServiceExecutor.SetServiceDataSource("asp_prof_add_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_prof_sub_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl");
                    // asp_profile_id appears in the grids as asp_profile_id_edtl with 25 and
                    // asp_profile_id_sdtl with 21. Header entries carry no such string, only the
                    // control id.
                    objServiceExecutor.SetServiceDataSource("asp_profile_id", FlowAttribute.flowInOut, "add_source", "hdnasp_profile_id", "hdnasp_profile_id");
                    objServiceExecutor.SetServiceDataSource("asp_profiles_followed", FlowAttribute.flowInOut, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed");
                    objServiceExecutor.SetServiceDataSource("asp_required_date_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class", FlowAttribute.flowInOut, "add_source", "hdnasp_resume_class", "hdnasp_resume_class");
                    // asp_rfh_ou appears in the grids under different stems: asp_rfh_ou_ext_edtl
                    // with 8 and asp_rfh_ou_sdtl with 10.
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou", FlowAttribute.flowInOut, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_reqster_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl");
                    // asp_source_basis appears as asp_source_basis_edtl with 27 and
                    // asp_source_basis_sdtl with 24. Each grid pairs a key with its own string.
                    objServiceExecutor.SetServiceDataSource("asp_source_basis", FlowAttribute.flowInOut, "add_source", "hdnasp_source_basis", "hdnasp_source_basis");
                    // The asphdn_ keys also get the hdn prefix, giving ids such as
                    // hdnasphdn_deptcode that contain hdn twice. The id is passed exactly as
                    // written.
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode", FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou");
                    // asphdn_empname is the header key. The extension grid list has
                    // asphdn_enamehdn_edtl and no asphdn_empname_edtl, while the other grid uses
                    // asphdn_empname_sdtl. Trace a value across segments by searching each
                    // spelling, not by a pattern.
                    objServiceExecutor.SetServiceDataSource("asphdn_empname", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empname", "hdnasphdn_empname");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode", FlowAttribute.flowInOut, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_posou", "hdnasphdn_posou");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid", FlowAttribute.flowInOut, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno", FlowAttribute.flowInOut, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno");
                    // asphdn_unstrou and asphdncs_ou, next to each other here, have entries in
                    // mladdsource_ext_ess_dtl, at 17 and 20. mlasp_grid_sec has no entry for
                    // either.
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou", FlowAttribute.flowInOut, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou");
                    // no_required_dtl, posn_dtl and posted_date_dtl do not start with asp, yet
                    // they belong to the same header segment. The grouping comes only from their
                    // position after the _hseg call.
                    objServiceExecutor.SetServiceDataSource("no_required_dtl", FlowAttribute.flowInOut, "add_source", "dspno_required_dtl", "dspno_required_dtl");
                    objServiceExecutor.SetServiceDataSource("posn_dtl", FlowAttribute.flowInOut, "add_source", "dspposn_dtl", "dspposn_dtl");
                    objServiceExecutor.SetServiceDataSource("posted_date_dtl", FlowAttribute.flowInOut, "add_source", "dspposted_date_dtl", "dspposted_date_dtl");
                    // vertical_line1 and vertical_line2 are registered with the same flow
                    // attribute and argument pattern as every other header entry. The executor
                    // receives nothing that marks them apart.
                    objServiceExecutor.SetServiceDataSource("vertical_line1", FlowAttribute.flowInOut, "add_source", "dspvertical_line1", "dspvertical_line1");
                    objServiceExecutor.SetServiceDataSource("vertical_line2", FlowAttribute.flowInOut, "add_source", "dspvertical_line2", "dspvertical_line2");
                    // The second segment, addsoumlout, is registered flowOut, and all of its
                    // entries name the control mladdsource_ext_ess_dtl. No input segment for that
                    // control is registered in this branch. The rhu_asp_srhdn_ld branch, by
                    // contrast, registers addsouml with flowIn before the same output list.
                    objServiceExecutor.SetSegmentContext("addsoumlout", "2", true, FlowAttribute.flowOut, false);
                    // Grid entries differ from header entries. The fourth argument is the grid
                    // control id shared by the whole segment, and the fifth is a per-entry string,
                    // here 23 for add_new_profile_edtl. Every segment and branch that uses this
                    // control pairs each key with the same string, so changing one pairing means
                    // repeating the change in each copy.
                    objServiceExecutor.SetServiceDataSource("add_new_profile_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23");
                    // asp_candidate_grid_dtl_ext takes 2, while its counterpart
                    // asp_candidate_grid_dtl takes 3 in mlasp_grid_sec. The same one-step
                    // difference holds for the delete, resume, position, experience, source and
                    // status entries, because mlasp_grid_sec has asp_edit_grid_dtl at 1 and this
                    // control has no edit entry. Later pairs do not keep that difference.
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2");
                    // Entries are sorted by key, not by their fifth argument. So
                    // asp_delete_grid_dtl_ext with 1 comes after asp_candidate_grid_dtl_ext with
                    // 2, and the strings read out of order down the list.
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1");
                    // asp_employeecode_edtl takes 24 here. Its counterpart in the other grid,
                    // spelled asp_emp_code_sdtl, takes 22, so both the spelling and the string
                    // differ between the two controls.
                    objServiceExecutor.SetServiceDataSource("asp_employeecode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5");
                    // The ten hidden extension entries take 30 for asp_hidden_1_edtl through 39
                    // for asp_hidden_10_edtl. Because of the text sort, the strings read 30, 39,
                    // 31, 32 and so on down the list.
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38");
                    // asp_hidden_guid_edtl takes 40, right after the hidden entries' run of 30 to
                    // 39. In mlasp_grid_sec the guid entry is asp_guid_sdtl with 27, so the guid
                    // values of the two grids are not aligned.
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40");
                    // asp_position_grid_dtl_ext takes 4, one below the 5 of asp_position_grid_dtl
                    // in the other grid, in line with the pairing described for the candidate
                    // entry.
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4");
                    objServiceExecutor.SetServiceDataSource("asp_position_title_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3");
                    // asp_rfh_ou_ext_edtl takes 8, while asp_rfh_ou_sdtl takes 10. From here on
                    // the two controls' strings drift further apart, so look up each value in its
                    // own segment.
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7");
                    // asphdn_deptcode_edtl takes 16 here against 18 for asphdn_deptcode_sdtl. Each
                    // asphdn_ key shared by both grids has a different string in each.
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13");
                    // asphdn_enamehdn_edtl with 12 is the only asphdn_ key in this segment whose
                    // stem matches no header key. Keep its spelling exactly; changing it would
                    // also mean changing it in the three other branches that list this control.
                    objServiceExecutor.SetServiceDataSource("asphdn_enamehdn_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19");
                    // asphdn_poscode_ext_edtl, asphdn_posou_ext_edtl and asphdn_rfhno_ext_edtl
                    // carry an extra _ext that their neighbours lack. The strings are passed
                    // unchanged, so the spelling shown is the one the executor receives.
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17");
                    // asphdncs_ou_edtl takes 20. Like asphdn_unstrou_edtl, it has no entry in
                    // mlasp_grid_sec, so a value registered under it has no counterpart in the
                    // second grid.
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20");
                    // hdiasp_resume_grid_dtl_ext0 has its own prefix and a trailing 0, and takes
                    // 42, the highest string in this segment.
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42");
                    // hdn_lnk_position_edtl, with 21, is the last entry of addsoumlout because the
                    // next line opens a new segment. It is one of four keys found in this grid and
                    // not in mlasp_grid_sec, the others being add_new_profile_edtl,
                    // asphdn_unstrou_edtl and asphdncs_ou_edtl.
                    objServiceExecutor.SetServiceDataSource("hdn_lnk_position_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21");
                    // asp_grmlout is the output segment for the second grid control,
                    // mlasp_grid_sec. Like addsoumlout it is registered flowOut with true as third
                    // argument. So this branch registers the header in both directions and both
                    // grids for output only.
                    objServiceExecutor.SetSegmentContext("asp_grmlout", "2", true, FlowAttribute.flowOut, false);
                    // Entries here reuse the extension grid's stems with _dtl or _sdtl endings but
                    // use this control's own strings: asp_candidate_grid_dtl takes 3 here, while
                    // asp_candidate_grid_dtl_ext took 2 above.
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2");
                    // asp_edit_grid_dtl with 1 exists only in this grid. The extension grid's
                    // entry with 1 is asp_delete_grid_dtl_ext, so equal strings in the two grids
                    // do not pair the same keys.
                    objServiceExecutor.SetServiceDataSource("asp_edit_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1");
                    // asp_emp_code_sdtl takes 22, a value that no entry in mladdsource_ext_ess_dtl
                    // uses. Different controls keep separate sets of strings.
                    objServiceExecutor.SetServiceDataSource("asp_emp_code_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6");
                    // asp_followup_grid_dtl with 9 is one of three keys in this grid with no
                    // extension grid counterpart; asp_edit_grid_dtl and hdn_action_asp_sdtl are
                    // the other two.
                    objServiceExecutor.SetServiceDataSource("asp_followup_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9");
                    objServiceExecutor.SetServiceDataSource("asp_guid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27");
                    // The hidden entries here run from 29 for asp_hidden_1_sdtl to 38 for
                    // asp_hidden_10_sdtl, one below the extension grid's 30 to 39. Each grid's
                    // strings must be looked up per control rather than carried across.
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37");
                    objServiceExecutor.SetServiceDataSource("asp_pos_title_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23");
                    // asp_profile_id_sdtl takes 21 here, against 25 for asp_profile_id_edtl. The
                    // profile, channel, basis, class and title entries all differ between the two
                    // grids this way.
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16");
                    // asphdn_empname_sdtl keeps the header spelling, with 14. The extension grid
                    // uses the different key asphdn_enamehdn_edtl, with 12.
                    objServiceExecutor.SetServiceDataSource("asphdn_empname_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11");
                    // hdiasp_resume_grid_dtl0 takes 40, the highest string in this segment. Its
                    // counterpart in the other grid takes 42.
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl0", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40");
                    // hdn_action_asp_sdtl, with 28, closes this output segment. No modeflag entry
                    // appears in any output segment. The input grid segments registered by later
                    // branches each end with one.
                    objServiceExecutor.SetServiceDataSource("hdn_action_asp_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28");
                    // With all segments registered, the call starts in one of two ways. If
                    // iEDKEIExists is true, the configured executor goes to the base class's
                    // three-argument overload and that result is returned. Otherwise the executor
                    // starts the call itself with the same cb and reqState. Every branch ends with
                    // this same choice.
                    if(iEDKEIExists) return base.BeginExecuteService(cb, reqState, objServiceExecutor);
                    else return objServiceExecutor.BeginExecuteService(cb,reqState);
                }
                else if (reqState.ServiceName == "rhu_asp_srhdn_bc")
                {
                    // The rhu_asp_srhdn_bc branch registers the same segments, flow attributes,
                    // keys and strings as rhu_asp_srfet, entry for entry. Only the service name in
                    // the comparison and in this context call differs, so any edit to one of these
                    // two lists has to be copied to the other by hand.
                    objServiceExecutor.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_bc", "hrmsrehub", "add_source");
                    // As in rhu_asp_srfet, the header is flowInOut here, and every header entry
                    // below carries flowInOut to match.
                    objServiceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.flowInOut, false);
                    // Header ids are again the key with its dsp or hdn prefix, passed twice.
                    objServiceExecutor.SetServiceDataSource("add_new_prof_butt", FlowAttribute.flowInOut, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt");
                    objServiceExecutor.SetServiceDataSource("asp_days_to_close", FlowAttribute.flowInOut, "add_source", "dspasp_days_to_close", "dspasp_days_to_close");
                    objServiceExecutor.SetServiceDataSource("asp_employee_code", FlowAttribute.flowInOut, "add_source", "hdnasp_employee_code", "hdnasp_employee_code");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid");
                    objServiceExecutor.SetServiceDataSource("asp_mail_no_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_mbl_no_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_name_psn_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_photo_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_position_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_position_dtl", "dspasp_position_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_position_title", FlowAttribute.flowInOut, "add_source", "hdnasp_position_title", "hdnasp_position_title");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel", FlowAttribute.flowInOut, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel");
                    objServiceExecutor.SetServiceDataSource("asp_prof_add_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_prof_sub_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id", FlowAttribute.flowInOut, "add_source", "hdnasp_profile_id", "hdnasp_profile_id");
                    objServiceExecutor.SetServiceDataSource("asp_profiles_followed", FlowAttribute.flowInOut, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed");
                    objServiceExecutor.SetServiceDataSource("asp_required_date_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class", FlowAttribute.flowInOut, "add_source", "hdnasp_resume_class", "hdnasp_resume_class");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou", FlowAttribute.flowInOut, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_reqster_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis", FlowAttribute.flowInOut, "add_source", "hdnasp_source_basis", "hdnasp_source_basis");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode", FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empname", "hdnasphdn_empname");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode", FlowAttribute.flowInOut, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_posou", "hdnasphdn_posou");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid", FlowAttribute.flowInOut, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno", FlowAttribute.flowInOut, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou", FlowAttribute.flowInOut, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou");
                    objServiceExecutor.SetServiceDataSource("no_required_dtl", FlowAttribute.flowInOut, "add_source", "dspno_required_dtl", "dspno_required_dtl");
                    objServiceExecutor.SetServiceDataSource("posn_dtl", FlowAttribute.flowInOut, "add_source", "dspposn_dtl", "dspposn_dtl");
                    objServiceExecutor.SetServiceDataSource("posted_date_dtl", FlowAttribute.flowInOut, "add_source", "dspposted_date_dtl", "dspposted_date_dtl");
                    objServiceExecutor.SetServiceDataSource("vertical_line1", FlowAttribute.flowInOut, "add_source", "dspvertical_line1", "dspvertical_line1");
                    objServiceExecutor.SetServiceDataSource("vertical_line2", FlowAttribute.flowInOut, "add_source", "dspvertical_line2", "dspvertical_line2");
                    // As for rhu_asp_srfet, the extension grid is output only: no addsouml input
                    // segment is registered in this branch.
                    objServiceExecutor.SetSegmentContext("addsoumlout", "2", true, FlowAttribute.flowOut, false);
                    objServiceExecutor.SetServiceDataSource("add_new_profile_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23");
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1");
                    objServiceExecutor.SetServiceDataSource("asp_employeecode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4");
                    objServiceExecutor.SetServiceDataSource("asp_position_title_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_enamehdn_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42");
                    objServiceExecutor.SetServiceDataSource("hdn_lnk_position_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21");
                    // The second output grid follows, so this branch, like the first, registers
                    // neither grid control for input.
                    objServiceExecutor.SetSegmentContext("asp_grmlout", "2", true, FlowAttribute.flowOut, false);
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2");
                    objServiceExecutor.SetServiceDataSource("asp_edit_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1");
                    objServiceExecutor.SetServiceDataSource("asp_emp_code_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6");
                    objServiceExecutor.SetServiceDataSource("asp_followup_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9");
                    objServiceExecutor.SetServiceDataSource("asp_guid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37");
                    objServiceExecutor.SetServiceDataSource("asp_pos_title_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl0", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40");
                    objServiceExecutor.SetServiceDataSource("hdn_action_asp_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28");
                    // Same closing choice as the other branches: the base overload with the
                    // executor when iEDKEIExists is true, otherwise the executor's own start call.
                    if(iEDKEIExists) return base.BeginExecuteService(cb, reqState, objServiceExecutor);
                    else return objServiceExecutor.BeginExecuteService(cb,reqState);
                }
                else if (reqState.ServiceName == "rhu_asp_srhdn_fo")
                {
                    // rhu_asp_srhdn_fo differs from the first two branches in three ways. The
                    // header is flowIn rather than flowInOut. mlasp_grid_sec is registered twice,
                    // as input segment asp_grml and as output segment asp_grmlout. The extension
                    // grid control is not registered at all.
                    objServiceExecutor.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_fo", "hrmsrehub", "add_source");
                    // With flowIn on _hseg, every header entry below carries flowIn too. The
                    // segment's attribute and its entries' attribute match in every call in this
                    // method, and that match should be kept when entries are added.
                    objServiceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.flowIn, false);
                    // The header key list is the same as in the other branches; only the flow
                    // attribute differs. Adding a header field means adding it to all five
                    // branches, each with that branch's attribute.
                    objServiceExecutor.SetServiceDataSource("add_new_prof_butt", FlowAttribute.flowIn, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt");
                    objServiceExecutor.SetServiceDataSource("asp_days_to_close", FlowAttribute.flowIn, "add_source", "dspasp_days_to_close", "dspasp_days_to_close");
                    objServiceExecutor.SetServiceDataSource("asp_employee_code", FlowAttribute.flowIn, "add_source", "hdnasp_employee_code", "hdnasp_employee_code");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid");
                    objServiceExecutor.SetServiceDataSource("asp_mail_no_hdr", FlowAttribute.flowIn, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_mbl_no_hdr", FlowAttribute.flowIn, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_name_psn_hdr", FlowAttribute.flowIn, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_photo_hdr", FlowAttribute.flowIn, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_position_dtl", FlowAttribute.flowIn, "add_source", "dspasp_position_dtl", "dspasp_position_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_position_title", FlowAttribute.flowIn, "add_source", "hdnasp_position_title", "hdnasp_position_title");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel", FlowAttribute.flowIn, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel");
                    objServiceExecutor.SetServiceDataSource("asp_prof_add_hdr", FlowAttribute.flowIn, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_prof_sub_dtl", FlowAttribute.flowIn, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id", FlowAttribute.flowIn, "add_source", "hdnasp_profile_id", "hdnasp_profile_id");
                    objServiceExecutor.SetServiceDataSource("asp_profiles_followed", FlowAttribute.flowIn, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed");
                    objServiceExecutor.SetServiceDataSource("asp_required_date_hdr", FlowAttribute.flowIn, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class", FlowAttribute.flowIn, "add_source", "hdnasp_resume_class", "hdnasp_resume_class");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou", FlowAttribute.flowIn, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_reqster_dtl", FlowAttribute.flowIn, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis", FlowAttribute.flowIn, "add_source", "hdnasp_source_basis", "hdnasp_source_basis");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode", FlowAttribute.flowIn, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou", FlowAttribute.flowIn, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou", FlowAttribute.flowIn, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname", FlowAttribute.flowIn, "add_source", "hdnasphdn_empname", "hdnasphdn_empname");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou", FlowAttribute.flowIn, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou", FlowAttribute.flowIn, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode", FlowAttribute.flowIn, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou", FlowAttribute.flowIn, "add_source", "hdnasphdn_posou", "hdnasphdn_posou");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid", FlowAttribute.flowIn, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno", FlowAttribute.flowIn, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou", FlowAttribute.flowIn, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou", FlowAttribute.flowIn, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou");
                    objServiceExecutor.SetServiceDataSource("no_required_dtl", FlowAttribute.flowIn, "add_source", "dspno_required_dtl", "dspno_required_dtl");
                    objServiceExecutor.SetServiceDataSource("posn_dtl", FlowAttribute.flowIn, "add_source", "dspposn_dtl", "dspposn_dtl");
                    objServiceExecutor.SetServiceDataSource("posted_date_dtl", FlowAttribute.flowIn, "add_source", "dspposted_date_dtl", "dspposted_date_dtl");
                    objServiceExecutor.SetServiceDataSource("vertical_line1", FlowAttribute.flowIn, "add_source", "dspvertical_line1", "dspvertical_line1");
                    objServiceExecutor.SetServiceDataSource("vertical_line2", FlowAttribute.flowIn, "add_source", "dspvertical_line2", "dspvertical_line2");
                    // asp_grml is the input counterpart of asp_grmlout: same control, same keys
                    // and strings, but flowIn. Wherever one control gets both an input and an
                    // output segment, the input segment is registered first, in every branch.
                    objServiceExecutor.SetSegmentContext("asp_grml", "2", true, FlowAttribute.flowIn, false);
                    // These entries repeat the output list of this control with flowIn. A key
                    // added to only one of asp_grml and asp_grmlout would be registered for one
                    // direction only.
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "3");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "2");
                    objServiceExecutor.SetServiceDataSource("asp_edit_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "1");
                    objServiceExecutor.SetServiceDataSource("asp_emp_code_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "22");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "6");
                    objServiceExecutor.SetServiceDataSource("asp_followup_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "9");
                    objServiceExecutor.SetServiceDataSource("asp_guid_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "27");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "29");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "37");
                    objServiceExecutor.SetServiceDataSource("asp_pos_title_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "26");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "5");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "23");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "21");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "4");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "10");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "24");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "7");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "8");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "17");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "20");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "11");
                    // hdiasp_resume_grid_dtl0 keeps 40 on the input side. Within one control, the
                    // input and output segments always pair a key with the same string.
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl0", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "40");
                    objServiceExecutor.SetServiceDataSource("hdn_action_asp_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "28");
                    // modeflag is the only grid entry whose fifth argument is the key itself
                    // rather than a number string. It appears last in each input grid segment and
                    // in no output segment.
                    objServiceExecutor.SetServiceDataSource("modeflag", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "modeflag");
                    // The output segment for this grid follows right after its input segment, with
                    // the same list minus modeflag.
                    objServiceExecutor.SetSegmentContext("asp_grmlout", "2", true, FlowAttribute.flowOut, false);
                    // This output list matches the asp_grmlout list of the first two branches
                    // entry for entry.
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2");
                    objServiceExecutor.SetServiceDataSource("asp_edit_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1");
                    objServiceExecutor.SetServiceDataSource("asp_emp_code_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6");
                    objServiceExecutor.SetServiceDataSource("asp_followup_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9");
                    objServiceExecutor.SetServiceDataSource("asp_guid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37");
                    objServiceExecutor.SetServiceDataSource("asp_pos_title_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl0", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40");
                    objServiceExecutor.SetServiceDataSource("hdn_action_asp_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28");
                    // For rhu_asp_srhdn_fo, the started call has the header and mlasp_grid_sec
                    // registered for input and that grid again for output, with nothing registered
                    // for mladdsource_ext_ess_dtl.
                    if(iEDKEIExists) return base.BeginExecuteService(cb, reqState, objServiceExecutor);
                    else return objServiceExecutor.BeginExecuteService(cb,reqState);
                }
                else if (reqState.ServiceName == "rhu_asp_srhdn_ld")
                {
                    // rhu_asp_srhdn_ld follows the rhu_asp_srhdn_fo pattern with the other grid
                    // control. The header is flowIn, mladdsource_ext_ess_dtl is registered for
                    // input as addsouml and for output as addsoumlout, and mlasp_grid_sec is not
                    // registered.
                    objServiceExecutor.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_ld", "hrmsrehub", "add_source");
                    // The header is flowIn, as in rhu_asp_srhdn_fo. Only rhu_asp_srfet,
                    // rhu_asp_srhdn_bc and rhu_asp_srhdn_le use flowInOut on _hseg.
                    objServiceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.flowIn, false);
                    objServiceExecutor.SetServiceDataSource("add_new_prof_butt", FlowAttribute.flowIn, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt");
                    objServiceExecutor.SetServiceDataSource("asp_days_to_close", FlowAttribute.flowIn, "add_source", "dspasp_days_to_close", "dspasp_days_to_close");
                    objServiceExecutor.SetServiceDataSource("asp_employee_code", FlowAttribute.flowIn, "add_source", "hdnasp_employee_code", "hdnasp_employee_code");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid", FlowAttribute.flowIn, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid");
                    objServiceExecutor.SetServiceDataSource("asp_mail_no_hdr", FlowAttribute.flowIn, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_mbl_no_hdr", FlowAttribute.flowIn, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_name_psn_hdr", FlowAttribute.flowIn, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_photo_hdr", FlowAttribute.flowIn, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_position_dtl", FlowAttribute.flowIn, "add_source", "dspasp_position_dtl", "dspasp_position_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_position_title", FlowAttribute.flowIn, "add_source", "hdnasp_position_title", "hdnasp_position_title");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel", FlowAttribute.flowIn, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel");
                    objServiceExecutor.SetServiceDataSource("asp_prof_add_hdr", FlowAttribute.flowIn, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_prof_sub_dtl", FlowAttribute.flowIn, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id", FlowAttribute.flowIn, "add_source", "hdnasp_profile_id", "hdnasp_profile_id");
                    objServiceExecutor.SetServiceDataSource("asp_profiles_followed", FlowAttribute.flowIn, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed");
                    objServiceExecutor.SetServiceDataSource("asp_required_date_hdr", FlowAttribute.flowIn, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class", FlowAttribute.flowIn, "add_source", "hdnasp_resume_class", "hdnasp_resume_class");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou", FlowAttribute.flowIn, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_reqster_dtl", FlowAttribute.flowIn, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis", FlowAttribute.flowIn, "add_source", "hdnasp_source_basis", "hdnasp_source_basis");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode", FlowAttribute.flowIn, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou", FlowAttribute.flowIn, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou", FlowAttribute.flowIn, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname", FlowAttribute.flowIn, "add_source", "hdnasphdn_empname", "hdnasphdn_empname");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou", FlowAttribute.flowIn, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou", FlowAttribute.flowIn, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode", FlowAttribute.flowIn, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou", FlowAttribute.flowIn, "add_source", "hdnasphdn_posou", "hdnasphdn_posou");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid", FlowAttribute.flowIn, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno", FlowAttribute.flowIn, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou", FlowAttribute.flowIn, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou", FlowAttribute.flowIn, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou");
                    objServiceExecutor.SetServiceDataSource("no_required_dtl", FlowAttribute.flowIn, "add_source", "dspno_required_dtl", "dspno_required_dtl");
                    objServiceExecutor.SetServiceDataSource("posn_dtl", FlowAttribute.flowIn, "add_source", "dspposn_dtl", "dspposn_dtl");
                    objServiceExecutor.SetServiceDataSource("posted_date_dtl", FlowAttribute.flowIn, "add_source", "dspposted_date_dtl", "dspposted_date_dtl");
                    objServiceExecutor.SetServiceDataSource("vertical_line1", FlowAttribute.flowIn, "add_source", "dspvertical_line1", "dspvertical_line1");
                    objServiceExecutor.SetServiceDataSource("vertical_line2", FlowAttribute.flowIn, "add_source", "dspvertical_line2", "dspvertical_line2");
                    // addsouml is the only input segment for the extension grid in this method.
                    // Its name differs from addsoumlout by the out suffix, the same naming used
                    // for asp_grml and asp_grmlout.
                    objServiceExecutor.SetSegmentContext("addsouml", "2", true, FlowAttribute.flowIn, false);
                    // Input entries for this control use the same strings as its output list, 23
                    // for add_new_profile_edtl as everywhere else.
                    objServiceExecutor.SetServiceDataSource("add_new_profile_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "23");
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "2");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "1");
                    objServiceExecutor.SetServiceDataSource("asp_employeecode_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "24");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "39");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "37");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "40");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "4");
                    objServiceExecutor.SetServiceDataSource("asp_position_title_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "29");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "26");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "28");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "3");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_ext_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "8");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "27");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "6");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl_ext", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "7");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "13");
                    // asphdn_enamehdn_edtl keeps 12 on the input side too, so the unusual spelling
                    // has to match across both segments of this control.
                    objServiceExecutor.SetServiceDataSource("asphdn_enamehdn_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_ext_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "10");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_ext_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "11");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_ext_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "9");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "17");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "20");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "42");
                    objServiceExecutor.SetServiceDataSource("hdn_lnk_position_edtl", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "21");
                    // modeflag closes the input segment for this control, as it does for asp_grml,
                    // with the key repeated as the fifth argument.
                    objServiceExecutor.SetServiceDataSource("modeflag", FlowAttribute.flowIn, "add_source", "mladdsource_ext_ess_dtl", "modeflag");
                    // The output segment for the extension grid follows directly, with the same
                    // entries as in the first two branches and no modeflag.
                    objServiceExecutor.SetSegmentContext("addsoumlout", "2", true, FlowAttribute.flowOut, false);
                    objServiceExecutor.SetServiceDataSource("add_new_profile_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23");
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1");
                    objServiceExecutor.SetServiceDataSource("asp_employeecode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4");
                    objServiceExecutor.SetServiceDataSource("asp_position_title_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_enamehdn_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42");
                    objServiceExecutor.SetServiceDataSource("hdn_lnk_position_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21");
                    // Worked case: a request named rhu_asp_srhdn_ld with iEDKEIExists false fails
                    // the first three comparisons and registers the flowIn header and both
                    // segments of mladdsource_ext_ess_dtl. It then returns the IAsyncResult of
                    // objServiceExecutor.BeginExecuteService(cb, reqState).
                    if(iEDKEIExists) return base.BeginExecuteService(cb, reqState, objServiceExecutor);
                    else return objServiceExecutor.BeginExecuteService(cb,reqState);
                }
                else if (reqState.ServiceName == "rhu_asp_srhdn_le")
                {
                    // rhu_asp_srhdn_le registers the most: a flowInOut header as in rhu_asp_srfet,
                    // the extension grid for output only, and mlasp_grid_sec both as input
                    // asp_grml and as output asp_grmlout.
                    objServiceExecutor.SetExecutionContext("hrmsrehub", "rhu_asp_srhdn_le", "hrmsrehub", "add_source");
                    // The header is flowInOut, so this branch shares its header registration with
                    // the first two branches and differs from them only in the grids.
                    objServiceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.flowInOut, false);
                    objServiceExecutor.SetServiceDataSource("add_new_prof_butt", FlowAttribute.flowInOut, "add_source", "dspadd_new_prof_butt", "dspadd_new_prof_butt");
                    objServiceExecutor.SetServiceDataSource("asp_days_to_close", FlowAttribute.flowInOut, "add_source", "dspasp_days_to_close", "dspasp_days_to_close");
                    objServiceExecutor.SetServiceDataSource("asp_employee_code", FlowAttribute.flowInOut, "add_source", "hdnasp_employee_code", "hdnasp_employee_code");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_1", "hdnasp_hidden_1");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_10", "hdnasp_hidden_10");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_2", "hdnasp_hidden_2");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_3", "hdnasp_hidden_3");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_4", "hdnasp_hidden_4");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_5", "hdnasp_hidden_5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_6", "hdnasp_hidden_6");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_7", "hdnasp_hidden_7");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_8", "hdnasp_hidden_8");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_9", "hdnasp_hidden_9");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid", FlowAttribute.flowInOut, "add_source", "hdnasp_hidden_guid", "hdnasp_hidden_guid");
                    objServiceExecutor.SetServiceDataSource("asp_mail_no_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_mail_no_hdr", "dspasp_mail_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_mbl_no_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_mbl_no_hdr", "dspasp_mbl_no_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_name_psn_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_name_psn_hdr", "dspasp_name_psn_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_photo_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_photo_hdr", "dspasp_photo_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_position_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_position_dtl", "dspasp_position_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_position_title", FlowAttribute.flowInOut, "add_source", "hdnasp_position_title", "hdnasp_position_title");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel", FlowAttribute.flowInOut, "add_source", "hdnasp_prfchannel", "hdnasp_prfchannel");
                    objServiceExecutor.SetServiceDataSource("asp_prof_add_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_prof_add_hdr", "dspasp_prof_add_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_prof_sub_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_prof_sub_dtl", "dspasp_prof_sub_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id", FlowAttribute.flowInOut, "add_source", "hdnasp_profile_id", "hdnasp_profile_id");
                    objServiceExecutor.SetServiceDataSource("asp_profiles_followed", FlowAttribute.flowInOut, "add_source", "dspasp_profiles_followed", "dspasp_profiles_followed");
                    objServiceExecutor.SetServiceDataSource("asp_required_date_hdr", FlowAttribute.flowInOut, "add_source", "dspasp_required_date_hdr", "dspasp_required_date_hdr");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class", FlowAttribute.flowInOut, "add_source", "hdnasp_resume_class", "hdnasp_resume_class");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou", FlowAttribute.flowInOut, "add_source", "hdnasp_rfh_ou", "hdnasp_rfh_ou");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_reqster_dtl", FlowAttribute.flowInOut, "add_source", "dspasp_rfh_reqster_dtl", "dspasp_rfh_reqster_dtl");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis", FlowAttribute.flowInOut, "add_source", "hdnasp_source_basis", "hdnasp_source_basis");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode", FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptcode", "hdnasphdn_deptcode");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_deptou", "hdnasphdn_deptou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empinou", "hdnasphdn_empinou");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empname", "hdnasphdn_empname");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_empngou", "hdnasphdn_empngou");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_oucareerou", "hdnasphdn_oucareerou");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode", FlowAttribute.flowInOut, "add_source", "hdnasphdn_poscode", "hdnasphdn_poscode");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_posou", "hdnasphdn_posou");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid", FlowAttribute.flowInOut, "add_source", "hdnasphdn_resumeid", "hdnasphdn_resumeid");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno", FlowAttribute.flowInOut, "add_source", "hdnasphdn_rfhno", "hdnasphdn_rfhno");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou", FlowAttribute.flowInOut, "add_source", "hdnasphdn_unstrou", "hdnasphdn_unstrou");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou", FlowAttribute.flowInOut, "add_source", "hdnasphdncs_ou", "hdnasphdncs_ou");
                    objServiceExecutor.SetServiceDataSource("no_required_dtl", FlowAttribute.flowInOut, "add_source", "dspno_required_dtl", "dspno_required_dtl");
                    objServiceExecutor.SetServiceDataSource("posn_dtl", FlowAttribute.flowInOut, "add_source", "dspposn_dtl", "dspposn_dtl");
                    objServiceExecutor.SetServiceDataSource("posted_date_dtl", FlowAttribute.flowInOut, "add_source", "dspposted_date_dtl", "dspposted_date_dtl");
                    objServiceExecutor.SetServiceDataSource("vertical_line1", FlowAttribute.flowInOut, "add_source", "dspvertical_line1", "dspvertical_line1");
                    objServiceExecutor.SetServiceDataSource("vertical_line2", FlowAttribute.flowInOut, "add_source", "dspvertical_line2", "dspvertical_line2");
                    // The extension grid's output segment is registered here, before the other
                    // control's input segment. The input-before-output order holds within one
                    // control, not across controls.
                    objServiceExecutor.SetSegmentContext("addsoumlout", "2", true, FlowAttribute.flowOut, false);
                    objServiceExecutor.SetServiceDataSource("add_new_profile_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "23");
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "2");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "1");
                    objServiceExecutor.SetServiceDataSource("asp_employeecode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "24");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "5");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "39");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "37");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_guid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "40");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "4");
                    objServiceExecutor.SetServiceDataSource("asp_position_title_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "29");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "26");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "28");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "3");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "8");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "27");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "6");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl_ext", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "7");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_enamehdn_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "10");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "11");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_ext_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "9");
                    objServiceExecutor.SetServiceDataSource("asphdn_unstrou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "17");
                    objServiceExecutor.SetServiceDataSource("asphdncs_ou_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "20");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl_ext0", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "42");
                    objServiceExecutor.SetServiceDataSource("hdn_lnk_position_edtl", FlowAttribute.flowOut, "add_source", "mladdsource_ext_ess_dtl", "21");
                    // asp_grml, the input segment for the second grid, has the same list as in
                    // rhu_asp_srhdn_fo.
                    objServiceExecutor.SetSegmentContext("asp_grml", "2", true, FlowAttribute.flowIn, false);
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "3");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "2");
                    objServiceExecutor.SetServiceDataSource("asp_edit_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "1");
                    objServiceExecutor.SetServiceDataSource("asp_emp_code_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "22");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "6");
                    objServiceExecutor.SetServiceDataSource("asp_followup_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "9");
                    objServiceExecutor.SetServiceDataSource("asp_guid_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "27");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "29");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "37");
                    objServiceExecutor.SetServiceDataSource("asp_pos_title_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "26");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "5");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "23");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "21");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "4");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "10");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "24");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "7");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "8");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "17");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "20");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "11");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl0", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "40");
                    objServiceExecutor.SetServiceDataSource("hdn_action_asp_sdtl", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "28");
                    // modeflag again ends the input grid segment.
                    objServiceExecutor.SetServiceDataSource("modeflag", FlowAttribute.flowIn, "add_source", "mlasp_grid_sec", "modeflag");
                    // Output segment for the second grid, matching the asp_grmlout list of the
                    // other branches. After it this branch has registered four segments, where
                    // every other branch registers three.
                    objServiceExecutor.SetSegmentContext("asp_grmlout", "2", true, FlowAttribute.flowOut, false);
                    objServiceExecutor.SetServiceDataSource("asp_candidate_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "3");
                    objServiceExecutor.SetServiceDataSource("asp_delete_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "2");
                    objServiceExecutor.SetServiceDataSource("asp_edit_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "1");
                    objServiceExecutor.SetServiceDataSource("asp_emp_code_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "22");
                    objServiceExecutor.SetServiceDataSource("asp_experience_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "6");
                    objServiceExecutor.SetServiceDataSource("asp_followup_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "9");
                    objServiceExecutor.SetServiceDataSource("asp_guid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "27");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_1_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "29");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_10_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "38");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_2_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "30");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_3_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "31");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_4_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "32");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_5_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "33");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_6_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "34");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_7_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "35");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_8_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "36");
                    objServiceExecutor.SetServiceDataSource("asp_hidden_9_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "37");
                    objServiceExecutor.SetServiceDataSource("asp_pos_title_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "26");
                    objServiceExecutor.SetServiceDataSource("asp_position_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "5");
                    objServiceExecutor.SetServiceDataSource("asp_prfchannel_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "23");
                    objServiceExecutor.SetServiceDataSource("asp_profile_id_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "21");
                    objServiceExecutor.SetServiceDataSource("asp_resume_class_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "25");
                    objServiceExecutor.SetServiceDataSource("asp_resume_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "4");
                    objServiceExecutor.SetServiceDataSource("asp_rfh_ou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "10");
                    objServiceExecutor.SetServiceDataSource("asp_source_basis_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "24");
                    objServiceExecutor.SetServiceDataSource("asp_source_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "7");
                    objServiceExecutor.SetServiceDataSource("asp_status_grid_dtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "8");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptcode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "18");
                    objServiceExecutor.SetServiceDataSource("asphdn_deptou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "17");
                    objServiceExecutor.SetServiceDataSource("asphdn_empinou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "16");
                    objServiceExecutor.SetServiceDataSource("asphdn_empname_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "14");
                    objServiceExecutor.SetServiceDataSource("asphdn_empngou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "15");
                    objServiceExecutor.SetServiceDataSource("asphdn_oucareerou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "20");
                    objServiceExecutor.SetServiceDataSource("asphdn_poscode_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "12");
                    objServiceExecutor.SetServiceDataSource("asphdn_posou_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "13");
                    objServiceExecutor.SetServiceDataSource("asphdn_resumeid_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "19");
                    objServiceExecutor.SetServiceDataSource("asphdn_rfhno_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "11");
                    objServiceExecutor.SetServiceDataSource("hdiasp_resume_grid_dtl0", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "40");
                    objServiceExecutor.SetServiceDataSource("hdn_action_asp_sdtl", FlowAttribute.flowOut, "add_source", "mlasp_grid_sec", "28");
                    // If none of the five names matched, what follows depends on iEDKEIExists.
                    // When it is true, the base overload receives null instead of the executor, so
                    // nothing configured here reaches it. When it is false, an Exception with the
                    // message Invalid Service is thrown and caught just below.
                    if(iEDKEIExists) return base.BeginExecuteService(cb, reqState, objServiceExecutor);
                    else return objServiceExecutor.BeginExecuteService(cb,reqState);
                }
                else if(iEDKEIExists) return base.BeginExecuteService(cb, reqState, null);
                else
                    throw new Exception("Invalid Service");
            }
            catch (Exception ex)
            {
                // This catch receives exceptions from anywhere in the try, including Invalid
                // Service. As at the start, the extension handler runs only when bActEx is true.
                if (bActEx)
                {
                    // ex is passed by ref, so the handler may replace it, and the recorded message
                    // and the rethrown exception below use whatever ex holds after this call. If
                    // the handler itself throws, that exception leaves the method without a
                    // message being recorded.
                    objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref ex);
                }
                // The message object receives a context string naming the service, the fixed code
                // ILBO0019, and the exception message. For example, for ServiceName rhu_asp_srfet
                // the context reads add_source : BeginExecuteService(sServiceName =
                // "rhu_asp_srfet"), and for an unmatched name the third argument is Invalid
                // Service.
                FillMessageObject("add_source : BeginExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", ex.Message);
                // The rethrow wraps ex in a new Exception with the same message and ex as
                // InnerException, so callers always see a plain Exception at the top. The original
                // type, such as InvalidCastException from the session cast, is only available
                // through InnerException.
                throw new Exception(ex.Message,ex);
            }
        }
    }
}
