/*
 * Builds the screen description XML for a task request by rendering a chosen set of this screen's
 * controls into the node that GetTaskData receives. When the context value ICT_INLINE_TAB is "1",
 * the inline path gets a layout root element, makes sure an "ii" element exists, and renders a
 * fixed list of controls for the lower-cased task name, each as Layout or Form, before calling the
 * base implementation. Any other context value sends the request to ObsoleteGetTaskData, which
 * only makes sure a "ci" element exists and then calls the base class. RenderCommonLayout holds
 * the labels, hidden fields and links that four of the task branches share. Both paths call the
 * optional objActEx hooks only when bActEx is set, record failures with FillMessageObject under
 * code ILBO0017, and rethrow them wrapped.
 */
using System;
using Ramco.VW.RT.Web.Core;
using System.Web;
using System.Xml;

namespace hrmsrehub
{
    internal sealed partial class hrmstdactin : CILBO
    {
        /// <summary>
        /// Overrides the base task-data step; sTabName and sTaskName are passed unchanged to the
        /// hooks and to base.GetTaskData, and sTaskName alone selects which controls are rendered.
        /// </summary>
        public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            string sScreenName = string.Empty;
            XmlDocument xmldocObj = new XmlDocument();
            try
            {
                // The start hook takes its arguments by ref, so it may replace the tab name, task
                // name or screen node before any rendering or branching uses them.
                if (bActEx) objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                // The "as string" cast gives null when the value is missing or is not a string,
                // and CompareOrdinal of null with "1" is never zero, so such requests take the
                // older path.
                if (string.CompareOrdinal((GetContextValue("ICT_INLINE_TAB") as string), "1") == 0)
                {
                    // This needs HttpContext.Current and a "SessionManager" entry in the session;
                    // if either is missing the cast or the call fails and the catch block reports
                    // the error.
                    ISessionManager smInstance = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                    CustomSession m_custObj = smInstance.GetContextObject();

                    // New elements are created from the screen node's own owner document, because
                    // XmlNode.AppendChild rejects nodes that come from another document.
                    XmlDocument m_xmlDoc = nodeScreenInfo.OwnerDocument;
                    XmlElement m_nodeLayoutRoot = null;
                    XmlElement m_nodeLayoutControls = null;
                    // Every RenderAsXML call in the switch below writes into this element, so it
                    // must be fetched before the switch.
                    m_nodeLayoutRoot = GetControlInfoElement(m_xmlDoc, nodeScreenInfo);
                    GetLayoutControlInfoElement(m_xmlDoc, nodeScreenInfo);
                    // The XPath runs from the document root, so when an "ii" element already sits
                    // at trpi/scri it is reused and a second one is not appended.
                    if (m_xmlDoc.SelectSingleNode("trpi/scri/ii") == null)
                    {
                        m_nodeLayoutControls = m_xmlDoc.CreateElement("ii");
                        nodeScreenInfo.AppendChild(m_nodeLayoutControls);
                    }
                    else
                    {
                        m_nodeLayoutControls = m_xmlDoc.SelectSingleNode("trpi/scri/ii") as XmlElement;
                    }
                    // The switch compares lowercase names, so a task name in any letter case
                    // matches. A name with no case renders nothing, yet it still reaches the end
                    // hook and the base call.
                    switch (sTaskName.ToLower())
                    {
                        // This task renders only two controls, the hiring-unit combo and the alert
                        // grid, both as Layout and without the shared controls from
                        // RenderCommonLayout.
                        case "rhumaireehdn_a_lk":
                            m_concmbhrrhub_hrngunit_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_conmltda_alert_grid.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);

                            break;
                        // These eleven task names share the fullest set: three combos, the shared
                        // controls, and the two links and two search text boxes as Layout,
                        // followed by five grids as Form.
                        case "rhumaireehdn_aalk":
                        case "rhumaireehdn_aflk":
                        case "rhumaireehdn_ahlk":
                        case "rhumaireehdn_aplk":
                        case "rhumaireehdn_aslk":
                        case "rhumaireehdn_palk":
                        case "rhumaireehdn_phlk":
                        case "rhumaireehdn_pslk":
                        case "rhumaireehdr_calk":
                        case "rhumaireehdr_rflk":
                        case "rhumaireehrrh_btr":
                            m_concmbhrrhub_date_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_hrngunit_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_moreact.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            RenderCommonLayout(m_nodeLayoutRoot);
                            m_consearch_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_consub_search_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_search.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_sech_pos.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            // Each call in this branch passes its own RenderType. The grids get
                            // Form here, while other branches render the same grids as Layout or
                            // leave them out.
                            m_conmleval_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlhrrhub_posi_grd.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlpost_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlpreeval_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmltda_alert_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);

                            break;
                        // Only the alert grid is rendered, as Layout, so the combos and the shared
                        // controls are not part of this task's output.
                        case "rhumaireehdn_atlk":
                            m_conmltda_alert_grid.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            break;
                        // These three tasks render only the position grid, as Form.
                        case "rhumaireehdn_bclk":
                        case "rhumaireehrrhudui":
                        case "rhumaireesub_selk":
                            m_conmlhrrhub_posi_grd.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            break;
                        // These two tasks render the same position grid but as Layout, which is
                        // the only difference from the branch above.
                        case "rhumaireehdn_fulk":
                        case "rhumaireehrrhuvlk":
                            m_conmlhrrhub_posi_grd.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            break;
                        // Same controls and order as the eleven-name branch, but without its five
                        // Form grids.
                        case "rhumaireehrrhuclk":
                        case "rhumaireehrrhumui":
                        case "rhumaireehrrhuulk":
                            m_concmbhrrhub_date_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_hrngunit_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_moreact.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            RenderCommonLayout(m_nodeLayoutRoot);
                            m_consearch_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_consub_search_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_search.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_sech_pos.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);

                            break;
                        // Unlike the other full branches, the date and more-action combos are
                        // rendered as Form rather than Layout, and only the hiring-unit combo
                        // stays as Layout before the shared controls.
                        case "rhumaireehrrhurui":
                            m_concmbhrrhub_hrngunit_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            RenderCommonLayout(m_nodeLayoutRoot);
                            m_consearch_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_consub_search_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_search.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_sech_pos.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_date_comb.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_concmbhrrhub_moreact.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmleval_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlhrrhub_posi_grd.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlpost_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlpreeval_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmltda_alert_grid.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);

                            break;
                        // Matches the branch for the "uclk"-style tasks, but adds the position
                        // grid as Layout between the shared controls and the search links.
                        case "rhumaireehrrhuwlk":
                            m_concmbhrrhub_date_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_hrngunit_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_moreact.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            RenderCommonLayout(m_nodeLayoutRoot);
                            m_conmlhrrhub_posi_grd.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_consearch_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_consub_search_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_search.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_sech_pos.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);

                            break;
                        // Here the more-action combo and the position grid are the only Form
                        // renders. Both follow the Layout controls, and this branch renders no
                        // other grids.
                        case "rhumaireehrrubelk":
                        case "rhumaireehrrubplk":
                        case "rhumaireehrrubrlk":
                            m_concmbhrrhub_date_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_hrngunit_comb.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            RenderCommonLayout(m_nodeLayoutRoot);
                            m_consearch_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_consub_search_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_search.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_contxthrrhub_sech_pos.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
                            m_concmbhrrhub_moreact.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);
                            m_conmlhrrhub_posi_grd.RenderAsXML(RenderType.Form, m_nodeLayoutRoot);

                            break;
                    }
                    // On the inline path the end hook runs after all controls are rendered and
                    // before the base call. The older path runs it in ObsoleteGetTaskData.
                    if (bActEx) objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                    // The base implementation runs last, after every control for the task is in
                    // the layout root and after the end hook has had a chance to change the
                    // arguments.
                    base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                }
                else
                {
                    // The inline path is skipped entirely, so no "ii" element and no control
                    // rendering happen on this path.
                    ObsoleteGetTaskData(sTabName, sTaskName, nodeScreenInfo);
                }
            }
            catch (System.Exception ex)
            {
                // The error hook gets the exception by ref and may replace it; the message
                // recorded and rethrown below comes from whatever ex holds after the hook returns.
                if (bActEx) objActEx.GetTaskData_ErrHdlr(ref  sTabName, ref  sTaskName, ref  nodeScreenInfo, ref  ex);
                // The context string embeds the full screen XML through OuterXml, so on a failure
                // the recorded message can be as large as the screen node itself.
                FillMessageObject("hrmstdactin : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                // The new exception keeps the original as InnerException, so callers still see the
                // first stack trace.
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Renders, all as Layout, the display labels, hidden fields and links shared by four task
        /// branches. Those branches call it after their combos and before their search links, so
        /// adding a control here changes what all four emit.
        /// </summary>
        private void RenderCommonLayout(XmlElement m_nodeLayoutRoot)
        {
            m_condspcanrfh_viewbut.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condspeval_title.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphiddtodo_empinou.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphrhub_go.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphrrhub_filler2.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphrrhub_hiringunt_lbl.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphrrhub_moreactlbl.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphrrhub_sortby_lbl.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsphrrhub_stage.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsppost_title.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_condsptodo_preeva_heading.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhiddtodo_empcode.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_1.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_10.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_2.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_3.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_4.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_5.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_6.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_7.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_8.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_9.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_careerid.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_careerou.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_deptcode.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_deptou.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_empname.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_empngou.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_guid.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_poscode.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_posou.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_rfhno.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdnhrrhub_hiddtodo_rfhou.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhdn_fupaml_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhrrhub_act_trail_link.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhrrhub_alrm_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhrrhub_funnel_lnk.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhrrhub_sorc_wise_link.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
            m_conhrrhub_to_do_link.RenderAsXML(RenderType.Layout, m_nodeLayoutRoot);
        }

		/// <summary>
		/// Older task-data path, used whenever ICT_INLINE_TAB is not "1": it renders no controls of
		/// its own and leaves the task content to the base class.
		/// </summary>
		private void ObsoleteGetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
				if (bActEx) {objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
				XmlDocument OwnerDoc = nodeScreenInfo.OwnerDocument;
				// As on the inline path, the check uses the document-root path trpi/scri, so an
				// existing "ci" element is kept and another is not appended.
				if (OwnerDoc.SelectSingleNode("trpi/scri/ci") == null)
				{
					nodeScreenInfo.AppendChild(OwnerDoc.CreateElement("ci"));
				}
				// Running base.GetTaskData after the "ci" step means the base call always sees a
				// "ci" element in the document.
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				// On this path the end hook runs after base.GetTaskData, the reverse of the inline
				// path, where it runs before the base call.
				if (bActEx) {objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
			}
			catch (Exception ex)
			{
				if (bActEx) {objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);}
				// Same reporting as in GetTaskData but naming ObsoleteGetTaskData, so the recorded
				// context shows which path failed.
				FillMessageObject("hrmstdactin : ObsoleteGetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				// The rethrown exception reaches the catch block in GetTaskData, which reports it
				// again under that method's name before rethrowing.
				throw new Exception(ex.Message, ex);
			}
		}
    }
}
