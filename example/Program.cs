// The host's part: reads a run file and drives the activity and its screens as the page runtime
// would, printing the screen XML, the requests sent to the back end and the session's messages.
using System;
using System.Linq;
using System.Xml;
using hrmsrehub;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

public static class Program
{
    public static int Main(string[] args)
    {
        XmlDocument run = new XmlDocument();
        run.Load(args[0]);
        BackEnd backEnd = new BackEnd();
        foreach (XmlElement answer in run.SelectNodes("run/answer"))
            backEnd.SetAnswer(answer);
        XmlElement user = (XmlElement)run.SelectSingleNode("run/user");
        activity act = new activity();
        SessionManager sm = SessionManager.Start(act, backEnd, user.GetAttribute("empno"),
            user.SelectNodes("may").Cast<XmlElement>().Select(e => e.InnerText));
        CILBO screen = null;
        foreach (XmlElement step in run.SelectNodes("run/open|run/task"))
        {
            int requests = backEnd.Requests.Count, messages = sm.Messages.Count;
            XmlNode scri = NewScreenNode();
            Console.WriteLine("== " + step.Name + " " + step.GetAttribute("screen") + step.GetAttribute("name"));
            try
            {
                if (step.Name == "open")
                {
                    sm.Broker.LaunchValues.Clear();
                    foreach (XmlElement link in step.SelectNodes("link"))
                        sm.Broker.LaunchValues.Add(Tuple.Create(step.GetAttribute("screen"), link.GetAttribute("id"),
                            link.GetAttribute("item"), link.HasAttribute("i") ? long.Parse(link.GetAttribute("i")) : 0L, link.InnerText));
                    screen = Open(act, step.GetAttribute("screen"), scri);
                }
                else
                {
                    screen.SetContextValue("ICT_INLINE_TAB", step.HasAttribute("inline") ? step.GetAttribute("inline") : null);
                    Console.WriteLine("result: " + Perform(screen, step.GetAttribute("name"), step.GetAttribute("service"),
                        step.SelectSingleNode("post"), scri));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("failed: " + ex.Message);
            }
            foreach (XmlElement request in backEnd.Requests.Skip(requests))
                Console.WriteLine("request: " + Indented(request));
            Console.WriteLine(Indented(scri.OwnerDocument.DocumentElement));
            foreach (Message m in sm.Messages.Skip(messages))
                Console.WriteLine("message: " + m);
        }
        return 0;
    }

    /// <summary>The document the runtime hands a screen: trpi/scri is the screen node.</summary>
    public static XmlNode NewScreenNode()
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<trpi><scri/></trpi>");
        return doc.DocumentElement.FirstChild;
    }

    /// <summary>Opens a screen: its pre-processes, then its screen data into scri.</summary>
    public static CILBO Open(activity act, string code, XmlNode scri)
    {
        CILBO screen = (CILBO)act.GetILBO(code);
        screen.PreProcess1();
        if (screen.IsPreProcess2)
            screen.EndPreProcess2(screen.BeginPreProcess2(null, new VWRequestState()));
        screen.EndPreProcess3(screen.BeginPreProcess3(null, new VWRequestState()));
        screen.GetScreenData(string.Empty, scri);
        return screen;
    }

    /// <summary>Performs a task: posted values in, the task's service, then its task data into scri.</summary>
    public static bool Perform(CILBO screen, string task, string service, XmlNode post, XmlNode scri)
    {
        if (post != null)
        {
            XmlNode posted = NewScreenNode();
            XmlNode ctrls = posted.AppendChild(posted.OwnerDocument.CreateElement("ctrls"));
            foreach (XmlNode c in post.ChildNodes)
                ctrls.AppendChild(posted.OwnerDocument.ImportNode(c, true));
            screen.UpdateScreenData(string.Empty, posted);
        }
        bool ok = screen.EndPerformTask(screen.BeginPerformTask(null, new VWRequestState { TaskName = task, ServiceName = service }));
        screen.GetTaskData(string.Empty, task, scri);
        return ok;
    }

    /// <summary>Prints a node indented; controls that hold no value are left out of the print, unless rendered without values (ClassName, Id, NoData).</summary>
    static string Indented(XmlNode node)
    {
        node = node.CloneNode(true);
        foreach (XmlNode empty in node.SelectNodes("//ctrls/c[not(v) and @r!='ClassName' and @r!='Id' and @r!='NoData']"))
            empty.ParentNode.RemoveChild(empty);
        var text = new System.IO.StringWriter();
        using (var w = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            node.WriteTo(w);
        return text.ToString();
    }
}
