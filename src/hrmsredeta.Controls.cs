/*
 * Registers, clears and looks up the page controls of hrmsredeta. InitializeControls gives each
 * control field an id and a ControlType through SetIdentity, adds that id to _mainpage, and then
 * sets two context values on the candidate grid. ResetControls clears the same fields in the same
 * order and then calls InitializeControls again, so a reset ends in the freshly registered state.
 * GetControlX maps a lower-cased id onto those fields, and GetControl wraps it so that a failed
 * lookup throws instead of returning null. Three of the methods call objActEx hooks with
 * htContextItems when bActEx is set, and call their base counterpart when iEDKEIExists is set. All
 * four record failures through FillMessageObject with an ILBO code and rethrow them wrapped.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using hrmsrehub;

namespace hrmsrehub
{
    internal sealed partial class hrmsredeta : CILBO
    {
#region "hrmsredeta_InitializeControls"
        /// <summary>
        /// Besides its normal use, this also runs at the end of every ResetControls call. Any step
        /// added here therefore repeats on each reset, after the controls have been cleared.
        /// </summary>
        private void InitializeControls() // Control initialization method
        {
            // The start hook, every registration, the base call and the end hook share one try. A
            // failure in any SetIdentity or AddControl call skips the remaining registrations, the
            // base call and the end hook, and jumps to the catch below.
            try
            {
                // The objActEx hooks run only when bActEx is set. htContextItems is passed by
                // reference, so the start hook can replace the table that the end and error hooks
                // later receive.
                if (bActEx)
                {
                    objActEx.InitializeControls_Start(ref htContextItems);
                }
                // For each control, the id given to SetIdentity, the id given to AddControl and
                // the lower-case case label in GetControlX must agree. If they drift apart, the
                // control is registered under one id but cannot be fetched by that id.
                m_concmbhrrfdt_bulk_act_combo.SetIdentity("cmbhrrfdt_bulk_act_combo", Ramco.VW.RT.Web.Controls.ControlType.Combo);
                _mainpage.AddControl("cmbhrrfdt_bulk_act_combo");
                m_concmbhrrfdt_carrer_port_combo.SetIdentity("cmbhrrfdt_carrer_port_combo", Ramco.VW.RT.Web.Controls.ControlType.Combo);
                _mainpage.AddControl("cmbhrrfdt_carrer_port_combo");
                m_concmbhrrfdt_selected_combo.SetIdentity("cmbhrrfdt_selected_combo", Ramco.VW.RT.Web.Controls.ControlType.Combo);
                _mainpage.AddControl("cmbhrrfdt_selected_combo");
                m_concmbplace_of_posting.SetIdentity("cmbplace_of_posting", Ramco.VW.RT.Web.Controls.ControlType.Combo);
                _mainpage.AddControl("cmbplace_of_posting");
                m_condsphrrfdt_bac_lbl.SetIdentity("dsphrrfdt_bac_lbl", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrfdt_bac_lbl");
                m_condsphrrfdt_button_go.SetIdentity("dsphrrfdt_button_go", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrfdt_button_go");
                m_condsphrrfdt_legend.SetIdentity("dsphrrfdt_legend", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrfdt_legend");
                // The ControlType does not follow the id prefix. This dsp id is registered as
                // HREF, while the dsp ids around it are Text.
                m_condsphrrfdt_search_tag.SetIdentity("dsphrrfdt_search_tag", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("dsphrrfdt_search_tag");
                m_condsphrrfdt_source_tag.SetIdentity("dsphrrfdt_source_tag", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrfdt_source_tag");
                m_condsphrrfdt_status_tag.SetIdentity("dsphrrfdt_status_tag", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrfdt_status_tag");
                m_condsphrrfdt_stitle.SetIdentity("dsphrrfdt_stitle", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrfdt_stitle");
                m_condsphrrrfdt_days_left_info.SetIdentity("dsphrrrfdt_days_left_info", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrrfdt_days_left_info");
                m_condsphrrrfdt_pos_filled.SetIdentity("dsphrrrfdt_pos_filled", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrrfdt_pos_filled");
                m_condsphrrrfdt_pos_title.SetIdentity("dsphrrrfdt_pos_title", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrrfdt_pos_title");
                m_condsphrrrfdt_req_by_date.SetIdentity("dsphrrrfdt_req_by_date", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dsphrrrfdt_req_by_date");
                m_condsplike_join_datefld.SetIdentity("dsplike_join_datefld", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("dsplike_join_datefld");
                m_condspreject_guide_txt.SetIdentity("dspreject_guide_txt", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("dspreject_guide_txt");
                // dsprfhdt_hdn_empcode takes HREF despite its dsp prefix. From here through
                // hdntxttimestamp, every hdn id is registered as HREF.
                m_condsprfhdt_hdn_empcode.SetIdentity("dsprfhdt_hdn_empcode", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("dsprfhdt_hdn_empcode");
                m_conhdncororsol_edit_ctrl.SetIdentity("hdncororsol_edit_ctrl", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdncororsol_edit_ctrl");
                m_conhdnctxt_language.SetIdentity("hdnctxt_language", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnctxt_language");
                m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnctxt_ouinstance");
                m_conhdnctxt_role.SetIdentity("hdnctxt_role", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnctxt_role");
                m_conhdnctxt_service.SetIdentity("hdnctxt_service", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnctxt_service");
                m_conhdnctxt_user.SetIdentity("hdnctxt_user", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnctxt_user");
                m_conhdnguid.SetIdentity("hdnguid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnguid");
                m_conhdnhdn_guid.SetIdentity("hdnhdn_guid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdn_guid");
                m_conhdnhdn_rfhid.SetIdentity("hdnhdn_rfhid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdn_rfhid");
                // Some fields from here on do not follow the m_con-plus-id naming, for example
                // hiddenRequisitionOu for hdnhdn_rfhou. ResetControls and GetControlX use the same
                // fields, so renaming one means changing it in all three methods.
                hiddenRequisitionOu.SetIdentity("hdnhdn_rfhou", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdn_rfhou");
                hiddenBusinessUnit.SetIdentity("hdnhdnbu", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnbu");
                hiddenCostCenter.SetIdentity("hdnhdncc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdncc");
                m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdncsouinstance");
                m_conhdnhdncustomer.SetIdentity("hdnhdncustomer", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdncustomer");
                hiddenRecordGuid.SetIdentity("hdnhdnguid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnguid");
                hiddenGuidRfsc.SetIdentity("hdnhdnhguidrfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhguidrfsc");
                m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhiddencontrol1");
                m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhiddencontrol2");
                hiddenHrActivityRfsc.SetIdentity("hdnhdnhractivityrfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhractivityrfsc");
                hiddenHrInfoOuIdRfsc.SetIdentity("hdnhdnhrinfoouidrfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhrinfoouidrfsc");
                hiddenHrOuIdRfsc.SetIdentity("hdnhdnhrouidrfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhrouidrfsc");
                hiddenText1Rfsc.SetIdentity("hdnhdnhtext1rfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhtext1rfsc");
                hiddenText2Rfsc.SetIdentity("hdnhdnhtext2rfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnhtext2rfsc");
                hiddenKeyFieldMl1Rfsc.SetIdentity("hdnhdnkeyfieldml1rfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnkeyfieldml1rfsc");
                hiddenKeyFieldMl2Rfsc.SetIdentity("hdnhdnkeyfieldml2rfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnkeyfieldml2rfsc");
                hiddenKeyFieldMl3Rfsc.SetIdentity("hdnhdnkeyfieldml3rfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnkeyfieldml3rfsc");
                hiddenKeyFieldMl4Rfsc.SetIdentity("hdnhdnkeyfieldml4rfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnkeyfieldml4rfsc");
                hiddenLocation.SetIdentity("hdnhdnlo", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnlo");
                m_conhdnhdnml1timestamprfsc.SetIdentity("hdnhdnml1timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnml1timestamprfsc");
                m_conhdnhdnml2timestamprfsc.SetIdentity("hdnhdnml2timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnml2timestamprfsc");
                m_conhdnhdnml3timestamprfsc.SetIdentity("hdnhdnml3timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnml3timestamprfsc");
                m_conhdnhdnml4timestamprfsc.SetIdentity("hdnhdnml4timestamprfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnml4timestamprfsc");
                hiddenOu.SetIdentity("hdnhdnou", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnou");
                m_conhdnhdnouinstancerfsc.SetIdentity("hdnhdnouinstancerfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnouinstancerfsc");
                m_conhdnhdnouinstancetxtrfsc.SetIdentity("hdnhdnouinstancetxtrfsc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnouinstancetxtrfsc");
                hiddenProject.SetIdentity("hdnhdnproject", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnproject");
                hiddenRecordLocation.SetIdentity("hdnhdnrecloc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnrecloc");
                hiddenSourceLocation.SetIdentity("hdnhdnsrcloc", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdnsrcloc");
                m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhdntimestamp");
                m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhiddencontrol1");
                m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhiddencontrol2");
                m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhiddencontrol3");
                m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhiddencontrol4");
                m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhiddencontrol5");
                m_conhdnhrempinfoouid.SetIdentity("hdnhrempinfoouid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhrempinfoouid");
                hiddenHrOuId.SetIdentity("hdnhrhdnouid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhrhdnouid");
                hiddenHrText1.SetIdentity("hdnhrhdntext1", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhrhdntext1");
                hiddenHrText2.SetIdentity("hdnhrhdntext2", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhrhdntext2");
                m_conhdnhrtimestamp.SetIdentity("hdnhrtimestamp", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnhrtimestamp");
                m_conhdnoucodehide.SetIdentity("hdnoucodehide", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnoucodehide");
                hiddenProjectControl.SetIdentity("hdnprj_hdn_ctrl", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnprj_hdn_ctrl");
                m_conhdnrfhdt_hdn_careerou.SetIdentity("hdnrfhdt_hdn_careerou", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_careerou");
                m_conhdnrfhdt_hdn_empinou.SetIdentity("hdnrfhdt_hdn_empinou", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_empinou");
                m_conhdnrfhdt_hdn_empngou.SetIdentity("hdnrfhdt_hdn_empngou", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_empngou");
                m_conhdnrfhdt_hdn_guid.SetIdentity("hdnrfhdt_hdn_guid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_guid");
                m_conhdnrfhdt_hdn_profileid.SetIdentity("hdnrfhdt_hdn_profileid", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_profileid");
                m_conhdnrfhdt_hdn_rfhinfo_1.SetIdentity("hdnrfhdt_hdn_rfhinfo_1", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_1");
                // The rfhinfo ids are registered in string order, so _10 follows _1 directly. The
                // same order appears in ResetControls and in the case labels of GetControlX.
                m_conhdnrfhdt_hdn_rfhinfo_10.SetIdentity("hdnrfhdt_hdn_rfhinfo_10", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_10");
                m_conhdnrfhdt_hdn_rfhinfo_2.SetIdentity("hdnrfhdt_hdn_rfhinfo_2", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_2");
                m_conhdnrfhdt_hdn_rfhinfo_3.SetIdentity("hdnrfhdt_hdn_rfhinfo_3", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_3");
                m_conhdnrfhdt_hdn_rfhinfo_4.SetIdentity("hdnrfhdt_hdn_rfhinfo_4", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_4");
                m_conhdnrfhdt_hdn_rfhinfo_5.SetIdentity("hdnrfhdt_hdn_rfhinfo_5", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_5");
                m_conhdnrfhdt_hdn_rfhinfo_6.SetIdentity("hdnrfhdt_hdn_rfhinfo_6", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_6");
                m_conhdnrfhdt_hdn_rfhinfo_7.SetIdentity("hdnrfhdt_hdn_rfhinfo_7", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_7");
                m_conhdnrfhdt_hdn_rfhinfo_8.SetIdentity("hdnrfhdt_hdn_rfhinfo_8", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_8");
                m_conhdnrfhdt_hdn_rfhinfo_9.SetIdentity("hdnrfhdt_hdn_rfhinfo_9", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnrfhdt_hdn_rfhinfo_9");
                m_conhdnsrccompcode.SetIdentity("hdnsrccompcode", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdnsrccompcode");
                m_conhdntxtdtformat.SetIdentity("hdntxtdtformat", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdntxtdtformat");
                m_conhdntxtdtformatinthide.SetIdentity("hdntxtdtformatinthide", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdntxtdtformatinthide");
                m_conhdntxttimestamp.SetIdentity("hdntxttimestamp", Ramco.VW.RT.Web.Controls.ControlType.HREF);
                _mainpage.AddControl("hdntxttimestamp");
                m_conhrrfdt_search_lnk.SetIdentity("hrrfdt_search_lnk", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("hrrfdt_search_lnk");
                // Both list controls, the candidate grid and the carousel tile, are registered as
                // ListGrid. Only the candidate grid gets the context values set further down.
                m_conmlhrrfdt_cand_details_grid.SetIdentity("mlhrrfdt_cand_details_grid", Ramco.VW.RT.Web.Controls.ControlType.ListGrid);
                _mainpage.AddControl("mlhrrfdt_cand_details_grid");
                m_conmlhrrrfdt_carousel_tile.SetIdentity("mlhrrrfdt_carousel_tile", Ramco.VW.RT.Web.Controls.ControlType.ListGrid);
                _mainpage.AddControl("mlhrrrfdt_carousel_tile");
                m_conrfhdt_rejpop_lnk.SetIdentity("rfhdt_rejpop_lnk", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("rfhdt_rejpop_lnk");
                // The txt prefix does not fix the type either. txtoffer_remarks_textarea and
                // txtrejtxt_cntrl are TextBox, while txtreject_text_box between them is Text.
                m_contxtoffer_remarks_textarea.SetIdentity("txtoffer_remarks_textarea", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("txtoffer_remarks_textarea");
                m_contxtreject_text_box.SetIdentity("txtreject_text_box", Ramco.VW.RT.Web.Controls.ControlType.Text);
                _mainpage.AddControl("txtreject_text_box");
                m_contxtrejtxt_cntrl.SetIdentity("txtrejtxt_cntrl", Ramco.VW.RT.Web.Controls.ControlType.TextBox);
                _mainpage.AddControl("txtrejtxt_cntrl");
                // These two grid context values pair ON with "1" and OFF with "0" under the same
                // suffix 9. They are set only after every control is registered. Because
                // ResetControls ends by calling this method, they are written again after the
                // grid's ClearAll on each reset.
                this.m_conmlhrrfdt_cand_details_grid.SetContextValue("CCT_ON_STATE_VALUE_9", "1");
                this.m_conmlhrrfdt_cand_details_grid.SetContextValue("CCT_OFF_STATE_VALUE_9", "0");
                // The base InitializeControls runs only when iEDKEIExists is set. It runs after
                // every control here is registered and the grid values are set.
                if (iEDKEIExists)
                {
                    base.InitializeControls();
                }
                // On success the end hook is the last step. If an earlier step throws, the end
                // hook is skipped and the error hook runs instead. An exception thrown by the end
                // hook itself also lands in the catch below.
                if (bActEx)
                {
                    objActEx.InitializeControls_End(ref htContextItems);
                }
            }
            catch (Exception ex)
            {
                // ex is passed to the error hook by reference. The hook can therefore swap the
                // exception whose Message is recorded and wrapped in the next two lines.
                if (bActEx)
                {
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref ex);
                }
                // Initialization failures are recorded under ILBO0001, with the method name as the
                // location, before the exception leaves this method.
                FillMessageObject("hrmsredeta : InitializeControls()", "ILBO0001", ex.Message);
                // The rethrow is a plain Exception with the original as InnerException and the
                // same Message, so a caller that catches a specific exception type will not match
                // it. When this runs inside ResetControls, the failure is recorded and wrapped a
                // second time there, under ILBO0002.
                throw new Exception(ex.Message, ex);
            }
        }
#endregion

#region "hrmsredeta_ResetControls"

        /// <summary>
        /// Clears each control, then the layout and tab controls, then lets the base reset, and
        /// finally re-registers everything through InitializeControls. The page ends in the
        /// registered state rather than in a bare cleared one.
        /// </summary>
        public override void ResetControls() // Context management method
        {
            
            // All steps share one try. If any ClearAll throws, the controls above it are cleared,
            // those below keep their values, and InitializeControls is not reached.
            try
            {
                // With bActEx set, the reset start hook runs before any control is cleared and
                // receives htContextItems by reference.
                if (bActEx)
                {
                    objActEx.ResetControls_Start(ref htContextItems);
                }
                // The ClearAll calls follow the same fields, in the same order, that
                // InitializeControls registers. A control added there needs a matching ClearAll
                // here, or it keeps its value across a reset.
                this.m_concmbhrrfdt_bulk_act_combo.ClearAll();
                this.m_concmbhrrfdt_carrer_port_combo.ClearAll();
                this.m_concmbhrrfdt_selected_combo.ClearAll();
                this.m_concmbplace_of_posting.ClearAll();
                this.m_condsphrrfdt_bac_lbl.ClearAll();
                this.m_condsphrrfdt_button_go.ClearAll();
                this.m_condsphrrfdt_legend.ClearAll();
                this.m_condsphrrfdt_search_tag.ClearAll();
                this.m_condsphrrfdt_source_tag.ClearAll();
                this.m_condsphrrfdt_status_tag.ClearAll();
                this.m_condsphrrfdt_stitle.ClearAll();
                this.m_condsphrrrfdt_days_left_info.ClearAll();
                this.m_condsphrrrfdt_pos_filled.ClearAll();
                this.m_condsphrrrfdt_pos_title.ClearAll();
                this.m_condsphrrrfdt_req_by_date.ClearAll();
                this.m_condsplike_join_datefld.ClearAll();
                this.m_condspreject_guide_txt.ClearAll();
                this.m_condsprfhdt_hdn_empcode.ClearAll();
                this.m_conhdncororsol_edit_ctrl.ClearAll();
                this.m_conhdnctxt_language.ClearAll();
                this.m_conhdnctxt_ouinstance.ClearAll();
                this.m_conhdnctxt_role.ClearAll();
                this.m_conhdnctxt_service.ClearAll();
                this.m_conhdnctxt_user.ClearAll();
                this.m_conhdnguid.ClearAll();
                this.m_conhdnhdn_guid.ClearAll();
                this.m_conhdnhdn_rfhid.ClearAll();
                this.hiddenRequisitionOu.ClearAll();
                this.hiddenBusinessUnit.ClearAll();
                this.hiddenCostCenter.ClearAll();
                this.m_conhdnhdncsouinstance.ClearAll();
                this.m_conhdnhdncustomer.ClearAll();
                this.hiddenRecordGuid.ClearAll();
                this.hiddenGuidRfsc.ClearAll();
                this.m_conhdnhdnhiddencontrol1.ClearAll();
                this.m_conhdnhdnhiddencontrol2.ClearAll();
                this.hiddenHrActivityRfsc.ClearAll();
                this.hiddenHrInfoOuIdRfsc.ClearAll();
                this.hiddenHrOuIdRfsc.ClearAll();
                this.hiddenText1Rfsc.ClearAll();
                this.hiddenText2Rfsc.ClearAll();
                this.hiddenKeyFieldMl1Rfsc.ClearAll();
                this.hiddenKeyFieldMl2Rfsc.ClearAll();
                this.hiddenKeyFieldMl3Rfsc.ClearAll();
                this.hiddenKeyFieldMl4Rfsc.ClearAll();
                this.hiddenLocation.ClearAll();
                this.m_conhdnhdnml1timestamprfsc.ClearAll();
                this.m_conhdnhdnml2timestamprfsc.ClearAll();
                this.m_conhdnhdnml3timestamprfsc.ClearAll();
                this.m_conhdnhdnml4timestamprfsc.ClearAll();
                this.hiddenOu.ClearAll();
                this.m_conhdnhdnouinstancerfsc.ClearAll();
                this.m_conhdnhdnouinstancetxtrfsc.ClearAll();
                this.hiddenProject.ClearAll();
                this.hiddenRecordLocation.ClearAll();
                this.hiddenSourceLocation.ClearAll();
                this.m_conhdnhdntimestamp.ClearAll();
                this.m_conhdnhiddencontrol1.ClearAll();
                this.m_conhdnhiddencontrol2.ClearAll();
                this.m_conhdnhiddencontrol3.ClearAll();
                this.m_conhdnhiddencontrol4.ClearAll();
                this.m_conhdnhiddencontrol5.ClearAll();
                this.m_conhdnhrempinfoouid.ClearAll();
                this.hiddenHrOuId.ClearAll();
                this.hiddenHrText1.ClearAll();
                this.hiddenHrText2.ClearAll();
                this.m_conhdnhrtimestamp.ClearAll();
                this.m_conhdnoucodehide.ClearAll();
                this.hiddenProjectControl.ClearAll();
                this.m_conhdnrfhdt_hdn_careerou.ClearAll();
                this.m_conhdnrfhdt_hdn_empinou.ClearAll();
                this.m_conhdnrfhdt_hdn_empngou.ClearAll();
                this.m_conhdnrfhdt_hdn_guid.ClearAll();
                this.m_conhdnrfhdt_hdn_profileid.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_1.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_10.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_2.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_3.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_4.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_5.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_6.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_7.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_8.ClearAll();
                this.m_conhdnrfhdt_hdn_rfhinfo_9.ClearAll();
                this.m_conhdnsrccompcode.ClearAll();
                this.m_conhdntxtdtformat.ClearAll();
                this.m_conhdntxtdtformatinthide.ClearAll();
                this.m_conhdntxttimestamp.ClearAll();
                this.m_conhrrfdt_search_lnk.ClearAll();
                // The two ListGrid controls are cleared with the same ClearAll call as the
                // single-value controls. The candidate grid's two context values are written back
                // later by InitializeControls.
                this.m_conmlhrrfdt_cand_details_grid.ClearAll();
                this.m_conmlhrrrfdt_carousel_tile.ClearAll();
                this.m_conrfhdt_rejpop_lnk.ClearAll();
                this.m_contxtoffer_remarks_textarea.ClearAll();
                this.m_contxtreject_text_box.ClearAll();
                this.m_contxtrejtxt_cntrl.ClearAll();
                // The layout controls and then the tab controls are reset after the individual
                // controls and before the base reset. InitializeControls here does not touch
                // either group.
                this.ResetLayoutControls();
                this.ResetTabControls();
                // The base reset runs only when iEDKEIExists is set. It runs after this class's
                // controls are cleared and before they are registered again.
                if (iEDKEIExists)
                {
                    base.ResetControls();
                }
                // Re-initializing last restores each control's identity and page registration and
                // rewrites the grid's two context values. If it throws, it records ILBO0001
                // itself, and the catch below then records ILBO0002 and wraps once more. The
                // original exception then sits at InnerException.InnerException of what the caller
                // receives.
                InitializeControls();
                // With bActEx set, a successful reset calls the hooks in this order:
                // ResetControls_Start, InitializeControls_Start, InitializeControls_End,
                // ResetControls_End.
                if (bActEx)
                {
                    objActEx.ResetControls_End(ref htContextItems);
                }
            }
            catch (Exception ex)
            {
                // A failure from inside InitializeControls reaches this hook already wrapped once,
                // after InitializeControls_ErrHdlr has seen it. The reset error hook can also
                // replace ex by reference.
                if (bActEx)
                {
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref ex);
                }
                // Reset failures are tagged ILBO0002. Each wrap copies ex.Message, so for a nested
                // failure the recorded text equals the innermost message.
                FillMessageObject("hrmsredeta : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
#endregion

#region "hrmsredeta_GetControl"
        /// <summary>
        /// Finds a control by its id, in lower case, so lookups ignore case. An unknown id goes to
        /// the base layer when it exists; otherwise the result is null rather than an exception.
        /// </summary>
        public override IControl GetControlX(string sControlID)
        {
            // The start hook, the id match and the base lookup all sit in one try. A throw from
            // any of them is recorded under ILBO0004 and wrapped.
            try
            {
                if (bActEx)
                {
                    // sControlID goes to the start hook by reference, so the hook can rewrite the
                    // id before matching. The rewritten id is the one used by the switch, by the
                    // base lookup and in any recorded error text.
                    objActEx.GetControl_Start(ref htContextItems, ref sControlID);
                }
                // A null id throws a NullReferenceException at ToLower, which the catch turns into
                // a wrapped Exception rather than a null result. For example,
                // "CMBPLACE_OF_POSTING" lowers to "cmbplace_of_posting" and returns
                // m_concmbplace_of_posting. ToLower without arguments follows the current culture.
                switch (sControlID.ToLower())
                {
                    // Each case returns at once. A match never reaches the base lookup, and no end
                    // hook is called on any return path of this method.
                    case "cmbhrrfdt_bulk_act_combo":
                        return m_concmbhrrfdt_bulk_act_combo;
                    case "cmbhrrfdt_carrer_port_combo":
                        return m_concmbhrrfdt_carrer_port_combo;
                    case "cmbhrrfdt_selected_combo":
                        return m_concmbhrrfdt_selected_combo;
                    case "cmbplace_of_posting":
                        return m_concmbplace_of_posting;
                    case "dsphrrfdt_bac_lbl":
                        return m_condsphrrfdt_bac_lbl;
                    case "dsphrrfdt_button_go":
                        return m_condsphrrfdt_button_go;
                    case "dsphrrfdt_legend":
                        return m_condsphrrfdt_legend;
                    case "dsphrrfdt_search_tag":
                        return m_condsphrrfdt_search_tag;
                    case "dsphrrfdt_source_tag":
                        return m_condsphrrfdt_source_tag;
                    case "dsphrrfdt_status_tag":
                        return m_condsphrrfdt_status_tag;
                    case "dsphrrfdt_stitle":
                        return m_condsphrrfdt_stitle;
                    case "dsphrrrfdt_days_left_info":
                        return m_condsphrrrfdt_days_left_info;
                    case "dsphrrrfdt_pos_filled":
                        return m_condsphrrrfdt_pos_filled;
                    case "dsphrrrfdt_pos_title":
                        return m_condsphrrrfdt_pos_title;
                    case "dsphrrrfdt_req_by_date":
                        return m_condsphrrrfdt_req_by_date;
                    case "dsplike_join_datefld":
                        return m_condsplike_join_datefld;
                    case "dspreject_guide_txt":
                        return m_condspreject_guide_txt;
                    case "dsprfhdt_hdn_empcode":
                        return m_condsprfhdt_hdn_empcode;
                    case "hdncororsol_edit_ctrl":
                        return m_conhdncororsol_edit_ctrl;
                    case "hdnctxt_language":
                        return m_conhdnctxt_language;
                    case "hdnctxt_ouinstance":
                        return m_conhdnctxt_ouinstance;
                    case "hdnctxt_role":
                        return m_conhdnctxt_role;
                    case "hdnctxt_service":
                        return m_conhdnctxt_service;
                    case "hdnctxt_user":
                        return m_conhdnctxt_user;
                    case "hdnguid":
                        return m_conhdnguid;
                    case "hdnhdn_guid":
                        return m_conhdnhdn_guid;
                    case "hdnhdn_rfhid":
                        return m_conhdnhdn_rfhid;
                    // Renamed fields are still found by their registered id: hdnhdn_rfhou returns
                    // hiddenRequisitionOu. This label must keep matching the id passed to
                    // SetIdentity in InitializeControls.
                    case "hdnhdn_rfhou":
                        return hiddenRequisitionOu;
                    case "hdnhdnbu":
                        return hiddenBusinessUnit;
                    case "hdnhdncc":
                        return hiddenCostCenter;
                    case "hdnhdncsouinstance":
                        return m_conhdnhdncsouinstance;
                    case "hdnhdncustomer":
                        return m_conhdnhdncustomer;
                    case "hdnhdnguid":
                        return hiddenRecordGuid;
                    case "hdnhdnhguidrfsc":
                        return hiddenGuidRfsc;
                    case "hdnhdnhiddencontrol1":
                        return m_conhdnhdnhiddencontrol1;
                    case "hdnhdnhiddencontrol2":
                        return m_conhdnhdnhiddencontrol2;
                    case "hdnhdnhractivityrfsc":
                        return hiddenHrActivityRfsc;
                    case "hdnhdnhrinfoouidrfsc":
                        return hiddenHrInfoOuIdRfsc;
                    case "hdnhdnhrouidrfsc":
                        return hiddenHrOuIdRfsc;
                    case "hdnhdnhtext1rfsc":
                        return hiddenText1Rfsc;
                    case "hdnhdnhtext2rfsc":
                        return hiddenText2Rfsc;
                    case "hdnhdnkeyfieldml1rfsc":
                        return hiddenKeyFieldMl1Rfsc;
                    case "hdnhdnkeyfieldml2rfsc":
                        return hiddenKeyFieldMl2Rfsc;
                    case "hdnhdnkeyfieldml3rfsc":
                        return hiddenKeyFieldMl3Rfsc;
                    case "hdnhdnkeyfieldml4rfsc":
                        return hiddenKeyFieldMl4Rfsc;
                    case "hdnhdnlo":
                        return hiddenLocation;
                    case "hdnhdnml1timestamprfsc":
                        return m_conhdnhdnml1timestamprfsc;
                    case "hdnhdnml2timestamprfsc":
                        return m_conhdnhdnml2timestamprfsc;
                    case "hdnhdnml3timestamprfsc":
                        return m_conhdnhdnml3timestamprfsc;
                    case "hdnhdnml4timestamprfsc":
                        return m_conhdnhdnml4timestamprfsc;
                    case "hdnhdnou":
                        return hiddenOu;
                    case "hdnhdnouinstancerfsc":
                        return m_conhdnhdnouinstancerfsc;
                    case "hdnhdnouinstancetxtrfsc":
                        return m_conhdnhdnouinstancetxtrfsc;
                    case "hdnhdnproject":
                        return hiddenProject;
                    case "hdnhdnrecloc":
                        return hiddenRecordLocation;
                    case "hdnhdnsrcloc":
                        return hiddenSourceLocation;
                    case "hdnhdntimestamp":
                        return m_conhdnhdntimestamp;
                    case "hdnhiddencontrol1":
                        return m_conhdnhiddencontrol1;
                    case "hdnhiddencontrol2":
                        return m_conhdnhiddencontrol2;
                    case "hdnhiddencontrol3":
                        return m_conhdnhiddencontrol3;
                    case "hdnhiddencontrol4":
                        return m_conhdnhiddencontrol4;
                    case "hdnhiddencontrol5":
                        return m_conhdnhiddencontrol5;
                    case "hdnhrempinfoouid":
                        return m_conhdnhrempinfoouid;
                    case "hdnhrhdnouid":
                        return hiddenHrOuId;
                    case "hdnhrhdntext1":
                        return hiddenHrText1;
                    case "hdnhrhdntext2":
                        return hiddenHrText2;
                    case "hdnhrtimestamp":
                        return m_conhdnhrtimestamp;
                    case "hdnoucodehide":
                        return m_conhdnoucodehide;
                    case "hdnprj_hdn_ctrl":
                        return hiddenProjectControl;
                    case "hdnrfhdt_hdn_careerou":
                        return m_conhdnrfhdt_hdn_careerou;
                    case "hdnrfhdt_hdn_empinou":
                        return m_conhdnrfhdt_hdn_empinou;
                    case "hdnrfhdt_hdn_empngou":
                        return m_conhdnrfhdt_hdn_empngou;
                    case "hdnrfhdt_hdn_guid":
                        return m_conhdnrfhdt_hdn_guid;
                    case "hdnrfhdt_hdn_profileid":
                        return m_conhdnrfhdt_hdn_profileid;
                    case "hdnrfhdt_hdn_rfhinfo_1":
                        return m_conhdnrfhdt_hdn_rfhinfo_1;
                    case "hdnrfhdt_hdn_rfhinfo_10":
                        return m_conhdnrfhdt_hdn_rfhinfo_10;
                    case "hdnrfhdt_hdn_rfhinfo_2":
                        return m_conhdnrfhdt_hdn_rfhinfo_2;
                    case "hdnrfhdt_hdn_rfhinfo_3":
                        return m_conhdnrfhdt_hdn_rfhinfo_3;
                    case "hdnrfhdt_hdn_rfhinfo_4":
                        return m_conhdnrfhdt_hdn_rfhinfo_4;
                    case "hdnrfhdt_hdn_rfhinfo_5":
                        return m_conhdnrfhdt_hdn_rfhinfo_5;
                    case "hdnrfhdt_hdn_rfhinfo_6":
                        return m_conhdnrfhdt_hdn_rfhinfo_6;
                    case "hdnrfhdt_hdn_rfhinfo_7":
                        return m_conhdnrfhdt_hdn_rfhinfo_7;
                    case "hdnrfhdt_hdn_rfhinfo_8":
                        return m_conhdnrfhdt_hdn_rfhinfo_8;
                    case "hdnrfhdt_hdn_rfhinfo_9":
                        return m_conhdnrfhdt_hdn_rfhinfo_9;
                    case "hdnsrccompcode":
                        return m_conhdnsrccompcode;
                    case "hdntxtdtformat":
                        return m_conhdntxtdtformat;
                    case "hdntxtdtformatinthide":
                        return m_conhdntxtdtformatinthide;
                    case "hdntxttimestamp":
                        return m_conhdntxttimestamp;
                    case "hrrfdt_search_lnk":
                        return m_conhrrfdt_search_lnk;
                    case "mlhrrfdt_cand_details_grid":
                        return m_conmlhrrfdt_cand_details_grid;
                    case "mlhrrrfdt_carousel_tile":
                        return m_conmlhrrrfdt_carousel_tile;
                    case "rfhdt_rejpop_lnk":
                        return m_conrfhdt_rejpop_lnk;
                    case "txtoffer_remarks_textarea":
                        return m_contxtoffer_remarks_textarea;
                    case "txtreject_text_box":
                        return m_contxtreject_text_box;
                    case "txtrejtxt_cntrl":
                        return m_contxtrejtxt_cntrl;
                    // The last three ids resolve to fields that InitializeControls and
                    // ResetControls in this class neither register nor clear. They can be fetched
                    // here, but a reset leaves them as they are.
                    case "rvwrt_cctxt_component":
                        return m_conrvwrt_cctxt_component;
                    case "rvwrt_cctxt_ou":
                        return m_conrvwrt_cctxt_ou;
                    case "rvwrt_lctxt_ou":
                        return m_conrvwrt_lctxt_ou;
                }
                // Ids with no matching case go to the base lookup only when iEDKEIExists is set.
                // The base receives sControlID in its original casing, not the lowered form the
                // switch compared against.
                if (iEDKEIExists)
                {
                    return base.GetControlX(sControlID);
                }
            }
            catch (Exception ex)
            {
                // The error hook gets both the id and the exception by reference, so the id quoted
                // in the recorded text below is its value after the hook runs.
                if (bActEx)
                {
                    objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex);
                }
                // The id is quoted into the recorded location text, as in GetControlX(sControlID =
                // "abc"). A null id shows as empty quotes, because string concatenation treats
                // null as an empty string.
                FillMessageObject("hrmsredeta : GetControlX(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            // This is reached only when no case matched and iEDKEIExists is not set. The null
            // result is what GetControl turns into an error.
            return null;
        }

        /// <summary>
        /// Returns the same control as GetControlX, but any null result becomes an exception. It
        /// calls no objActEx hooks and no base method of its own.
        /// </summary>
        public override IControl GetControl(string controlID)
        {
            try
            {
                // If GetControlX throws, its catch has already recorded ILBO0004. This method then
                // records ILBO0004 again and wraps a second time, so the caller finds the original
                // two levels down.
                IControl oCntrl = GetControlX(controlID);
                // A null can come either from the fall-through after the switch or from the base
                // lookup's own result. Both are treated alike here.
                if (oCntrl != null)
                {
                    return oCntrl;
                }
                // A null lookup is turned into this exception. The catch below then records it and
                // wraps it, so the caller gets an Exception whose InnerException carries the
                // message "Invalid ControlID".
                throw new Exception("Invalid ControlID");
            }
            catch (Exception ex)
            {
                // The location text quotes the caller's id as passed. GetControlX takes the id by
                // value, so a rewrite by its start hook does not flow back, and the id shown here
                // can differ from the one actually matched.
                FillMessageObject("hrmsredeta : GetControl(controlID = \"" + controlID + "\")", "ILBO0004", ex.Message);
                // Like the other methods, this rethrows a plain Exception that keeps the same
                // Message and holds the caught exception as InnerException.
                throw new Exception(ex.Message, ex);
            }
        }
#endregion
    }
}
