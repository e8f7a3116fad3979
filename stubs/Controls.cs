// Stand-in for the page runtime's controls (the runtime itself cannot be had; see README.md).
// Controls keep their values per view name and instance and render them as XML.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
    public enum ControlType { TextBox, HiddenControl, HTMLControl, Text, HREF, WorkArea, Link, Rca, GridControl, Grid, Combo, ComboBox, McToolbar, ListGrid, DropDownList }

    public interface IControl
    {
        void SetControlValue(string sViewName, string sValue, long nInstance);
        string GetControlValue(string sViewName);
        long GetNumInstances();
        void RenderAsXML(RenderType renderType, XmlNode nodeParent);
        void ClearAll();
    }

    public interface ILayoutControl { }

    public interface ITabControl { }

    public interface IGlobalVariable { }

    /// <summary>Values by view name, then by instance; shared by Edit, Combo and Multiline.</summary>
    [Serializable]
    public abstract class ControlBase : IControl
    {
        readonly Dictionary<string, SortedDictionary<long, string>> values = new Dictionary<string, SortedDictionary<long, string>>();
        public string Id { get; private set; }
        public ControlType Type { get; private set; }
        protected abstract ControlType DefaultType { get; }

        public void SetIdentity(string sControlID) { SetIdentity(sControlID, DefaultType); }
        public void SetIdentity(string sControlID, ControlType type) { Id = sControlID; Type = type; }

        public void SetControlValue(string sViewName, string sValue) { SetControlValue(sViewName, sValue, 0); }
        public void SetControlValue(string sViewName, string sValue, long nInstance)
        {
            SortedDictionary<long, string> view;
            if (!values.TryGetValue(sViewName, out view))
                values[sViewName] = view = new SortedDictionary<long, string>();
            view[nInstance] = sValue;
        }

        public string GetControlValue(string sViewName) { return GetControlValue(sViewName, 0); }
        public string GetControlValue(string sViewName, long nInstance)
        {
            SortedDictionary<long, string> view;
            string value;
            return values.TryGetValue(sViewName, out view) && view.TryGetValue(nInstance, out value) ? value : string.Empty;
        }

        /// <summary>Every instance that holds a value in some view.</summary>
        public SortedSet<long> Instances()
        {
            var all = new SortedSet<long>();
            foreach (var view in values.Values) all.UnionWith(view.Keys);
            return all;
        }

        public long GetNumInstances() { return Instances().Count; }

        public void ClearAll() { values.Clear(); }

        /// <summary>Writes &lt;c id type r&gt; with one &lt;v n i&gt; per value; NoData, Id and ClassName carry no values.</summary>
        public void RenderAsXML(RenderType renderType, XmlNode nodeParent)
        {
            XmlElement c = nodeParent.OwnerDocument.CreateElement("c");
            c.SetAttribute("id", Id);
            c.SetAttribute("type", Type.ToString());
            c.SetAttribute("r", renderType.ToString());
            if (renderType != RenderType.NoData && renderType != RenderType.Id && renderType != RenderType.ClassName)
                foreach (var view in values)
                    foreach (var v in view.Value)
                    {
                        XmlElement e = nodeParent.OwnerDocument.CreateElement("v");
                        e.SetAttribute("n", view.Key);
                        e.SetAttribute("i", v.Key.ToString());
                        e.InnerText = v.Value;
                        c.AppendChild(e);
                    }
            nodeParent.AppendChild(c);
        }
    }

    [Serializable]
    public class Edit : ControlBase
    {
        protected override ControlType DefaultType { get { return ControlType.TextBox; } }
    }

    [Serializable]
    public class Combo : ControlBase
    {
        protected override ControlType DefaultType { get { return ControlType.Combo; } }
    }

    /// <summary>A grid: its rows are its instances, its columns are views.</summary>
    [Serializable]
    public class Multiline : ControlBase
    {
        readonly Dictionary<string, object> context = new Dictionary<string, object>();
        protected override ControlType DefaultType { get { return ControlType.Grid; } }
        public void SetPagedControlValue(string sViewName, string sValue, long nInstance) { SetControlValue(sViewName, sValue, nInstance); }
        public void SetContextValue(string sName, object oValue) { context[sName] = oValue; }
    }
}

namespace Ramco.VW.RT.Web.Core.Controls.LayoutControls
{
    using Ramco.VW.RT.Web.Controls;

    [Serializable]
    public class Section : ILayoutControl
    {
        public string Id { get; private set; }
        public void SetIdentity(string sId) { Id = sId; }
        public void Clear() { }
    }

    [Serializable]
    public class Link : Section { }

    [Serializable]
    public class Button : Section { }

    /// <summary>A page: keeps the ids of the controls and layout controls placed on it.</summary>
    [Serializable]
    public class Tab : ITabControl
    {
        public string Id { get; private set; }
        public List<string> Controls { get; } = new List<string>();
        public List<string> LayoutControls { get; } = new List<string>();
        public void SetIdentity(string sId) { Id = sId; }
        public void AddControl(string sControlID) { Controls.Add(sControlID); }
        public void AddLayoutControl(string sLayoutControlID) { LayoutControls.Add(sLayoutControlID); }
        public void Clear() { Controls.Clear(); LayoutControls.Clear(); }
    }
}
