/*
 * Finishes asynchronous service calls for the add_source screen, registers and looks up its page
 * and layout controls by identity string, and builds the screen XML sent to the client.
 * EndExecuteService passes the output of five named services to ctrlState.ProcessState and then
 * runs PostServiceProcess. GetScreenData fills the trpi document with task details, entries for
 * links the user may not open, control and layout info, and cached ddt content, then hands it to
 * the base class. Registering, resetting and looking up layout controls all use the same identity
 * strings, and the initialize and reset methods call their base versions only when iEDKEIExists is
 * true. Service completion, the lookups and the screen-data methods record failures through
 * FillMessageObject with an ILBO code, then rethrow with the original exception kept as the inner
 * one.
 */
namespace hrmsrehub
{
    using System;
    using Ramco.VW.RT.Web.Controls;
    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.State;
    using System.Xml;
    using Plf.Ramco.WebCallout.Interface;//Defining Namespace for Hidden Click Event Logic
    using Plf.Itk.Ramco.Callout;//Defining Namespace for Callout Web Services
    using Plf.Ui.Ramco.Utility;

    internal sealed partial class add_source : CILBO
    {
        /// <summary>
        /// Completes an asynchronous service call. For each of the five service names handled here,
        /// it ends the call through the session's service executor and, on success, passes the
        /// output MTD to ctrlState.ProcessState. PostServiceProcess then runs for the task if every
        /// step so far succeeded. Example: 'rhu_asp_srhdn_ld' ending with true calls ProcessState
        /// with requestState.TaskName, then PostServiceProcess, then the objActEx end hook when
        /// bActEx is set, and returns PostServiceProcess's result.
        /// </summary>
        protected override bool EndExecuteService(IAsyncResult ar)
        {
            // sOutputMTD stays null when the service name matches none of the branches.
            string sOutputMTD = null;
            // bRet starts true, so a service name that matches no branch, with iEDKEIExists false,
            // still goes on to PostServiceProcess.
            bool bRet = true;

            // The service name used for routing and the task name passed on both come from the
            // state object attached to the asynchronous call.
            VWRequestState requestState = ar.AsyncState as VWRequestState;//Initialize the Request State Object on end service
            try
            {
                // The session manager is read from the ASP.NET session on every call, so this code
                // needs a request with session state available.
                ISessionManager _objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IServiceExecutor _objService = _objSessionManager.GetServiceExecutor();
                if (requestState.ServiceName == "rhu_asp_srfet")
                {
                    bRet = _objService.EndExecuteService(ar);
                    // The same executor both ends the call and returns its output MTD, so
                    // GetLastOutMTD must come after EndExecuteService. It is read even when the
                    // call failed, but is used only on success.
                    sOutputMTD = _objService.GetLastOutMTD();
                    if (bRet)
                    {
                        // Unlike the other branches, this one passes the fixed task name
                        // 'tskstdscreeninit' instead of requestState.TaskName, together with the
                        // current value of the hidden state control.
                        ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "add_source", sOutputMTD, requestState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                }

                else if (requestState.ServiceName == "rhu_asp_srhdn_bc")
                {
                    bRet = _objService.EndExecuteService(ar);
                    sOutputMTD = _objService.GetLastOutMTD();
                    if (bRet)
                    {
                        // Same pattern as the remaining hidden-service branches: the output is
                        // processed under the task name carried by the request, and only when
                        // ending the call returned true.
                        ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "add_source", sOutputMTD, requestState.ServiceName, requestState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                }

                else if (requestState.ServiceName == "rhu_asp_srhdn_fo")
                {
                    bRet = _objService.EndExecuteService(ar);
                    sOutputMTD = _objService.GetLastOutMTD();
                    if (bRet)
                    {
                        ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "add_source", sOutputMTD, requestState.ServiceName, requestState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                }

                else if (requestState.ServiceName == "rhu_asp_srhdn_ld")
                {
                    bRet = _objService.EndExecuteService(ar);
                    sOutputMTD = _objService.GetLastOutMTD();
                    if (bRet)
                    {
                        ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "add_source", sOutputMTD, requestState.ServiceName, requestState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                }
                else if (requestState.ServiceName == "rhu_asp_srhdn_le")
                {
                    bRet = _objService.EndExecuteService(ar);
                    sOutputMTD = _objService.GetLastOutMTD();
                    if (bRet)
                    {
                        ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "add_source", sOutputMTD, requestState.ServiceName, requestState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                }

                else if (iEDKEIExists == true)//checks whether enhanced Contract exists or not to proceed with the task execution,before calling service
                {
                    // Reached only when none of the five names matched. Returning here skips
                    // PostServiceProcess and the objActEx end hook in this method.
                    return base.EndExecuteService(ar);
                }
                //process next tasks after last Task service
                if (bRet == true)
                {
                    // A false result from EndExecuteService skips this step, so follow-on task
                    // processing runs only after a successful call or when no name matched.
                    bRet = PostServiceProcess(requestState.TaskName, requestState.ServiceName);
                }


                if (bActEx)
                {
                    // By this point bRet is final, so the hook receiving ar by reference cannot
                    // change the value this method returns.
                    objActEx.EndExecuteService_End(ref ar);//Hidden Click Event Logic Call
                }
                return bRet;
            }
            catch (Exception err)
            {
                // The service name is placed in the method description so that the recorded
                // ILBO0019 message shows which call failed.
                FillMessageObject("add_source : EndExecuteService(sServiceName = \"" + requestState.ServiceName + "\")", "ILBO0019", err.Message);
                throw new Exception(err.Message, err);
            }
        }


        /// <summary>
        /// Registers the single page under 'mainpage', the same name GetTabControl resolves,
        /// alongside the empty tab name.
        /// </summary>
        private void InitializeTabControls()
        {
            _mainpage.SetIdentity("mainpage");
            AddTabControl(_mainpage);
            //checks whether enhanced Contract exists or not before calling super method
            if (iEDKEIExists == true)
            {
                base.InitializeTabControls();
            }

        }

        /// <summary>
        /// Gives each layout control its identity and attaches it to the main page. The same
        /// strings appear in ResetLayoutControls and in the switch of GetLayoutControl. A control
        /// left out of that switch is looked up through base.GetLayoutControl instead of this
        /// screen's field.
        /// </summary>
        private void InitializeLayoutControls()
        {
            _btnhdn_bck_button.SetIdentity("btnhdn_bck_button");
            _mainpage.AddLayoutControl("btnhdn_bck_button");
            _lnkadd_new_profile.SetIdentity("lnkadd_new_profile");
            _mainpage.AddLayoutControl("lnkadd_new_profile");
            _lnkhdn_follow_lnk.SetIdentity("lnkhdn_follow_lnk");
            _mainpage.AddLayoutControl("lnkhdn_follow_lnk");
            _lnkhdn_lnk_candidatename.SetIdentity("lnkhdn_lnk_candidatename");
            _mainpage.AddLayoutControl("lnkhdn_lnk_candidatename");
            _lnkhdn_lnk_canname_ext.SetIdentity("lnkhdn_lnk_canname_ext");
            _mainpage.AddLayoutControl("lnkhdn_lnk_canname_ext");
            _lnkhdn_lnk_delete_edtl.SetIdentity("lnkhdn_lnk_delete_edtl");
            _mainpage.AddLayoutControl("lnkhdn_lnk_delete_edtl");
            _lnkhdn_lnk_delete_sdtl.SetIdentity("lnkhdn_lnk_delete_sdtl");
            _mainpage.AddLayoutControl("lnkhdn_lnk_delete_sdtl");
            _lnkhdn_lnk_position.SetIdentity("lnkhdn_lnk_position");
            _mainpage.AddLayoutControl("lnkhdn_lnk_position");
            _add_srcgrid_abv_filler.SetIdentity("add_srcgrid_abv_filler");
            _mainpage.AddLayoutControl("add_srcgrid_abv_filler");
            _addsource_ext_ess_sec.SetIdentity("addsource_ext_ess_sec");
            _mainpage.AddLayoutControl("addsource_ext_ess_sec");
            _addsource_grid.SetIdentity("addsource_grid");
            _mainpage.AddLayoutControl("addsource_grid");
            _addsource_hdn_sec.SetIdentity("addsource_hdn_sec");
            _mainpage.AddLayoutControl("addsource_hdn_sec");
            _addsource_parent_sec_1.SetIdentity("addsource_parent_sec_1");
            _mainpage.AddLayoutControl("addsource_parent_sec_1");
            _addsource_parent_sec_2.SetIdentity("addsource_parent_sec_2");
            _mainpage.AddLayoutControl("addsource_parent_sec_2");
            _addsource_parent_sec_3.SetIdentity("addsource_parent_sec_3");
            _mainpage.AddLayoutControl("addsource_parent_sec_3");
            _addsource_parent_sec_4.SetIdentity("addsource_parent_sec_4");
            _mainpage.AddLayoutControl("addsource_parent_sec_4");
            _addsource_parent_sec_5.SetIdentity("addsource_parent_sec_5");
            _mainpage.AddLayoutControl("addsource_parent_sec_5");
            _addsource_posn_sec.SetIdentity("addsource_posn_sec");
            _mainpage.AddLayoutControl("addsource_posn_sec");
            _addsource_prof_add_sec.SetIdentity("addsource_prof_add_sec");
            _mainpage.AddLayoutControl("addsource_prof_add_sec");
            _addsource_prof_follow_sec.SetIdentity("addsource_prof_follow_sec");
            _mainpage.AddLayoutControl("addsource_prof_follow_sec");
            _addsource_prof_sub_sec.SetIdentity("addsource_prof_sub_sec");
            _mainpage.AddLayoutControl("addsource_prof_sub_sec");
            _addsource_rfh_req_sec.SetIdentity("addsource_rfh_req_sec");
            _mainpage.AddLayoutControl("addsource_rfh_req_sec");
            _collapse_abv_filler.SetIdentity("collapse_abv_filler");
            _mainpage.AddLayoutControl("collapse_abv_filler");
            _collapse_blw_filler.SetIdentity("collapse_blw_filler");
            _mainpage.AddLayoutControl("collapse_blw_filler");
            _hdnrt_stsection.SetIdentity("hdnrt_stsection");
            _mainpage.AddLayoutControl("hdnrt_stsection");
            _parent2.SetIdentity("parent2");
            _mainpage.AddLayoutControl("parent2");
            _parent3.SetIdentity("parent3");
            _mainpage.AddLayoutControl("parent3");
            _parentsec1.SetIdentity("parentsec1");
            _mainpage.AddLayoutControl("parentsec1");
            _pic_sec_filler.SetIdentity("pic_sec_filler");
            _mainpage.AddLayoutControl("pic_sec_filler");
            _prjhdnsection.SetIdentity("prjhdnsection");
            _mainpage.AddLayoutControl("prjhdnsection");
            _rfh_details_parent.SetIdentity("rfh_details_parent");
            _mainpage.AddLayoutControl("rfh_details_parent");
            _rfh_pic_parent.SetIdentity("rfh_pic_parent");
            _mainpage.AddLayoutControl("rfh_pic_parent");
            _rfh_picdetails_parent.SetIdentity("rfh_picdetails_parent");
            _mainpage.AddLayoutControl("rfh_picdetails_parent");
            _rfh_requester_parent.SetIdentity("rfh_requester_parent");
            _mainpage.AddLayoutControl("rfh_requester_parent");
            //checks whether enhanced Contract exists or not before calling super method
            if (iEDKEIExists == true)
            {
                // The base registration runs only after this screen's own controls have been added
                // to the page.
                base.InitializeLayoutControls();
            }
        }//end of method InitializeLayoutControls

        public override void ResetTabControls()
        {
            // The page is cleared before any base reset, in the same order that
            // InitializeTabControls follows when registering.
            _mainpage.Clear();
            //checks whether enhanced Contract exists or not before calling super method
            if (iEDKEIExists == true)
            {
                base.ResetTabControls();
            }
        }

        public override void ResetLayoutControls()
        {
            // Clears the controls registered in InitializeLayoutControls, in the same order. A
            // newly added layout control needs a Clear call here as well.
            _btnhdn_bck_button.Clear();
            _lnkadd_new_profile.Clear();
            _lnkhdn_follow_lnk.Clear();
            _lnkhdn_lnk_candidatename.Clear();
            _lnkhdn_lnk_canname_ext.Clear();
            _lnkhdn_lnk_delete_edtl.Clear();
            _lnkhdn_lnk_delete_sdtl.Clear();
            _lnkhdn_lnk_position.Clear();
            _add_srcgrid_abv_filler.Clear();
            _addsource_ext_ess_sec.Clear();
            _addsource_grid.Clear();
            _addsource_hdn_sec.Clear();
            _addsource_parent_sec_1.Clear();
            _addsource_parent_sec_2.Clear();
            _addsource_parent_sec_3.Clear();
            _addsource_parent_sec_4.Clear();
            _addsource_parent_sec_5.Clear();
            _addsource_posn_sec.Clear();
            _addsource_prof_add_sec.Clear();
            _addsource_prof_follow_sec.Clear();
            _addsource_prof_sub_sec.Clear();
            _addsource_rfh_req_sec.Clear();
            _collapse_abv_filler.Clear();
            _collapse_blw_filler.Clear();
            _hdnrt_stsection.Clear();
            _parent2.Clear();
            _parent3.Clear();
            _parentsec1.Clear();
            _pic_sec_filler.Clear();
            _prjhdnsection.Clear();
            _rfh_details_parent.Clear();
            _rfh_pic_parent.Clear();
            _rfh_picdetails_parent.Clear();
            _rfh_requester_parent.Clear();
            //checks whether enhanced Contract exists or not before calling super method
            if (iEDKEIExists == true)
            {
                base.ResetLayoutControls();
            }
        }



        public override ITabControl GetTabControl(string tabName)
        {
            ITabControl tabMethod;
            try
            {
                // Both 'mainpage' and an empty name map to the one page, so a caller that passes
                // no tab name gets the main page. Any other name is resolved by the base class.
                switch (tabName)
                {
                    case "mainpage":
                    case "": tabMethod = _mainpage; break;
                    default: tabMethod = base.GetTabControl(tabName); break;
                }
            }
            catch (Exception generalException)
            {
                // A failure, including one from the base lookup, is recorded as ILBO0105 and
                // rethrown.
                FillMessageObject("add_source : GetTabControl(tabName = \"" + tabName + "\")", "ILBO0105", generalException.Message);
                throw new Exception(generalException.Message, generalException);//throwing the exception to framework
            }
            return tabMethod;
        }


        public override ILayoutControl GetLayoutControl(string layoutControlName)
        {
            ILayoutControl layoutControlMethod;
            try
            {
                // Names are matched exactly and case-sensitively against the identities set in
                // InitializeLayoutControls. An unknown name goes to the base class.
                switch (layoutControlName)
                {
                    case "btnhdn_bck_button": layoutControlMethod = _btnhdn_bck_button; break;
                    case "lnkadd_new_profile": layoutControlMethod = _lnkadd_new_profile; break;
                    case "lnkhdn_follow_lnk": layoutControlMethod = _lnkhdn_follow_lnk; break;
                    case "lnkhdn_lnk_candidatename": layoutControlMethod = _lnkhdn_lnk_candidatename; break;
                    case "lnkhdn_lnk_canname_ext": layoutControlMethod = _lnkhdn_lnk_canname_ext; break;
                    case "lnkhdn_lnk_delete_edtl": layoutControlMethod = _lnkhdn_lnk_delete_edtl; break;
                    case "lnkhdn_lnk_delete_sdtl": layoutControlMethod = _lnkhdn_lnk_delete_sdtl; break;
                    case "lnkhdn_lnk_position": layoutControlMethod = _lnkhdn_lnk_position; break;
                    case "add_srcgrid_abv_filler": layoutControlMethod = _add_srcgrid_abv_filler; break;
                    case "addsource_ext_ess_sec": layoutControlMethod = _addsource_ext_ess_sec; break;
                    case "addsource_grid": layoutControlMethod = _addsource_grid; break;
                    case "addsource_hdn_sec": layoutControlMethod = _addsource_hdn_sec; break;
                    case "addsource_parent_sec_1": layoutControlMethod = _addsource_parent_sec_1; break;
                    case "addsource_parent_sec_2": layoutControlMethod = _addsource_parent_sec_2; break;
                    case "addsource_parent_sec_3": layoutControlMethod = _addsource_parent_sec_3; break;
                    case "addsource_parent_sec_4": layoutControlMethod = _addsource_parent_sec_4; break;
                    case "addsource_parent_sec_5": layoutControlMethod = _addsource_parent_sec_5; break;
                    case "addsource_posn_sec": layoutControlMethod = _addsource_posn_sec; break;
                    case "addsource_prof_add_sec": layoutControlMethod = _addsource_prof_add_sec; break;
                    case "addsource_prof_follow_sec": layoutControlMethod = _addsource_prof_follow_sec; break;
                    case "addsource_prof_sub_sec": layoutControlMethod = _addsource_prof_sub_sec; break;
                    case "addsource_rfh_req_sec": layoutControlMethod = _addsource_rfh_req_sec; break;
                    case "collapse_abv_filler": layoutControlMethod = _collapse_abv_filler; break;
                    case "collapse_blw_filler": layoutControlMethod = _collapse_blw_filler; break;
                    case "hdnrt_stsection": layoutControlMethod = _hdnrt_stsection; break;
                    case "parent2": layoutControlMethod = _parent2; break;
                    case "parent3": layoutControlMethod = _parent3; break;
                    case "parentsec1": layoutControlMethod = _parentsec1; break;
                    case "pic_sec_filler": layoutControlMethod = _pic_sec_filler; break;
                    case "prjhdnsection": layoutControlMethod = _prjhdnsection; break;
                    case "rfh_details_parent": layoutControlMethod = _rfh_details_parent; break;
                    case "rfh_pic_parent": layoutControlMethod = _rfh_pic_parent; break;
                    case "rfh_picdetails_parent": layoutControlMethod = _rfh_picdetails_parent; break;
                    case "rfh_requester_parent": layoutControlMethod = _rfh_requester_parent; break;
                    default: layoutControlMethod = base.GetLayoutControl(layoutControlName); break;
                }
            }
            catch (Exception generalException)
            {
                // A failure is recorded as ILBO0104, with the requested name included in the
                // method description.
                FillMessageObject("add_source : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", "ILBO0104", generalException.Message);
                throw new Exception(generalException.Message, generalException);//throwing the exception to framework
            }
            return layoutControlMethod;
        }


        public override void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {//This method sets the value entered by user to backend. It fills an XMLNodeObject with Tab Details, which is transferred to the Backend
            try
            {
                if (bActEx == true)
                {
                    // The start hook takes the tab name and node by reference, so it can change
                    // what base.UpdateScreenData receives.
                    objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);//Hidden Click Event Logic Call
                }


                base.UpdateScreenData(sTabName, nodeScreenInfo);
            }
            catch (Exception generalException)
            {
                // The whole node's OuterXml goes into the message, so the recorded text grows with
                // the size of the screen data.
                FillMessageObject("add_source : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", generalException.Message);
                throw new Exception(generalException.Message, generalException);//throwing the exception to framework
            }
        }
        /// <summary>
        /// Builds the screen description for the client. The first call for a document creates the
        /// ii and dti elements and the control and layout info. Every call then updates task state
        /// through ctrlState. A whole-screen request (empty tab name) also adds callout and cached
        /// ddt content before the base class fills in the rest.
        /// </summary>
        public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                if (bActEx == true)
                {
                    objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);//Hidden Click Event Logic Call
                }
            
            // New elements are created from the owner document because XmlNode.AppendChild accepts
            // only nodes from that same document.
            XmlDocument doc = nodeScreenInfo.OwnerDocument;

            XmlElement nodeScreenInfoItems;
            XmlElement nodeScreenDataItems;

            IContext context; IAuthorizedActivitiesAndOULists objAuthorize;

            // Calls made on context go to the session's context object. The unqualified
            // GetContextValue and SetContextValue calls below go through this class instead, and
            // the help-type logic uses both.
            ISessionManager _objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
            context = _objSessionManager.GetContextObject();
            objAuthorize = _objSessionManager.GetAuthorizedInfoObject();

            // An existing trpi/scri/ii marks the structure as already built. Checking for it keeps
            // repeated calls on the same document from appending a second ii, dti or control-info
            // set.
            if (doc.SelectSingleNode("trpi/scri/ii") == null)
            {
                #region GetTaskDetails
                nodeScreenInfoItems = doc.CreateElement("ii");
                nodeScreenInfo.AppendChild(nodeScreenInfoItems);
                // dst is set to '0' on the element, and SCT_SETPAGE_STATUS to '0' in the session
                // context, each time the structure is built.
                nodeScreenInfoItems.SetAttribute("dst", "0");
                context.SetContextValue("SCT_SETPAGE_STATUS", "0");
                if (sTabName == String.Empty)
                {
                    nodeScreenInfoItems.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
                    // When the session's last task type is HELP, a parent ILBO value is present
                    // and no help type is stored yet, HELP is copied into ICT_HELPTASK_TYPE.
                    // Example: the first load after a help task emits ttype HELP and clears
                    // SCT_LASTTASK_TYPE. A later load, if the stored value persists, finds the
                    // session value empty but ICT_HELPTASK_TYPE still HELP, so ttype stays HELP.
                    if ((string)context.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", context.GetContextValue("SCT_LASTTASK_TYPE"));
                    }
                    if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        nodeScreenInfoItems.SetAttribute("ttype", "HELP");
                        context.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        // Storing NOTHELP makes ICT_HELPTASK_TYPE non-null. As long as the value
                        // persists, the copy above no longer applies to this screen, even if a
                        // later task type is HELP.
                        SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        nodeScreenInfoItems.SetAttribute("ttype", "NOTHELP");
                    }
                }
                #endregion //getting task details
                #region GetDTI
                // dti lists links as t elements with an n attribute. An entry is added for each
                // link whose target the user is not authorized to navigate to.
                nodeScreenDataItems = doc.CreateElement("dti");
         nodeScreenInfo.AppendChild(nodeScreenDataItems);
                // The first four checks use the same component and activity pair, so either all
                // four entries are added or none are. The fifth depends on a separate activity.
                if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECMAP"))
                {
                    XmlElement node_t = doc.CreateElement("t");
                    node_t.SetAttribute("n", "RHUmareenadd_nwLk");
                    nodeScreenDataItems.AppendChild(node_t);
                }


                if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECMAP"))
                {
                    XmlElement node_t = doc.CreateElement("t");
                    node_t.SetAttribute("n", "RHUmareenASP_EdLk");
                    nodeScreenDataItems.AppendChild(node_t);
                }


                if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECMAP"))
                {
                    XmlElement node_t = doc.CreateElement("t");
                    node_t.SetAttribute("n", "RHUmareenhdn_l_Lk");
                    nodeScreenDataItems.AppendChild(node_t);
                }


                if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECMAP"))
                {
                    XmlElement node_t = doc.CreateElement("t");
                    node_t.SetAttribute("n", "RHUmareenhdn_lkLk");
                    nodeScreenDataItems.AppendChild(node_t);
                }


                if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "hrrfheditreq"))
                {
                    XmlElement node_t = doc.CreateElement("t");
                    node_t.SetAttribute("n", "RHUmareenhdn_lnLk");
                    nodeScreenDataItems.AppendChild(node_t);
                }


                #endregion
                // Control and layout info are appended only on the first build, inside the same
                // guard as ii and dti.
                GetControlInfoElement(doc, nodeScreenInfo);//getting the control info element
                GetLayoutControlInfoElement(doc, nodeScreenInfo);//getting the layout info element
            }
            else
            {
                // On this path the existing ii element is reused and nothing new is appended to
                // the structure.
                nodeScreenInfoItems = doc.SelectSingleNode("trpi/scri/ii") as XmlElement;
                XmlNode node_ci = doc.SelectSingleNode("trpi/scri/ci");//gets the control element if there are controls
            }

            // Runs on both paths after the structure check. nodeScreenInfo is passed by reference,
            // so later steps work on whatever node this call leaves.
            ctrlState.UpdateTaskDataState("add_source", sTabName, string.Empty, "USER", ref nodeScreenInfo, htContextItems);//filling the previous state (User Entered Click(Action) Taken)
            sTabName.ToLower();
            // An empty tab name means the whole screen is requested. Only then are the callout and
            // ddt elements added.
            if (sTabName == String.Empty)
            {
                try
                {
                    //adding some ctrl properties in trpi which are not added by colloabrative base class.
                    if (bClientEx == true)
                    {
                        XmlElement elmCallOut = nodeScreenInfo.OwnerDocument.CreateElement("callout");
                        // The element is added only when bClientEx is true, so bool.ToString()
                        // writes 'True' here in every case.
                        elmCallOut.SetAttribute("enabled", bClientEx.ToString());
                        nodeScreenInfo.AppendChild(elmCallOut);
                    }
                    string ddtCache = string.Empty;

                    //checks for the available ddt and adds to the trpi 
                    ddtCache = oDDTask.GetDDTDetails("1", "HRMSREHUB", "hrmsrehub", "add_source");
                        // Cached ddt content for this screen is set as inner XML. An existing ddt
                        // child is reused, and AppendChild then moves it to the end of
                        // nodeScreenInfo instead of adding a second one.
                        if (!string.IsNullOrEmpty(ddtCache))
                        {
                            XmlElement ddtElement = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
                            if (ddtElement == null)
                            {
                                ddtElement = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            }
                            ddtElement.InnerXml = ddtCache;

                            nodeScreenInfo.AppendChild(ddtElement);
                        }
                        // On the whole-screen path the base class runs last, after the callout and
                        // ddt elements are in place.
                        base.GetScreenData(sTabName, nodeScreenInfo);

                }
                catch (Exception Exception)
                {
                }
            }
            else
            {
                // A specific tab skips the callout and ddt additions and goes straight to the base
                // class.
                base.GetScreenData(sTabName, nodeScreenInfo);
            }
            }
            catch (Exception generalException)
            {
                // Recorded as ILBO0016, with the current XML included, then rethrown. This also
                // skips the end hook below.
                FillMessageObject("add_source : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", generalException.Message);
                throw new Exception(generalException.Message, generalException);//throwing the exception to framework
            }
            // The end hook is skipped only when the outer catch rethrows. Failures in the inner
            // try (callout, ddt and base call) are swallowed, so the hook still runs after them.
            if (bActEx == true)
            {
            objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);//Hidden Click Event Logic Call
        }
        }//end of method GetscreenData

        /// <summary>
        /// Records an error in the session's message object, first forwarding it to objActEx when
        /// bActEx is set. Any exception raised in here is caught, so callers still go on to rethrow
        /// their original error.
        /// </summary>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)//Method to Fill Messages to IMessage XML Structure
        {
            try
            {
                if (bActEx == true)
                {
                    objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
                }
                // The message object comes from the same session manager as the service executor
                // and context, so it too needs an active ASP.NET session.
                ISessionManager _objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage m = _objSessionManager.GetMessageObject();

                m.AddMessage(sErrNumber, sErrMessage, sMethod, String.Empty, "5");//Id,errMsg,Method Info,Suggestion,Error Type
            }
            catch (Exception e)
            {
            }
        }

    }

}
