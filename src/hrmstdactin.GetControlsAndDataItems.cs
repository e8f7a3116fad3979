/*
 * Resolves control IDs to this class's control fields, and reads values and instance counts for
 * three combo data items under link "337558". Anything it does not recognise goes to the base
 * CILBO implementation, but only when base.iEDKEIExists is set. GetControl is a strict wrapper
 * over GetControlX that turns a null result into an exception. When bActEx is set, each method
 * calls an objActEx hook on entry and another on failure. Every failure is logged through
 * FillMessageObject with a method-specific code (ILBO0004, ILBO0005 or ILBO0006) and then rethrown
 * as a new Exception that keeps the original as InnerException.
 */
using System;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;

namespace hrmsrehub
{
	internal sealed partial class hrmstdactin : CILBO
	{
		/// <summary>
		/// Lenient lookup: an unknown ID gives null, unless the base class resolves it, instead of
		/// throwing. GetControl relies on this null to tell a missing control apart from a failure.
		/// </summary>
		public override IControl GetControlX(string sControlID)
		{
			try
			{
				if (bActEx)
				{
					// sControlID is passed by ref, so the start hook can reassign it, and the
					// switch below then matches the reassigned ID.
					objActEx.GetControl_Start(ref htContextItems, ref sControlID);
				}
				// Matching is case-insensitive because the ID is lowercased and every case label
				// is written in lowercase; for example "TXTHRRHUB_SEARCH" returns
				// m_contxthrrhub_search. Any new label must also be lowercase or it can never
				// match. A null ID throws here, and that exception is then logged and wrapped by
				// the catch block.
				switch (sControlID.ToLower())
				{
					case "cmbhrrhub_date_comb":
					  	return m_concmbhrrhub_date_comb;      
					case "cmbhrrhub_hrngunit_comb":
					  	return m_concmbhrrhub_hrngunit_comb;      
					case "cmbhrrhub_moreact":
					  	return m_concmbhrrhub_moreact;      
					case "dspcanrfh_viewbut":
					  	return m_condspcanrfh_viewbut;      
					case "dspeval_title":
					  	return m_condspeval_title;      
					case "dsphiddtodo_empinou":
					  	return m_condsphiddtodo_empinou;      
					case "dsphrhub_go":
					  	return m_condsphrhub_go;      
					case "dsphrrhub_filler2":
					  	return m_condsphrrhub_filler2;      
					case "dsphrrhub_hiringunt_lbl":
					  	return m_condsphrrhub_hiringunt_lbl;      
					case "dsphrrhub_moreactlbl":
					  	return m_condsphrrhub_moreactlbl;      
					case "dsphrrhub_sortby_lbl":
					  	return m_condsphrrhub_sortby_lbl;      
					case "dsphrrhub_stage":
					  	return m_condsphrrhub_stage;      
					case "dsppost_title":
					  	return m_condsppost_title;      
					case "dsptodo_preeva_heading":
					  	return m_condsptodo_preeva_heading;      
					case "hdn_fupaml_lnk":
					  	return m_conhdn_fupaml_lnk;      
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
					case "hdnhiddtodo_empcode":
					  	return m_conhdnhiddtodo_empcode;      
					case "hdnhrempinfoouid":
					  	return m_conhdnhrempinfoouid;      
					case "hdnhrhdnouid":
					  	return m_conhdnhrhdnouid;      
					case "hdnhrhdntext1":
					  	return m_conhdnhrhdntext1;      
					case "hdnhrhdntext2":
					  	return m_conhdnhrhdntext2;      
					case "hdnhrrhub_hiddtodo_1":
					  	return m_conhdnhrrhub_hiddtodo_1;      
					case "hdnhrrhub_hiddtodo_10":
					  	return m_conhdnhrrhub_hiddtodo_10;      
					case "hdnhrrhub_hiddtodo_2":
					  	return m_conhdnhrrhub_hiddtodo_2;      
					case "hdnhrrhub_hiddtodo_3":
					  	return m_conhdnhrrhub_hiddtodo_3;      
					case "hdnhrrhub_hiddtodo_4":
					  	return m_conhdnhrrhub_hiddtodo_4;      
					case "hdnhrrhub_hiddtodo_5":
					  	return m_conhdnhrrhub_hiddtodo_5;      
					case "hdnhrrhub_hiddtodo_6":
					  	return m_conhdnhrrhub_hiddtodo_6;      
					case "hdnhrrhub_hiddtodo_7":
					  	return m_conhdnhrrhub_hiddtodo_7;      
					case "hdnhrrhub_hiddtodo_8":
					  	return m_conhdnhrrhub_hiddtodo_8;      
					case "hdnhrrhub_hiddtodo_9":
					  	return m_conhdnhrrhub_hiddtodo_9;      
					case "hdnhrrhub_hiddtodo_careerid":
					  	return m_conhdnhrrhub_hiddtodo_careerid;      
					case "hdnhrrhub_hiddtodo_careerou":
					  	return m_conhdnhrrhub_hiddtodo_careerou;      
					case "hdnhrrhub_hiddtodo_deptcode":
					  	return m_conhdnhrrhub_hiddtodo_deptcode;      
					case "hdnhrrhub_hiddtodo_deptou":
					  	return m_conhdnhrrhub_hiddtodo_deptou;      
					case "hdnhrrhub_hiddtodo_empname":
					  	return m_conhdnhrrhub_hiddtodo_empname;      
					case "hdnhrrhub_hiddtodo_empngou":
					  	return m_conhdnhrrhub_hiddtodo_empngou;      
					case "hdnhrrhub_hiddtodo_guid":
					  	return m_conhdnhrrhub_hiddtodo_guid;      
					case "hdnhrrhub_hiddtodo_poscode":
					  	return m_conhdnhrrhub_hiddtodo_poscode;      
					case "hdnhrrhub_hiddtodo_posou":
					  	return m_conhdnhrrhub_hiddtodo_posou;      
					case "hdnhrrhub_hiddtodo_rfhno":
					  	return m_conhdnhrrhub_hiddtodo_rfhno;      
					case "hdnhrrhub_hiddtodo_rfhou":
					  	return m_conhdnhrrhub_hiddtodo_rfhou;      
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
					case "hrrhub_act_trail_link":
					  	return m_conhrrhub_act_trail_link;      
					case "hrrhub_alrm_lnk":
					  	return m_conhrrhub_alrm_lnk;      
					case "hrrhub_funnel_lnk":
					  	return m_conhrrhub_funnel_lnk;      
					case "hrrhub_sorc_wise_link":
					  	return m_conhrrhub_sorc_wise_link;      
					case "hrrhub_to_do_link":
					  	return m_conhrrhub_to_do_link;      
					case "mleval_grid":
					  	return m_conmleval_grid;      
					case "mlhrrhub_posi_grd":
					  	return m_conmlhrrhub_posi_grd;      
					case "mlpost_grid":
					  	return m_conmlpost_grid;      
					case "mlpreeval_grid":
					  	return m_conmlpreeval_grid;      
					case "mltda_alert_grid":
					  	return m_conmltda_alert_grid;      
					case "search_lnk":
					  	return m_consearch_lnk;      
					case "sub_search_lnk":
					  	return m_consub_search_lnk;      
					case "txthrrhub_search":
					  	return m_contxthrrhub_search;      
					case "txthrrhub_sech_pos":
					  	return m_contxthrrhub_sech_pos;      
					case "rvwrt_cctxt_component":
					  	return m_conrvwrt_cctxt_component;      
					case "rvwrt_cctxt_ou":
					  	return m_conrvwrt_cctxt_ou;      
					case "rvwrt_lctxt_ou":
					  	return m_conrvwrt_lctxt_ou;      
					default:
						// Only when the base reports iEDKEIExists does it get a chance to resolve
						// the ID; otherwise the break leads to the null return below.
						if (base.iEDKEIExists)
						{
							return base.GetControlX(sControlID);
						}
						break;
				}
				// Null is the not-found signal, which GetControl turns into "Invalid ControlID".
				return null;
			}
			catch(Exception e)
			{
				if (bActEx)
				{
					// The error hook sees the exception before it is logged and wrapped, and it
					// gets sControlID by ref.
					objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref e);
				}
				// The log text includes the requested ID under code ILBO0004, so a failed lookup
				// can be traced to the ID that caused it.
				FillMessageObject("hrmstdactin : GetControlX(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				// Wrapping keeps the original exception, with its stack trace, as InnerException,
				// while the outer message stays the same.
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Strict lookup for callers that need a control to exist.
		/// </summary>
		public override IControl GetControl(string controlID)
		{
			try
			{
				IControl objILBOControl = GetControlX(controlID);
				if (objILBOControl != null)
				{
					return objILBOControl;
				}
				// This throw happens inside the try, so the catch below logs it under ILBO0004 as
				// well. If GetControlX itself fails, two entries are logged, first one from
				// GetControlX and then one from here, and the caller gets an exception wrapped
				// twice.
				throw new Exception("Invalid ControlID");
			}
			catch(Exception e)
			{
				FillMessageObject("hrmstdactin : GetControl(controlID = \"" + controlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Returns the value of one data item for a link ID. Unlike controls, the link ID and the
		/// item name are matched case-sensitively. For link "337558", nInstance has no effect on
		/// the value and is passed only to the hooks and to the base class.
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			string sValue=string.Empty;
			bool bOut= false;
			try
			{
				if (bActEx)
				{
					// All four arguments are passed by ref, so the start hook can change the link,
					// the item name or the instance before the switch routes them.
					objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems);
				}
				switch (sLinkID)
				{
					case "337558":
							switch (sDataItemName)
							{
								case "todoact_hiring_cmb":
								    return m_concmbhrrhub_hrngunit_comb.GetControlValue("htodoact_hiring_cmb");
								case "todoact_moreact_cmb":
								    return m_concmbhrrhub_moreact.GetControlValue("htodoact_moreact_cmb");
								case "todoact_sortby_cmb":
								    return m_concmbhrrhub_date_comb.GetControlValue("htodoact_sortby_cmb");
								// An unknown item name under a known link returns an empty string
								// and does not throw, so a misspelt name fails silently.
								default:
									return string.Empty;
							}
					default:
						// For any link other than "337558", the base class answers when
						// iEDKEIExists is set. Otherwise "Invalid LinkID" is thrown, which the
						// catch below logs under ILBO0005.
						if (base.iEDKEIExists && !bOut)
						{
							return base.GetDataItem(sLinkID, sDataItemName, nInstance);
						}
						if (bOut)
						{
							return sValue;
						}
						throw new Exception("Invalid LinkID");
				}
			}
			catch(Exception e)
			{
				if (bActEx)
				{
					objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref e);
				}
				// The log text records the link, item name and instance, so a failing lookup can
				// be reproduced.
				FillMessageObject("hrmstdactin : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Uses the same routing as GetDataItem, but returns how many instances an item has instead
		/// of its value.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			long lValue=0;
			bool bOut= false;
			try
			{
				if (bActEx)
				{
					// The hook can change the link or item name by ref before the switch routes
					// them.
					objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems);
				}
				switch (sLinkID)
				{
					case "337558":
							switch (sDataItemName)
							{
								case "todoact_hiring_cmb":
								    // The count comes from the combo's GetNumInstances; each item
								    // name maps to the same combo field as in GetDataItem.
								    return m_concmbhrrhub_hrngunit_comb.GetNumInstances();
								case "todoact_moreact_cmb":
								    return m_concmbhrrhub_moreact.GetNumInstances();
								case "todoact_sortby_cmb":
								    return m_concmbhrrhub_date_comb.GetNumInstances();
								default:
									// An unknown item under link "337558" reports zero instances
									// instead of throwing, which is the counterpart of the empty
									// string returned by GetDataItem.
									return 0;
							}
					default:
						if (base.iEDKEIExists && !bOut)
						{
							return base.GetDataItemInstances(sLinkID, sDataItemName);
						}
						if (bOut)
						{
							return lValue;
						}
						// For an unknown link, this is thrown only when the base class has no
						// extension to answer; it is then logged under ILBO0006 and wrapped.
						throw new Exception("Invalid LinkID");
				}
			}
			catch(Exception e)
			{
				if (bActEx)
				{
					objActEx.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref e);
				}
				// The error code ILBO0006 separates failed instance counts from failed value reads
				// (ILBO0005) and failed control lookups (ILBO0004).
				FillMessageObject("hrmstdactin : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
		}
	}
}
