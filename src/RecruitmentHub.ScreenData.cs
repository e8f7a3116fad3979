/*
 * Finishes the recruitment hub screen's asynchronous service calls, registers and looks up its tab
 * and layout controls by name, clears them, and builds the screen-info XML sent to the page.
 * EndExecuteService ends the call through the session's service executor and passes the returned
 * output to chart and control-state processing, then to PostServiceProcess. The layout control
 * names given to SetIdentity and AddLayoutControl must match the names that GetLayoutControl
 * switches on, or lookups fall through to the base class. GetScreenData adds the item,
 * denied-task, chart, callout and DDT elements before the base class writes its own data. Whenever
 * bActEx is set, the activity extension object gets start and end hooks around these calls.
 */
using System;
using System.Xml.XPath;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using System.Web;
using Plf.Ui.Ramco.Utility;
using System.Resources;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;

namespace hrmsrehub
{
    internal sealed partial class RecruitmentHub : Ramco.VW.RT.Web.Core.CILBO
    {
		
        /// <summary>
        /// Completes an asynchronous service call started earlier for this screen and returns
        /// whether it and any post-processing succeeded. When the service name matches no case and
        /// iEDKEIExists is set, the base class's result is returned instead.
        /// </summary>
        protected override bool EndExecuteService(IAsyncResult ar)
        {
            // Stays null in the default branch, because only the named cases read the executor's
            // output.
            string sOutputMTD = null;
            // Starts as true, so a service name that matches no case, with iEDKEIExists false,
            // still reaches PostServiceProcess with success unchanged.
            bool success = true;
            VWRequestState state = ar.AsyncState as VWRequestState;
            try
            {
                // The session manager is read from the ASP.NET session under the key
                // "SessionManager". Its executor is the object that ends the call and holds the
                // last output MTD.
                ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IServiceExecutor executor = sessionManager.GetServiceExecutor();
                // Every named case first ends the call, then reads GetLastOutMTD. That order
                // matters because the output is only taken after EndExecuteService has run. A
                // failed call leaves success false, skips all processing for that service, and
                // also skips PostServiceProcess below.
                switch (state.ServiceName)
                {
                    // This case and "rhu_rhub_srinit" pass the fixed task name "tskstdscreeninit"
                    // to ProcessState instead of state.TaskName. Each other case passes the
                    // request's own task name.
                    case "rhu_rhub_srfet":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            // Chart processing runs before control-state processing, and
                            // htContextItems is passed by reference, so the chart step can change
                            // the context items. Only "rhu_rhub_srfet", "rhu_rhub_srhrrfhs" and
                            // "rhu_rhub_srhrrubi" do this chart step.
                            m_conChart.ProcessChart(ref htContextItems, sOutputMTD,state.ServiceName);
                        }
                        if (success)
                        {
                            // The hidden state control's current value is handed to ProcessState
                            // together with the service output, so the state update can take the
                            // page's stored state into account.
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    // This case and the state-only cases that follow skip the chart step and only
                    // update control state from the service output.
                    case "rhu_rhub_srhdn_ba":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhidd_o":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhiddai":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhiddeh":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    // This is the second of the three services whose output also feeds the chart
                    // before the control state is updated.
                    case "rhu_rhub_srhrrfhs":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            m_conChart.ProcessChart(ref htContextItems, sOutputMTD,state.ServiceName);
                        }
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhrruac":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhrrub3":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhrrube":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    // This is the third chart-feeding service, handled the same way as
                    // "rhu_rhub_srfet" except that the request's own task name is used.
                    case "rhu_rhub_srhrrubi":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            m_conChart.ProcessChart(ref htContextItems, sOutputMTD,state.ServiceName);
                        }
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhrrubj":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    case "rhu_rhub_srhrrubr":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, state.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;

                    // This is the initialisation service. Like "rhu_rhub_srfet", it ties the state
                    // update to "tskstdscreeninit", but it does no chart processing.
                    case "rhu_rhub_srinit":
                        success = executor.EndExecuteService(ar);
                        sOutputMTD = executor.GetLastOutMTD();
                        if (success)
                        {
                            ctrlState.ProcessState("HRMSREHUB", "hrmsrehub", "hrmsrehub", sOutputMTD, state.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                        }

                        break;



                    // When iEDKEIExists is set, an unknown service is left entirely to the base
                    // class. That return skips PostServiceProcess and the activity extension end
                    // hook here. Otherwise the switch falls through with success still true.
                    default:
                        if (iEDKEIExists)
                            return base.EndExecuteService(ar);
                        break;
                }

                // Post-processing runs only after a successful call, and its result replaces
                // success. For example, if the call succeeds but PostServiceProcess returns false,
                // the method returns false.
                if (success)
                    success = PostServiceProcess(state.TaskName, state.ServiceName);
                // The extension's end hook runs whether success is true or false. It gets the
                // async result by reference.
                if (bActEx)
                {
                    objActEx.EndExecuteService_End(ref ar);
                }
                
                return success;
            }
            catch (Exception e)
            {
                // Records the failure under message code "ILBO0019" with the service name, then
                // rethrows with the original exception kept as the inner exception.
                FillMessageObject("hrmsrehub : EndExecuteService(sServiceName = \""
                + state.ServiceName + "\")", "ILBO0019", e.Message);

                throw new Exception(e.Message, e);
            }
        }

		    #region "Initialize TabControls"
		    #region "Initialize TabControls Methods"

        /// <summary>
        /// Gives the single tab its name before adding it to the base class, so the base can find
        /// it by "mainpage". Base tab setup runs only when iEDKEIExists is set.
        /// </summary>
        private void InitializeTabControls()
        {

            _mainpage.SetIdentity("mainpage");
            base.AddTabControl(_mainpage);
            if (iEDKEIExists)
                base.InitializeTabControls();
        }

        #endregion "Initialize TabControls Methods"
        #endregion "Initialize TabControls"

		    #region "Initialize LayoutControls"
		    #region "Initialize LayoutControls Methods"

            /// <summary>
            /// Names each layout control and registers that same name on the main page. Each string
            /// here must match the matching case in GetLayoutControl, so that a control registered
            /// here can later be found by name.
            /// </summary>
            private void InitializeLayoutControls()
        {

            _btnhdn_backbt_rhub.SetIdentity("btnhdn_backbt_rhub");
            _mainpage.AddLayoutControl("btnhdn_backbt_rhub");
            _btnhidden_button_rhub.SetIdentity("btnhidden_button_rhub");
            _mainpage.AddLayoutControl("btnhidden_button_rhub");
            _lnkempnamegrid_link.SetIdentity("lnkempnamegrid_link");
            _mainpage.AddLayoutControl("lnkempnamegrid_link");
            _lnkhdn_alert_candid_lnk.SetIdentity("lnkhdn_alert_candid_lnk");
            _mainpage.AddLayoutControl("lnkhdn_alert_candid_lnk");
            _lnkhdn_alert_rfh_lnk.SetIdentity("lnkhdn_alert_rfh_lnk");
            _mainpage.AddLayoutControl("lnkhdn_alert_rfh_lnk");
            _lnkhidden_candidateview.SetIdentity("lnkhidden_candidateview");
            _mainpage.AddLayoutControl("lnkhidden_candidateview");
            _lnkhidden_off_delete_dtl.SetIdentity("lnkhidden_off_delete_dtl");
            _mainpage.AddLayoutControl("lnkhidden_off_delete_dtl");
            _alert_grid.SetIdentity("alert_grid");
            _mainpage.AddLayoutControl("alert_grid");
            _alert_popup.SetIdentity("alert_popup");
            _mainpage.AddLayoutControl("alert_popup");
            _cand_followd.SetIdentity("cand_followd");
            _mainpage.AddLayoutControl("cand_followd");
            _chart_legend.SetIdentity("chart_legend");
            _mainpage.AddLayoutControl("chart_legend");
            _chart_parent.SetIdentity("chart_parent");
            _mainpage.AddLayoutControl("chart_parent");
            _evaluation_dis.SetIdentity("evaluation_dis");
            _mainpage.AddLayoutControl("evaluation_dis");
            _fill_gray.SetIdentity("fill_gray");
            _mainpage.AddLayoutControl("fill_gray");
            _fillproj_heading.SetIdentity("fillproj_heading");
            _mainpage.AddLayoutControl("fillproj_heading");
            _fillprojbox_chart.SetIdentity("fillprojbox_chart");
            _mainpage.AddLayoutControl("fillprojbox_chart");
            _fillprojbox_month1.SetIdentity("fillprojbox_month1");
            _mainpage.AddLayoutControl("fillprojbox_month1");
            _fillprojbox_month2.SetIdentity("fillprojbox_month2");
            _mainpage.AddLayoutControl("fillprojbox_month2");
            _fillprojbox_month3.SetIdentity("fillprojbox_month3");
            _mainpage.AddLayoutControl("fillprojbox_month3");
            _fillprojbox_monthpar.SetIdentity("fillprojbox_monthpar");
            _mainpage.AddLayoutControl("fillprojbox_monthpar");
            _fillprojbox_parent.SetIdentity("fillprojbox_parent");
            _mainpage.AddLayoutControl("fillprojbox_parent");
            _hdnrt_stsection.SetIdentity("hdnrt_stsection");
            _mainpage.AddLayoutControl("hdnrt_stsection");
            _header_filler.SetIdentity("header_filler");
            _mainpage.AddLayoutControl("header_filler");
            _header_menus.SetIdentity("header_menus");
            _mainpage.AddLayoutControl("header_menus");
            _header_parent.SetIdentity("header_parent");
            _mainpage.AddLayoutControl("header_parent");
            _header_section.SetIdentity("header_section");
            _mainpage.AddLayoutControl("header_section");
            _hidden_section.SetIdentity("hidden_section");
            _mainpage.AddLayoutControl("hidden_section");
            _mlview_legend.SetIdentity("mlview_legend");
            _mainpage.AddLayoutControl("mlview_legend");
            _month1_sec1.SetIdentity("month1_sec1");
            _mainpage.AddLayoutControl("month1_sec1");
            _month1_sec2.SetIdentity("month1_sec2");
            _mainpage.AddLayoutControl("month1_sec2");
            _month1_sec2_01.SetIdentity("month1_sec2_01");
            _mainpage.AddLayoutControl("month1_sec2_01");
            _month2_sec1.SetIdentity("month2_sec1");
            _mainpage.AddLayoutControl("month2_sec1");
            _month2_sec2.SetIdentity("month2_sec2");
            _mainpage.AddLayoutControl("month2_sec2");
            _month2_sec2_01.SetIdentity("month2_sec2_01");
            _mainpage.AddLayoutControl("month2_sec2_01");
            _month3_sec1.SetIdentity("month3_sec1");
            _mainpage.AddLayoutControl("month3_sec1");
            _month3_sec2.SetIdentity("month3_sec2");
            _mainpage.AddLayoutControl("month3_sec2");
            _month3_sec2_01.SetIdentity("month3_sec2_01");
            _mainpage.AddLayoutControl("month3_sec2_01");
            _offerfoll_grid.SetIdentity("offerfoll_grid");
            _mainpage.AddLayoutControl("offerfoll_grid");
            _post_dis.SetIdentity("post_dis");
            _mainpage.AddLayoutControl("post_dis");
            _pre_evaluation_dis.SetIdentity("pre_evaluation_dis");
            _mainpage.AddLayoutControl("pre_evaluation_dis");
            _prjhdnsection.SetIdentity("prjhdnsection");
            _mainpage.AddLayoutControl("prjhdnsection");
            _recruithub_whole.SetIdentity("recruithub_whole");
            _mainpage.AddLayoutControl("recruithub_whole");
            _schedule_ml.SetIdentity("schedule_ml");
            _mainpage.AddLayoutControl("schedule_ml");
            _tile_grid.SetIdentity("tile_grid");
            _mainpage.AddLayoutControl("tile_grid");
            _todo_evaluation.SetIdentity("todo_evaluation");
            _mainpage.AddLayoutControl("todo_evaluation");
            _todo_popup.SetIdentity("todo_popup");
            _mainpage.AddLayoutControl("todo_popup");
            _todo_post.SetIdentity("todo_post");
            _mainpage.AddLayoutControl("todo_post");
            _todo_pre.SetIdentity("todo_pre");
            _mainpage.AddLayoutControl("todo_pre");
            // Base layout setup runs after this screen's own controls are registered, and only
            // when iEDKEIExists is set.
            if (iEDKEIExists)
                base.InitializeLayoutControls();
        }

        #endregion "Initialize LayoutControls Methods"
        #endregion "Initialize LayoutControls"

        #region "Reset"
        #region "Reset Methods"

        /// <summary>
        /// Clears the main page's state, then lets the base class reset its own tabs when
        /// iEDKEIExists is set.
        /// </summary>
        public override void ResetTabControls()
        {


_mainpage.Clear();
            if (iEDKEIExists)
                base.ResetTabControls();
        }
        /// <summary>
        /// Clears every control that InitializeLayoutControls registers, in the same order. A
        /// control added there must also be added here, or it keeps its old state across resets.
        /// </summary>
        public override void ResetLayoutControls()
        {


_btnhdn_backbt_rhub.Clear();
            _btnhidden_button_rhub.Clear();
            _lnkempnamegrid_link.Clear();
            _lnkhdn_alert_candid_lnk.Clear();
            _lnkhdn_alert_rfh_lnk.Clear();
            _lnkhidden_candidateview.Clear();
            _lnkhidden_off_delete_dtl.Clear();
            _alert_grid.Clear();
            _alert_popup.Clear();
            _cand_followd.Clear();
            _chart_legend.Clear();
            _chart_parent.Clear();
            _evaluation_dis.Clear();
            _fill_gray.Clear();
            _fillproj_heading.Clear();
            _fillprojbox_chart.Clear();
            _fillprojbox_month1.Clear();
            _fillprojbox_month2.Clear();
            _fillprojbox_month3.Clear();
            _fillprojbox_monthpar.Clear();
            _fillprojbox_parent.Clear();
            _hdnrt_stsection.Clear();
            _header_filler.Clear();
            _header_menus.Clear();
            _header_parent.Clear();
            _header_section.Clear();
            _hidden_section.Clear();
            _mlview_legend.Clear();
            _month1_sec1.Clear();
            _month1_sec2.Clear();
            _month1_sec2_01.Clear();
            _month2_sec1.Clear();
            _month2_sec2.Clear();
            _month2_sec2_01.Clear();
            _month3_sec1.Clear();
            _month3_sec2.Clear();
            _month3_sec2_01.Clear();
            _offerfoll_grid.Clear();
            _post_dis.Clear();
            _pre_evaluation_dis.Clear();
            _prjhdnsection.Clear();
            _recruithub_whole.Clear();
            _schedule_ml.Clear();
            _tile_grid.Clear();
            _todo_evaluation.Clear();
            _todo_popup.Clear();
            _todo_post.Clear();
            _todo_pre.Clear();
            if (iEDKEIExists)
                base.ResetLayoutControls();
        }
        #endregion "Reset Methods"
        #endregion "Reset"

        #region "GetTabControl"
        #region "GetTabControl Method"
        /// <summary>
        /// An empty tab name or "mainpage" resolves to the main page, because the screen has only that tab. Any
        /// other name goes to the base class.
        /// </summary>
        public override ITabControl GetTabControl(string tabName)
        {
            // The catch below records lookup failures under message code "ILBO0105" before
            // rethrowing.
            try
            {
                switch (tabName)
                {

                    case "mainpage":
                    case "":
                        return _mainpage;
                    default:
                        return (base.GetTabControl(tabName));
                }
            }
            catch (Exception e)
            {

                FillMessageObject("hrmsrehub : GetTabControl(tabName = \"" + tabName + "\")", "ILBO0105", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        #endregion "GetTabControl Method"
        #endregion "GetTabControl"
        #region "GetLayoutControl"
        #region "GetLayoutControl Method"
        /// <summary>
        /// Maps a layout control name to its field by exact, case-sensitive string match. Names
        /// that match no case, including null, go to the base class's GetLayoutControl.
        /// </summary>
        public override ILayoutControl GetLayoutControl(string layoutControlName)
        {
            try
            {

                switch (layoutControlName)
                {

                    case "btnhdn_backbt_rhub":
                        return _btnhdn_backbt_rhub;
                    case "btnhidden_button_rhub":
                        return _btnhidden_button_rhub;
                    case "lnkempnamegrid_link":
                        return _lnkempnamegrid_link;
                    case "lnkhdn_alert_candid_lnk":
                        return _lnkhdn_alert_candid_lnk;
                    case "lnkhdn_alert_rfh_lnk":
                        return _lnkhdn_alert_rfh_lnk;
                    case "lnkhidden_candidateview":
                        return _lnkhidden_candidateview;
                    case "lnkhidden_off_delete_dtl":
                        return _lnkhidden_off_delete_dtl;
                    case "alert_grid":
                        return _alert_grid;
                    case "alert_popup":
                        return _alert_popup;
                    case "cand_followd":
                        return _cand_followd;
                    case "chart_legend":
                        return _chart_legend;
                    case "chart_parent":
                        return _chart_parent;
                    case "evaluation_dis":
                        return _evaluation_dis;
                    case "fill_gray":
                        return _fill_gray;
                    case "fillproj_heading":
                        return _fillproj_heading;
                    case "fillprojbox_chart":
                        return _fillprojbox_chart;
                    case "fillprojbox_month1":
                        return _fillprojbox_month1;
                    case "fillprojbox_month2":
                        return _fillprojbox_month2;
                    case "fillprojbox_month3":
                        return _fillprojbox_month3;
                    case "fillprojbox_monthpar":
                        return _fillprojbox_monthpar;
                    case "fillprojbox_parent":
                        return _fillprojbox_parent;
                    case "hdnrt_stsection":
                        return _hdnrt_stsection;
                    case "header_filler":
                        return _header_filler;
                    case "header_menus":
                        return _header_menus;
                    case "header_parent":
                        return _header_parent;
                    case "header_section":
                        return _header_section;
                    case "hidden_section":
                        return _hidden_section;
                    case "mlview_legend":
                        return _mlview_legend;
                    case "month1_sec1":
                        return _month1_sec1;
                    case "month1_sec2":
                        return _month1_sec2;
                    case "month1_sec2_01":
                        return _month1_sec2_01;
                    case "month2_sec1":
                        return _month2_sec1;
                    case "month2_sec2":
                        return _month2_sec2;
                    case "month2_sec2_01":
                        return _month2_sec2_01;
                    case "month3_sec1":
                        return _month3_sec1;
                    case "month3_sec2":
                        return _month3_sec2;
                    case "month3_sec2_01":
                        return _month3_sec2_01;
                    case "offerfoll_grid":
                        return _offerfoll_grid;
                    case "post_dis":
                        return _post_dis;
                    case "pre_evaluation_dis":
                        return _pre_evaluation_dis;
                    case "prjhdnsection":
                        return _prjhdnsection;
                    case "recruithub_whole":
                        return _recruithub_whole;
                    case "schedule_ml":
                        return _schedule_ml;
                    case "tile_grid":
                        return _tile_grid;
                    case "todo_evaluation":
                        return _todo_evaluation;
                    case "todo_popup":
                        return _todo_popup;
                    case "todo_post":
                        return _todo_post;
                    case "todo_pre":
                        return _todo_pre;
                    default:
                        return (base.GetLayoutControl(layoutControlName));
                }
            }
            catch (Exception e)
            {

                // Failures are recorded under message code "ILBO0104" with the requested name,
                // then rethrown with the original as the inner exception.
                FillMessageObject("hrmsrehub : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", "ILBO0104", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        #endregion "GetLayoutControl Method"
        #endregion "GetLayoutControl"

        #region "UpdateScreenData"
        #region "UpdateScreenData Methods"

        /// <summary>
        /// Lets the activity extension see, and through ref replace, the tab name, screen XML and
        /// context items before the base class applies the incoming screen data.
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
            catch (Exception e)
            {

                // The logged message includes the whole incoming screen XML, under code
                // "ILBO0010".
                FillMessageObject("hrmsrehub : UpdateScreenData(sTabName = \"" + sTabName
                + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }

        }

        #endregion "UpdateScreenData Methods"
        #endregion "UpdateScreenData"


        #region "GetScreenData"
        #region "GetScreenData Methods"

        
            /// <summary>
            /// Writes this screen's data into nodeScreenInfo. The item and denied-task elements are
            /// built only when the owner document has no "trpi/scri/ii" node yet. After that the
            /// method adds task-state data, and for the empty tab name it also adds chart, callout
            /// and DDT data before calling the base class.
            /// </summary>
            public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            XmlElement controlElement;
            XmlElement taskElement;
            XmlElement curNode;
            try
            {
                if (bActEx)
                {
                    // The start hook can replace sTabName and nodeScreenInfo through ref, so
                    // everything below works on the values the extension leaves.
                    objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }
                XmlDocument nodeScreenInfoOwner = nodeScreenInfo.OwnerDocument;
                // The path is evaluated from the owner document, so it looks for trpi, then scri,
                // then ii from the document root. If that element already exists, the building
                // steps below are skipped and the existing element is reused.
                if (nodeScreenInfoOwner.SelectSingleNode("trpi/scri/ii") == null)
                {
                    // The new "ii" element is appended under nodeScreenInfo, with its "dst"
                    // attribute set to "0".
                    controlElement = nodeScreenInfoOwner.CreateElement("ii");
                    nodeScreenInfo.AppendChild(controlElement);

                    controlElement.SetAttribute("dst", "0");
                    IContext context;
                    IAuthorizedActivitiesAndOULists authorizedActivities;
                    ISessionManager sessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                    context = sessionMgr.GetContextObject();
                    authorizedActivities = sessionMgr.GetAuthorizedInfoObject();
                    // Resets the session-wide page status in the shared context object to "0" each
                    // time this element is built.
                    context.SetContextValue("SCT_SETPAGE_STATUS", "0");
                    // Active-tab and help-type attributes are written only when the empty tab name
                    // is requested.
                    if (sTabName == string.Empty)
                    {
                        controlElement.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
                        // This copies a session-level "HELP" last task type into this screen's own
                        // context, but only once. It needs a parent screen to be recorded, and
                        // ICT_HELPTASK_TYPE must not be set yet.
                        if ( (string)context.GetContextValue("SCT_LASTTASK_TYPE") == "HELP"  && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") ==null) 
                        {
                         SetContextValue("ICT_HELPTASK_TYPE",context.GetContextValue("SCT_LASTTASK_TYPE"));
                        }
                        // Example: if SCT_LASTTASK_TYPE is "HELP", a parent is set and
                        // ICT_HELPTASK_TYPE is null, then ICT_HELPTASK_TYPE becomes "HELP", ttype
                        // is "HELP", and the session value is cleared to "". A later call still
                        // finds "HELP" in this screen's context and writes "HELP" again.
                        if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP") 
                        {
                        controlElement.SetAttribute("ttype", "HELP");
                        // Clearing the session value stops screens opened later from picking up
                        // this screen's help type.
                        context.SetContextValue("SCT_LASTTASK_TYPE","");
                        }
                        else
                        {                
                        // Any screen that is not in help mode is marked "NOTHELP". That non-null
                        // value also stops the copy above from running on later calls.
                        SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
                        controlElement.SetAttribute("ttype", "NOTHELP");
                    }
                    }
                    // The "dti" element lists the link tasks the user may not run. Each task whose
                    // activity fails IsNavigationAuthorized for "hrmsrehub" gets a "t" child whose
                    // "n" holds the task name.
                    taskElement = nodeScreenInfoOwner.CreateElement("dti");
                    nodeScreenInfo.AppendChild(taskElement);

                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSHPRECMAP"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnempnamLk");
                        taskElement.AppendChild(curNode);
                    }
                    // The same activity is checked for several tasks, and each check adds its own
                    // "t" element. For example, a user without "HRMSCANLIS" gets six entries: this
                    // one and the five at the later "HRMSCANLIS" checks.
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhdn_arLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSRFHVW"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhdn_atLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSINTSCH"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhidd_mLk");
                        taskElement.AppendChild(curNode);
                    }
                    // "HRMSRFHVW" is checked here a second time, for a different task. So a user
                    // without it gets both "RHUmainsnhdn_atLk" and "RHUmainsnhiddeaLk" listed.
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSRFHVW"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhiddeaLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSRESINT"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhiddewLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSRFFLWUP"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnHiddmaLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhrruacLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhrrub3Lk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhrrubeLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhrrubjLk");
                        taskElement.AppendChild(curNode);
                    }
                    if (!authorizedActivities.IsNavigationAuthorized("hrmsrehub", "HRMSCANLIS"))
                    {
                        curNode = nodeScreenInfoOwner.CreateElement("t");
                        curNode.SetAttribute("n", "RHUmainsnhrrubrLk");
                        taskElement.AppendChild(curNode);
                    }
   


                    // The base class appends control and layout-control information after the item
                    // and denied-task elements, so those elements come first under nodeScreenInfo.
                    base.GetControlInfoElement(nodeScreenInfoOwner, nodeScreenInfo);
                    base.GetLayoutControlInfoElement(nodeScreenInfoOwner, nodeScreenInfo);
                }
                else
                {
                    controlElement = (XmlElement)nodeScreenInfoOwner.SelectSingleNode("trpi/scri/ii"); taskElement = (XmlElement)nodeScreenInfoOwner.SelectSingleNode("trpi/scri/ci");
                }
                // Task-data state is merged into the screen XML on every call, whether or not the
                // elements above were just built. It uses the "USER" mode and the current context
                // items.
                ctrlState.UpdateTaskDataState("hrmsrehub", sTabName, string.Empty, "USER", ref nodeScreenInfo, htContextItems);
		
                // Lowercasing does not change whether a string is empty, so this test selects only
                // the empty tab name, which GetTabControl treats as the main page.
                if (sTabName.ToLower() == string.Empty)
                {
					// Chart data is written outside the inner try, so a chart failure still
					// reaches the outer catch and is logged.
					m_conChart.Update_ScreenData_Chart(htContextItems,sTabName, ref nodeScreenInfo);
                    try
                    {
                        // The callout element is added only when client extension is on. Its
                        // "enabled" attribute then holds bool.ToString(), which is "True".
                        if (this.bClientEx == true)
                        {
                            XmlElement calloutElementC = nodeScreenInfo.OwnerDocument.CreateElement("callout");
                            calloutElementC.SetAttribute("enabled", bClientEx.ToString());
                            nodeScreenInfo.AppendChild(calloutElementC);
                        }
                        string strDDTContents = string.Empty;
                        
                        // The DDT details are fetched with fixed arguments for this screen. A null
                        // or empty result adds no "ddt" element.
                        strDDTContents = oDDTask.GetDDTDetails("1", "HRMSREHUB", "hrmsrehub", "hrmsrehub");
                        
                        if (!String.IsNullOrEmpty(strDDTContents))
                        {
                            XmlElement ddtElement = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
                            if (ddtElement == null)
                            {

                                // A new "ddt" element is created only when nodeScreenInfo has
                                // none. An existing one has its inner XML overwritten.
                                ddtElement = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            }
                            ddtElement.InnerXml = strDDTContents;
                            // If the "ddt" element already exists, XmlNode.AppendChild removes it
                            // from its old position first, so it ends up as the last child rather
                            // than appearing twice.
                            nodeScreenInfo.AppendChild(ddtElement);
                        }
                        // Because this call sits inside the inner try, any exception from it, from
                        // the callout step or from the DDT step is discarded. The outer catch
                        // never logs it, and elements already appended stay in the XML.
                        base.GetScreenData(sTabName, nodeScreenInfo);
                    }
                    catch (Exception)
                            {
                            }

                    }
                else
                {
                    // Any named tab skips the chart, callout and DDT steps and goes straight to
                    // the base class.
                    base.GetScreenData(sTabName, nodeScreenInfo);
                }

            }
            catch (Exception e)
            {

                // Failures are logged under code "ILBO0016" with the tab name and the current
                // screen XML, then rethrown.
                FillMessageObject("hrmsrehub : GetScreenData(sTabName = \"" + sTabName
                + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
            // The end hook runs only when the method did not throw, because the catch above always
            // rethrows. It sees the screen XML after all the additions.
            if (bActEx)
            {
                objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            }
       }

        #endregion "GetScreenData Methods"
        #endregion "GetScreenData"
    }
}
