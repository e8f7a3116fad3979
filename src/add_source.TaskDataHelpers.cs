/*
 * Provides screen helpers for the add_source page object: marking a tab as dirty in the request
 * XML, preparing task data by adding the current employee number before the base task-data call,
 * and resolving a tab's display URL. When bActEx is set, the task-data and URL methods call
 * extension hooks at start, end and on error. On failure they record a message with a code and
 * rethrow the exception wrapped.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.Services;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
namespace hrmsrehub
{
	internal sealed partial class add_source : CILBO
	{
		void AddDirtyTab(XmlDocument xmlDom, XmlElement eltDTabs, string tabName)
		{
			XmlElement eltDirtyInfo = xmlDom.SelectSingleNode("trpi/scri/ii") as XmlElement;
			// The eltDTabs argument is overwritten by a document-wide search, so a new dtabs
			// element goes under trpi/scri/ii only when none exists anywhere.
			eltDTabs = xmlDom.SelectSingleNode("//dtabs") as XmlElement;
			if (eltDTabs == null)
			{
				eltDTabs = xmlDom.CreateElement("dtabs");
				eltDirtyInfo.AppendChild(eltDTabs);
			}
			XmlElement elt1 = xmlDom.SelectSingleNode("//dtabs/t[@n='" + tabName + "']") as XmlElement;;
			// A tab already listed under dtabs is not added again, so repeated calls for one tab
			// leave a single t entry.
			if (elt1 == null)
			{
				elt1 = xmlDom.CreateElement("t");
				elt1.SetAttribute("n", tabName);
				eltDTabs.AppendChild(elt1);
			}
		}
		void ObsoleteGetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			string xmlReturn = string.Empty;
			XmlDocument xDoc = new XmlDocument();
			try
			{ 
				if (bActEx)
				{
					objActEx.GetTaskData_Start(ref sTabName, ref  sTaskName, ref  nodeScreenInfo);
				}
				ISessionManager objSessMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				InternalDevCS.DPCS stcDPCS = (InternalDevCS.DPCS)objSessMgr.GetContextObject();
				System.Xml.XmlDocument dDom= nodeScreenInfo.OwnerDocument;
				XmlElement eltTabInfo;
				// An existing ci element is reused, so EMPNO is added beside any content already
				// there.
				if (dDom.SelectSingleNode("trpi/scri/ci") == null)
				{
					eltTabInfo = dDom.CreateElement("ci");
					nodeScreenInfo.AppendChild(eltTabInfo);
				}
				else
				{
					eltTabInfo = dDom.SelectSingleNode("trpi/scri/ci") as XmlElement;
				}
			
				string EMPNO =CommHelper.GetCurrEmpNumber(sTabName, sTaskName);
    				XmlElement eltEmpNo = dDom.CreateElement("EMPNO");
    				eltEmpNo.InnerText = EMPNO;
    				eltTabInfo.AppendChild(eltEmpNo);
				
				// EMPNO is appended before this call, so it is already in the document that the
				// base method receives.
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);

				if (bActEx)
				{
					objActEx.GetTaskData_End(ref sTabName, ref  sTaskName, ref  nodeScreenInfo);
				}
			}
			catch (Exception ex)
			{
				if (bActEx)
				{
					objActEx.GetTaskData_ErrHdlr(ref  sTabName, ref  sTaskName, ref  nodeScreenInfo, ref  ex);
				}
				// The message includes the method name, both arguments and the screen XML, under
				// code ILBO0017.
				FillMessageObject("add_source" + " : " + "ObsoleteGetTaskData" + "(" + "sTabName" + " = " + "\"" + sTabName + "\""+ ", " + "sTaskName" + " = " + "\"" + sTaskName + "\"" + ",  "  +"nodeScreenInfo" + " = " + "\"" + nodeScreenInfo.OuterXml + "\"" + " )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if (bActEx)
				{
					objActEx.GetDisplayURL_Start(ref  sTabName);
				}
				// The name is lowercased first, so the error message in the catch block shows the
				// lowercased form. An empty name returns the page's own htm file. Any other name
				// is passed to the base method only when iEDKEIExists is true; otherwise the
				// thrown exception is caught below and rethrown under code ILBO0018.
				sTabName = sTabName.ToLower();
				if (sTabName == string.Empty)
				{
					return "hrmsrehub_add_source.htm";
				}
				else  if (this.iEDKEIExists)
				{
					return base.GetDisplayURL(sTabName);
				}
				else 
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch (Exception ex)
			{
				if (bActEx)
				{
					objActEx.GetDisplayURL_ErrHdlr(ref  sTabName, ref  ex);
				}
				FillMessageObject("add_source" + " : " + "GetDisplayURL" +  "(" + "sTabName" + " = " + "\"" + sTabName + "\"" + ")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
	}
}
