/*
 * Sets up the add_source ILBO of the HRMSREHUB component. The constructor creates one object for
 * each control field, reads a callout definition string and, from its first two characters,
 * decides whether an activity extension and a client extension apply. When the activity extension
 * loads, its Constructor_Start hook runs before the screen setup and its Constructor_End hook runs
 * after it, and both get the same context dictionary by reference. Between the hooks the
 * constructor sets component and ILBO names as context values, loads the ILBO definition and runs
 * four initialization steps in a fixed order. Clear releases the control state created during
 * construction.
 */
using System;


using System.Collections.Generic;

using System.Web;

using Ramco.VW.RT.Web.Core;

using Ramco.VW.RT.Web.Core.Controls.LayoutControls;



using Plf.Ui.Ramco.Utility;

using Plf.Ramco.WebCallout.Interface;

using Plf.Itk.Ramco.Callout;

namespace hrmsrehub
{
	[Serializable]
	internal sealed partial class add_source : CILBO
	{
		/// <summary>
		/// Activity extension object, created by name in the constructor. It stays null unless the
		/// first definition flag is "y" and the instance was created and cast without an exception.
		/// </summary>
		private Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx;
		/// <summary>
		/// Used only inside the constructor to look up the callout definition string, and disposed
		/// right after the flags are read from it.
		/// </summary>
		private Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;
		/// <summary>
		/// True only when the first definition character is "y" and objActEx was created. It gates
		/// both the Constructor_Start and Constructor_End calls, so a failed load skips both hooks
		/// rather than calling them on a null object.
		/// </summary>
		private bool bActEx = false;
		/// <summary>
		/// Set from the second character of the callout definition string. In the shown code it is
		/// only assigned, never read.
		/// </summary>
		private bool bClientEx = false;
		/// <summary>
		/// Created inside the constructor's try block after Constructor_Start has run, so an
		/// exception in that hook leaves it null. Clear releases it.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlState ctrlState;
		/// <summary>
		/// The order of work matters: control objects and the context dictionary exist before any
		/// extension hook runs, and the hooks bracket the definition load and control
		/// initialization. Any exception after the extension lookup is wrapped and rethrown, so a
		/// half-built instance is never returned.
		/// </summary>
		public add_source()
		{
			m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspadd_new_prof_butt = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_days_to_close = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_mail_no_hdr = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_mbl_no_hdr = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_name_psn_hdr = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_photo_hdr = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_position_dtl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_prof_add_hdr = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_prof_sub_dtl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_profiles_followed = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_required_date_hdr = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspasp_rfh_reqster_dtl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspno_required_dtl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspposn_dtl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspposted_date_dtl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspvertical_line1 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_condspvertical_line2 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_employee_code = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_1 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_10 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_2 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_3 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_4 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_5 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_6 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_7 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_8 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_9 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_hidden_guid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_position_title = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_prfchannel = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_profile_id = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_resume_class = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_rfh_ou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasp_source_basis = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_deptcode = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_deptou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_empinou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_empname = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_empngou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_oucareerou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_poscode = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_posou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_resumeid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_rfhno = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdn_unstrou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnasphdncs_ou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnctxt_language = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnctxt_ouinstance = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnctxt_role = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnctxt_service = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnctxt_user = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdn_guid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnbu = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdncc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdncsouinstance = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdncustomer = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnguid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhguidrfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhiddencontrol1 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhiddencontrol2 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhractivityrfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhrinfoouidrfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhrouidrfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhtext1rfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnhtext2rfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnkeyfieldml1rfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnkeyfieldml2rfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnkeyfieldml3rfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnkeyfieldml4rfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnlo = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnml1timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnml2timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnml3timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnml4timestamprfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnou = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnouinstancerfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnouinstancetxtrfsc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnproject = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnrecloc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdnsrcloc = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhiddencontrol1 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhiddencontrol2 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhiddencontrol3 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhiddencontrol4 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhiddencontrol5 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhrempinfoouid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhrhdnouid = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhrhdntext1 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhrhdntext2 = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnhrtimestamp = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnoucodehide = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnprj_hdn_ctrl = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdnsrccompcode = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdntxtdtformat = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdntxtdtformatinthide = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conhdntxttimestamp = new Ramco.VW.RT.Web.Controls.Edit(); 
			m_conmladdsource_ext_ess_dtl = new Ramco.VW.RT.Web.Controls.Multiline(); 
			m_conmlasp_grid_sec = new Ramco.VW.RT.Web.Controls.Multiline(); 
			_btnhdn_bck_button = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button(); 
			_lnkadd_new_profile = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_lnkhdn_follow_lnk = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_lnkhdn_lnk_candidatename = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_lnkhdn_lnk_canname_ext = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_lnkhdn_lnk_delete_edtl = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_lnkhdn_lnk_delete_sdtl = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_lnkhdn_lnk_position = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link(); 
			_add_srcgrid_abv_filler = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_ext_ess_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_grid = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_hdn_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_parent_sec_1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_parent_sec_2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_parent_sec_3 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_parent_sec_4 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_parent_sec_5 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_posn_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_prof_add_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_prof_follow_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_prof_sub_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_addsource_rfh_req_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_collapse_abv_filler = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_collapse_blw_filler = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_hdnrt_stsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_parent2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_parent3 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_parentsec1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_pic_sec_filler = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_prjhdnsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_rfh_details_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_rfh_pic_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_rfh_picdetails_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_rfh_requester_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section(); 
			_mainpage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab(); 
			// This single dictionary is passed by ref to both Constructor_Start and
			// Constructor_End. An extension can therefore add items that the end hook sees, or
			// even replace the instance held in this field.
			htContextItems =  new Dictionary<string,object>();
			// Created here with the controls, before the definition is loaded; the shown code does
			// not use it further.
			oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
			// Both base flags are set before the extension lookup and before LoadILBODefinition,
			// so they are already in place when the base class loads the definition.
			base.IsPreProcess1 = true;
			base.IsPreProcess3 = true;
			
			//Call to Start Extension Code: Any User defined details can be referred to here.
			string strDefinitionExists = string.Empty;
			oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
			// Looks up the definition by component, activity and ILBO code, the same three
			// identifiers later passed to LoadILBODefinition. The result is read as positional
			// flags, not as text. A null or empty result leaves bActEx and bClientEx false, and no
			// extension is loaded.
			strDefinitionExists = oAppCallOut.GetApplicationCallOut("HRMSREHUB", "hrmsrehub", string.Empty, "add_source", 0, null);
			if (!string.IsNullOrEmpty(strDefinitionExists))
				{
				// The comparison ignores case, so "Y" and "y" both enable the activity extension.
				// For example "Yn" sets bActEx to true and leaves bClientEx false, while "nY"
				// loads no activity extension but sets bClientEx.
				if (string.Compare(strDefinitionExists.Substring(0, 1), "y", true) == 0)
				{
					// bActEx is set to true before the load is attempted, and the catch below
					// resets it to false if creating the instance fails.
					bActEx = true;
					try
					{
						// Activator.CreateInstance with an assembly name and a type name returns
						// an ObjectHandle, and Unwrap gives the created object. A missing
						// assembly, a missing type or a failed cast to IIlboCallOut all land in
						// the catch below.
						objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut)Activator.CreateInstance("hrmsrehub_", "hrmsrehub_.add_source").Unwrap();
					}
					catch (Exception)
					{
						// The exception is swallowed on purpose here: construction goes on without
						// the activity extension, and objActEx stays null.
						bActEx = false;
					}
				}
			
				// The second flag is checked only for a non-empty definition string, and it does
				// not depend on whether the activity extension loaded.
				if (string.Compare(strDefinitionExists.Substring(1, 1), "y", true) == 0)
				{
					bClientEx = true;
				}
			}
			// Called after the branch, so it runs for both empty and non-empty definition strings;
			// oAppCallOut is not used again after this point.
			oAppCallOut.Dispose();
			//End if
			
			//Call to Start Extension Code
			try
			{
				// The try block covers both extension hooks and all of the initialization between
				// them. An exception from any of them reaches the single catch at the end of the
				// constructor.
				if (bActEx)
				{
					//Ignore the return value - Internal extension: throws error for JAVA and ClientScript to be returned back to the client
					objActEx.Constructor_Start(ref htContextItems);
				}
			//End of Extension Code
			ctrlState = new Plf.Ui.Ramco.Utility.ControlState();
			// These six context values name the component, the activity and the ILBO. They are set
			// before the definition load and the control initialization, so both steps run with
			// the values already present.
			SetContextValue("ICT_COMPONENTNAME", "HRMSREHUB");
			SetContextValue("ICT_COMPONENTDESCRIPTION", "Recruitment Hub");
			SetContextValue("ICT_ACTIVITYNAME", "hrmsrehub");
			SetContextValue("ICT_ACTIVITYDESCRIPTION", "Recruitment Hub");
			SetContextValue("ICT_ILBOCODE", "add_source");
			SetContextValue("ICT_ILBODESCRIPTION", "Add Sourced Profiles");
		
			// Loads the definition using the same identifiers as the callout lookup: component
			// "HRMSREHUB", activity "hrmsrehub" and ILBO "add_source".
			base.LoadILBODefinition("HRMSREHUB","hrmsrehub","add_source");
			//Perform controls initialization
			//To disable a control call _<control-variable>.SetNone()
			//To make a control Read Only, call _<control-variable>.SetRead() and 'To disable a control call _<control-variable>.SetNone()' methods
			InitializeTabControls();
			// The four initialization calls run in a fixed sequence after the definition load: tab
			// controls, layout controls, view information, then controls. The existing comment
			// reserves the space up to '//End of IAF Code' for nothing else.
			InitializeLayoutControls();
			AddViewInfo();
			InitializeControls();
		
			//No code should be added below InitializeControls and above '//End of IAF Code'
			//End of IAF Code
			if (bActEx)
			{
				//Ignore the return value - Internal extension: throws error for JAVA and ClientScript to be returned back to the client
				objActEx.Constructor_End(ref htContextItems);
			}
		}
			catch (Exception excep)
			{
				// The rethrown exception keeps the original message and holds the original
				// exception as InnerException, so its type and stack trace stay reachable. The
				// outer type is always plain Exception.
				throw new Exception(excep.Message, excep);
			}
		}


		/// <summary>
		/// This field and the Edit fields that follow, down to m_conhdntxttimestamp, are each given
		/// a new Edit object in the constructor. That happens before LoadILBODefinition and the
		/// initialization calls.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component;

		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou;

		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou;

		private Ramco.VW.RT.Web.Controls.Edit m_condspadd_new_prof_butt;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_days_to_close;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_mail_no_hdr;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_mbl_no_hdr;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_name_psn_hdr;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_photo_hdr;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_position_dtl;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_prof_add_hdr;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_prof_sub_dtl;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_profiles_followed;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_required_date_hdr;

		private Ramco.VW.RT.Web.Controls.Edit m_condspasp_rfh_reqster_dtl;

		private Ramco.VW.RT.Web.Controls.Edit m_condspno_required_dtl;

		private Ramco.VW.RT.Web.Controls.Edit m_condspposn_dtl;

		private Ramco.VW.RT.Web.Controls.Edit m_condspposted_date_dtl;

		private Ramco.VW.RT.Web.Controls.Edit m_condspvertical_line1;

		private Ramco.VW.RT.Web.Controls.Edit m_condspvertical_line2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_employee_code;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_10;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_3;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_4;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_5;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_6;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_7;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_8;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_9;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_hidden_guid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_position_title;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_prfchannel;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_profile_id;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_resume_class;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_rfh_ou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasp_source_basis;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_deptcode;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_deptou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_empinou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_empname;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_empngou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_oucareerou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_poscode;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_posou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_resumeid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_rfhno;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdn_unstrou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnasphdncs_ou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_language;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_ouinstance;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_role;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_service;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_user;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdn_guid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnbu;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdncc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdncsouinstance;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdncustomer;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnguid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhguidrfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhiddencontrol1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhiddencontrol2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhractivityrfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhrinfoouidrfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhrouidrfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhtext1rfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhtext2rfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnkeyfieldml1rfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnkeyfieldml2rfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnkeyfieldml3rfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnkeyfieldml4rfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnlo;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml1timestamprfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml2timestamprfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml3timestamprfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml4timestamprfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnou;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnouinstancerfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnouinstancetxtrfsc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnproject;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrecloc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnsrcloc;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdntimestamp;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol3;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol4;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol5;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrempinfoouid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdnouid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdntext1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdntext2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrtimestamp;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnoucodehide;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnprj_hdn_ctrl;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnsrccompcode;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdntxtdtformat;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdntxtdtformatinthide;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdntxttimestamp;

		/// <summary>
		/// Both Multiline fields are created in the constructor alongside the Edit fields, before
		/// the definition is loaded.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Multiline m_conmladdsource_ext_ess_dtl;

		private Ramco.VW.RT.Web.Controls.Multiline m_conmlasp_grid_sec;

		/// <summary>
		/// The layout Button, Link, Section and Tab fields from here down to _mainpage are created
		/// in the constructor after the edit and multiline controls, and before the extension
		/// lookup.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnhdn_bck_button;

		/// <summary>
		/// The seven Link fields, from _lnkadd_new_profile to _lnkhdn_lnk_position, are each given
		/// a new Link object in the constructor.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkadd_new_profile;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_follow_lnk;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_lnk_candidatename;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_lnk_canname_ext;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_lnk_delete_edtl;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_lnk_delete_sdtl;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_lnk_position;

		/// <summary>
		/// The Section fields from here through _rfh_requester_parent each get a new Section object
		/// in the constructor.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _add_srcgrid_abv_filler;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_ext_ess_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_grid;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_hdn_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_parent_sec_1;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_parent_sec_2;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_parent_sec_3;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_parent_sec_4;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_parent_sec_5;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_posn_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_prof_add_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_prof_follow_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_prof_sub_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _addsource_rfh_req_sec;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _collapse_abv_filler;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _collapse_blw_filler;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdnrt_stsection;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _parent2;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _parent3;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _parentsec1;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _pic_sec_filler;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _prjhdnsection;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfh_details_parent;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfh_pic_parent;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfh_picdetails_parent;

		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _rfh_requester_parent;

		/// <summary>
		/// The only Tab control field. It is created last among the controls, just before the
		/// context dictionary.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab _mainpage;

		/// <summary>
		/// Holds the context items exchanged with the activity extension hooks. Because it is
		/// passed by ref, its contents after construction depend on what the hooks did with it.
		/// </summary>
		private System.Collections.Generic.Dictionary<String, object> htContextItems;

		/// <summary>
		/// Created in the constructor; no other use appears here.
		/// </summary>
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;

		/// <summary>
		/// Releases the control state. It can be called more than once: after the first call
		/// ctrlState is null, so later calls do nothing. It also does nothing if construction
		/// failed before ctrlState was created.
		/// </summary>
		public void Clear()
		{

			// The null check covers both a repeated Clear and a constructor that threw before
			// ControlState was created.
			if (ctrlState != null)
			{ 
			ctrlState.Clear();
			// Setting the field to null after clearing makes the object unreachable through this
			// instance and keeps a second Clear from calling into it again.
			ctrlState = null;

			} 

		}
	}
}
