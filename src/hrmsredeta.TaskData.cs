/*
 * Produces the task data for the hrmsredeta screen by writing control XML under a screen-info node
 * and then handing that node to the CILBO base class. GetTaskData picks one of two paths from the
 * ICT_INLINE_TAB context value. When it is exactly "1", the method finds a control-info element,
 * picks by lower-cased task name which controls render and with which RenderType, and calls
 * base.GetTaskData last; otherwise ObsoleteGetTaskData only makes sure a ci element exists before
 * calling the base. Both paths wrap their work in the optional objActEx Start and End hooks when
 * bActEx is set. On failure each path calls the error hook, records an ILBO0017 message through
 * FillMessageObject and rethrows a wrapping exception.
 */
namespace hrmsrehub
{
    #region HrmsReHubListofCandidatesPartial Business Class

    internal sealed partial class hrmsredeta : Ramco.VW.RT.Web.Core.CILBO
    {
        /// <summary>
        /// Called with one tab name, one task name and the screen-info node to fill. The extension
        /// hooks take all three by ref, so every later step works on the values as the Start hook
        /// left them, not on what the caller passed. That includes the ICT_INLINE_TAB branch, the
        /// task-name switch and the base call. The control fields rendered below are members of
        /// this partial class, so each RenderAsXML call writes whatever state that control holds
        /// when the task runs.
        /// </summary>
        public override void GetTaskData(string sTabName, string sTaskName,
        System.Xml.XmlNode nodeScreenInfo)
        {
            string str_current_value = string.Empty;
            System.Xml.XmlDocument xml_doc_screen_info = new System.Xml.XmlDocument();
            // The hook calls and both branches sit inside this try, so a failure from any of them
            // reaches the same catch below and is reported and rethrown the same way.
            try
            {
                // bActEx gates every use of objActEx in this method. When it is false, no hook
                // runs and the method renders and calls the base without any extension step.
                if (bActEx)
                {
                    // Passed by ref, so the hook can replace the tab name, the task name or the
                    // node itself before the branch test and the switch read them.
                    objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                }
                // The as cast gives null when the context value is missing or not a string, and
                // CompareOrdinal orders null before any string, so the result is then non-zero.
                // For example, "1" compares as 0 and takes this branch; null, "0", "01" or "1 "
                // compare as non-zero and fall through to ObsoleteGetTaskData.
                if (string.CompareOrdinal(this.GetContextValue("ICT_INLINE_TAB") as string, "1") == 0)
                {
                    // Reads the object stored under "SessionManager" in the current HTTP session
                    // and casts it to ISessionManager. If that entry is absent, the cast yields
                    // null and the next line throws; if there is no current request,
                    // HttpContext.Current is null and this line throws instead. Either way the
                    // exception ends in the catch below and is reported as ILBO0017.
                    Ramco.VW.RT.Web.Core.ISessionManager obj_session_manager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                    Ramco.VW.RT.Web.Core.IAppContextInfo obj_ctx_mgr_info = obj_session_manager.GetContextObject();
                    // Elements attached to nodeScreenInfo must be created by this same owner
                    // document, because XmlNode.AppendChild throws when a node belongs to a
                    // different document.
                    System.Xml.XmlDocument objDocument = nodeScreenInfo.OwnerDocument;
                    System.Xml.XmlElement xml_elem_control_info = null;
                    System.Xml.XmlElement xml_elem_ii = null;
                    // Every RenderAsXML call in the switch writes into this element, so it has to
                    // be obtained before any control renders.
                    xml_elem_control_info = this.GetControlInfoElement(objDocument, nodeScreenInfo);
                    // Called with the same document and node right after the control-info lookup
                    // and before any rendering; its return value is not stored here.
                    this.GetLayoutControlInfoElement(objDocument, nodeScreenInfo);
                    // The XPath is evaluated from the document root, so it matches only when the
                    // root element is trpi and has an scri child holding ii. An ii element
                    // appended below is found again by this test only when nodeScreenInfo is that
                    // trpi/scri element.
                    if (objDocument.SelectSingleNode("trpi/scri/ii") == null)
                    {
                        // No ii exists yet: create it through the owner document so it can legally
                        // be appended to nodeScreenInfo.
                        xml_elem_ii = objDocument.CreateElement("ii");
                        nodeScreenInfo.AppendChild(xml_elem_ii);
                    }
                    else
                    {
                        // Reuse the first ii found, so a second call on the same document does not
                        // add a second ii under trpi/scri.
                        xml_elem_ii = objDocument.SelectSingleNode("trpi/scri/ii") as System.Xml.XmlElement;
                    }
                    // Task names are matched after ToLower, so callers may use any letter case;
                    // for example "RhumacreeRfhdtClk" becomes "rhumacreerfhdtclk" and takes the
                    // grid-only branch with RenderType.All. A name that matches no case renders
                    // nothing here but still runs the End hook and base.GetTaskData. A null
                    // sTaskName throws at this line and goes to the catch.
                    switch (sTaskName.ToLower())
                    {
                        // These five task names share one branch that writes only the candidate
                        // details grid, rendered with RenderType.NoData rather than All; no other
                        // control is written for them.
                        case "rhumacreehdn_butr":
                        case "rhumacreehrrfdcui":
                        case "rhumacreehrrfdeui":
                        case "rhumacreehrrfdhlk":
                        case "rhumacreehrrfdllk":
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                        // This task writes 41 controls, all with RenderType.All, and neither the
                        // candidate details grid nor the carousel tile. The same 41 calls, in the
                        // same order, recur in rhumacreelikejotr, rhumacreeofferstr,
                        // rhumacreerejecttr, the five-name group and rhumacreerfhdtulk. Each case
                        // repeats its own calls, so editing this list leaves the others as they
                        // were.
                        case "rhumacreehrrfdtui":
                            // The first three controls here are the bulk action, career portal and
                            // selected combos; m_concmbplace_of_posting is the fourth combo and
                            // keeps RenderType.All in every case that renders it, unlike these
                            // three.
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            // The rfhinfo controls follow text order, 1 then 10 then 2 to 9, and
                            // every list in this switch that renders them keeps that same order.
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            break;
                        // Renders 38 of the 41 controls with All, leaving out
                        // m_concmbhrrfdt_bulk_act_combo, m_concmbhrrfdt_carrer_port_combo and
                        // m_concmbhrrfdt_selected_combo. It then writes those three combos, the
                        // grid and the carousel tile with NoData. Count: 38 with All plus 5 with
                        // NoData gives 43 calls, and no control appears twice.
                        case "rhumacreehrrft_lk":
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            // In every other case with the long list, these three combos are
                            // rendered with All near the start; only this case moves them to
                            // NoData at the end.
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            // The grid is written with NoData here, after all the All calls, as in
                            // most cases that render it.
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            // The carousel tile is only ever rendered with NoData, and only by
                            // this case, rhumacreelikejotr, rhumacreerejecttr, the five-name group
                            // starting at rhumacreerfhdtblk, and rhumacreerfhdtulk. The hrrfdtui,
                            // rhumacreeofferstr and grid-only branches leave it out.
                            m_conmlhrrrfdt_carousel_tile.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                        // Writes five controls with All and nothing else: no combos, no grid and
                        // no carousel tile. The five appear in the same relative order as in the
                        // long lists.
                        case "rhumacreerfhdt_lk":
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            break;
                        // This is the only case that renders the candidate details grid with
                        // RenderType.All; every other case that writes the grid uses NoData.
                        case "rhumacreerfhdtclk":
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            break;
                        // Renders the full 41-control list with All, then the grid and the
                        // carousel tile with NoData, 43 calls in all. Because the two NoData calls
                        // come last, they are written after every All control in this case.
                        case "rhumacreelikejotr":
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            m_conmlhrrrfdt_carousel_tile.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                        // Same 41 controls with All, then only the grid with NoData. Unlike
                        // rhumacreelikejotr and rhumacreerejecttr, this case does not write the
                        // carousel tile.
                        case "rhumacreeofferstr":
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                        // Makes the same calls, in the same order, as rhumacreelikejotr: the
                        // 41-control list with All, followed by the grid and the carousel tile
                        // with NoData.
                        case "rhumacreerejecttr":
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            m_conmlhrrrfdt_carousel_tile.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                        // Five task names share this branch, and its calls match rhumacreelikejotr
                        // and rhumacreerejecttr one for one, including the trailing grid and
                        // carousel tile with NoData.
                        case "rhumacreerfhdtblk":
                        case "rhumacreerfhdtflk":
                        case "rhumacreerfhdtllk":
                        case "rhumacreerfhdtslk":
                        case "rhumacreerfhdtttr":
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            m_conmlhrrrfdt_carousel_tile.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                        // This single-name case makes exactly the same calls as the five-name
                        // group above but keeps its own copy of the list, so editing one list does
                        // not change the other.
                        case "rhumacreerfhdtulk":
                            m_concmbhrrfdt_bulk_act_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_carrer_port_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbhrrfdt_selected_combo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_concmbplace_of_posting.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_bac_lbl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_button_go.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_legend.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_search_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_source_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_status_tag.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrfdt_stitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_days_left_info.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_filled.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_pos_title.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsphrrrfdt_req_by_date.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsplike_join_datefld.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condspreject_guide_txt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_condsprfhdt_hdn_empcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdncororsol_edit_ctrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnhdn_rfhid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            hiddenRequisitionOu.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_careerou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empinou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_empngou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_guid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_profileid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_10.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_6.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_7.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_8.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhdnrfhdt_hdn_rfhinfo_9.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conhrrfdt_search_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conrfhdt_rejpop_lnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtoffer_remarks_textarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtreject_text_box.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_contxtrejtxt_cntrl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, xml_elem_control_info);
                            m_conmlhrrfdt_cand_details_grid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            m_conmlhrrrfdt_carousel_tile.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.NoData, xml_elem_control_info);
                            break;
                    }
                    // The End hook runs after rendering but before base.GetTaskData, so it sees
                    // the control XML written above but not anything the base adds.
                    // ObsoleteGetTaskData uses the opposite order.
                    if (bActEx)
                    {
                        // By ref again, so the hook can change the names or the node that
                        // base.GetTaskData receives on the next line.
                        objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                    }
                    // Hands the possibly hook-modified names and the filled node to the CILBO base
                    // implementation. This runs for every task name on this path, including names
                    // that matched no case.
                    base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                }
                else
                {
                    // Any ICT_INLINE_TAB value other than exactly "1", including a missing one,
                    // lands here. The node arrives with whatever the Start hook above did to it;
                    // no control was rendered on this path.
                    this.ObsoleteGetTaskData(sTabName, sTaskName, nodeScreenInfo);
                }
            }
            catch (System.Exception objException)
            {
                // Runs for any exception raised inside the try, including one thrown by the Start
                // or End hook themselves.
                if (bActEx)
                {
                    // The exception is passed by ref, so the hook can replace it; the message
                    // recorded and wrapped below then comes from the replacement.
                    objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref objException);
                }
                // Records the call as text under message code ILBO0017, together with the
                // exception message. The text includes the full OuterXml of nodeScreenInfo, so it
                // shows every control rendered before the failure and any change the hooks made to
                // the node.
                FillMessageObject("hrmsredeta : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", objException.Message);
                // Throws a new System.Exception with the same message and the caught exception as
                // InnerException, so the original type and stack trace can be read only through
                // InnerException.
                throw new System.Exception(objException.Message, objException);
            }
        }

		/// <summary>
		/// Handles every call where ICT_INLINE_TAB is not exactly "1". It renders no controls of
		/// its own; it only makes sure a ci element exists before the base class fills the node.
		/// </summary>
		private void ObsoleteGetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				// The Start hook may replace the names or the node by ref before the ci check and
				// the base call use them.
				if (bActEx) {objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
				// OwnerDocument is read from the node as it stands after the Start hook, so if the
				// hook swapped the node, the new node's document is the one queried and used to
				// create ci.
				System.Xml.XmlDocument OwnerDoc = nodeScreenInfo.OwnerDocument;
				// As with the ii test in GetTaskData, this XPath runs from the document root, so
				// it looks only at trpi/scri/ci and not at the children of nodeScreenInfo unless
				// that node is trpi/scri.
				if (OwnerDoc.SelectSingleNode("trpi/scri/ci") == null)
				{
					// The ci element is created by the owner document so AppendChild accepts it,
					// and it is appended empty; nothing in this method writes into it.
					nodeScreenInfo.AppendChild(OwnerDoc.CreateElement("ci"));
				}
				// Here the base runs before the End hook, the reverse of the inline path in
				// GetTaskData, so the End hook sees what the base wrote to the node.
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				if (bActEx) {objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
			}
			catch (System.Exception ex)
			{
				// Same error handling as GetTaskData: the hook may swap the exception by ref
				// before its message is recorded and wrapped.
				if (bActEx) {objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);}
				// The recorded text names ObsoleteGetTaskData rather than GetTaskData, which tells
				// the two paths apart among ILBO0017 messages.
				FillMessageObject("hrmsredeta : ObsoleteGetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				// The caller, GetTaskData, catches this wrapper in turn, runs the error hook and
				// FillMessageObject again, and wraps it once more. A failure on this path
				// therefore reaches callers nested two levels deep, with the original exception as
				// the innermost InnerException.
				throw new System.Exception(ex.Message, ex);
			}
		}
    }
    #endregion
}
