/*
 * Drives one page's screen plumbing. It finishes asynchronous service calls and runs
 * post-processing on them, registers a single tab and its layout controls under string identities,
 * clears and looks up those controls by the same identities, and builds the screen-info XML the
 * page is rendered from. The HTTP session's "SessionManager" supplies the service executor,
 * context, authorization and message objects. The bActEx flag routes calls through objActEx hooks,
 * and iEDKEIExists decides whether the base class also runs its own version of each step. A
 * control's identity string must be the same in InitializeLayoutControls, ResetLayoutControls and
 * GetLayoutControl, or lookups by name fall through to the base class.
 */
using System;
using System.Web;
using System.Xml; 
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.State;
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;

namespace hrmsrehub 
{
	 internal sealed partial class hrmsredeta : CILBO
	{
	/// <summary>
	/// Completes an asynchronous service call whose name travels in the VWRequestState carried by
	/// ar.AsyncState. Every listed service name ends the call the same way, through the session's
	/// service executor. The result then gates PostServiceProcess for the same task and service.
	/// </summary>
	protected override bool  EndExecuteService(IAsyncResult ar)
		{
			bool bResult = true;
			Ramco.VW.RT.State.VWRequestState state = ar.AsyncState as Ramco.VW.RT.State.VWRequestState;
			try
			{
				ISessionManager objSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objService = objSession.GetServiceExecutor();
				// Any service name not in this chain goes to the base class only when iEDKEIExists
				// is set. Otherwise bResult stays true, so PostServiceProcess still runs for that
				// unknown name.
				if (state.ServiceName == "rhu_rhdt_srfet")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhdn_bu")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhrrfdc")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhrrfde")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhrrfdh")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhrrfdl")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhrrfdt")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srhrrft_")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srinit")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srlikejo")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_sroffers")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srreject")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdtb")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdtf")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdtk")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdtl")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdts")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdtt")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else if (state.ServiceName == "rhu_rhdt_srrfhdtu")
				{
					bResult = objService.EndExecuteService(ar);
				}
				else  if (iEDKEIExists) 
				return base.EndExecuteService(ar);
				
				// Post-processing runs only when ending the call succeeded. A false result skips
				// it and is returned unchanged.
				if (bResult)
				{
					bResult = PostServiceProcess(state.TaskName, state.ServiceName);
				}
				// The extension's end hook runs whether or not the service succeeded, and it may
				// replace ar through the ref parameter.
				if (bActEx)
				{
					objActEx.EndExecuteService_End(ref ar);
				}
				return bResult;
			}
			catch (System.Exception objException)
			{
				// Records the failure with code ILBO0019 and the failing service name, then
				// rethrows it wrapped with the original as inner exception, so callers still see
				// the error.
				FillMessageObject("hrmsredeta : EndExecuteService(sServiceName = \"" + state.ServiceName + "\")", 
				                  "ILBO0019",
				                  objException.Message);
				throw new System.Exception(objException.Message,objException);
			}
		}
		
		/// <summary>
		/// Registers the page's only tab under the identity "mainpage", which is also the name
		/// GetTabControl answers for. The base class adds its own tabs only when iEDKEIExists is
		/// set.
		/// </summary>
		private void InitializeTabControls()
		{
			_mainpage.SetIdentity("mainpage");
			AddTabControl(_mainpage);

			if (iEDKEIExists)
			base.InitializeTabControls();
		}
		
		/// <summary>
		/// Gives each layout control its identity string and adds that name to the main tab. The
		/// string, not the field name, is the key GetLayoutControl switches on. For example, the
		/// field requisitionBackButton is known everywhere as "btnrfhdt_bckbt_lnk".
		/// </summary>
		private void InitializeLayoutControls()
		{
			_btnhdn_backbt_rfhdts.SetIdentity("btnhdn_backbt_rfhdts");
			_mainpage.AddLayoutControl("btnhdn_backbt_rfhdts");

			_btnhdn_button_postk.SetIdentity("btnhdn_button_postk");
			_mainpage.AddLayoutControl("btnhdn_button_postk");

			_btnlikejoin_submit.SetIdentity("btnlikejoin_submit");
			_mainpage.AddLayoutControl("btnlikejoin_submit");

			_btnoffer_sumbit_button.SetIdentity("btnoffer_sumbit_button");
			_mainpage.AddLayoutControl("btnoffer_sumbit_button");

			_btnreject_submit.SetIdentity("btnreject_submit");
			_mainpage.AddLayoutControl("btnreject_submit");

			requisitionBackButton.SetIdentity("btnrfhdt_bckbt_lnk");
			_mainpage.AddLayoutControl("btnrfhdt_bckbt_lnk");

			_lnkrfhdt_bckend_lnk.SetIdentity("lnkrfhdt_bckend_lnk");
			_mainpage.AddLayoutControl("lnkrfhdt_bckend_lnk");

			goAfsoLink.SetIdentity("lnkrfhdt_go_afsolnk");
			_mainpage.AddLayoutControl("lnkrfhdt_go_afsolnk");

			goAsauLink.SetIdentity("lnkrfhdt_go_asaulnk");
			_mainpage.AddLayoutControl("lnkrfhdt_go_asaulnk");

			goAspLink.SetIdentity("lnkrfhdt_go_asplnk");
			_mainpage.AddLayoutControl("lnkrfhdt_go_asplnk");

			goPaoLink.SetIdentity("lnkrfhdt_go_paolnk");
			_mainpage.AddLayoutControl("lnkrfhdt_go_paolnk");

			hiddenCandidateLink.SetIdentity("lnkrfhdt_hdn_candml");
			_mainpage.AddLayoutControl("lnkrfhdt_hdn_candml");

			_lnkrfhdt_hdn_pos_title.SetIdentity("lnkrfhdt_hdn_pos_title");
			_mainpage.AddLayoutControl("lnkrfhdt_hdn_pos_title");

			requisitionPopupLink.SetIdentity("lnkrfhdt_popup_lnk");
			_mainpage.AddLayoutControl("lnkrfhdt_popup_lnk");

			requisitionUiLink.SetIdentity("lnkrfhdt_ui_lnk");
			_mainpage.AddLayoutControl("lnkrfhdt_ui_lnk");

			_cand_info_grid_sec.SetIdentity("cand_info_grid_sec");
			_mainpage.AddLayoutControl("cand_info_grid_sec");

			_carousel_tile_sec.SetIdentity("carousel_tile_sec");
			_mainpage.AddLayoutControl("carousel_tile_sec");

			_filler_abv_likejoinfld.SetIdentity("filler_abv_likejoinfld");
			_mainpage.AddLayoutControl("filler_abv_likejoinfld");

			_footer_img_info_sec.SetIdentity("footer_img_info_sec");
			_mainpage.AddLayoutControl("footer_img_info_sec");

			_hdr_days_sec.SetIdentity("hdr_days_sec");
			_mainpage.AddLayoutControl("hdr_days_sec");

			_hdr_filled_sec.SetIdentity("hdr_filled_sec");
			_mainpage.AddLayoutControl("hdr_filled_sec");

			_hdr_parent_sec.SetIdentity("hdr_parent_sec");
			_mainpage.AddLayoutControl("hdr_parent_sec");

			_hdr_position_sec.SetIdentity("hdr_position_sec");
			_mainpage.AddLayoutControl("hdr_position_sec");

			_hdr_reqby_sec.SetIdentity("hdr_reqby_sec");
			_mainpage.AddLayoutControl("hdr_reqby_sec");

			_inner_hdr_setopns_sec.SetIdentity("inner_hdr_setopns_sec");
			_mainpage.AddLayoutControl("inner_hdr_setopns_sec");

			_inner_section.SetIdentity("inner_section");
			_mainpage.AddLayoutControl("inner_section");

			_like_join_field.SetIdentity("like_join_field");
			_mainpage.AddLayoutControl("like_join_field");

			_like_join_fillerabv_submit.SetIdentity("like_join_fillerabv_submit");
			_mainpage.AddLayoutControl("like_join_fillerabv_submit");

			_like_join_submit.SetIdentity("like_join_submit");
			_mainpage.AddLayoutControl("like_join_submit");

			_likely_join_parent.SetIdentity("likely_join_parent");
			_mainpage.AddLayoutControl("likely_join_parent");

			_lineabv_grid.SetIdentity("lineabv_grid");
			_mainpage.AddLayoutControl("lineabv_grid");

			_lineblw_grid.SetIdentity("lineblw_grid");
			_mainpage.AddLayoutControl("lineblw_grid");

			_main_details_sec.SetIdentity("main_details_sec");
			_mainpage.AddLayoutControl("main_details_sec");

			_offer_add_details.SetIdentity("offer_add_details");
			_mainpage.AddLayoutControl("offer_add_details");

			_offer_filler_abvcombo.SetIdentity("offer_filler_abvcombo");
			_mainpage.AddLayoutControl("offer_filler_abvcombo");

			_offer_filler_blwcombo.SetIdentity("offer_filler_blwcombo");
			_mainpage.AddLayoutControl("offer_filler_blwcombo");

			_offer_filler_blwremark.SetIdentity("offer_filler_blwremark");
			_mainpage.AddLayoutControl("offer_filler_blwremark");

			_offer_posting_combo_sec.SetIdentity("offer_posting_combo_sec");
			_mainpage.AddLayoutControl("offer_posting_combo_sec");

			_offer_remarks_sec.SetIdentity("offer_remarks_sec");
			_mainpage.AddLayoutControl("offer_remarks_sec");

			_offer_submit_sec.SetIdentity("offer_submit_sec");
			_mainpage.AddLayoutControl("offer_submit_sec");

			_prjhdnsection.SetIdentity("prjhdnsection");
			_mainpage.AddLayoutControl("prjhdnsection");

			_reject_popup.SetIdentity("reject_popup");
			_mainpage.AddLayoutControl("reject_popup");

			_rfhdet_hiddensec.SetIdentity("rfhdet_hiddensec");
			_mainpage.AddLayoutControl("rfhdet_hiddensec");

			_rfhdet_rej_guidetxt.SetIdentity("rfhdet_rej_guidetxt");
			_mainpage.AddLayoutControl("rfhdet_rej_guidetxt");

			_rfhdet_rej_submit.SetIdentity("rfhdet_rej_submit");
			_mainpage.AddLayoutControl("rfhdet_rej_submit");

			requisitionRejectReasonSection.SetIdentity("rfhdet_rejrsn_txtbx");
			_mainpage.AddLayoutControl("rfhdet_rejrsn_txtbx");

			// Base layout controls are added after this page's own, and only when iEDKEIExists is
			// set.
			if (iEDKEIExists) 
			base.InitializeLayoutControls();	
		}

		/// <summary>
		/// Clears the main tab, then lets the base class reset its tabs when iEDKEIExists is set.
		/// </summary>
		public override void ResetTabControls()
		{
			_mainpage.Clear();

			if (iEDKEIExists) 
			base.ResetTabControls();
		}

		/// <summary>
		/// Clears the same controls, in the same order, that InitializeLayoutControls registered. A
		/// control added there needs a matching Clear here, or it keeps its state across resets.
		/// </summary>
		public override void ResetLayoutControls()
		{
			_btnhdn_backbt_rfhdts.Clear();
			_btnhdn_button_postk.Clear();
			_btnlikejoin_submit.Clear();
			_btnoffer_sumbit_button.Clear();
			_btnreject_submit.Clear();
			requisitionBackButton.Clear();
			_lnkrfhdt_bckend_lnk.Clear();
			goAfsoLink.Clear();
			goAsauLink.Clear();
			goAspLink.Clear();
			goPaoLink.Clear();
			hiddenCandidateLink.Clear();
			_lnkrfhdt_hdn_pos_title.Clear();
			requisitionPopupLink.Clear();
			requisitionUiLink.Clear();
			_cand_info_grid_sec.Clear();
			_carousel_tile_sec.Clear();
			_filler_abv_likejoinfld.Clear();
			_footer_img_info_sec.Clear();
			_hdr_days_sec.Clear();
			_hdr_filled_sec.Clear();
			_hdr_parent_sec.Clear();
			_hdr_position_sec.Clear();
			_hdr_reqby_sec.Clear();
			_inner_hdr_setopns_sec.Clear();
			_inner_section.Clear();
			_like_join_field.Clear();
			_like_join_fillerabv_submit.Clear();
			_like_join_submit.Clear();
			_likely_join_parent.Clear();
			_lineabv_grid.Clear();
			_lineblw_grid.Clear();
			_main_details_sec.Clear();
			_offer_add_details.Clear();
			_offer_filler_abvcombo.Clear();
			_offer_filler_blwcombo.Clear();
			_offer_filler_blwremark.Clear();
			_offer_posting_combo_sec.Clear();
			_offer_remarks_sec.Clear();
			_offer_submit_sec.Clear();
			_prjhdnsection.Clear();
			_reject_popup.Clear();
			_rfhdet_hiddensec.Clear();
			_rfhdet_rej_guidetxt.Clear();
			_rfhdet_rej_submit.Clear();
			requisitionRejectReasonSection.Clear();
			if (iEDKEIExists) 
			base.ResetLayoutControls();		
		}

		/// <summary>
		/// An empty tab name is treated as the main tab, so callers that pass "" get _mainpage. Any
		/// other name goes to the base class.
		/// </summary>
		public override ITabControl GetTabControl(string tabName)
		{
			if (tabName == "mainpage" || tabName == "")
			{
				return _mainpage;
			}
			else
			{
				try
				{
					return base.GetTabControl(tabName);
				}
				catch (System.Exception objException)
				{
					// Failures from the base lookup are recorded as ILBO0105 with the requested
					// tab name and then rethrown wrapped.
					FillMessageObject("hrmsredeta : GetTabControl(tabName = \"" + tabName + "\")", 
					                  "ILBO0105",
					                  objException.Message);
					throw new System.Exception(objException.Message,objException);
				}
			}
		}
		
		/// <summary>
		/// Maps each identity string given in InitializeLayoutControls back to its field. Unknown
		/// names go to the base class, whose exceptions are recorded as ILBO0104 and rethrown.
		/// </summary>
		public override ILayoutControl GetLayoutControl(string layoutControlName)
		{
			try
			{
				switch(layoutControlName)
				{
				case "btnhdn_backbt_rfhdts":
					return _btnhdn_backbt_rfhdts;
				case "btnhdn_button_postk":
					return _btnhdn_button_postk;
				case "btnlikejoin_submit":
					return _btnlikejoin_submit;
				case "btnoffer_sumbit_button":
					return _btnoffer_sumbit_button;
				case "btnreject_submit":
					return _btnreject_submit;
				case "btnrfhdt_bckbt_lnk":
					return requisitionBackButton;
				case "lnkrfhdt_bckend_lnk":
					return _lnkrfhdt_bckend_lnk;
				case "lnkrfhdt_go_afsolnk":
					return goAfsoLink;
				case "lnkrfhdt_go_asaulnk":
					return goAsauLink;
				case "lnkrfhdt_go_asplnk":
					return goAspLink;
				case "lnkrfhdt_go_paolnk":
					return goPaoLink;
				case "lnkrfhdt_hdn_candml":
					return hiddenCandidateLink;
				case "lnkrfhdt_hdn_pos_title":
					return _lnkrfhdt_hdn_pos_title;
				case "lnkrfhdt_popup_lnk":
					return requisitionPopupLink;
				case "lnkrfhdt_ui_lnk":
					return requisitionUiLink;
				case "cand_info_grid_sec":
					return _cand_info_grid_sec;
				case "carousel_tile_sec":
					return _carousel_tile_sec;
				case "filler_abv_likejoinfld":
					return _filler_abv_likejoinfld;
				case "footer_img_info_sec":
					return _footer_img_info_sec;
				case "hdr_days_sec":
					return _hdr_days_sec;
				case "hdr_filled_sec":
					return _hdr_filled_sec;
				case "hdr_parent_sec":
					return _hdr_parent_sec;
				case "hdr_position_sec":
					return _hdr_position_sec;
				case "hdr_reqby_sec":
					return _hdr_reqby_sec;
				case "inner_hdr_setopns_sec":
					return _inner_hdr_setopns_sec;
				case "inner_section":
					return _inner_section;
				case "like_join_field":
					return _like_join_field;
				case "like_join_fillerabv_submit":
					return _like_join_fillerabv_submit;
				case "like_join_submit":
					return _like_join_submit;
				case "likely_join_parent":
					return _likely_join_parent;
				case "lineabv_grid":
					return _lineabv_grid;
				case "lineblw_grid":
					return _lineblw_grid;
				case "main_details_sec":
					return _main_details_sec;
				case "offer_add_details":
					return _offer_add_details;
				case "offer_filler_abvcombo":
					return _offer_filler_abvcombo;
				case "offer_filler_blwcombo":
					return _offer_filler_blwcombo;
				case "offer_filler_blwremark":
					return _offer_filler_blwremark;
				case "offer_posting_combo_sec":
					return _offer_posting_combo_sec;
				case "offer_remarks_sec":
					return _offer_remarks_sec;
				case "offer_submit_sec":
					return _offer_submit_sec;
				case "prjhdnsection":
					return _prjhdnsection;
				case "reject_popup":
					return _reject_popup;
				case "rfhdet_hiddensec":
					return _rfhdet_hiddensec;
				case "rfhdet_rej_guidetxt":
					return _rfhdet_rej_guidetxt;
				case "rfhdet_rej_submit":
					return _rfhdet_rej_submit;
				case "rfhdet_rejrsn_txtbx":
					return requisitionRejectReasonSection;
				default:
					return base.GetLayoutControl(layoutControlName);
				}
			}
			catch (System.Exception objException)
			{
				FillMessageObject("hrmsredeta : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", 
				                  "ILBO0104",
				                  objException.Message);
				throw new System.Exception(objException.Message,objException);
			}
		}
		
		/// <summary>
		/// The extension's start hook may replace the tab name, the screen node and the context
		/// items through its ref parameters before the base class applies the screen data.
		/// </summary>
		public override void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx)
				{
					objActEx.UpdateScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems);
				}
				base.UpdateScreenData(sTabName, nodeScreenInfo);
			}
			catch (System.Exception objException)
			{
				// The error text includes the full outer XML of nodeScreenInfo, so a large screen
				// node produces a long message.
				FillMessageObject("hrmsredeta : UpdateScreenData(sTabName = \"" + sTabName + 
				                  "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
				                  "ILBO0010",
				                  objException.Message);
				throw new System.Exception(objException.Message,objException);
			}
		}
		
		/// <summary>
		/// Builds the screen-info XML under nodeScreenInfo. On the first call it adds an ii info
		/// element, a dti list of unauthorized navigations, and the control and layout-control
		/// info, all gated on the absence of trpi/scri/ii in the owner document. For the empty tab
		/// name it also adds callout and DDT elements before the base class fills in the rest.
		/// </summary>
		public override void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems);
				}
				XmlDocument objXmlDocument;
				XmlElement objNewInfoElement, objInfoElement, objTabInfoElement, objErrorTabInfoElement;
				IContext objContext;
				IAuthorizedActivitiesAndOULists objAAOLs;
				ISessionManager objSession;
				objSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				objContext = objSession.GetContextObject();
				objAAOLs = objSession.GetAuthorizedInfoObject();

				// The search starts from the owner document, not from nodeScreenInfo. Once any
				// trpi/scri/ii element exists, none of the info, tab or control elements are built
				// again.
				if (nodeScreenInfo.OwnerDocument.SelectSingleNode("trpi/scri/ii") == null)
				{
					objNewInfoElement = nodeScreenInfo.OwnerDocument.CreateElement("ii");
					nodeScreenInfo.AppendChild(objNewInfoElement);
					// Every newly built ii element starts with dst "0", and the session's
					// SCT_SETPAGE_STATUS is reset to "0" at the same time.
					objNewInfoElement.SetAttribute("dst","0");
					objContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
					// Only the empty tab name, meaning the whole screen, gets the active tab and
					// task-type attributes.
					if (sTabName == string.Empty)
					{
						objNewInfoElement.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
						// ICT_ keys are read through this class's own context, and SCT_ keys
						// through the session's context object. When the last session task was
						// HELP, this instance has a parent ILBO, and no help type is recorded yet,
						// HELP is copied into the instance.
						if ((string)objContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
						{
							SetContextValue("ICT_HELPTASK_TYPE", objContext.GetContextValue("SCT_LASTTASK_TYPE"));
						}
						// Worked case: after HELP is copied, ttype becomes "HELP" and the
						// session's last task type is emptied, so a later screen making this check
						// sees "". When NOTHELP is stored instead, ICT_HELPTASK_TYPE is no longer
						// null, so later calls on this instance never pick up HELP again.
						if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
						{
							objNewInfoElement.SetAttribute("ttype", "HELP");
							objContext.SetContextValue("SCT_LASTTASK_TYPE", "");
						}
						else
						{
							SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
							objNewInfoElement.SetAttribute("ttype", "NOTHELP");
						}
					}
					objTabInfoElement = nodeScreenInfo.OwnerDocument.CreateElement("dti");
					nodeScreenInfo.AppendChild(objTabInfoElement);
					// Each navigation the user is not authorized for adds one t element, named
					// after its link, under dti. For example, if two of these five checks fail,
					// dti ends up with two t children. Authorized navigations add nothing.
					if(!objAAOLs.IsNavigationAuthorized("hrmsrehub","HRMSHPRECAPSCHASS"))
					{
						objErrorTabInfoElement=nodeScreenInfo.OwnerDocument.CreateElement("t");
						objErrorTabInfoElement.SetAttribute("n","RHUmacreerfhdtuLk");
						objTabInfoElement.AppendChild(objErrorTabInfoElement);
					}
					if(!objAAOLs.IsNavigationAuthorized("hrmsrehub","HRMSHPRECMAP"))
					{
						objErrorTabInfoElement=nodeScreenInfo.OwnerDocument.CreateElement("t");
						objErrorTabInfoElement.SetAttribute("n","RHUmacreerfhdtcLk");
						objTabInfoElement.AppendChild(objErrorTabInfoElement);
					}
					if(!objAAOLs.IsNavigationAuthorized("hrmsrehub","HRMSHPRECPAOB"))
					{
						objErrorTabInfoElement=nodeScreenInfo.OwnerDocument.CreateElement("t");
						objErrorTabInfoElement.SetAttribute("n","RHUmacreerfhdtlLk");
						objTabInfoElement.AppendChild(objErrorTabInfoElement);
					}
					if(!objAAOLs.IsNavigationAuthorized("hrmsrehub","HRMSHPRECSELOFF"))
					{
						objErrorTabInfoElement=nodeScreenInfo.OwnerDocument.CreateElement("t");
						objErrorTabInfoElement.SetAttribute("n","RHUmacreerfhdtfLk");
						objTabInfoElement.AppendChild(objErrorTabInfoElement);
					}
					if(!objAAOLs.IsNavigationAuthorized("hrmsrehub","hrrfheditreq"))
					{
						objErrorTabInfoElement=nodeScreenInfo.OwnerDocument.CreateElement("t");
						objErrorTabInfoElement.SetAttribute("n","RHUmacreerfhdt_Lk");
						objTabInfoElement.AppendChild(objErrorTabInfoElement);
					}
					// Control and layout-control info are appended only in this first-build
					// branch, after the ii and dti elements.
					GetControlInfoElement(nodeScreenInfo.OwnerDocument, nodeScreenInfo);
					GetLayoutControlInfoElement(nodeScreenInfo.OwnerDocument, nodeScreenInfo);
				}
				else
				{
					objInfoElement = nodeScreenInfo.OwnerDocument.SelectSingleNode("trpi/scri/ii") as XmlElement;
					objXmlDocument = nodeScreenInfo.OwnerDocument.SelectSingleNode("trpi/scri/ci") as XmlDocument;
				}
				// Only whole-screen requests, with an empty tab name, get the callout and DDT
				// elements. A named tab goes straight to the base class.
				if (sTabName.ToLower() == string.Empty)
				{
					try
					{
	                    // The callout element is added only when bClientEx is set, so its enabled
	                    // attribute is always "True" when present.
	                    if(bClientEx)
	                    {
		                    XmlElement objCallout =
		                    nodeScreenInfo.OwnerDocument.CreateElement("callout");
		                    objCallout.SetAttribute("enabled", bClientEx.ToString());
		                    nodeScreenInfo.AppendChild(objCallout);
	                    }
	                    string sDDTDetails = string.Empty;
					// The DDT details are fetched for this component and screen. A null or empty
					// result adds no ddt element.
					sDDTDetails = oDDTask.GetDDTDetails("1", "HRMSREHUB","hrmsrehub", "hrmsredeta");
	
			            /* If the DDT details is not empty, add the ddt code to the main screen info */
			            if(! string.IsNullOrEmpty(sDDTDetails))
			            {
				            // An existing ddt child is reused and has its content replaced.
				            // AppendChild then moves it to the end of nodeScreenInfo rather than
				            // duplicating it.
				            XmlElement objDDTElement = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
				            if(objDDTElement == null)
				            {
					            objDDTElement = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
					            
				            }
				            objDDTElement.InnerXml = sDDTDetails;
				            nodeScreenInfo.AppendChild(objDDTElement);
			            }
			          
					base.GetScreenData(sTabName, nodeScreenInfo);					
					}
					catch(Exception ee)
					{
					} 
				}
				else
				{
					base.GetScreenData(sTabName, nodeScreenInfo);
				}
			}
			catch (System.Exception objException)
			{
				// Records ILBO0016 with the tab name and the node's outer XML, then rethrows
				// wrapped. Because of that rethrow, the end hook below runs only when screen data
				// was built without an exception.
				FillMessageObject("hrmsredeta : GetScreenData(sTabName = \"" + sTabName + 
				                  "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +"\")",
				                  "ILBO0016",
				                  objException.Message);
				throw new System.Exception(objException.Message,objException);
			}	
			if(bActEx)
			{
				// The end hook may replace the tab name, the node and the context items after the
				// base class has filled in the screen data.
				objActEx.GetScreenData_End(ref sTabName,ref nodeScreenInfo,ref htContextItems);
			}
		}

		
		/// <summary>
		/// Reports an error first to the extension, when bActEx is set, and then to the session's
		/// message object with the given number, text and method. Any exception raised while
		/// reporting is caught here, so error reporting never throws into the callers' catch
		/// blocks.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				if(bActEx)
				{
					objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
				}
				 ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				 IMessage objMessageObj = objSessionManager.GetMessageObject();
				 objMessageObj.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			 }
			 catch (System.Exception objException){}
		}

	}
}
