// Stand-in for FastReport's preview window: the visible texts of the template (with [Parameter] and
// [Source.Field] filled in, VisibleExpression a Boolean parameter), the parameters, and one grid per registered data source.
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FastReport.Utils
{
    /// <summary>
    /// This window lists the visible text objects as plain lines and shows grids of the parameters
    /// and data sources. FastReport's own preview draws the prepared report pages with their layout
    /// and formatting.
    /// </summary>
    internal class PreviewForm : Form
    {
        public PreviewForm(Report report)
        {
            Text = "Preview - " + (report.Name ?? System.IO.Path.GetFileNameWithoutExtension(report.FileName));
            Width = 900; Height = 600; StartPosition = FormStartPosition.CenterScreen;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var texts = report.Objects.OfType<TextObject>().Where(t => t.Visible && Shown(report, t.VisibleExpression)).Select(t => Fill(report, t.Text)).Where(t => t.Trim() != "");
            var page = new TabPage("Report");
            page.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Text = string.Join("\r\n", texts) });
            tabs.TabPages.Add(page);
            var pars = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            pars.Columns.Add("Name", "Parameter");
            pars.Columns.Add("Value", "Value");
            foreach (var p in report.Parameters) pars.Rows.Add(p.Key, p.Value);
            page = new TabPage("Parameters");
            page.Controls.Add(pars);
            tabs.TabPages.Add(page);
            foreach (var d in report.Data)
            {
                page = new TabPage(d.Key);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                    DataSource = d.Value as IList ?? new ArrayList(d.Value.Cast<object>().ToList()) });
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
        }

        private static bool Shown(Report report, string expression) =>
            expression == null || (Fill(report, expression.TrimStart('!')) == bool.TrueString) != expression.StartsWith("!");

        // "[Name]" takes a parameter's value, "[Source.Field]" the field of the source's first row.
        private static string Fill(Report report, string text) => Regex.Replace(text, @"\[(\w+)(?:\.(\w+))?\]", m =>
        {
            if (!m.Groups[2].Success) return report.Parameters.TryGetValue(m.Groups[1].Value, out var v) ? v + "" : m.Value;
            if (!report.Data.TryGetValue(m.Groups[1].Value, out var data)) return m.Value;
            var row = data.Cast<object>().FirstOrDefault();
            return row?.GetType().GetProperty(m.Groups[2].Value)?.GetValue(row) + "";
        });
    }
}
