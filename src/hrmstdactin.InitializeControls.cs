/*
 * Binds each control field of the hrmstdactin page to a string identity and a ControlType,
 * registers that same string with _mainpage, and gives the position grid two on/off context
 * values. InitializeControls does this inside a try block framed by the optional objActEx hooks,
 * then hands on to the base class only when iEDKEIExists is set. ResetControls clears the same
 * control fields in the same order, resets layout and tab controls, and optionally resets the
 * base. It then calls InitializeControls again, so identities, registrations and grid context
 * values are rebuilt. Both methods share htContextItems with the extension hooks and turn any
 * failure into a message entry plus a wrapped rethrow.
 */
using System;
using System.Resources;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web;


using Plf.Itk.Ramco.Callout ;
using Plf.Ramco.WebCallout.Interface ;

namespace hrmsrehub
{
    internal sealed partial class hrmstdactin  : CILBO
    {
        /// <summary>
        /// Initializes all user interface controls defined in the page with identity. Also registers all defined controls to the page instance.
        /// </summary>
        private void InitializeControls()
        {
            // Every objActEx call in this method is guarded by bActEx, so with the flag off no
            // hook runs at all. htContextItems is passed by ref, which lets a hook replace the
            // whole context table rather than only edit its entries.
            try
            {   
                /* (Optional) Customization-Extension for InitializeControls() - Begin */
                if (bActEx)
                    objActEx.InitializeControls_Start(ref htContextItems);
                /* (Optional) Customization-Extension for InitializeControls() - End */
                

        m_concmbhrrhub_date_comb.SetIdentity("cmbhrrhub_date_comb", ControlType.ComboBox);
        // Each control follows the same two-step pattern: SetIdentity on the field fixes its name
        // and ControlType, then AddControl registers that exact name with _mainpage. When renaming
        // a control, both strings and the matching ClearAll line in ResetControls have to change
        // together.
        _mainpage.AddControl("cmbhrrhub_date_comb");
        
        // Registrations run in ordinal alphabetical order of control name, not grouped by type, so
        // a new control fits by its name. The three cmb controls here are the only ComboBox
        // registrations in the method.
        m_concmbhrrhub_hrngunit_comb.SetIdentity("cmbhrrhub_hrngunit_comb", ControlType.ComboBox);
        _mainpage.AddControl("cmbhrrhub_hrngunit_comb");
        
        m_concmbhrrhub_moreact.SetIdentity("cmbhrrhub_moreact", ControlType.ComboBox);
        _mainpage.AddControl("cmbhrrhub_moreact");
        
        // The ControlType comes from the second argument, not from the name prefix. Most dsp
        // controls, such as this one, are registered as Link, but dsphiddtodo_empinou below is a
        // HiddenControl.
        m_condspcanrfh_viewbut.SetIdentity("dspcanrfh_viewbut", ControlType.Link);
        _mainpage.AddControl("dspcanrfh_viewbut");
        
        m_condspeval_title.SetIdentity("dspeval_title", ControlType.Link);
        _mainpage.AddControl("dspeval_title");
        
        // Unlike its dsp neighbours, this control is registered as a HiddenControl, so check the
        // type argument rather than the prefix before changing how it is handled.
        m_condsphiddtodo_empinou.SetIdentity("dsphiddtodo_empinou", ControlType.HiddenControl);
        _mainpage.AddControl("dsphiddtodo_empinou");
        
        m_condsphrhub_go.SetIdentity("dsphrhub_go", ControlType.Link);
        _mainpage.AddControl("dsphrhub_go");
        
        m_condsphrrhub_filler2.SetIdentity("dsphrrhub_filler2", ControlType.Link);
        _mainpage.AddControl("dsphrrhub_filler2");
        
        m_condsphrrhub_hiringunt_lbl.SetIdentity("dsphrrhub_hiringunt_lbl", ControlType.Link);
        _mainpage.AddControl("dsphrrhub_hiringunt_lbl");
        
        m_condsphrrhub_moreactlbl.SetIdentity("dsphrrhub_moreactlbl", ControlType.Link);
        _mainpage.AddControl("dsphrrhub_moreactlbl");
        
        m_condsphrrhub_sortby_lbl.SetIdentity("dsphrrhub_sortby_lbl", ControlType.Link);
        _mainpage.AddControl("dsphrrhub_sortby_lbl");
        
        m_condsphrrhub_stage.SetIdentity("dsphrrhub_stage", ControlType.Link);
        _mainpage.AddControl("dsphrrhub_stage");
        
        m_condsppost_title.SetIdentity("dsppost_title", ControlType.Link);
        _mainpage.AddControl("dsppost_title");
        
        m_condsptodo_preeva_heading.SetIdentity("dsptodo_preeva_heading", ControlType.Link);
        _mainpage.AddControl("dsptodo_preeva_heading");
        
        // Despite its hdn prefix, hdn_fupaml_lnk is registered as a Link. Every other hdn-prefixed
        // control in this method is a HiddenControl.
        m_conhdn_fupaml_lnk.SetIdentity("hdn_fupaml_lnk", ControlType.Link);
        _mainpage.AddControl("hdn_fupaml_lnk");
        
        // The five hdnctxt fields (language, ouinstance, role, service, user) are registered one
        // after another. Like every HiddenControl here, they receive an identity and a page
        // registration only; this method sets no value on them.
        m_conhdnctxt_language.SetIdentity("hdnctxt_language", ControlType.HiddenControl);
        _mainpage.AddControl("hdnctxt_language");
        
        m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance", ControlType.HiddenControl);
        _mainpage.AddControl("hdnctxt_ouinstance");
        
        m_conhdnctxt_role.SetIdentity("hdnctxt_role", ControlType.HiddenControl);
        _mainpage.AddControl("hdnctxt_role");
        
        m_conhdnctxt_service.SetIdentity("hdnctxt_service", ControlType.HiddenControl);
        _mainpage.AddControl("hdnctxt_service");
        
        m_conhdnctxt_user.SetIdentity("hdnctxt_user", ControlType.HiddenControl);
        _mainpage.AddControl("hdnctxt_user");
        
        // hdnguid, hdnhdn_guid and hdnhdnguid are three distinct identities. Names that differ
        // only by an underscore or a repeated prefix are separate controls, each with its own
        // field, registration and ClearAll call.
        m_conhdnguid.SetIdentity("hdnguid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnguid");
        
        m_conhdnhdn_guid.SetIdentity("hdnhdn_guid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdn_guid");
        
        m_conhdnhdnbu.SetIdentity("hdnhdnbu", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnbu");
        
        m_conhdnhdncc.SetIdentity("hdnhdncc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdncc");
        
        m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdncsouinstance");
        
        m_conhdnhdncustomer.SetIdentity("hdnhdncustomer", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdncustomer");
        
        m_conhdnhdnguid.SetIdentity("hdnhdnguid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnguid");
        
        m_conhdnhdnhguidrfsc.SetIdentity("hdnhdnhguidrfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhguidrfsc");
        
        m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhiddencontrol1");
        
        m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhiddencontrol2");
        
        m_conhdnhdnhractivityrfsc.SetIdentity("hdnhdnhractivityrfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhractivityrfsc");
        
        m_conhdnhdnhrinfoouidrfsc.SetIdentity("hdnhdnhrinfoouidrfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhrinfoouidrfsc");
        
        m_conhdnhdnhrouidrfsc.SetIdentity("hdnhdnhrouidrfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhrouidrfsc");
        
        m_conhdnhdnhtext1rfsc.SetIdentity("hdnhdnhtext1rfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhtext1rfsc");
        
        m_conhdnhdnhtext2rfsc.SetIdentity("hdnhdnhtext2rfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnhtext2rfsc");
        
        m_conhdnhdnkeyfieldml1rfsc.SetIdentity("hdnhdnkeyfieldml1rfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnkeyfieldml1rfsc");
        
        m_conhdnhdnkeyfieldml2rfsc.SetIdentity("hdnhdnkeyfieldml2rfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnkeyfieldml2rfsc");
        
        m_conhdnhdnkeyfieldml3rfsc.SetIdentity("hdnhdnkeyfieldml3rfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnkeyfieldml3rfsc");
        
        m_conhdnhdnkeyfieldml4rfsc.SetIdentity("hdnhdnkeyfieldml4rfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnkeyfieldml4rfsc");
        
        m_conhdnhdnlo.SetIdentity("hdnhdnlo", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnlo");
        
        m_conhdnhdnml1timestamprfsc.SetIdentity("hdnhdnml1timestamprfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnml1timestamprfsc");
        
        m_conhdnhdnml2timestamprfsc.SetIdentity("hdnhdnml2timestamprfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnml2timestamprfsc");
        
        m_conhdnhdnml3timestamprfsc.SetIdentity("hdnhdnml3timestamprfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnml3timestamprfsc");
        
        m_conhdnhdnml4timestamprfsc.SetIdentity("hdnhdnml4timestamprfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnml4timestamprfsc");
        
        m_conhdnhdnou.SetIdentity("hdnhdnou", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnou");
        
        m_conhdnhdnouinstancerfsc.SetIdentity("hdnhdnouinstancerfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnouinstancerfsc");
        
        m_conhdnhdnouinstancetxtrfsc.SetIdentity("hdnhdnouinstancetxtrfsc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnouinstancetxtrfsc");
        
        m_conhdnhdnproject.SetIdentity("hdnhdnproject", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnproject");
        
        m_conhdnhdnrecloc.SetIdentity("hdnhdnrecloc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnrecloc");
        
        m_conhdnhdnsrcloc.SetIdentity("hdnhdnsrcloc", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdnsrcloc");
        
        m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhdntimestamp");
        
        m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhiddencontrol1");
        
        m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhiddencontrol2");
        
        m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhiddencontrol3");
        
        m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhiddencontrol4");
        
        m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhiddencontrol5");
        
        m_conhdnhiddtodo_empcode.SetIdentity("hdnhiddtodo_empcode", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhiddtodo_empcode");
        
        m_conhdnhrempinfoouid.SetIdentity("hdnhrempinfoouid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrempinfoouid");
        
        m_conhdnhrhdnouid.SetIdentity("hdnhrhdnouid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrhdnouid");
        
        m_conhdnhrhdntext1.SetIdentity("hdnhrhdntext1", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrhdntext1");
        
        m_conhdnhrhdntext2.SetIdentity("hdnhrhdntext2", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrhdntext2");
        
        // Because names are ordered as strings, hdnhrrhub_hiddtodo_10 is registered between _1 and
        // _2 rather than after _9. ResetControls clears them in that same order, so keep the two
        // lists aligned when adding another numbered field.
        m_conhdnhrrhub_hiddtodo_1.SetIdentity("hdnhrrhub_hiddtodo_1", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_1");
        
        m_conhdnhrrhub_hiddtodo_10.SetIdentity("hdnhrrhub_hiddtodo_10", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_10");
        
        m_conhdnhrrhub_hiddtodo_2.SetIdentity("hdnhrrhub_hiddtodo_2", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_2");
        
        m_conhdnhrrhub_hiddtodo_3.SetIdentity("hdnhrrhub_hiddtodo_3", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_3");
        
        m_conhdnhrrhub_hiddtodo_4.SetIdentity("hdnhrrhub_hiddtodo_4", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_4");
        
        m_conhdnhrrhub_hiddtodo_5.SetIdentity("hdnhrrhub_hiddtodo_5", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_5");
        
        m_conhdnhrrhub_hiddtodo_6.SetIdentity("hdnhrrhub_hiddtodo_6", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_6");
        
        m_conhdnhrrhub_hiddtodo_7.SetIdentity("hdnhrrhub_hiddtodo_7", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_7");
        
        m_conhdnhrrhub_hiddtodo_8.SetIdentity("hdnhrrhub_hiddtodo_8", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_8");
        
        m_conhdnhrrhub_hiddtodo_9.SetIdentity("hdnhrrhub_hiddtodo_9", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_9");
        
        m_conhdnhrrhub_hiddtodo_careerid.SetIdentity("hdnhrrhub_hiddtodo_careerid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_careerid");
        
        m_conhdnhrrhub_hiddtodo_careerou.SetIdentity("hdnhrrhub_hiddtodo_careerou", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_careerou");
        
        m_conhdnhrrhub_hiddtodo_deptcode.SetIdentity("hdnhrrhub_hiddtodo_deptcode", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_deptcode");
        
        m_conhdnhrrhub_hiddtodo_deptou.SetIdentity("hdnhrrhub_hiddtodo_deptou", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_deptou");
        
        m_conhdnhrrhub_hiddtodo_empname.SetIdentity("hdnhrrhub_hiddtodo_empname", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_empname");
        
        m_conhdnhrrhub_hiddtodo_empngou.SetIdentity("hdnhrrhub_hiddtodo_empngou", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_empngou");
        
        m_conhdnhrrhub_hiddtodo_guid.SetIdentity("hdnhrrhub_hiddtodo_guid", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_guid");
        
        m_conhdnhrrhub_hiddtodo_poscode.SetIdentity("hdnhrrhub_hiddtodo_poscode", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_poscode");
        
        m_conhdnhrrhub_hiddtodo_posou.SetIdentity("hdnhrrhub_hiddtodo_posou", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_posou");
        
        m_conhdnhrrhub_hiddtodo_rfhno.SetIdentity("hdnhrrhub_hiddtodo_rfhno", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_rfhno");
        
        m_conhdnhrrhub_hiddtodo_rfhou.SetIdentity("hdnhrrhub_hiddtodo_rfhou", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrrhub_hiddtodo_rfhou");
        
        m_conhdnhrtimestamp.SetIdentity("hdnhrtimestamp", ControlType.HiddenControl);
        _mainpage.AddControl("hdnhrtimestamp");
        
        m_conhdnoucodehide.SetIdentity("hdnoucodehide", ControlType.HiddenControl);
        _mainpage.AddControl("hdnoucodehide");
        
        m_conhdnprj_hdn_ctrl.SetIdentity("hdnprj_hdn_ctrl", ControlType.HiddenControl);
        _mainpage.AddControl("hdnprj_hdn_ctrl");
        
        m_conhdnsrccompcode.SetIdentity("hdnsrccompcode", ControlType.HiddenControl);
        _mainpage.AddControl("hdnsrccompcode");
        
        m_conhdntxtdtformat.SetIdentity("hdntxtdtformat", ControlType.HiddenControl);
        _mainpage.AddControl("hdntxtdtformat");
        
        m_conhdntxtdtformatinthide.SetIdentity("hdntxtdtformatinthide", ControlType.HiddenControl);
        _mainpage.AddControl("hdntxtdtformatinthide");
        
        m_conhdntxttimestamp.SetIdentity("hdntxttimestamp", ControlType.HiddenControl);
        _mainpage.AddControl("hdntxttimestamp");
        
        // The five hrrhub link controls are Link types with no dsp or hdn prefix. Their names sort
        // after every hdn name, which is why they sit here rather than beside the dsp links above.
        m_conhrrhub_act_trail_link.SetIdentity("hrrhub_act_trail_link", ControlType.Link);
        _mainpage.AddControl("hrrhub_act_trail_link");
        
        m_conhrrhub_alrm_lnk.SetIdentity("hrrhub_alrm_lnk", ControlType.Link);
        _mainpage.AddControl("hrrhub_alrm_lnk");
        
        m_conhrrhub_funnel_lnk.SetIdentity("hrrhub_funnel_lnk", ControlType.Link);
        _mainpage.AddControl("hrrhub_funnel_lnk");
        
        m_conhrrhub_sorc_wise_link.SetIdentity("hrrhub_sorc_wise_link", ControlType.Link);
        _mainpage.AddControl("hrrhub_sorc_wise_link");
        
        m_conhrrhub_to_do_link.SetIdentity("hrrhub_to_do_link", ControlType.Link);
        _mainpage.AddControl("hrrhub_to_do_link");
        
        // The five ml-prefixed controls are the only Grid registrations. Of these, only
        // mlhrrhub_posi_grd gets extra setup, which happens below once every control is
        // registered.
        m_conmleval_grid.SetIdentity("mleval_grid", ControlType.Grid);
        _mainpage.AddControl("mleval_grid");
        
        m_conmlhrrhub_posi_grd.SetIdentity("mlhrrhub_posi_grd", ControlType.Grid);
        _mainpage.AddControl("mlhrrhub_posi_grd");
        
        m_conmlpost_grid.SetIdentity("mlpost_grid", ControlType.Grid);
        _mainpage.AddControl("mlpost_grid");
        
        m_conmlpreeval_grid.SetIdentity("mlpreeval_grid", ControlType.Grid);
        _mainpage.AddControl("mlpreeval_grid");
        
        m_conmltda_alert_grid.SetIdentity("mltda_alert_grid", ControlType.Grid);
        _mainpage.AddControl("mltda_alert_grid");
        
        // search_lnk and sub_search_lnk are Links, while the two txt-prefixed controls that follow
        // are registered as HiddenControl, not as text inputs.
        m_consearch_lnk.SetIdentity("search_lnk", ControlType.Link);
        _mainpage.AddControl("search_lnk");
        
        m_consub_search_lnk.SetIdentity("sub_search_lnk", ControlType.Link);
        _mainpage.AddControl("sub_search_lnk");
        
        m_contxthrrhub_search.SetIdentity("txthrrhub_search", ControlType.HiddenControl);
        _mainpage.AddControl("txthrrhub_search");
        
        m_contxthrrhub_sech_pos.SetIdentity("txthrrhub_sech_pos", ControlType.HiddenControl);
        _mainpage.AddControl("txthrrhub_sech_pos");
        
        // The position grid receives two context values: "1" under the on-state key and "0" under
        // the off-state key. This runs after that grid's SetIdentity and AddControl. Because
        // ResetControls calls InitializeControls after its ClearAll pass, the pair is applied
        // again on every reset.
        m_conmlhrrhub_posi_grd.SetContextValue("CCT_ON_STATE_VALUE_1", "1");
        m_conmlhrrhub_posi_grd.SetContextValue("CCT_OFF_STATE_VALUE_1", "0");
             



                // Base initialization runs only when iEDKEIExists is true, and only after all of
                // this page's own controls are registered. When the flag is false the base method
                // is skipped and the End hook still runs.
                if (this.iEDKEIExists)
                {
                    base.InitializeControls();
                }
                /* (Optional) Customization-Extension for InitializeControls() - Begin */
                if (bActEx)
                    objActEx.InitializeControls_End(ref htContextItems);
                /* (Optional) Customization-Extension for InitializeControls() - End */
             }
             catch (Exception objException)
             {
                
                /* (Optional) Customization-Extension for InitializeControls() - Begin */
                if (this.bActEx)
                    this.objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref objException);
                /* (Optional) Customization-Extension for InitializeControls() - End */
                
                FillMessageObject(@"hrmstdactin : InitializeControls()", "ILBO0001", objException.Message);
                // The exception is passed by ref to the error hook, so the hook may swap it;
                // FillMessageObject and this rethrow then use whatever objException holds
                // afterwards. The record is tagged with the method label and code ILBO0001. The
                // new Exception keeps the same message with the caught exception as
                // InnerException, so callers see type Exception and must read InnerException for
                // the original type and stack.
                throw new Exception(objException.Message, objException);
             }
        }

             
             
  
        /// <summary>
        /// Clears every control field, then rebuilds registrations by calling InitializeControls.
        /// The order inside the try is: Start hook, ClearAll on each field, layout and tab resets,
        /// an optional base reset, re-initialization, then the End hook.
        /// </summary>
        public override void ResetControls()
        {
            // As in InitializeControls, the hooks run only when bActEx is true, and they can
            // replace htContextItems through the ref parameter.
            try
            {
                /* (Optional) Customization-Extension for ResetControls() - Begin */
                if (bActEx)
                    objActEx.ResetControls_Start(ref htContextItems);
                /* (Optional) Customization-Extension for ResetControls() - End */
                

        m_concmbhrrhub_date_comb.ClearAll();
        // ClearAll is called on the fields in the same alphabetical order used for registration. A
        // control added to InitializeControls also needs a ClearAll line here, or this method
        // leaves it uncleared.
        m_concmbhrrhub_hrngunit_comb.ClearAll();
        m_concmbhrrhub_moreact.ClearAll();
        m_condspcanrfh_viewbut.ClearAll();
        m_condspeval_title.ClearAll();
        m_condsphiddtodo_empinou.ClearAll();
        m_condsphrhub_go.ClearAll();
        m_condsphrrhub_filler2.ClearAll();
        m_condsphrrhub_hiringunt_lbl.ClearAll();
        m_condsphrrhub_moreactlbl.ClearAll();
        m_condsphrrhub_sortby_lbl.ClearAll();
        m_condsphrrhub_stage.ClearAll();
        m_condsppost_title.ClearAll();
        m_condsptodo_preeva_heading.ClearAll();
        m_conhdn_fupaml_lnk.ClearAll();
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
        m_conhdnhdnsrcloc.ClearAll();
        m_conhdnhdntimestamp.ClearAll();
        m_conhdnhiddencontrol1.ClearAll();
        m_conhdnhiddencontrol2.ClearAll();
        m_conhdnhiddencontrol3.ClearAll();
        m_conhdnhiddencontrol4.ClearAll();
        m_conhdnhiddencontrol5.ClearAll();
        m_conhdnhiddtodo_empcode.ClearAll();
        m_conhdnhrempinfoouid.ClearAll();
        m_conhdnhrhdnouid.ClearAll();
        m_conhdnhrhdntext1.ClearAll();
        m_conhdnhrhdntext2.ClearAll();
        m_conhdnhrrhub_hiddtodo_1.ClearAll();
        // As with registration, hiddtodo_10 is cleared between _1 and _2, following string order
        // of the names.
        m_conhdnhrrhub_hiddtodo_10.ClearAll();
        m_conhdnhrrhub_hiddtodo_2.ClearAll();
        m_conhdnhrrhub_hiddtodo_3.ClearAll();
        m_conhdnhrrhub_hiddtodo_4.ClearAll();
        m_conhdnhrrhub_hiddtodo_5.ClearAll();
        m_conhdnhrrhub_hiddtodo_6.ClearAll();
        m_conhdnhrrhub_hiddtodo_7.ClearAll();
        m_conhdnhrrhub_hiddtodo_8.ClearAll();
        m_conhdnhrrhub_hiddtodo_9.ClearAll();
        m_conhdnhrrhub_hiddtodo_careerid.ClearAll();
        m_conhdnhrrhub_hiddtodo_careerou.ClearAll();
        m_conhdnhrrhub_hiddtodo_deptcode.ClearAll();
        m_conhdnhrrhub_hiddtodo_deptou.ClearAll();
        m_conhdnhrrhub_hiddtodo_empname.ClearAll();
        m_conhdnhrrhub_hiddtodo_empngou.ClearAll();
        m_conhdnhrrhub_hiddtodo_guid.ClearAll();
        m_conhdnhrrhub_hiddtodo_poscode.ClearAll();
        m_conhdnhrrhub_hiddtodo_posou.ClearAll();
        m_conhdnhrrhub_hiddtodo_rfhno.ClearAll();
        m_conhdnhrrhub_hiddtodo_rfhou.ClearAll();
        m_conhdnhrtimestamp.ClearAll();
        m_conhdnoucodehide.ClearAll();
        m_conhdnprj_hdn_ctrl.ClearAll();
        m_conhdnsrccompcode.ClearAll();
        m_conhdntxtdtformat.ClearAll();
        m_conhdntxtdtformatinthide.ClearAll();
        m_conhdntxttimestamp.ClearAll();
        m_conhrrhub_act_trail_link.ClearAll();
        m_conhrrhub_alrm_lnk.ClearAll();
        m_conhrrhub_funnel_lnk.ClearAll();
        m_conhrrhub_sorc_wise_link.ClearAll();
        m_conhrrhub_to_do_link.ClearAll();
        m_conmleval_grid.ClearAll();
        // The position grid is cleared here like the other grids; its two on/off context values
        // are set again when InitializeControls runs at the end of this method.
        m_conmlhrrhub_posi_grd.ClearAll();
        m_conmlpost_grid.ClearAll();
        m_conmlpreeval_grid.ClearAll();
        m_conmltda_alert_grid.ClearAll();
        m_consearch_lnk.ClearAll();
        m_consub_search_lnk.ClearAll();
        m_contxthrrhub_search.ClearAll();
        m_contxthrrhub_sech_pos.ClearAll();
             
             
                // Layout and tab controls are reset only after every individual control has been
                // cleared, and before any base reset.
                ResetLayoutControls();
                ResetTabControls();

                // This uses the same iEDKEIExists gate as InitializeControls. The base reset runs
                // before re-initialization, so the base.InitializeControls call made inside
                // InitializeControls comes after the base has been reset.
                if (this.iEDKEIExists)
                {
                    base.ResetControls();
                }
                // Re-initialization runs last, so identities, _mainpage registrations and grid
                // context values are rebuilt after clearing. With bActEx true, the hook order is
                // ResetControls_Start, InitializeControls_Start, InitializeControls_End, then
                // ResetControls_End. If InitializeControls throws, it records ILBO0001 and wraps
                // the exception; the catch below then records ILBO0002 and wraps it again, leaving
                // the original two InnerException levels down.
                this.InitializeControls();

                 
            /* (Optional) Customization-Extension for ResetControls() - Begin */
            if (bActEx)
                objActEx.ResetControls_End(ref htContextItems);
            /* (Optional) Customization-Extension for ResetControls() - End */
                 
            }
            catch (Exception objException)
            {
                /* (Optional) Customization-Extension for ResetControls() - Begin */
                if (bActEx)
                   objActEx.ResetControls_ErrHdlr(ref htContextItems, ref objException);
                /* (Optional) Customization-Extension for ResetControls() - End */
                
                FillMessageObject(@"hrmstdactin : ResetControls()", "ILBO0002", objException.Message);
                // The handling matches InitializeControls, but with code ILBO0002: the reset error
                // hook may replace objException through ref, the message is recorded, and a new
                // Exception wrapping it is thrown to the caller.
                throw new Exception(objException.Message, objException);
             }
              
        }
    }
}
