/*
 * Builds the server-side object for one screen: it creates the screen's controls, sections and
 * tab, then loads the screen's definition and runs its setup steps in a fixed order. First, the
 * constructor asks an application callout service for a status string. The first two characters of
 * that string switch on an optional extension object and a second flag. When the extension loads,
 * its Constructor_Start and Constructor_End hooks run before and after the setup, and both receive
 * the htContextItems dictionary by reference. Any exception during setup is rethrown as a new
 * exception that wraps the original.
 */
namespace hrmsrehub
{
	[System.Serializable]
	internal sealed partial class RecruitmentHub : Ramco.VW.RT.Web.Core.CILBO
	{
        /// <summary>
        /// Extension instance created by reflection in the constructor; every call to it in the
        /// constructor is guarded by bActEx.
        /// </summary>
        private Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx;

        /// <summary>
        /// Callout service used once to read the status string; it is disposed before setup begins,
        /// so after construction this field still refers to a disposed object.
        /// </summary>
        private Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;

        /// <summary>
        /// True when the status string starts with y or Y and the extension instance was created;
        /// it is reset to false if creation throws, which stops both hooks from running.
        /// </summary>
        private bool bActEx = false;

        /// <summary>
        /// Set from the second character of the status string, compared case-insensitively; the
        /// constructor does not read it after setting it.
        /// </summary>
        private bool bClientEx = false;

        /// <summary>
        /// Created inside the guarded setup block after the start hook, so it stays null if that
        /// hook throws.
        /// </summary>
        private Plf.Ui.Ramco.Utility.ControlState ctrlState = null;

        /// <summary>
        /// The field assignments come first, so each control object already exists when the
        /// definition is loaded and the Initialize steps run.
        /// </summary>
        public RecruitmentHub()
		{	
			m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
			// The only combo created here; most neighbouring fields are plain edits.
			m_concmbhrrub_hiringcmb = new Ramco.VW.RT.Web.Controls.Combo();
			m_condsphrrub_evaluation = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_head = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_hiringtxt = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_legend = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_legendml = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_monname01 = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_monname02 = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_monname03 = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_post = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_preeva = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_required = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_required03 = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_required2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsphrrub_rfhviewdis = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdncororsol_edit_ctrl = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_language = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_ouinstance = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_role = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_service = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnctxt_user = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdn_careerid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdn_careerou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdn_guid = new Ramco.VW.RT.Web.Controls.Edit();
			businessUnitHidden = new Ramco.VW.RT.Web.Controls.Edit();
			costCenterHidden = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdncsouinstance = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdncustomer = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnempnamefolow_link = new Ramco.VW.RT.Web.Controls.Edit();
			hiddenGuidValue = new Ramco.VW.RT.Web.Controls.Edit();
			rfscHiddenGuid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnhiddencontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnhiddencontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
			rfscHrActivity = new Ramco.VW.RT.Web.Controls.Edit();
			rfscHrInfoOuId = new Ramco.VW.RT.Web.Controls.Edit();
			rfscHrOuId = new Ramco.VW.RT.Web.Controls.Edit();
			rfscHiddenText1 = new Ramco.VW.RT.Web.Controls.Edit();
			rfscHiddenText2 = new Ramco.VW.RT.Web.Controls.Edit();
			rfscKeyFieldMl1 = new Ramco.VW.RT.Web.Controls.Edit();
			rfscKeyFieldMl2 = new Ramco.VW.RT.Web.Controls.Edit();
			rfscKeyFieldMl3 = new Ramco.VW.RT.Web.Controls.Edit();
			rfscKeyFieldMl4 = new Ramco.VW.RT.Web.Controls.Edit();
			locationHidden = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml1timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml2timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml3timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnml4timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit();
			ouHidden = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnouinstancerfsc = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnouinstancetxtrfsc = new Ramco.VW.RT.Web.Controls.Edit();
			projectHidden = new Ramco.VW.RT.Web.Controls.Edit();
			recruitLocationHidden = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
			sourceLocationHidden = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl01 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl02 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl03 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl04 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl05 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl06 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl07 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl08 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl09 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_cntrl10 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_deptcode = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_deptou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_emp_code = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_emp_code_candi = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_emp_code_off = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_empinou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_empname = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_empngou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_followup_type = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_guid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_poscode = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_posou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_rfhno = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden_rfhou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol_04 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol_05 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol_06 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol3 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol4 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhiddencontrol5 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhrempinfoouid = new Ramco.VW.RT.Web.Controls.Edit();
			hrOuIdHidden = new Ramco.VW.RT.Web.Controls.Edit();
			hrHiddenText1 = new Ramco.VW.RT.Web.Controls.Edit();
			hrHiddenText2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhrtimestamp = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnoucodehide = new Ramco.VW.RT.Web.Controls.Edit();
			projectHiddenControl = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnsrccompcode = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntxtdtformat = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntxtdtformatinthide = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntxttimestamp = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhidden_intwschdle = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhidden_mail = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhidden_mail_followed = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhidden_mail_offer = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_actual = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_alert = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_projected = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_projected02 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_projected03 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_seacrhicon = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhrrub_todo = new Ramco.VW.RT.Web.Controls.Edit();
			// Six multiline controls are created together, followed by two more edits.
			m_conmlgrid_evaluation = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conmlgrid_post = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conmlgrid_preevaluation = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conmlhrrub_alertgrid = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conmlhrrub_schedule = new Ramco.VW.RT.Web.Controls.Multiline();
			m_conmlhrrub_tile = new Ramco.VW.RT.Web.Controls.Multiline();
			m_contxthidden_ilbo_hdr = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxthrrub_searchedit = new Ramco.VW.RT.Web.Controls.Edit();
			// Layout objects start here: two buttons, five links, forty-one sections and one tab.
			_btnhdn_backbt_rhub = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_btnhidden_button_rhub = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			_lnkempnamegrid_link = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_lnkhdn_alert_candid_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_lnkhdn_alert_rfh_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_lnkhidden_candidateview = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_lnkhidden_off_delete_dtl = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();
			_alert_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_alert_popup = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_cand_followd = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_chart_legend = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_chart_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_evaluation_dis = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fill_gray = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillproj_heading = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillprojbox_chart = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillprojbox_month1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillprojbox_month2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillprojbox_month3 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillprojbox_monthpar = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_fillprojbox_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hdnrt_stsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_header_filler = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_header_menus = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_header_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_header_section = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_hidden_section = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_mlview_legend = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month1_sec1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month1_sec2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month1_sec2_01 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month2_sec1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month2_sec2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month2_sec2_01 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month3_sec1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month3_sec2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_month3_sec2_01 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_offerfoll_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_post_dis = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_pre_evaluation_dis = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_prjhdnsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_recruithub_whole = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_schedule_ml = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_tile_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_todo_evaluation = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_todo_popup = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_todo_post = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_todo_pre = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			_mainpage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab();
			// Passed by reference to both extension hooks, so the extension can add, change or
			// replace entries; it must exist before Constructor_Start runs.
			htContextItems = new System.Collections.Generic.Dictionary<string, object>();
			m_conChart = new HubChart(); 
			oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
			// The three base pre-process flags are set to true before the callout lookup, whatever
			// the status string turns out to be.
			base.IsPreProcess1 = true;
			base.IsPreProcess2 = true;
			base.IsPreProcess3 = true;
			string sActExStatus = string.Empty;

			oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
			// A null or empty result leaves both bActEx and bClientEx false, and the extension is
			// never loaded.
			sActExStatus = oAppCallOut.GetApplicationCallOut("HRMSREHUB", "hrmsrehub", string.Empty, "hrmsrehub", 0, null);

			if (!string.IsNullOrEmpty(sActExStatus))
			{
				// Example: a status of "yn" turns on bActEx but not bClientEx, "Ny" does the
				// reverse, and "yy" turns on both.
				if (string.Compare(sActExStatus.Substring(0, 1), "y", true).Equals(0))
				{
					bActEx = true;
					try
					{
						// Loads the named type from the named assembly and unwraps the handle; the
						// cast requires the type to implement IIlboCallOut, and any failure here,
						// including a bad cast, lands in the catch below.
						objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut)System.Activator.CreateInstance("hrmsrehub_", "hrmsrehub_.hrmsrehub").Unwrap();
					}
					catch (System.Exception)
					{
						// The error is swallowed, so the screen still builds without the
						// extension.
						bActEx = false;
					}
				}

				// Checked even when extension creation failed, because this test is independent of
				// bActEx.
				if (string.Compare(sActExStatus.Substring(1, 1), "y", true).Equals(0))
				{
					bClientEx = true;
				}
			}

			// Disposed as soon as the status has been read; the constructor does not use it again.
			oAppCallOut.Dispose();

			try
			{

				//Preprocess Starts
				if (bActEx)
				{
					// Runs before any context value is set or the definition is loaded, so the
					// extension sees htContextItems in its initial state.
					objActEx.Constructor_Start(ref htContextItems);
				}

				//Preprocess Ends
				ctrlState = new Plf.Ui.Ramco.Utility.ControlState();

				// context items
				SetContextValue("ICT_COMPONENTNAME", "HRMSREHUB");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "Recruitment Hub");
				SetContextValue("ICT_ACTIVITYNAME", "hrmsrehub");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Recruitment Hub");
				SetContextValue("ICT_ILBOCODE", "hrmsrehub");
				SetContextValue("ICT_ILBODESCRIPTION", "Recruitment Hub");

				// Called after the six context values are set, so those values are in place while
				// the definition loads; the four Initialize steps follow in the order tabs, layout
				// groups, view info, then controls.
				LoadILBODefinition("HRMSREHUB", "hrmsrehub", "hrmsrehub");

				// Init Tabs
				InitializeTabControls();

				// Init Layout Groups
				InitializeLayoutControls();

				// Add View Info
				AddViewInfo();

				// Init Controls
				InitializeControls();

				//Post Process Starts
				if (bActEx)
				{
					// Reached only if every setup step before it succeeded; if any step throws,
					// this end hook is skipped.
					objActEx.Constructor_End(ref htContextItems);
				}

				//Post Process Ends
			}
			catch (System.Exception ex)
			{
				// The new exception keeps the same message and carries the original as its
				// InnerException, so the original stack trace stays available there.
				throw new System.Exception(ex.Message, ex);
			}

		}
	}
}
