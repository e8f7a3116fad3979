/*
 * Declares, for the partial RecruitmentHub class deriving from CILBO, the fields that hold its
 * user interface controls. They fall into design-time controls (Edit, Combo and Multiline fields)
 * and run-time controls (layout buttons, links, sections, a tab and a HubChart), plus a
 * DataDrivenTask and a string-keyed context dictionary. No field has an initializer, so each
 * starts as null and stays null until some member of the class assigns it. Clear is the one method
 * here: it empties ctrlState and then drops the reference, with a null check that makes repeated
 * calls harmless.
 */
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
namespace hrmsrehub
{
    internal sealed partial class RecruitmentHub : CILBO
    {
        #region Controls
        #region Design Time Controls
        /// <summary>
        /// The fields carry no access modifier, so they are private to RecruitmentHub. Because the
        /// class is partial, every part of it can still read and assign them. Reading any of them
        /// before it is assigned gives a null reference, and a member call on it then throws
        /// NullReferenceException.
        /// </summary>
        Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component;
        Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou;
        Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou;
        /// <summary>
        /// This is the only Combo field; every other design-time field here is an Edit or a
        /// Multiline, so code that handles the Combo type differently applies to this one control
        /// alone.
        /// </summary>
        Ramco.VW.RT.Web.Controls.Combo m_concmbhrrub_hiringcmb;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_evaluation;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_head;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_hiringtxt;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_legend;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_legendml;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_monname01;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_monname02;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_monname03;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_post;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_preeva;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_required;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_required03;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_required2;
        Ramco.VW.RT.Web.Controls.Edit m_condsphrrub_rfhviewdis;
        Ramco.VW.RT.Web.Controls.Edit m_conhdncororsol_edit_ctrl;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_language;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_ouinstance;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_role;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_service;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnctxt_user;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnguid;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdn_careerid;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdn_careerou;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdn_guid;
        /// <summary>
        /// These fields have the same Edit type and the same private, uninitialized declaration as
        /// the m_con-prefixed fields around them, so their different naming style has no effect on
        /// how the class treats them.
        /// </summary>
        Ramco.VW.RT.Web.Controls.Edit businessUnitHidden;
        Ramco.VW.RT.Web.Controls.Edit costCenterHidden;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdncsouinstance;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdncustomer;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnempnamefolow_link;
        Ramco.VW.RT.Web.Controls.Edit hiddenGuidValue;
        Ramco.VW.RT.Web.Controls.Edit rfscHiddenGuid;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhiddencontrol1;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnhiddencontrol2;
        Ramco.VW.RT.Web.Controls.Edit rfscHrActivity;
        Ramco.VW.RT.Web.Controls.Edit rfscHrInfoOuId;
        Ramco.VW.RT.Web.Controls.Edit rfscHrOuId;
        Ramco.VW.RT.Web.Controls.Edit rfscHiddenText1;
        Ramco.VW.RT.Web.Controls.Edit rfscHiddenText2;
        Ramco.VW.RT.Web.Controls.Edit rfscKeyFieldMl1;
        Ramco.VW.RT.Web.Controls.Edit rfscKeyFieldMl2;
        Ramco.VW.RT.Web.Controls.Edit rfscKeyFieldMl3;
        Ramco.VW.RT.Web.Controls.Edit rfscKeyFieldMl4;
        Ramco.VW.RT.Web.Controls.Edit locationHidden;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml1timestamprfsc;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml2timestamprfsc;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml3timestamprfsc;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnml4timestamprfsc;
        Ramco.VW.RT.Web.Controls.Edit ouHidden;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnouinstancerfsc;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnouinstancetxtrfsc;
        Ramco.VW.RT.Web.Controls.Edit projectHidden;
        Ramco.VW.RT.Web.Controls.Edit recruitLocationHidden;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol;
        Ramco.VW.RT.Web.Controls.Edit sourceLocationHidden;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhdntimestamp;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl01;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl02;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl03;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl04;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl05;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl06;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl07;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl08;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl09;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_cntrl10;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_deptcode;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_deptou;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_emp_code;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_emp_code_candi;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_emp_code_off;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_empinou;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_empname;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_empngou;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_followup_type;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_guid;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_poscode;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_posou;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_rfhno;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_rfhou;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol_04;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol_05;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol_06;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol1;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol2;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol3;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol4;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddencontrol5;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhrempinfoouid;
        Ramco.VW.RT.Web.Controls.Edit hrOuIdHidden;
        Ramco.VW.RT.Web.Controls.Edit hrHiddenText1;
        Ramco.VW.RT.Web.Controls.Edit hrHiddenText2;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnhrtimestamp;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnoucodehide;
        Ramco.VW.RT.Web.Controls.Edit projectHiddenControl;
        Ramco.VW.RT.Web.Controls.Edit m_conhdnsrccompcode;
        Ramco.VW.RT.Web.Controls.Edit m_conhdntxtdtformat;
        Ramco.VW.RT.Web.Controls.Edit m_conhdntxtdtformatinthide;
        Ramco.VW.RT.Web.Controls.Edit m_conhdntxttimestamp;
        Ramco.VW.RT.Web.Controls.Edit m_conhidden_intwschdle;
        Ramco.VW.RT.Web.Controls.Edit m_conhidden_mail;
        Ramco.VW.RT.Web.Controls.Edit m_conhidden_mail_followed;
        Ramco.VW.RT.Web.Controls.Edit m_conhidden_mail_offer;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_actual;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_alert;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_projected;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_projected02;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_projected03;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_seacrhicon;
        Ramco.VW.RT.Web.Controls.Edit m_conhrrub_todo;
        /// <summary>
        /// The Multiline fields are a separate control type from Edit, so code that loops over or
        /// casts the Edit fields does not reach them unless it handles Multiline as well.
        /// </summary>
        Ramco.VW.RT.Web.Controls.Multiline m_conmlgrid_evaluation;
        Ramco.VW.RT.Web.Controls.Multiline m_conmlgrid_post;
        Ramco.VW.RT.Web.Controls.Multiline m_conmlgrid_preevaluation;
        Ramco.VW.RT.Web.Controls.Multiline m_conmlhrrub_alertgrid;
        Ramco.VW.RT.Web.Controls.Multiline m_conmlhrrub_schedule;
        Ramco.VW.RT.Web.Controls.Multiline m_conmlhrrub_tile;
        Ramco.VW.RT.Web.Controls.Edit m_contxthidden_ilbo_hdr;
        Ramco.VW.RT.Web.Controls.Edit m_contxthrrub_searchedit;
        #endregion Design Time Controls
        #region RunTime Controls
        #region Driver
        /// <summary>
        /// Declared without a value like the controls, so any member that uses this task must first
        /// check that it has been assigned or arrange for that to happen.
        /// </summary>
        Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;
        /// <summary>
        /// Values are typed Object, so every reader has to cast to the expected type, and a wrong
        /// cast throws InvalidCastException. The dictionary uses the default string comparer, which
        /// is ordinal and case-sensitive, so keys that differ only by case are separate entries.
        /// Its indexer throws KeyNotFoundException for a missing key, TryGetValue avoids that, and
        /// a null key throws ArgumentNullException.
        /// </summary>
        Dictionary<String, Object> htContextItems;
        #endregion Driver
        /// <summary>
        /// From here on the run-time fields come from the LayoutControls namespace rather than the
        /// Web.Controls namespace used above, so Button, Link, Section and Tab are different types
        /// from the design-time Edit and Multiline controls.
        /// </summary>
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnhdn_backbt_rhub;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnhidden_button_rhub;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkempnamegrid_link;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_alert_candid_lnk;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhdn_alert_rfh_lnk;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhidden_candidateview;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _lnkhidden_off_delete_dtl;
        /// <summary>
        /// The Section fields are all the same type and carry no values of their own in this file;
        /// nothing here relates one section to another, so any parent and child structure suggested
        /// by their names is not shown by this declaration.
        /// </summary>
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _alert_grid;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _alert_popup;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _cand_followd;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _chart_legend;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _chart_parent;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _evaluation_dis;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fill_gray;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillproj_heading;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillprojbox_chart;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillprojbox_month1;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillprojbox_month2;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillprojbox_month3;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillprojbox_monthpar;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _fillprojbox_parent;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdnrt_stsection;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _header_filler;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _header_menus;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _header_parent;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _header_section;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hidden_section;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _mlview_legend;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month1_sec1;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month1_sec2;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month1_sec2_01;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month2_sec1;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month2_sec2;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month2_sec2_01;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month3_sec1;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month3_sec2;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _month3_sec2_01;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _offerfoll_grid;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _post_dis;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _pre_evaluation_dis;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _prjhdnsection;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _recruithub_whole;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _schedule_ml;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _tile_grid;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _todo_evaluation;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _todo_popup;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _todo_post;
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _todo_pre;
        /// <summary>
        /// This is the only Tab field in the class.
        /// </summary>
        Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab _mainpage;
        /// <summary>
        /// HubChart is written without a namespace, so the compiler must resolve it through this
        /// file's own namespace or its using directives. Moving the class to another namespace, or
        /// removing a using, can break that lookup.
        /// </summary>
        HubChart m_conChart;
        #endregion RunTime Controls
        #endregion Controls
        /// <summary>
        /// Releases the state object held in ctrlState. The null check lets Clear run any number of
        /// times: after the first call the field is null, so later calls do nothing.
        /// </summary>
        public void Clear()
        {
            if (ctrlState != null)
            {
                // Clear is called on the object itself before the reference is dropped. Any other
                // reference to the same object therefore sees it already emptied, rather than
                // still holding its old contents.
                ctrlState.Clear();
                // After this line ctrlState is null, so any member that uses it afterwards must
                // recreate it first or guard against null as this method does.
                ctrlState = null;
            }
        }
    }
}
