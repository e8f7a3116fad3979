/*
 * Registers the page's controls with the main page object, giving each field an identifier string
 * and a control type and then adding that identifier to _mainpage. InitializeControls runs these
 * steps in a fixed order: an optional start hook on the extension object, the local registrations,
 * the base class's InitializeControls when iEDKEIExists is set, and then an end hook. The
 * extension object objActEx and the context table htContextItems come from the rest of the partial
 * class, and this method uses them only when bActEx is true. Any exception goes to the extension's
 * error hook, is recorded with FillMessageObject and is rethrown wrapped.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Runtime.CompilerServices;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;

namespace hrmsrehub
{
	sealed internal partial class RecruitmentHub : CILBO
	{
        /// <summary>
        /// The page's control list is built in this order: start hook, local registrations,
        /// optional base registrations, end hook. The base call comes after the local AddControl
        /// calls, so whatever it adds to the page lands after this page's own entries, and moving
        /// it earlier changes that order.
        /// </summary>
        void InitializeControls()
        {
            // The try covers the hooks as well as the registrations. A failure raised by
            // InitializeControls_Start or InitializeControls_End therefore takes the same error
            // path as a failing SetIdentity or AddControl.
            try
            {
                // bActEx gates every use of objActEx in this method. When it is false, none of the
                // three hooks runs and objActEx is never dereferenced, so it may be left unset in
                // that case.
                if(bActEx)
                {
                     // htContextItems is passed by ref, so the start hook may replace the table
                     // itself and not only its entries. The later End and ErrHdlr calls receive
                     // whatever table this call left behind.
                     objActEx.InitializeControls_Start(ref htContextItems);
                }
					// Each control is set up as a pair of calls: SetIdentity binds the field to an
					// identifier string and a ControlType, and AddControl adds that same string to
					// _mainpage. In every pair here the two strings are identical, so renaming a
					// control means changing both. The pairs run in ascending ordinal order of the
					// identifier, from cmbhrrub_hiringcmb to txthrrub_searchedit, and a new entry
					// can follow that order to keep the list easy to scan. This is the only
					// DropDownList entry.
					m_concmbhrrub_hiringcmb.SetIdentity("cmbhrrub_hiringcmb",ControlType.DropDownList);
					_mainpage.AddControl("cmbhrrub_hiringcmb");
					// The dsp-prefixed identifiers that follow are all registered as WorkArea.
					m_condsphrrub_evaluation.SetIdentity("dsphrrub_evaluation",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_evaluation");
					m_condsphrrub_head.SetIdentity("dsphrrub_head",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_head");
					m_condsphrrub_hiringtxt.SetIdentity("dsphrrub_hiringtxt",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_hiringtxt");
					m_condsphrrub_legend.SetIdentity("dsphrrub_legend",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_legend");
					m_condsphrrub_legendml.SetIdentity("dsphrrub_legendml",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_legendml");
					m_condsphrrub_monname01.SetIdentity("dsphrrub_monname01",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_monname01");
					m_condsphrrub_monname02.SetIdentity("dsphrrub_monname02",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_monname02");
					m_condsphrrub_monname03.SetIdentity("dsphrrub_monname03",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_monname03");
					m_condsphrrub_post.SetIdentity("dsphrrub_post",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_post");
					m_condsphrrub_preeva.SetIdentity("dsphrrub_preeva",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_preeva");
					m_condsphrrub_required.SetIdentity("dsphrrub_required",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_required");
					m_condsphrrub_required03.SetIdentity("dsphrrub_required03",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_required03");
					m_condsphrrub_required2.SetIdentity("dsphrrub_required2",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_required2");
					m_condsphrrub_rfhviewdis.SetIdentity("dsphrrub_rfhviewdis",ControlType.WorkArea);
					_mainpage.AddControl("dsphrrub_rfhviewdis");
					// From here to hdntxttimestamp, every hdn-prefixed identifier is registered as
					// HTMLControl. hdnguid, hdnhdn_guid, hdnhdnguid and hdnhidden_guid are four
					// distinct identifiers bound to four different fields, so look-alike names
					// must not be merged or swapped.
					m_conhdncororsol_edit_ctrl.SetIdentity("hdncororsol_edit_ctrl",ControlType.HTMLControl);
					_mainpage.AddControl("hdncororsol_edit_ctrl");
					m_conhdnctxt_language.SetIdentity("hdnctxt_language",ControlType.HTMLControl);
					_mainpage.AddControl("hdnctxt_language");
					m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance",ControlType.HTMLControl);
					_mainpage.AddControl("hdnctxt_ouinstance");
					m_conhdnctxt_role.SetIdentity("hdnctxt_role",ControlType.HTMLControl);
					_mainpage.AddControl("hdnctxt_role");
					m_conhdnctxt_service.SetIdentity("hdnctxt_service",ControlType.HTMLControl);
					_mainpage.AddControl("hdnctxt_service");
					m_conhdnctxt_user.SetIdentity("hdnctxt_user",ControlType.HTMLControl);
					_mainpage.AddControl("hdnctxt_user");
					m_conhdnguid.SetIdentity("hdnguid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnguid");
					m_conhdnhdn_careerid.SetIdentity("hdnhdn_careerid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdn_careerid");
					m_conhdnhdn_careerou.SetIdentity("hdnhdn_careerou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdn_careerou");
					m_conhdnhdn_guid.SetIdentity("hdnhdn_guid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdn_guid");
					// Some fields carry descriptive names that differ from their identifier; for
					// example, businessUnitHidden is registered as hdnhdnbu and costCenterHidden
					// as hdnhdncc. AddControl receives only the string, so for these the
					// identifier, not the field name, is what _mainpage holds.
					businessUnitHidden.SetIdentity("hdnhdnbu",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnbu");
					costCenterHidden.SetIdentity("hdnhdncc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdncc");
					m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdncsouinstance");
					m_conhdnhdncustomer.SetIdentity("hdnhdncustomer",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdncustomer");
					m_conhdnhdnempnamefolow_link.SetIdentity("hdnhdnempnamefolow_link",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnempnamefolow_link");
					hiddenGuidValue.SetIdentity("hdnhdnguid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnguid");
					// Every identifier bound to an rfsc-named field ends in rfsc. The ml1 to ml4
					// timestamp and both ouinstance rfsc identifiers end the same way but use
					// m_con field names, so search by identifier, not field name, to find them
					// all.
					rfscHiddenGuid.SetIdentity("hdnhdnhguidrfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhguidrfsc");
					m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhiddencontrol1");
					m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhiddencontrol2");
					rfscHrActivity.SetIdentity("hdnhdnhractivityrfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhractivityrfsc");
					rfscHrInfoOuId.SetIdentity("hdnhdnhrinfoouidrfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhrinfoouidrfsc");
					rfscHrOuId.SetIdentity("hdnhdnhrouidrfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhrouidrfsc");
					rfscHiddenText1.SetIdentity("hdnhdnhtext1rfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhtext1rfsc");
					rfscHiddenText2.SetIdentity("hdnhdnhtext2rfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnhtext2rfsc");
					// KeyFieldMl1 to Ml4 and the ml1 to ml4 timestamp entries further down are
					// separate registrations. Nothing here links them beyond the shared digit in
					// their identifiers, so adding a fifth of either needs its own pair of calls.
					rfscKeyFieldMl1.SetIdentity("hdnhdnkeyfieldml1rfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnkeyfieldml1rfsc");
					rfscKeyFieldMl2.SetIdentity("hdnhdnkeyfieldml2rfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnkeyfieldml2rfsc");
					rfscKeyFieldMl3.SetIdentity("hdnhdnkeyfieldml3rfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnkeyfieldml3rfsc");
					rfscKeyFieldMl4.SetIdentity("hdnhdnkeyfieldml4rfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnkeyfieldml4rfsc");
					locationHidden.SetIdentity("hdnhdnlo",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnlo");
					m_conhdnhdnml1timestamprfsc.SetIdentity("hdnhdnml1timestamprfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnml1timestamprfsc");
					m_conhdnhdnml2timestamprfsc.SetIdentity("hdnhdnml2timestamprfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnml2timestamprfsc");
					m_conhdnhdnml3timestamprfsc.SetIdentity("hdnhdnml3timestamprfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnml3timestamprfsc");
					m_conhdnhdnml4timestamprfsc.SetIdentity("hdnhdnml4timestamprfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnml4timestamprfsc");
					ouHidden.SetIdentity("hdnhdnou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnou");
					m_conhdnhdnouinstancerfsc.SetIdentity("hdnhdnouinstancerfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnouinstancerfsc");
					m_conhdnhdnouinstancetxtrfsc.SetIdentity("hdnhdnouinstancetxtrfsc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnouinstancetxtrfsc");
					projectHidden.SetIdentity("hdnhdnproject",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnproject");
					recruitLocationHidden.SetIdentity("hdnhdnrecloc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnrecloc");
					m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnrt_stcontrol");
					sourceLocationHidden.SetIdentity("hdnhdnsrcloc",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdnsrcloc");
					m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhdntimestamp");
					m_conhdnhidden_cntrl01.SetIdentity("hdnhidden_cntrl01",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl01");
					m_conhdnhidden_cntrl02.SetIdentity("hdnhidden_cntrl02",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl02");
					m_conhdnhidden_cntrl03.SetIdentity("hdnhidden_cntrl03",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl03");
					m_conhdnhidden_cntrl04.SetIdentity("hdnhidden_cntrl04",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl04");
					m_conhdnhidden_cntrl05.SetIdentity("hdnhidden_cntrl05",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl05");
					m_conhdnhidden_cntrl06.SetIdentity("hdnhidden_cntrl06",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl06");
					m_conhdnhidden_cntrl07.SetIdentity("hdnhidden_cntrl07",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl07");
					m_conhdnhidden_cntrl08.SetIdentity("hdnhidden_cntrl08",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl08");
					m_conhdnhidden_cntrl09.SetIdentity("hdnhidden_cntrl09",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl09");
					m_conhdnhidden_cntrl10.SetIdentity("hdnhidden_cntrl10",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_cntrl10");
					m_conhdnhidden_deptcode.SetIdentity("hdnhidden_deptcode",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_deptcode");
					m_conhdnhidden_deptou.SetIdentity("hdnhidden_deptou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_deptou");
					m_conhdnhidden_emp_code.SetIdentity("hdnhidden_emp_code",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_emp_code");
					m_conhdnhidden_emp_code_candi.SetIdentity("hdnhidden_emp_code_candi",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_emp_code_candi");
					m_conhdnhidden_emp_code_off.SetIdentity("hdnhidden_emp_code_off",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_emp_code_off");
					m_conhdnhidden_empinou.SetIdentity("hdnhidden_empinou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_empinou");
					m_conhdnhidden_empname.SetIdentity("hdnhidden_empname",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_empname");
					m_conhdnhidden_empngou.SetIdentity("hdnhidden_empngou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_empngou");
					m_conhdnhidden_followup_type.SetIdentity("hdnhidden_followup_type",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_followup_type");
					m_conhdnhidden_guid.SetIdentity("hdnhidden_guid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_guid");
					m_conhdnhidden_poscode.SetIdentity("hdnhidden_poscode",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_poscode");
					m_conhdnhidden_posou.SetIdentity("hdnhidden_posou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_posou");
					m_conhdnhidden_rfhno.SetIdentity("hdnhidden_rfhno",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_rfhno");
					m_conhdnhidden_rfhou.SetIdentity("hdnhidden_rfhou",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhidden_rfhou");
					m_conhdnhiddencontrol_04.SetIdentity("hdnhiddencontrol_04",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol_04");
					m_conhdnhiddencontrol_05.SetIdentity("hdnhiddencontrol_05",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol_05");
					m_conhdnhiddencontrol_06.SetIdentity("hdnhiddencontrol_06",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol_06");
					m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol1");
					m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol2");
					m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol3");
					m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol4");
					m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhiddencontrol5");
					m_conhdnhrempinfoouid.SetIdentity("hdnhrempinfoouid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhrempinfoouid");
					hrOuIdHidden.SetIdentity("hdnhrhdnouid",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhrhdnouid");
					hrHiddenText1.SetIdentity("hdnhrhdntext1",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhrhdntext1");
					hrHiddenText2.SetIdentity("hdnhrhdntext2",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhrhdntext2");
					m_conhdnhrtimestamp.SetIdentity("hdnhrtimestamp",ControlType.HTMLControl);
					_mainpage.AddControl("hdnhrtimestamp");
					m_conhdnoucodehide.SetIdentity("hdnoucodehide",ControlType.HTMLControl);
					_mainpage.AddControl("hdnoucodehide");
					projectHiddenControl.SetIdentity("hdnprj_hdn_ctrl",ControlType.HTMLControl);
					_mainpage.AddControl("hdnprj_hdn_ctrl");
					m_conhdnsrccompcode.SetIdentity("hdnsrccompcode",ControlType.HTMLControl);
					_mainpage.AddControl("hdnsrccompcode");
					m_conhdntxtdtformat.SetIdentity("hdntxtdtformat",ControlType.HTMLControl);
					_mainpage.AddControl("hdntxtdtformat");
					m_conhdntxtdtformatinthide.SetIdentity("hdntxtdtformatinthide",ControlType.HTMLControl);
					_mainpage.AddControl("hdntxtdtformatinthide");
					m_conhdntxttimestamp.SetIdentity("hdntxttimestamp",ControlType.HTMLControl);
					_mainpage.AddControl("hdntxttimestamp");
					// The hidden_ and hrrub_ identifiers are registered as WorkArea, although the
					// hdnhidden_ identifiers above are HTMLControl. The type is set per line and
					// not inferred from the name, so copying a neighbouring line can carry over
					// the wrong type.
					m_conhidden_intwschdle.SetIdentity("hidden_intwschdle",ControlType.WorkArea);
					_mainpage.AddControl("hidden_intwschdle");
					m_conhidden_mail.SetIdentity("hidden_mail",ControlType.WorkArea);
					_mainpage.AddControl("hidden_mail");
					m_conhidden_mail_followed.SetIdentity("hidden_mail_followed",ControlType.WorkArea);
					_mainpage.AddControl("hidden_mail_followed");
					m_conhidden_mail_offer.SetIdentity("hidden_mail_offer",ControlType.WorkArea);
					_mainpage.AddControl("hidden_mail_offer");
					m_conhrrub_actual.SetIdentity("hrrub_actual",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_actual");
					m_conhrrub_alert.SetIdentity("hrrub_alert",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_alert");
					m_conhrrub_projected.SetIdentity("hrrub_projected",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_projected");
					m_conhrrub_projected02.SetIdentity("hrrub_projected02",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_projected02");
					m_conhrrub_projected03.SetIdentity("hrrub_projected03",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_projected03");
					m_conhrrub_seacrhicon.SetIdentity("hrrub_seacrhicon",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_seacrhicon");
					m_conhrrub_todo.SetIdentity("hrrub_todo",ControlType.WorkArea);
					_mainpage.AddControl("hrrub_todo");
					// The six ml-prefixed identifiers are the only entries registered as
					// GridControl.
					m_conmlgrid_evaluation.SetIdentity("mlgrid_evaluation",ControlType.GridControl);
					_mainpage.AddControl("mlgrid_evaluation");
					m_conmlgrid_post.SetIdentity("mlgrid_post",ControlType.GridControl);
					_mainpage.AddControl("mlgrid_post");
					m_conmlgrid_preevaluation.SetIdentity("mlgrid_preevaluation",ControlType.GridControl);
					_mainpage.AddControl("mlgrid_preevaluation");
					m_conmlhrrub_alertgrid.SetIdentity("mlhrrub_alertgrid",ControlType.GridControl);
					_mainpage.AddControl("mlhrrub_alertgrid");
					m_conmlhrrub_schedule.SetIdentity("mlhrrub_schedule",ControlType.GridControl);
					_mainpage.AddControl("mlhrrub_schedule");
					m_conmlhrrub_tile.SetIdentity("mlhrrub_tile",ControlType.GridControl);
					_mainpage.AddControl("mlhrrub_tile");
					// The two txt-prefixed entries close the list as HTMLControl. A pair added
					// after them, but before the iEDKEIExists check, is still registered ahead of
					// anything the base call adds.
					m_contxthidden_ilbo_hdr.SetIdentity("txthidden_ilbo_hdr",ControlType.HTMLControl);
					_mainpage.AddControl("txthidden_ilbo_hdr");
					m_contxthrrub_searchedit.SetIdentity("txthrrub_searchedit",ControlType.HTMLControl);
					_mainpage.AddControl("txthrrub_searchedit");
                    // iEDKEIExists decides whether the base class's InitializeControls runs at
                    // all. When it is false, only the controls registered above are added by this
                    // method, and the end hook still runs.
                    if (iEDKEIExists)
                    {
                        // This call sits after the local AddControl calls and before the end hook,
                        // so the end hook runs only once both sets of registrations are done.
                        base.InitializeControls();
                    }
                    // The end hook is the last step on the success path. It is skipped when any
                    // earlier step throws, and then only the error hook runs.
                    if(bActEx)
                    {
                         // htContextItems is again passed by ref, holding whatever the start hook
                         // left in it.
                         objActEx.InitializeControls_End(ref htContextItems);
                    }
            }catch(Exception errInit)
            {
                // The same bActEx gate as the start and end hooks applies here. Without an
                // extension, the failure goes straight to FillMessageObject.
                if(bActEx)
                {
                    // errInit is passed by ref, so the error hook can replace the exception. The
                    // message recorded and the exception rethrown below come from whatever errInit
                    // holds after this call. If the hook itself throws, FillMessageObject is
                    // skipped and the hook's exception leaves the method instead.
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems,ref errInit);
                }
                // The failure is recorded with a fixed context string naming this method and the
                // code ILBO0001, using only the exception's Message; the stack trace is not passed
                // here.
                FillMessageObject("hrmsrehub : InitializeControls()","ILBO0001", errInit.Message);
                // The rethrow creates a new plain Exception with the same message and errInit as
                // InnerException. Callers catching a more specific type will not match it and must
                // read InnerException for the original type and stack trace.
                throw new Exception(errInit.Message,errInit);
            }
		}
	}
}
