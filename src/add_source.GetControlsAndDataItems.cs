/*
 * Looks up the controls and data items of the add_source class by ID. GetControlX matches a
 * lower-cased control ID against a fixed table of the class's control fields; when no case
 * matches, it defers to the base class if iEDKEIExists is set and otherwise returns null.
 * GetControl wraps GetControlX and treats null as an error. GetDataItem and GetDataItemInstances
 * resolve nothing themselves: they run the objActEx hooks when bActEx is set, then defer to the
 * base class or return an empty string or zero. Each method reports a failure through
 * FillMessageObject with its own code and rethrows a new Exception that carries the original as
 * its inner exception.
 */
namespace hrmsrehub
{
	using System;
	using Ramco.VW.RT.Web.Core;
	using Ramco.VW.RT.State;
	using Plf.Itk.Ramco.Callout;
	using Plf.Ramco.WebCallout.Interface;
	internal sealed partial class add_source : CILBO
	{
		/// <summary>
		/// Returns the control field for an ID, or null when the ID is unknown and there is no base
		/// lookup. Case does not matter, because the ID is lower-cased and every case label is
		/// lowercase. For example, "DSPPOSN_DTL" becomes "dspposn_dtl" and returns
		/// m_condspposn_dtl. A null ID makes ToLower throw, and that exception goes through the
		/// catch block below.
		/// </summary>
		public override Ramco.VW.RT.Web.Controls.IControl GetControlX(System.String sControlID)
		{
			try
			{
				// The start hook runs before the lookup and gets sControlID by ref, so any ID it
				// assigns is the one the switch matches.
				if(bActEx) { objActEx.GetControl_Start(ref htContextItems, ref sControlID); }
				switch(sControlID.ToLower())
				{
					case "dspadd_new_prof_butt":
						return m_condspadd_new_prof_butt; 
					case "dspasp_days_to_close":
						return m_condspasp_days_to_close; 
					case "dspasp_mail_no_hdr":
						return m_condspasp_mail_no_hdr; 
					case "dspasp_mbl_no_hdr":
						return m_condspasp_mbl_no_hdr; 
					case "dspasp_name_psn_hdr":
						return m_condspasp_name_psn_hdr; 
					case "dspasp_photo_hdr":
						return m_condspasp_photo_hdr; 
					case "dspasp_position_dtl":
						return m_condspasp_position_dtl; 
					case "dspasp_prof_add_hdr":
						return m_condspasp_prof_add_hdr; 
					case "dspasp_prof_sub_dtl":
						return m_condspasp_prof_sub_dtl; 
					case "dspasp_profiles_followed":
						return m_condspasp_profiles_followed; 
					case "dspasp_required_date_hdr":
						return m_condspasp_required_date_hdr; 
					case "dspasp_rfh_reqster_dtl":
						return m_condspasp_rfh_reqster_dtl; 
					case "dspno_required_dtl":
						return m_condspno_required_dtl; 
					case "dspposn_dtl":
						return m_condspposn_dtl; 
					case "dspposted_date_dtl":
						return m_condspposted_date_dtl; 
					case "dspvertical_line1":
						return m_condspvertical_line1; 
					case "dspvertical_line2":
						return m_condspvertical_line2; 
					case "hdnasp_employee_code":
						return m_conhdnasp_employee_code; 
					case "hdnasp_hidden_1":
						return m_conhdnasp_hidden_1; 
					case "hdnasp_hidden_10":
						return m_conhdnasp_hidden_10; 
					case "hdnasp_hidden_2":
						return m_conhdnasp_hidden_2; 
					case "hdnasp_hidden_3":
						return m_conhdnasp_hidden_3; 
					case "hdnasp_hidden_4":
						return m_conhdnasp_hidden_4; 
					case "hdnasp_hidden_5":
						return m_conhdnasp_hidden_5; 
					case "hdnasp_hidden_6":
						return m_conhdnasp_hidden_6; 
					case "hdnasp_hidden_7":
						return m_conhdnasp_hidden_7; 
					case "hdnasp_hidden_8":
						return m_conhdnasp_hidden_8; 
					case "hdnasp_hidden_9":
						return m_conhdnasp_hidden_9; 
					case "hdnasp_hidden_guid":
						return m_conhdnasp_hidden_guid; 
					case "hdnasp_position_title":
						return m_conhdnasp_position_title; 
					case "hdnasp_prfchannel":
						return m_conhdnasp_prfchannel; 
					case "hdnasp_profile_id":
						return m_conhdnasp_profile_id; 
					case "hdnasp_resume_class":
						return m_conhdnasp_resume_class; 
					case "hdnasp_rfh_ou":
						return m_conhdnasp_rfh_ou; 
					case "hdnasp_source_basis":
						return m_conhdnasp_source_basis; 
					case "hdnasphdn_deptcode":
						return m_conhdnasphdn_deptcode; 
					case "hdnasphdn_deptou":
						return m_conhdnasphdn_deptou; 
					case "hdnasphdn_empinou":
						return m_conhdnasphdn_empinou; 
					case "hdnasphdn_empname":
						return m_conhdnasphdn_empname; 
					case "hdnasphdn_empngou":
						return m_conhdnasphdn_empngou; 
					case "hdnasphdn_oucareerou":
						return m_conhdnasphdn_oucareerou; 
					case "hdnasphdn_poscode":
						return m_conhdnasphdn_poscode; 
					case "hdnasphdn_posou":
						return m_conhdnasphdn_posou; 
					case "hdnasphdn_resumeid":
						return m_conhdnasphdn_resumeid; 
					case "hdnasphdn_rfhno":
						return m_conhdnasphdn_rfhno; 
					case "hdnasphdn_unstrou":
						return m_conhdnasphdn_unstrou; 
					case "hdnasphdncs_ou":
						return m_conhdnasphdncs_ou; 
					case "hdnctxt_language":
						return m_conhdnctxt_language; 
					case "hdnctxt_ouinstance":
						return m_conhdnctxt_ouinstance; 
					case "hdnctxt_role":
						return m_conhdnctxt_role; 
					case "hdnctxt_service":
						return m_conhdnctxt_service; 
					case "hdnctxt_user":
						return m_conhdnctxt_user; 
					case "hdnguid":
						return m_conhdnguid; 
					case "hdnhdn_guid":
						return m_conhdnhdn_guid; 
					case "hdnhdnbu":
						return m_conhdnhdnbu; 
					case "hdnhdncc":
						return m_conhdnhdncc; 
					case "hdnhdncsouinstance":
						return m_conhdnhdncsouinstance; 
					case "hdnhdncustomer":
						return m_conhdnhdncustomer; 
					case "hdnhdnguid":
						return m_conhdnhdnguid; 
					case "hdnhdnhguidrfsc":
						return m_conhdnhdnhguidrfsc; 
					case "hdnhdnhiddencontrol1":
						return m_conhdnhdnhiddencontrol1; 
					case "hdnhdnhiddencontrol2":
						return m_conhdnhdnhiddencontrol2; 
					case "hdnhdnhractivityrfsc":
						return m_conhdnhdnhractivityrfsc; 
					case "hdnhdnhrinfoouidrfsc":
						return m_conhdnhdnhrinfoouidrfsc; 
					case "hdnhdnhrouidrfsc":
						return m_conhdnhdnhrouidrfsc; 
					case "hdnhdnhtext1rfsc":
						return m_conhdnhdnhtext1rfsc; 
					case "hdnhdnhtext2rfsc":
						return m_conhdnhdnhtext2rfsc; 
					case "hdnhdnkeyfieldml1rfsc":
						return m_conhdnhdnkeyfieldml1rfsc; 
					case "hdnhdnkeyfieldml2rfsc":
						return m_conhdnhdnkeyfieldml2rfsc; 
					case "hdnhdnkeyfieldml3rfsc":
						return m_conhdnhdnkeyfieldml3rfsc; 
					case "hdnhdnkeyfieldml4rfsc":
						return m_conhdnhdnkeyfieldml4rfsc; 
					case "hdnhdnlo":
						return m_conhdnhdnlo; 
					case "hdnhdnml1timestamprfsc":
						return m_conhdnhdnml1timestamprfsc; 
					case "hdnhdnml2timestamprfsc":
						return m_conhdnhdnml2timestamprfsc; 
					case "hdnhdnml3timestamprfsc":
						return m_conhdnhdnml3timestamprfsc; 
					case "hdnhdnml4timestamprfsc":
						return m_conhdnhdnml4timestamprfsc; 
					case "hdnhdnou":
						return m_conhdnhdnou; 
					case "hdnhdnouinstancerfsc":
						return m_conhdnhdnouinstancerfsc; 
					case "hdnhdnouinstancetxtrfsc":
						return m_conhdnhdnouinstancetxtrfsc; 
					case "hdnhdnproject":
						return m_conhdnhdnproject; 
					case "hdnhdnrecloc":
						return m_conhdnhdnrecloc; 
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol; 
					case "hdnhdnsrcloc":
						return m_conhdnhdnsrcloc; 
					case "hdnhdntimestamp":
						return m_conhdnhdntimestamp; 
					case "hdnhiddencontrol1":
						return m_conhdnhiddencontrol1; 
					case "hdnhiddencontrol2":
						return m_conhdnhiddencontrol2; 
					case "hdnhiddencontrol3":
						return m_conhdnhiddencontrol3; 
					case "hdnhiddencontrol4":
						return m_conhdnhiddencontrol4; 
					case "hdnhiddencontrol5":
						return m_conhdnhiddencontrol5; 
					case "hdnhrempinfoouid":
						return m_conhdnhrempinfoouid; 
					case "hdnhrhdnouid":
						return m_conhdnhrhdnouid; 
					case "hdnhrhdntext1":
						return m_conhdnhrhdntext1; 
					case "hdnhrhdntext2":
						return m_conhdnhrhdntext2; 
					case "hdnhrtimestamp":
						return m_conhdnhrtimestamp; 
					case "hdnoucodehide":
						return m_conhdnoucodehide; 
					case "hdnprj_hdn_ctrl":
						return m_conhdnprj_hdn_ctrl; 
					case "hdnsrccompcode":
						return m_conhdnsrccompcode; 
					case "hdntxtdtformat":
						return m_conhdntxtdtformat; 
					case "hdntxtdtformatinthide":
						return m_conhdntxtdtformatinthide; 
					case "hdntxttimestamp":
						return m_conhdntxttimestamp; 
					case "mladdsource_ext_ess_dtl":
						return m_conmladdsource_ext_ess_dtl; 
					case "mlasp_grid_sec":
						return m_conmlasp_grid_sec; 
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component; 
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou; 
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou; 
					default:
					// Unknown IDs go to the base implementation only when iEDKEIExists is set.
					// Otherwise the break falls through to the null return.
					if (iEDKEIExists) { return base.GetControlX(sControlID); }
					break;
				}
				// Null means "not found" rather than an error, so callers of GetControlX must
				// check for it. GetControl turns it into an exception.
				return null;
			}
			catch(Exception exc)
			{
				// The error hook sees the exception by ref before it is logged. The log entry
				// names the method and the ID under code ILBO0004. The rethrown exception keeps
				// the same message and holds the original as InnerException, so the original stack
				// trace is not lost.
				if(bActEx) { objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exc); }
				this.FillMessageObject("add_source : GetControlX(sControlID = \"" + sControlID + "\")","ILBO0004", exc.Message);
				throw new Exception(exc.Message, exc);
			}
		}
		
		/// <summary>
		/// This is the strict form of GetControlX: it never returns null, and it throws for any ID
		/// that neither the table nor the base class resolves.
		/// </summary>
		public override Ramco.VW.RT.Web.Controls.IControl GetControl(String controlID)
		{
			try
			{
				Ramco.VW.RT.Web.Controls.IControl retVal = GetControlX(controlID);
				// This throw is caught by the catch block just below. The caller therefore gets a
				// new Exception with the message "Invalid ControlID", and FillMessageObject
				// records it first. If GetControlX itself threw, the failure is recorded twice,
				// once by each method.
				if (retVal == null) throw new Exception("Invalid ControlID");
				return retVal;
			}
			catch(Exception exc)
			{
				this.FillMessageObject("add_source : GetControl(controlID = \"" + controlID + "\")","ILBO0004", exc.Message);
				throw new Exception(exc.Message, exc);
			}
		}
		

		/// <summary>
		/// No data item is resolved here. The result depends only on the hooks' side effects and on
		/// iEDKEIExists.
		/// </summary>
		public override String GetDataItem( String sLinkID,String sDataItemName,System.Int64 nInstance)
		{
			String sRetVal = String.Empty;
			// bHandled is never set to true in this method, so the check below always reaches the
			// base call whenever iEDKEIExists is set.
			System.Boolean bHandled = false;
			try
			{
				
				// The start and end hooks run back to back with no lookup in between. Both get the
				// arguments by ref, so any values they assign are the ones passed to the base
				// method.
				if(bActEx) { objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems); }
				if(bActEx) { objActEx.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems); }
				// When there is no base lookup, the empty string set above is returned as the
				// item's value.
				if(iEDKEIExists && !bHandled) { return base.GetDataItem(sLinkID, sDataItemName, nInstance); }
				return sRetVal;
			}
			catch(Exception exc)
			{            
			// The error hook gets the exception by ref before FillMessageObject logs it under code
			// ILBO0005, together with the link, item name and instance number.
			if(bActEx) { objActEx.GetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance, ref htContextItems, ref exc); }


				this.FillMessageObject("add_source : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", exc.Message);
				throw new Exception(exc.Message, exc);
			}
		}
		

		/// <summary>
		/// This returns the number of instances of a data item. It uses the same defer-to-base
		/// pattern as GetDataItem, but it has only a start hook: there is no end hook and no error
		/// hook.
		/// </summary>
		public override System.Int64 GetDataItemInstances( String sLinkID,String sDataItemName)
		{
			// Zero is the result when iEDKEIExists is false, so such a data item reports no
			// instances.
			System.Int64 nRetVal = 0;
			System.Boolean bHandled = false;
			try
			{
				
				if(bActEx) { objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems); }
				if(iEDKEIExists && !bHandled) { return base.GetDataItemInstances(sLinkID, sDataItemName); }
				return nRetVal;
			}
			catch(Exception exc)
			{
				// Failures are recorded under code ILBO0006 with the link and item name, then
				// rethrown with the original as the inner exception.
				this.FillMessageObject("add_source : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", exc.Message);
				throw new Exception(exc.Message, exc);
			}
		}
		

	}
}
