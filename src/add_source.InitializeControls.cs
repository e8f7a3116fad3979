/*
 * Registers each control of the add_source form with the page and can wipe and re-register them,
 * with optional callout hooks around each step. InitializeControls gives each control field a
 * string identity and a control type through SetIdentity. It then adds the same string to
 * _mainpage, so the field and its page entry are tied only by that repeated literal. ResetControls
 * clears the same fields in the same order, resets layout and tab controls, lets the base class
 * reset, and ends by calling InitializeControls again. Both methods share bActEx, objActEx and
 * htContextItems with the rest of the partial class, and both record a failure through
 * FillMessageObject before rethrowing.
 */
using System;
using System.Web;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;

namespace hrmsrehub
{
    sealed partial class add_source : CILBO
    {
        #region  Initialize Controls

        /// <summary>
        /// This method is used to initialize all the controls of add_source LBO.
        /// This also links control to HTMLGenerator.
        ///</summary>

        private void InitializeControls()
        {
            // One try covers the callout hooks, every registration pair and the base call, so a
            // failure at any of them ends in the single catch below. Controls registered before
            // the failing pair stay registered, because nothing in the catch undoes them.
            try
            {
                #region  Callout InitializeControls 

                // The start hook runs only when bActEx is set, and before any control is touched,
                // so a callout sees the page before registration. htContextItems is passed by ref,
                // so the hook may replace the table that the end and error hooks later receive.
                if (bActEx)
                    objActEx.InitializeControls_Start(ref htContextItems);

                #endregion

                #region controlname

                // Each control takes two calls in a fixed pair. SetIdentity binds the field to its
                // string name and control type, and AddControl registers that same string with
                // _mainpage. The string must match in both calls; renaming it in only one leaves
                // the field and the page entry pointing at different names. The seventeen names
                // starting with dsp, ending with dspvertical_line2, are all given ControlType.Rca.
                m_condspadd_new_prof_butt.SetIdentity("dspadd_new_prof_butt", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspadd_new_prof_butt");

                m_condspasp_days_to_close.SetIdentity("dspasp_days_to_close", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_days_to_close");

                m_condspasp_mail_no_hdr.SetIdentity("dspasp_mail_no_hdr", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_mail_no_hdr");

                m_condspasp_mbl_no_hdr.SetIdentity("dspasp_mbl_no_hdr", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_mbl_no_hdr");

                m_condspasp_name_psn_hdr.SetIdentity("dspasp_name_psn_hdr", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_name_psn_hdr");

                m_condspasp_photo_hdr.SetIdentity("dspasp_photo_hdr", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_photo_hdr");

                m_condspasp_position_dtl.SetIdentity("dspasp_position_dtl", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_position_dtl");

                m_condspasp_prof_add_hdr.SetIdentity("dspasp_prof_add_hdr", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_prof_add_hdr");

                m_condspasp_prof_sub_dtl.SetIdentity("dspasp_prof_sub_dtl", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_prof_sub_dtl");

                m_condspasp_profiles_followed.SetIdentity("dspasp_profiles_followed", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_profiles_followed");

                m_condspasp_required_date_hdr.SetIdentity("dspasp_required_date_hdr", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_required_date_hdr");

                m_condspasp_rfh_reqster_dtl.SetIdentity("dspasp_rfh_reqster_dtl", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspasp_rfh_reqster_dtl");

                // dspno_required_dtl and dspposn_dtl break the run of dspasp_ names yet still take
                // Rca. The type comes from the literal argument on each line, not from any rule
                // tied to the prefix, so a new control needs its type written out explicitly.
                m_condspno_required_dtl.SetIdentity("dspno_required_dtl", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspno_required_dtl");

                m_condspposn_dtl.SetIdentity("dspposn_dtl", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspposn_dtl");

                m_condspposted_date_dtl.SetIdentity("dspposted_date_dtl", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspposted_date_dtl");

                m_condspvertical_line1.SetIdentity("dspvertical_line1", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspvertical_line1");

                m_condspvertical_line2.SetIdentity("dspvertical_line2", Ramco.VW.RT.Web.Controls.ControlType.Rca);
                _mainpage.AddControl("dspvertical_line2");

                // The eighty-three names beginning with hdn, from hdnasp_employee_code to
                // hdntxttimestamp, are all registered as ControlType.TextBox. Adding one needs a
                // field, a SetIdentity/AddControl pair here, and a matching ClearAll line in
                // ResetControls; without that line a reset would leave its value in place.
                m_conhdnasp_employee_code.SetIdentity("hdnasp_employee_code", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_employee_code");

                m_conhdnasp_hidden_1.SetIdentity("hdnasp_hidden_1", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_1");

                // The list follows plain string order, which places hdnasp_hidden_10 between
                // hidden_1 and hidden_2. AddControl receives the names in exactly this sequence,
                // and ResetControls clears them in the same sequence.
                m_conhdnasp_hidden_10.SetIdentity("hdnasp_hidden_10", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_10");

                m_conhdnasp_hidden_2.SetIdentity("hdnasp_hidden_2", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_2");

                m_conhdnasp_hidden_3.SetIdentity("hdnasp_hidden_3", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_3");

                m_conhdnasp_hidden_4.SetIdentity("hdnasp_hidden_4", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_4");

                m_conhdnasp_hidden_5.SetIdentity("hdnasp_hidden_5", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_5");

                m_conhdnasp_hidden_6.SetIdentity("hdnasp_hidden_6", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_6");

                m_conhdnasp_hidden_7.SetIdentity("hdnasp_hidden_7", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_7");

                m_conhdnasp_hidden_8.SetIdentity("hdnasp_hidden_8", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_8");

                m_conhdnasp_hidden_9.SetIdentity("hdnasp_hidden_9", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_9");

                m_conhdnasp_hidden_guid.SetIdentity("hdnasp_hidden_guid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_hidden_guid");

                m_conhdnasp_position_title.SetIdentity("hdnasp_position_title", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_position_title");

                m_conhdnasp_prfchannel.SetIdentity("hdnasp_prfchannel", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_prfchannel");

                m_conhdnasp_profile_id.SetIdentity("hdnasp_profile_id", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_profile_id");

                m_conhdnasp_resume_class.SetIdentity("hdnasp_resume_class", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_resume_class");

                m_conhdnasp_rfh_ou.SetIdentity("hdnasp_rfh_ou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_rfh_ou");

                m_conhdnasp_source_basis.SetIdentity("hdnasp_source_basis", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasp_source_basis");

                m_conhdnasphdn_deptcode.SetIdentity("hdnasphdn_deptcode", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_deptcode");

                m_conhdnasphdn_deptou.SetIdentity("hdnasphdn_deptou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_deptou");

                m_conhdnasphdn_empinou.SetIdentity("hdnasphdn_empinou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_empinou");

                m_conhdnasphdn_empname.SetIdentity("hdnasphdn_empname", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_empname");

                m_conhdnasphdn_empngou.SetIdentity("hdnasphdn_empngou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_empngou");

                m_conhdnasphdn_oucareerou.SetIdentity("hdnasphdn_oucareerou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_oucareerou");

                m_conhdnasphdn_poscode.SetIdentity("hdnasphdn_poscode", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_poscode");

                m_conhdnasphdn_posou.SetIdentity("hdnasphdn_posou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_posou");

                m_conhdnasphdn_resumeid.SetIdentity("hdnasphdn_resumeid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_resumeid");

                m_conhdnasphdn_rfhno.SetIdentity("hdnasphdn_rfhno", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_rfhno");

                m_conhdnasphdn_unstrou.SetIdentity("hdnasphdn_unstrou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdn_unstrou");

                m_conhdnasphdncs_ou.SetIdentity("hdnasphdncs_ou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnasphdncs_ou");

                m_conhdnctxt_language.SetIdentity("hdnctxt_language", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnctxt_language");

                m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnctxt_ouinstance");

                m_conhdnctxt_role.SetIdentity("hdnctxt_role", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnctxt_role");

                m_conhdnctxt_service.SetIdentity("hdnctxt_service", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnctxt_service");

                m_conhdnctxt_user.SetIdentity("hdnctxt_user", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnctxt_user");

                m_conhdnguid.SetIdentity("hdnguid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnguid");

                m_conhdnhdn_guid.SetIdentity("hdnhdn_guid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdn_guid");

                m_conhdnhdnbu.SetIdentity("hdnhdnbu", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnbu");

                m_conhdnhdncc.SetIdentity("hdnhdncc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdncc");

                m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdncsouinstance");

                m_conhdnhdncustomer.SetIdentity("hdnhdncustomer", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdncustomer");

                m_conhdnhdnguid.SetIdentity("hdnhdnguid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnguid");

                m_conhdnhdnhguidrfsc.SetIdentity("hdnhdnhguidrfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhguidrfsc");

                m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhiddencontrol1");

                m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhiddencontrol2");

                m_conhdnhdnhractivityrfsc.SetIdentity("hdnhdnhractivityrfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhractivityrfsc");

                m_conhdnhdnhrinfoouidrfsc.SetIdentity("hdnhdnhrinfoouidrfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhrinfoouidrfsc");

                m_conhdnhdnhrouidrfsc.SetIdentity("hdnhdnhrouidrfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhrouidrfsc");

                m_conhdnhdnhtext1rfsc.SetIdentity("hdnhdnhtext1rfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhtext1rfsc");

                m_conhdnhdnhtext2rfsc.SetIdentity("hdnhdnhtext2rfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnhtext2rfsc");

                m_conhdnhdnkeyfieldml1rfsc.SetIdentity("hdnhdnkeyfieldml1rfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnkeyfieldml1rfsc");

                m_conhdnhdnkeyfieldml2rfsc.SetIdentity("hdnhdnkeyfieldml2rfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnkeyfieldml2rfsc");

                m_conhdnhdnkeyfieldml3rfsc.SetIdentity("hdnhdnkeyfieldml3rfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnkeyfieldml3rfsc");

                m_conhdnhdnkeyfieldml4rfsc.SetIdentity("hdnhdnkeyfieldml4rfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnkeyfieldml4rfsc");

                m_conhdnhdnlo.SetIdentity("hdnhdnlo", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnlo");

                m_conhdnhdnml1timestamprfsc.SetIdentity("hdnhdnml1timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnml1timestamprfsc");

                m_conhdnhdnml2timestamprfsc.SetIdentity("hdnhdnml2timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnml2timestamprfsc");

                m_conhdnhdnml3timestamprfsc.SetIdentity("hdnhdnml3timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnml3timestamprfsc");

                m_conhdnhdnml4timestamprfsc.SetIdentity("hdnhdnml4timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnml4timestamprfsc");

                m_conhdnhdnou.SetIdentity("hdnhdnou", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnou");

                m_conhdnhdnouinstancerfsc.SetIdentity("hdnhdnouinstancerfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnouinstancerfsc");

                m_conhdnhdnouinstancetxtrfsc.SetIdentity("hdnhdnouinstancetxtrfsc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnouinstancetxtrfsc");

                m_conhdnhdnproject.SetIdentity("hdnhdnproject", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnproject");

                m_conhdnhdnrecloc.SetIdentity("hdnhdnrecloc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnrecloc");

                m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnrt_stcontrol");

                m_conhdnhdnsrcloc.SetIdentity("hdnhdnsrcloc", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdnsrcloc");

                m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhdntimestamp");

                m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhiddencontrol1");

                m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhiddencontrol2");

                m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhiddencontrol3");

                m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhiddencontrol4");

                m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhiddencontrol5");

                m_conhdnhrempinfoouid.SetIdentity("hdnhrempinfoouid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhrempinfoouid");

                m_conhdnhrhdnouid.SetIdentity("hdnhrhdnouid", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhrhdnouid");

                m_conhdnhrhdntext1.SetIdentity("hdnhrhdntext1", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhrhdntext1");

                m_conhdnhrhdntext2.SetIdentity("hdnhrhdntext2", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhrhdntext2");

                m_conhdnhrtimestamp.SetIdentity("hdnhrtimestamp", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnhrtimestamp");

                m_conhdnoucodehide.SetIdentity("hdnoucodehide", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnoucodehide");

                m_conhdnprj_hdn_ctrl.SetIdentity("hdnprj_hdn_ctrl", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnprj_hdn_ctrl");

                m_conhdnsrccompcode.SetIdentity("hdnsrccompcode", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdnsrccompcode");

                m_conhdntxtdtformat.SetIdentity("hdntxtdtformat", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdntxtdtformat");

                m_conhdntxtdtformatinthide.SetIdentity("hdntxtdtformatinthide", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdntxtdtformatinthide");

                m_conhdntxttimestamp.SetIdentity("hdntxttimestamp", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("hdntxttimestamp");

                // Only the two ml names get ControlType.McToolbar. They are the last pair
                // registered, so a failure in any earlier pair leaves both unregistered when the
                // catch runs.
                m_conmladdsource_ext_ess_dtl.SetIdentity("mladdsource_ext_ess_dtl", Ramco.VW.RT.Web.Controls.ControlType.McToolbar);
                _mainpage.AddControl("mladdsource_ext_ess_dtl");

                m_conmlasp_grid_sec.SetIdentity("mlasp_grid_sec", Ramco.VW.RT.Web.Controls.ControlType.McToolbar);
                _mainpage.AddControl("mlasp_grid_sec");

                #endregion

                // The base class registers its own controls only when base.iEDKEIExists is true,
                // and only after every control of this form has been added. When the flag is
                // false, base.InitializeControls is not called at all.
                if (base.iEDKEIExists)
                    base.InitializeControls();

                #region  Callout InitializeControls 

                // The end hook runs only after the whole control list and the base step succeed;
                // an exception anywhere above skips it and goes to the error hook instead. If this
                // end hook itself throws, the catch still runs, so the error hook also fires for
                // the same call.
                if (bActEx)
                    objActEx.InitializeControls_End(ref htContextItems);

                #endregion

            }
            catch (Exception exc)
            {

                #region  Callout InitializeControls 

                // exc is passed by ref, so the hook may substitute another exception. The message
                // record and the rethrow below then use whatever exc holds after the hook returns,
                // not necessarily the exception first caught.
                if (bActEx)
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref exc);

                #endregion

                // The failure is recorded under the fixed context string and code ILBO0001. Only
                // exc.Message is passed, so the original stack and type survive only through the
                // inner exception thrown next.
                FillMessageObject("add_source : InitializeControls()", "ILBO0001", exc.Message);
                // A new plain Exception carries the same message, with exc as its InnerException,
                // so callers see the Exception type whatever was originally thrown. Code that
                // reacts to a specific exception type must walk InnerException to find it.
                throw new Exception(exc.Message, exc);
            }
        }

        #endregion

        #region  Reset Controls

        /// <summary>
        /// This method is used to Reset all the controls of the LBO.  
        /// </summary>

        public override void ResetControls()
        {
            // As in InitializeControls, one try covers the hooks, the clearing, the base reset and
            // the re-registration. A failure at any point, including inside the nested
            // InitializeControls call, ends in the catch below.
            try
            {
                #region  Callout Reset Controls 

                // The reset start hook fires before any field is cleared, so a callout still sees
                // the old control values here. htContextItems goes by ref, as with the other
                // hooks.
                if (bActEx)
                    objActEx.ResetControls_Start(ref htContextItems);

                #endregion

                // Each field registered in InitializeControls is cleared here with one ClearAll
                // each, in the same order as registration: 102 calls for 102 fields. A field left
                // off this list would keep its state across a reset, while InitializeControls
                // would still re-register it.
                m_condspadd_new_prof_butt.ClearAll();
                m_condspasp_days_to_close.ClearAll();
                m_condspasp_mail_no_hdr.ClearAll();
                m_condspasp_mbl_no_hdr.ClearAll();
                m_condspasp_name_psn_hdr.ClearAll();
                m_condspasp_photo_hdr.ClearAll();
                m_condspasp_position_dtl.ClearAll();
                m_condspasp_prof_add_hdr.ClearAll();
                m_condspasp_prof_sub_dtl.ClearAll();
                m_condspasp_profiles_followed.ClearAll();
                m_condspasp_required_date_hdr.ClearAll();
                m_condspasp_rfh_reqster_dtl.ClearAll();
                m_condspno_required_dtl.ClearAll();
                m_condspposn_dtl.ClearAll();
                m_condspposted_date_dtl.ClearAll();
                m_condspvertical_line1.ClearAll();
                m_condspvertical_line2.ClearAll();
                m_conhdnasp_employee_code.ClearAll();
                m_conhdnasp_hidden_1.ClearAll();
                m_conhdnasp_hidden_10.ClearAll();
                m_conhdnasp_hidden_2.ClearAll();
                m_conhdnasp_hidden_3.ClearAll();
                m_conhdnasp_hidden_4.ClearAll();
                m_conhdnasp_hidden_5.ClearAll();
                m_conhdnasp_hidden_6.ClearAll();
                m_conhdnasp_hidden_7.ClearAll();
                m_conhdnasp_hidden_8.ClearAll();
                m_conhdnasp_hidden_9.ClearAll();
                m_conhdnasp_hidden_guid.ClearAll();
                m_conhdnasp_position_title.ClearAll();
                m_conhdnasp_prfchannel.ClearAll();
                m_conhdnasp_profile_id.ClearAll();
                m_conhdnasp_resume_class.ClearAll();
                m_conhdnasp_rfh_ou.ClearAll();
                m_conhdnasp_source_basis.ClearAll();
                m_conhdnasphdn_deptcode.ClearAll();
                m_conhdnasphdn_deptou.ClearAll();
                m_conhdnasphdn_empinou.ClearAll();
                m_conhdnasphdn_empname.ClearAll();
                m_conhdnasphdn_empngou.ClearAll();
                m_conhdnasphdn_oucareerou.ClearAll();
                m_conhdnasphdn_poscode.ClearAll();
                m_conhdnasphdn_posou.ClearAll();
                m_conhdnasphdn_resumeid.ClearAll();
                m_conhdnasphdn_rfhno.ClearAll();
                m_conhdnasphdn_unstrou.ClearAll();
                m_conhdnasphdncs_ou.ClearAll();
                m_conhdnctxt_language.ClearAll();
                m_conhdnctxt_ouinstance.ClearAll();
                m_conhdnctxt_role.ClearAll();
                m_conhdnctxt_service.ClearAll();
                m_conhdnctxt_user.ClearAll();
                m_conhdnguid.ClearAll();
                m_conhdnhdn_guid.ClearAll();
                m_conhdnhdnbu.ClearAll();
                m_conhdnhdncc.ClearAll();
                m_conhdnhdncsouinstance.ClearAll();
                m_conhdnhdncustomer.ClearAll();
                m_conhdnhdnguid.ClearAll();
                m_conhdnhdnhguidrfsc.ClearAll();
                m_conhdnhdnhiddencontrol1.ClearAll();
                m_conhdnhdnhiddencontrol2.ClearAll();
                m_conhdnhdnhractivityrfsc.ClearAll();
                m_conhdnhdnhrinfoouidrfsc.ClearAll();
                m_conhdnhdnhrouidrfsc.ClearAll();
                m_conhdnhdnhtext1rfsc.ClearAll();
                m_conhdnhdnhtext2rfsc.ClearAll();
                m_conhdnhdnkeyfieldml1rfsc.ClearAll();
                m_conhdnhdnkeyfieldml2rfsc.ClearAll();
                m_conhdnhdnkeyfieldml3rfsc.ClearAll();
                m_conhdnhdnkeyfieldml4rfsc.ClearAll();
                m_conhdnhdnlo.ClearAll();
                m_conhdnhdnml1timestamprfsc.ClearAll();
                m_conhdnhdnml2timestamprfsc.ClearAll();
                m_conhdnhdnml3timestamprfsc.ClearAll();
                m_conhdnhdnml4timestamprfsc.ClearAll();
                m_conhdnhdnou.ClearAll();
                m_conhdnhdnouinstancerfsc.ClearAll();
                m_conhdnhdnouinstancetxtrfsc.ClearAll();
                m_conhdnhdnproject.ClearAll();
                m_conhdnhdnrecloc.ClearAll();
                m_conhdnhdnrt_stcontrol.ClearAll();
                m_conhdnhdnsrcloc.ClearAll();
                m_conhdnhdntimestamp.ClearAll();
                m_conhdnhiddencontrol1.ClearAll();
                m_conhdnhiddencontrol2.ClearAll();
                m_conhdnhiddencontrol3.ClearAll();
                m_conhdnhiddencontrol4.ClearAll();
                m_conhdnhiddencontrol5.ClearAll();
                m_conhdnhrempinfoouid.ClearAll();
                m_conhdnhrhdnouid.ClearAll();
                m_conhdnhrhdntext1.ClearAll();
                m_conhdnhrhdntext2.ClearAll();
                m_conhdnhrtimestamp.ClearAll();
                m_conhdnoucodehide.ClearAll();
                m_conhdnprj_hdn_ctrl.ClearAll();
                m_conhdnsrccompcode.ClearAll();
                m_conhdntxtdtformat.ClearAll();
                m_conhdntxtdtformatinthide.ClearAll();
                m_conhdntxttimestamp.ClearAll();
                // The two McToolbar controls are cleared last, matching their place at the end of
                // the registration list.
                m_conmladdsource_ext_ess_dtl.ClearAll();
                m_conmlasp_grid_sec.ClearAll();

                // The layout and tab reset calls come after every field is cleared and before the
                // base reset. Moving them after InitializeControls would run them on controls that
                // have just been re-registered.
                ResetLayoutControls();
                ResetTabControls();

                // base.iEDKEIExists gates the base step here as well. When the flag is true, the
                // base class is reset now and then initialized again through the
                // InitializeControls call below, so the base sees reset, then initialize, in that
                // order.
                if (base.iEDKEIExists)
                    base.ResetControls();

                // Re-registration closes the reset: every SetIdentity and AddControl pair runs
                // again on the cleared fields. This nested call fires its own hooks, so with
                // bActEx set a callout sees ResetControls_Start, then InitializeControls_Start and
                // _End, then ResetControls_End. If the nested call fails, its catch records
                // ILBO0001 and throws a wrapper. The catch here wraps that again under ILBO0002,
                // leaving two levels of InnerException above the original error.
                InitializeControls();

                #region  Callout Reset Controls 

                // The end hook is reached only when clearing, the base reset and the nested
                // re-registration have all succeeded. A failure in any of them skips it and goes
                // straight to the reset error hook.
                if (bActEx)
                    objActEx.ResetControls_End(ref htContextItems);

                #endregion

            }
            catch (Exception exc)
            {

                #region  Callout Reset Controls 

                // When the failure came from the nested InitializeControls, exc here is that
                // method's wrapper, not the original exception. Its error hook has already run
                // once, so a callout receives two error calls for one failure,
                // InitializeControls_ErrHdlr first.
                if (bActEx)
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref exc);

                #endregion

                // For a nested failure with message "X" and no substitution by the hooks, the
                // wrapper copies "X". FillMessageObject is then called twice: first with ILBO0001
                // and "X", then here with ILBO0002 and the same "X".
                FillMessageObject("add_source : ResetControls()", "ILBO0002", exc.Message);
                // The rethrow adds one more wrapper. A caller catching a failure that started in
                // InitializeControls finds the original at InnerException.InnerException, while a
                // failure in the clearing steps sits one level down.
                throw new Exception(exc.Message, exc);
            }
        }

        #endregion

    }
}
