/*
 * Copies a value, identified by a link id, a data item name and a row instance, into the matching
 * control of this screen object. It also forwards global variable lookups to the base class.
 * SetDataItem gives an extension object (objActEx, used when bActEx is set) the chance to act at
 * start, at end and on error, with every argument passed by ref. A switch on the data item name
 * then picks the control: single-value controls get the value under a control-level id, and grid
 * controls first reset a per-row "modeflag" and then set a column by its key. Names the switch
 * does not handle fall through to the base implementation when iEDKEIExists is set, and every
 * failure is recorded with FillMessageObject and rethrown wrapped.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Plf.Ui.Ramco.Utility;
using System.Runtime.Remoting;
using Plf.Itk.Ramco.Callout;
namespace hrmsrehub
{
	internal sealed partial class hrmsredeta : CILBO
	{
		/// <summary>
		/// Each handled name returns straight from its case, so the end hook and the base call
		/// after the switch run only for links or names this method does not map. For example,
		/// ("337553", "csou", 0, "X") sets the ou control and returns, and objActEx.SetDataItem_End
		/// is never reached for that call.
		/// </summary>
		public override void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
		{
			try
			{
				// Nothing in this method sets this flag to true, so the base fallback below
				// depends only on iEDKEIExists.
				bool _bWFHandled = false; 

				// The "ezeeview" link is dropped before the start hook runs, so no extension code
				// sees it and no control changes.
				if (sLinkID == "ezeeview") return; 

				if (bActEx)
				{
					// All arguments go by ref, so the start hook can rewrite the link id, item
					// name, instance or value, and the switch below acts on what the hook leaves.
					objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName,  ref nInstance, ref sValue, ref htContextItems);
				}
				
				// Only two link ids get their own case; any other link skips the switch and goes
				// straight to the base fallback and the end hook.
				switch (sLinkID)
				{
					// Link "0" returns at once, so it skips the base fallback and the end hook as
					// well.
					case "0":
						return;

					// For this link an unmatched item name reaches the break after the inner
					// switch and then goes on to the base fallback.
					case "337553":
						switch(sDataItemName)
						{
							case "cororsol_edit_ctrl":
								// Single-value pattern: the control member gets the value under
								// its own control id, which here is the item name with a prefix
								// such as "hdn", "dsp", "cmb" or "txt". nInstance is ignored for
								// these controls.
								m_conhdncororsol_edit_ctrl.SetControlValue("hdncororsol_edit_ctrl",sValue);
								return;
							case "csou":
								m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue);
								return;
							case "ctxt_language":
								m_conhdnctxt_language.SetControlValue("hdnctxt_language",sValue);
								return;
							case "ctxt_ouinstance":
								m_conhdnctxt_ouinstance.SetControlValue("hdnctxt_ouinstance",sValue);
								return;
							case "ctxt_role":
								m_conhdnctxt_role.SetControlValue("hdnctxt_role",sValue);
								return;
							case "ctxt_service":
								m_conhdnctxt_service.SetControlValue("hdnctxt_service",sValue);
								return;
							case "ctxt_user":
								m_conhdnctxt_user.SetControlValue("hdnctxt_user",sValue);
								return;
							case "guid":
								m_conhdnguid.SetControlValue("hdnguid",sValue);
								return;
							case "hdn_bulkact_cmb":
								// This item writes into the bulk action combo under the id
								// "hhdn_bulkact_cmb", while "hrrfdt_bulk_act_combo" further down
								// writes into the same control under "cmbhrrfdt_bulk_act_combo",
								// so one control holds both values.
								m_concmbhrrfdt_bulk_act_combo.SetControlValue("hhdn_bulkact_cmb",sValue);
								return;
							case "hdn_guid":
								m_conhdnhdn_guid.SetControlValue("hdnhdn_guid",sValue);
								return;
							case "hdn_posting":
								// Same pairing as the bulk action combo: the place-of-posting
								// combo gets this value under "hhdn_posting" and gets
								// "place_of_posting" under "cmbplace_of_posting".
								m_concmbplace_of_posting.SetControlValue("hhdn_posting",sValue);
								return;
							case "hdn_rfhdetail_coro_cd":
								// Grid pattern: the paged "modeflag" value of row nInstance is set
								// to an empty string first, and then the column is written for
								// that same row. Every grid case in this switch repeats this
								// two-step order.
								m_conmlhrrrfdt_carousel_tile.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// In the carousel tile, column key "2" holds this item and key "1"
								// holds "hrrfdt_stat".
								m_conmlhrrrfdt_carousel_tile.SetControlValue("2",sValue,nInstance);
								return;
							case "hdn_rfhid":
								m_conhdnhdn_rfhid.SetControlValue("hdnhdn_rfhid",sValue);
								return;
							case "hdn_rfhou":
								// Members with descriptive names such as hiddenRequisitionOu
								// follow the same single-value pattern as the m_con-prefixed
								// members.
								hiddenRequisitionOu.SetControlValue("hdnhdn_rfhou",sValue);
								return;
							case "hdn_source_cmb":
								// Like the other combos, the career portal combo gets two values:
								// this one under "hhdn_source_cmb" and "hrrfdt_carrer_port_combo"
								// under "cmbhrrfdt_carrer_port_combo".
								m_concmbhrrfdt_carrer_port_combo.SetControlValue("hhdn_source_cmb",sValue);
								return;
							case "hdn_status_cmb":
								// The selected/status combo likewise gets this value under
								// "hhdn_status_cmb" and "hrrfdt_selected_combo" under
								// "cmbhrrfdt_selected_combo".
								m_concmbhrrfdt_selected_combo.SetControlValue("hhdn_status_cmb",sValue);
								return;
							case "hdnbu":
								hiddenBusinessUnit.SetControlValue("hdnhdnbu",sValue);
								return;
							case "hdncc":
								hiddenCostCenter.SetControlValue("hdnhdncc",sValue);
								return;
							case "hdncsouinstance":
								m_conhdnhdncsouinstance.SetControlValue("hdnhdncsouinstance",sValue);
								return;
							case "hdncustomer":
								m_conhdnhdncustomer.SetControlValue("hdnhdncustomer",sValue);
								return;
							case "hdnguid":
								// "guid", "hdn_guid", "hdnguid", "hdnml_guid" and "rfhdt_hdn_guid"
								// are separate items, and each one sets its own control.
								hiddenRecordGuid.SetControlValue("hdnhdnguid",sValue);
								return;
							case "hdnhguidrfsc":
								hiddenGuidRfsc.SetControlValue("hdnhdnhguidrfsc",sValue);
								return;
							case "hdnhiddencontrol1":
								m_conhdnhdnhiddencontrol1.SetControlValue("hdnhdnhiddencontrol1",sValue);
								return;
							case "hdnhiddencontrol2":
								m_conhdnhdnhiddencontrol2.SetControlValue("hdnhdnhiddencontrol2",sValue);
								return;
							case "hdnhractivityrfsc":
								hiddenHrActivityRfsc.SetControlValue("hdnhdnhractivityrfsc",sValue);
								return;
							case "hdnhrinfoouidrfsc":
								hiddenHrInfoOuIdRfsc.SetControlValue("hdnhdnhrinfoouidrfsc",sValue);
								return;
							case "hdnhrouidrfsc":
								hiddenHrOuIdRfsc.SetControlValue("hdnhdnhrouidrfsc",sValue);
								return;
							case "hdnhtext1rfsc":
								hiddenText1Rfsc.SetControlValue("hdnhdnhtext1rfsc",sValue);
								return;
							case "hdnhtext2rfsc":
								hiddenText2Rfsc.SetControlValue("hdnhdnhtext2rfsc",sValue);
								return;
							case "hdnkeyfieldml1rfsc":
								hiddenKeyFieldMl1Rfsc.SetControlValue("hdnhdnkeyfieldml1rfsc",sValue);
								return;
							case "hdnkeyfieldml2rfsc":
								hiddenKeyFieldMl2Rfsc.SetControlValue("hdnhdnkeyfieldml2rfsc",sValue);
								return;
							case "hdnkeyfieldml3rfsc":
								hiddenKeyFieldMl3Rfsc.SetControlValue("hdnhdnkeyfieldml3rfsc",sValue);
								return;
							case "hdnkeyfieldml4rfsc":
								hiddenKeyFieldMl4Rfsc.SetControlValue("hdnhdnkeyfieldml4rfsc",sValue);
								return;
							case "hdnlo":
								hiddenLocation.SetControlValue("hdnhdnlo",sValue);
								return;
							case "hdnml_candprofid":
								// Column keys in the candidate details grid do not follow the
								// order of the item names. For example, ("337553",
								// "hdnml_candprofinfo_10", 3, "v") writes "v" to column "31" of
								// row 3, while "_5" maps to "16" and "_6" maps to "27".
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("11",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_1":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("12",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_10":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// If a candidate profile info column is added or moved, this key
								// and the keys of the sibling cases have to stay in step with the
								// grid's column keys, because nothing here checks them.
								m_conmlhrrfdt_cand_details_grid.SetControlValue("31",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_2":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("13",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_3":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("14",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_4":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("15",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_5":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("16",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_6":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("27",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_7":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("28",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_8":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("29",sValue,nInstance);
								return;
							case "hdnml_candprofinfo_9":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("30",sValue,nInstance);
								return;
							case "hdnml_candprofou":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// The profile OU goes to column "10" and the profile id goes to
								// column "11", so the profile info columns start at "12".
								m_conmlhrrfdt_cand_details_grid.SetControlValue("10",sValue,nInstance);
								return;
							case "hdnml_guid":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// Column "32" is the highest key this method writes in the
								// candidate details grid.
								m_conmlhrrfdt_cand_details_grid.SetControlValue("32",sValue,nInstance);
								return;
							case "hdnml1timestamprfsc":
								m_conhdnhdnml1timestamprfsc.SetControlValue("hdnhdnml1timestamprfsc",sValue);
								return;
							case "hdnml2timestamprfsc":
								m_conhdnhdnml2timestamprfsc.SetControlValue("hdnhdnml2timestamprfsc",sValue);
								return;
							case "hdnml3timestamprfsc":
								m_conhdnhdnml3timestamprfsc.SetControlValue("hdnhdnml3timestamprfsc",sValue);
								return;
							case "hdnml4timestamprfsc":
								m_conhdnhdnml4timestamprfsc.SetControlValue("hdnhdnml4timestamprfsc",sValue);
								return;
							case "hdnou":
								hiddenOu.SetControlValue("hdnhdnou",sValue);
								return;
							case "hdnouinstancerfsc":
								m_conhdnhdnouinstancerfsc.SetControlValue("hdnhdnouinstancerfsc",sValue);
								return;
							case "hdnouinstancetxtrfsc":
								m_conhdnhdnouinstancetxtrfsc.SetControlValue("hdnhdnouinstancetxtrfsc",sValue);
								return;
							case "hdnproject":
								hiddenProject.SetControlValue("hdnhdnproject",sValue);
								return;
							case "hdnrecloc":
								hiddenRecordLocation.SetControlValue("hdnhdnrecloc",sValue);
								return;
							case "hdnsrcloc":
								hiddenSourceLocation.SetControlValue("hdnhdnsrcloc",sValue);
								return;
							case "hdntimestamp":
								m_conhdnhdntimestamp.SetControlValue("hdnhdntimestamp",sValue);
								return;
							case "hiddencontrol1":
								m_conhdnhiddencontrol1.SetControlValue("hdnhiddencontrol1",sValue);
								return;
							case "hiddencontrol2":
								m_conhdnhiddencontrol2.SetControlValue("hdnhiddencontrol2",sValue);
								return;
							case "hiddencontrol3":
								m_conhdnhiddencontrol3.SetControlValue("hdnhiddencontrol3",sValue);
								return;
							case "hiddencontrol4":
								m_conhdnhiddencontrol4.SetControlValue("hdnhiddencontrol4",sValue);
								return;
							case "hiddencontrol5":
								m_conhdnhiddencontrol5.SetControlValue("hdnhiddencontrol5",sValue);
								return;
							case "hrempinfoouid":
								m_conhdnhrempinfoouid.SetControlValue("hdnhrempinfoouid",sValue);
								return;
							case "hrhdnouid":
								hiddenHrOuId.SetControlValue("hdnhrhdnouid",sValue);
								return;
							case "hrhdntext1":
								hiddenHrText1.SetControlValue("hdnhrhdntext1",sValue);
								return;
							case "hrhdntext2":
								hiddenHrText2.SetControlValue("hdnhrhdntext2",sValue);
								return;
							case "hrrfdt_bac_lbl":
								m_condsphrrfdt_bac_lbl.SetControlValue("dsphrrfdt_bac_lbl",sValue);
								return;
							case "hrrfdt_bulk_act_combo":
								m_concmbhrrfdt_bulk_act_combo.SetControlValue("cmbhrrfdt_bulk_act_combo",sValue);
								return;
							case "hrrfdt_button_go":
								m_condsphrrfdt_button_go.SetControlValue("dsphrrfdt_button_go",sValue);
								return;
							case "hrrfdt_cand_cur_status":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// The visible candidate columns use keys "2" to "5" and "7" to
								// "9"; this method writes no column "6".
								m_conmlhrrfdt_cand_details_grid.SetControlValue("4",sValue,nInstance);
								return;
							case "hrrfdt_cand_details":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("2",sValue,nInstance);
								return;
							case "hrrfdt_cand_exp":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("3",sValue,nInstance);
								return;
							case "hrrfdt_cand_source":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("5",sValue,nInstance);
								return;
							case "hrrfdt_careerou":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// Keys "17" to "24" hold requisition, position, employee and
								// career OU data for each row.
								m_conmlhrrfdt_cand_details_grid.SetControlValue("24",sValue,nInstance);
								return;
							case "hrrfdt_carrer_port_combo":
								m_concmbhrrfdt_carrer_port_combo.SetControlValue("cmbhrrfdt_carrer_port_combo",sValue);
								return;
							case "hrrfdt_check_box":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("9",sValue,nInstance);
								return;
							case "hrrfdt_empcode":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("21",sValue,nInstance);
								return;
							case "hrrfdt_empinou":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("23",sValue,nInstance);
								return;
							case "hrrfdt_empngou":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("22",sValue,nInstance);
								return;
							case "hrrfdt_img_follow_cand":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("8",sValue,nInstance);
								return;
							case "hrrfdt_img_vw_resume":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("7",sValue,nInstance);
								return;
							case "hrrfdt_legend":
								m_condsphrrfdt_legend.SetControlValue("dsphrrfdt_legend",sValue);
								return;
							case "hrrfdt_posid":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("20",sValue,nInstance);
								return;
							case "hrrfdt_posou":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("19",sValue,nInstance);
								return;
							case "hrrfdt_rfhno":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("17",sValue,nInstance);
								return;
							case "hrrfdt_rfhou":
								m_conmlhrrfdt_cand_details_grid.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmlhrrfdt_cand_details_grid.SetControlValue("18",sValue,nInstance);
								return;
							case "hrrfdt_search_lnk":
								// Link controls such as this one use the bare item name as their
								// control id, with no prefix.
								m_conhrrfdt_search_lnk.SetControlValue("hrrfdt_search_lnk",sValue);
								return;
							case "hrrfdt_search_tag":
								m_condsphrrfdt_search_tag.SetControlValue("dsphrrfdt_search_tag",sValue);
								return;
							case "hrrfdt_selected_combo":
								m_concmbhrrfdt_selected_combo.SetControlValue("cmbhrrfdt_selected_combo",sValue);
								return;
							case "hrrfdt_source_tag":
								m_condsphrrfdt_source_tag.SetControlValue("dsphrrfdt_source_tag",sValue);
								return;
							case "hrrfdt_stat":
								m_conmlhrrrfdt_carousel_tile.SetPagedControlValue("modeflag",string.Empty,nInstance);
								// The carousel tile gets the same modeflag reset for row nInstance
								// as the candidate grid.
								m_conmlhrrrfdt_carousel_tile.SetControlValue("1",sValue,nInstance);
								return;
							case "hrrfdt_status_tag":
								m_condsphrrfdt_status_tag.SetControlValue("dsphrrfdt_status_tag",sValue);
								return;
							case "hrrfdt_stitle":
								m_condsphrrfdt_stitle.SetControlValue("dsphrrfdt_stitle",sValue);
								return;
							case "hrrrfdt_days_left_info":
								m_condsphrrrfdt_days_left_info.SetControlValue("dsphrrrfdt_days_left_info",sValue);
								return;
							case "hrrrfdt_pos_filled":
								m_condsphrrrfdt_pos_filled.SetControlValue("dsphrrrfdt_pos_filled",sValue);
								return;
							case "hrrrfdt_pos_title":
								m_condsphrrrfdt_pos_title.SetControlValue("dsphrrrfdt_pos_title",sValue);
								return;
							case "hrrrfdt_req_by_date":
								m_condsphrrrfdt_req_by_date.SetControlValue("dsphrrrfdt_req_by_date",sValue);
								return;
							case "hrtimestamp":
								m_conhdnhrtimestamp.SetControlValue("hdnhrtimestamp",sValue);
								return;
							case "like_join_datefld":
								m_condsplike_join_datefld.SetControlValue("dsplike_join_datefld",sValue);
								return;
							case "offer_remarks_textarea":
								m_contxtoffer_remarks_textarea.SetControlValue("txtoffer_remarks_textarea",sValue);
								return;
							case "oucodehide":
								m_conhdnoucodehide.SetControlValue("hdnoucodehide",sValue);
								return;
							case "place_of_posting":
								m_concmbplace_of_posting.SetControlValue("cmbplace_of_posting",sValue);
								return;
							case "prj_hdn_ctrl":
								hiddenProjectControl.SetControlValue("hdnprj_hdn_ctrl",sValue);
								return;
							case "reject_guide_txt":
								m_condspreject_guide_txt.SetControlValue("dspreject_guide_txt",sValue);
								return;
							case "reject_text_box":
								m_contxtreject_text_box.SetControlValue("txtreject_text_box",sValue);
								return;
							case "rejtxt_cntrl":
								m_contxtrejtxt_cntrl.SetControlValue("txtrejtxt_cntrl",sValue);
								return;
							case "rfhdt_hdn_careerou":
								m_conhdnrfhdt_hdn_careerou.SetControlValue("hdnrfhdt_hdn_careerou",sValue);
								return;
							case "rfhdt_hdn_empcode":
								// This item is written to a display-prefixed control, while the
								// other "rfhdt_hdn_" items go to hidden-prefixed controls.
								m_condsprfhdt_hdn_empcode.SetControlValue("dsprfhdt_hdn_empcode",sValue);
								return;
							case "rfhdt_hdn_empinou":
								m_conhdnrfhdt_hdn_empinou.SetControlValue("hdnrfhdt_hdn_empinou",sValue);
								return;
							case "rfhdt_hdn_empngou":
								m_conhdnrfhdt_hdn_empngou.SetControlValue("hdnrfhdt_hdn_empngou",sValue);
								return;
							case "rfhdt_hdn_guid":
								m_conhdnrfhdt_hdn_guid.SetControlValue("hdnrfhdt_hdn_guid",sValue);
								return;
							case "rfhdt_hdn_profileid":
								m_conhdnrfhdt_hdn_profileid.SetControlValue("hdnrfhdt_hdn_profileid",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_1":
								// The ten requisition info items each map one-to-one to a hidden
								// control whose id is "hdn" plus the item name.
								m_conhdnrfhdt_hdn_rfhinfo_1.SetControlValue("hdnrfhdt_hdn_rfhinfo_1",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_10":
								m_conhdnrfhdt_hdn_rfhinfo_10.SetControlValue("hdnrfhdt_hdn_rfhinfo_10",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_2":
								m_conhdnrfhdt_hdn_rfhinfo_2.SetControlValue("hdnrfhdt_hdn_rfhinfo_2",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_3":
								m_conhdnrfhdt_hdn_rfhinfo_3.SetControlValue("hdnrfhdt_hdn_rfhinfo_3",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_4":
								m_conhdnrfhdt_hdn_rfhinfo_4.SetControlValue("hdnrfhdt_hdn_rfhinfo_4",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_5":
								m_conhdnrfhdt_hdn_rfhinfo_5.SetControlValue("hdnrfhdt_hdn_rfhinfo_5",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_6":
								m_conhdnrfhdt_hdn_rfhinfo_6.SetControlValue("hdnrfhdt_hdn_rfhinfo_6",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_7":
								m_conhdnrfhdt_hdn_rfhinfo_7.SetControlValue("hdnrfhdt_hdn_rfhinfo_7",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_8":
								m_conhdnrfhdt_hdn_rfhinfo_8.SetControlValue("hdnrfhdt_hdn_rfhinfo_8",sValue);
								return;
							case "rfhdt_hdn_rfhinfo_9":
								m_conhdnrfhdt_hdn_rfhinfo_9.SetControlValue("hdnrfhdt_hdn_rfhinfo_9",sValue);
								return;
							case "rfhdt_rejpop_lnk":
								m_conrfhdt_rejpop_lnk.SetControlValue("rfhdt_rejpop_lnk",sValue);
								return;
							case "srccompcode":
								m_conhdnsrccompcode.SetControlValue("hdnsrccompcode",sValue);
								return;
							case "txtdtformat":
								m_conhdntxtdtformat.SetControlValue("hdntxtdtformat",sValue);
								return;
							case "txtdtformatinthide":
								m_conhdntxtdtformatinthide.SetControlValue("hdntxtdtformatinthide",sValue);
								return;
							case "txttimestamp":
								m_conhdntxttimestamp.SetControlValue("hdntxttimestamp",sValue);
								return;
						}break;
					}
						
				// The fallback runs for unmatched items under link "337553" and for any link other
				// than "0" and "337553". When iEDKEIExists is false, such values are not stored
				// anywhere by this method.
				if (iEDKEIExists && ! _bWFHandled)
				{
					// The arguments passed here are the ones the start hook may have rewritten,
					// not necessarily the caller's originals.
					base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
				}
				if (bActEx) 
				{ 
					// The end hook gets the same ref arguments, including any changes made by the
					// start hook or the base call.
					objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName,  ref nInstance, ref sValue, ref htContextItems); 
				} 
			}
			catch(Exception e)
			{
				// The error hook runs for exceptions thrown by the start hook, any control setter
				// or the base call, and it also gets the exception by ref.
				if (bActEx) 
				{ 
					// Because e is passed by ref, the hook can replace it, and the message logged
					// and rethrown below then comes from the replacement.
					objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName,  ref nInstance, ref sValue, ref htContextItems, ref e); 
				} 
				// The log entry embeds all four arguments in quoted form under the code
				// "ILBO0007". A null sLinkID or sValue is concatenated as an empty string, so
				// logging does not fail on null input.
				FillMessageObject("hrmsredeta : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
				// The new exception copies the message and keeps the caught exception as its inner
				// exception, so callers see a general Exception type with the original stack
				// preserved inside.
				throw new Exception(e.Message, e);
			}
		}
    	#region "GetVariable Methods"

		/// <summary>
		/// The extension hook gets sVariable by ref and can rename the variable before the base
		/// lookup. The method returns null when iEDKEIExists is false.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				if (bActEx) 
				{ 
					// A hook failure here skips the lookup and goes to the catch below.
					objActEx.GetVariable(ref sVariable, ref htContextItems); 
				}


					// Unlike SetDataItem, this method has no end hook, so the base result goes
					// back to the caller without passing through objActEx again.
					if (iEDKEIExists)
						return base.GetVariable(sVariable);
					return null;

			}
			catch(Exception e)
			{
				// Failures are logged under "ILBO0008", with the variable name the hook may have
				// changed. No error hook runs here, unlike in SetDataItem.
				FillMessageObject("hrmsredeta : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
				// As in SetDataItem, the caught exception is kept as the inner exception of a new
				// Exception with the same message.
				throw new Exception(e.Message, e);
			}
		}
		#endregion 
	}
}
