using System;
using System.Resources;
using System.Web;
using Plf.Ui.Ramco.Utility;

using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Itk.Ramco.Callout;

using Plf.Ramco.WebCallout.Interface;

/// <summary>
/// hrmsrehub.cs 
/// </summary>
namespace hrmsrehub
{
	 /// <summary>
     /// Outbound ILBO Proxy Class
     /// </summary>
    internal sealed partial class RecruitmentHub : CILBO
    {

        public override void ResetControls()
        {
            try
            {
                if (bActEx)
                    objActEx.ResetControls_Start(ref htContextItems);

                // Reset all control states
                m_concmbhrrub_hiringcmb.ClearAll();
                m_condsphrrub_evaluation.ClearAll();
                m_condsphrrub_head.ClearAll();
                m_condsphrrub_hiringtxt.ClearAll();
                m_condsphrrub_legend.ClearAll();
                m_condsphrrub_legendml.ClearAll();
                m_condsphrrub_monname01.ClearAll();
                m_condsphrrub_monname02.ClearAll();
                m_condsphrrub_monname03.ClearAll();
                m_condsphrrub_post.ClearAll();
                m_condsphrrub_preeva.ClearAll();
                m_condsphrrub_required.ClearAll();
                m_condsphrrub_required03.ClearAll();
                m_condsphrrub_required2.ClearAll();
                m_condsphrrub_rfhviewdis.ClearAll();
                m_conhdncororsol_edit_ctrl.ClearAll();
                m_conhdnctxt_language.ClearAll();
                m_conhdnctxt_ouinstance.ClearAll();
                m_conhdnctxt_role.ClearAll();
                m_conhdnctxt_service.ClearAll();
                m_conhdnctxt_user.ClearAll();
                m_conhdnguid.ClearAll();
                m_conhdnhdn_careerid.ClearAll();
                m_conhdnhdn_careerou.ClearAll();
                m_conhdnhdn_guid.ClearAll();
                businessUnitHidden.ClearAll();
                costCenterHidden.ClearAll();
                m_conhdnhdncsouinstance.ClearAll();
                m_conhdnhdncustomer.ClearAll();
                m_conhdnhdnempnamefolow_link.ClearAll();
                hiddenGuidValue.ClearAll();
                rfscHiddenGuid.ClearAll();
                m_conhdnhdnhiddencontrol1.ClearAll();
                m_conhdnhdnhiddencontrol2.ClearAll();
                rfscHrActivity.ClearAll();
                rfscHrInfoOuId.ClearAll();
                rfscHrOuId.ClearAll();
                rfscHiddenText1.ClearAll();
                rfscHiddenText2.ClearAll();
                rfscKeyFieldMl1.ClearAll();
                rfscKeyFieldMl2.ClearAll();
                rfscKeyFieldMl3.ClearAll();
                rfscKeyFieldMl4.ClearAll();
                locationHidden.ClearAll();
                m_conhdnhdnml1timestamprfsc.ClearAll();
                m_conhdnhdnml2timestamprfsc.ClearAll();
                m_conhdnhdnml3timestamprfsc.ClearAll();
                m_conhdnhdnml4timestamprfsc.ClearAll();
                ouHidden.ClearAll();
                m_conhdnhdnouinstancerfsc.ClearAll();
                m_conhdnhdnouinstancetxtrfsc.ClearAll();
                projectHidden.ClearAll();
                recruitLocationHidden.ClearAll();
                m_conhdnhdnrt_stcontrol.ClearAll();
                sourceLocationHidden.ClearAll();
                m_conhdnhdntimestamp.ClearAll();
                m_conhdnhidden_cntrl01.ClearAll();
                m_conhdnhidden_cntrl02.ClearAll();
                m_conhdnhidden_cntrl03.ClearAll();
                m_conhdnhidden_cntrl04.ClearAll();
                m_conhdnhidden_cntrl05.ClearAll();
                m_conhdnhidden_cntrl06.ClearAll();
                m_conhdnhidden_cntrl07.ClearAll();
                m_conhdnhidden_cntrl08.ClearAll();
                m_conhdnhidden_cntrl09.ClearAll();
                m_conhdnhidden_cntrl10.ClearAll();
                m_conhdnhidden_deptcode.ClearAll();
                m_conhdnhidden_deptou.ClearAll();
                m_conhdnhidden_emp_code.ClearAll();
                m_conhdnhidden_emp_code_candi.ClearAll();
                m_conhdnhidden_emp_code_off.ClearAll();
                m_conhdnhidden_empinou.ClearAll();
                m_conhdnhidden_empname.ClearAll();
                m_conhdnhidden_empngou.ClearAll();
                m_conhdnhidden_followup_type.ClearAll();
                m_conhdnhidden_guid.ClearAll();
                m_conhdnhidden_poscode.ClearAll();
                m_conhdnhidden_posou.ClearAll();
                m_conhdnhidden_rfhno.ClearAll();
                m_conhdnhidden_rfhou.ClearAll();
                m_conhdnhiddencontrol_04.ClearAll();
                m_conhdnhiddencontrol_05.ClearAll();
                m_conhdnhiddencontrol_06.ClearAll();
                m_conhdnhiddencontrol1.ClearAll();
                m_conhdnhiddencontrol2.ClearAll();
                m_conhdnhiddencontrol3.ClearAll();
                m_conhdnhiddencontrol4.ClearAll();
                m_conhdnhiddencontrol5.ClearAll();
                m_conhdnhrempinfoouid.ClearAll();
                hrOuIdHidden.ClearAll();
                hrHiddenText1.ClearAll();
                hrHiddenText2.ClearAll();
                m_conhdnhrtimestamp.ClearAll();
                m_conhdnoucodehide.ClearAll();
                projectHiddenControl.ClearAll();
                m_conhdnsrccompcode.ClearAll();
                m_conhdntxtdtformat.ClearAll();
                m_conhdntxtdtformatinthide.ClearAll();
                m_conhdntxttimestamp.ClearAll();
                m_conhidden_intwschdle.ClearAll();
                m_conhidden_mail.ClearAll();
                m_conhidden_mail_followed.ClearAll();
                m_conhidden_mail_offer.ClearAll();
                m_conhrrub_actual.ClearAll();
                m_conhrrub_alert.ClearAll();
                m_conhrrub_projected.ClearAll();
                m_conhrrub_projected02.ClearAll();
                m_conhrrub_projected03.ClearAll();
                m_conhrrub_seacrhicon.ClearAll();
                m_conhrrub_todo.ClearAll();
                m_conmlgrid_evaluation.ClearAll();
                m_conmlgrid_post.ClearAll();
                m_conmlgrid_preevaluation.ClearAll();
                m_conmlhrrub_alertgrid.ClearAll();
                m_conmlhrrub_schedule.ClearAll();
                m_conmlhrrub_tile.ClearAll();
                m_contxthidden_ilbo_hdr.ClearAll();
                m_contxthrrub_searchedit.ClearAll();

                // Reset Layout and TabControl states
                ResetLayoutControls();
                ResetTabControls();

                if (iEDKEIExists)
                {
                    base.ResetControls();
                }

                // Initialize each control as per property defaults
                InitializeControls();
                if (bActEx)
                    objActEx.ResetControls_End(ref htContextItems);
            }
            catch (Exception objexp)
            {
                if (bActEx) /*Exception Event for Resetcontrols.*/
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref objexp);
                FillMessageObject("hrmsrehub : ResetControls()", "ILBO0002", objexp.Message);
                throw new Exception(objexp.Message, objexp);
            }

        }

		
        public override IControl GetControlX(string sControlID)
        {

            try
            {
                if (bActEx) /*Event triggered from GetControl()*/
                    objActEx.GetControl_Start(ref htContextItems, ref sControlID);


                switch (sControlID.ToLower())
                {
                    #region Generated Code : Refer to "For Extenders" section to append new case statement
                    /*****************************************************************************************************************
                    * IMPORTANT: Commented section is auto generated. It is advised not to alter the code for smooth regeneration.
                     *			This section can have elements based on the changes you have made in UI. Do not edit any Vertex names.
                     ***************************************************************************************************************/
                    case "cmbhrrub_hiringcmb":
                        return m_concmbhrrub_hiringcmb;
                    case "dsphrrub_evaluation":
                        return m_condsphrrub_evaluation;
                    case "dsphrrub_head":
                        return m_condsphrrub_head;
                    case "dsphrrub_hiringtxt":
                        return m_condsphrrub_hiringtxt;
                    case "dsphrrub_legend":
                        return m_condsphrrub_legend;
                    case "dsphrrub_legendml":
                        return m_condsphrrub_legendml;
                    case "dsphrrub_monname01":
                        return m_condsphrrub_monname01;
                    case "dsphrrub_monname02":
                        return m_condsphrrub_monname02;
                    case "dsphrrub_monname03":
                        return m_condsphrrub_monname03;
                    case "dsphrrub_post":
                        return m_condsphrrub_post;
                    case "dsphrrub_preeva":
                        return m_condsphrrub_preeva;
                    case "dsphrrub_required":
                        return m_condsphrrub_required;
                    case "dsphrrub_required03":
                        return m_condsphrrub_required03;
                    case "dsphrrub_required2":
                        return m_condsphrrub_required2;
                    case "dsphrrub_rfhviewdis":
                        return m_condsphrrub_rfhviewdis;
                    case "hdncororsol_edit_ctrl":
                        return m_conhdncororsol_edit_ctrl;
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
                    case "hdnhdn_careerid":
                        return m_conhdnhdn_careerid;
                    case "hdnhdn_careerou":
                        return m_conhdnhdn_careerou;
                    case "hdnhdn_guid":
                        return m_conhdnhdn_guid;
                    case "hdnhdnbu":
                        return businessUnitHidden;
                    case "hdnhdncc":
                        return costCenterHidden;
                    case "hdnhdncsouinstance":
                        return m_conhdnhdncsouinstance;
                    case "hdnhdncustomer":
                        return m_conhdnhdncustomer;
                    case "hdnhdnempnamefolow_link":
                        return m_conhdnhdnempnamefolow_link;
                    case "hdnhdnguid":
                        return hiddenGuidValue;
                    case "hdnhdnhguidrfsc":
                        return rfscHiddenGuid;
                    case "hdnhdnhiddencontrol1":
                        return m_conhdnhdnhiddencontrol1;
                    case "hdnhdnhiddencontrol2":
                        return m_conhdnhdnhiddencontrol2;
                    case "hdnhdnhractivityrfsc":
                        return rfscHrActivity;
                    case "hdnhdnhrinfoouidrfsc":
                        return rfscHrInfoOuId;
                    case "hdnhdnhrouidrfsc":
                        return rfscHrOuId;
                    case "hdnhdnhtext1rfsc":
                        return rfscHiddenText1;
                    case "hdnhdnhtext2rfsc":
                        return rfscHiddenText2;
                    case "hdnhdnkeyfieldml1rfsc":
                        return rfscKeyFieldMl1;
                    case "hdnhdnkeyfieldml2rfsc":
                        return rfscKeyFieldMl2;
                    case "hdnhdnkeyfieldml3rfsc":
                        return rfscKeyFieldMl3;
                    case "hdnhdnkeyfieldml4rfsc":
                        return rfscKeyFieldMl4;
                    case "hdnhdnlo":
                        return locationHidden;
                    case "hdnhdnml1timestamprfsc":
                        return m_conhdnhdnml1timestamprfsc;
                    case "hdnhdnml2timestamprfsc":
                        return m_conhdnhdnml2timestamprfsc;
                    case "hdnhdnml3timestamprfsc":
                        return m_conhdnhdnml3timestamprfsc;
                    case "hdnhdnml4timestamprfsc":
                        return m_conhdnhdnml4timestamprfsc;
                    case "hdnhdnou":
                        return ouHidden;
                    case "hdnhdnouinstancerfsc":
                        return m_conhdnhdnouinstancerfsc;
                    case "hdnhdnouinstancetxtrfsc":
                        return m_conhdnhdnouinstancetxtrfsc;
                    case "hdnhdnproject":
                        return projectHidden;
                    case "hdnhdnrecloc":
                        return recruitLocationHidden;
                    case "hdnhdnrt_stcontrol":
                        return m_conhdnhdnrt_stcontrol;
                    case "hdnhdnsrcloc":
                        return sourceLocationHidden;
                    case "hdnhdntimestamp":
                        return m_conhdnhdntimestamp;
                    case "hdnhidden_cntrl01":
                        return m_conhdnhidden_cntrl01;
                    case "hdnhidden_cntrl02":
                        return m_conhdnhidden_cntrl02;
                    case "hdnhidden_cntrl03":
                        return m_conhdnhidden_cntrl03;
                    case "hdnhidden_cntrl04":
                        return m_conhdnhidden_cntrl04;
                    case "hdnhidden_cntrl05":
                        return m_conhdnhidden_cntrl05;
                    case "hdnhidden_cntrl06":
                        return m_conhdnhidden_cntrl06;
                    case "hdnhidden_cntrl07":
                        return m_conhdnhidden_cntrl07;
                    case "hdnhidden_cntrl08":
                        return m_conhdnhidden_cntrl08;
                    case "hdnhidden_cntrl09":
                        return m_conhdnhidden_cntrl09;
                    case "hdnhidden_cntrl10":
                        return m_conhdnhidden_cntrl10;
                    case "hdnhidden_deptcode":
                        return m_conhdnhidden_deptcode;
                    case "hdnhidden_deptou":
                        return m_conhdnhidden_deptou;
                    case "hdnhidden_emp_code":
                        return m_conhdnhidden_emp_code;
                    case "hdnhidden_emp_code_candi":
                        return m_conhdnhidden_emp_code_candi;
                    case "hdnhidden_emp_code_off":
                        return m_conhdnhidden_emp_code_off;
                    case "hdnhidden_empinou":
                        return m_conhdnhidden_empinou;
                    case "hdnhidden_empname":
                        return m_conhdnhidden_empname;
                    case "hdnhidden_empngou":
                        return m_conhdnhidden_empngou;
                    case "hdnhidden_followup_type":
                        return m_conhdnhidden_followup_type;
                    case "hdnhidden_guid":
                        return m_conhdnhidden_guid;
                    case "hdnhidden_poscode":
                        return m_conhdnhidden_poscode;
                    case "hdnhidden_posou":
                        return m_conhdnhidden_posou;
                    case "hdnhidden_rfhno":
                        return m_conhdnhidden_rfhno;
                    case "hdnhidden_rfhou":
                        return m_conhdnhidden_rfhou;
                    case "hdnhiddencontrol_04":
                        return m_conhdnhiddencontrol_04;
                    case "hdnhiddencontrol_05":
                        return m_conhdnhiddencontrol_05;
                    case "hdnhiddencontrol_06":
                        return m_conhdnhiddencontrol_06;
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
                        return hrOuIdHidden;
                    case "hdnhrhdntext1":
                        return hrHiddenText1;
                    case "hdnhrhdntext2":
                        return hrHiddenText2;
                    case "hdnhrtimestamp":
                        return m_conhdnhrtimestamp;
                    case "hdnoucodehide":
                        return m_conhdnoucodehide;
                    case "hdnprj_hdn_ctrl":
                        return projectHiddenControl;
                    case "hdnsrccompcode":
                        return m_conhdnsrccompcode;
                    case "hdntxtdtformat":
                        return m_conhdntxtdtformat;
                    case "hdntxtdtformatinthide":
                        return m_conhdntxtdtformatinthide;
                    case "hdntxttimestamp":
                        return m_conhdntxttimestamp;
                    case "hidden_intwschdle":
                        return m_conhidden_intwschdle;
                    case "hidden_mail":
                        return m_conhidden_mail;
                    case "hidden_mail_followed":
                        return m_conhidden_mail_followed;
                    case "hidden_mail_offer":
                        return m_conhidden_mail_offer;
                    case "hrrub_actual":
                        return m_conhrrub_actual;
                    case "hrrub_alert":
                        return m_conhrrub_alert;
                    case "hrrub_projected":
                        return m_conhrrub_projected;
                    case "hrrub_projected02":
                        return m_conhrrub_projected02;
                    case "hrrub_projected03":
                        return m_conhrrub_projected03;
                    case "hrrub_seacrhicon":
                        return m_conhrrub_seacrhicon;
                    case "hrrub_todo":
                        return m_conhrrub_todo;
                    case "mlgrid_evaluation":
                        return m_conmlgrid_evaluation;
                    case "mlgrid_post":
                        return m_conmlgrid_post;
                    case "mlgrid_preevaluation":
                        return m_conmlgrid_preevaluation;
                    case "mlhrrub_alertgrid":
                        return m_conmlhrrub_alertgrid;
                    case "mlhrrub_schedule":
                        return m_conmlhrrub_schedule;
                    case "mlhrrub_tile":
                        return m_conmlhrrub_tile;
                    case "txthidden_ilbo_hdr":
                        return m_contxthidden_ilbo_hdr;
                    case "txthrrub_searchedit":
                        return m_contxthrrub_searchedit;
                    case "rvwrt_cctxt_component":
                        return m_conrvwrt_cctxt_component;
                    case "rvwrt_cctxt_ou":
                        return m_conrvwrt_cctxt_ou;
                    case "rvwrt_lctxt_ou":
                        return m_conrvwrt_lctxt_ou;
                    /*Decide on passing the call to base class for the contols from another Interface or exposed by base class - proper resolution based on uniqueness to be handled*/
                    default:
                        if (iEDKEIExists) return base.GetControlX(sControlID);
                        break;
                        #endregion
                        //Start: For Extenders
                }
                return null;
            }
            catch (Exception objexp)
            {
                if (bActEx)/*Event triggered in case of exception*/
                    objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref objexp);
                FillMessageObject("hrmsrehub : GetControlX(sControlID = \"" + sControlID + "\")", "ILBO0004", objexp.Message);
                throw new Exception(objexp.Message, objexp);
            }
        }

        public override IControl GetControl(string controlID)
        {

            IControl objControl;

            try
            {
                objControl = GetControlX(controlID);
                if (objControl != null) return objControl;
                else throw new Exception("Invalid ControlID");
            }
            catch (Exception objexp)
            {
                FillMessageObject("hrmsrehub : GetControl(controlID = \"" + controlID + "\")", "ILBO0004", objexp.Message);
                throw new Exception(objexp.Message, objexp);
            }

        }


        public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            string szReturnValue = String.Empty;
            bool bProcessed = false;

            try
            {
                if (bActEx) /*Event triggered from GetDataItem().*/
                    objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems);

                switch (sLinkID)
                {
                    #region Generated Code : Refer to "For Extenders" section to append new case statement
                    /*********************************************************************************************************
                     * IMPORTANT: Commented section is auto generated. It is advised not to alter the code for smooth        *
                     *			regeneration. This section can have elements based on the changes you have made. Do not edit *
                     *			any Vertex names.                                                                        *
                     *********************************************************************************************************/
                    case "337501":
                        #region "337501"

                        switch (sDataItemName)
                        {
                            case "rehubcan_hirecmb":
                                #region rehubcan_hirecmb
                                szReturnValue = m_concmbhrrub_hiringcmb.GetControlValue("hrehubcan_hirecmb");
                                break;
                                #endregion
                            default:
                                szReturnValue = string.Empty;
                                break;
                        }
                        break;
                    #endregion
                    #endregion
                    default:
                        //Start: For Extenders
                        /*Trigger Interface ILBO event to get overridden value*/
                        /*Other exposed and custom interfaces can be called explicitly*/
                        if (iEDKEIExists && !bProcessed)
                        {
                            szReturnValue = base.GetDataItem(sLinkID, sDataItemName, nInstance);
                            bProcessed = true;
                        }
                        if (!bProcessed)
                            throw new Exception("Invalid LinkID");
                        //End: For Extenders
                        break;

                }
                if (bActEx)
                    objActEx.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref szReturnValue);
            }
            catch (Exception objexp)
            {
                if (bActEx) /*Event triggered in case of exception.*/
                    objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref objexp);
                FillMessageObject("hrmsrehub : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", objexp.Message);
                throw new Exception(objexp.Message, objexp);
            }
            return szReturnValue;
        }



        public override long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            long iInstances = 0;
            bool bProcessed = false;

            try
            {
                if (bActEx) /*Event triggered from GetDataItemInstances().*/
                    objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems);

                switch (sLinkID)
                {
                    #region Generated Code : Refer to "For Extenders" section to append new case statement
                    /*********************************************************************************************************
                     * IMPORTANT: Commented section is auto generated. It is advised not to alter the code for smooth        *
                     *			regeneration. This section can have elements based on the changes you have made. Do not edit *
                     *			any Vertex names.                                                                        *
                     *********************************************************************************************************/
                    case "337501":
                        #region "337501"
                        switch (sDataItemName)
                        {
                            case "rehubcan_hirecmb":
                                #region rehubcan_hirecmb
                                iInstances = m_concmbhrrub_hiringcmb.GetNumInstances();
                                break;
                                #endregion
                            default:
                                iInstances = 0;
                                break;
                        }
                        break;
                    #endregion
                    #endregion
                    default:
                        //Start: For Extenders
                        /*Trigger Interface ILBO event to get overridden value*/
                        /*Other exposed and custom interfaces can be called explicitly*/
                        if (iEDKEIExists && !bProcessed)
                        {
                            iInstances = base.GetDataItemInstances(sLinkID, sDataItemName);
                            bProcessed = true;
                        }
                        /*Throw an Exception - To be handled on exception event*/
                        if (!bProcessed)
                            throw new Exception("Invalid LinkID");
                        break;
                        //End: For Extenders
                }
                if (bActEx)/*Event is generated to get overridden value.*/
                    objActEx.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems, ref iInstances);
            }

            catch (Exception objexp)
            {
                if (bActEx) /*Event for exceptions.*/
                    objActEx.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref objexp);
                FillMessageObject("hrmsrehub : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", objexp.Message);
                throw new Exception(objexp.Message, objexp);
            }
            return iInstances;
        }
    }
}
