// Stand-in for FastReport's Report, Base and TextObject: Load reads the named objects of a .frx
// template, RegisterData and SetParameterValue keep what they get, Show and Design open a plain
// preview window (FastReport.Utils.PreviewForm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
    public class Base
    {
        public string Name { get; set; }
    }

    public class ReportComponentBase : Base
    {
        public bool Visible { get; set; } = true;

        // The template's condition for showing the object: a Boolean parameter, "!" before it for false.
        internal string VisibleExpression;
    }

    public class TextObject : ReportComponentBase
    {
        public string Text { get; set; }
    }

    public class Report : Base, IDisposable
    {
        internal readonly List<Base> Objects = new List<Base>();
        internal readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
        internal readonly Dictionary<string, IEnumerable> Data = new Dictionary<string, IEnumerable>();

        public bool StoreInResources { get; set; } = true;
        public string FileName { get; private set; }

        public void Load(string fileName)
        {
            var root = XDocument.Load(fileName).Root;
            FileName = fileName;
            Objects.Clear();
            Parameters.Clear();
            Name = (string)root.Attribute("ReportInfo.Name");
            foreach (var e in root.Descendants())
            {
                var name = (string)e.Attribute("Name");
                if (name == null) continue;
                if (e.Name.LocalName == "Parameter") { Parameters[name] = (string)e.Attribute("Expression"); continue; }
                if (e.Ancestors("Dictionary").Any()) continue;
                Base o = e.Name.LocalName == "TextObject" ? new TextObject() : e.Name.LocalName == "TableCell" ? new TableCell()
                    : e.Name.LocalName == "TableObject" ? new TableObject() : new ReportComponentBase();
                o.Name = name;
                if (o is ReportComponentBase c)
                {
                    c.Visible = (string)e.Attribute("Visible") != "false";
                    c.VisibleExpression = (string)e.Attribute("VisibleExpression");
                }
                if (o is TextObject t) t.Text = (string)e.Attribute("Text") ?? "";
                Objects.Add(o);
            }
        }

        public Base FindObject(string name) => Objects.Find(o => o.Name == name);

        public void RegisterData(IEnumerable data, string name) => Data[name] = data;

        public void SetParameterValue(string complexName, object value) => Parameters[complexName] = value;

        public void Show()
        {
            using (var f = new PreviewForm(this)) f.ShowDialog();
        }

        // There is no designer here: the template is shown as the preview shows it.
        public void Design() => Show();

        public void Dispose() { }
    }
}
