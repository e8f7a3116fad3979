using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core.Controls;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;
using Plf.Ui.Ramco.Utility;
namespace hrmsrehub
{
	/// <summary>
	/// hrmsredeta Class.  The primary reason that is serializable is so session can save the CIL object from request to request.
	/// The session object therefore has a copy of the object in between, so any variables that need to be maintained
	/// accross multiple requests from the client must be instance variables to 
	/// this CIL.
	/// </summary>
	[Serializable]
	internal sealed partial class hrmsredeta : CILBO
	{
		private Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;
		private ControlState ctrlState = null;

		/// <summary>
		/// Builds the screen in the order the other screens use: control fields, callout status,
		/// start hook, identity values, definition, tabs, layout, view info, controls, end hook.
		/// </summary>
		public hrmsredeta()
		{
			m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
			m_concmbhrrfdt_bulk_act_combo = new Ramco.VW.RT.Web.Controls.Combo();
			m_concmbhrrfdt_carrer_port_combo = new Ramco.VW.RT.Web.Controls.Combo();
			m_concmbhrrfdt_selected_combo = new Ramco.VW.RT.Web.Controls.Combo();
			m_concmbplace_of_posting = new Ramco.VW.RT.Web.Controls.Combo();
			m_condsphrrfdt_bac_lbl = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrfdt_button_go = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrfdt_legend = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrfdt_search_tag = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrfdt_source_tag = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrfdt_status_tag = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrfdt_stitle = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrrfdt_days_left_info = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrrfdt_pos_filled = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrrfdt_pos_title = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrrfdt_req_by_date = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsplike_join_datefld = new Ramco.VW.RT.Web.Controls.Edit();
			m_condspreject_guide_txt = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsprfhdt_hdn_empcode = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdncororsol_edit_ctrl = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_language = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_ouinstance = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_role = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_service = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_user = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdn_guid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdn_rfhid = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenRequisitionOu = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenBusinessUnit = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenCostCenter = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdncsouinstance = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdncustomer = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenRecordGuid = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenGuidRfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnhiddencontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnhiddencontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenHrActivityRfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenHrInfoOuIdRfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenHrOuIdRfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenText1Rfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenText2Rfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenKeyFieldMl1Rfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenKeyFieldMl2Rfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenKeyFieldMl3Rfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenKeyFieldMl4Rfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenLocation = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml1timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml2timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml3timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml4timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenOu = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnouinstancerfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnouinstancetxtrfsc = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenProject = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenRecordLocation = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenSourceLocation = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol3 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol4 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol5 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhrempinfoouid = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenHrOuId = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenHrText1 = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenHrText2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhrtimestamp = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnoucodehide = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenProjectControl = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_careerou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_empinou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_empngou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_guid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_profileid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_1 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_10 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_3 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_4 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_5 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_6 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_7 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_8 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnrfhdt_hdn_rfhinfo_9 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnsrccompcode = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntxtdtformat = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntxtdtformatinthide = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntxttimestamp = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrfdt_search_lnk = new Ramco.VW.RT.Web.Controls.Edit();
			m_conmlhrrfdt_cand_details_grid = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conmlhrrrfdt_carousel_tile = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conrfhdt_rejpop_lnk = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtoffer_remarks_textarea = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreject_text_box = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtrejtxt_cntrl = new Ramco.VW.RT.Web.Controls.Edit();
			_btnhdn_backbt_rfhdts = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_btnhdn_button_postk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_btnlikejoin_submit = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_btnoffer_sumbit_button = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_btnreject_submit = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			requisitionBackButton = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_lnkrfhdt_bckend_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			goAfsoLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			goAsauLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			goAspLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			goPaoLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			hiddenCandidateLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_lnkrfhdt_hdn_pos_title = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			requisitionPopupLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			requisitionUiLink = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_cand_info_grid_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_carousel_tile_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_filler_abv_likejoinfld = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_footer_img_info_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hdr_days_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hdr_filled_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hdr_parent_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hdr_position_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hdr_reqby_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_inner_hdr_setopns_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_inner_section = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_like_join_field = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_like_join_fillerabv_submit = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_like_join_submit = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_likely_join_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_lineabv_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_lineblw_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_main_details_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_add_details = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_filler_abvcombo = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_filler_blwcombo = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_filler_blwremark = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_posting_combo_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_remarks_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offer_submit_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_prjhdnsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_reject_popup = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_rfhdet_hiddensec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_rfhdet_rej_guidetxt = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_rfhdet_rej_submit = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			requisitionRejectReasonSection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_mainpage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab();
			oDDTask = new DataDrivenTask();
			// PreProcess1, PreProcess2 (rhu_rhdt_srinit) and PreProcess3 (rhu_rhdt_srfet) are all
			// overridden, so all three are switched on.
			base.IsPreProcess1 = true;
			base.IsPreProcess2 = true;
			base.IsPreProcess3 = true;
			string sActExStatus = string.Empty;
			oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
			sActExStatus = oAppCallOut.GetApplicationCallOut("HRMSREHUB", "hrmsrehub", string.Empty, "hrmsredeta", 0, null);
			if (!string.IsNullOrEmpty(sActExStatus))
			{
				// First character: server-side extension; second: client callout. Case is ignored.
				if (string.Compare(sActExStatus.Substring(0, 1), "y", true) == 0)
				{
					bActEx = true;
					try
					{
						objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut)Activator.CreateInstance("hrmsrehub_", "hrmsrehub_.hrmsredeta").Unwrap();
					}
					catch (Exception)
					{
						bActEx = false;
					}
				}
				if (string.Compare(sActExStatus.Substring(1, 1), "y", true) == 0)
				{
					bClientEx = true;
				}
			}
			oAppCallOut.Dispose();
			try
			{
				if (bActEx)
				{
					objActEx.Constructor_Start(ref htContextItems);
				}
				ctrlState = new ControlState();
				SetContextValue("ICT_COMPONENTNAME", "HRMSREHUB");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "Recruitment Hub");
				SetContextValue("ICT_ACTIVITYNAME", "hrmsrehub");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Recruitment Hub");
				SetContextValue("ICT_ILBOCODE", "hrmsredeta");
				SetContextValue("ICT_ILBODESCRIPTION", "List of Candidates");
				LoadILBODefinition("HRMSREHUB", "hrmsrehub", "hrmsredeta");
				// The tab gets its identity first: layout controls and controls register on it.
				InitializeTabControls();
				InitializeLayoutControls();
				AddViewInfo();
				InitializeControls();
				if (bActEx)
				{
					objActEx.Constructor_End(ref htContextItems);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		#region -------- HEADER CONTROLS --------

		/// <summary>
		/// Keyed by string with object values, so each reader must cast what it takes out. As an
		/// instance field it stays with the object between requests; values left here persist until
		/// they are removed or overwritten.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, object> htContextItems = new System.Collections.Generic.Dictionary<string, object>();
		/// <summary>
		/// Created by the constructor; GetScreenData asks it for the screen's data-driven tasks.
		/// </summary>
		private DataDrivenTask oDDTask = null;
		private Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx = null;
		private bool bActEx = false;
		private bool bClientEx = false;
		/// <summary>
		/// Each control field carries a trailing comment giving the control name it is bound to.
		/// Keep that comment in step with the field if either is renamed, because a search by
		/// control name relies on it.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component; // Control: cctxt_component, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conrvwrt_cctxt_ou; // Control: cctxt_ou, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// This control's name differs from the one above only by its prefix letter, so check which
		/// of the two is meant before using either.
		/// </summary>
		private Edit m_conrvwrt_lctxt_ou; // Control: lctxt_ou, Type: Ramco.VW.RT.Web.Controls.Edit
		private Combo m_concmbhrrfdt_bulk_act_combo; // Control: cmbhrrfdt_bulk_act_combo, Type: Ramco.VW.RT.Web.Controls.Combo
		private Combo m_concmbhrrfdt_carrer_port_combo; // Control: cmbhrrfdt_carrer_port_combo, Type: Ramco.VW.RT.Web.Controls.Combo
		private Combo m_concmbhrrfdt_selected_combo; // Control: cmbhrrfdt_selected_combo, Type: Ramco.VW.RT.Web.Controls.Combo
		/// <summary>
		/// This combo supplies the posting place recorded when an offer is made. An offer therefore
		/// depends on the value held here.
		/// </summary>
		private Combo m_concmbplace_of_posting; // Control: cmbplace_of_posting, Type: Ramco.VW.RT.Web.Controls.Combo
		private Edit m_condsphrrfdt_bac_lbl; // Control: dsphrrfdt_bac_lbl, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrfdt_button_go; // Control: dsphrrfdt_button_go, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrfdt_legend; // Control: dsphrrfdt_legend, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrfdt_search_tag; // Control: dsphrrfdt_search_tag, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrfdt_source_tag; // Control: dsphrrfdt_source_tag, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrfdt_status_tag; // Control: dsphrrfdt_status_tag, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrfdt_stitle; // Control: dsphrrfdt_stitle, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrrfdt_days_left_info; // Control: dsphrrrfdt_days_left_info, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrrfdt_pos_filled; // Control: dsphrrrfdt_pos_filled, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrrfdt_pos_title; // Control: dsphrrrfdt_pos_title, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsphrrrfdt_req_by_date; // Control: dsphrrrfdt_req_by_date, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// Holds the likely joining date recorded for a candidate.
		/// </summary>
		private Edit m_condsplike_join_datefld; // Control: dsplike_join_datefld, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condspreject_guide_txt; // Control: dspreject_guide_txt, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_condsprfhdt_hdn_empcode; // Control: dsprfhdt_hdn_empcode, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// Fields from here down whose control names begin with "hdn" hold values that are not
		/// shown to the user.
		/// </summary>
		private Edit m_conhdncororsol_edit_ctrl; // Control: hdncororsol_edit_ctrl, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnctxt_language; // Control: hdnctxt_language, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnctxt_ouinstance; // Control: hdnctxt_ouinstance, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnctxt_role; // Control: hdnctxt_role, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnctxt_service; // Control: hdnctxt_service, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnctxt_user; // Control: hdnctxt_user, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnguid; // Control: hdnguid, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdn_guid; // Control: hdnhdn_guid, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdn_rfhid; // Control: hdnhdn_rfhid, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// From here on, several fields use descriptive names that do not match their control
		/// names, such as hiddenRequisitionOu for hdnhdn_rfhou. Look these up by the name in the
		/// trailing comment, not by the field name.
		/// </summary>
		private Edit hiddenRequisitionOu; // Control: hdnhdn_rfhou, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenBusinessUnit; // Control: hdnhdnbu, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenCostCenter; // Control: hdnhdncc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdncsouinstance; // Control: hdnhdncsouinstance, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdncustomer; // Control: hdnhdncustomer, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenRecordGuid; // Control: hdnhdnguid, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenGuidRfsc; // Control: hdnhdnhguidrfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnhiddencontrol1; // Control: hdnhdnhiddencontrol1, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnhiddencontrol2; // Control: hdnhdnhiddencontrol2, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenHrActivityRfsc; // Control: hdnhdnhractivityrfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenHrInfoOuIdRfsc; // Control: hdnhdnhrinfoouidrfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenHrOuIdRfsc; // Control: hdnhdnhrouidrfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenText1Rfsc; // Control: hdnhdnhtext1rfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenText2Rfsc; // Control: hdnhdnhtext2rfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenKeyFieldMl1Rfsc; // Control: hdnhdnkeyfieldml1rfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenKeyFieldMl2Rfsc; // Control: hdnhdnkeyfieldml2rfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenKeyFieldMl3Rfsc; // Control: hdnhdnkeyfieldml3rfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenKeyFieldMl4Rfsc; // Control: hdnhdnkeyfieldml4rfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenLocation; // Control: hdnhdnlo, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// The four timestamp fields are numbered 1 to 4, matching the four key-field controls
		/// above. Changing one set without the other breaks that pairing.
		/// </summary>
		private Edit m_conhdnhdnml1timestamprfsc; // Control: hdnhdnml1timestamprfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnml2timestamprfsc; // Control: hdnhdnml2timestamprfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnml3timestamprfsc; // Control: hdnhdnml3timestamprfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnml4timestamprfsc; // Control: hdnhdnml4timestamprfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenOu; // Control: hdnhdnou, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnouinstancerfsc; // Control: hdnhdnouinstancerfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdnouinstancetxtrfsc; // Control: hdnhdnouinstancetxtrfsc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenProject; // Control: hdnhdnproject, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenRecordLocation; // Control: hdnhdnrecloc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenSourceLocation; // Control: hdnhdnsrcloc, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhdntimestamp; // Control: hdnhdntimestamp, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhiddencontrol1; // Control: hdnhiddencontrol1, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhiddencontrol2; // Control: hdnhiddencontrol2, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhiddencontrol3; // Control: hdnhiddencontrol3, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhiddencontrol4; // Control: hdnhiddencontrol4, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhiddencontrol5; // Control: hdnhiddencontrol5, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhrempinfoouid; // Control: hdnhrempinfoouid, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// The field name reorders the words of its control name hdnhrhdnouid. Searching for the
		/// field name will not find the control.
		/// </summary>
		private Edit hiddenHrOuId; // Control: hdnhrhdnouid, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenHrText1; // Control: hdnhrhdntext1, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenHrText2; // Control: hdnhrhdntext2, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnhrtimestamp; // Control: hdnhrtimestamp, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnoucodehide; // Control: hdnoucodehide, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit hiddenProjectControl; // Control: hdnprj_hdn_ctrl, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_careerou; // Control: hdnrfhdt_hdn_careerou, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_empinou; // Control: hdnrfhdt_hdn_empinou, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_empngou; // Control: hdnrfhdt_hdn_empngou, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_guid; // Control: hdnrfhdt_hdn_guid, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_profileid; // Control: hdnrfhdt_hdn_profileid, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// The ten rfhinfo fields are numbered 1 to 10 but are declared in text order, so 10
		/// appears after 1. Use the number, not the position, to match them.
		/// </summary>
		private Edit m_conhdnrfhdt_hdn_rfhinfo_1; // Control: hdnrfhdt_hdn_rfhinfo_1, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_10; // Control: hdnrfhdt_hdn_rfhinfo_10, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_2; // Control: hdnrfhdt_hdn_rfhinfo_2, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_3; // Control: hdnrfhdt_hdn_rfhinfo_3, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_4; // Control: hdnrfhdt_hdn_rfhinfo_4, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_5; // Control: hdnrfhdt_hdn_rfhinfo_5, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_6; // Control: hdnrfhdt_hdn_rfhinfo_6, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_7; // Control: hdnrfhdt_hdn_rfhinfo_7, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_8; // Control: hdnrfhdt_hdn_rfhinfo_8, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnrfhdt_hdn_rfhinfo_9; // Control: hdnrfhdt_hdn_rfhinfo_9, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdnsrccompcode; // Control: hdnsrccompcode, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// Two separate controls hold date-format values. Make sure a change to one is meant for
		/// that control and not the other.
		/// </summary>
		private Edit m_conhdntxtdtformat; // Control: hdntxtdtformat, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdntxtdtformatinthide; // Control: hdntxtdtformatinthide, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhdntxttimestamp; // Control: hdntxttimestamp, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_conhrrfdt_search_lnk; // Control: hrrfdt_search_lnk, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// This is the multi-row candidate grid that the reject, joining-date and offer actions
		/// work on.
		/// </summary>
		private Multiline m_conmlhrrfdt_cand_details_grid; // Control: mlhrrfdt_cand_details_grid, Type: Ramco.VW.RT.Web.Controls.Multiline
		/// <summary>
		/// This is a second multi-row control, separate from the candidate grid. Rows added to one
		/// do not appear in the other.
		/// </summary>
		private Multiline m_conmlhrrrfdt_carousel_tile; // Control: mlhrrrfdt_carousel_tile, Type: Ramco.VW.RT.Web.Controls.Multiline
		private Edit m_conrfhdt_rejpop_lnk; // Control: rfhdt_rejpop_lnk, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_contxtoffer_remarks_textarea; // Control: txtoffer_remarks_textarea, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// The reject reason has two text controls, this one and the one below. Check which control
		/// an edit targets before changing either.
		/// </summary>
		private Edit m_contxtreject_text_box; // Control: txtreject_text_box, Type: Ramco.VW.RT.Web.Controls.Edit
		private Edit m_contxtrejtxt_cntrl; // Control: txtrejtxt_cntrl, Type: Ramco.VW.RT.Web.Controls.Edit
		/// <summary>
		/// Buttons, links, sections and the tab are layout objects, not data controls like the Edit
		/// and Combo fields above. They carry no control-name comment.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnhdn_backbt_rfhdts;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnhdn_button_postk;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnlikejoin_submit;
		/// <summary>
		/// The field name spells "sumbit" as it stands. Any lookup by name must use that exact
		/// spelling.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnoffer_sumbit_button;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnreject_submit;
		/// <summary>
		/// The renamed buttons and links have no control name recorded here, so they can only be
		/// found through their declared field names.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button requisitionBackButton;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkrfhdt_bckend_lnk;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link goAfsoLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link goAsauLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link goAspLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link goPaoLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link hiddenCandidateLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkrfhdt_hdn_pos_title;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link requisitionPopupLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link requisitionUiLink;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _cand_info_grid_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _carousel_tile_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _filler_abv_likejoinfld;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _footer_img_info_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdr_days_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdr_filled_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdr_parent_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdr_position_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdr_reqby_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _inner_hdr_setopns_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _inner_section;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _like_join_field;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _like_join_fillerabv_submit;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _like_join_submit;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _likely_join_parent;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _lineabv_grid;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _lineblw_grid;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _main_details_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_add_details;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_filler_abvcombo;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_filler_blwcombo;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_filler_blwremark;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_posting_combo_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_remarks_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offer_submit_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _prjhdnsection;
		/// <summary>
		/// The reject popup section and the reason section below are declared apart from each
		/// other, even though both belong to the reject action.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _reject_popup;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfhdet_hiddensec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfhdet_rej_guidetxt;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfhdet_rej_submit;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section requisitionRejectReasonSection;
		/// <summary>
		/// This is the only tab field in the class. All the sections above are declared as separate
		/// fields rather than nested under it.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab _mainpage;
		#endregion -------- END - HEADER CONTROLS ---------
	}
}
