/*
 * Backs one screen of the hrmsrehub component. It owns a fixed set of Edit controls, seven Section
 * layouts and one Tab, copies incoming data items into those controls, and runs the rhu_swb_srfet
 * service, whose output goes to a chart helper. The constructor reads a callout status string and
 * may load an extension object, then sets context values, loads the screen definition and
 * registers tab, sections and controls, in that order. Most overrides call the extension's Start,
 * End and error hooks around their own work, sharing htContextItems by reference. Failures are
 * logged through FillMessageObject with an ILBO code and rethrown, and when iEDKEIExists is true,
 * unmatched names and most stages go on to the base class.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.XPath;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core.Controls;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;
using Ramco.VW.RT.State;
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;

namespace hrmsrehub
{

    /// <summary>
    /// Marked Serializable, so when an instance is serialized every field type must be serializable
    /// too; the controls, sections, tab, dictionary and helpers are all stored directly on the
    /// object.
    /// </summary>
    [Serializable]
    sealed class hrmsuisbrk : CILBO
    {
        /// <summary>
        /// Extension instance created by reflection in the constructor. It stays null unless
        /// loading succeeds, and every call on it below sits behind a bActEx check.
        /// </summary>
        private IIlboCallOut objActEx = null;
        /// <summary>
        /// Used only in the constructor to read the callout status, and disposed there straight
        /// after; no other method touches it.
        /// </summary>
        ApplicationCallOut oAppCallOut;
        /// <summary>
        /// True only when the first status character is y or Y and the extension instance was
        /// created without an exception.
        /// </summary>
        private bool bActEx = false;
        /// <summary>
        /// Set from the second status character; its only effect is the callout element that
        /// GetScreenData adds for the main tab.
        /// </summary>
        private bool bClientEx = false;

		/// <summary>
		/// Every control, section, the tab, the context dictionary and the chart helper are created
		/// before the try block, because SetContextValue and the Initialize methods below
		/// dereference them. Moving an allocation after those calls would make them throw
		/// NullReferenceException.
		/// </summary>
		public hrmsuisbrk()
        {
			m_conrvwrt_cctxt_component = new Edit(); 
 			 m_conrvwrt_cctxt_ou = new Edit(); 
 			 m_conrvwrt_lctxt_ou = new Edit(); 
 			 m_condsppie_required = new Edit(); 
 			 m_condsppie_rfhno = new Edit(); 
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
 			 m_conhdnhrempinfoouid = new Edit(); 
 			 m_conhdnhrhdnouid = new Edit(); 
 			 m_conhdnhrhdntext1 = new Edit(); 
 			 m_conhdnhrhdntext2 = new Edit(); 
 			 m_conhdnhrtimestamp = new Edit(); 
 			 m_conhdnoucodehide = new Edit(); 
 			 m_conhdnpie_hdncalingfrom = new Edit(); 
 			 m_conhdnpie_hdnrfhcsou = new Edit(); 
 			 m_conhdnpie_hdnrfhempcode = new Edit(); 
 			 m_conhdnpie_hdnrfhempinou = new Edit(); 
 			 m_conhdnpie_hdnrfhempngou = new Edit(); 
 			 m_conhdnpie_hdnrfhno = new Edit(); 
 			 m_conhdnpie_hdnrfhou = new Edit(); 
 			 m_conhdnpie_rfhorgstou = new Edit(); 
 			 m_conhdnpie_rfhunstrou = new Edit(); 
 			 m_conhdnprj_hdn_ctrl = new Edit(); 
 			 m_conhdnsrccompcode = new Edit(); 
 			 m_conhdntxtdtformat = new Edit(); 
 			 m_conhdntxtdtformatinthide = new Edit(); 
 			 m_conhdntxttimestamp = new Edit(); 
 			 m_contxtpie_legends = new Edit(); 
 			 m_contxtpie_pie_edit = new Edit(); 
 			 m_contxtvw_rt_ilbo_title = new Edit(); 
 			 _pie_chartsection = new Section(); 
 			 _pie_headersection = new Section(); 
 			 _pie_hidensection = new Section(); 
 			 _pie_legend_parent = new Section(); 
 			 _pie_legendsection = new Section(); 
 			 _pie_parentsection = new Section(); 
 			 _prjhdnsection = new Section(); 
 			 _mainpage = new Tab(); 
 			 // Must exist before the SetContextValue calls below, which store every name other
 			 // than the three parent and launching names in this dictionary.
 			 htContextItems = new  Dictionary<string, object> (); 
 			 m_conChart = new hrmsuisbrk_ch(); 
 			// Data-driven task helper that GetScreenData queries when it builds the main tab's
 			// screen XML.
 			oDDTask = new DataDrivenTask();
// Flags pre-process stages 1 and 3 on the base class; PreProcess2 is also overridden below, but
// its flag is not set in this constructor.
IsPreProcess1 = true;
IsPreProcess3 = true;
string sActExStatus=string.Empty;
oAppCallOut = new ApplicationCallOut();
 // The returned status string carries two flags in its first two characters: "yn" turns on the
 // server-side extension and leaves bClientEx false, and "ny" does the reverse. A null or empty
 // result leaves both off.
 sActExStatus = oAppCallOut.GetApplicationCallOut("HRMSREHUB", "hrmsrehub",String.Empty, "hrmsuisbrk", 0, null);
if (!string.IsNullOrEmpty(sActExStatus) )
{
// The comparison ignores case, so "Y" counts as well. A non-empty status needs at least two
// characters: with one, Substring(1,1) below throws, and since this code is outside the try block
// the constructor fails.
if (string.Compare( sActExStatus.Substring(0,1),"y",true)==0)
{ bActEx=true;
try
{
// Loads type hrmsrehub_.hrmsuisbrk from the assembly named hrmsrehub_ and unwraps the
// ObjectHandle; the cast requires the type to implement IIlboCallOut. Any failure here, such as a
// missing assembly or a failed cast, is caught below and only turns bActEx off again, so the
// screen keeps working without the extension.
objActEx = (IIlboCallOut)Activator.CreateInstance("hrmsrehub_","hrmsrehub_.hrmsuisbrk").Unwrap();
 }
catch (Exception ex1)
{ bActEx=false;}
} 
// The second character is checked on its own, so bClientEx can be set even when the first
// character is not y.
if (string.Compare( sActExStatus.Substring(1,1),"y",true)==0)
{ bClientEx=true;}
}
// Disposed as soon as the status has been read.
oAppCallOut.Dispose();
// The extension's first hook sees the dictionary before any context values are written. It gets
// the dictionary by ref, so it can replace the instance that the rest of the class then uses.
try
{ if (bActEx)
{objActEx.Constructor_Start(ref htContextItems);}
// These six values go through SetContextValue into htContextItems. ICT_ILBODESCRIPTION is
// overwritten later by PreProcess3 and EndPreProcess3 with the value of txtvw_rt_ilbo_title after
// the service runs.
SetContextValue("ICT_COMPONENTNAME", "HRMSREHUB");
SetContextValue("ICT_COMPONENTDESCRIPTION", "Recruitment Hub");
SetContextValue("ICT_ACTIVITYNAME", "hrmsrehub");
SetContextValue("ICT_ACTIVITYDESCRIPTION", "Recruitment Hub");
SetContextValue("ICT_ILBOCODE", "hrmsuisbrk");
SetContextValue("ICT_ILBODESCRIPTION", "Source wise breakup");
// Loads the screen definition for component HRMSREHUB, activity hrmsrehub and ILBO hrmsuisbrk
// before any registration. The order after it matters: the tab gets its identity and is registered
// first, then sections and finally controls are attached to it.
LoadILBODefinition("HRMSREHUB","hrmsrehub","hrmsuisbrk");
				InitializeTabControls();
				InitializeLayoutControls();
				AddViewInfo();
				InitializeControls();
				// Constructor_End runs only when every step above succeeded. On an exception it is
				// skipped, and the exception is rethrown wrapped with the same message; the
				// constructor has no extension error hook.
				if (bActEx)
				{objActEx.Constructor_End(ref htContextItems);}
			}
			catch(Exception ex)
			{throw new Exception(ex.Message,ex);}
		}

		//!-------------------------------------------------------------------------------------------------
		// Declare Controls, Layout Controls, Tab Controls and ILBO Variables
		//!------------------------------------------------------------------------------------------------- 
 		 private Edit m_conrvwrt_cctxt_component; 
 		 /// <summary>
 		 /// The three rvwrt controls hold the parent component, parent OU and launching OU, which
 		 /// GetContextValue and SetContextValue route through them. InitializeControls gives them
 		 /// no identity and does not add them to _mainpage, and ResetControls does not clear them,
 		 /// but GetControlX still returns them.
 		 /// </summary>
 		 private Edit m_conrvwrt_cctxt_ou; 
 		 private Edit m_conrvwrt_lctxt_ou; 
 		 /// <summary>
 		 /// SetDataItem sends a data item to the control whose ID is the item name with a dsp, hdn
 		 /// or txt prefix: item pie_required goes to dsppie_required, hdnbu to hdnhdnbu, and
 		 /// pie_legends to txtpie_legends.
 		 /// </summary>
 		 private Edit m_condsppie_required; 
 		 private Edit m_condsppie_rfhno; 
 		 private Edit m_conhdnctxt_language; 
 		 private Edit m_conhdnctxt_ouinstance; 
 		 private Edit m_conhdnctxt_role; 
 		 private Edit m_conhdnctxt_service; 
 		 private Edit m_conhdnctxt_user; 
 		 private Edit m_conhdnguid; 
 		 private Edit m_conhdnhdn_guid; 
 		 private Edit m_conhdnhdnbu; 
 		 private Edit m_conhdnhdncc; 
 		 private Edit m_conhdnhdncsouinstance; 
 		 private Edit m_conhdnhdncustomer; 
 		 private Edit m_conhdnhdnguid; 
 		 private Edit m_conhdnhdnhguidrfsc; 
 		 private Edit m_conhdnhdnhiddencontrol1; 
 		 private Edit m_conhdnhdnhiddencontrol2; 
 		 private Edit m_conhdnhdnhractivityrfsc; 
 		 private Edit m_conhdnhdnhrinfoouidrfsc; 
 		 private Edit m_conhdnhdnhrouidrfsc; 
 		 private Edit m_conhdnhdnhtext1rfsc; 
 		 private Edit m_conhdnhdnhtext2rfsc; 
 		 private Edit m_conhdnhdnkeyfieldml1rfsc; 
 		 private Edit m_conhdnhdnkeyfieldml2rfsc; 
 		 private Edit m_conhdnhdnkeyfieldml3rfsc; 
 		 private Edit m_conhdnhdnkeyfieldml4rfsc; 
 		 private Edit m_conhdnhdnlo; 
 		 private Edit m_conhdnhdnml1timestamprfsc; 
 		 private Edit m_conhdnhdnml2timestamprfsc; 
 		 private Edit m_conhdnhdnml3timestamprfsc; 
 		 private Edit m_conhdnhdnml4timestamprfsc; 
 		 private Edit m_conhdnhdnou; 
 		 private Edit m_conhdnhdnouinstancerfsc; 
 		 private Edit m_conhdnhdnouinstancetxtrfsc; 
 		 private Edit m_conhdnhdnproject; 
 		 private Edit m_conhdnhdnrecloc; 
 		 private Edit m_conhdnhdnsrcloc; 
 		 private Edit m_conhdnhdntimestamp; 
 		 private Edit m_conhdnhiddencontrol1; 
 		 private Edit m_conhdnhiddencontrol2; 
 		 private Edit m_conhdnhiddencontrol3; 
 		 private Edit m_conhdnhiddencontrol4; 
 		 private Edit m_conhdnhiddencontrol5; 
 		 private Edit m_conhdnhrempinfoouid; 
 		 private Edit m_conhdnhrhdnouid; 
 		 private Edit m_conhdnhrhdntext1; 
 		 private Edit m_conhdnhrhdntext2; 
 		 private Edit m_conhdnhrtimestamp; 
 		 private Edit m_conhdnoucodehide; 
 		 private Edit m_conhdnpie_hdncalingfrom; 
 		 private Edit m_conhdnpie_hdnrfhcsou; 
 		 private Edit m_conhdnpie_hdnrfhempcode; 
 		 private Edit m_conhdnpie_hdnrfhempinou; 
 		 private Edit m_conhdnpie_hdnrfhempngou; 
 		 private Edit m_conhdnpie_hdnrfhno; 
 		 private Edit m_conhdnpie_hdnrfhou; 
 		 private Edit m_conhdnpie_rfhorgstou; 
 		 private Edit m_conhdnpie_rfhunstrou; 
 		 private Edit m_conhdnprj_hdn_ctrl; 
 		 private Edit m_conhdnsrccompcode; 
 		 private Edit m_conhdntxtdtformat; 
 		 private Edit m_conhdntxtdtformatinthide; 
 		 private Edit m_conhdntxttimestamp; 
 		 private Edit m_contxtpie_legends; 
 		 private Edit m_contxtpie_pie_edit; 
 		 private Edit m_contxtvw_rt_ilbo_title; 
 		 /// <summary>
 		 /// Seven layout sections. InitializeLayoutControls attaches each one directly to
 		 /// _mainpage, and GetLayoutControl finds them by exact, case-sensitive name.
 		 /// </summary>
 		 private Section _pie_chartsection; 
 		 private Section _pie_headersection; 
 		 private Section _pie_hidensection; 
 		 private Section _pie_legend_parent; 
 		 private Section _pie_legendsection; 
 		 private Section _pie_parentsection; 
 		 private Section _prjhdnsection; 
 		 /// <summary>
 		 /// The screen's single tab, which GetTabControl returns for the name mainpage or the empty
 		 /// string.
 		 /// </summary>
 		 private Tab _mainpage; 
 		 /// <summary>
 		 /// Context store for every name except ICT_PARENTOU, ICT_PARENTCOMPONENT and
 		 /// ICT_LAUNCHINGOU. The same instance goes by reference to the extension hooks and to the
 		 /// chart helper.
 		 /// </summary>
 		 private Dictionary<string, object> htContextItems; 
 		 /// <summary>
 		 /// Chart helper. It gets the service output after a successful rhu_swb_srfet call and adds
 		 /// chart data to the main tab's screen XML.
 		 /// </summary>
 		 private hrmsuisbrk_ch m_conChart; 
DataDrivenTask oDDTask;
		//!-------------------------------------------------------------------------------------------------
		//Control Initialization
		//!------------------------------------------------------------------------------------------------- 
		private void InitializeControls()
		{
			try
			{
				// The Start hook runs before any control is registered.
				if (bActEx)
				{objActEx.InitializeControls_Start(ref htContextItems);}
				// Each control gets an identity and is added to _mainpage under the same string.
				// That string must match the case label in GetControlX and the ID passed to
				// SetControlValue in SetDataItem, or GetControlX lookups fall through to the base
				// class or null. Only dsppie_required, dsppie_rfhno and txtpie_legends pass
				// ControlType.Text; the rest use the one-argument overload.
				m_condsppie_required.SetIdentity("dsppie_required", ControlType.Text);
				_mainpage.AddControl("dsppie_required");
				m_condsppie_rfhno.SetIdentity("dsppie_rfhno", ControlType.Text);
				_mainpage.AddControl("dsppie_rfhno");
				m_conhdnctxt_language.SetIdentity("hdnctxt_language");
				_mainpage.AddControl("hdnctxt_language");
				m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance");
				_mainpage.AddControl("hdnctxt_ouinstance");
				m_conhdnctxt_role.SetIdentity("hdnctxt_role");
				_mainpage.AddControl("hdnctxt_role");
				m_conhdnctxt_service.SetIdentity("hdnctxt_service");
				_mainpage.AddControl("hdnctxt_service");
				m_conhdnctxt_user.SetIdentity("hdnctxt_user");
				_mainpage.AddControl("hdnctxt_user");
				m_conhdnguid.SetIdentity("hdnguid");
				_mainpage.AddControl("hdnguid");
				m_conhdnhdn_guid.SetIdentity("hdnhdn_guid");
				_mainpage.AddControl("hdnhdn_guid");
				m_conhdnhdnbu.SetIdentity("hdnhdnbu");
				_mainpage.AddControl("hdnhdnbu");
				m_conhdnhdncc.SetIdentity("hdnhdncc");
				_mainpage.AddControl("hdnhdncc");
				m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance");
				_mainpage.AddControl("hdnhdncsouinstance");
				m_conhdnhdncustomer.SetIdentity("hdnhdncustomer");
				_mainpage.AddControl("hdnhdncustomer");
				m_conhdnhdnguid.SetIdentity("hdnhdnguid");
				_mainpage.AddControl("hdnhdnguid");
				m_conhdnhdnhguidrfsc.SetIdentity("hdnhdnhguidrfsc");
				_mainpage.AddControl("hdnhdnhguidrfsc");
				m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1");
				_mainpage.AddControl("hdnhdnhiddencontrol1");
				m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2");
				_mainpage.AddControl("hdnhdnhiddencontrol2");
				m_conhdnhdnhractivityrfsc.SetIdentity("hdnhdnhractivityrfsc");
				_mainpage.AddControl("hdnhdnhractivityrfsc");
				m_conhdnhdnhrinfoouidrfsc.SetIdentity("hdnhdnhrinfoouidrfsc");
				_mainpage.AddControl("hdnhdnhrinfoouidrfsc");
				m_conhdnhdnhrouidrfsc.SetIdentity("hdnhdnhrouidrfsc");
				_mainpage.AddControl("hdnhdnhrouidrfsc");
				m_conhdnhdnhtext1rfsc.SetIdentity("hdnhdnhtext1rfsc");
				_mainpage.AddControl("hdnhdnhtext1rfsc");
				m_conhdnhdnhtext2rfsc.SetIdentity("hdnhdnhtext2rfsc");
				_mainpage.AddControl("hdnhdnhtext2rfsc");
				m_conhdnhdnkeyfieldml1rfsc.SetIdentity("hdnhdnkeyfieldml1rfsc");
				_mainpage.AddControl("hdnhdnkeyfieldml1rfsc");
				m_conhdnhdnkeyfieldml2rfsc.SetIdentity("hdnhdnkeyfieldml2rfsc");
				_mainpage.AddControl("hdnhdnkeyfieldml2rfsc");
				m_conhdnhdnkeyfieldml3rfsc.SetIdentity("hdnhdnkeyfieldml3rfsc");
				_mainpage.AddControl("hdnhdnkeyfieldml3rfsc");
				m_conhdnhdnkeyfieldml4rfsc.SetIdentity("hdnhdnkeyfieldml4rfsc");
				_mainpage.AddControl("hdnhdnkeyfieldml4rfsc");
				m_conhdnhdnlo.SetIdentity("hdnhdnlo");
				_mainpage.AddControl("hdnhdnlo");
				m_conhdnhdnml1timestamprfsc.SetIdentity("hdnhdnml1timestamprfsc");
				_mainpage.AddControl("hdnhdnml1timestamprfsc");
				m_conhdnhdnml2timestamprfsc.SetIdentity("hdnhdnml2timestamprfsc");
				_mainpage.AddControl("hdnhdnml2timestamprfsc");
				m_conhdnhdnml3timestamprfsc.SetIdentity("hdnhdnml3timestamprfsc");
				_mainpage.AddControl("hdnhdnml3timestamprfsc");
				m_conhdnhdnml4timestamprfsc.SetIdentity("hdnhdnml4timestamprfsc");
				_mainpage.AddControl("hdnhdnml4timestamprfsc");
				m_conhdnhdnou.SetIdentity("hdnhdnou");
				_mainpage.AddControl("hdnhdnou");
				m_conhdnhdnouinstancerfsc.SetIdentity("hdnhdnouinstancerfsc");
				_mainpage.AddControl("hdnhdnouinstancerfsc");
				m_conhdnhdnouinstancetxtrfsc.SetIdentity("hdnhdnouinstancetxtrfsc");
				_mainpage.AddControl("hdnhdnouinstancetxtrfsc");
				m_conhdnhdnproject.SetIdentity("hdnhdnproject");
				_mainpage.AddControl("hdnhdnproject");
				m_conhdnhdnrecloc.SetIdentity("hdnhdnrecloc");
				_mainpage.AddControl("hdnhdnrecloc");
				m_conhdnhdnsrcloc.SetIdentity("hdnhdnsrcloc");
				_mainpage.AddControl("hdnhdnsrcloc");
				m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp");
				_mainpage.AddControl("hdnhdntimestamp");
				m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1");
				_mainpage.AddControl("hdnhiddencontrol1");
				m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2");
				_mainpage.AddControl("hdnhiddencontrol2");
				m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3");
				_mainpage.AddControl("hdnhiddencontrol3");
				m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4");
				_mainpage.AddControl("hdnhiddencontrol4");
				m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5");
				_mainpage.AddControl("hdnhiddencontrol5");
				m_conhdnhrempinfoouid.SetIdentity("hdnhrempinfoouid");
				_mainpage.AddControl("hdnhrempinfoouid");
				m_conhdnhrhdnouid.SetIdentity("hdnhrhdnouid");
				_mainpage.AddControl("hdnhrhdnouid");
				m_conhdnhrhdntext1.SetIdentity("hdnhrhdntext1");
				_mainpage.AddControl("hdnhrhdntext1");
				m_conhdnhrhdntext2.SetIdentity("hdnhrhdntext2");
				_mainpage.AddControl("hdnhrhdntext2");
				m_conhdnhrtimestamp.SetIdentity("hdnhrtimestamp");
				_mainpage.AddControl("hdnhrtimestamp");
				m_conhdnoucodehide.SetIdentity("hdnoucodehide");
				_mainpage.AddControl("hdnoucodehide");
				m_conhdnpie_hdncalingfrom.SetIdentity("hdnpie_hdncalingfrom");
				_mainpage.AddControl("hdnpie_hdncalingfrom");
				m_conhdnpie_hdnrfhcsou.SetIdentity("hdnpie_hdnrfhcsou");
				_mainpage.AddControl("hdnpie_hdnrfhcsou");
				m_conhdnpie_hdnrfhempcode.SetIdentity("hdnpie_hdnrfhempcode");
				_mainpage.AddControl("hdnpie_hdnrfhempcode");
				m_conhdnpie_hdnrfhempinou.SetIdentity("hdnpie_hdnrfhempinou");
				_mainpage.AddControl("hdnpie_hdnrfhempinou");
				m_conhdnpie_hdnrfhempngou.SetIdentity("hdnpie_hdnrfhempngou");
				_mainpage.AddControl("hdnpie_hdnrfhempngou");
				m_conhdnpie_hdnrfhno.SetIdentity("hdnpie_hdnrfhno");
				_mainpage.AddControl("hdnpie_hdnrfhno");
				m_conhdnpie_hdnrfhou.SetIdentity("hdnpie_hdnrfhou");
				_mainpage.AddControl("hdnpie_hdnrfhou");
				m_conhdnpie_rfhorgstou.SetIdentity("hdnpie_rfhorgstou");
				_mainpage.AddControl("hdnpie_rfhorgstou");
				m_conhdnpie_rfhunstrou.SetIdentity("hdnpie_rfhunstrou");
				_mainpage.AddControl("hdnpie_rfhunstrou");
				m_conhdnprj_hdn_ctrl.SetIdentity("hdnprj_hdn_ctrl");
				_mainpage.AddControl("hdnprj_hdn_ctrl");
				m_conhdnsrccompcode.SetIdentity("hdnsrccompcode");
				_mainpage.AddControl("hdnsrccompcode");
				m_conhdntxtdtformat.SetIdentity("hdntxtdtformat");
				_mainpage.AddControl("hdntxtdtformat");
				m_conhdntxtdtformatinthide.SetIdentity("hdntxtdtformatinthide");
				_mainpage.AddControl("hdntxtdtformatinthide");
				m_conhdntxttimestamp.SetIdentity("hdntxttimestamp");
				_mainpage.AddControl("hdntxttimestamp");
				m_contxtpie_legends.SetIdentity("txtpie_legends", ControlType.Text);
				_mainpage.AddControl("txtpie_legends");
				m_contxtpie_pie_edit.SetIdentity("txtpie_pie_edit");
				_mainpage.AddControl("txtpie_pie_edit");
				m_contxtvw_rt_ilbo_title.SetIdentity("txtvw_rt_ilbo_title");
				_mainpage.AddControl("txtvw_rt_ilbo_title");
				// Base registration runs only when iEDKEIExists is set, and only after this
				// screen's own controls are attached to the tab.
				if(iEDKEIExists) base.InitializeControls();
		       		if (bActEx)
				{objActEx.InitializeControls_End(ref htContextItems);}
			}
			catch(Exception ex)
			{
				// The extension gets the exception by ref. The error is then logged under ILBO0001
				// and rethrown wrapped, with the original as inner exception.
				if (bActEx)
		       		{objActEx.InitializeControls_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("hrmsuisbrk : InitializeControls()","ILBO0001",ex.Message);
	        		throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Clears each Edit listed here, then the sections and the tab, lets the base reset when
		/// present, and re-runs InitializeControls so identities and tab membership are set again.
		/// The sections are cleared here, but InitializeLayoutControls is not called again.
		/// </summary>
		public override void ResetControls()
		{
			try
			{
				if (bActEx) 
			{objActEx.ResetControls_Start(ref htContextItems);}
				m_condsppie_required.ClearAll();
				m_condsppie_rfhno.ClearAll();
				m_conhdnctxt_language.ClearAll();
				m_conhdnctxt_ouinstance.ClearAll();
				m_conhdnctxt_role.ClearAll();
				m_conhdnctxt_service.ClearAll();
				m_conhdnctxt_user.ClearAll();
				m_conhdnguid.ClearAll();
				m_conhdnhdn_guid.ClearAll();
				m_conhdnhdnbu.ClearAll();
				m_conhdnhdncc.ClearAll();
				m_conhdnhdncsouinstance.ClearAll();
				m_conhdnhdncustomer.ClearAll();
				m_conhdnhdnguid.ClearAll();
				m_conhdnhdnhguidrfsc.ClearAll();
				m_conhdnhdnhiddencontrol1.ClearAll();
				m_conhdnhdnhiddencontrol2.ClearAll();
				m_conhdnhdnhractivityrfsc.ClearAll();
				m_conhdnhdnhrinfoouidrfsc.ClearAll();
				m_conhdnhdnhrouidrfsc.ClearAll();
				m_conhdnhdnhtext1rfsc.ClearAll();
				m_conhdnhdnhtext2rfsc.ClearAll();
				m_conhdnhdnkeyfieldml1rfsc.ClearAll();
				m_conhdnhdnkeyfieldml2rfsc.ClearAll();
				m_conhdnhdnkeyfieldml3rfsc.ClearAll();
				m_conhdnhdnkeyfieldml4rfsc.ClearAll();
				m_conhdnhdnlo.ClearAll();
				m_conhdnhdnml1timestamprfsc.ClearAll();
				m_conhdnhdnml2timestamprfsc.ClearAll();
				m_conhdnhdnml3timestamprfsc.ClearAll();
				m_conhdnhdnml4timestamprfsc.ClearAll();
				m_conhdnhdnou.ClearAll();
				m_conhdnhdnouinstancerfsc.ClearAll();
				m_conhdnhdnouinstancetxtrfsc.ClearAll();
				m_conhdnhdnproject.ClearAll();
				m_conhdnhdnrecloc.ClearAll();
				m_conhdnhdnsrcloc.ClearAll();
				m_conhdnhdntimestamp.ClearAll();
				m_conhdnhiddencontrol1.ClearAll();
				m_conhdnhiddencontrol2.ClearAll();
				m_conhdnhiddencontrol3.ClearAll();
				m_conhdnhiddencontrol4.ClearAll();
				m_conhdnhiddencontrol5.ClearAll();
				m_conhdnhrempinfoouid.ClearAll();
				m_conhdnhrhdnouid.ClearAll();
				m_conhdnhrhdntext1.ClearAll();
				m_conhdnhrhdntext2.ClearAll();
				m_conhdnhrtimestamp.ClearAll();
				m_conhdnoucodehide.ClearAll();
				m_conhdnpie_hdncalingfrom.ClearAll();
				m_conhdnpie_hdnrfhcsou.ClearAll();
				m_conhdnpie_hdnrfhempcode.ClearAll();
				m_conhdnpie_hdnrfhempinou.ClearAll();
				m_conhdnpie_hdnrfhempngou.ClearAll();
				m_conhdnpie_hdnrfhno.ClearAll();
				m_conhdnpie_hdnrfhou.ClearAll();
				m_conhdnpie_rfhorgstou.ClearAll();
				m_conhdnpie_rfhunstrou.ClearAll();
				m_conhdnprj_hdn_ctrl.ClearAll();
				m_conhdnsrccompcode.ClearAll();
				m_conhdntxtdtformat.ClearAll();
				m_conhdntxtdtformatinthide.ClearAll();
				m_conhdntxttimestamp.ClearAll();
				m_contxtpie_legends.ClearAll();
				m_contxtpie_pie_edit.ClearAll();
				m_contxtvw_rt_ilbo_title.ClearAll();
			ResetLayoutControls();
			ResetTabControls();
				if(iEDKEIExists) base.ResetControls();
			// InitializeControls fires its own extension hooks, so during a reset the extension
			// sees InitializeControls_Start and _End between ResetControls_Start and _End.
			InitializeControls();
		       		if (bActEx)
				{objActEx.ResetControls_End(ref htContextItems);}
			}
			catch(Exception ex)
			{
		       		if (bActEx) 
				{objActEx.ResetControls_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("hrmsuisbrk : ResetControls()","ILBO0002",ex.Message);
				throw new Exception(ex.Message, ex);
			}
        	}
		/// <summary>
		/// Looks up a control by ID after lower-casing it, and every case label is lower case, so
		/// matching ignores case: "HdnGuid" and "hdnguid" both return m_conhdnguid. An unmatched ID
		/// goes to the base class when iEDKEIExists is set and otherwise gives null. A null ID
		/// makes ToLower throw, and that is logged as ILBO0004 and rethrown.
		/// </summary>
		public override IControl GetControlX(string sControlID)
		{
			try
			{ 
				// The extension can rewrite sControlID by ref before the switch reads it.
				if (bActEx)
				{objActEx.GetControl_Start(ref htContextItems,ref sControlID);}
				switch( sControlID.ToLower())
				{
					case "dsppie_required" :  
						return m_condsppie_required;	 
					case "dsppie_rfhno" :  
						return m_condsppie_rfhno;	 
					case "hdnctxt_language" :  
						return m_conhdnctxt_language;	 
					case "hdnctxt_ouinstance" :  
						return m_conhdnctxt_ouinstance;	 
					case "hdnctxt_role" :  
						return m_conhdnctxt_role;	 
					case "hdnctxt_service" :  
						return m_conhdnctxt_service;	 
					case "hdnctxt_user" :  
						return m_conhdnctxt_user;	 
					case "hdnguid" :  
						return m_conhdnguid;	 
					case "hdnhdn_guid" :  
						return m_conhdnhdn_guid;	 
					case "hdnhdnbu" :  
						return m_conhdnhdnbu;	 
					case "hdnhdncc" :  
						return m_conhdnhdncc;	 
					case "hdnhdncsouinstance" :  
						return m_conhdnhdncsouinstance;	 
					case "hdnhdncustomer" :  
						return m_conhdnhdncustomer;	 
					case "hdnhdnguid" :  
						return m_conhdnhdnguid;	 
					case "hdnhdnhguidrfsc" :  
						return m_conhdnhdnhguidrfsc;	 
					case "hdnhdnhiddencontrol1" :  
						return m_conhdnhdnhiddencontrol1;	 
					case "hdnhdnhiddencontrol2" :  
						return m_conhdnhdnhiddencontrol2;	 
					case "hdnhdnhractivityrfsc" :  
						return m_conhdnhdnhractivityrfsc;	 
					case "hdnhdnhrinfoouidrfsc" :  
						return m_conhdnhdnhrinfoouidrfsc;	 
					case "hdnhdnhrouidrfsc" :  
						return m_conhdnhdnhrouidrfsc;	 
					case "hdnhdnhtext1rfsc" :  
						return m_conhdnhdnhtext1rfsc;	 
					case "hdnhdnhtext2rfsc" :  
						return m_conhdnhdnhtext2rfsc;	 
					case "hdnhdnkeyfieldml1rfsc" :  
						return m_conhdnhdnkeyfieldml1rfsc;	 
					case "hdnhdnkeyfieldml2rfsc" :  
						return m_conhdnhdnkeyfieldml2rfsc;	 
					case "hdnhdnkeyfieldml3rfsc" :  
						return m_conhdnhdnkeyfieldml3rfsc;	 
					case "hdnhdnkeyfieldml4rfsc" :  
						return m_conhdnhdnkeyfieldml4rfsc;	 
					case "hdnhdnlo" :  
						return m_conhdnhdnlo;	 
					case "hdnhdnml1timestamprfsc" :  
						return m_conhdnhdnml1timestamprfsc;	 
					case "hdnhdnml2timestamprfsc" :  
						return m_conhdnhdnml2timestamprfsc;	 
					case "hdnhdnml3timestamprfsc" :  
						return m_conhdnhdnml3timestamprfsc;	 
					case "hdnhdnml4timestamprfsc" :  
						return m_conhdnhdnml4timestamprfsc;	 
					case "hdnhdnou" :  
						return m_conhdnhdnou;	 
					case "hdnhdnouinstancerfsc" :  
						return m_conhdnhdnouinstancerfsc;	 
					case "hdnhdnouinstancetxtrfsc" :  
						return m_conhdnhdnouinstancetxtrfsc;	 
					case "hdnhdnproject" :  
						return m_conhdnhdnproject;	 
					case "hdnhdnrecloc" :  
						return m_conhdnhdnrecloc;	 
					case "hdnhdnsrcloc" :  
						return m_conhdnhdnsrcloc;	 
					case "hdnhdntimestamp" :  
						return m_conhdnhdntimestamp;	 
					case "hdnhiddencontrol1" :  
						return m_conhdnhiddencontrol1;	 
					case "hdnhiddencontrol2" :  
						return m_conhdnhiddencontrol2;	 
					case "hdnhiddencontrol3" :  
						return m_conhdnhiddencontrol3;	 
					case "hdnhiddencontrol4" :  
						return m_conhdnhiddencontrol4;	 
					case "hdnhiddencontrol5" :  
						return m_conhdnhiddencontrol5;	 
					case "hdnhrempinfoouid" :  
						return m_conhdnhrempinfoouid;	 
					case "hdnhrhdnouid" :  
						return m_conhdnhrhdnouid;	 
					case "hdnhrhdntext1" :  
						return m_conhdnhrhdntext1;	 
					case "hdnhrhdntext2" :  
						return m_conhdnhrhdntext2;	 
					case "hdnhrtimestamp" :  
						return m_conhdnhrtimestamp;	 
					case "hdnoucodehide" :  
						return m_conhdnoucodehide;	 
					case "hdnpie_hdncalingfrom" :  
						return m_conhdnpie_hdncalingfrom;	 
					case "hdnpie_hdnrfhcsou" :  
						return m_conhdnpie_hdnrfhcsou;	 
					case "hdnpie_hdnrfhempcode" :  
						return m_conhdnpie_hdnrfhempcode;	 
					case "hdnpie_hdnrfhempinou" :  
						return m_conhdnpie_hdnrfhempinou;	 
					case "hdnpie_hdnrfhempngou" :  
						return m_conhdnpie_hdnrfhempngou;	 
					case "hdnpie_hdnrfhno" :  
						return m_conhdnpie_hdnrfhno;	 
					case "hdnpie_hdnrfhou" :  
						return m_conhdnpie_hdnrfhou;	 
					case "hdnpie_rfhorgstou" :  
						return m_conhdnpie_rfhorgstou;	 
					case "hdnpie_rfhunstrou" :  
						return m_conhdnpie_rfhunstrou;	 
					case "hdnprj_hdn_ctrl" :  
						return m_conhdnprj_hdn_ctrl;	 
					case "hdnsrccompcode" :  
						return m_conhdnsrccompcode;	 
					case "hdntxtdtformat" :  
						return m_conhdntxtdtformat;	 
					case "hdntxtdtformatinthide" :  
						return m_conhdntxtdtformatinthide;	 
					case "hdntxttimestamp" :  
						return m_conhdntxttimestamp;	 
					case "txtpie_legends" :  
						return m_contxtpie_legends;	 
					case "txtpie_pie_edit" :  
						return m_contxtpie_pie_edit;	 
					case "txtvw_rt_ilbo_title" :  
						return m_contxtvw_rt_ilbo_title;	 
					// The three rvwrt context controls are reachable only through this lookup,
					// because they are never added to the tab.
					case "rvwrt_cctxt_component" :  
						return m_conrvwrt_cctxt_component;	 
					case "rvwrt_cctxt_ou" :  
						return m_conrvwrt_cctxt_ou;	 
					case "rvwrt_lctxt_ou" :  
						return m_conrvwrt_lctxt_ou;	 
				}
					if(iEDKEIExists) return base.GetControlX(sControlID);
			}
			catch(Exception ex)
			{
		       		if (bActEx)
				{objActEx.GetControl_ErrHdlr(ref htContextItems,ref sControlID,ref ex);}
				FillMessageObject("hrmsuisbrk : GetControlX(sControlID = \"" +  sControlID + "\")","ILBO0004",ex.Message);
        			throw new Exception(ex.Message, ex);
			}
			// Reached only when no case matched and iEDKEIExists is false.
			return null;
		}
		/// <summary>
		/// Strict form of GetControlX: a null result becomes an "Invalid ControlID" exception,
		/// logged as ILBO0004 and rethrown, so this method never returns null.
		/// </summary>
		public override IControl GetControl(string controlID)
		{
			try
			{
				IControl oCntrl = GetControlX(controlID);
				if (oCntrl != null)
				{
					return oCntrl;
				}
				throw new Exception("Invalid ControlID");
			}
			catch(Exception ex)
			{
				FillMessageObject("hrmsuisbrk : GetControl(controlID = \"" + controlID + "\")","ILBO0004",ex.Message);
        			throw new Exception(ex.Message, ex);
			}
		}

		//!-------------------------------------------------------------------------------------------------
		// Get the values of client control linked with ILBO variables.
		//!------------------------------------------------------------------------------------------------- 
		public override string GetDataItem( string sLinkID,string sDataItemName ,long nInstance)
		{
			// No values are read locally. The result comes from the base class when iEDKEIExists
			// is set and is otherwise the empty string. Both extension hooks run before that base
			// call, so the End hook cannot see the value returned.
			string return_value = string.Empty;
			bool bvrecCalled= false;
		try
		{
            if (bActEx)
            {objActEx.GetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems);}
            if (bActEx)
            {objActEx.GetDataItem_End(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems);}
			if(iEDKEIExists && !bvrecCalled) return base.GetDataItem(sLinkID, sDataItemName, nInstance);		
				return return_value;
		}
		catch(Exception ex)
		{
		       		if (bActEx)
				{objActEx.GetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems,ref ex);}
	        		FillMessageObject("hrmsuisbrk : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",ex.Message);
        			throw new Exception(ex.Message, ex);
		}
		}

		//!-------------------------------------------------------------------------------------------------
		// Get the number of instances of ILBO variables.
		//!------------------------------------------------------------------------------------------------- 
            public override long GetDataItemInstances(string sLinkID,string sDataItemName)
            {
                // Returns the base class's instance count when iEDKEIExists is set, and otherwise
                // 0; this class keeps no instance counts of its own.
                long return_value = 0;
		bool bvrecCalled= false;
		try
		{
                    if (bActEx)
                    {objActEx.GetDataItemInstances_Start(ref sLinkID,ref sDataItemName,ref htContextItems);}
			if(iEDKEIExists && !bvrecCalled) return base.GetDataItemInstances(sLinkID, sDataItemName);
                    return return_value;
		}
		catch(Exception ex)
		{
        		FillMessageObject("hrmsuisbrk : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",ex.Message);
        			throw new Exception(ex.Message, ex);
		}
		}
		//!-------------------------------------------------------------------------------------------------
		// Set the values in ILBO variables.
		//!------------------------------------------------------------------------------------------------- 
            public override void SetDataItem( string sLinkID,string sDataItemName , long nInstance, string sValue)
            {
		try
		{
			bool bvrecCalled=false;
				
			// Writes for link ezeeview are dropped here, before any hook or base call runs.
			if (sLinkID == "ezeeview")
			    return;
                    if (bActEx) {objActEx.SetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);}						
					
                        // Routing by link ID. Link 337648 accepts only csou, which sets the
                        // launching-OU control that GetContextValue("ICT_LAUNCHINGOU") reads back.
                        // Link 0 sets nothing locally. Any other link is matched on the data item
                        // name alone. Every local write uses instance 0, so nInstance reaches only
                        // the base class and the hooks.
                        switch (sLinkID)
                        {
					case "337648" :  
							if (sDataItemName == "csou")
							{ 
								m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
								break;
							}
break;
					case "0" :  
							break;
							
 			// Example: SetDataItem("x", "hdnbu", 0, "B1") lands here, passes the hdnbu test and
 			// stores "B1" in control hdnhdnbu. A name that matches no test is ignored locally and
 			// reaches only the base class.
 			default :

				if (sDataItemName == "ctxt_language")
				{ 
					m_conhdnctxt_language.SetControlValue("hdnctxt_language",sValue,0);
					break;
						}
				if (sDataItemName == "ctxt_ouinstance")
				{ 
					m_conhdnctxt_ouinstance.SetControlValue("hdnctxt_ouinstance",sValue,0);
					break;
						}
				if (sDataItemName == "ctxt_role")
				{ 
					m_conhdnctxt_role.SetControlValue("hdnctxt_role",sValue,0);
					break;
						}
				if (sDataItemName == "ctxt_service")
				{ 
					m_conhdnctxt_service.SetControlValue("hdnctxt_service",sValue,0);
					break;
						}
				if (sDataItemName == "ctxt_user")
				{ 
					m_conhdnctxt_user.SetControlValue("hdnctxt_user",sValue,0);
					break;
						}
				if (sDataItemName == "guid")
				{ 
					m_conhdnguid.SetControlValue("hdnguid",sValue,0);
					break;
						}
				if (sDataItemName == "hdn_guid")
				{ 
					m_conhdnhdn_guid.SetControlValue("hdnhdn_guid",sValue,0);
					break;
						}
				if (sDataItemName == "hdnbu")
				{ 
					m_conhdnhdnbu.SetControlValue("hdnhdnbu",sValue,0);
					break;
						}
				if (sDataItemName == "hdncc")
				{ 
					m_conhdnhdncc.SetControlValue("hdnhdncc",sValue,0);
					break;
						}
				if (sDataItemName == "hdncsouinstance")
				{ 
					m_conhdnhdncsouinstance.SetControlValue("hdnhdncsouinstance",sValue,0);
					break;
						}
				if (sDataItemName == "hdncustomer")
				{ 
					m_conhdnhdncustomer.SetControlValue("hdnhdncustomer",sValue,0);
					break;
						}
				if (sDataItemName == "hdnguid")
				{ 
					m_conhdnhdnguid.SetControlValue("hdnhdnguid",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhguidrfsc")
				{ 
					m_conhdnhdnhguidrfsc.SetControlValue("hdnhdnhguidrfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhiddencontrol1")
				{ 
					m_conhdnhdnhiddencontrol1.SetControlValue("hdnhdnhiddencontrol1",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhiddencontrol2")
				{ 
					m_conhdnhdnhiddencontrol2.SetControlValue("hdnhdnhiddencontrol2",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhractivityrfsc")
				{ 
					m_conhdnhdnhractivityrfsc.SetControlValue("hdnhdnhractivityrfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhrinfoouidrfsc")
				{ 
					m_conhdnhdnhrinfoouidrfsc.SetControlValue("hdnhdnhrinfoouidrfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhrouidrfsc")
				{ 
					m_conhdnhdnhrouidrfsc.SetControlValue("hdnhdnhrouidrfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhtext1rfsc")
				{ 
					m_conhdnhdnhtext1rfsc.SetControlValue("hdnhdnhtext1rfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnhtext2rfsc")
				{ 
					m_conhdnhdnhtext2rfsc.SetControlValue("hdnhdnhtext2rfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnkeyfieldml1rfsc")
				{ 
					m_conhdnhdnkeyfieldml1rfsc.SetControlValue("hdnhdnkeyfieldml1rfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnkeyfieldml2rfsc")
				{ 
					m_conhdnhdnkeyfieldml2rfsc.SetControlValue("hdnhdnkeyfieldml2rfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnkeyfieldml3rfsc")
				{ 
					m_conhdnhdnkeyfieldml3rfsc.SetControlValue("hdnhdnkeyfieldml3rfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnkeyfieldml4rfsc")
				{ 
					m_conhdnhdnkeyfieldml4rfsc.SetControlValue("hdnhdnkeyfieldml4rfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnlo")
				{ 
					m_conhdnhdnlo.SetControlValue("hdnhdnlo",sValue,0);
					break;
						}
				if (sDataItemName == "hdnml1timestamprfsc")
				{ 
					m_conhdnhdnml1timestamprfsc.SetControlValue("hdnhdnml1timestamprfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnml2timestamprfsc")
				{ 
					m_conhdnhdnml2timestamprfsc.SetControlValue("hdnhdnml2timestamprfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnml3timestamprfsc")
				{ 
					m_conhdnhdnml3timestamprfsc.SetControlValue("hdnhdnml3timestamprfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnml4timestamprfsc")
				{ 
					m_conhdnhdnml4timestamprfsc.SetControlValue("hdnhdnml4timestamprfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnou")
				{ 
					m_conhdnhdnou.SetControlValue("hdnhdnou",sValue,0);
					break;
						}
				if (sDataItemName == "hdnouinstancerfsc")
				{ 
					m_conhdnhdnouinstancerfsc.SetControlValue("hdnhdnouinstancerfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnouinstancetxtrfsc")
				{ 
					m_conhdnhdnouinstancetxtrfsc.SetControlValue("hdnhdnouinstancetxtrfsc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnproject")
				{ 
					m_conhdnhdnproject.SetControlValue("hdnhdnproject",sValue,0);
					break;
						}
				if (sDataItemName == "hdnrecloc")
				{ 
					m_conhdnhdnrecloc.SetControlValue("hdnhdnrecloc",sValue,0);
					break;
						}
				if (sDataItemName == "hdnsrcloc")
				{ 
					m_conhdnhdnsrcloc.SetControlValue("hdnhdnsrcloc",sValue,0);
					break;
						}
				if (sDataItemName == "hdntimestamp")
				{ 
					m_conhdnhdntimestamp.SetControlValue("hdnhdntimestamp",sValue,0);
					break;
						}
				if (sDataItemName == "hiddencontrol1")
				{ 
					m_conhdnhiddencontrol1.SetControlValue("hdnhiddencontrol1",sValue,0);
					break;
						}
				if (sDataItemName == "hiddencontrol2")
				{ 
					m_conhdnhiddencontrol2.SetControlValue("hdnhiddencontrol2",sValue,0);
					break;
						}
				if (sDataItemName == "hiddencontrol3")
				{ 
					m_conhdnhiddencontrol3.SetControlValue("hdnhiddencontrol3",sValue,0);
					break;
						}
				if (sDataItemName == "hiddencontrol4")
				{ 
					m_conhdnhiddencontrol4.SetControlValue("hdnhiddencontrol4",sValue,0);
					break;
						}
				if (sDataItemName == "hiddencontrol5")
				{ 
					m_conhdnhiddencontrol5.SetControlValue("hdnhiddencontrol5",sValue,0);
					break;
						}
				if (sDataItemName == "hrempinfoouid")
				{ 
					m_conhdnhrempinfoouid.SetControlValue("hdnhrempinfoouid",sValue,0);
					break;
						}
				if (sDataItemName == "hrhdnouid")
				{ 
					m_conhdnhrhdnouid.SetControlValue("hdnhrhdnouid",sValue,0);
					break;
						}
				if (sDataItemName == "hrhdntext1")
				{ 
					m_conhdnhrhdntext1.SetControlValue("hdnhrhdntext1",sValue,0);
					break;
						}
				if (sDataItemName == "hrhdntext2")
				{ 
					m_conhdnhrhdntext2.SetControlValue("hdnhrhdntext2",sValue,0);
					break;
						}
				if (sDataItemName == "hrtimestamp")
				{ 
					m_conhdnhrtimestamp.SetControlValue("hdnhrtimestamp",sValue,0);
					break;
						}
				if (sDataItemName == "oucodehide")
				{ 
					m_conhdnoucodehide.SetControlValue("hdnoucodehide",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdncalingfrom")
				{ 
					m_conhdnpie_hdncalingfrom.SetControlValue("hdnpie_hdncalingfrom",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdnrfhcsou")
				{ 
					m_conhdnpie_hdnrfhcsou.SetControlValue("hdnpie_hdnrfhcsou",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdnrfhempcode")
				{ 
					m_conhdnpie_hdnrfhempcode.SetControlValue("hdnpie_hdnrfhempcode",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdnrfhempinou")
				{ 
					m_conhdnpie_hdnrfhempinou.SetControlValue("hdnpie_hdnrfhempinou",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdnrfhempngou")
				{ 
					m_conhdnpie_hdnrfhempngou.SetControlValue("hdnpie_hdnrfhempngou",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdnrfhno")
				{ 
					m_conhdnpie_hdnrfhno.SetControlValue("hdnpie_hdnrfhno",sValue,0);
					break;
						}
				if (sDataItemName == "pie_hdnrfhou")
				{ 
					m_conhdnpie_hdnrfhou.SetControlValue("hdnpie_hdnrfhou",sValue,0);
					break;
						}
				if (sDataItemName == "pie_legends")
				{ 
					m_contxtpie_legends.SetControlValue("txtpie_legends",sValue,0);
					break;
						}
				if (sDataItemName == "pie_pie_edit")
				{ 
					m_contxtpie_pie_edit.SetControlValue("txtpie_pie_edit",sValue,0);
					break;
						}
				if (sDataItemName == "pie_required")
				{ 
					m_condsppie_required.SetControlValue("dsppie_required",sValue,0);
					break;
						}
				if (sDataItemName == "pie_rfhno")
				{ 
					m_condsppie_rfhno.SetControlValue("dsppie_rfhno",sValue,0);
					break;
						}
				if (sDataItemName == "pie_rfhorgstou")
				{ 
					m_conhdnpie_rfhorgstou.SetControlValue("hdnpie_rfhorgstou",sValue,0);
					break;
						}
				if (sDataItemName == "pie_rfhunstrou")
				{ 
					m_conhdnpie_rfhunstrou.SetControlValue("hdnpie_rfhunstrou",sValue,0);
					break;
						}
				if (sDataItemName == "prj_hdn_ctrl")
				{ 
					m_conhdnprj_hdn_ctrl.SetControlValue("hdnprj_hdn_ctrl",sValue,0);
					break;
						}
				if (sDataItemName == "srccompcode")
				{ 
					m_conhdnsrccompcode.SetControlValue("hdnsrccompcode",sValue,0);
					break;
						}
				if (sDataItemName == "txtdtformat")
				{ 
					m_conhdntxtdtformat.SetControlValue("hdntxtdtformat",sValue,0);
					break;
						}
				if (sDataItemName == "txtdtformatinthide")
				{ 
					m_conhdntxtdtformatinthide.SetControlValue("hdntxtdtformatinthide",sValue,0);
					break;
						}
				if (sDataItemName == "txttimestamp")
				{ 
					m_conhdntxttimestamp.SetControlValue("hdntxttimestamp",sValue,0);
					break;
						}
				if (sDataItemName == "vw_rt_ilbo_title")
				{ 
					m_contxtvw_rt_ilbo_title.SetControlValue("txtvw_rt_ilbo_title",sValue,0);
					break;
						}
				break;
				}
				// The base class is called for every value that got past the ezeeview check,
				// including values already stored in a local control above.
				if(iEDKEIExists && !bvrecCalled) base.SetDataItem(sLinkID, sDataItemName, nInstance,sValue);
                    if (bActEx) {objActEx.SetDataItem_End(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);}			
		}
		catch(Exception ex)
		{
	       		if (bActEx)
			{objActEx.SetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems,ref ex);}
        			// The message includes sValue as passed, so large or sensitive values appear
        			// in the logged text.
        			FillMessageObject("hrmsuisbrk : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",ex.Message);
        			throw new Exception(ex.Message, ex);
		}
		}
		/// <summary>
		/// Keeps no global variables of its own: returns the base class's variable when
		/// iEDKEIExists is set, otherwise null.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
		try
		{ if (bActEx)
		{objActEx.GetVariable(ref sVariable,ref htContextItems);}
				if(iEDKEIExists) return base.GetVariable(sVariable);
			return null;
		}
		catch(Exception ex)
		{
			FillMessageObject("hrmsuisbrk : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",ex.Message);
        			throw new Exception(ex.Message, ex);
		}
		}

		//!-------------------------------------------------------------------------------------------------
		// Audits,Executes Business Logic Services and Sets UI variable properties for PreProcessing tasks
		//!------------------------------------------------------------------------------------------------- 
		public override IAsyncResult BeginPerformTask(AsyncCallback cb,VWRequestState reqState)
		{
		// PreTaskExecution decides whether the task may run; false returns the result of
		// SetAsyncException(null). Otherwise the task goes to the base class when iEDKEIExists is
		// set, or completes at once with an empty VWResponseState, because no task is handled in
		// this class.
		try
		{
			if (bActEx) {objActEx.BeginPerformTask_Start(cb,reqState,ref htContextItems);}
			// Methods here read the session manager from the ASP.NET session key SessionManager,
			// so they need a live HttpContext with that entry; outside a request
			// HttpContext.Current is null and this line throws.
			ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
			IDataBroker dataBrkr=sessionMgr.GetDataBroker();
			IScreenObjectLauncher screenObjLauncher=sessionMgr.GetScreenObjectLauncher();
			IMessage message=sessionMgr.GetMessageObject();
			IReportManager reportMgr=sessionMgr.GetReportManager();
			IContext context=sessionMgr.GetContextObject();
			
			bool bRetFlag = PreTaskExecution(reqState);
			if (!bRetFlag)
			{
				return sessionMgr.SetAsyncException(null);
			}
			string sTaskData = reqState.TaskName;


		if (iEDKEIExists)
		{ 
			// The return here skips the extension's BeginPerformTask_End hook.
			return base.BeginPerformTask(cb,reqState);
		}
                    if (bActEx) {objActEx.BeginPerformTask_End(cb,reqState,ref htContextItems);}
			return sessionMgr.SetAsyncCompleted(new VWResponseState());

			
		}
	    catch(Exception ex)
		{
            if (bActEx) {objActEx.BeginPerformTask_ErrHdlr(cb,reqState,ref htContextItems,ref ex);}
			FillMessageObject("hrmsuisbrk : BeginPerformTask(sControlID = \"" + reqState.Control+ "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")","ILBO0009",ex.Message);
	        		// Unlike the other methods, this rethrows the caught exception itself instead
	        		// of a wrapper.
	        		throw ex;
		}
		}

		//!-------------------------------------------------------------------------------------------------
		// Audits,Executes Business Logic Services and Sets UI variable properties for PreProcessing tasks
		//!------------------------------------------------------------------------------------------------- 
		public override bool PreProcess1()
		{
		// Stage 1 of page load pulls data in through the data broker for component hrmsrehub and
		// ILBO hrmsuisbrk. It then returns the base stage's result when iEDKEIExists is set,
		// otherwise true. The End hook runs before the base stage.
		try
		{
			if (bActEx)
			{objActEx.PreProcess1_Start(ref htContextItems);}
				IDataBroker objDataBroker;
				ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				objDataBroker=sessionMgr.GetDataBroker();
				objDataBroker.Transfer(TransferDirection.In,"hrmsrehub","hrmsuisbrk");
			if (bActEx)
			{objActEx.PreProcess1_End(ref htContextItems);}
				if(iEDKEIExists) return base.PreProcess1();
			return true;
		}
		catch(Exception ex)
		{
            		if (bActEx) {objActEx.PreProcess1_ErrHdlr(ref htContextItems,ref ex);}
			 FillMessageObject("hrmsuisbrk : PreProcess1()","ILBO0011",ex.Message);
        			throw new Exception(ex.Message, ex);
		}
		}
		/// <summary>
		/// Does the same inbound transfer as PreProcess1. The base stage still runs when
		/// iEDKEIExists is set, but its result is discarded, and true is returned whenever nothing
		/// throws.
		/// </summary>
		public override bool PreProcess2()
		{
			try
			{
				if (bActEx)
				{objActEx.PreProcess2_Start(ref htContextItems);}
					IDataBroker objDataBroker;
					ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
					objDataBroker=sessionMgr.GetDataBroker();
					objDataBroker.Transfer(TransferDirection.In,"hrmsrehub","hrmsuisbrk");
				if (bActEx)
				{objActEx.PreProcess2_End(ref htContextItems);}
				if(iEDKEIExists) 
					base.PreProcess2();
				return true;
			}
			catch(Exception ex)
			{
               		if (bActEx) {objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
		 		FillMessageObject("hrmsuisbrk : PreProcess2()","ILBO0012",ex.Message);
	        		throw new Exception(ex.Message, ex);
			}
		}
                /// <summary>
                /// The async form relies entirely on the base class. Without iEDKEIExists it
                /// throws, the exception is caught below, logged under ILBO0012 and rethrown, so
                /// the call always fails in that case. It reuses the PreProcess2 extension hooks.
                /// </summary>
                public override IAsyncResult BeginPreProcess2(AsyncCallback cb,VWRequestState reqState)
                {
                    try
                    {
                        if (bActEx) {objActEx.PreProcess2_Start(ref htContextItems);}

                        if (iEDKEIExists) 
                            return base.BeginPreProcess2(cb,reqState);
                        else
                            throw new Exception("//No Initialization Tasks are defined for the ILBO.");
                    }
                    catch(Exception ex)
                    {
                        if (bActEx) {objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
                        FillMessageObject("hrmsuisbrk : BeginPreProcess2()","ILBO0012",ex.Message);
                        throw new Exception(ex.Message, ex);
                    }
                }
        		/// <summary>
        		/// The order differs from PreProcess2: the base End stage runs first and the
        		/// inbound transfer after it. The base result is discarded, and true is returned
        		/// when nothing throws.
        		/// </summary>
        		public override bool EndPreProcess2(IAsyncResult ar)
		{
			try
			{
				if (bActEx)
				{objActEx.PreProcess2_Start(ref htContextItems);}
					IDataBroker objDataBroker;
					ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
					objDataBroker=sessionMgr.GetDataBroker();
				if (iEDKEIExists) 
					base.EndPreProcess2(ar);
				

				
				objDataBroker.Transfer(TransferDirection.In,"hrmsrehub","hrmsuisbrk");
				if (bActEx)
				{objActEx.PreProcess2_End(ref htContextItems);}
				return true;
			}
			catch(Exception ex)
			{
               		if (bActEx) {objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
		 		FillMessageObject("hrmsuisbrk : EndPreProcess2()","ILBO0012",ex.Message);
	        		throw new Exception(ex.Message, ex);
			}
		}


		/// <summary>
		/// Stage 3 runs rhu_swb_srfet through ExecuteService, then copies the txtvw_rt_ilbo_title
		/// control into ICT_ILBODESCRIPTION. The title is copied even when the service returned
		/// false, because the check comes afterwards. On false the base stage is skipped and false
		/// is returned; on true the base stage, when present, decides the result.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bRes=false;
		try
		{
			if (bActEx)
			{objActEx.PreProcess3_Start(ref htContextItems);}
		    bRes = ExecuteService("rhu_swb_srfet");
		    	// Update the ILBO title
		    	SetContextValue("ICT_ILBODESCRIPTION",m_contxtvw_rt_ilbo_title.GetControlValue("txtvw_rt_ilbo_title"));
			if (bActEx)
			{objActEx.PreProcess3_After_ExecuteService(ref htContextItems);}
		    if (!bRes)
		    	return bRes;

				if(iEDKEIExists) bRes =base.PreProcess3();
			return bRes;
		}
		catch(Exception ex)
		{
            		if (bActEx) {objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
		 		FillMessageObject("hrmsuisbrk : PreProcess3()","ILBO0013",ex.Message);
	        		throw new Exception(ex.Message, ex);
		}
	}
		/// <summary>
		/// Async form of stage 3. reqState must be a VWMsgRequest or the casts throw
		/// InvalidCastException. It sets the service name and a task-level transaction scope, and
		/// BeginExecuteService then picks the data mapping by that exact service name.
		/// </summary>
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb,VWRequestState reqState)
		{
		try
		{
			if (bActEx) {objActEx.PreProcess3_Start(ref htContextItems);}

			      	((VWMsgRequest)reqState).ServiceName = "rhu_swb_srfet";
			      	((VWMsgRequest)reqState).TransactionScope = TransactionScope.Task;
			      	return BeginExecuteService(cb, reqState); 

		}
		catch(Exception ex)
		{
            		if (bActEx) {objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
		    FillMessageObject("hrmsuisbrk : BeginPreProcess3()","ILBO0013",ex.Message);
	        		throw new Exception(ex.Message, ex);
		}
		}
		/// <summary>
		/// Finishes stage 3: EndExecuteService gives the service and post-processing result, then
		/// the title is copied as in PreProcess3. This path never calls the base stage, and the
		/// title is copied even when the result is false.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bRes=false;
		try
		{
			if (bActEx)
			{objActEx.PreProcess3_Start(ref htContextItems);}
		    	bRes = EndExecuteService(ar);
		    	// Update the ILBO title
		    	SetContextValue("ICT_ILBODESCRIPTION",m_contxtvw_rt_ilbo_title.GetControlValue("txtvw_rt_ilbo_title"));
			if (bActEx)
			{objActEx.PreProcess3_After_ExecuteService(ref htContextItems);}
		    	return bRes;
		}
		catch(Exception ex)
		{
            		if (bActEx) {objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
		 		FillMessageObject("hrmsuisbrk : EndPreProcess3()","ILBO0013",ex.Message);
	        		throw new Exception(ex.Message, ex);
		}
		}

		//!-------------------------------------------------------------------------------------------------
		// Get and Set ILBO Context Values
		//!------------------------------------------------------------------------------------------------- 
		public override object GetContextValue(string sContextName)
		{
		// Three names are read from the rvwrt controls: ICT_PARENTCOMPONENT, ICT_PARENTOU and
		// ICT_LAUNCHINGOU. Every other name is looked up in htContextItems and gives null when
		// absent; after construction, ICT_ILBOCODE returns "hrmsuisbrk". A null name makes
		// ContainsKey throw ArgumentNullException, which is logged as ILBO0014 and rethrown.
		try
		{
			if (bActEx) {objActEx.GetContextValue_Start(ref sContextName,ref htContextItems);}
				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
				if (htContextItems.ContainsKey(sContextName))
					return htContextItems[sContextName];
				return null;
				}
				if (sContextName == "ICT_PARENTCOMPONENT")
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				if (sContextName == "ICT_PARENTOU")
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				if (sContextName == "ICT_LAUNCHINGOU")
					return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
			if (bActEx)
			{objActEx.GetContextValue_End(ref sContextName,ref htContextItems);}
			return null;
		}
		catch(Exception ex)
		{
            		if (bActEx) {objActEx.GetContextValue_ErrHdlr(ref sContextName,ref htContextItems,ref ex);}
			FillMessageObject("hrmsuisbrk : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",ex.Message);
	        		throw new Exception(ex.Message, ex);
		}
		}

		/// <summary>
		/// Mirrors GetContextValue. The three parent and launching names are written into their
		/// rvwrt controls and return early, which skips the End hook. Any other name is stored in
		/// htContextItems, replacing an existing value for the same key. Values for the three
		/// control-backed names are cast to string, so a non-string value throws
		/// InvalidCastException, while null passes.
		/// </summary>
		public override void SetContextValue(string sContextName,object sContextValue)
		{
		try
		{
			if (bActEx) {objActEx.SetContextValue_Start(ref sContextName,ref sContextValue,ref htContextItems);}
				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
					htContextItems[sContextName]=sContextValue;
				if (sContextName == "ICT_PARENTCOMPONENT")
				{
				    m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue); 
				    return;
				}
				if (sContextName == "ICT_PARENTOU")
				{
				    m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue); 
				    return;
				}
				if (sContextName == "ICT_LAUNCHINGOU")
				{
				    m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue); 
				    return;
				}
			if (bActEx) {objActEx.SetContextValue_End(ref sContextName,ref sContextValue,ref htContextItems);}
		}
		catch(Exception ex)
		{
            		if (bActEx) {objActEx.SetContextValue_ErrHdlr(ref sContextName,ref sContextValue,ref htContextItems,ref ex);}
			// A null sContextValue becomes an empty string in this concatenation.
			FillMessageObject("hrmsuisbrk : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",ex.Message);
	        		throw new Exception(ex.Message, ex);
		} 
		}

		//!-------------------------------------------------------------------------------------------------
		// Gets the Task Specific when a Tab is Selected
		//!------------------------------------------------------------------------------------------------- 
		public override void GetTaskData(string sTabName,string sTaskName,XmlNode nodeScreenInfo)
		{
            // ICT_INLINE_TAB picks the path: only the exact string "1", compared ordinally, takes
            // the inline path. Null, a non-string (which as string turns to null) or any other
            // value goes to ObsoleteGetTaskData. The inline path adds control and layout info to
            // the screen XML, makes sure an ii element exists, lower-cases the task name and calls
            // the base.
            string sDataString = string.Empty;
            XmlDocument xmlDom = new XmlDocument();
		try
		{
			if (bActEx) {objActEx.GetTaskData_Start(ref sTabName,ref sTaskName,ref nodeScreenInfo);}

			if (string.CompareOrdinal(GetContextValue("ICT_INLINE_TAB") as string, "1") ==0)
			{
				 ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				 IContext context = sessionMgr.GetContextObject();
				XmlDocument OwnerDoc=nodeScreenInfo.OwnerDocument;
		 		XmlElement xmlInlineInfoElement=null;
				 GetControlInfoElement(OwnerDoc, nodeScreenInfo);
				 GetLayoutControlInfoElement(OwnerDoc, nodeScreenInfo);
				// The check looks for trpi/scri/ii from the document root, but a new element is
				// appended to nodeScreenInfo; the two agree only when nodeScreenInfo is that
				// trpi/scri node.
				if (OwnerDoc.SelectSingleNode("trpi/scri/ii") ==null)
				{
					xmlInlineInfoElement=OwnerDoc.CreateElement("ii");
					nodeScreenInfo.AppendChild(xmlInlineInfoElement);
				}
				else
				{
					xmlInlineInfoElement=(XmlElement)OwnerDoc.SelectSingleNode("trpi/scri/ii");
					
				}
				// The base receives the lower-cased task name. On this path the End hook runs
				// before the base call, while in ObsoleteGetTaskData it runs after.
				sTaskName=sTaskName.ToLower();
				if (bActEx)
				{objActEx.GetTaskData_End(ref sTabName,ref sTaskName,ref nodeScreenInfo);}
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				
			}
			else
			{
			ObsoleteGetTaskData(sTabName,sTaskName,nodeScreenInfo);
			}
		}
		catch (Exception ex)
		{
            		if (bActEx) {objActEx.GetTaskData_ErrHdlr(ref sTabName,ref sTaskName,ref nodeScreenInfo,ref ex);}
				FillMessageObject("hrmsuisbrk : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" ,"ILBO0017",ex.Message);
	        		throw new Exception(ex.Message, ex);

		}
		}



		/// <summary>
		/// Records tabName as dirty. It takes the first dtabs element anywhere in the document, or
		/// creates one under trpi/scri/ii, then adds a t element with attribute n set to tabName
		/// unless one already exists. Two calls with "mainpage" leave a single &lt;t
		/// n="mainpage"/&gt;. The eltDTabs argument is replaced by the lookup. Preconditions: ii
		/// must exist when dtabs is missing, and tabName must not contain an apostrophe, which
		/// would break the XPath built below.
		/// </summary>
		private void AddDirtyTab(XmlDocument xmlDom, XmlElement eltDTabs, string tabName)
		{
			XmlElement xmlInlineInfoElement = (XmlElement)xmlDom.SelectSingleNode("trpi/scri/ii");
			eltDTabs = (XmlElement)xmlDom.SelectSingleNode("//dtabs");
			if (eltDTabs == null)
			{
				eltDTabs = xmlDom.CreateElement("dtabs");
				xmlInlineInfoElement.AppendChild(eltDTabs);
			}

			XmlElement eltTab = (XmlElement)xmlDom.SelectSingleNode("//dtabs/t[@n='" + tabName + "']");

			if (eltTab == null)
			{
				eltTab = xmlDom.CreateElement("t");
				eltTab.SetAttribute("n",tabName);
				eltDTabs.AppendChild(eltTab);
			}
		}

		//!-------------------------------------------------------------------------------------------------
		// Gets the Task Specific when a Tab is Selected
		//!------------------------------------------------------------------------------------------------- 
		private void ObsoleteGetTaskData(string sTabName,string sTaskName,XmlNode nodeScreenInfo)
		{
            // Non-inline path: makes sure a ci element exists, using the same
            // root-versus-nodeScreenInfo check as GetTaskData, and calls the base without
            // lower-casing the task name. When called from GetTaskData, the GetTaskData_Start hook
            // has already run there and runs again here; End runs only here, after the base call.
            string sDataString = string.Empty;
            XmlDocument xmlDom = new XmlDocument();
		try
		{
			if (bActEx) {objActEx.GetTaskData_Start(ref sTabName,ref sTaskName,ref nodeScreenInfo);}

				  ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				  IContext context = sessionMgr.GetContextObject();
		 		  XmlDocument OwnerDoc=nodeScreenInfo.OwnerDocument;
		 		  XmlElement xmlLastFetchInfoElement=null;
		 		  if (OwnerDoc.SelectSingleNode("trpi/scri/ci") ==null)
				  {
					 xmlLastFetchInfoElement=OwnerDoc.CreateElement("ci");
					 nodeScreenInfo.AppendChild(xmlLastFetchInfoElement);
				  }
				  else
				  {
					xmlLastFetchInfoElement=(XmlElement)OwnerDoc.SelectSingleNode("trpi/scri/ci");
				  }

				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
			if (bActEx)
			{objActEx.GetTaskData_End(ref sTabName,ref sTaskName,ref nodeScreenInfo);}
		}
		catch (Exception ex)
		{
            		if (bActEx) {objActEx.GetTaskData_ErrHdlr(ref sTabName,ref sTaskName,ref nodeScreenInfo,ref ex);}
				FillMessageObject("hrmsuisbrk : ObsoleteGetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" ,"ILBO0017",ex.Message);
	        		throw new Exception(ex.Message, ex);

		}
		}

		//!-------------------------------------------------------------------------------------------------
		// Gets Physical Path of the page corresponding to a Tab
		//!------------------------------------------------------------------------------------------------- 
		public override string GetDisplayURL(string sTabName)
		{
			// Only the empty tab name has a page here, hrmsrehub_hrmsuisbrk.htm. Any other name
			// goes to the base class when iEDKEIExists is set, or fails with "Invalid TabName",
			// logged as ILBO0018. A null name throws at ToLower before the empty check is reached.
			try
			{
				if (bActEx) {objActEx.GetDisplayURL_Start(ref sTabName);}
				switch (sTabName.ToLower())
				{
					default:

						if (sTabName == string.Empty)
							return "hrmsrehub_hrmsuisbrk.htm";


		if (iEDKEIExists)
		{ 
		return base.GetDisplayURL(sTabName);
		}
						throw new Exception("Invalid TabName");
				}
			}
			catch(Exception ex)
			{
            		if (bActEx) {objActEx.GetDisplayURL_ErrHdlr(ref sTabName,ref ex);}
				FillMessageObject("hrmsuisbrk : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",ex.Message);
	        		throw new Exception(ex.Message, ex);
			}
		}

		//!-------------------------------------------------------------------------------------------------
		// Function to execute ILBO Service
		//!------------------------------------------------------------------------------------------------- 
		protected override  bool ExecuteService(string sServiceName )
		{
			// Synchronous service call. The name is lower-cased before matching, so
			// "RHU_SWB_SRFET" also selects rhu_swb_srfet. For that service the executor gets its
			// execution context, one segment and fourteen IN data sources, each naming the data
			// item, this ILBO and the control that supplies the value. Other names go to the base
			// class with a null executor when iEDKEIExists is set, or fail with "Invalid Service".
			string sMTData=null;
			bool bRet=true;
			try
			{
				if (bActEx) {objActEx.ExecuteService_Start(ref sServiceName);}
				ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExe=sessionMgr.GetServiceExecutor();

				if (sServiceName.ToLower() == "rhu_swb_srfet")
				{
					serviceExe.SetExecutionContext("hrmsrehub","rhu_swb_srfet","hrmsrehub","hrmsuisbrk");
					serviceExe.SetSegmentContext("_hseg", "2", false, FlowAttribute.IN,false);
					// Item names pair with the prefixed control IDs used in SetDataItem.
					// BeginExecuteService repeats this list, so a new service input needs a
					// matching line in both methods.
					serviceExe.SetServiceDataSource("pie_hdncalingfrom", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdncalingfrom","hdnpie_hdncalingfrom",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhcsou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhcsou","hdnpie_hdnrfhcsou",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhempcode", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhempcode","hdnpie_hdnrfhempcode",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhempinou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhempinou","hdnpie_hdnrfhempinou",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhempngou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhempngou","hdnpie_hdnrfhempngou",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhno", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhno","hdnpie_hdnrfhno",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhou","hdnpie_hdnrfhou",string.Empty);
					serviceExe.SetServiceDataSource("pie_legends", FlowAttribute.IN,"hrmsuisbrk","txtpie_legends","txtpie_legends",string.Empty);
					serviceExe.SetServiceDataSource("pie_pie_edit", FlowAttribute.IN,"hrmsuisbrk","txtpie_pie_edit","txtpie_pie_edit",string.Empty);
					serviceExe.SetServiceDataSource("pie_required", FlowAttribute.IN,"hrmsuisbrk","dsppie_required","dsppie_required",string.Empty);
					serviceExe.SetServiceDataSource("pie_rfhno", FlowAttribute.IN,"hrmsuisbrk","dsppie_rfhno","dsppie_rfhno",string.Empty);
					serviceExe.SetServiceDataSource("pie_rfhorgstou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_rfhorgstou","hdnpie_rfhorgstou",string.Empty);
					serviceExe.SetServiceDataSource("pie_rfhunstrou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_rfhunstrou","hdnpie_rfhunstrou",string.Empty);
					serviceExe.SetServiceDataSource("vw_rt_ilbo_title", FlowAttribute.IN,"hrmsuisbrk","txtvw_rt_ilbo_title","txtvw_rt_ilbo_title",string.Empty);
					


		// With iEDKEIExists the base class runs the configured executor; otherwise the executor
		// runs directly. bRet starts true, so the inner check always lets that direct run happen.
		if (iEDKEIExists)
		{ 
			bRet = base.ExecuteService(serviceExe, sServiceName);
		}
                    else
                    {
				if (bRet)
				{
					bRet = serviceExe.ExecuteService();
				}
                    }
				// The output is read even after a failed call, but the chart helper gets it only
				// when bRet is true. The End hook runs in both cases, as long as nothing throws.
				sMTData=serviceExe.GetLastOutMTD();
				if (bRet)
				{
				    m_conChart.ProcessChart(ref htContextItems,sMTData, sServiceName);
				}
				if (bActEx) {objActEx.ExecuteService_End(ref sServiceName);}
				return bRet;
				}

				if (iEDKEIExists)
				{ 
				return base.ExecuteService(null, sServiceName); 
				}
				throw new Exception("Invalid Service");
			}
			catch(Exception ex)
			{
            			if (bActEx) {objActEx.ExecuteService_ErrHdlr(ref sServiceName,ref ex);}
				FillMessageObject("hrmsuisbrk : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",ex.Message);
	        			throw new Exception(ex.Message, ex);
			}
		}

		//!-------------------------------------------------------------------------------------------------
		// Begin Function to execute ILBO Service
		//!------------------------------------------------------------------------------------------------- 
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb,VWRequestState reqState)
		{
			try
			{

				// Async form of ExecuteService with the same mapping. PreServiceProcess runs
				// before the name check for every service, with the name passed as both arguments.
				// The match here is exact and case-sensitive, so "RHU_SWB_SRFET" does not match
				// and goes to the base class or fails with "Invalid Service". reqState must be a
				// VWMsgRequest.
				if (bActEx) {objActEx.BeginExecuteService_Start(cb,reqState);}
				ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExe=sessionMgr.GetServiceExecutor();
				
				PreServiceProcess(((VWMsgRequest)reqState).ServiceName,((VWMsgRequest)reqState).ServiceName);
				
				if (((VWMsgRequest)reqState).ServiceName == "rhu_swb_srfet")
				{
					serviceExe.SetExecutionContext("hrmsrehub","rhu_swb_srfet","hrmsrehub","hrmsuisbrk");
					serviceExe.SetSegmentContext("_hseg", "2", false, FlowAttribute.IN,false);
					serviceExe.SetServiceDataSource("pie_hdncalingfrom", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdncalingfrom","hdnpie_hdncalingfrom",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhcsou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhcsou","hdnpie_hdnrfhcsou",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhempcode", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhempcode","hdnpie_hdnrfhempcode",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhempinou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhempinou","hdnpie_hdnrfhempinou",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhempngou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhempngou","hdnpie_hdnrfhempngou",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhno", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhno","hdnpie_hdnrfhno",string.Empty);
					serviceExe.SetServiceDataSource("pie_hdnrfhou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_hdnrfhou","hdnpie_hdnrfhou",string.Empty);
					serviceExe.SetServiceDataSource("pie_legends", FlowAttribute.IN,"hrmsuisbrk","txtpie_legends","txtpie_legends",string.Empty);
					serviceExe.SetServiceDataSource("pie_pie_edit", FlowAttribute.IN,"hrmsuisbrk","txtpie_pie_edit","txtpie_pie_edit",string.Empty);
					serviceExe.SetServiceDataSource("pie_required", FlowAttribute.IN,"hrmsuisbrk","dsppie_required","dsppie_required",string.Empty);
					serviceExe.SetServiceDataSource("pie_rfhno", FlowAttribute.IN,"hrmsuisbrk","dsppie_rfhno","dsppie_rfhno",string.Empty);
					serviceExe.SetServiceDataSource("pie_rfhorgstou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_rfhorgstou","hdnpie_rfhorgstou",string.Empty);
					serviceExe.SetServiceDataSource("pie_rfhunstrou", FlowAttribute.IN,"hrmsuisbrk","hdnpie_rfhunstrou","hdnpie_rfhunstrou",string.Empty);
					serviceExe.SetServiceDataSource("vw_rt_ilbo_title", FlowAttribute.IN,"hrmsuisbrk","txtvw_rt_ilbo_title","txtvw_rt_ilbo_title",string.Empty);
					


		if (iEDKEIExists)
		{ 
			// Both branches return the async result; the result is read and post-processed in
			// EndExecuteService.
			return base.BeginExecuteService(cb,reqState,serviceExe);
		}
			return serviceExe.BeginExecuteService(cb, reqState);
				}

				if (iEDKEIExists)
				{ 
				return base.BeginExecuteService(cb, reqState, null); 
				}
				throw new Exception("Invalid Service");
			}
			catch(Exception ex)
			{
               		if (bActEx) {objActEx.BeginExecuteService_ErrHdlr(cb,reqState,ref ex);}
				FillMessageObject("hrmsuisbrk : BeginExecuteService(sServiceName = \"" + ((VWMsgRequest)reqState).ServiceName + "\")","ILBO0019",ex.Message);
        				throw new Exception(ex.Message, ex);
			}
		}
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			// Finishes a call begun in BeginExecuteService, with reqState taken from
			// ar.AsyncState. For rhu_swb_srfet it ends the executor call, reads the output and
			// feeds the chart on success. Any other service is returned straight from the base
			// class when iEDKEIExists is set, skipping PostServiceProcess and the End hook.
			// Without iEDKEIExists, another name leaves bRet true and still goes through
			// PostServiceProcess.
			string sMTData=null;
    			bool bRet=true;
    			VWRequestState reqState = ar.AsyncState as VWRequestState;
			try
			{
				ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExe=sessionMgr.GetServiceExecutor();
				if (((VWMsgRequest)reqState).ServiceName == "rhu_swb_srfet")
				{
					bRet = serviceExe.EndExecuteService(ar);
					sMTData=serviceExe.GetLastOutMTD();
				if (bRet)
				{
				    m_conChart.ProcessChart(ref htContextItems,sMTData, ((VWMsgRequest)reqState).ServiceName);
				}
				}

				else
				{
				if (iEDKEIExists)
				{ 
				return base.EndExecuteService(ar); 
				}
				}
				if (bRet)
				{
					// Post-processing runs only after a successful service, and its result becomes
					// the return value; a failed service returns false without it.
					bRet = base.PostServiceProcess(reqState.TaskName ,((VWMsgRequest)reqState).ServiceName);
				}
				if (bActEx) {objActEx.EndExecuteService_End(ref ar);}
				return bRet;

			}
			catch(Exception ex)
			{
			FillMessageObject("hrmsuisbrk : EndExecuteService(sServiceName = \"" + ((VWMsgRequest)reqState).ServiceName + "\")","ILBO0019",ex.Message);
        				throw new Exception(ex.Message, ex);
			}
		}

		//!-------------------------------------------------------------------------------------------------
		// Initialization Functions for Collections
		//!------------------------------------------------------------------------------------------------- 
		private void InitializeTabControls()
		{
					// Gives the tab its identity and registers it; the constructor calls this
					// before sections and controls are attached to the tab.
					_mainpage.SetIdentity("mainpage");
		AddTabControl(_mainpage);
				if(iEDKEIExists) base.InitializeTabControls();
		}

		private void InitializeLayoutControls()
		{
			// Each of the seven sections is attached directly to _mainpage in one flat list.
			_pie_chartsection.SetIdentity("pie_chartsection");
			_mainpage.AddLayoutControl("pie_chartsection");
			 _pie_headersection.SetIdentity("pie_headersection");
			_mainpage.AddLayoutControl("pie_headersection");
			 _pie_hidensection.SetIdentity("pie_hidensection");
			_mainpage.AddLayoutControl("pie_hidensection");
			 _pie_legend_parent.SetIdentity("pie_legend_parent");
			_mainpage.AddLayoutControl("pie_legend_parent");
			 _pie_legendsection.SetIdentity("pie_legendsection");
			_mainpage.AddLayoutControl("pie_legendsection");
			 _pie_parentsection.SetIdentity("pie_parentsection");
			_mainpage.AddLayoutControl("pie_parentsection");
			 _prjhdnsection.SetIdentity("prjhdnsection");
			_mainpage.AddLayoutControl("prjhdnsection");
				if(iEDKEIExists) base.InitializeLayoutControls();
		}

		//!-------------------------------------------------------------------------------------------------
		// Reset Functions for Collections
		//!------------------------------------------------------------------------------------------------- 
		public override void ResetTabControls()
		{
					// Clears the tab, then lets the base class reset its tabs when iEDKEIExists is
					// set; ResetControls calls this after ResetLayoutControls.
					_mainpage.Clear();
				if(iEDKEIExists) base.ResetTabControls();
		}

		public override void ResetLayoutControls()
		{
			// Clears each section; ResetControls calls this before ResetTabControls.
			_pie_chartsection.Clear();
			_pie_headersection.Clear();
			_pie_hidensection.Clear();
			_pie_legend_parent.Clear();
			_pie_legendsection.Clear();
			_pie_parentsection.Clear();
			_prjhdnsection.Clear();
				if(iEDKEIExists) base.ResetLayoutControls();
		}

		//!-------------------------------------------------------------------------------------------------
		// Get TabControls,Layout Controls and Popups
		//!------------------------------------------------------------------------------------------------- 
		public override ITabControl GetTabControl(string tabName)
		{
			try
			{
				// Returns _mainpage for "mainpage" or the empty string. Any other name, including
				// other casings of mainpage, goes to the base class without an iEDKEIExists check,
				// and a failure there is logged as ILBO0105.
				switch (tabName)
				{
					default:

						if (tabName == "mainpage" || tabName == "")
							return _mainpage;


				return base.GetTabControl(tabName);
				}
			}
			catch(Exception ex)
			{
				FillMessageObject("hrmsuisbrk : GetTabControl(tabName = \"" + tabName + "\")" ,"ILBO0105",ex.Message);
	        		throw new Exception(ex.Message, ex);
			}
		}
		public override ILayoutControl GetLayoutControl(string layoutControlName)
		{
			try
			{
				// Names are compared exactly and case-sensitively. Anything else goes to the base
				// class without an iEDKEIExists check, and failures are logged as ILBO0104.
				switch (layoutControlName)
				{
					default:

						if (layoutControlName == "pie_chartsection")
							return  _pie_chartsection;
						if (layoutControlName == "pie_headersection")
							return  _pie_headersection;
						if (layoutControlName == "pie_hidensection")
							return  _pie_hidensection;
						if (layoutControlName == "pie_legend_parent")
							return  _pie_legend_parent;
						if (layoutControlName == "pie_legendsection")
							return  _pie_legendsection;
						if (layoutControlName == "pie_parentsection")
							return  _pie_parentsection;
						if (layoutControlName == "prjhdnsection")
							return  _prjhdnsection;

				return base.GetLayoutControl(layoutControlName);
				}
			}
			catch(Exception ex)
			{
				FillMessageObject("hrmsuisbrk : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")" ,"ILBO0104",ex.Message);
	        		throw new Exception(ex.Message, ex);
			}

		}


		//!-------------------------------------------------------------------------------------------------
		// Update Screen Data 
		//!------------------------------------------------------------------------------------------------- 
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo  )
		{
		try
		{
			// Runs the Start hook and leaves all other work to the base class; this method has no
			// End or error hook.
			if (bActEx)
			{objActEx.UpdateScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
		base.UpdateScreenData(sTabName, nodeScreenInfo);
		}
		catch(Exception ex)
		{
			FillMessageObject("hrmsuisbrk : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",ex.Message);
	        		throw new Exception(ex.Message, ex);
		}
		}


		//!-------------------------------------------------------------------------------------------------
		// Gets Screen Data for the designated Tab
		//!------------------------------------------------------------------------------------------------- 
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo )
		{
		try
		{
			// Builds the screen XML. The first call for a document, when trpi/scri/ii is missing,
			// creates ii with dst="0", sets the session's SCT_SETPAGE_STATUS to "0", and adds a
			// dti element plus the control and layout info. Later calls reuse the existing ii and
			// ci elements.
			if (bActEx)
			{objActEx.GetScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
		 	XmlDocument OwnerDoc=nodeScreenInfo.OwnerDocument;
		 	XmlElement xmlInlineInfoElement=null;
		 	XmlElement xmlLastFetchInfoElement=null;
			ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
			IContext context=sessionMgr.GetContextObject();
			sessionMgr.GetAuthorizedInfoObject();
			if (OwnerDoc.SelectSingleNode("trpi/scri/ii") ==null)
			{
				xmlInlineInfoElement=OwnerDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(xmlInlineInfoElement);
				xmlInlineInfoElement.SetAttribute("dst","0");

				context.SetContextValue("SCT_SETPAGE_STATUS", "0");
				// Help handling for the main tab. Example: the session's SCT_LASTTASK_TYPE is
				// "HELP", ICT_PARENTILBO is set and ICT_HELPTASK_TYPE is still null, so HELP is
				// copied into ICT_HELPTASK_TYPE; ii then gets ttype="HELP" and the session value
				// is cleared. When ICT_HELPTASK_TYPE is not HELP, the screen and the context are
				// marked NOTHELP.
				if(sTabName == string.Empty)
				{
				// The active tab comes from ICT_ACTIVE_TAB; a non-string value there makes the
				// cast throw.
				xmlInlineInfoElement.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
					if (((string)context.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP")
					{
						 if (GetContextValue("ICT_PARENTILBO") != null)
						 {
							if(((string) GetContextValue("ICT_HELPTASK_TYPE")) == null)
								SetContextValue("ICT_HELPTASK_TYPE",((string)context.GetContextValue("SCT_LASTTASK_TYPE")));
						 }
					}
					if (((string)GetContextValue("ICT_HELPTASK_TYPE")) == "HELP")
					{
					    xmlInlineInfoElement.SetAttribute("ttype","HELP"); 
					    context.SetContextValue("SCT_LASTTASK_TYPE", "");
					}
					else
					{
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						xmlInlineInfoElement.SetAttribute("ttype","NOTHELP");
					}
				}
				XmlElement xmlDataTrackInfoElement = OwnerDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(xmlDataTrackInfoElement);
 		 		GetControlInfoElement(OwnerDoc, nodeScreenInfo);
 		 		GetLayoutControlInfoElement(OwnerDoc, nodeScreenInfo);
 		 	}

			else
			{
			xmlInlineInfoElement=(XmlElement)OwnerDoc.SelectSingleNode("trpi/scri/ii");
			xmlLastFetchInfoElement=(XmlElement)OwnerDoc.SelectSingleNode("trpi/scri/ci");
			}
				// Only the main tab (empty name) gets chart data, the optional callout element and
				// data-driven task details before the base call; any other tab name goes straight
				// to the base class.
				switch (sTabName.ToLower())
				{
					default:

						if (sTabName == string.Empty)
						{
						// The chart step sits outside the inner try, so a chart failure is logged
						// as ILBO0016 and rethrown instead of taking the fallback below.
						m_conChart.Update_ScreenData_Chart(htContextItems, sTabName, ref nodeScreenInfo); 
						try{
							if (bClientEx)
						       { 
								// Added only when bClientEx is set; bool.ToString gives "True", so
								// the element carries enabled="True".
								XmlElement xmlCallout = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								xmlCallout.SetAttribute("enabled", bClientEx.ToString());
								nodeScreenInfo.AppendChild(xmlCallout);
						    	}
						string _ddt_inner_ =string.Empty;
						// When details come back, they become the inner XML of a ddt child. An
						// existing ddt child is reused with its content replaced, and AppendChild
						// moves it to the end of nodeScreenInfo.
						_ddt_inner_ = oDDTask.GetDDTDetails("1","HRMSREHUB", "hrmsrehub", "hrmsuisbrk");
						if (!string.IsNullOrEmpty(_ddt_inner_))
						{
						XmlElement _ddt_ = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
						if (_ddt_ == null)
						{_ddt_ = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
						}
						_ddt_.InnerXml = _ddt_inner_;
						nodeScreenInfo.AppendChild(_ddt_);
						}					
						base.GetScreenData(sTabName, nodeScreenInfo);
						}catch (System.Exception exdttask)
						{
						// A failure in the callout or data-driven task steps falls back to a plain
						// base call; if the first base call itself threw, the base class runs a
						// second time here.
						base.GetScreenData(sTabName, nodeScreenInfo);
						}
						}
							else 
							base.GetScreenData(sTabName, nodeScreenInfo);
						break;
				}
		}
		catch(Exception ex)
		{
		FillMessageObject("hrmsuisbrk : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" ,"ILBO0016",ex.Message);
	        		throw new Exception(ex.Message, ex);
		}
		// The End hook runs only when the method finishes without an exception, because the catch
		// above always rethrows.
		if (bActEx)
		{objActEx.GetScreenData_End(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
		}

		//!-------------------------------------------------------------------------------------------------
		//Function to Fill Message Object  
		//!------------------------------------------------------------------------------------------------- 
		private void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
		{
		// Notifies the extension, then adds the error code, message and method text to the session
		// message object. Every exception in here is swallowed, so a logging failure cannot
		// replace the exception the caller throws next.
		try
		{
					if (bActEx) {objActEx.FillMessageObject(sMethod,sErrNumber,sErrMessage);}
			ISessionManager sessionMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
			IMessage message=sessionMgr.GetMessageObject();
			message.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
		}
		catch(Exception ex)
		{
		}
		}

	}
}
