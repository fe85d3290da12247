// Stands in for Syncfusion's pivot grid, pivot chart and Excel converters; the .xlsx files are written by MiniExcel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MiniExcelLibs;
using Syncfusion.GridExcelConverter;
using Syncfusion.PivotAnalysis.Base;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.PivotAnalysis;
using Syncfusion.XlsIO;

namespace Syncfusion.PivotAnalysis.Base
{
    /// <summary>
    /// Only a sum exists here, whereas Syncfusion's SummaryType also offers counts, averages and
    /// other summaries; Table adds the values up whatever SummaryType holds.
    /// </summary>
    public enum SummaryType { DoubleTotalSum }

    public class PivotItem
    {
        public string FieldMappingName { get; set; }
        public string TotalHeader { get; set; }
    }

    public class PivotComputationInfo
    {
        public string FieldName { get; set; }
        public string Format { get; set; }
        public SummaryType SummaryType { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.PivotAnalysis
{
    public class PivotGridTableControl : GridControlBase
    {
        public bool AllowRowPivotFiltering { get; set; }
        public bool AllowSelection { get; set; }
        public bool FreezeHeaders { get; set; }
    }

    /// Groups ItemSource by the row and column fields and shows the sums of the calculation fields with grand totals.
    public class PivotGridControl : UserControl
    {
        readonly DataGridView g = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            BackgroundColor = SystemColors.Window, SelectionMode = DataGridViewSelectionMode.CellSelect
        };
        object source;

        public PivotGridControl(IContainer container)
        {
            container?.Add(this);
            Controls.Add(g);
            PivotRows.CollectionChanged += (s, e) => Compute();
            PivotColumns.CollectionChanged += (s, e) => Compute();
            PivotCalculations.CollectionChanged += (s, e) => Compute();
        }

        public object ItemSource { get => source; set { source = value; Compute(); } }
        public ObservableCollection<PivotItem> PivotRows { get; } = new ObservableCollection<PivotItem>();
        public ObservableCollection<PivotItem> PivotColumns { get; } = new ObservableCollection<PivotItem>();
        public ObservableCollection<PivotComputationInfo> PivotCalculations { get; } = new ObservableCollection<PivotComputationInfo>();
        /// <summary>
        /// TableControl and TableModel are never shown, because the visible grid is the private
        /// DataGridView. Settings made on them change nothing on screen, unlike Syncfusion, where
        /// TableControl is the drawn pivot grid.
        /// </summary>
        public PivotGridTableControl TableControl { get; } = new PivotGridTableControl();
        public GridModel TableModel { get; } = new GridModel();
        /// <summary>
        /// AllowFiltering, AllowSorting, ShowSubTotals and the other flags below are only stored.
        /// Table gives grand totals but never the subtotal rows that Syncfusion's pivot grid adds
        /// for nested row fields.
        /// </summary>
        public bool AllowFiltering { get; set; }
        public bool AllowSorting { get; set; }
        public object EditManager { get; set; }
        public GridVisualStyles GridVisualStyles { get; set; }
        public bool ShowGroupBar { get; set; }
        public bool ShowPivotTableFieldList { get; set; }
        public bool ShowPivotValueChooser { get; set; }
        public bool ShowSubTotals { get; set; }
        public string ThemeName { get; set; }
        public object UpdateManager { get; set; }

        static int Compare(object[] a, object[] b)
        {
            for (var i = 0; i < a.Length; i++)
            {
                var c = a[i] is IComparable x && b[i] != null && a[i].GetType() == b[i].GetType() ? x.CompareTo(b[i])
                    : string.Compare(Convert.ToString(a[i]), Convert.ToString(b[i]), StringComparison.CurrentCulture);
                if (c != 0) return c;
            }
            return 0;
        }

        /// The pivot table: a header row, one row per row key, and a grand total row; sums stay numbers (null where no data).
        internal List<object[]> Table()
        {
            var items = (source as IEnumerable)?.Cast<object>().Where(o => o != null).ToList() ?? new List<object>();
            var props = items.Count > 0 ? TypeDescriptor.GetProperties(items[0]) : null;
            object Get(object o, string f) => props?.Find(f ?? "", true)?.GetValue(o);
            object[] Key(object o, IList<PivotItem> l) => l.Select(p => Get(o, p.FieldMappingName)).ToArray();
            string Id(object[] k) => string.Join("\u0001", k.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
            var calcs = PivotCalculations.ToList();
            var rowKeys = items.Select(o => Key(o, PivotRows)).GroupBy(Id).Select(k => k.First()).ToList();
            var colKeys = items.Select(o => Key(o, PivotColumns)).GroupBy(Id).Select(k => k.First()).ToList();
            rowKeys.Sort(Compare); colKeys.Sort(Compare);
            var sums = new Dictionary<string, double[]>();
            void Add(string key, object o)
            {
                if (!sums.TryGetValue(key, out var s)) sums[key] = s = new double[calcs.Count];
                for (var i = 0; i < calcs.Count; i++) s[i] += GridTableDescriptor.Num(Get(o, calcs[i].FieldName));
            }
            foreach (var o in items)
            {
                string r = Id(Key(o, PivotRows)), c = Id(Key(o, PivotColumns));
                Add(r + "\u0002" + c, o); Add(r + "\u0002*", o); Add("*\u0002" + c, o); Add("*\u0002*", o);
            }
            var labels = Math.Max(1, PivotRows.Count);
            var header = PivotRows.Select(p => (object)(p.TotalHeader ?? p.FieldMappingName)).ToList();
            while (header.Count < labels) header.Add("");
            foreach (var c in colKeys)
                foreach (var calc in calcs)
                    header.Add(string.Join(" / ", c.Select(v => Convert.ToString(v))) + (calcs.Count > 1 ? " " + calc.FieldName : ""));
            foreach (var calc in calcs) header.Add("Grand Total" + (calcs.Count > 1 ? " " + calc.FieldName : ""));
            var table = new List<object[]> { header.ToArray() };
            object[] Line(IEnumerable<object> label, string r)
            {
                var line = label.ToList();
                while (line.Count < labels) line.Add(null);
                foreach (var c in colKeys.Select(Id).Concat(new[] { "*" }))
                    for (var i = 0; i < calcs.Count; i++) line.Add(sums.TryGetValue(r + "\u0002" + c, out var s) ? (object)s[i] : null);
                return line.ToArray();
            }
            foreach (var r in rowKeys) table.Add(Line(r, Id(r)));
            table.Add(Line(new object[] { "Grand Total" }, "*"));
            return table;
        }

        void Compute()
        {
            var table = Table();
            var labels = Math.Max(1, PivotRows.Count);
            var calcs = PivotCalculations.ToList();
            g.Rows.Clear(); g.Columns.Clear();
            foreach (var h in table[0]) g.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = Convert.ToString(h), SortMode = DataGridViewColumnSortMode.NotSortable });
            if (g.Columns.Count == 0) return;
            foreach (var row in table.Skip(1))
                g.Rows.Add(row.Select((v, i) => v is double d && i >= labels ? d.ToString(calcs[(i - labels) % calcs.Count].Format ?? "N2", CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture)).ToArray<object>());
        }

        public void Serialize(string path)
        {
            XElement Item(string name, PivotItem p) => new XElement(name, new XAttribute("Field", p.FieldMappingName ?? ""), new XAttribute("Total", p.TotalHeader ?? ""));
            new XElement("Pivot", PivotRows.Select(p => Item("Row", p)), PivotColumns.Select(p => Item("Column", p)),
                PivotCalculations.Select(c => new XElement("Calculation", new XAttribute("Field", c.FieldName ?? ""), new XAttribute("Format", c.Format ?? ""), new XAttribute("Type", c.SummaryType)))).Save(path);
        }

        /// Loads what Serialize wrote; a missing or foreign file leaves the layout as it is.
        public void Deserialize(string path)
        {
            try
            {
                var x = XElement.Load(path);
                if (x.Name != "Pivot") return;
                PivotItem Item(XElement e) => new PivotItem { FieldMappingName = (string)e.Attribute("Field"), TotalHeader = (string)e.Attribute("Total") };
                PivotRows.Clear(); PivotColumns.Clear(); PivotCalculations.Clear();
                foreach (var e in x.Elements("Row")) PivotRows.Add(Item(e));
                foreach (var e in x.Elements("Column")) PivotColumns.Add(Item(e));
                // The Type attribute is ignored, so every calculation comes back as a sum.
                foreach (var e in x.Elements("Calculation"))
                    PivotCalculations.Add(new PivotComputationInfo { FieldName = (string)e.Attribute("Field"), Format = (string)e.Attribute("Format"), SummaryType = SummaryType.DoubleTotalSum });
            }
            catch (Exception) { }
        }
    }
}

namespace Syncfusion.Windows.Forms.PivotChart
{
    public class PivotChartFieldSection
    {
        public Color BackInterior { get; set; }
        public Color ItemBackColor { get; set; }
        public Color ItemForeColor { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Draws nothing: the field sections and flags are only stored, whereas Syncfusion's PivotChart
    /// plots the pivot data as a chart.
    /// </summary>
    public class PivotChart : UserControl
    {
        public PivotChartFieldSection AxisFieldSection { get; } = new PivotChartFieldSection();
        public PivotChartFieldSection FilterFieldSection { get; } = new PivotChartFieldSection();
        public PivotChartFieldSection LegendFieldSection { get; } = new PivotChartFieldSection();
        public PivotChartFieldSection ValueFieldSection { get; } = new PivotChartFieldSection();
        public bool ShowLegend { get; set; }
        public bool ShowPivotTableFieldList { get; set; }
    }
}

namespace Syncfusion.PivotConverter
{
    public enum ExportModes { PivotTable }

    public class ExcelExport : IDisposable
    {
        readonly PivotGridControl pivot;
        /// <summary>
        /// The version argument is ignored and Export always writes .xlsx through MiniExcel, where
        /// Syncfusion writes the format that ExcelVersion names. ExportMode is likewise only
        /// stored.
        /// </summary>
        public ExcelExport(PivotGridControl pivot, ExcelVersion version) { this.pivot = pivot; }
        public ExportModes ExportMode { get; set; }
        public void Export(string fileName) => Syncfusion.GroupingGridExcelConverter.Xlsx.Save(fileName, pivot.Table());
        public void Dispose() { }
    }
}

namespace Syncfusion.GroupingGridExcelConverter
{
    public class GroupingGridExcelConverterControl
    {
        public bool ExportBorders { get; set; }
        public bool ExportGroupPlusMinus { get; set; }
        public bool ExportImage { get; set; }
        public bool ExportStyle { get; set; }
        /// <summary>
        /// The options and the Export flags are ignored. Only the cell values from grid.Export are
        /// written, with no styles, borders, images or group buttons, unlike Syncfusion's
        /// converter.
        /// </summary>
        public void GroupingGridToExcel(GridGroupingControl grid, string fileName, ConverterOptions options) => Xlsx.Save(fileName, grid.Export());
    }

    /// Writes rows of cells to the first sheet of an .xlsx file (also when the name ends in .xls).
    internal static class Xlsx
    {
        internal static void Save(string fileName, List<object[]> rows)
        {
            var width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var data = rows.Select(r =>
            {
                var d = new Dictionary<string, object>();
                for (var i = 0; i < width; i++)
                {
                    var v = i < r.Length ? r[i] : null;
                    d["C" + i] = v == null || v is string || v is DateTime || v is bool || v.GetType().IsPrimitive || v is decimal ? v : Convert.ToString(v, CultureInfo.CurrentCulture);
                }
                return d;
            }).ToList();
            MiniExcel.SaveAs(fileName, data, printHeader: false, excelType: ExcelType.XLSX, overwriteFile: true);
        }
    }
}
