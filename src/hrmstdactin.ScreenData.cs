/*
 * Finishes asynchronous service calls, sets up and resets one tab control and its layout controls,
 * finds those controls by name, and builds the XML that describes the screen. A finished service
 * call goes through the session's service executor and then PostServiceProcess. A screen data
 * request adds an "ii" block and a "dti" list to the shared XML document on the first build only,
 * then lets the base class fill in control data. A tab or layout name that this code does not know
 * goes to the base class, which is consulted only when the name matches no case here. When bActEx
 * is set, objActEx hooks run around EndExecuteService, UpdateScreenData and GetScreenData, and
 * objActEx also receives every error passed to FillMessageObject. Errors are recorded with a
 * method description and an ILBO code, then thrown again, wrapped in a new exception.
 */
using System;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using System.Web;
using System.Resources;
using System.Web.UI;

namespace hrmsrehub
{
    internal sealed partial class hrmstdactin : CILBO
    {
        /// <summary>
        /// Completes a service call that was started elsewhere. Each listed service name is
        /// finished through the session's service executor. An unlisted name goes to
        /// base.EndExecuteService only when iEDKEIExists is set, and that result is returned at
        /// once, so PostServiceProcess and the objActEx end hook are skipped for it. If the name is
        /// unlisted and iEDKEIExists is false, isExecOK keeps its initial true and
        /// PostServiceProcess still runs with that name.
        /// </summary>
        protected override bool EndExecuteService(IAsyncResult ar)
        {
            bool isExecOK = true;
            // The request state carries the task name and the service name, which pick the branch
            // below and are passed on to PostServiceProcess.
            VWRequestState state = ar.AsyncState as VWRequestState;
            try
            {
                // The session manager is read from ASP.NET session state under the key
                // "SessionManager", so this needs a current HTTP context with session enabled.
                // GetScreenData and FillMessageObject use the same lookup.
                ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IServiceExecutor objService = session.GetServiceExecutor();
                // Every branch in this chain makes the same executor call. The list only decides
                // whether the completion is handled here or left to the base class. Names are
                // compared with exact, case-sensitive string equality, so "RHU_TDA_SRINIT" would
                // not match.
                if (state.ServiceName == "rhu_tda_srfet")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_aa")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_af")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }

                else if (state.ServiceName == "rhu_tda_srhdn_ah")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_ap")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_bc")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_pa")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_ph")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_po")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhdn_ps")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrh_b")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrhuc")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrhud")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrhum")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrhur")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }

                else if (state.ServiceName == "rhu_tda_srhrrhuu")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrhuw")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrube")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrubp")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srhrrubr")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srinit")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }
                else if (state.ServiceName == "rhu_tda_srsub_se")
                {
                    isExecOK = objService.EndExecuteService(ar);
                }

                else if (iEDKEIExists)
                {
                    // Returning here bypasses the post-processing and the objActEx hook below,
                    // because the base class handles the completion of names that are not listed
                    // above.
                    return base.EndExecuteService(ar);
                }

                // Post-processing runs only when the executor reports success. A false result
                // skips it and is returned unchanged. Otherwise the method returns the value of
                // PostServiceProcess.
                if (isExecOK)
                {
                    isExecOK = PostServiceProcess(state.TaskName, state.ServiceName);
                }

                // The end hook runs after post-processing and receives the async result by
                // reference. The value to return is already decided before this call.
                if (bActEx)
                {
                    objActEx.EndExecuteService_End(ref ar);
                }
                return isExecOK;
            }
            catch (Exception ex)
            {
                // The service name and code ILBO0019 are recorded first. The new exception copies
                // the message and keeps the original as InnerException, where the original stack
                // trace is preserved.
                FillMessageObject("hrmstdactin : EndExecuteService(sServiceName = \"" + state.ServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gives the page's only local tab control the identity "mainpage" before registering it.
        /// GetTabControl maps that same string back to the field. Tabs from the base class are
        /// added afterwards, only when iEDKEIExists is set.
        /// </summary>
        private void InitializeTabControls()
        {
            _mainpage.SetIdentity("mainpage");
            base.AddTabControl(_mainpage);

            if (iEDKEIExists)
            {
                base.InitializeTabControls();
            }
        }

        /// <summary>
        /// Each layout control first gets its identity and is then registered on _mainpage under
        /// that same string. The string must also match a case label in GetLayoutControl, so that a
        /// lookup by name returns the registered object. A new control therefore needs matching
        /// entries here, in ResetLayoutControls and in GetLayoutControl.
        /// </summary>
        private void InitializeLayoutControls()
        {
            _btnhrrhub_hiddtodo_bckbtn.SetIdentity("btnhrrhub_hiddtodo_bckbtn");
            _mainpage.AddLayoutControl("btnhrrhub_hiddtodo_bckbtn");

            _lnkhdn_afsoml_lnk.SetIdentity("lnkhdn_afsoml_lnk");
            _mainpage.AddLayoutControl("lnkhdn_afsoml_lnk");

            _lnkhdn_alert_cndlnk.SetIdentity("lnkhdn_alert_cndlnk");
            _mainpage.AddLayoutControl("lnkhdn_alert_cndlnk");

            _lnkhdn_alert_rfhvwlnk.SetIdentity("lnkhdn_alert_rfhvwlnk");
            _mainpage.AddLayoutControl("lnkhdn_alert_rfhvwlnk");

            _lnkhdn_asahdr_lnk.SetIdentity("lnkhdn_asahdr_lnk");
            _mainpage.AddLayoutControl("lnkhdn_asahdr_lnk");

            _lnkhdn_asaml_lnk.SetIdentity("lnkhdn_asaml_lnk");
            _mainpage.AddLayoutControl("lnkhdn_asaml_lnk");

            _lnkhdn_asphdr_lnk.SetIdentity("lnkhdn_asphdr_lnk");
            _mainpage.AddLayoutControl("lnkhdn_asphdr_lnk");

            _lnkhdn_aspml_lnk.SetIdentity("lnkhdn_aspml_lnk");
            _mainpage.AddLayoutControl("lnkhdn_aspml_lnk");

            _lnkhdn_bckend_lnk.SetIdentity("lnkhdn_bckend_lnk");
            _mainpage.AddLayoutControl("lnkhdn_bckend_lnk");

            _lnkhdn_paoml_lnk.SetIdentity("lnkhdn_paoml_lnk");
            _mainpage.AddLayoutControl("lnkhdn_paoml_lnk");

            _lnkhdn_popup_lnk.SetIdentity("lnkhdn_popup_lnk");
            _mainpage.AddLayoutControl("lnkhdn_popup_lnk");

            _lnkhdn_psshdr_lnk.SetIdentity("lnkhdn_psshdr_lnk");
            _mainpage.AddLayoutControl("lnkhdn_psshdr_lnk");

            _lnkhdn_pssml_lnk.SetIdentity("lnkhdn_pssml_lnk");
            _mainpage.AddLayoutControl("lnkhdn_pssml_lnk");

            _lnkhdn_ui_lnk.SetIdentity("lnkhdn_ui_lnk");
            _mainpage.AddLayoutControl("lnkhdn_ui_lnk");

            _lnkhdr_candidate_lnk.SetIdentity("lnkhdr_candidate_lnk");
            _mainpage.AddLayoutControl("lnkhdr_candidate_lnk");

            _lnkhdr_rfh_lnk.SetIdentity("lnkhdr_rfh_lnk");
            _mainpage.AddLayoutControl("lnkhdr_rfh_lnk");

            _lnkhrhub_position_lnk.SetIdentity("lnkhrhub_position_lnk");
            _mainpage.AddLayoutControl("lnkhrhub_position_lnk");

            _lnkhrrhub_view_req.SetIdentity("lnkhrrhub_view_req");
            _mainpage.AddLayoutControl("lnkhrrhub_view_req");

            // The grids, popups, sections, titles and lines below follow the same two-step pattern
            // as the button and links above.
            _alert_grid.SetIdentity("alert_grid");
            _mainpage.AddLayoutControl("alert_grid");

            _alert_popup.SetIdentity("alert_popup");
            _mainpage.AddLayoutControl("alert_popup");

            _alrm_todo_sec.SetIdentity("alrm_todo_sec");
            _mainpage.AddLayoutControl("alrm_todo_sec");

            _funl_moreact_sec.SetIdentity("funl_moreact_sec");
            _mainpage.AddLayoutControl("funl_moreact_sec");

            _gray_bord_sec.SetIdentity("gray_bord_sec");
            _mainpage.AddLayoutControl("gray_bord_sec");

            _header_parent.SetIdentity("header_parent");
            _mainpage.AddLayoutControl("header_parent");

            _header_view.SetIdentity("header_view");
            _mainpage.AddLayoutControl("header_view");

            _hidden_sec.SetIdentity("hidden_sec");
            _mainpage.AddLayoutControl("hidden_sec");

            _line_blw_funimg.SetIdentity("line_blw_funimg");
            _mainpage.AddLayoutControl("line_blw_funimg");

            _line_blw_stage.SetIdentity("line_blw_stage");
            _mainpage.AddLayoutControl("line_blw_stage");

            _positn_grid_sec.SetIdentity("positn_grid_sec");
            _mainpage.AddLayoutControl("positn_grid_sec");

            _prjhdnsection.SetIdentity("prjhdnsection");
            _mainpage.AddLayoutControl("prjhdnsection");

            _stage_sortby_sec.SetIdentity("stage_sortby_sec");
            _mainpage.AddLayoutControl("stage_sortby_sec");

            _todo_eval_grid.SetIdentity("todo_eval_grid");
            _mainpage.AddLayoutControl("todo_eval_grid");

            _todo_eval_title.SetIdentity("todo_eval_title");
            _mainpage.AddLayoutControl("todo_eval_title");

            _todo_popup.SetIdentity("todo_popup");
            _mainpage.AddLayoutControl("todo_popup");

            _todo_post_grid.SetIdentity("todo_post_grid");
            _mainpage.AddLayoutControl("todo_post_grid");

            _todo_post_title.SetIdentity("todo_post_title");
            _mainpage.AddLayoutControl("todo_post_title");

            _todo_preeva_grid.SetIdentity("todo_preeva_grid");
            _mainpage.AddLayoutControl("todo_preeva_grid");

            _todo_preeva_title.SetIdentity("todo_preeva_title");
            _mainpage.AddLayoutControl("todo_preeva_title");

            // Layout controls from the base class are registered after the local ones, under the
            // same iEDKEIExists condition that InitializeTabControls uses.
            if (iEDKEIExists)
            {
                base.InitializeLayoutControls();
            }
        }

        /// <summary>
        /// Mirrors InitializeTabControls: the local tab is cleared first, and the base class clears
        /// its own tabs only when iEDKEIExists is set.
        /// </summary>
        public override void ResetTabControls()
        {
            _mainpage.Clear();
            if (iEDKEIExists)
            {
                base.ResetTabControls();
            }
        }

        /// <summary>
        /// Clears each control registered in InitializeLayoutControls, in the same order. Base
        /// layout controls are cleared afterwards under the iEDKEIExists condition.
        /// </summary>
        public override void ResetLayoutControls()
        {
            _btnhrrhub_hiddtodo_bckbtn.Clear();

            _lnkhdn_afsoml_lnk.Clear();

            _lnkhdn_alert_cndlnk.Clear();

            _lnkhdn_alert_rfhvwlnk.Clear();

            _lnkhdn_asahdr_lnk.Clear();

            _lnkhdn_asaml_lnk.Clear();

            _lnkhdn_asphdr_lnk.Clear();

            _lnkhdn_aspml_lnk.Clear();

            _lnkhdn_bckend_lnk.Clear();

            _lnkhdn_paoml_lnk.Clear();

            _lnkhdn_popup_lnk.Clear();

            _lnkhdn_psshdr_lnk.Clear();

            _lnkhdn_pssml_lnk.Clear();

            _lnkhdn_ui_lnk.Clear();

            _lnkhdr_candidate_lnk.Clear();

            _lnkhdr_rfh_lnk.Clear();

            _lnkhrhub_position_lnk.Clear();

            _lnkhrrhub_view_req.Clear();

            _alert_grid.Clear();

            _alert_popup.Clear();

            _alrm_todo_sec.Clear();

            _funl_moreact_sec.Clear();

            _gray_bord_sec.Clear();

            _header_parent.Clear();

            _header_view.Clear();

            _hidden_sec.Clear();

            _line_blw_funimg.Clear();

            _line_blw_stage.Clear();

            _positn_grid_sec.Clear();

            _prjhdnsection.Clear();

            _stage_sortby_sec.Clear();

            _todo_eval_grid.Clear();

            _todo_eval_title.Clear();

            _todo_popup.Clear();

            _todo_post_grid.Clear();

            _todo_post_title.Clear();

            _todo_preeva_grid.Clear();

            _todo_preeva_title.Clear();

            if (iEDKEIExists)
            {
                base.ResetLayoutControls();
            }
        }

        /// <summary>
        /// Both "mainpage" and the empty string return _mainpage, so a caller that gives no tab
        /// name gets the main page. Any other name goes to the base class, including one that
        /// differs only in case, such as "MainPage". Exceptions are recorded with ILBO0105 and
        /// thrown again.
        /// </summary>
        public override ITabControl GetTabControl(string tabName)
        {
            ITabControl objTabControl;
            try
            {
                switch (tabName)
                {
                    case "mainpage":
                    case "":
                        objTabControl = _mainpage;
                        break;
                    default:
                        objTabControl = base.GetTabControl(tabName);
                        break;
                }
            }
            catch (Exception ex)
            {
                FillMessageObject("hrmstdactin : GetTabControl(tabName = \"" + tabName + "\")", "ILBO0105", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            return objTabControl;
        }

        /// <summary>
        /// Maps each identity string set in InitializeLayoutControls to its field. Matching is
        /// case-sensitive. Any other name is resolved by the base class, and failures are recorded
        /// with ILBO0104.
        /// </summary>
        public override ILayoutControl GetLayoutControl(string layoutControlName)
        {
            ILayoutControl objLayoutControl;
            try
            {
                switch (layoutControlName)
                {
                    case "btnhrrhub_hiddtodo_bckbtn":
                        objLayoutControl = _btnhrrhub_hiddtodo_bckbtn;
                        break;

                    case "lnkhdn_afsoml_lnk":
                        objLayoutControl = _lnkhdn_afsoml_lnk;
                        break;

                    case "lnkhdn_alert_cndlnk":
                        objLayoutControl = _lnkhdn_alert_cndlnk;
                        break;

                    case "lnkhdn_alert_rfhvwlnk":
                        objLayoutControl = _lnkhdn_alert_rfhvwlnk;
                        break;

                    case "lnkhdn_asahdr_lnk":
                        objLayoutControl = _lnkhdn_asahdr_lnk;
                        break;

                    case "lnkhdn_asaml_lnk":
                        objLayoutControl = _lnkhdn_asaml_lnk;
                        break;

                    case "lnkhdn_asphdr_lnk":
                        objLayoutControl = _lnkhdn_asphdr_lnk;
                        break;

                    case "lnkhdn_aspml_lnk":
                        objLayoutControl = _lnkhdn_aspml_lnk;
                        break;

                    case "lnkhdn_bckend_lnk":
                        objLayoutControl = _lnkhdn_bckend_lnk;
                        break;

                    case "lnkhdn_paoml_lnk":
                        objLayoutControl = _lnkhdn_paoml_lnk;
                        break;

                    case "lnkhdn_popup_lnk":
                        objLayoutControl = _lnkhdn_popup_lnk;
                        break;

                    case "lnkhdn_psshdr_lnk":
                        objLayoutControl = _lnkhdn_psshdr_lnk;
                        break;

                    case "lnkhdn_pssml_lnk":
                        objLayoutControl = _lnkhdn_pssml_lnk;
                        break;

                    case "lnkhdn_ui_lnk":
                        objLayoutControl = _lnkhdn_ui_lnk;
                        break;

                    case "lnkhdr_candidate_lnk":
                        objLayoutControl = _lnkhdr_candidate_lnk;
                        break;

                    case "lnkhdr_rfh_lnk":
                        objLayoutControl = _lnkhdr_rfh_lnk;
                        break;

                    case "lnkhrhub_position_lnk":
                        objLayoutControl = _lnkhrhub_position_lnk;
                        break;

                    case "lnkhrrhub_view_req":
                        objLayoutControl = _lnkhrrhub_view_req;
                        break;

                    case "alert_grid":
                        objLayoutControl = _alert_grid;
                        break;

                    case "alert_popup":
                        objLayoutControl = _alert_popup;
                        break;

                    case "alrm_todo_sec":
                        objLayoutControl = _alrm_todo_sec;
                        break;

                    case "funl_moreact_sec":
                        objLayoutControl = _funl_moreact_sec;
                        break;

                    case "gray_bord_sec":
                        objLayoutControl = _gray_bord_sec;
                        break;

                    case "header_parent":
                        objLayoutControl = _header_parent;
                        break;

                    case "header_view":
                        objLayoutControl = _header_view;
                        break;

                    case "hidden_sec":
                        objLayoutControl = _hidden_sec;
                        break;

                    case "line_blw_funimg":
                        objLayoutControl = _line_blw_funimg;
                        break;

                    case "line_blw_stage":
                        objLayoutControl = _line_blw_stage;
                        break;

                    case "positn_grid_sec":
                        objLayoutControl = _positn_grid_sec;
                        break;

                    case "prjhdnsection":
                        objLayoutControl = _prjhdnsection;
                        break;

                    case "stage_sortby_sec":
                        objLayoutControl = _stage_sortby_sec;
                        break;

                    case "todo_eval_grid":
                        objLayoutControl = _todo_eval_grid;
                        break;

                    case "todo_eval_title":
                        objLayoutControl = _todo_eval_title;
                        break;

                    case "todo_popup":
                        objLayoutControl = _todo_popup;
                        break;

                    case "todo_post_grid":
                        objLayoutControl = _todo_post_grid;
                        break;

                    case "todo_post_title":
                        objLayoutControl = _todo_post_title;
                        break;

                    case "todo_preeva_grid":
                        objLayoutControl = _todo_preeva_grid;
                        break;

                    case "todo_preeva_title":
                        objLayoutControl = _todo_preeva_title;
                        break;

                    // Names this page does not register are resolved by the base implementation,
                    // which is reached whether or not iEDKEIExists is set.
                    default:
                        objLayoutControl = base.GetLayoutControl(layoutControlName);
                        break;
                }
            }
            catch (Exception ex)
            {
                FillMessageObject("hrmstdactin : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", "ILBO0104", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            return objLayoutControl;
        }

        /// <summary>
        /// The objActEx start hook receives the tab name, the screen node and htContextItems by
        /// reference, so the base update works with whatever values the hook leaves.
        /// </summary>
        public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                if (bActEx)
                {
                    objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }

                base.UpdateScreenData(sTabName, nodeScreenInfo);
            }
            catch (Exception ex)
            {
                // The recorded message includes the full OuterXml of the incoming node, so it can
                // be as large as the screen data itself.
                FillMessageObject("hrmstdactin : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the screen description in the caller's XML. On the first build for a document, it
        /// appends an "ii" element with page status and, for the default tab, the active tab and
        /// help task type. It then appends a "dti" list with one "t" entry for each link whose
        /// navigation is denied, followed by the base control and layout info. For the default tab,
        /// it also adds the callout flag and dropdown table data before the base class fills in the
        /// data. The objActEx hooks run first and last.
        /// </summary>
        public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                if (bActEx)
                {
                    objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }

                // New elements are created from the node's owner document, because
                // XmlNode.AppendChild throws for a node created by a different document.
                XmlDocument doc = nodeScreenInfo.OwnerDocument;
                ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IContext context = session.GetContextObject();
                IAuthorizedActivitiesAndOULists objAuthorize = session.GetAuthorizedInfoObject();
                // The XPath is evaluated from the document root, so it finds an existing "ii" only
                // at trpi/scri. This stops the header block, the dti list and the control info
                // from being appended again when the method runs a second time on the same
                // document.
                if (doc.SelectSingleNode("trpi/scri/ii") == null)
                {
                    XmlElement ii = doc.CreateElement("ii");
                    nodeScreenInfo.AppendChild(ii);
                    // The "dst" attribute and the session context value SCT_SETPAGE_STATUS are
                    // both set to "0" in the same step.
                    ii.SetAttribute("dst", "0");
                    context.SetContextValue("SCT_SETPAGE_STATUS", "0");
                    // Only a request for the default (empty) tab carries the active tab and task
                    // type attributes. A named tab gets an "ii" element with "dst" only.
                    if (sTabName == string.Empty)
                    {
                        // The cast throws if ICT_ACTIVE_TAB holds a value that is not a string.
                        // The outer catch then reports the error with ILBO0016.
                        ii.SetAttribute("at", (string)this.GetContextValue("ICT_ACTIVE_TAB"));

                        // The help type is copied into this page's context only when three things
                        // hold: the session's last task type is "HELP", ICT_PARENTILBO is set, and
                        // no type has been stored yet. Once a type is stored, later builds keep
                        // it.
                        if ((string)context.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && this.GetContextValue("ICT_PARENTILBO") != null && this.GetContextValue("ICT_HELPTASK_TYPE") == null)
                        {
                            this.SetContextValue("ICT_HELPTASK_TYPE", context.GetContextValue("SCT_LASTTASK_TYPE"));
                        }

                        // Example: the first build after a help task stores "HELP", writes
                        // ttype="HELP" and clears SCT_LASTTASK_TYPE so that the next page does not
                        // inherit it. Any other case stores "NOTHELP". Because that value is no
                        // longer null, the check above cannot switch this page to HELP later.
                        if ((string)this.GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                        {
                            ii.SetAttribute("ttype", "HELP");
                            context.SetContextValue("SCT_LASTTASK_TYPE", string.Empty);
                        }
                        else
                        {
                            this.SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                            ii.SetAttribute("ttype", "NOTHELP");
                        }
                    }

                    // The "dti" element is appended even when the user is allowed every
                    // navigation, in which case it stays empty.
                    XmlElement dt = doc.CreateElement("dti");
                    nodeScreenInfo.AppendChild(dt);

                    // Each denied navigation adds one "t" element that names a link. Allowed
                    // navigations add nothing. A single denial of HRMSHPRECAPSCHASS, HRMSHPRECPSS,
                    // HRMSRFHVW or NewRequest adds two entries, because each of these activities
                    // controls two links. Activity ids are passed exactly as written, including
                    // mixed case.
                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        XmlElement newt1 = doc.CreateElement("t");
                        newt1.SetAttribute("n", "RHUmaireehdn_atLk");
                        dt.AppendChild(newt1);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECAPSCHASS"))
                    {
                        XmlElement newt2 = doc.CreateElement("t");
                        newt2.SetAttribute("n", "RHUmaireehdn_aaLk");
                        dt.AppendChild(newt2);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECAPSCHASS"))
                    {
                        XmlElement newt3 = doc.CreateElement("t");
                        newt3.SetAttribute("n", "RHUmaireehdn_ahLk");
                        dt.AppendChild(newt3);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECPAOB"))
                    {
                        XmlElement newt4 = doc.CreateElement("t");
                        newt4.SetAttribute("n", "RHUmaireehdn_paLk");
                        dt.AppendChild(newt4);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECPSS"))
                    {
                        XmlElement newt5 = doc.CreateElement("t");
                        newt5.SetAttribute("n", "RHUmaireehdn_phLk");
                        dt.AppendChild(newt5);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECPSS"))
                    {
                        XmlElement newt6 = doc.CreateElement("t");
                        newt6.SetAttribute("n", "RHUmaireehdn_psLk");
                        dt.AppendChild(newt6);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECSELOFF"))
                    {
                        XmlElement newt7 = doc.CreateElement("t");
                        newt7.SetAttribute("n", "RHUmaireehdn_afLk");
                        dt.AppendChild(newt7);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSRFFLWUP"))
                    {
                        XmlElement newt8 = doc.CreateElement("t");
                        newt8.SetAttribute("n", "RHUmaireehdn_fuLk");
                        dt.AppendChild(newt8);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSRFHVW"))
                    {
                        XmlElement newt9 = doc.CreateElement("t");
                        newt9.SetAttribute("n", "RHUmaireehdn_a_Lk");
                        dt.AppendChild(newt9);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "HRMSRFHVW"))
                    {
                        XmlElement newt10 = doc.CreateElement("t");
                        newt10.SetAttribute("n", "RHUmaireehdr_rfLk");
                        dt.AppendChild(newt10);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "hrrfheditreq"))
                    {
                        XmlElement newt11 = doc.CreateElement("t");
                        newt11.SetAttribute("n", "RHUmaireehrrhuvLk");
                        dt.AppendChild(newt11);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "NewRequest"))
                    {
                        XmlElement newt12 = doc.CreateElement("t");
                        newt12.SetAttribute("n", "RHUmaireehrrhucLk");
                        dt.AppendChild(newt12);
                    }

                    if (!objAuthorize.IsNavigationAuthorized("hrmsrehub", "NewRequest"))
                    {
                        XmlElement newt13 = doc.CreateElement("t");
                        newt13.SetAttribute("n", "RHUmaireehrrhuuLk");
                        dt.AppendChild(newt13);
                    }
                    // Base control and layout info is added only on this first build, after the
                    // dti list.
                    base.GetControlInfoElement(doc, nodeScreenInfo);
                    base.GetLayoutControlInfoElement(doc, nodeScreenInfo);
                }
                else
                {
                    // When the header block exists from an earlier call, it is left as it is and
                    // nothing new is appended to it.
                    XmlElement ii = doc.SelectSingleNode("trpi/scri/ii") as XmlElement;
                    XmlNode ci = doc.SelectSingleNode("trpi/scri/ci");
                }

                sTabName.ToLower();
                // A request for the default tab adds the callout flag and dropdown data and then
                // calls the base class. Any exception inside this block, including one from
                // base.GetScreenData, ends the block without a recorded message. The node keeps
                // whatever was appended up to that point. Requests for a named tab go straight to
                // the base class, and their errors are recorded.
                if (sTabName == string.Empty)
                {
                    try
                    {
                        if (bClientEx)
                        {
                            // The element is added only when bClientEx is true, so its "enabled"
                            // attribute is always bool.ToString's "True".
                            XmlElement calloutElement = nodeScreenInfo.OwnerDocument.CreateElement("callout");
                            calloutElement.SetAttribute("enabled", bClientEx.ToString());
                            nodeScreenInfo.AppendChild(calloutElement);
                        }

                        string strDDTableData = string.Empty;
                        // The details are requested with fixed arguments. A null or empty result
                        // adds no "ddt" element.
                        strDDTableData = this.oDDTask.GetDDTDetails("1", "HRMSREHUB", "hrmsrehub", "hrmstdactin");
                        if (!string.IsNullOrEmpty(strDDTableData))
                        {
                            // An existing "ddt" child is reused and its content replaced.
                            // Appending a node that is already a child moves it to the end instead
                            // of adding a copy, so there is never more than one.
                            XmlElement ddtElement = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
                            if (ddtElement == null)
                            {
                                ddtElement = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            }

                            // Setting InnerXml parses the string. Malformed data throws
                            // XmlException, which ends this block through the catch below.
                            ddtElement.InnerXml = strDDTableData;
                            nodeScreenInfo.AppendChild(ddtElement);
                        }
                        base.GetScreenData(sTabName, nodeScreenInfo);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    base.GetScreenData(sTabName, nodeScreenInfo);
                }
            }
            catch (Exception ex)
            {
                // Errors from the header build and from named-tab requests are recorded with
                // ILBO0016 and thrown again.
                FillMessageObject("hrmstdactin : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

            // The end hook runs only when no exception leaves the try block, because the catch
            // always throws again.
            if (bActEx)
            {
                objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            }
        }

        /// <summary>
        /// Passes an error to objActEx when bActEx is set, then adds it to the session's message
        /// object. The call passes the error number, the message, the method description, an empty
        /// string and the fixed value "5". Any exception raised here is caught and dropped, so
        /// recording an error never replaces the exception that the caller throws next.
        /// </summary>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                if (bActEx)
                {
                    objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
                }

                ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"];

                // The message is taken from the same "SessionManager" session entry used elsewhere
                // in this class, so the error is recorded there rather than written to the
                // response.
                IMessage msg = session.GetMessageObject();
                msg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
    }
}
