/*
 * Builds the screen-info XML for one task of the add_source screen by filling the caller's
 * nodeScreenInfo in place. An extension object, gated by bActEx, gets hooks at the start, at the
 * end and on error. A context flag chooses the route. The inline route prepares the control-info
 * and layout elements, then updates the task state, then renders a task-specific set of controls
 * into the control-info element, and finally passes to the base class. Any other flag value goes
 * to ObsoleteGetTaskData instead. Any exception on either route is recorded through
 * FillMessageObject and rethrown as a new Exception that wraps the original.
 */
using System;
using System.Web;
using System.Xml;
using System.Xml.Xsl;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Plf.Itk.Ramco.Callout;

namespace hrmsrehub
{
    internal sealed partial class add_source : CILBO
    {

        #region Public Members

        /// <summary>
        /// Overrides the base entry point for task data. The caller's nodeScreenInfo is filled in
        /// place and nothing is returned. sTabName, sTaskName and nodeScreenInfo can be reassigned
        /// by the extension hooks, because they are passed to those hooks by ref, so later steps
        /// see the changed values.
        /// </summary>
        public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            string strPayload = string.Empty;
            XmlDocument oXMLDoc = new XmlDocument();
            // This try wraps both routes, so a failure inside ObsoleteGetTaskData is also caught
            // and reported by the handler below.
            try
            {
                // bActEx gates every use of objActEx in this method: the start, end and error
                // hooks all run only when it is true.
                if (bActEx)
                {
                    // This runs before the inline-tab check and the task-name switch. If the hook
                    // reassigns sTaskName, that changes which case renders. For example, changing
                    // "rhumareenasp_calk" to "rhumareenhdn_lnlk" would render five hidden controls
                    // instead of none.
                    objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                }
                // The "as string" cast turns a non-string context value into null, and an ordinal
                // compare of null with "1" is never 0. So only the exact string "1" takes the
                // inline route. A boxed integer 1, "0", " 1" or a missing value all take the else
                // route.
                if (string.CompareOrdinal((this.GetContextValue("ICT_INLINE_TAB") as string), "1") == 0)
                {
                    // A direct cast, so a session entry of another type throws
                    // InvalidCastException. A missing entry gives null, and the next line then
                    // throws a NullReferenceException. Either exception lands in the catch below
                    // and is rethrown wrapped.
                    ISessionManager objSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                    // This is called for its effect on the session manager. Its return value is
                    // not kept in this method.
                    objSession.GetContextObject();
                    // New elements must be created from the document that owns nodeScreenInfo, or
                    // AppendChild would reject them as coming from a different document.
                    XmlDocument doc = nodeScreenInfo.OwnerDocument;
                    XmlElement eleTaskInfo, eleInfoItems;
                    // eleTaskInfo is the element every RenderAsXML call in the switch writes into,
                    // so it has to be fetched before the switch runs.
                    eleTaskInfo = this.GetControlInfoElement(doc, nodeScreenInfo);
                    // Called for its effect on the screen-info tree. No value from it is used
                    // later in this method.
                    this.GetLayoutControlInfoElement(doc, nodeScreenInfo);

                    // The lookup uses an absolute path from the document root (trpi, then scri,
                    // then ii), while a new element is appended under nodeScreenInfo. This avoids
                    // adding a duplicate only when nodeScreenInfo is the trpi/scri element.
                    if (doc.SelectSingleNode("trpi/scri/ii") == null)
                    {
                        // Created from the owner document so it can be appended to nodeScreenInfo
                        // without an error.
                        eleInfoItems = doc.CreateElement("ii");
                        nodeScreenInfo.AppendChild(eleInfoItems);
                    }
                    else
                    {
                        // The existing element is reused, and the "as" cast yields null if the
                        // matched node is not an element.
                        eleInfoItems = doc.SelectSingleNode("trpi/scri/ii") as XmlElement;
                    }
                    // This updates the task-data state for screen "add_source" with the "USER"
                    // argument and the context items. It runs before any control is rendered.
                    // nodeScreenInfo goes in by ref and may be replaced, but eleTaskInfo and
                    // eleInfoItems were taken earlier and stay tied to the node as it was before
                    // this call.
                    ctrlState.UpdateTaskDataState("add_source", sTabName, sTaskName, "USER", ref nodeScreenInfo,
                       htContextItems);
                    // The match ignores case because every label is lowercase. For example,
                    // "RHUMAREENADD_NWLK" selects the first case. ToLower uses the current
                    // culture. A task name with no matching label renders nothing but still
                    // reaches the end hook and the base call. A null sTaskName throws here and
                    // goes to the catch.
                    switch (sTaskName.ToLower())
                    {
                        // This case renders the full set of 49 controls: 47 with
                        // RenderType.ClassName, then the two multiline controls with
                        // RenderType.Id. The cases "rhumareenasp_edlk", "rhumareenhdn_bctr" and
                        // "rhumareenhdn_lelk" repeat the same list in the same order, so a control
                        // added to one of them would have to be added to each of them to keep them
                        // equal.
                        case "rhumareenadd_nwlk":
                            this.m_condspadd_new_prof_butt.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_days_to_close.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mail_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mbl_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_name_psn_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_photo_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_position_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_profiles_followed.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_add_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_sub_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_required_date_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_rfh_reqster_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspno_required_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposn_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposted_date_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdncs_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptcode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empinou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empname.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empngou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_oucareerou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_poscode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_posou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_resumeid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_rfhno.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_unstrou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_employee_code.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_10.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_3.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_4.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_5.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_6.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_7.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_8.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_9.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_guid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_position_title.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_prfchannel.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_profile_id.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_resume_class.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_rfh_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_source_basis.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            // The two multiline controls are the only ones in the full list
                            // rendered by Id instead of by class name.
                            this.m_conmladdsource_ext_ess_dtl.RenderAsXML(RenderType.Id, eleTaskInfo);
                            this.m_conmlasp_grid_sec.RenderAsXML(RenderType.Id, eleTaskInfo);
                            break;

                        // This task renders no control, but the state update above and the end
                        // hook and base call below still run for it.
                        case "rhumareenasp_calk":
                            break;

                        // Like the previous case, this renders nothing. It exists only so the
                        // shared steps around the switch run for this task name.
                        case "rhumareenasp_cnlk":
                            break;

                        // Same 49 controls, in the same order and with the same render types, as
                        // "rhumareenadd_nwlk".
                        case "rhumareenasp_edlk":
                            this.m_condspadd_new_prof_butt.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_days_to_close.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mail_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mbl_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_name_psn_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_photo_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_position_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_profiles_followed.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_add_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_sub_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_required_date_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_rfh_reqster_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspno_required_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposn_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposted_date_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdncs_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptcode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empinou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empname.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empngou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_oucareerou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_poscode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_posou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_resumeid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_rfhno.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_unstrou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_employee_code.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_10.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_3.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_4.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_5.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_6.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_7.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_8.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_9.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_guid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_position_title.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_prfchannel.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_profile_id.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_resume_class.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_rfh_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_source_basis.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conmladdsource_ext_ess_dtl.RenderAsXML(RenderType.Id, eleTaskInfo);
                            this.m_conmlasp_grid_sec.RenderAsXML(RenderType.Id, eleTaskInfo);
                            break;

                        // Same 49 controls, in the same order and with the same render types, as
                        // "rhumareenadd_nwlk".
                        case "rhumareenhdn_bctr":
                            this.m_condspadd_new_prof_butt.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_days_to_close.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mail_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mbl_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_name_psn_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_photo_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_position_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_profiles_followed.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_add_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_sub_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_required_date_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_rfh_reqster_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspno_required_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposn_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposted_date_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdncs_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptcode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empinou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empname.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empngou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_oucareerou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_poscode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_posou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_resumeid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_rfhno.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_unstrou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_employee_code.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_10.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_3.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_4.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_5.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_6.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_7.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_8.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_9.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_guid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_position_title.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_prfchannel.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_profile_id.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_resume_class.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_rfh_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_source_basis.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conmladdsource_ext_ess_dtl.RenderAsXML(RenderType.Id, eleTaskInfo);
                            this.m_conmlasp_grid_sec.RenderAsXML(RenderType.Id, eleTaskInfo);
                            break;

                        // This renders only the first multiline control, and by class name, while
                        // "rhumareenhdn_ldlk" renders the same control by Id. The two cases differ
                        // only in that render type.
                        case "rhumareenhdn_l_lk":
                            this.m_conmladdsource_ext_ess_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            break;

                        // This renders only the first multiline control, by Id. That matches the
                        // render type the full-list cases use for it.
                        case "rhumareenhdn_ldlk":
                            this.m_conmladdsource_ext_ess_dtl.RenderAsXML(RenderType.Id, eleTaskInfo);
                            break;

                        // This renders only the grid multiline control, by Id. "rhumareenhdn_lklk"
                        // renders the same control by class name.
                        case "rhumareenhdn_folk":
                            this.m_conmlasp_grid_sec.RenderAsXML(RenderType.Id, eleTaskInfo);
                            break;

                        // Same 49 controls, in the same order and with the same render types, as
                        // "rhumareenadd_nwlk".
                        case "rhumareenhdn_lelk":
                            this.m_condspadd_new_prof_butt.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_days_to_close.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mail_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_mbl_no_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_name_psn_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_photo_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_position_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_profiles_followed.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_add_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_prof_sub_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_required_date_hdr.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspasp_rfh_reqster_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspno_required_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposn_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspposted_date_dtl.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_condspvertical_line2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdncs_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptcode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_deptou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empinou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empname.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empngou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_oucareerou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_poscode.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_posou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_resumeid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_rfhno.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_unstrou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_employee_code.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_1.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_10.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_2.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_3.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_4.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_5.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_6.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_7.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_8.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_9.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_hidden_guid.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_position_title.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_prfchannel.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_profile_id.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_resume_class.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_rfh_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_source_basis.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conmladdsource_ext_ess_dtl.RenderAsXML(RenderType.Id, eleTaskInfo);
                            this.m_conmlasp_grid_sec.RenderAsXML(RenderType.Id, eleTaskInfo);
                            break;

                        // This renders only the grid multiline control, by class name, unlike the
                        // Id rendering it gets in "rhumareenhdn_folk" and in the full-list cases.
                        case "rhumareenhdn_lklk":
                            this.m_conmlasp_grid_sec.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            break;

                        // This renders five of the hidden controls, by class name. No display or
                        // multiline control is rendered for this task.
                        case "rhumareenhdn_lnlk":
                            this.m_conhdnasphdncs_ou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empinou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_empngou.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasphdn_rfhno.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            this.m_conhdnasp_employee_code.RenderAsXML(RenderType.ClassName, eleTaskInfo);
                            break;
                    }
                    // The end hook runs after all rendering, so it sees the filled eleTaskInfo.
                    // Because it gets the arguments by ref, anything it reassigns is what the base
                    // call receives next.
                    if (bActEx)
                    {
                        objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                    }
                    // The base call comes last on the inline route, after the state update, the
                    // rendering and the end hook. It receives the possibly reassigned tab name,
                    // task name and node.
                    base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                }
                else
                {
                    // All other values of the inline-tab flag take this route. It skips the "ii"
                    // element and the rendering, but runs its own session lookup and both hooks.
                    ObsoleteGetTaskData(sTabName, sTaskName, nodeScreenInfo);
                }
            }
            catch (Exception exp)
            {
                // The error hook gets the exception by ref, so it can replace exp. The message
                // recorded next and the exception rethrown below are then built from the
                // replacement.
                if (bActEx)
                {
                    objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exp);
                }
                // The recorded text names the screen, both arguments and the full OuterXml of
                // nodeScreenInfo, so this call depends on nodeScreenInfo being non-null.
                // "ILBO0017" is passed as the message code, along with the exception's message.
                FillMessageObject("add_source : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                // Wrapping keeps the original exception as InnerException with its stack trace.
                // The outer exception carries the same message but starts a new stack at this
                // method.
                throw new Exception(exp.Message, exp);
            }
        }

        #endregion 
    }
}
