/*
 * Routes one incoming data item, identified by a link id and an item name, to the screen control
 * that holds it. Single-value controls are written at instance 0, and grid items are written to
 * one column of one of six grid controls at row nInstance. Optional extension hooks on objActEx
 * run at the start, at the end and on error. They share htContextItems and can rewrite the four
 * arguments, because those are passed by ref. Items this screen does not map go to the base class
 * when iEDKEIExists is set. Failures are recorded through FillMessageObject and rethrown wrapped.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using System.Web;
using Ramco.VW.RT.State;
using Plf.Itk.Ramco.Callout;
namespace hrmsrehub
{
	internal sealed partial class RecruitmentHub : CILBO
	{
		/// <summary>
		/// Pushes one incoming data item into the screen control that shows it. The link id picks
		/// the source and the item name picks the control. Grid items are written to the row given
		/// by nInstance, and single-value controls always use instance 0. Any name not matched in
		/// the switch, and any link id other than "337501", "0" and "ezeeview", falls through to the shared
		/// base handling. Every matched name returns straight from its branch. That means the base
		/// call and the SetDataItem_End hook run only for items this screen does not handle itself.
		/// </summary>
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			// The try covers the hooks and the base call as well as the control writes, so an
			// exception from any of them reaches the catch below. There it is recorded and
			// rethrown. The early returns inside the try leave normally and skip the End hook.
			try
			{
				bool bSuppressOutput = false;
				// This test comes before the Start hook, so items on this link id never reach
				// objActEx: no Start, End or error hook runs and the value is dropped. The
				// comparison is ordinal and case-sensitive, so "EzeeView" is not caught here. It
				// goes on to the hook and, matching no case below, to the base handling. A null
				// sLinkID also compares false here.
				if ((sLinkID == "ezeeview"))
				{
					return;
				}
				//ActEx SetDataItem_Start
				if (bActEx)
				{
					// The hook gets all four arguments by ref before the switch reads them, so it
					// can redirect an item. For example, rewriting link "x" to "337501" and the
					// name to "csou" sends the value into rvwrt_lctxt_ou. The rewrites stay local
					// to this call, because this method's own parameters are not ref.
					// htContextItems is passed by ref to the End and error hooks as well, so all
					// three share it within one call.
					objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
				}
				//end
				switch (sLinkID)
				{
					// Under this link id, sDataItemName is tested against a flat chain of exact,
					// case-sensitive comparisons. Every tested name is distinct, so at most one
					// branch can match and the order of the tests does not change the result. A
					// new branch can go anywhere in the chain, but it needs its own return.
					// Without one, control falls through the remaining tests to the break and the
					// value is also handed to the base handling.
					case "337501":
						if ((sDataItemName == "cororsol_edit_ctrl"))
						{
							// Single-value branches pass the control's id string, then sValue
							// unchanged, then a fixed instance 0, and nInstance is ignored. An
							// item "ctxt_language" arriving with nInstance 5 is still written at
							// instance 0. The id string must match the control's own id exactly.
							// Here it is "hdn" followed by the item name, as in most neighbouring
							// branches.
							m_conhdncororsol_edit_ctrl.SetControlValue(@"hdncororsol_edit_ctrl", sValue, 0);
							return;
						}
						if ((sDataItemName == "csou"))
						{
							// This mapping breaks the usual pattern. The item "csou" writes to the
							// field m_conrvwrt_lctxt_ou with id "rvwrt_lctxt_ou", not to a "hdn"
							// id built from the item name. Anyone searching by item name will not
							// find the control id.
							m_conrvwrt_lctxt_ou.SetControlValue(@"rvwrt_lctxt_ou", sValue, 0);
							return;
						}
						if ((sDataItemName == "ctxt_language"))
						{
							m_conhdnctxt_language.SetControlValue(@"hdnctxt_language", sValue, 0);
							return;
						}
						if ((sDataItemName == "ctxt_ouinstance"))
						{
							m_conhdnctxt_ouinstance.SetControlValue(@"hdnctxt_ouinstance", sValue, 0);
							return;
						}
						if ((sDataItemName == "ctxt_role"))
						{
							m_conhdnctxt_role.SetControlValue(@"hdnctxt_role", sValue, 0);
							return;
						}
						if ((sDataItemName == "ctxt_service"))
						{
							m_conhdnctxt_service.SetControlValue(@"hdnctxt_service", sValue, 0);
							return;
						}
						if ((sDataItemName == "ctxt_user"))
						{
							m_conhdnctxt_user.SetControlValue(@"hdnctxt_user", sValue, 0);
							return;
						}
						if ((sDataItemName == "guid"))
						{
							m_conhdnguid.SetControlValue(@"hdnguid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdn_alert_careerid"))
						{
							// Each grid branch makes two calls on the same row nInstance: first
							// the row's "modeflag" cell is set to the empty string, then the value
							// goes into a column selected by a string key. Every grid branch in
							// this method keeps that order. The alert grid uses keys "1" to "23",
							// each exactly once. "hrrub_alertgr" uses "1", "mlhdn_cntrl1" to
							// "mlhdn_cntrl5" use "2" to "6", and "mlhdn_alertcntrl6" to "10" use
							// "7" to "11". The hidden_alert names use "12" to "20", and the three
							// "hdn_alert_" names use "21" to "23".
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							// The column is chosen by the string key, not by the position of the
							// branch in the chain. "hdn_alert_careerid" uses key "22", while
							// "hdn_alert_careerou", tested just below, uses "21" and
							// "hdn_alert_guid" uses "23". The alphabetical order of the tests does
							// not follow the key order.
							m_conmlhrrub_alertgrid.SetControlValue("22", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hdn_alert_careerou"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("21", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hdn_alert_guid"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("23", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hdn_careerid"))
						{
							m_conhdnhdn_careerid.SetControlValue(@"hdnhdn_careerid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdn_careerid_eval"))
						{
							// This is the first evaluation-grid branch. That grid uses keys "1" to
							// "23", each once. "hrrub_evacount" uses "1", and "mlhidn_cntrl01" to
							// "05" use "2" to "6". The "_eval" names use "7" to "17" in this
							// order: rfhno, rfhou, poscode, posou, empname, empngou, empinou,
							// deptou, deptcode, hdn_careerou, hdn_careerid. "mlhidn_cntrl06" to
							// "10" use "18" to "22", and "mlhidn_guid" uses "23".
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("17", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hdn_careerou"))
						{
							m_conhdnhdn_careerou.SetControlValue(@"hdnhdn_careerou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdn_careerou_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("16", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hdn_guid"))
						{
							m_conhdnhdn_guid.SetControlValue(@"hdnhdn_guid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnbu"))
						{
							// From here the written field names change style: some are
							// descriptive, others use the m_con prefix. The id string still
							// follows the "hdn" plus item-name pattern, so "hdnbu" becomes
							// "hdnhdnbu". SetControlValue is called on the field object, and the
							// id names the control within it. The field and the id must be kept in
							// step.
							businessUnitHidden.SetControlValue(@"hdnhdnbu", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdncc"))
						{
							costCenterHidden.SetControlValue(@"hdnhdncc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdncsouinstance"))
						{
							m_conhdnhdncsouinstance.SetControlValue(@"hdnhdncsouinstance", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdncustomer"))
						{
							m_conhdnhdncustomer.SetControlValue(@"hdnhdncustomer", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnempnamefolow_link"))
						{
							m_conhdnhdnempnamefolow_link.SetControlValue(@"hdnhdnempnamefolow_link", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnguid"))
						{
							// Four similar names reach four different controls: "guid" goes to
							// "hdnguid", "hdn_guid" to "hdnhdn_guid", "hdnguid" to "hdnhdnguid"
							// and "hidden_guid" to "hdnhidden_guid". Matching is exact, so the
							// spelling a caller uses decides which control is written.
							hiddenGuidValue.SetControlValue(@"hdnhdnguid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhguidrfsc"))
						{
							// The names ending in "rfsc" below are single-value items. Each writes
							// its own field at instance 0, and none of them touches a grid.
							rfscHiddenGuid.SetControlValue(@"hdnhdnhguidrfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhiddencontrol1"))
						{
							m_conhdnhdnhiddencontrol1.SetControlValue(@"hdnhdnhiddencontrol1", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhiddencontrol2"))
						{
							m_conhdnhdnhiddencontrol2.SetControlValue(@"hdnhdnhiddencontrol2", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhractivityrfsc"))
						{
							rfscHrActivity.SetControlValue(@"hdnhdnhractivityrfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhrinfoouidrfsc"))
						{
							rfscHrInfoOuId.SetControlValue(@"hdnhdnhrinfoouidrfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhrouidrfsc"))
						{
							rfscHrOuId.SetControlValue(@"hdnhdnhrouidrfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhtext1rfsc"))
						{
							rfscHiddenText1.SetControlValue(@"hdnhdnhtext1rfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnhtext2rfsc"))
						{
							rfscHiddenText2.SetControlValue(@"hdnhdnhtext2rfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnkeyfieldml1rfsc"))
						{
							rfscKeyFieldMl1.SetControlValue(@"hdnhdnkeyfieldml1rfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnkeyfieldml2rfsc"))
						{
							rfscKeyFieldMl2.SetControlValue(@"hdnhdnkeyfieldml2rfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnkeyfieldml3rfsc"))
						{
							rfscKeyFieldMl3.SetControlValue(@"hdnhdnkeyfieldml3rfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnkeyfieldml4rfsc"))
						{
							rfscKeyFieldMl4.SetControlValue(@"hdnhdnkeyfieldml4rfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnlo"))
						{
							locationHidden.SetControlValue(@"hdnhdnlo", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnml1timestamprfsc"))
						{
							// The four timestamp items ml1 to ml4 are separate single-value
							// controls. The digit in the name picks the control, not a grid row,
							// and nInstance is ignored.
							m_conhdnhdnml1timestamprfsc.SetControlValue(@"hdnhdnml1timestamprfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnml2timestamprfsc"))
						{
							m_conhdnhdnml2timestamprfsc.SetControlValue(@"hdnhdnml2timestamprfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnml3timestamprfsc"))
						{
							m_conhdnhdnml3timestamprfsc.SetControlValue(@"hdnhdnml3timestamprfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnml4timestamprfsc"))
						{
							m_conhdnhdnml4timestamprfsc.SetControlValue(@"hdnhdnml4timestamprfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnou"))
						{
							ouHidden.SetControlValue(@"hdnhdnou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnouinstancerfsc"))
						{
							m_conhdnhdnouinstancerfsc.SetControlValue(@"hdnhdnouinstancerfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnouinstancetxtrfsc"))
						{
							m_conhdnhdnouinstancetxtrfsc.SetControlValue(@"hdnhdnouinstancetxtrfsc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnproject"))
						{
							projectHidden.SetControlValue(@"hdnhdnproject", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnrecloc"))
						{
							recruitLocationHidden.SetControlValue(@"hdnhdnrecloc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnrt_stcontrol"))
						{
							m_conhdnhdnrt_stcontrol.SetControlValue(@"hdnhdnrt_stcontrol", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdnsrcloc"))
						{
							sourceLocationHidden.SetControlValue(@"hdnhdnsrcloc", sValue, 0);
							return;
						}
						if ((sDataItemName == "hdntimestamp"))
						{
							m_conhdnhdntimestamp.SetControlValue(@"hdnhdntimestamp", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_alert_deptcode"))
						{
							// The "hidden_alert_" names fill alert-grid keys "12" to "20": rfhno
							// 12, rfhou 13, poscode 14, posou 15, empname 16, empngou 17, empinou
							// 18, deptou 19, deptcode 20. The chain is alphabetical, so deptcode
							// ("20") is tested first and rfhou ("13") last.
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("20", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_deptou"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("19", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_empinou"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("18", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_empname"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("16", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_empngou"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("17", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_poscode"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("14", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_posou"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("15", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_rfhno"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("12", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_alert_rfhou"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("13", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_cntrl01"))
						{
							// "hidden_cntrl01" to "hidden_cntrl10" are ten single-value controls
							// written at instance 0. The similar-looking "mlhdn_cntrl01" to
							// "mlhdn_cntrl10" further down are grid columns written at row
							// nInstance. The prefix of the name decides which kind is written.
							m_conhdnhidden_cntrl01.SetControlValue(@"hdnhidden_cntrl01", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl02"))
						{
							m_conhdnhidden_cntrl02.SetControlValue(@"hdnhidden_cntrl02", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl03"))
						{
							m_conhdnhidden_cntrl03.SetControlValue(@"hdnhidden_cntrl03", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl04"))
						{
							m_conhdnhidden_cntrl04.SetControlValue(@"hdnhidden_cntrl04", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl05"))
						{
							m_conhdnhidden_cntrl05.SetControlValue(@"hdnhidden_cntrl05", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl06"))
						{
							m_conhdnhidden_cntrl06.SetControlValue(@"hdnhidden_cntrl06", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl07"))
						{
							m_conhdnhidden_cntrl07.SetControlValue(@"hdnhidden_cntrl07", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl08"))
						{
							m_conhdnhidden_cntrl08.SetControlValue(@"hdnhidden_cntrl08", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl09"))
						{
							m_conhdnhidden_cntrl09.SetControlValue(@"hdnhidden_cntrl09", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_cntrl10"))
						{
							m_conhdnhidden_cntrl10.SetControlValue(@"hdnhidden_cntrl10", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_deptcode"))
						{
							// The suffix picks the target. "hidden_deptcode" writes a single-value
							// control, "hidden_deptcode_eval" goes to evaluation key "15",
							// "hidden_deptcode_todo" to post key "14", and
							// "hidden_deptcode_todopre" to preevaluation key "14". The rfhno,
							// rfhou, poscode, posou, empname, empngou, empinou and deptou families
							// below split the same way.
							m_conhdnhidden_deptcode.SetControlValue(@"hdnhidden_deptcode", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_deptcode_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("15", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_deptcode_todo"))
						{
							// This is the first post-grid branch. That grid uses keys "1" to "21",
							// each once. "hrrub_postcount" uses "1", and "mlhdn_cntrl01" to "04"
							// use "2" to "5". The "_todo" names use "6" to "14": rfhno, rfhou,
							// poscode, posou, empname, empngou, empinou, deptou, deptcode.
							// "mlhdn_cntrl05" to "10" use "15" to "20", and "mlhdn_guid" uses
							// "21".
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("14", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_deptcode_todopre"))
						{
							// The preevaluation grid has the same key layout as the post grid.
							// "hrrub_precount" uses "1", and "mlhdn_cntrl1001" to "1004" use "2"
							// to "5". The "_todopre" names use the same keys "6" to "14" as their
							// "_todo" counterparts. "mlhdn_cntrl1005" to "1010" use "15" to "20",
							// and "mlhdn_cntrl_guid" uses "21". Changing "_todo" to "_todopre"
							// keeps the key but moves the write to the other grid.
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("14", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_deptou"))
						{
							m_conhdnhidden_deptou.SetControlValue(@"hdnhidden_deptou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_deptou_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							// For the shared base names, the evaluation keys sit one higher than
							// the post and preevaluation keys. "hidden_deptou_eval" uses "14",
							// while "_todo" and "_todopre" use "13". In the evaluation grid,
							// "mlhidn_cntrl01" to "05" take "2" to "6", which pushes the shared
							// names up by one.
							m_conmlgrid_evaluation.SetControlValue("14", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_deptou_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("13", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_deptou_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("13", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_emp_code"))
						{
							m_conhdnhidden_emp_code.SetControlValue(@"hdnhidden_emp_code", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_emp_code_candi"))
						{
							m_conhdnhidden_emp_code_candi.SetControlValue(@"hdnhidden_emp_code_candi", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_emp_code_off"))
						{
							m_conhdnhidden_emp_code_off.SetControlValue(@"hdnhidden_emp_code_off", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_empinou"))
						{
							m_conhdnhidden_empinou.SetControlValue(@"hdnhidden_empinou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_empinou_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("13", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empinou_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("12", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empinou_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("12", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empname"))
						{
							m_conhdnhidden_empname.SetControlValue(@"hdnhidden_empname", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_empname_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("11", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empname_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("10", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empname_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("10", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empngou"))
						{
							m_conhdnhidden_empngou.SetControlValue(@"hdnhidden_empngou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_empngou_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("12", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empngou_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("11", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_empngou_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("11", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_followup_type"))
						{
							m_conhdnhidden_followup_type.SetControlValue(@"hdnhidden_followup_type", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_guid"))
						{
							m_conhdnhidden_guid.SetControlValue(@"hdnhidden_guid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_ilbo_hdr"))
						{
							// This id carries a "txt" prefix rather than "hdn". The three
							// "hidden_mail" items and "hidden_intwschdle" just below use the item
							// name itself as the id. The id cannot be derived from a rule, so each
							// branch's literal must be kept as written.
							m_contxthidden_ilbo_hdr.SetControlValue(@"txthidden_ilbo_hdr", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_intwschdle"))
						{
							m_conhidden_intwschdle.SetControlValue(@"hidden_intwschdle", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_mail"))
						{
							m_conhidden_mail.SetControlValue(@"hidden_mail", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_mail_followed"))
						{
							m_conhidden_mail_followed.SetControlValue(@"hidden_mail_followed", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_mail_offer"))
						{
							m_conhidden_mail_offer.SetControlValue(@"hidden_mail_offer", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_poscode"))
						{
							m_conhdnhidden_poscode.SetControlValue(@"hdnhidden_poscode", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_poscode_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("9", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_poscode_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("8", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_poscode_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("8", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_posou"))
						{
							m_conhdnhidden_posou.SetControlValue(@"hdnhidden_posou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_posou_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("10", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_posou_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("9", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_posou_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("9", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_rfhno"))
						{
							m_conhdnhidden_rfhno.SetControlValue(@"hdnhidden_rfhno", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_rfhno_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("7", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_rfhno_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("6", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_rfhno_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("6", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_rfhou"))
						{
							m_conhdnhidden_rfhou.SetControlValue(@"hdnhidden_rfhou", sValue, 0);
							return;
						}
						if ((sDataItemName == "hidden_rfhou_eval"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("8", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_rfhou_todo"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("7", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hidden_rfhou_todopre"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("7", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hiddencontrol_04"))
						{
							m_conhdnhiddencontrol_04.SetControlValue(@"hdnhiddencontrol_04", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol_05"))
						{
							m_conhdnhiddencontrol_05.SetControlValue(@"hdnhiddencontrol_05", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol_06"))
						{
							m_conhdnhiddencontrol_06.SetControlValue(@"hdnhiddencontrol_06", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol1"))
						{
							m_conhdnhiddencontrol1.SetControlValue(@"hdnhiddencontrol1", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol2"))
						{
							m_conhdnhiddencontrol2.SetControlValue(@"hdnhiddencontrol2", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol3"))
						{
							m_conhdnhiddencontrol3.SetControlValue(@"hdnhiddencontrol3", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol4"))
						{
							m_conhdnhiddencontrol4.SetControlValue(@"hdnhiddencontrol4", sValue, 0);
							return;
						}
						if ((sDataItemName == "hiddencontrol5"))
						{
							m_conhdnhiddencontrol5.SetControlValue(@"hdnhiddencontrol5", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrempinfoouid"))
						{
							m_conhdnhrempinfoouid.SetControlValue(@"hdnhrempinfoouid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrhdnouid"))
						{
							hrOuIdHidden.SetControlValue(@"hdnhrhdnouid", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrhdntext1"))
						{
							hrHiddenText1.SetControlValue(@"hdnhrhdntext1", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrhdntext2"))
						{
							hrHiddenText2.SetControlValue(@"hdnhrhdntext2", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrfh_status"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							// This is the tile grid, and "hrrfh_status" is the only name outside
							// the "mlsthdn_" family that writes to it. The grid uses keys "1" to
							// "21", each once. The "mlsthdn_" names go rfhou 2, rfhno 3, posou 4,
							// posid 5, intwid 6, panelid 7, empcode 8, empngou 9, empinou 10.
							// "hidden1" to "hidden10" use "11" to "20", and "guid" uses "21".
							// "hidden10" is tested right after "hidden1", but its key "20" comes
							// last among them.
							m_conmlhrrub_tile.SetControlValue("1", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_actual"))
						{
							m_conhrrub_actual.SetControlValue(@"hrrub_actual", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_alert"))
						{
							m_conhrrub_alert.SetControlValue(@"hrrub_alert", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_alertgr"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("1", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_calender"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							// This is the first schedule-grid branch. That grid uses keys "1" to
							// "30", each once. hrrub_functonal, intwpanel, mail, calender, delete
							// and rfhno use "1" to "6". "mlhdn_" rfhou, posou, posid, stageid,
							// panelid, empcode, empngou and empinou use "7" to "14".
							// hrrub_grname2, gr10days and gridaytojoin use "15" to "17", and
							// mlhdn_candid and candou use "18" and "19". "mlhdn_cntrl011" to
							// "mlhdn_cntrl100" use "20" to "29", and "mlhdn_hdnguid" uses "30".
							m_conmlhrrub_schedule.SetControlValue("4", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_delete"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("5", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_evacount"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							// Key "1" of every grid is filled by a name beginning "hrrub_" or
							// "hrrfh_". Those are "hrrub_alertgr", "hrrub_evacount",
							// "hrrub_postcount", "hrrub_precount", "hrrub_functonal" and
							// "hrrfh_status".
							m_conmlgrid_evaluation.SetControlValue("1", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_evaluation"))
						{
							// The "hrrub_" prefix does not mean a grid item. "hrrub_evaluation"
							// writes the single-value control "dsphrrub_evaluation" at instance 0,
							// and nInstance is ignored. Whether a name goes to a grid can only be
							// read from its branch.
							m_condsphrrub_evaluation.SetControlValue(@"dsphrrub_evaluation", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_functonal"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("1", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_gr10days"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("16", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_gridaytojoin"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("17", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_grname2"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("15", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_head"))
						{
							// Display-style items take a "dsp" prefix on the id. The three
							// "hrrub_projected" items further down use the bare name, while the
							// "hrrub_required" items get the prefix, so the prefix has to be
							// checked per branch.
							m_condsphrrub_head.SetControlValue(@"dsphrrub_head", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_hiringcmb"))
						{
							// The field m_concmbhrrub_hiringcmb is written from two branches. This
							// one uses id "cmbhrrub_hiringcmb", and the "rehubcan_hirecmb" branch
							// near the end uses id "hrehubcan_hirecmb". A change to this field or
							// its ids affects both item names.
							m_concmbhrrub_hiringcmb.SetControlValue(@"cmbhrrub_hiringcmb", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_hiringtxt"))
						{
							m_condsphrrub_hiringtxt.SetControlValue(@"dsphrrub_hiringtxt", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_intwpanel"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("2", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_legend"))
						{
							m_condsphrrub_legend.SetControlValue(@"dsphrrub_legend", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_legendml"))
						{
							m_condsphrrub_legendml.SetControlValue(@"dsphrrub_legendml", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_mail"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("3", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_monname01"))
						{
							m_condsphrrub_monname01.SetControlValue(@"dsphrrub_monname01", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_monname02"))
						{
							m_condsphrrub_monname02.SetControlValue(@"dsphrrub_monname02", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_monname03"))
						{
							m_condsphrrub_monname03.SetControlValue(@"dsphrrub_monname03", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_post"))
						{
							m_condsphrrub_post.SetControlValue(@"dsphrrub_post", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_postcount"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("1", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_precount"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("1", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_preeva"))
						{
							m_condsphrrub_preeva.SetControlValue(@"dsphrrub_preeva", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_projected"))
						{
							m_conhrrub_projected.SetControlValue(@"hrrub_projected", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_projected02"))
						{
							m_conhrrub_projected02.SetControlValue(@"hrrub_projected02", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_projected03"))
						{
							m_conhrrub_projected03.SetControlValue(@"hrrub_projected03", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_required"))
						{
							m_condsphrrub_required.SetControlValue(@"dsphrrub_required", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_required03"))
						{
							m_condsphrrub_required03.SetControlValue(@"dsphrrub_required03", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_required2"))
						{
							m_condsphrrub_required2.SetControlValue(@"dsphrrub_required2", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_rfhno"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("6", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "hrrub_rfhviewdis"))
						{
							m_condsphrrub_rfhviewdis.SetControlValue(@"dsphrrub_rfhviewdis", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_seacrhicon"))
						{
							m_conhrrub_seacrhicon.SetControlValue(@"hrrub_seacrhicon", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_searchedit"))
						{
							m_contxthrrub_searchedit.SetControlValue(@"txthrrub_searchedit", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrrub_todo"))
						{
							m_conhrrub_todo.SetControlValue(@"hrrub_todo", sValue, 0);
							return;
						}
						if ((sDataItemName == "hrtimestamp"))
						{
							m_conhdnhrtimestamp.SetControlValue(@"hdnhrtimestamp", sValue, 0);
							return;
						}
						if ((sDataItemName == "mlhdn_alertcntrl10"))
						{
							// Every name starting with "mlhdn_", "mlhidn_" or "mlsthdn_" goes to a
							// grid column at row nInstance, never to a single-value control. The
							// "mlhidn_" names go to the evaluation grid and the "mlsthdn_" names
							// to the tile grid. The "mlhdn_" names are spread over the alert,
							// schedule, post and preevaluation grids, so the grid has to be read
							// per branch. Here "mlhdn_alertcntrl10" goes to alert key "11".
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("11", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_alertcntrl6"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("7", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_alertcntrl7"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("8", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_alertcntrl8"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("9", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_alertcntrl9"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("10", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_candid"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("18", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_candou"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("19", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl_guid"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("21", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl01"))
						{
							// In the alphabetical chain, one extra digit switches grids.
							// "mlhdn_cntrl01" is post key "2", and the next test,
							// "mlhdn_cntrl011", is schedule key "20". The same pairing repeats
							// through "mlhdn_cntrl09" (post "19") and "mlhdn_cntrl099" (schedule
							// "28").
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("2", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl011"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("20", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl02"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("3", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl022"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("21", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl03"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("4", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl033"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("22", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl04"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("5", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl044"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("23", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl05"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("15", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl055"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("24", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl06"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("16", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl066"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("25", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl07"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("17", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl077"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("26", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl08"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("18", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl088"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("27", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl09"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("19", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl099"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("28", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1"))
						{
							// Similar names land in four grids. "mlhdn_cntrl1" is alert key "2",
							// and "mlhdn_cntrl10" is post key "20". "mlhdn_cntrl100" is schedule
							// key "29", and "mlhdn_cntrl1001" is preevaluation key "2". A
							// one-character slip in a caller's item name writes a different grid,
							// not an error.
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("2", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl10"))
						{
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("20", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl100"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("29", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1001"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("2", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1002"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("3", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1003"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("4", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1004"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("5", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1005"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("15", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1006"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("16", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1007"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("17", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1008"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("18", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1009"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("19", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl1010"))
						{
							m_conmlgrid_preevaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_preevaluation.SetControlValue("20", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl2"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("3", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl3"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("4", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl4"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("5", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_cntrl5"))
						{
							m_conmlhrrub_alertgrid.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_alertgrid.SetControlValue("6", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_empcode"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("12", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_empinou"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("14", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_empngou"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("13", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_guid"))
						{
							// Each grid has one guid-named item, and each sits at that grid's last
							// key. "mlhdn_guid" is post "21", "mlhdn_cntrl_guid" is preevaluation
							// "21", and "mlhdn_hdnguid" is schedule "30". "mlhidn_guid" is
							// evaluation "23", "mlsthdn_guid" is tile "21", and "hdn_alert_guid"
							// is alert "23".
							m_conmlgrid_post.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_post.SetControlValue("21", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_hdnguid"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("30", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_panelid"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("11", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_posid"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("9", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_posou"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("8", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_rfhou"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("7", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhdn_stageid"))
						{
							m_conmlhrrub_schedule.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_schedule.SetControlValue("10", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl01"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("2", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl02"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("3", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl03"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("4", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl04"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("5", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl05"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("6", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl06"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("18", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl07"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("19", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl08"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("20", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl09"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("21", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_cntrl10"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("22", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlhidn_guid"))
						{
							m_conmlgrid_evaluation.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlgrid_evaluation.SetControlValue("23", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_empcode"))
						{
							// The "mlsthdn_" names all write the tile grid at row nInstance. Keys
							// "8" to "10" here are filled by empcode, empngou and empinou. The
							// schedule grid's "mlhdn_" versions of the same words use keys "12" to
							// "14".
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("8", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_empinou"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("10", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_empngou"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("9", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_guid"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("21", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden1"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("11", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden10"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("20", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden2"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("12", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden3"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("13", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden4"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("14", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden5"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("15", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden6"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("16", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden7"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("17", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden8"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("18", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_hidden9"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("19", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_intwid"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("6", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_panelid"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("7", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_posid"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("5", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_posou"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("4", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_rfhno"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("3", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "mlsthdn_rfhou"))
						{
							m_conmlhrrub_tile.SetPagedControlValue("modeflag", @"", nInstance);
							m_conmlhrrub_tile.SetControlValue("2", sValue, nInstance);
							return;
						}
						if ((sDataItemName == "oucodehide"))
						{
							m_conhdnoucodehide.SetControlValue(@"hdnoucodehide", sValue, 0);
							return;
						}
						if ((sDataItemName == "prj_hdn_ctrl"))
						{
							projectHiddenControl.SetControlValue(@"hdnprj_hdn_ctrl", sValue, 0);
							return;
						}
						if ((sDataItemName == "rehubcan_hirecmb"))
						{
							// This writes the same field as the "hrrub_hiringcmb" branch, but
							// under id "hrehubcan_hirecmb". Both item names therefore reach one
							// control object with different id strings.
							m_concmbhrrub_hiringcmb.SetControlValue(@"hrehubcan_hirecmb", sValue, 0);
							return;
						}
						if ((sDataItemName == "srccompcode"))
						{
							m_conhdnsrccompcode.SetControlValue(@"hdnsrccompcode", sValue, 0);
							return;
						}
						if ((sDataItemName == "txtdtformat"))
						{
							// The date-format and timestamp items that end the chain are
							// single-value controls at instance 0, each with id "hdn" plus the
							// item name.
							m_conhdntxtdtformat.SetControlValue(@"hdntxtdtformat", sValue, 0);
							return;
						}
						if ((sDataItemName == "txtdtformatinthide"))
						{
							m_conhdntxtdtformatinthide.SetControlValue(@"hdntxtdtformatinthide", sValue, 0);
							return;
						}
						if ((sDataItemName == "txttimestamp"))
						{
							m_conhdntxttimestamp.SetControlValue(@"hdntxttimestamp", sValue, 0);
							return;
						}
					
						// This is reached when no name in the chain matched, including a null
						// sDataItemName, because == against null is false. Leaving the switch
						// sends the item to the base handling and then to the End hook.
						break;
					// Items on this link id are dropped here, after the Start hook has already
					// seen them but before the base call and the End hook. If the Start hook
					// rewrites sLinkID to "0", that too discards the item silently.
					case "0":
						return;
				}
				// Only unmatched items, and link ids other than "0", "337501" and "ezeeview", get here. They
				// are passed unchanged, apart from any hook rewrite, to the base handling, and
				// only when iEDKEIExists is true. Otherwise they are quietly ignored.
				if ((base.iEDKEIExists && (bSuppressOutput == false)))
				{
					base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
				}
				//ActEx SetDataItem_End
				if (bActEx)
				{
					// This runs whenever control reaches the end of the try, whether or not
					// iEDKEIExists allowed the base call. Its ref rewrites are not read afterwards
					// in this method.
					objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
				}
				//end
			}
			catch (Exception exc)
			{
				//ActEx SetDataItem_ErrHdlr
				if (bActEx)
				{
					// The error hook gets exc by ref, so if it replaces the exception, the message
					// text and the rethrow below use the replacement. An exception thrown by this
					// hook itself is not caught here. It leaves the catch at once and skips the
					// message recording.
					objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exc);
				}
				//end
				FillMessageObject(("hrmsrehub : " + ("SetDataItem(sLinkID = \"" + sLinkID) 
							+ ("\", sDataItemName = \"" + (sDataItemName + ("\", nInstance = " + (nInstance + (", sValue = \"" + (sValue + "\")"))))))), "ILBO0007", exc.Message);
				// The recorded message lists the four arguments as they stand after any hook
				// rewrites, together with code "ILBO0007" and exc.Message. With nInstance 2 and a
				// null sValue, it reads nInstance = 2, sValue = "", because a null string
				// concatenates as empty. The rethrow wraps the failure in a plain System.Exception
				// with the same message. Callers catching a specific exception type therefore see
				// only System.Exception, and the original, with its stack trace, is in
				// InnerException.
				throw new System.Exception(exc.Message, exc);
			}
		}
	}
}
