using System.Linq;
using System.Xml;
using hrmsrehub;
using Ramco.VW.RT.Web.Core;

/// <summary>Starts a signed-in session around a new activity, as the host does before a request.</summary>
class Host
{
    public readonly activity Activity = new activity();
    public readonly BackEnd BackEnd = new BackEnd();
    public readonly SessionManager Session;

    public Host(string answers = "<answers/>", string empno = "EMP0042", params string[] may)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(answers);
        foreach (XmlElement answer in doc.DocumentElement.SelectNodes("answer"))
            BackEnd.SetAnswer(answer);
        Session = SessionManager.Start(Activity, BackEnd, empno, may);
    }

    public void Launch(string screen, string link, string item, string value, long instance = 0)
    {
        Session.Broker.LaunchValues.Add(System.Tuple.Create(screen, link, item, instance, value));
    }

    /// <summary>The value a rendered control holds for a view and instance, or null.</summary>
    public static string Value(XmlNode scri, string control, string view, long instance = 0)
    {
        XmlNode v = scri.SelectSingleNode("ctrls/c[@id='" + control + "']/v[@n='" + view + "' and @i='" + instance + "']");
        return v == null ? null : v.InnerText;
    }

    public string[] MessageNumbers() { return Session.Messages.Select(m => m.Number).ToArray(); }
}
