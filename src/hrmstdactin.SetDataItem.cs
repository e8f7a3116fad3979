/*
 * Routes one named data item, with its link id, row instance and string value, into the matching
 * control of this screen. Each call first passes through an optional extension object
 * (SetDataItem_Start, which gets every argument by reference and can change them). A switch on the
 * link id then writes the value either to a single control at instance 0 or to a numbered column
 * of one of five grid controls at row nInstance. After that, the base class's SetDataItem runs
 * when iEDKEIExists holds, followed by SetDataItem_End. Any exception goes to the extension's
 * error hook, is recorded through FillMessageObject with code ILBO0007, and is rethrown wrapped;
 * the ezeeview link id skips the whole sequence.
 */
using System;

using Ramco.VW.RT.Web.Core;

namespace hrmsrehub
{
    internal sealed partial class hrmstdactin:CILBO
    {
        /// <summary>
        /// Overrides the CILBO version, so callers land in this switch; the base implementation
        /// runs only through the explicit call near the end. Item names must match a literal
        /// exactly, because string == is an ordinal, case-sensitive comparison. A name differing
        /// only in case, such as "Guid", matches no branch and is still passed on to the base.
        /// nInstance matters only for grid columns, since every single-control branch passes 0
        /// instead.
        /// </summary>
        public override void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
        {
            // Both extension hooks and the base call sit inside this try, so an exception from any
            // of them takes the same error path as one from a control write.
            try
            {
                // custom is one of the two conditions on the base call after the switch; that call
                // happens only while custom is false.
                bool custom = false;
                // The ezeeview link id returns before SetDataItem_Start, the switch, the base call
                // and SetDataItem_End, so neither the extension object nor the base class sees
                // these items. Because this test runs before the Start hook, a hook cannot change
                // the outcome by renaming the link.
                if(sLinkID == "ezeeview") return;
                // bActEx decides whether objActEx is used at all; it is tested separately before
                // the Start hook, before the End hook and again in the catch block.
                if(bActEx)
                {
                    // All four arguments and htContextItems go by ref, so the Start hook can
                    // replace the link id, item name, instance or value. The switch, the base
                    // call, the End hook and the error message all see whatever the hook left. For
                    // example, a hook that sets sLinkID to "0" sends an item from another link
                    // into the large chain below.
                    objActEx.SetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);
                }
                // Only three link ids have cases here: "337558", the empty string and "0". Any
                // other id, including null, matches no case, writes no control, and still
                // continues to the base call and the End hook.
                switch(sLinkID)
                {
                    // Link 337558 carries a single item; every other item name arriving under this
                    // link is ignored by the switch but still reaches the base call.
                    case "337558" :
                        // Written at instance 0 like all single controls, so a nonzero nInstance
                        // has no effect on this control.
                        if(sDataItemName =="canrfh_viewbut") m_condspcanrfh_viewbut.SetControlValue("dspcanrfh_viewbut",sValue,0);
                        break;
                    // An empty link id does no control work here, but unlike ezeeview it does not
                    // return, so the base call and the End hook still run for it.
                    case "" : break;
                    // Link 0 holds nearly every item on the screen. One else-if chain compares the
                    // item name against each literal in turn, mostly in string order, and the
                    // first match wins. A name that matches none reaches the break without writing
                    // anything.
                    case "0" :
                        // Single-control branches like this pass the constant 0 as the instance,
                        // whatever nInstance was, so each of these controls holds one value. The
                        // first argument is the key inside the wrapper object and does not always
                        // follow from the item name: csou goes to rvwrt_lctxt_ou.
                        if(sDataItemName =="csou") m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
                        else if(sDataItemName =="ctxt_language") m_conhdnctxt_language.SetControlValue("hdnctxt_language",sValue,0);
                        else if(sDataItemName =="ctxt_ouinstance") m_conhdnctxt_ouinstance.SetControlValue("hdnctxt_ouinstance",sValue,0);
                        else if(sDataItemName =="ctxt_role") m_conhdnctxt_role.SetControlValue("hdnctxt_role",sValue,0);
                        else if(sDataItemName =="ctxt_service") m_conhdnctxt_service.SetControlValue("hdnctxt_service",sValue,0);
                        else if(sDataItemName =="ctxt_user") m_conhdnctxt_user.SetControlValue("hdnctxt_user",sValue,0);
                        else if(sDataItemName =="eval_title") m_condspeval_title.SetControlValue("dspeval_title",sValue,0);
                        else if(sDataItemName =="guid") m_conhdnguid.SetControlValue("hdnguid",sValue,0);
                        else if(sDataItemName =="hdn_alert_careerid") 
                        {
                            // Each grid branch makes two calls on the same grid object and the
                            // same row. SetPagedControlValue first sets that row's modeflag entry
                            // to an empty string, then SetControlValue writes sValue into the
                            // numbered column. When adding a grid item, keep this order and pass
                            // nInstance to both calls so they address the same row.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            // Column 22 of the alert grid, between career ou at 21 and guid at 23.
                            // Columns are passed as strings, so "22" must be written exactly as
                            // the grid defines it.
                            m_conmltda_alert_grid.SetControlValue("22",sValue,nInstance);
                        }
                        else if(sDataItemName =="hdn_alert_careerou") 
                        {
                            // Alert grid column 21, directly after department code at 20.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("21",sValue,nInstance);
                        }
                        else if(sDataItemName =="hdn_alert_guid") 
                        {
                            // Alert grid column 23. This guid column belongs to the alert grid
                            // only; hdn_guid and hdnguid further down are separate single
                            // controls.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("23",sValue,nInstance);
                        }
                        else if(sDataItemName =="hdn_careerid_eval") 
                        {
                            // In the eval grid, career ou and career id sit at 16 and 17, between
                            // department code at 15 and the block of mlhidn_cntrl06 to 10 at 18 to
                            // 22.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("17",sValue,nInstance);
                        }
                        else if(sDataItemName =="hdn_careerou_eval") 
                        {
                            // Eval grid column 16, one below career id at 17.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("16",sValue,nInstance);
                        }
                        else if(sDataItemName =="hdn_empcode_todopre") 
                        {
                            // Pre-evaluation employee code goes to column 22, the same column the
                            // to-do grid uses for hidden_empcode_todo. The eval grid puts its
                            // employee code at 24, so the number cannot be copied across grids.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("22",sValue,nInstance);
                        }
                        else if(sDataItemName =="hdn_fupaml_lnk") m_conhdn_fupaml_lnk.SetControlValue("hdn_fupaml_lnk",sValue,0);
                        else if(sDataItemName =="hdn_guid") m_conhdnhdn_guid.SetControlValue("hdnhdn_guid",sValue,0);
                        else if(sDataItemName =="hdnbu") m_conhdnhdnbu.SetControlValue("hdnhdnbu",sValue,0);
                        else if(sDataItemName =="hdncc") m_conhdnhdncc.SetControlValue("hdnhdncc",sValue,0);
                        else if(sDataItemName =="hdncsouinstance") m_conhdnhdncsouinstance.SetControlValue("hdnhdncsouinstance",sValue,0);
                        else if(sDataItemName =="hdncustomer") m_conhdnhdncustomer.SetControlValue("hdnhdncustomer",sValue,0);
                        else if(sDataItemName =="hdnguid") m_conhdnhdnguid.SetControlValue("hdnhdnguid",sValue,0);
                        else if(sDataItemName =="hdnhguidrfsc") m_conhdnhdnhguidrfsc.SetControlValue("hdnhdnhguidrfsc",sValue,0);
                        else if(sDataItemName =="hdnhiddencontrol1") m_conhdnhdnhiddencontrol1.SetControlValue("hdnhdnhiddencontrol1",sValue,0);
                        else if(sDataItemName =="hdnhiddencontrol2") m_conhdnhdnhiddencontrol2.SetControlValue("hdnhdnhiddencontrol2",sValue,0);
                        else if(sDataItemName =="hdnhractivityrfsc") m_conhdnhdnhractivityrfsc.SetControlValue("hdnhdnhractivityrfsc",sValue,0);
                        else if(sDataItemName =="hdnhrinfoouidrfsc") m_conhdnhdnhrinfoouidrfsc.SetControlValue("hdnhdnhrinfoouidrfsc",sValue,0);
                        else if(sDataItemName =="hdnhrouidrfsc") m_conhdnhdnhrouidrfsc.SetControlValue("hdnhdnhrouidrfsc",sValue,0);
                        else if(sDataItemName =="hdnhtext1rfsc") m_conhdnhdnhtext1rfsc.SetControlValue("hdnhdnhtext1rfsc",sValue,0);
                        else if(sDataItemName =="hdnhtext2rfsc") m_conhdnhdnhtext2rfsc.SetControlValue("hdnhdnhtext2rfsc",sValue,0);
                        else if(sDataItemName =="hdnkeyfieldml1rfsc") m_conhdnhdnkeyfieldml1rfsc.SetControlValue("hdnhdnkeyfieldml1rfsc",sValue,0);
                        else if(sDataItemName =="hdnkeyfieldml2rfsc") m_conhdnhdnkeyfieldml2rfsc.SetControlValue("hdnhdnkeyfieldml2rfsc",sValue,0);
                        else if(sDataItemName =="hdnkeyfieldml3rfsc") m_conhdnhdnkeyfieldml3rfsc.SetControlValue("hdnhdnkeyfieldml3rfsc",sValue,0);
                        else if(sDataItemName =="hdnkeyfieldml4rfsc") m_conhdnhdnkeyfieldml4rfsc.SetControlValue("hdnhdnkeyfieldml4rfsc",sValue,0);
                        else if(sDataItemName =="hdnlo") m_conhdnhdnlo.SetControlValue("hdnhdnlo",sValue,0);
                        else if(sDataItemName =="hdnml1timestamprfsc") m_conhdnhdnml1timestamprfsc.SetControlValue("hdnhdnml1timestamprfsc",sValue,0);
                        else if(sDataItemName =="hdnml2timestamprfsc") m_conhdnhdnml2timestamprfsc.SetControlValue("hdnhdnml2timestamprfsc",sValue,0);
                        else if(sDataItemName =="hdnml3timestamprfsc") m_conhdnhdnml3timestamprfsc.SetControlValue("hdnhdnml3timestamprfsc",sValue,0);
                        else if(sDataItemName =="hdnml4timestamprfsc") m_conhdnhdnml4timestamprfsc.SetControlValue("hdnhdnml4timestamprfsc",sValue,0);
                        else if(sDataItemName =="hdnou") m_conhdnhdnou.SetControlValue("hdnhdnou",sValue,0);
                        else if(sDataItemName =="hdnouinstancerfsc") m_conhdnhdnouinstancerfsc.SetControlValue("hdnhdnouinstancerfsc",sValue,0);
                        else if(sDataItemName =="hdnouinstancetxtrfsc") m_conhdnhdnouinstancetxtrfsc.SetControlValue("hdnhdnouinstancetxtrfsc",sValue,0);
                        else if(sDataItemName =="hdnproject") m_conhdnhdnproject.SetControlValue("hdnhdnproject",sValue,0);
                        else if(sDataItemName =="hdnrecloc") m_conhdnhdnrecloc.SetControlValue("hdnhdnrecloc",sValue,0);
                        else if(sDataItemName =="hdnsrcloc") m_conhdnhdnsrcloc.SetControlValue("hdnhdnsrcloc",sValue,0);
                        else if(sDataItemName =="hdntimestamp") m_conhdnhdntimestamp.SetControlValue("hdnhdntimestamp",sValue,0);
                        else if(sDataItemName =="hidden_alert_deptcode") 
                        {
                            // The alert grid's key columns run from 12 to 24 in this order: rfhno
                            // 12, rfhou 13, poscode 14, posou 15, empname 16, empngou 17, empinou
                            // 18, deptou 19, deptcode 20, careerou 21, careerid 22, guid 23,
                            // empcode 24. This branch writes department code at 20.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("20",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_deptou") 
                        {
                            // Alert grid column 19, department ou, one below department code.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("19",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_empcode") 
                        {
                            // Alert grid column 24, the highest column this method writes in the
                            // alert grid.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("24",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_empinou") 
                        {
                            // Alert grid column 18; the branch order here is by name, not by
                            // column, so neighbouring branches are not neighbouring columns.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("18",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_empname") 
                        {
                            // Alert grid column 16, employee name.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("16",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_empngou") 
                        {
                            // Alert grid column 17, between employee name at 16 and empinou at 18.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("17",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_poscode") 
                        {
                            // Alert grid column 14, position code.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("14",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_posou") 
                        {
                            // Alert grid column 15, position ou.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("15",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_rfhno") 
                        {
                            // Alert grid column 12, the first key column after the ten control
                            // columns 2 to 11 filled by mlhdn_cntrl1 to 5 and mlhdn_alertcntrl6 to
                            // 10.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("12",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_alert_rfhou") 
                        {
                            // Alert grid column 13, one above rfhno at 12.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("13",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_deptcode_eval") 
                        {
                            // Eval grid department code at 15, one higher than the to-do and
                            // pre-evaluation grids, as the existing note below spells out.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("15",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_deptcode_todo") 
                        {
                            // The to-do grid (m_conmlpost_grid) uses the same columns as the
                            // pre-evaluation grid for these fields, one lower than the eval grid.
                            // For example, department code is 14 here and there but 15 in the eval
                            // grid. Check each number against the grid before copying a branch
                            // between grids.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("14",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_deptcode_todopre") 
                        {
                            // Pre-evaluation grid column 14, matching the to-do grid's department
                            // code column.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("14",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_deptou_eval") 
                        {
                            // Eval grid column 14; in the to-do and pre-evaluation grids column 14
                            // is department code instead.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("14",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_deptou_todo") 
                        {
                            // To-do grid column 13, department ou.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("13",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_deptou_todopre") 
                        {
                            // Pre-evaluation grid column 13, the same as the to-do grid.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("13",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empcode_eval") 
                        {
                            // Eval grid column 24, above mlhidn_guid at 23, making it the highest
                            // eval column written here.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("24",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empcode_todo") 
                        {
                            // To-do grid column 22, directly after mlhdn_guid at 21.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("22",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empinou_eval") 
                        {
                            // Eval grid column 13.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("13",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empinou_todo") 
                        {
                            // To-do grid column 12.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("12",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empinou_todopre") 
                        {
                            // Pre-evaluation grid column 12, identical to the to-do grid.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("12",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empname_eval") 
                        {
                            // Eval grid column 11, employee name.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("11",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empname_todo") 
                        {
                            // To-do grid column 10.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("10",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empname_todopre") 
                        {
                            // Pre-evaluation grid column 10.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("10",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empngou_eval") 
                        {
                            // Eval grid column 12, between employee name at 11 and empinou at 13.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("12",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empngou_todo") 
                        {
                            // To-do grid column 11.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("11",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_empngou_todopre") 
                        {
                            // Pre-evaluation grid column 11.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("11",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_poscode_eval") 
                        {
                            // Eval grid column 9, position code.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("9",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_poscode_todo") 
                        {
                            // To-do grid column 8.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("8",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_poscode_todopre") 
                        {
                            // Pre-evaluation grid column 8.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("8",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_posou_eval") 
                        {
                            // Eval grid column 10, position ou.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("10",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_posou_todo") 
                        {
                            // To-do grid column 9.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("9",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_posou_todopre") 
                        {
                            // Pre-evaluation grid column 9.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("9",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_rfhno_eval") 
                        {
                            // The eval grid's key block starts at 7 because its five controls,
                            // mlhidn_cntrl01 to 05, occupy columns 2 to 6. The to-do and
                            // pre-evaluation grids have four controls there, so their key block
                            // starts at 6; this is the one-column offset seen throughout.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("7",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_rfhno_todo") 
                        {
                            // To-do grid column 6, the first key column after mlhdn_cntrl01 to 04
                            // at 2 to 5.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("6",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_rfhno_todopre") 
                        {
                            // Pre-evaluation grid column 6, after mlhdn_cntrl1001 to 1004 at 2 to
                            // 5.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("6",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_rfhou_eval") 
                        {
                            // Eval grid column 8, rfh ou.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("8",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_rfhou_todo") 
                        {
                            // To-do grid column 7.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("7",sValue,nInstance);
                        }
                        else if(sDataItemName =="hidden_rfhou_todopre") 
                        {
                            // Pre-evaluation grid column 7; the hiddencontrol and hiddtodo items
                            // that follow are single controls at instance 0 again.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("7",sValue,nInstance);
                        }
                        else if(sDataItemName =="hiddencontrol1") m_conhdnhiddencontrol1.SetControlValue("hdnhiddencontrol1",sValue,0);
                        else if(sDataItemName =="hiddencontrol2") m_conhdnhiddencontrol2.SetControlValue("hdnhiddencontrol2",sValue,0);
                        else if(sDataItemName =="hiddencontrol3") m_conhdnhiddencontrol3.SetControlValue("hdnhiddencontrol3",sValue,0);
                        else if(sDataItemName =="hiddencontrol4") m_conhdnhiddencontrol4.SetControlValue("hdnhiddencontrol4",sValue,0);
                        else if(sDataItemName =="hiddencontrol5") m_conhdnhiddencontrol5.SetControlValue("hdnhiddencontrol5",sValue,0);
                        else if(sDataItemName =="hiddtodo_empcode") m_conhdnhiddtodo_empcode.SetControlValue("hdnhiddtodo_empcode",sValue,0);
                        else if(sDataItemName =="hiddtodo_empinou") m_condsphiddtodo_empinou.SetControlValue("dsphiddtodo_empinou",sValue,0);
                        else if(sDataItemName =="hrempinfoouid") m_conhdnhrempinfoouid.SetControlValue("hdnhrempinfoouid",sValue,0);
                        else if(sDataItemName =="hrhdnouid") m_conhdnhrhdnouid.SetControlValue("hdnhrhdnouid",sValue,0);
                        else if(sDataItemName =="hrhdntext1") m_conhdnhrhdntext1.SetControlValue("hdnhrhdntext1",sValue,0);
                        else if(sDataItemName =="hrhdntext2") m_conhdnhrhdntext2.SetControlValue("hdnhrhdntext2",sValue,0);
                        else if(sDataItemName =="hrhub_go") m_condsphrhub_go.SetControlValue("dsphrhub_go",sValue,0);
                        else if(sDataItemName =="hrrhub_act_trail_link") m_conhrrhub_act_trail_link.SetControlValue("hrrhub_act_trail_link",sValue,0);
                        else if(sDataItemName =="hrrhub_alrm_lnk") m_conhrrhub_alrm_lnk.SetControlValue("hrrhub_alrm_lnk",sValue,0);
                        else if(sDataItemName =="hrrhub_checkbox") 
                        {
                            // Column 1 of the position grid takes the checkbox item. In the other
                            // four grids, column 1 takes a count item instead: hrrub_alertgr,
                            // hrrub_evacount, hrrub_postcount and hrrub_precount.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("1",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_date_comb") m_concmbhrrhub_date_comb.SetControlValue("cmbhrrhub_date_comb",sValue,0);
                        else if(sDataItemName =="hrrhub_filler2") m_condsphrrhub_filler2.SetControlValue("dsphrrhub_filler2",sValue,0);
                        else if(sDataItemName =="hrrhub_funnel_lnk") m_conhrrhub_funnel_lnk.SetControlValue("hrrhub_funnel_lnk",sValue,0);
                        else if(sDataItemName =="hrrhub_hidde_careerid") 
                        {
                            // Position grid column 14, career id, after career ou at 13.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("14",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_careerou") 
                        {
                            // Position grid column 13.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("13",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_deptou") 
                        {
                            // Position grid column 12. In this grid department ou is followed
                            // directly by career ou, since no department code item maps here.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("12",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_empcode") 
                        {
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("15",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_empinou") 
                        {
                            // Position grid column 11.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("11",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_empname") 
                        {
                            // Position grid column 9, employee name.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("9",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_empngou") 
                        {
                            // Position grid column 10.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("10",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_guid") 
                        {
                            // Position grid column 27, the highest column number written by any
                            // branch in this method.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("27",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_poscode") 
                        {
                            // Position grid column 7, position code.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("7",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_posou") 
                        {
                            // Position grid column 8, position ou.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("8",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_rfhno") 
                        {
                            // Position grid column 5, rfh number, following the title, days and
                            // request-number columns at 2 to 4.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("5",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_rfhou") 
                        {
                            // Position grid column 6.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("6",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_1") 
                        {
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("16",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_10") 
                        {
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("25",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_2") 
                        {
                            // Column 17 = 15 + 2.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("17",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_3") 
                        {
                            // Column 18 = 15 + 3.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("18",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_4") 
                        {
                            // Column 19 = 15 + 4.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("19",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_5") 
                        {
                            // Column 20 = 15 + 5.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("20",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_6") 
                        {
                            // Column 21 = 15 + 6.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("21",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_7") 
                        {
                            // Column 22 = 15 + 7.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("22",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_8") 
                        {
                            // Column 23 = 15 + 8.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("23",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hidde_todo_9") 
                        {
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("24",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_hiddtodo_1") m_conhdnhrrhub_hiddtodo_1.SetControlValue("hdnhrrhub_hiddtodo_1",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_10") m_conhdnhrrhub_hiddtodo_10.SetControlValue("hdnhrrhub_hiddtodo_10",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_2") m_conhdnhrrhub_hiddtodo_2.SetControlValue("hdnhrrhub_hiddtodo_2",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_3") m_conhdnhrrhub_hiddtodo_3.SetControlValue("hdnhrrhub_hiddtodo_3",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_4") m_conhdnhrrhub_hiddtodo_4.SetControlValue("hdnhrrhub_hiddtodo_4",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_5") m_conhdnhrrhub_hiddtodo_5.SetControlValue("hdnhrrhub_hiddtodo_5",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_6") m_conhdnhrrhub_hiddtodo_6.SetControlValue("hdnhrrhub_hiddtodo_6",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_7") m_conhdnhrrhub_hiddtodo_7.SetControlValue("hdnhrrhub_hiddtodo_7",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_8") m_conhdnhrrhub_hiddtodo_8.SetControlValue("hdnhrrhub_hiddtodo_8",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_9") m_conhdnhrrhub_hiddtodo_9.SetControlValue("hdnhrrhub_hiddtodo_9",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_careerid") m_conhdnhrrhub_hiddtodo_careerid.SetControlValue("hdnhrrhub_hiddtodo_careerid",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_careerou") m_conhdnhrrhub_hiddtodo_careerou.SetControlValue("hdnhrrhub_hiddtodo_careerou",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_deptcode") m_conhdnhrrhub_hiddtodo_deptcode.SetControlValue("hdnhrrhub_hiddtodo_deptcode",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_deptou") m_conhdnhrrhub_hiddtodo_deptou.SetControlValue("hdnhrrhub_hiddtodo_deptou",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_empname") m_conhdnhrrhub_hiddtodo_empname.SetControlValue("hdnhrrhub_hiddtodo_empname",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_empngou") m_conhdnhrrhub_hiddtodo_empngou.SetControlValue("hdnhrrhub_hiddtodo_empngou",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_guid") m_conhdnhrrhub_hiddtodo_guid.SetControlValue("hdnhrrhub_hiddtodo_guid",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_poscode") m_conhdnhrrhub_hiddtodo_poscode.SetControlValue("hdnhrrhub_hiddtodo_poscode",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_posou") m_conhdnhrrhub_hiddtodo_posou.SetControlValue("hdnhrrhub_hiddtodo_posou",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_rfhno") m_conhdnhrrhub_hiddtodo_rfhno.SetControlValue("hdnhrrhub_hiddtodo_rfhno",sValue,0);
                        else if(sDataItemName =="hrrhub_hiddtodo_rfhou") m_conhdnhrrhub_hiddtodo_rfhou.SetControlValue("hdnhrrhub_hiddtodo_rfhou",sValue,0);
                        else if(sDataItemName =="hrrhub_hiringunt_lbl") m_condsphrrhub_hiringunt_lbl.SetControlValue("dsphrrhub_hiringunt_lbl",sValue,0);
                        else if(sDataItemName =="hrrhub_hrngunit_comb") m_concmbhrrhub_hrngunit_comb.SetControlValue("cmbhrrhub_hrngunit_comb",sValue,0);
                        else if(sDataItemName =="hrrhub_moreact") m_concmbhrrhub_moreact.SetControlValue("cmbhrrhub_moreact",sValue,0);
                        else if(sDataItemName =="hrrhub_moreactlbl") m_condsphrrhub_moreactlbl.SetControlValue("dsphrrhub_moreactlbl",sValue,0);
                        else if(sDataItemName =="hrrhub_num_days_proj") 
                        {
                            // Position grid column 3, between the title at 2 and the request
                            // number at 4.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("3",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_pos_title") 
                        {
                            // Position grid column 2, the first data column after the checkbox at
                            // 1.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("2",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_req_no_pos") 
                        {
                            // Position grid column 4, the last of the leading visible columns
                            // before rfh number at 5.
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("4",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrhub_search") m_contxthrrhub_search.SetControlValue("txthrrhub_search",sValue,0);
                        else if(sDataItemName =="hrrhub_sech_pos") m_contxthrrhub_sech_pos.SetControlValue("txthrrhub_sech_pos",sValue,0);
                        else if(sDataItemName =="hrrhub_sorc_wise_link") m_conhrrhub_sorc_wise_link.SetControlValue("hrrhub_sorc_wise_link",sValue,0);
                        else if(sDataItemName =="hrrhub_sortby_lbl") m_condsphrrhub_sortby_lbl.SetControlValue("dsphrrhub_sortby_lbl",sValue,0);
                        else if(sDataItemName =="hrrhub_stage") m_condsphrrhub_stage.SetControlValue("dsphrrhub_stage",sValue,0);
                        else if(sDataItemName =="hrrhub_to_do_link") m_conhrrhub_to_do_link.SetControlValue("hrrhub_to_do_link",sValue,0);
                        else if(sDataItemName =="hrrub_alertgr") 
                        {
                            // Alert grid column 1, the count column; the mlhdn control columns
                            // begin at 2.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("1",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrub_evacount") 
                        {
                            // Eval grid column 1; its controls mlhidn_cntrl01 onward begin at 2.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("1",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrub_postcount") 
                        {
                            // To-do grid column 1; mlhdn_cntrl01 begins at 2.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("1",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrub_precount") 
                        {
                            // Pre-evaluation grid column 1; mlhdn_cntrl1001 begins at 2.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("1",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrrub_primaryact_col") 
                        {
                            m_conmlhrrhub_posi_grd.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlhrrhub_posi_grd.SetControlValue("26",sValue,nInstance);
                        }
                        else if(sDataItemName =="hrtimestamp") m_conhdnhrtimestamp.SetControlValue("hdnhrtimestamp",sValue,0);
                        else if(sDataItemName =="mlhdn_alertcntrl10") 
                        {
                            // mlhdn_alertcntrl6 to 10 continue the alert grid's control block at
                            // column n + 1, so 10 maps to 11. mlhdn_cntrl1 to 5 use the same rule
                            // for 2 to 6, giving ten contiguous control columns from 2 to 11.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("11",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_alertcntrl6") 
                        {
                            // 6 + 1 = 7.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("7",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_alertcntrl7") 
                        {
                            // 7 + 1 = 8.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("8",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_alertcntrl8") 
                        {
                            // 8 + 1 = 9.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("9",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_alertcntrl9") 
                        {
                            // 9 + 1 = 10.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("10",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl_guid") 
                        {
                            // Pre-evaluation guid column 21. The to-do grid also keeps its guid at
                            // 21, but under the item name mlhdn_guid.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("21",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl01") 
                        {
                            // mlhdn_cntrl01 to 04 map to to-do columns n + 1 (2 to 5), and 05 to
                            // 10 map to n + 10 (15 to 20), jumping over the key columns 6 to 14.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("2",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl02") 
                        {
                            // 02 + 1 = 3.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("3",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl03") 
                        {
                            // 03 + 1 = 4.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("4",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl04") 
                        {
                            // 04 + 1 = 5, the last control column before rfh number at 6.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("5",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl05") 
                        {
                            // 05 + 10 = 15, the first column after department code at 14.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("15",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl06") 
                        {
                            // 06 + 10 = 16.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("16",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl07") 
                        {
                            // 07 + 10 = 17.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("17",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl08") 
                        {
                            // 08 + 10 = 18.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("18",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl09") 
                        {
                            // 09 + 10 = 19.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("19",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1") 
                        {
                            // mlhdn_cntrl1 without a leading zero belongs to the alert grid at
                            // column 2, while mlhdn_cntrl01 belongs to the to-do grid. The two
                            // names differ only by that zero.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("2",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl10") 
                        {
                            // mlhdn_cntrl10 continues the to-do grid's 01 to 09 series at 10 + 10
                            // = 20, not the alert grid's 1 to 5 series.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("20",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1001") 
                        {
                            // mlhdn_cntrl1001 to 1004 map to pre-evaluation columns n − 999 (2 to
                            // 5), and 1005 to 1010 map to n − 990 (15 to 20). This matches the
                            // to-do grid's layout column for column.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("2",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1002") 
                        {
                            // 1002 − 999 = 3.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("3",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1003") 
                        {
                            // 1003 − 999 = 4.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("4",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1004") 
                        {
                            // 1004 − 999 = 5.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("5",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1005") 
                        {
                            // 1005 − 990 = 15, after department code at 14.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("15",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1006") 
                        {
                            // 1006 − 990 = 16.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("16",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1007") 
                        {
                            // 1007 − 990 = 17.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("17",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1008") 
                        {
                            // 1008 − 990 = 18.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("18",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1009") 
                        {
                            // 1009 − 990 = 19.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("19",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl1010") 
                        {
                            // 1010 − 990 = 20, followed by the guid at 21 and employee code at 22.
                            m_conmlpreeval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpreeval_grid.SetControlValue("20",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl2") 
                        {
                            // Alert grid 2 + 1 = 3.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("3",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl3") 
                        {
                            // Alert grid 3 + 1 = 4.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("4",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl4") 
                        {
                            // Alert grid 4 + 1 = 5.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("5",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_cntrl5") 
                        {
                            // Alert grid 5 + 1 = 6, after which mlhdn_alertcntrl6 takes 7.
                            m_conmltda_alert_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmltda_alert_grid.SetControlValue("6",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhdn_guid") 
                        {
                            // To-do grid column 21, between mlhdn_cntrl10 at 20 and employee code
                            // at 22.
                            m_conmlpost_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmlpost_grid.SetControlValue("21",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl01") 
                        {
                            // The mlhidn spelling marks eval grid items, while mlhdn marks the
                            // to-do and alert grids. mlhidn_cntrl01 to 05 map to n + 1 (2 to 6),
                            // and 06 to 10 map to n + 12 (18 to 22).
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("2",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl02") 
                        {
                            // 02 + 1 = 3.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("3",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl03") 
                        {
                            // 03 + 1 = 4.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("4",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl04") 
                        {
                            // 04 + 1 = 5.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("5",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl05") 
                        {
                            // 05 + 1 = 6, the last control column before rfh number at 7.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("6",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl06") 
                        {
                            // 06 + 12 = 18, after career id at 17.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("18",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl07") 
                        {
                            // 07 + 12 = 19.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("19",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl08") 
                        {
                            // 08 + 12 = 20.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("20",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl09") 
                        {
                            // 09 + 12 = 21.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("21",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_cntrl10") 
                        {
                            // 10 + 12 = 22.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("22",sValue,nInstance);
                        }
                        else if(sDataItemName =="mlhidn_guid") 
                        {
                            // Eval grid column 23, between mlhidn_cntrl10 at 22 and employee code
                            // at 24.
                            m_conmleval_grid.SetPagedControlValue("modeflag","",nInstance);
                            m_conmleval_grid.SetControlValue("23",sValue,nInstance);
                        }
                        else if(sDataItemName =="oucodehide") m_conhdnoucodehide.SetControlValue("hdnoucodehide",sValue,0);
                        else if(sDataItemName =="post_title") m_condsppost_title.SetControlValue("dsppost_title",sValue,0);
                        else if(sDataItemName =="prj_hdn_ctrl") m_conhdnprj_hdn_ctrl.SetControlValue("hdnprj_hdn_ctrl",sValue,0);
                        else if(sDataItemName =="search_lnk") m_consearch_lnk.SetControlValue("search_lnk",sValue,0);
                        else if(sDataItemName =="srccompcode") m_conhdnsrccompcode.SetControlValue("hdnsrccompcode",sValue,0);
                        else if(sDataItemName =="sub_search_lnk") m_consub_search_lnk.SetControlValue("sub_search_lnk",sValue,0);
                        else if(sDataItemName =="todo_preeva_heading") m_condsptodo_preeva_heading.SetControlValue("dsptodo_preeva_heading",sValue,0);
                        else if(sDataItemName =="todoact_hiring_cmb") m_concmbhrrhub_hrngunit_comb.SetControlValue("htodoact_hiring_cmb",sValue,0);
                        else if(sDataItemName =="todoact_moreact_cmb") m_concmbhrrhub_moreact.SetControlValue("htodoact_moreact_cmb",sValue,0);
                        else if(sDataItemName =="todoact_sortby_cmb") m_concmbhrrhub_date_comb.SetControlValue("htodoact_sortby_cmb",sValue,0);
                        else if(sDataItemName =="txtdtformat") m_conhdntxtdtformat.SetControlValue("hdntxtdtformat",sValue,0);
                        else if(sDataItemName =="txtdtformatinthide") m_conhdntxtdtformatinthide.SetControlValue("hdntxtdtformatinthide",sValue,0);
                        else if(sDataItemName =="txttimestamp") m_conhdntxttimestamp.SetControlValue("hdntxttimestamp",sValue,0);
                        break;
                }
                // The base call runs after the switch, so a matched control is already written by
                // the time the base class is told. It runs for unmatched names and other link ids
                // too, and is skipped entirely when iEDKEIExists is false.
                if(iEDKEIExists && custom==false)
                {
                    // The arguments here are whatever the Start hook left, which need not be the
                    // values the caller supplied.
                    base.SetDataItem(sLinkID,sDataItemName,nInstance,sValue);
                }
                // SetDataItem_End is reached only when the switch and base call finished without
                // throwing. An exception from the End hook itself still lands in the catch block
                // and reaches the error hook.
                if(bActEx)
                {
                    // It receives the same ref variables as the Start hook, including any change
                    // that hook made, so Start and End see a consistent set of values.
                    objActEx.SetDataItem_End(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);
                }
                
            }
            catch(Exception Ex)
            {
                // The error hook gets Ex by ref and can substitute another exception; the recorded
                // message and the rethrown wrapper then use the substituted one. If the hook
                // itself throws, that exception leaves the method directly and FillMessageObject
                // is not called.
                if(bActEx)
                {
                    objActEx.SetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems,ref Ex);
                }
                // The recorded text embeds all four arguments as they stood at the failure, after
                // any Start hook change. A null sLinkID or sValue appears as empty quotes, because
                // string concatenation treats null as empty. ILBO0007 is passed as the message
                // code and Ex.Message as the detail.
                FillMessageObject("hrmstdactin : SetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \""+sDataItemName+"\", nInstance = "+nInstance+", sValue = \""+sValue+"\")","ILBO0007",Ex.Message);
                // A new Exception carrying the same message wraps the caught one as
                // InnerException. Callers catch the general Exception type here, while the
                // original type and stack trace stay reachable through InnerException.
                throw new Exception(Ex.Message,Ex);
            }
        }
    }
}
