// Stand-in for the page runtime's core (screen base, activity base, session manager) and for the
// application server behind it (BackEnd). The runtime cannot be had; see README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;

namespace Ramco.VW.RT.Web.Core
{
    public enum FlowAttribute { flowIn = 0, flowOut = 1, flowInOut = 2, IN = 0 }
    public enum RenderType { All, LOOKUP, ClassName, Layout, GRID, NoData, Form, Id }
    public enum TransferDirection { In, ToRight, ToLong, ClientToServer }
    public static class TransactionScope { public const int Local = 0, Request = 1, Task = 2; }
    public static class TransactionScopeEnum { public const int None = -1; }
    public static class TransactionType { public const int CILBO = 3; }

    public interface IILBO
    {
        IControl GetControlX(string sControlID);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
    }
    public interface IContext
    {
        object GetContextValue(string sName);
        void SetContextValue(string sName, object oValue);
    }
    public interface IAppContextInfo : IContext { }
    public interface IMessage { void AddMessage(string sNumber, string sText, string sMethod, string sInfo, string sSeverity); }
    public interface IDataBroker { void Transfer(TransferDirection direction, string sActivity, string sILBO); }
    public interface IAuthorizedActivitiesAndOULists { bool IsNavigationAuthorized(string sActivity, string sTarget); }
    public interface IScreenObjectLauncher { }
    public interface IReportManager { }
    public interface IServiceExecutor
    {
        void SetExecutionContext(string sComponent, string sServiceName, string sActivity, string sILBO);
        void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute flow, bool bFiller);
        void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControlID, string sViewName);
        void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControlID, string sViewName, string sFiller);
        bool ExecuteService();
        string GetLastOutMTD();
        IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
        bool EndExecuteService(IAsyncResult ar);
    }
    public interface ISessionManager
    {
        IMessage GetMessageObject();
        IServiceExecutor GetServiceExecutor();
        IDataBroker GetDataBroker();
        CustomSession GetContextObject();
        IScreenObjectLauncher GetScreenObjectLauncher();
        IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
        IReportManager GetReportManager();
        IAsyncResult SetAsyncCompleted(VWResponseState response);
        IAsyncResult SetAsyncException(Exception ex);
    }

    /// <summary>The session-wide context values.</summary>
    [Serializable]
    public class CustomSession : InternalDevCS.DPCS, IAppContextInfo
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object GetContextValue(string sName) { object v; values.TryGetValue(sName, out v); return v; }
        public void SetContextValue(string sName, object oValue) { values[sName] = oValue; }
    }

    public class Message
    {
        public string Number, Text, Method, Info, Severity;
        public override string ToString() { return Number + " " + Text + " (" + Method + ")"; }
    }

    public class MessageList : IMessage
    {
        public List<Message> Items { get; } = new List<Message>();
        public void AddMessage(string sNumber, string sText, string sMethod, string sInfo, string sSeverity)
        {
            Items.Add(new Message { Number = sNumber, Text = sText, Method = sMethod, Info = sInfo, Severity = sSeverity });
        }
    }

    public class CompletedResult : IAsyncResult
    {
        public CompletedResult(object state, Exception error) { AsyncState = state; Error = error; }
        public object AsyncState { get; private set; }
        public Exception Error { get; private set; }
        public bool Succeeded { get; set; }
        public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
    }

    /// <summary>
    /// Stand-in of the application server: answers each service with the output document the host
    /// gave it (format in README.md) and records every request it receives.
    /// </summary>
    public class BackEnd
    {
        readonly Dictionary<string, XmlElement> answers = new Dictionary<string, XmlElement>();
        public List<XmlElement> Requests { get; } = new List<XmlElement>();
        public void SetAnswer(XmlElement answer) { answers[answer.GetAttribute("service")] = answer; }
        public XmlElement Answer(XmlElement request)
        {
            Requests.Add(request);
            XmlElement answer;
            return answers.TryGetValue(request.GetAttribute("service"), out answer) ? answer : null;
        }
    }

    /// <summary>Runs a service: sends bound control values, takes the answer into bound controls or the screen's SetDataItem.</summary>
    public class ServiceExecutor : IServiceExecutor
    {
        class Binding { public string DataItem, ILBO, Control, View, Segment; public bool Multi; public FlowAttribute Flow; }
        readonly SessionManager session;
        readonly List<Binding> bindings = new List<Binding>();
        string service, segment;
        bool multi;
        IILBO route;
        string lastOut;
        internal ServiceExecutor(SessionManager session) { this.session = session; }

        public void SetExecutionContext(string sComponent, string sServiceName, string sActivity, string sILBO)
        {
            service = sServiceName;
            bindings.Clear();
            route = null;
            segment = null;
        }
        /// <summary>The generic route: every answered item goes to this screen's SetDataItem.</summary>
        internal void RouteTo(IILBO ilbo) { route = ilbo; }
        public void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute flow, bool bFiller)
        {
            segment = sSegment;
            multi = bMultiInstance;
        }
        public void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControlID, string sViewName)
        {
            bindings.Add(new Binding { DataItem = sDataItem, Flow = flow, ILBO = sILBO, Control = sControlID, View = sViewName, Segment = segment, Multi = multi });
        }
        public void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControlID, string sViewName, string sFiller)
        {
            SetServiceDataSource(sDataItem, flow, sILBO, sControlID, sViewName);
        }

        ControlBase ControlOf(Binding b)
        {
            IILBO ilbo = (IILBO)session.Activity.GetILBO(b.ILBO);
            return (ControlBase)ilbo.GetControlX(b.Control);
        }

        public bool ExecuteService()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement request = doc.CreateElement("request");
            request.SetAttribute("service", service);
            foreach (Binding b in bindings.Where(x => x.Flow != FlowAttribute.flowOut))
            {
                XmlElement seg = (XmlElement)request.SelectSingleNode("seg[@name='" + b.Segment + "']");
                if (seg == null)
                {
                    seg = doc.CreateElement("seg");
                    seg.SetAttribute("name", b.Segment);
                    request.AppendChild(seg);
                }
                ControlBase control = ControlOf(b);
                if (!b.Multi)
                {
                    AddItem(seg, b.DataItem, control.GetControlValue(b.View));
                    continue;
                }
                foreach (long instance in control.Instances())
                {
                    XmlElement row = (XmlElement)seg.SelectSingleNode("r[@i='" + instance + "']");
                    if (row == null)
                    {
                        row = doc.CreateElement("r");
                        row.SetAttribute("i", instance.ToString());
                        seg.AppendChild(row);
                    }
                    AddItem(row, b.DataItem, control.GetControlValue(b.View, instance));
                }
            }
            XmlElement answer = session.BackEnd.Answer(request);
            lastOut = answer == null ? null : answer.OuterXml;
            string error = answer == null ? "The application server has no service " + service
                : answer.SelectSingleNode("error") == null ? null : answer.SelectSingleNode("error").InnerText;
            if (error != null)
            {
                session.GetMessageObject().AddMessage("SRV0001", error, service, string.Empty, "5");
                return false;
            }
            if (route != null)
            {
                string link = answer.GetAttribute("link");
                foreach (XmlElement seg in answer.SelectNodes("seg"))
                    foreach (var item in Items(seg))
                        route.SetDataItem(link, item.Item1, item.Item2, item.Item3);
                return true;
            }
            var cleared = new HashSet<ControlBase>();
            foreach (Binding b in bindings)
            {
                XmlElement seg = (XmlElement)answer.SelectSingleNode("seg[@name='" + b.Segment + "']");
                if (seg == null) continue;
                ControlBase control = ControlOf(b);
                if (b.Multi && cleared.Add(control)) control.ClearAll();
                foreach (var item in Items(seg).Where(x => x.Item1 == b.DataItem))
                    control.SetControlValue(b.View, item.Item3, item.Item2);
            }
            return true;
        }

        static void AddItem(XmlElement parent, string name, string value)
        {
            XmlElement i = parent.OwnerDocument.CreateElement("i");
            i.SetAttribute("n", name);
            i.InnerText = value;
            parent.AppendChild(i);
        }

        /// <summary>(data item, instance, value): header items are instance 0, the rows of a segment 1, 2, ...</summary>
        static IEnumerable<Tuple<string, long, string>> Items(XmlElement seg)
        {
            foreach (XmlElement i in seg.SelectNodes("i"))
                yield return Tuple.Create(i.GetAttribute("n"), 0L, i.InnerText);
            long row = 0;
            foreach (XmlElement r in seg.SelectNodes("r"))
            {
                row++;
                foreach (XmlElement i in r.SelectNodes("i"))
                    yield return Tuple.Create(i.GetAttribute("n"), row, i.InnerText);
            }
        }

        public string GetLastOutMTD() { return lastOut; }

        public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            CompletedResult ar = new CompletedResult(reqState, null) { Succeeded = ExecuteService() };
            if (cb != null) cb(ar);
            return ar;
        }

        public bool EndExecuteService(IAsyncResult ar) { return ((CompletedResult)ar).Succeeded; }
    }

    /// <summary>
    /// Hands the values the host launched a screen with to the screen's SetDataItem. Each screen
    /// transfers into itself in its pre-processes, under the direction it names (In, ToLong,
    /// ToRight, ClientToServer); the host passes the launching screen's values itself.
    /// </summary>
    public class DataBroker : IDataBroker
    {
        readonly SessionManager session;
        internal DataBroker(SessionManager session) { this.session = session; }
        /// <summary>(screen code, link id, data item, instance, value) as the host passed them.</summary>
        public List<Tuple<string, string, string, long, string>> LaunchValues { get; } = new List<Tuple<string, string, string, long, string>>();

        public void Transfer(TransferDirection direction, string sActivity, string sILBO)
        {
            IILBO ilbo = (IILBO)session.Activity.GetILBO(sILBO);
            foreach (var v in LaunchValues.Where(x => x.Item1 == sILBO))
                ilbo.SetDataItem(v.Item2, v.Item3, v.Item4, v.Item5);
        }
    }

    public class Authorization : IAuthorizedActivitiesAndOULists
    {
        readonly HashSet<string> targets;
        internal Authorization(IEnumerable<string> targets) { this.targets = new HashSet<string>(targets); }
        public bool IsNavigationAuthorized(string sActivity, string sTarget) { return targets.Contains(sTarget); }
    }

    /// <summary>One signed-in user's session; the host starts it and it lives in the ASP.NET session.</summary>
    public class SessionManager : ISessionManager, IScreenObjectLauncher, IReportManager
    {
        readonly MessageList messages = new MessageList();
        readonly CustomSession context = new CustomSession();
        readonly ServiceExecutor executor;
        readonly DataBroker broker;
        readonly Authorization authorization;
        public CActivity Activity { get; private set; }
        public BackEnd BackEnd { get; private set; }
        public string EmployeeNumber { get; private set; }
        public List<Message> Messages { get { return messages.Items; } }
        public DataBroker Broker { get { return broker; } }

        SessionManager(CActivity activity, BackEnd backEnd, string employeeNumber, IEnumerable<string> authorizedTargets)
        {
            Activity = activity;
            BackEnd = backEnd;
            EmployeeNumber = employeeNumber;
            executor = new ServiceExecutor(this);
            broker = new DataBroker(this);
            authorization = new Authorization(authorizedTargets);
        }

        /// <summary>Signs a user in: a new HTTP context whose session holds this manager under "SessionManager".</summary>
        public static SessionManager Start(CActivity activity, BackEnd backEnd, string employeeNumber, IEnumerable<string> authorizedTargets)
        {
            HttpContext ctx = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("session", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
            HttpContext.Current = ctx;
            SessionManager sm = new SessionManager(activity, backEnd, employeeNumber, authorizedTargets);
            ctx.Session["SessionManager"] = sm;
            return sm;
        }

        public IMessage GetMessageObject() { return messages; }
        public IServiceExecutor GetServiceExecutor() { return executor; }
        public IDataBroker GetDataBroker() { return broker; }
        public CustomSession GetContextObject() { return context; }
        public IScreenObjectLauncher GetScreenObjectLauncher() { return this; }
        public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject() { return authorization; }
        public IReportManager GetReportManager() { return this; }
        public IAsyncResult SetAsyncCompleted(VWResponseState response) { return new CompletedResult(response, null) { Succeeded = true }; }
        public IAsyncResult SetAsyncException(Exception ex) { return new CompletedResult(null, ex); }
    }

    /// <summary>The activity base: a code it does not know is not a screen of this activity.</summary>
    [Serializable]
    public abstract class CActivity
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public string ComponentName { get; set; }
        public string ActivityName { get; set; }
        public virtual object GetContextValue(string sContextName) { return values[sContextName]; }
        public virtual void SetContextValue(string sContextName, object oValue) { values[sContextName] = oValue; }
        public virtual IILBO GetILBO(string sILBOCode) { throw new Exception("Invalid ILBOCode " + sILBOCode); }
        public virtual void DisposeILBO(string sILBOCode) { }
        public virtual IILBO GetILBOEx(string sILBOCode, long lILBOIndex) { throw new Exception("Invalid ILBOCode " + sILBOCode); }
        public virtual void DisposeILBOEx(string sILBOCode, long lILBOIndex) { }
    }

    /// <summary>
    /// The screen base. There is no extension layer (iEDKEIExists is false). Screens that bind no
    /// service get the generic route: every answered item goes to their own SetDataItem.
    /// </summary>
    [Serializable]
    public abstract class CILBO : IILBO
    {
        readonly Dictionary<string, object> contextValues = new Dictionary<string, object>();
        readonly List<ITabControl> tabs = new List<ITabControl>();
        string ilboCode;

        public bool iEDKEIExists { get { return false; } }
        public bool IsPreProcess1 { get; set; }
        public bool IsPreProcess2 { get; set; }
        public bool IsPreProcess3 { get; set; }

        static SessionManager Session { get { return (SessionManager)HttpContext.Current.Session["SessionManager"]; } }

        public virtual void SetContextValue(string sContextName, object sContextValue) { contextValues[sContextName] = sContextValue; }
        public virtual object GetContextValue(string sContextName) { object v; contextValues.TryGetValue(sContextName, out v); return v; }
        public virtual string GetDisplayURL(string sTabName) { throw new Exception("Invalid TabName"); }
        public virtual IControl GetControl(string sControlID) { return GetControlX(sControlID); }
        public virtual IControl GetControlX(string sControlID) { return null; }
        public virtual void ResetControls() { }
        public virtual bool PreProcess1() { return true; }
        public virtual bool PreProcess2() { return true; }
        public virtual bool PreProcess3() { return true; }
        public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState) { return Session.SetAsyncCompleted(new VWResponseState()); }
        public virtual bool EndPreProcess2(IAsyncResult ar) { return true; }
        public virtual IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState) { return Session.SetAsyncCompleted(new VWResponseState()); }
        public virtual bool EndPreProcess3(IAsyncResult ar) { return true; }

        /// <summary>Runs the service named on the request, or completes at once when none is named.</summary>
        public virtual IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
        {
            if (string.IsNullOrEmpty(reqState.ServiceName)) return Session.SetAsyncCompleted(new VWResponseState());
            return BeginExecuteService(cb, reqState);
        }

        /// <summary>Host side: finishes a task begun by BeginPerformTask through the screen's EndExecuteService.</summary>
        public bool EndPerformTask(IAsyncResult ar)
        {
            VWRequestState reqState = ar.AsyncState as VWRequestState;
            if (reqState == null || string.IsNullOrEmpty(reqState.ServiceName)) return ((CompletedResult)ar).Succeeded;
            return EndExecuteService(ar);
        }

        /// <summary>Takes posted values (the form GetScreenData writes) into the controls.</summary>
        public virtual void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            XmlNode info = nodeScreenInfo.SelectSingleNode("ctrls");
            if (info == null) return;
            foreach (XmlElement c in info.SelectNodes("c"))
            {
                IControl control = GetControlX(c.GetAttribute("id"));
                if (control == null) continue;
                control.ClearAll();
                foreach (XmlElement v in c.SelectNodes("v"))
                    control.SetControlValue(v.GetAttribute("n"), v.InnerText, long.Parse(v.GetAttribute("i")));
            }
        }

        /// <summary>Renders every control placed on the tab.</summary>
        public virtual void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            Tab tab = GetTabControl(sTabName) as Tab;
            if (tab == null) return;
            XmlElement info = GetControlInfoElement(nodeScreenInfo.OwnerDocument, nodeScreenInfo);
            foreach (string id in tab.Controls)
            {
                IControl control = GetControlX(id);
                if (control != null) control.RenderAsXML(RenderType.All, info);
            }
        }

        public virtual void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) { }
        public virtual string GetDataItem(string sLinkID, string sDataItemName, long nInstance) { return string.Empty; }
        public virtual void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) { }
        public virtual long GetDataItemInstances(string sLinkID, string sDataItemName) { return 0; }
        public virtual IGlobalVariable GetVariable(string sVariable) { return null; }
        public virtual ITabControl GetTabControl(string sTabName) { return tabs.OfType<Tab>().FirstOrDefault(t => t.Id == sTabName); }
        public virtual void ResetTabControls() { }
        public virtual ILayoutControl GetLayoutControl(string sLayoutControlName) { return null; }
        public virtual void ResetLayoutControls() { }

        /// <summary>Generic route: the answer's items go to this screen's SetDataItem.</summary>
        protected virtual bool ExecuteService(string sServiceName)
        {
            return GenericExecutor(sServiceName).ExecuteService();
        }
        protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            return GenericExecutor(reqState.ServiceName).BeginExecuteService(cb, reqState);
        }
        protected virtual bool EndExecuteService(IAsyncResult ar) { return Session.GetServiceExecutor().EndExecuteService(ar); }

        ServiceExecutor GenericExecutor(string sServiceName)
        {
            ServiceExecutor se = (ServiceExecutor)Session.GetServiceExecutor();
            se.SetExecutionContext(string.Empty, sServiceName, string.Empty, ilboCode);
            se.RouteTo(this);
            return se;
        }

        public bool ExecuteService(IServiceExecutor serviceExe, string sServiceName)
        {
            return serviceExe == null ? ExecuteService(sServiceName) : serviceExe.ExecuteService();
        }
        public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState, IServiceExecutor serviceExe)
        {
            return serviceExe == null ? BeginExecuteService(cb, reqState) : serviceExe.BeginExecuteService(cb, reqState);
        }

        public void LoadILBODefinition(string sComponent, string sActivity, string sILBO) { ilboCode = sILBO; }
        public void InitializeControls() { }
        public void InitializeLayoutControls() { }
        public void InitializeTabControls() { }
        public void AddTabControl(ITabControl tab) { tabs.Add(tab); }
        public void AddViewInfo() { }
        public bool PreTaskExecution(VWRequestState reqState) { return true; }
        public bool PreServiceProcess(string sTaskName, string sServiceName) { return true; }
        public bool PostServiceProcess(string sTaskName, string sServiceName) { return true; }

        /// <summary>The element under the screen node that controls render into, made once.</summary>
        public XmlElement GetControlInfoElement(XmlDocument doc, XmlNode nodeScreenInfo) { return InfoElement(doc, nodeScreenInfo, "ctrls"); }
        public XmlElement GetLayoutControlInfoElement(XmlDocument doc, XmlNode nodeScreenInfo) { return InfoElement(doc, nodeScreenInfo, "lctrls"); }
        static XmlElement InfoElement(XmlDocument doc, XmlNode nodeScreenInfo, string name)
        {
            XmlElement e = nodeScreenInfo.SelectSingleNode(name) as XmlElement;
            if (e == null)
            {
                e = doc.CreateElement(name);
                nodeScreenInfo.AppendChild(e);
            }
            return e;
        }
    }
}
