// Stand-in for the page runtime's platform helpers (callout lookup, extension hooks, state rules,
// data-driven tasks and charts). The runtime cannot be had; see README.md.
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace Plf.Itk.Ramco.Callout
{
    /// <summary>The callout lookup: no customer extension is configured here, so the status is empty.</summary>
    [Serializable]
    public class ApplicationCallOut : IDisposable
    {
        public string GetApplicationCallOut(string sComponent, string sActivity, string sTask, string sILBO, int nType, object oContext)
        {
            return string.Empty;
        }
        public void Dispose() { }
    }

    public static class CommHelper
    {
        /// <summary>The employee number the current session's user signed in with.</summary>
        public static string GetCurrEmpNumber(string sTabName, string sTaskName)
        {
            return ((SessionManager)HttpContext.Current.Session["SessionManager"]).EmployeeNumber;
        }
    }
}

namespace Plf.Ramco.WebCallout.Interface
{
    /// <summary>The hooks a server-side screen extension implements; none is installed here.</summary>
    public interface IIlboCallOut
    {
        void BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex);
        void BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
        void BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems);
        void BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex);
        void BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems);
        void Constructor_End(ref Dictionary<string, object> htContextItems);
        void Constructor_Start(ref Dictionary<string, object> htContextItems);
        void EndExecuteService_End(ref IAsyncResult ar);
        void ExecuteService_End(ref string sServiceName);
        void ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex);
        void ExecuteService_Start(ref string sServiceName);
        void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
        void GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems);
        void GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex);
        void GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems);
        void GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception ex);
        void GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID);
        void GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref long iInstances);
        void GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception ex);
        void GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems);
        void GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems);
        void GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref string szReturnValue);
        void GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception ex);
        void GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems);
        void GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex);
        void GetDisplayURL_Start(ref string sTabName);
        void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
        void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex);
        void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
        void GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems);
        void InitializeControls_End(ref Dictionary<string, object> htContextItems);
        void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
        void InitializeControls_Start(ref Dictionary<string, object> htContextItems);
        void PreProcess1_End(ref Dictionary<string, object> htContextItems);
        void PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
        void PreProcess1_Start(ref Dictionary<string, object> htContextItems);
        void PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems);
        void PreProcess2_End(ref Dictionary<string, object> htContextItems);
        void PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
        void PreProcess2_Start(ref Dictionary<string, object> htContextItems);
        void PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems);
        void PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
        void PreProcess3_Start(ref Dictionary<string, object> htContextItems);
        void ResetControls_End(ref Dictionary<string, object> htContextItems);
        void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
        void ResetControls_Start(ref Dictionary<string, object> htContextItems);
        void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems);
        void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex);
        void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems);
        void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
        void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex);
        void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
        void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);    }
}

namespace Plf.Ui.Ramco.Utility
{
    /// <summary>Data-driven tasks: none are defined here, so no details are returned.</summary>
    [Serializable]
    public class DataDrivenTask
    {
        public string GetDDTDetails(string sType, string sComponent, string sActivity, string sILBO) { return string.Empty; }
    }

    /// <summary>Control state rules: none are defined here, so every state passes unchanged.</summary>
    [Serializable]
    public class ControlState
    {
        public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sServiceName, string sTaskName, string sStateControl) { }
        public void UpdateTaskDataState(string sILBO, string sTabName, string sTaskName, string sTaskType, ref XmlNode nodeScreenInfo, Dictionary<string, object> htContextItems) { }
        public void Clear() { }
    }

    /// <summary>Keeps the rows of each named chart from a service answer and writes them into the screen.</summary>
    [Serializable]
    public class Chartcontrol
    {
        public object PopulateChartContext(ref Dictionary<string, object> cContextItemsChart, string sOutMTD, string sServiceName, string[] sChartControl, string sFormat)
        {
            XmlDocument answer = new XmlDocument();
            answer.LoadXml(sOutMTD);
            foreach (string chart in sChartControl)
            {
                XmlNode seg = answer.SelectSingleNode("answer/seg[@name='" + chart + "']");
                if (seg != null)
                    cContextItemsChart["chart:" + chart] = seg.InnerXml;
            }
            return cContextItemsChart;
        }

        public void Update_ScreenData_Chart(Dictionary<string, object> cContextItemsChart, string sTabName, ref XmlNode nodeScreenInfo, string[] sChartControl)
        {
            foreach (string chart in sChartControl)
            {
                object rows;
                if (!cContextItemsChart.TryGetValue("chart:" + chart, out rows)) continue;
                XmlElement e = nodeScreenInfo.OwnerDocument.CreateElement("chart");
                e.SetAttribute("n", chart);
                e.InnerXml = (string)rows;
                nodeScreenInfo.AppendChild(e);
            }
        }
    }
}

namespace InternalDevCS
{
    /// <summary>The session context object as the add_source screen casts it.</summary>
    [Serializable]
    public class DPCS { }
}
