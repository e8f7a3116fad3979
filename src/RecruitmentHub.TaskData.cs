/*
 * Fills the screen-data XML for one task of a tab. The entry point checks a context flag. When the
 * flag is "1" it takes the inline path: it finds the control-info element, makes sure a
 * render-info element exists, updates the task state, and has the controls chosen by the task name
 * write themselves into the control-info element. Some tasks also refresh a chart. The base
 * implementation then runs on the same node. Any other flag value goes through
 * ObsoleteGetTaskData, which only makes sure a "ci" element exists before calling the base. Both
 * paths share the optional extension object (bActEx/objActEx), which gets a start, an end and an
 * error hook, and both report failures under code "ILBO0017" before rethrowing.
 */
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using System;
using System.Web;
using System.Xml;

namespace hrmsrehub
{
	internal sealed partial class RecruitmentHub : CILBO
	{
		/// <summary>
		/// Returns nothing. Its whole result is the changes it makes to nodeScreenInfo and its
		/// owner document. Task names that match no case label render nothing but still reach the
		/// end hook and the base call.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string strResult = string.Empty;
			XmlDocument xmlDoc = new XmlDocument();

			#region Function Body
			try
			{
				// The start hook takes all three arguments by ref. Whatever tab name, task name or
				// node it leaves behind is what the flag check, the switch and the base call see,
				// so it has to run before anything reads them.
				if(bActEx) objActEx.GetTaskData_Start(ref sTabName,ref sTaskName,ref nodeScreenInfo) ;

				#region Main Function Body

				// Only the exact string "1" selects the inline path, compared ordinally. Because
				// of the "as string" cast, a missing or non-string context value becomes null, and
				// CompareOrdinal(null, "1") is nonzero, so such values take the obsolete path.
				if (string.CompareOrdinal(GetContextValue("ICT_INLINE_TAB") as string, "1") == 0)
				{
					// This only works inside a web request whose session holds a "SessionManager"
					// entry. If the entry is absent, the cast yields null and the next line
					// throws, which is handled by the catch block below.
					ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
					objSessionManager.GetContextObject();

					XmlDocument xmlIODoc;
					// Every new element below is created through this owner document. XmlDocument
					// only accepts nodes created by the document they are appended into, so
					// creating them through any other document would make AppendChild throw.
					xmlIODoc = nodeScreenInfo.OwnerDocument;
					XmlElement xmlScreenMetaInfo = null;
					XmlElement xmlRenderInfo = null;

					// This element is the single target that every RenderAsXML call in the switch
					// writes into, whichever task is chosen.
					xmlScreenMetaInfo = GetControlInfoElement(xmlIODoc, nodeScreenInfo);
					XmlElement xmlLayoutControlInfo = GetLayoutControlInfoElement(xmlIODoc, nodeScreenInfo);

					// The XPath is resolved from the document root, but a new element is appended
					// under nodeScreenInfo. The guard therefore keeps a single "ii" only when
					// nodeScreenInfo is the trpi/scri node itself; for any other node a new "ii"
					// is appended on each call.
					if (xmlIODoc.SelectSingleNode("trpi/scri/ii") == null)
					{
						xmlRenderInfo = xmlIODoc.CreateElement("ii");
						nodeScreenInfo.AppendChild(xmlRenderInfo);
					}
					else
					{
						xmlRenderInfo = xmlIODoc.SelectSingleNode("trpi/scri/ii") as XmlElement;
					}

					// This runs before the switch and passes nodeScreenInfo by ref. If the call
					// swaps the node, the chart updates, the end hook and the base call all work
					// on the replacement, while xmlScreenMetaInfo still points into the node that
					// was used above.
					ctrlState.UpdateTaskDataState("hrmsrehub", sTabName, sTaskName, "USER", ref nodeScreenInfo, htContextItems);

					#region Switch Case Render

					// The task name is lowercased before matching, and every label is lowercase.
					// For example, "RHUMAINSNHRRUBIUI" becomes "rhumainsnhrrubiui" and selects
					// case 9. ToLower uses the current culture, so names containing
					// culture-sensitive letters may not match.
					switch(sTaskName.ToLower())
					{
						#region Case 1
						// Renders only the hiring combo and the schedule control, both in LOOKUP
						// form. The schedule is rendered as a GRID in the larger cases.
						case "rhumainsnempnamlk":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conmlhrrub_schedule.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 2
						// Only the alert grid is rendered, and in LOOKUP form rather than the GRID
						// form used by cases 4 and 9.
						case "rhumainsnhdn_arlk":
						{
						#region Render Element
						m_conmlhrrub_alertgrid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 3
						// Renders the hiring combo together with the alert grid, both in LOOKUP
						// form.
						case "rhumainsnhdn_atlk":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conmlhrrub_alertgrid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 4
						// These four task names share one block. It renders the full set of single
						// controls as LOOKUP and then six multiline controls as GRID, and it does
						// not refresh the chart.
						case "rhumainsnhdn_batr":
						case "rhumainsnhrrubplk":
						case "rhumainsnhrrubvlk":
						case "rhumainsnhrrupolk":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_evaluation.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_head.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_hiringtxt.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legend.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legendml.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_post.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_preeva.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required2.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_rfhviewdis.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdncororsol_edit_ctrl.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdnempnamefolow_link.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl07.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl08.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl09.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl10.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptcode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empinou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empname.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empngou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_candi.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_off.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_followup_type.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_guid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_poscode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_posou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhno.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_intwschdle.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_followed.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_offer.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_actual.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_alert.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_seacrhicon.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_todo.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthidden_ilbo_hdr.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthrrub_searchedit.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						// From here on the multiline controls use RenderType.GRID. The same
						// alert-grid and schedule fields appear with LOOKUP in cases 1 to 3, so
						// the render type depends on the task, not on the control.
						m_conmlgrid_evaluation.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlgrid_post.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlgrid_preevaluation.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_alertgrid.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_schedule.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_tile.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 5
						// These six task names refresh only the schedule and tile grids and leave
						// every single control untouched.
						case "rhumainsnhidd_mlk":
						case "rhumainsnhidd_olk":
						case "rhumainsnhiddailk":
						case "rhumainsnhiddehtr":
						case "rhumainsnhiddewlk":
						case "rhumainsnhiddmalk":
						{
						#region Render Element
						m_conmlhrrub_schedule.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_tile.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 6
						// Renders a reduced lookup set. It has the hiring combo, hiddencontrol_06
						// and most of the hidden_cntrl fields, but it leaves out hidden_cntrl06,
						// the emp_code fields and all of the display fields.
						case "rhumainsnhiddealk":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl07.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl08.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl09.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl10.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptcode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empinou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empname.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empngou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_guid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_poscode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_posou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhno.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 7
						// Renders the same lookup set as case 4 plus hdnrt_stcontrol, which only
						// this case renders. Only the schedule and tile grids are rendered, and
						// the chart is refreshed at the end.
						case "rhumainsnhrrfhslk":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_evaluation.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_head.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_hiringtxt.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legend.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legendml.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_post.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_preeva.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required2.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_rfhviewdis.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdncororsol_edit_ctrl.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdnempnamefolow_link.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						// This control appears in no other case, so tasks handled elsewhere never
						// write it.
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl07.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl08.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl09.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl10.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptcode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empinou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empname.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empngou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_candi.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_off.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_followup_type.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_guid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_poscode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_posou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhno.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_intwschdle.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_followed.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_offer.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_actual.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_alert.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_seacrhicon.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_todo.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthidden_ilbo_hdr.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthrrub_searchedit.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						// Only two of the six grids rendered by case 4 are refreshed here. The
						// evaluation, post, pre-evaluation and alert grids keep whatever they
						// already had.
						m_conmlhrrub_schedule.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_tile.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						// The chart is updated after the controls, using the shared context items
						// and an empty second argument. The node is passed by ref, so a replaced
						// node is the one that the end hook and the base call receive.
						m_conChart.Update_ScreenData_Chart(htContextItems, "", ref nodeScreenInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 8
						// These five task names render the same single-control lookup set as case
						// 4 but no grids and no chart.
						case "rhumainsnhrruaclk":
						case "rhumainsnhrrub3lk":
						case "rhumainsnhrrubelk":
						case "rhumainsnhrrubjlk":
						case "rhumainsnhrrubrlk":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_evaluation.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_head.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_hiringtxt.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legend.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legendml.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_post.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_preeva.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required2.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_rfhviewdis.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdncororsol_edit_ctrl.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdnempnamefolow_link.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl07.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl08.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl09.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl10.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptcode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empinou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empname.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empngou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_candi.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_off.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_followup_type.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_guid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_poscode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_posou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhno.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_intwschdle.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_followed.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_offer.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_actual.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_alert.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_seacrhicon.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_todo.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthidden_ilbo_hdr.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthrrub_searchedit.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 9
						// Renders the same controls as case 4, lookups and all six grids, and then
						// also refreshes the chart as case 7 does.
						case "rhumainsnhrrubiui":
						{
						#region Render Element
						m_concmbhrrub_hiringcmb.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_evaluation.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_head.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_hiringtxt.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legend.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_legendml.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_monname03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_post.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_preeva.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_required2.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_condsphrrub_rfhviewdis.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdncororsol_edit_ctrl.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdnempnamefolow_link.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhdn_careerou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhiddencontrol_06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl01.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl04.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl05.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl06.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl07.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl08.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl09.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_cntrl10.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptcode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_deptou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empinou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empname.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_empngou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_candi.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_emp_code_off.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_followup_type.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_guid.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_poscode.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_posou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhno.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhdnhidden_rfhou.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_intwschdle.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_followed.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhidden_mail_offer.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_actual.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_alert.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected02.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_projected03.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_seacrhicon.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conhrrub_todo.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthidden_ilbo_hdr.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_contxthrrub_searchedit.RenderAsXML(RenderType.LOOKUP, xmlScreenMetaInfo);
						m_conmlgrid_evaluation.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlgrid_post.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlgrid_preevaluation.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_alertgrid.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_schedule.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						m_conmlhrrub_tile.RenderAsXML(RenderType.GRID, xmlScreenMetaInfo);
						// This chart call is the only difference from case 4. Adding or removing a
						// control there without doing the same here would make these two task
						// groups differ further.
						m_conChart.Update_ScreenData_Chart(htContextItems, "", ref nodeScreenInfo);
						#endregion Render Element
						}
						break;
						#endregion
						#region Case 10
						// These two task names are matched on purpose and render nothing. They
						// still pass through the end hook and the base call below.
						case "rhumainsnhrrubalk":
						case "rhumainsnhrrubtlk":
						break;
						#endregion
					}

					#endregion Switch Case Render

					// The end hook runs after all rendering and before the base call. Because it
					// takes ref parameters, it can change the arguments the base implementation
					// receives.
					if(bActEx) objActEx.GetTaskData_End(ref sTabName,ref sTaskName,ref nodeScreenInfo);

					// The base call comes last, after the state update and the rendering, so it
					// operates on the node as filled in above.
					base.GetTaskData(sTabName,sTaskName,nodeScreenInfo);
				}
				else
				{
					// Any context value other than "1" takes this path. The start hook at the top
					// of the method has already run for it.
					ObsoleteGetTaskData(sTabName,sTaskName,nodeScreenInfo);
				}

				#endregion Main Function Body
			}
			catch(Exception Ex)
			{
				// The error hook gets the exception by ref. If it replaces Ex, the reported
				// message and the inner exception below come from the replacement.
				if(bActEx) objActEx.GetTaskData_ErrHdlr(ref sTabName,ref sTaskName,ref nodeScreenInfo, ref Ex) ;

                // The diagnostic text embeds both names and the full outer XML of the node, so
                // large screens produce large messages. nodeScreenInfo must be non-null here, or
                // this line throws before the message is filled in.
                FillMessageObject("hrmsrehub : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Ex.Message);
                // The rethrown exception is always a plain Exception carrying the same message.
                // Callers find the original type and stack trace only through InnerException.
                throw new Exception(Ex.Message, Ex);
			}
			#endregion Function Body
		}

		/// <summary>
		/// Handles the case where the inline flag is not "1". It only makes sure a "ci" element
		/// exists before deferring to the base implementation, and it renders no controls.
		/// </summary>
		private void ObsoleteGetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
				// When called from GetTaskData, the start hook has already run at the top of that
				// method, so on this path it fires a second time with the possibly changed
				// arguments.
				if (bActEx) {objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
				// The "ci" element is created through the owner document so that it can be
				// appended under nodeScreenInfo without a wrong-document error.
				XmlDocument OwnerDoc = nodeScreenInfo.OwnerDocument;
				// As with "ii" above, the lookup starts from the document root while the append
				// goes under nodeScreenInfo. At most one "ci" results only when nodeScreenInfo is
				// the trpi/scri node.
				if (OwnerDoc.SelectSingleNode("trpi/scri/ci") == null)
				{
					nodeScreenInfo.AppendChild(OwnerDoc.CreateElement("ci"));
				}
				// The base implementation runs after "ci" has been ensured, so it can rely on the
				// element existing.
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				// The end hook runs only if the base call returned normally. A failure skips it
				// and goes to the error hook instead.
				if (bActEx) {objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
			}
			catch (Exception ex)
			{
				// An exception rethrown from this catch is caught again by the catch in
				// GetTaskData. The error hook and FillMessageObject then run twice, and the
				// exception ends up wrapped twice.
				if (bActEx) {objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);}
				// The message context names ObsoleteGetTaskData so that it can be told apart from
				// the entry point's entry, but it uses the same code "ILBO0017".
				FillMessageObject("hrmsrehub : ObsoleteGetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				// Wraps the failure in a plain Exception that keeps the message and holds the
				// original as its InnerException, the same as the entry point does.
				throw new Exception(ex.Message, ex);
			}
		}
	}
}
