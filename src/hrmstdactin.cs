/*
 * Builds the "To Do Action" screen of the Recruitment Hub activity. The constructor first creates
 * its edit, combo, multiline grid, button, link, section and tab control objects. It then asks the
 * application callout service whether an optional hook object and a client-side extension are
 * switched on for this screen. When the hook is on, its Constructor_Start and Constructor_End
 * calls bracket the rest of the setup, and both calls receive the shared htContextItems dictionary
 * by reference. Between those calls the constructor records identifying context values, loads the
 * screen definition and runs the initialisation steps in a fixed order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.Controls;
using Ramco.VW.RT.Web.Controls;
using System.IO;
using System.Xml.Serialization;
using System.Net.Mail;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Assemblies;

namespace hrmsrehub
{
    #region Program Code File Template

    [Serializable]
    #region Begin Class
    internal sealed partial class hrmstdactin : CILBO
    {
        /// <summary>
        /// Hook object created by reflection from the hrmsrehub_ assembly. It is only called when
        /// bActEx is true, which the constructor keeps true only if creation succeeded.
        /// </summary>
        IIlboCallOut objActEx;
        /// <summary>
        /// Callout service used only inside the constructor to read the extension status string. It
        /// is disposed right after the flags are read, so it must not be used after construction.
        /// </summary>
        Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;
        /// <summary>
        /// True only when the first character of the callout status is "y" or "Y" and the hook
        /// instance was created without an exception.
        /// </summary>
        bool bActEx;
        /// <summary>
        /// Set from the second character of the callout status. Nothing in this constructor reads
        /// it afterwards.
        /// </summary>
        bool bClientEx;
        
        /// <summary>
        /// Order matters here: controls and the context dictionary are created, the callout flags
        /// are read, and only then does the hook/definition/initialisation sequence run inside a
        /// try block.
        /// </summary>
        public hrmstdactin()
            : base()
        {
            // All control objects are created before the callout check and the definition load, so
            // they already exist when the later initialisation calls run.
            m_conrvwrt_cctxt_component = new Edit();
            m_conrvwrt_cctxt_ou = new Edit();
            m_conrvwrt_lctxt_ou = new Edit();
            m_concmbhrrhub_date_comb = new Combo();
            m_concmbhrrhub_hrngunit_comb = new Combo();
            m_concmbhrrhub_moreact = new Combo();
            m_condspcanrfh_viewbut = new Edit();
            m_condspeval_title = new Edit();
            m_condsphiddtodo_empinou = new Edit();
            m_condsphrhub_go = new Edit();
            m_condsphrrhub_filler2 = new Edit();
            m_condsphrrhub_hiringunt_lbl = new Edit();
            m_condsphrrhub_moreactlbl = new Edit();
            m_condsphrrhub_sortby_lbl = new Edit();
            m_condsphrrhub_stage = new Edit();
            m_condsppost_title = new Edit();
            m_condsptodo_preeva_heading = new Edit();
            m_conhdn_fupaml_lnk = new Edit();
            m_conhdnctxt_language = new Edit();
            m_conhdnctxt_ouinstance = new Edit();
            m_conhdnctxt_role = new Edit();
            m_conhdnctxt_service = new Edit();
            m_conhdnctxt_user = new Edit();
            m_conhdnguid = new Edit();
            m_conhdnhdn_guid = new Edit();
            m_conhdnhdnbu = new Edit();
            m_conhdnhdncc = new Edit();
            m_conhdnhdncsouinstance = new Edit();
            m_conhdnhdncustomer = new Edit();
            m_conhdnhdnguid = new Edit();
            m_conhdnhdnhguidrfsc = new Edit();
            m_conhdnhdnhiddencontrol1 = new Edit();
            m_conhdnhdnhiddencontrol2 = new Edit();
            m_conhdnhdnhractivityrfsc = new Edit();
            m_conhdnhdnhrinfoouidrfsc = new Edit();
            m_conhdnhdnhrouidrfsc = new Edit();
            m_conhdnhdnhtext1rfsc = new Edit();
            m_conhdnhdnhtext2rfsc = new Edit();
            m_conhdnhdnkeyfieldml1rfsc = new Edit();
            m_conhdnhdnkeyfieldml2rfsc = new Edit();
            m_conhdnhdnkeyfieldml3rfsc = new Edit();
            m_conhdnhdnkeyfieldml4rfsc = new Edit();
            m_conhdnhdnlo = new Edit();
            m_conhdnhdnml1timestamprfsc = new Edit();
            m_conhdnhdnml2timestamprfsc = new Edit();
            m_conhdnhdnml3timestamprfsc = new Edit();
            m_conhdnhdnml4timestamprfsc = new Edit();
            m_conhdnhdnou = new Edit();
            m_conhdnhdnouinstancerfsc = new Edit();
            m_conhdnhdnouinstancetxtrfsc = new Edit();
            m_conhdnhdnproject = new Edit();
            m_conhdnhdnrecloc = new Edit();
            m_conhdnhdnsrcloc = new Edit();
            m_conhdnhdntimestamp = new Edit();
            m_conhdnhiddencontrol1 = new Edit();
            m_conhdnhiddencontrol2 = new Edit();
            m_conhdnhiddencontrol3 = new Edit();
            m_conhdnhiddencontrol4 = new Edit();
            m_conhdnhiddencontrol5 = new Edit();
            m_conhdnhiddtodo_empcode = new Edit();
            m_conhdnhrempinfoouid = new Edit();
            m_conhdnhrhdnouid = new Edit();
            m_conhdnhrhdntext1 = new Edit();
            m_conhdnhrhdntext2 = new Edit();
            m_conhdnhrrhub_hiddtodo_1 = new Edit();
            m_conhdnhrrhub_hiddtodo_10 = new Edit();
            m_conhdnhrrhub_hiddtodo_2 = new Edit();
            m_conhdnhrrhub_hiddtodo_3 = new Edit();
            m_conhdnhrrhub_hiddtodo_4 = new Edit();
            m_conhdnhrrhub_hiddtodo_5 = new Edit();
            m_conhdnhrrhub_hiddtodo_6 = new Edit();
            m_conhdnhrrhub_hiddtodo_7 = new Edit();
            m_conhdnhrrhub_hiddtodo_8 = new Edit();
            m_conhdnhrrhub_hiddtodo_9 = new Edit();
            m_conhdnhrrhub_hiddtodo_careerid = new Edit();
            m_conhdnhrrhub_hiddtodo_careerou = new Edit();
            m_conhdnhrrhub_hiddtodo_deptcode = new Edit();
            m_conhdnhrrhub_hiddtodo_deptou = new Edit();
            m_conhdnhrrhub_hiddtodo_empname = new Edit();
            m_conhdnhrrhub_hiddtodo_empngou = new Edit();
            m_conhdnhrrhub_hiddtodo_guid = new Edit();
            m_conhdnhrrhub_hiddtodo_poscode = new Edit();
            m_conhdnhrrhub_hiddtodo_posou = new Edit();
            m_conhdnhrrhub_hiddtodo_rfhno = new Edit();
            m_conhdnhrrhub_hiddtodo_rfhou = new Edit();
            m_conhdnhrtimestamp = new Edit();
            m_conhdnoucodehide = new Edit();
            m_conhdnprj_hdn_ctrl = new Edit();
            m_conhdnsrccompcode = new Edit();
            m_conhdntxtdtformat = new Edit();
            m_conhdntxtdtformatinthide = new Edit();
            m_conhdntxttimestamp = new Edit();
            m_conhrrhub_act_trail_link = new Edit();
            m_conhrrhub_alrm_lnk = new Edit();
            m_conhrrhub_funnel_lnk = new Edit();
            m_conhrrhub_sorc_wise_link = new Edit();
            m_conhrrhub_to_do_link = new Edit();
            // The five Multiline controls hold the grid data of the screen: evaluation, position,
            // post-evaluation, pre-evaluation and alert grids.
            m_conmleval_grid = new Multiline();
            m_conmlhrrhub_posi_grd = new Multiline();
            m_conmlpost_grid = new Multiline();
            m_conmlpreeval_grid = new Multiline();
            m_conmltda_alert_grid = new Multiline();
            m_consearch_lnk = new Edit();
            m_consub_search_lnk = new Edit();
            m_contxthrrhub_search = new Edit();
            m_contxthrrhub_sech_pos = new Edit();
            // Layout-level button and link objects, created the same way as the data controls but
            // typed from the LayoutControls namespace.
            _btnhrrhub_hiddtodo_bckbtn = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
            _lnkhdn_afsoml_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_alert_cndlnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_alert_rfhvwlnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_asahdr_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_asaml_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_asphdr_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_aspml_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_bckend_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_paoml_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_popup_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_psshdr_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_pssml_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdn_ui_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdr_candidate_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhdr_rfh_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhrhub_position_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            _lnkhrrhub_view_req = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
            // Section objects that group the screen's areas, such as the grids, popups, header and
            // hidden section.
            _alert_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _alert_popup = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _alrm_todo_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _funl_moreact_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _gray_bord_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _header_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _header_view = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _hidden_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _line_blw_funimg = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _line_blw_stage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _positn_grid_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _prjhdnsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _stage_sortby_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_eval_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_eval_title = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_popup = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_post_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_post_title = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_preeva_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            _todo_preeva_title = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
            // The single tab object of the screen.
            _mainpage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab();
            // Created before the callout check because Constructor_Start and Constructor_End take
            // this dictionary by ref, and the hook may read or replace its contents.
            htContextItems = new Dictionary<string, object>();
            oDDTask = new DataDrivenTask();

            #region Setting the ConditionalProcess TRUE ENABLED
            // All three conditional pre-process flags on the base class are switched on
            // unconditionally for this screen.
            base.IsPreProcess1 = true;
            base.IsPreProcess2 = true;
            base.IsPreProcess3 = true;
            #endregion Setting the ConditionalProcess TRUE ENABLED
            string sAppCalloutStatus = string.Empty;

            oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
            // Looks up the extension status for this component, activity and screen code. The
            // first character controls the hook and the second controls the client extension. For
            // example, "yn" gives bActEx true (if creation works) and bClientEx false.
            sAppCalloutStatus = oAppCallOut.GetApplicationCallOut("HRMSREHUB", "hrmsrehub", string.Empty, "hrmstdactin", 0, null);

            // A null or empty status leaves both bActEx and bClientEx false, so no hook calls are
            // made.
            if (!String.IsNullOrEmpty(sAppCalloutStatus))
            {
                // The comparison is case-insensitive, so "Y" and "y" both turn the hook on; any
                // other first character leaves it off.
                if (String.Compare(sAppCalloutStatus.Substring(0, 1), "y", true) == 0)
                {
                    bActEx = true;
                    try
                    {
                        objActEx = (IIlboCallOut)Activator.CreateInstance("hrmsrehub_", "hrmsrehub_.hrmstdactin").Unwrap();
                    }
                    catch (Exception)
                    {
                        // If the hook assembly or type cannot be created, the screen goes on
                        // without the hook instead of failing. bActEx is set back to false, so
                        // Constructor_Start and Constructor_End are never called on a null
                        // objActEx.
                        bActEx = false;
                    }
                }

                // When the status is non-empty it must have at least two characters, because
                // Substring(1, 1) reads the second one.
                if (String.Compare(sAppCalloutStatus.Substring(1, 1), "y", true) == 0)
                {
                    bClientEx = true;
                }
            }
            // Disposed as soon as the flags are known. This runs outside the try block below.
            oAppCallOut.Dispose();
            // Every failure from the hook calls, context setup, definition load or control
            // initialisation passes through the catch at the end of this block.
            try
            {
                if (bActEx)
                {
                    // Runs before any context value is set or the definition is loaded, so the
                    // hook sees the screen with its controls created but not yet initialised.
                    objActEx.Constructor_Start(ref htContextItems);
                }

                // Records the component, activity and screen codes and descriptions under ICT_
                // keys. The codes match the ones passed to the callout lookup and to
                // LoadILBODefinition.
                SetContextValue("ICT_COMPONENTNAME", "HRMSREHUB");
                SetContextValue("ICT_COMPONENTDESCRIPTION", "Recruitment Hub");
                SetContextValue("ICT_ACTIVITYNAME", "hrmsrehub");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", "Recruitment Hub");
                SetContextValue("ICT_ILBOCODE", "hrmstdactin");
                SetContextValue("ICT_ILBODESCRIPTION", "To Do Action");

                #region Load ILBO Definition
                // Loads the screen definition using the same component, activity and screen codes
                // as the callout lookup.
                LoadILBODefinition("HRMSREHUB", "hrmsrehub", "hrmstdactin");
                #endregion Load ILBO Definition
                #region Initialize Controls
                // Runs tab controls, then layout controls, then view info, then data controls, in
                // that order; the view info is added between layout and control initialisation.
                InitializeTabControls();
                InitializeLayoutControls();
                #region Add View
                AddViewInfo();
                #endregion Add View
                InitializeControls();
                #endregion Initialize Controls
                if (bActEx)
                {
                    // Runs last, after the definition load and all initialisation, so the hook
                    // sees the fully set-up screen and can adjust htContextItems.
                    objActEx.Constructor_End(ref htContextItems);
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception with the same message and keeps the original
                // exception as InnerException, so its type and stack trace are still available.
                throw new Exception(ex.Message, ex);
            }
        }
    }
    #endregion End Class
    #endregion Program Code File Template
}
