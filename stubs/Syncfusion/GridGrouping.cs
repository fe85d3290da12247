// Stands in for Syncfusion's GridGroupingControl: a DataGridView (virtual mode) that shows a BindingSource through the descriptor model.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Syncfusion.Grouping;

namespace Syncfusion.Windows.Forms.Grid.Grouping
{
    public class GridTableCellStyleInfo : GridStyleInfo { }

    public class GridTableCellAppearance
    {
        public GridTableCellStyleInfo AlternateRecordFieldCell { get; } = new GridTableCellStyleInfo();
        public GridTableCellStyleInfo AnyCell { get; } = new GridTableCellStyleInfo();
        public GridTableCellStyleInfo AnyHeaderCell { get; } = new GridTableCellStyleInfo();
        public GridTableCellStyleInfo AnyRecordFieldCell { get; } = new GridTableCellStyleInfo();
        public GridTableCellStyleInfo AnySummaryCell { get; } = new GridTableCellStyleInfo();
    }

    public class GridColumnDescriptor
    {
        readonly string name;
        string header;
        public GridColumnDescriptor() { }
        public GridColumnDescriptor(string name) { this.name = MappingName = name; }
        internal string Name => name ?? MappingName;
        public string MappingName { get; set; }
        public string HeaderText { get => header ?? Name; set => header = value; }
        public bool AllowFilter { get; set; }
        public GridTableCellAppearance Appearance { get; } = new GridTableCellAppearance();
    }

    public class GridColumnDescriptorCollection : ObservableCollection<GridColumnDescriptor>
    {
        public void AddRange(IEnumerable<GridColumnDescriptor> items) { foreach (var i in items) Add(i); }
        public GridColumnDescriptor this[string name] => this.FirstOrDefault(c => GridTableDescriptor.Same(c.Name, name)) ?? this.FirstOrDefault(c => GridTableDescriptor.Same(c.MappingName, name));
    }

    public class GridVisibleColumnDescriptor
    {
        public string Name { get; }
        public GridVisibleColumnDescriptor(string name) { Name = name; }
    }

    public class GridVisibleColumnDescriptorCollection : ObservableCollection<GridVisibleColumnDescriptor>
    {
        internal Func<IEnumerable<string>> Shown;
        public void AddRange(IEnumerable<GridVisibleColumnDescriptor> items) { foreach (var i in items) Add(i); }
        public bool Remove(string name)
        {
            if (Count == 0 && Shown != null) AddRange(Shown().Select(n => new GridVisibleColumnDescriptor(n)).ToList());
            var c = this.FirstOrDefault(v => GridTableDescriptor.Same(v.Name, name));
            return c != null && Remove(c);
        }
    }

    public class GridSummaryColumnDescriptor
    {
        string display;
        public GridSummaryColumnDescriptor() { }
        public GridSummaryColumnDescriptor(string name, SummaryType summaryType, string dataMember, string format) { Name = name; SummaryType = summaryType; DataMember = dataMember; Format = format; }
        public string Name { get; set; }
        public string DataMember { get; set; }
        public string DisplayColumn { get => display ?? DataMember; set => display = value; }
        public string Format { get; set; } = "{Sum}";
        public SummaryType SummaryType { get; set; }
        public GridTableCellAppearance Appearance { get; } = new GridTableCellAppearance();
    }

    public class GridSummaryColumnDescriptorCollection : List<GridSummaryColumnDescriptor> { }

    public class GridSummaryRowDescriptor
    {
        /// <summary>
        /// title is kept but name and titleColumnCount are dropped, unlike Syncfusion, whose
        /// summary row descriptor stores both.
        /// </summary>
        public GridSummaryRowDescriptor(string name, string title, int titleColumnCount, GridSummaryColumnDescriptor[] columns) : this(name, columns) { Title = title; }
        public GridSummaryRowDescriptor(string name, GridSummaryColumnDescriptor[] columns) { SummaryColumns.AddRange(columns); }
        public GridSummaryColumnDescriptorCollection SummaryColumns { get; } = new GridSummaryColumnDescriptorCollection();
        public string Title { get; set; }
    }

    public class GridSummaryRowDescriptorCollection : ObservableCollection<GridSummaryRowDescriptor> { }

    public class GridTableOptionsStyleInfo
    {
        public GridSelectionFlags AllowSelection { get; set; }
        public int ColumnHeaderRowHeight { get; set; }
        public int RecordRowHeight { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionTextColor { get; set; }
    }

    public class GridGroupOptionsStyleInfo
    {
        public bool ShowCaption { get; set; }
        public bool ShowFilterBar { get; set; }
        public bool ShowSummaries { get; set; }
    }

    public class GridTableModel : GridModel { }

    public enum GridListChangedInsertRemoveBehavior { InvalidateAll }

    public class GridTableControlCellClickEventArgs : EventArgs { }

    public delegate void GridTableControlCellClickEventHandler(object sender, GridTableControlCellClickEventArgs e);

    public class GridTable : Table
    {
        readonly GridGroupingControl grid;
        internal GridTable(GridGroupingControl grid) { this.grid = grid; }
        public RecordsInTableCollection Records => grid.Records;
    }

    /// The grid's schema: columns, visible columns, expression and unbound fields, summary rows.
    public class GridTableDescriptor : TableDescriptor
    {
        readonly GridGroupingControl grid;
        internal GridTableDescriptor(GridGroupingControl grid)
        {
            this.grid = grid;
            NotifyCollectionChangedEventHandler changed = (s, e) => grid.Rebuild();
            Columns.CollectionChanged += changed; VisibleColumns.CollectionChanged += changed; ExpressionFields.CollectionChanged += changed;
            UnboundFields.CollectionChanged += changed; SummaryRows.CollectionChanged += changed;
            VisibleColumns.Shown = () => grid.Shown().Select(c => c.Name);
        }
        /// <summary>
        /// AllowEdit, AllowNew and AllowRemove are only stored: the grid stays read-only and offers
        /// no new-record or delete action, whereas Syncfusion's descriptor switches those actions
        /// on or off.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool AllowNew { get; set; }
        public bool AllowRemove { get; set; }
        public GridTableCellAppearance Appearance { get; } = new GridTableCellAppearance();
        public GridColumnDescriptorCollection Columns { get; } = new GridColumnDescriptorCollection();
        public ExpressionFieldDescriptorCollection ExpressionFields { get; } = new ExpressionFieldDescriptorCollection();
        public GridSummaryRowDescriptorCollection SummaryRows { get; } = new GridSummaryRowDescriptorCollection();
        public GridTableOptionsStyleInfo TableOptions { get; } = new GridTableOptionsStyleInfo();
        public FieldDescriptorCollection UnboundFields { get; } = new FieldDescriptorCollection();
        public GridVisibleColumnDescriptorCollection VisibleColumns { get; } = new GridVisibleColumnDescriptorCollection();

        internal static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        internal object Value(Record r, string name)
        {
            var o = r.GetData();
            var p = o == null ? null : TypeDescriptor.GetProperties(o).Find(name, true);
            if (p != null) return p.GetValue(o);
            var x = ExpressionFields.FirstOrDefault(f => Same(f.Name, name));
            if (x != null) { var i = 0; return Sum(x.Expression, ref i, r); }
            var u = UnboundFields.FirstOrDefault(f => Same(f.Name, name));
            return u != null ? Query(u, r) : null;
        }

        internal override void Set(Record r, string name, object value)
        {
            var u = UnboundFields.FirstOrDefault(f => Same(f.Name, name));
            if (u != null) Save(u, r, value);
            else if (r.GetData() is object o && TypeDescriptor.GetProperties(o).Find(name, true) is PropertyDescriptor p && !p.IsReadOnly) p.SetValue(o, value);
            grid.Invalidate(true);
        }

        internal static double Num(object v) { try { return v == null || v is DBNull ? 0 : Convert.ToDouble(v, CultureInfo.CurrentCulture); } catch { return 0; } }

        // Expression fields: [Field], numbers, + - * / and parentheses.
        static char Peek(string s, ref int i) { while (i < s.Length && s[i] == ' ') i++; return i < s.Length ? s[i] : '\0'; }
        double Sum(string s, ref int i, Record r)
        {
            var v = Product(s, ref i, r);
            for (var c = Peek(s, ref i); c == '+' || c == '-'; c = Peek(s, ref i)) { i++; var w = Product(s, ref i, r); v = c == '+' ? v + w : v - w; }
            return v;
        }
        double Product(string s, ref int i, Record r)
        {
            var v = Atom(s, ref i, r);
            for (var c = Peek(s, ref i); c == '*' || c == '/'; c = Peek(s, ref i)) { i++; var w = Atom(s, ref i, r); v = c == '*' ? v * w : w == 0 ? 0 : v / w; }
            return v;
        }
        double Atom(string s, ref int i, Record r)
        {
            var c = Peek(s, ref i);
            if (c == '-') { i++; return -Atom(s, ref i, r); }
            if (c == '(') { i++; var v = Sum(s, ref i, r); if (Peek(s, ref i) == ')') i++; return v; }
            if (c == '[') { var end = s.IndexOf(']', i); if (end < 0) end = s.Length; var name = s.Substring(i + 1, end - i - 1); i = end + 1; return Num(Value(r, name)); }
            var start = i;
            while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
            if (i == start) { i = s.Length; return 0; }
            return double.Parse(s.Substring(start, i - start), CultureInfo.InvariantCulture);
        }
    }

    /// One shown column: its name, the field it reads and its descriptor (null for auto columns).
    internal class ShownColumn
    {
        public string Name, Map; public GridColumnDescriptor D; public bool Check;
        public GridStyleInfo Style => D?.Appearance.AnyRecordFieldCell;
    }

    /// <summary>
    /// Only a read-only DataGridView with full-row selection and one summary strip below it: there
    /// is no grouping, sorting, filtering, in-place editing or adding and deleting of rows, all of
    /// which Syncfusion's GridGroupingControl offers, and most of the properties below are merely
    /// stored and change nothing.
    /// </summary>
    public class GridGroupingControl : UserControl, ISupportInitialize
    {
        readonly DataGridView g = NewGrid(), sums = NewGrid();
        readonly Dictionary<string, int> widths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        Dictionary<object, Record> cache = new Dictionary<object, Record>(Ref.Instance);
        RecordsInTableCollection records;
        BindingSource bs;
        bool init, sync;
        string layout;

        public GridGroupingControl()
        {
            TableDescriptor = new GridTableDescriptor(this);
            Table = new GridTable(this);
            g.Dock = DockStyle.Fill; g.VirtualMode = true;
            sums.Dock = DockStyle.Bottom; sums.ColumnHeadersVisible = false; sums.ScrollBars = ScrollBars.None; sums.Visible = false; sums.TabStop = false;
            sums.DefaultCellStyle.BackColor = sums.DefaultCellStyle.SelectionBackColor = SystemColors.Control; sums.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            Controls.Add(g); Controls.Add(sums);
            g.CellValueNeeded += CellValueNeeded;
            g.CurrentCellChanged += (s, e) =>
            {
                if (sync || bs == null || g.CurrentCell == null || bs.Position == g.CurrentCell.RowIndex) return;
                sync = true; try { bs.Position = g.CurrentCell.RowIndex; } finally { sync = false; }
            };
            g.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                if (bs != null && bs.Position != e.RowIndex) bs.Position = e.RowIndex;
                TableControlCellDoubleClick?.Invoke(this, new GridTableControlCellClickEventArgs());
            };
            g.ColumnWidthChanged += (s, e) => { widths[e.Column.Name] = e.Column.Width; if (e.Column.Index < sums.Columns.Count) sums.Columns[e.Column.Index].Width = e.Column.Width; };
            g.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) try { sums.HorizontalScrollingOffset = g.HorizontalScrollingOffset; } catch { } };
        }

        static DataGridView NewGrid() => new DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window
        };

        /// <summary>
        /// The getter gives back the BindingSource, which for any other assigned list is a new
        /// wrapper around it, so it differs from the value set; Syncfusion's control returns the
        /// object that was assigned.
        /// </summary>
        public object DataSource
        {
            get => bs;
            set
            {
                if (bs != null) { bs.ListChanged -= ListChanged; bs.PositionChanged -= PositionChanged; }
                bs = value as BindingSource ?? (value == null ? null : new BindingSource(value, null));
                if (bs != null) { bs.ListChanged += ListChanged; bs.PositionChanged += PositionChanged; }
                records = null; Rebuild();
            }
        }

        public GridTableDescriptor TableDescriptor { get; }
        public GridTable Table { get; }
        public event GridTableControlCellClickEventHandler TableControlCellDoubleClick;
        public GridTableCellAppearance Appearance { get; } = new GridTableCellAppearance();
        public GridTableModel TableModel { get; } = new GridTableModel();
        /// <summary>
        /// ColumnHeaderRowHeight, RecordRowHeight and the selection colours here, like those on
        /// TableDescriptor.TableOptions, are never applied to the grid, unlike Syncfusion, where
        /// they set row heights and selection colours.
        /// </summary>
        public GridTableOptionsStyleInfo TableOptions { get; } = new GridTableOptionsStyleInfo();
        /// <summary>
        /// ShowCaption, ShowFilterBar and ShowSummaries are ignored: summary rows show whenever any
        /// are defined, and no caption or filter bar ever appears, whereas in Syncfusion these
        /// options control those parts.
        /// </summary>
        public GridGroupOptionsStyleInfo TopLevelGroupOptions { get; } = new GridGroupOptionsStyleInfo();
        /// <summary>
        /// Plain empty panels that are never added to the control, so nothing shows whatever
        /// ShowNavigationBar says; in Syncfusion these are the working record navigation bar and
        /// splitter.
        /// </summary>
        public Control RecordNavigationBar { get; } = new Panel();
        public Control Splitter { get; } = new Panel();
        public bool AllowProportionalColumnSizing
        {
            get => g.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            set => g.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }
        public GridCellActivateAction ActivateCurrentCellBehavior { get; set; }
        public bool AllowOptimizeLoadTime { get; set; }
        public EngineOptimizations AllowedOptimizations { get; set; }
        public Color AlphaBlendSelectionColor { get; set; }
        public bool BindToCurrencyManager { get; set; }
        public int BlinkTime { get; set; }
        public bool CacheRecordValues { get; set; }
        public EngineCounters CounterLogic { get; set; }
        public bool EnableTouchMode { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public GridVisualStyles GridVisualStyles { get; set; }
        public bool HierarchicalGroupDropArea { get; set; }
        public GridListChangedInsertRemoveBehavior InsertRemoveBehavior { get; set; }
        public bool InvalidateAllWhenListChanged { get; set; }
        public bool MarkColHeader { get; set; }
        public bool MarkRowHeader { get; set; }
        public bool RaiseSourceListChangedEventsOnEngineOnly { get; set; }
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
        public bool ShowGroupDropArea { get; set; }
        public bool ShowNavigationBar { get; set; }
        public bool ShowNavigationBarToolTips { get; set; }
        public GridListChangedInsertRemoveBehavior SortPositionChangedBehavior { get; set; }
        public int UpdateDisplayFrequency { get; set; }
        public bool UseDefaultsForFasterDrawing { get; set; }
        public bool UseOldListChangedHandler { get; set; }
        public bool UseRightToLeftCompatibleTextBox { get; set; }
        public string VersionInfo { get; set; }

        public void BeginInit() => init = true;
        public void EndInit() { init = false; Rebuild(); }
        public override void Refresh() { Rebuild(); base.Refresh(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { g.ContextMenuStrip = ContextMenuStrip; base.OnContextMenuStripChanged(e); }

        internal RecordsInTableCollection Records
        {
            get
            {
                if (records != null) return records;
                var list = new List<Record>();
                var kept = new Dictionary<object, Record>(Ref.Instance);
                if (bs != null)
                    foreach (var o in bs)
                    {
                        var r = o != null && cache.TryGetValue(o, out var old) ? old : new Record(o, TableDescriptor);
                        if (o != null) kept[o] = r;
                        list.Add(r);
                    }
                cache = kept;
                return records = new RecordsInTableCollection(list);
            }
        }

        /// The columns to show: VisibleColumns, else Columns, else every field of the bound items.
        internal List<ShownColumn> Shown()
        {
            var td = TableDescriptor;
            var names = td.VisibleColumns.Count > 0 ? td.VisibleColumns.Select(v => v.Name)
                : td.Columns.Count > 0 ? td.Columns.Select(c => c.Name)
                : (bs == null ? Enumerable.Empty<string>() : ((ITypedList)bs).GetItemProperties(null).Cast<PropertyDescriptor>().Select(p => p.Name))
                    .Concat(td.ExpressionFields.Select(f => f.Name)).Concat(td.UnboundFields.Select(f => f.Name));
            return names.Where(n => !string.IsNullOrEmpty(n)).Select(n =>
            {
                var d = td.Columns[n];
                var ct = d?.Appearance.AnyRecordFieldCell.CellType ?? td.Appearance.AnyRecordFieldCell.CellType;
                return new ShownColumn { Name = n, Map = d?.MappingName ?? n, D = d, Check = ct == "CheckBox" };
            }).ToList();
        }

        internal void Rebuild()
        {
            if (init) return;
            var shown = Shown();
            var sig = string.Join("|", shown.Select(c => c.Name + (c.Check ? "+" : "")));
            if (sig != layout)
            {
                layout = sig;
                g.Columns.Clear(); sums.Columns.Clear();
                foreach (var c in shown)
                {
                    var col = c.Check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    // Columns cannot be sorted by a header click here; Syncfusion's grouping grid
                    // sorts on a header click by default.
                    col.Name = c.Name; col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.Width = widths.TryGetValue(c.Name, out var w) ? w : 100;
                    g.Columns.Add(col);
                    sums.Columns.Add(new DataGridViewTextBoxColumn { Width = col.Width });
                }
            }
            for (var i = 0; i < shown.Count; i++)
            {
                var col = g.Columns[i]; var c = shown[i];
                col.Tag = c; col.HeaderText = c.D?.HeaderText ?? c.Name;
                var a = c.Style?.Align ?? TableDescriptor.Appearance.AnyRecordFieldCell.Align;
                col.DefaultCellStyle.Alignment = a == GridHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight
                    : a == GridHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
            var n = g.Columns.Count > 0 && bs != null ? bs.Count : 0;
            if (g.RowCount != n) { sync = true; try { g.RowCount = n; } finally { sync = false; } }
            UpdateSums();
            if (bs != null) PositionChanged(null, null);
            g.Invalidate();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            records = null;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < g.RowCount) { g.InvalidateRow(e.NewIndex); UpdateSums(); }
            else Rebuild();
        }

        void PositionChanged(object sender, EventArgs e)
        {
            var p = bs.Position;
            if (sync || p < 0 || p >= g.RowCount || g.Columns.Count == 0 || g.CurrentCell?.RowIndex == p) return;
            sync = true; try { g.CurrentCell = g.Rows[p].Cells[0]; } catch (Exception) { } finally { sync = false; }
        }

        void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var recs = Records;
            if (e.RowIndex >= recs.Count || !(g.Columns[e.ColumnIndex].Tag is ShownColumn c)) return;
            var v = TableDescriptor.Value(recs[e.RowIndex], c.Map);
            e.Value = c.Check ? (object)string.Equals(Convert.ToString(v, CultureInfo.InvariantCulture), (c.Style ?? TableDescriptor.Appearance.AnyRecordFieldCell).CheckBoxOptions.CheckedValue, StringComparison.OrdinalIgnoreCase)
                : Text(v, c.Style, TableDescriptor.Appearance.AnyRecordFieldCell);
        }

        internal static string Text(object v, GridStyleInfo own, GridStyleInfo table)
        {
            if (v == null || v is DBNull) return "";
            var format = own?.Format ?? table.Format;
            if (!string.IsNullOrEmpty(format) && v is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            var code = Type.GetTypeCode(v.GetType());
            if ((own?.CellType ?? table.CellType) == GridCellTypeName.Currency && code >= TypeCode.SByte && code <= TypeCode.Decimal)
                return Convert.ToDouble(v).ToString("C", table.CurrencyEdit.Nfi);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// Summary rows as cells under the shown columns: totals as numbers (raw) or as their text.
        internal List<object[]> Summaries(bool raw)
        {
            var shown = Shown(); var td = TableDescriptor; var recs = Records;
            var rows = new List<object[]>();
            foreach (var sr in td.SummaryRows)
            {
                var cells = new object[shown.Count];
                foreach (var sc in sr.SummaryColumns)
                {
                    var i = shown.FindIndex(c => GridTableDescriptor.Same(c.Name, sc.DisplayColumn) || GridTableDescriptor.Same(c.Map, sc.DisplayColumn));
                    if (i < 0) continue;
                    // Every summary is a plain sum of the DataMember values whatever SummaryType
                    // says, and only the {Sum} token of Format is filled; Syncfusion's
                    // DoubleAggregate also gives other aggregates such as average, minimum,
                    // maximum and count.
                    var sum = recs.Sum(r => GridTableDescriptor.Num(td.Value(r, sc.DataMember)));
                    var text = sc.Appearance.AnySummaryCell.CellType == GridCellTypeName.Currency ? sum.ToString("C", td.Appearance.AnySummaryCell.CurrencyEdit.Nfi)
                        : Math.Round(sum, 10).ToString(CultureInfo.CurrentCulture);
                    cells[i] = raw ? (object)sum : (sc.Format ?? "{Sum}").Replace("{Sum}", text);
                }
                if (cells.Length > 0 && cells[0] == null) cells[0] = sr.Title;
                rows.Add(cells);
            }
            return rows;
        }

        void UpdateSums()
        {
            sums.Rows.Clear();
            sums.Visible = TableDescriptor.SummaryRows.Count > 0 && sums.Columns.Count > 0;
            if (!sums.Visible) return;
            foreach (var r in Summaries(false)) sums.Rows.Add(r);
            sums.Height = sums.Rows.Count * sums.RowTemplate.Height + 3;
        }

        /// Header row, record rows and summary rows of what the grid shows, for export.
        internal List<object[]> Export()
        {
            var shown = Shown(); var recs = Records;
            var rows = new List<object[]> { shown.Select(c => (object)(c.D?.HeaderText ?? c.Name)).ToArray() };
            rows.AddRange(recs.Select(r => shown.Select(c => TableDescriptor.Value(r, c.Map)).ToArray()));
            rows.AddRange(Summaries(true));
            return rows;
        }

        /// <summary>
        /// Writes only the shown columns' names and widths in display order; Syncfusion's
        /// WriteXmlSchema serializes the whole table descriptor, so a schema from the real control
        /// carries far more than ApplyXmlSchema here reads.
        /// </summary>
        public void WriteXmlSchema(XmlWriter writer)
        {
            writer.WriteStartElement("GridSchema");
            foreach (var c in g.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                writer.WriteStartElement("Column");
                writer.WriteAttributeString("Name", c.Name);
                writer.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Flush();
        }

        /// Reads back what WriteXmlSchema wrote (shown columns in order, widths); anything else is ignored.
        public void ApplyXmlSchema(XmlReader reader)
        {
            try
            {
                var x = XElement.Load(reader);
                if (x.Name != "GridSchema") return;
                var cols = x.Elements("Column").Where(c => !string.IsNullOrEmpty((string)c.Attribute("Name"))).ToList();
                if (cols.Count == 0) return;
                init = true;
                foreach (var c in cols) if ((int?)c.Attribute("Width") is int w && w > 0) widths[(string)c.Attribute("Name")] = w;
                TableDescriptor.VisibleColumns.Clear();
                TableDescriptor.VisibleColumns.AddRange(cols.Select(c => new GridVisibleColumnDescriptor((string)c.Attribute("Name"))));
            }
            catch (Exception) { }
            finally { if (init) { init = false; layout = null; Rebuild(); } }
        }

        /// <summary>
        /// Records only the row height; Syncfusion's look-and-feel XML holds the grid's appearance
        /// settings as a whole.
        /// </summary>
        public void WriteXmlLookAndFeel(XmlWriter writer)
        {
            writer.WriteStartElement("GridLookAndFeel");
            writer.WriteAttributeString("RowHeight", g.RowTemplate.Height.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.Flush();
        }

        public void ApplyXmlLookAndFeel(XmlReader reader)
        {
            try
            {
                var x = XElement.Load(reader);
                if (x.Name == "GridLookAndFeel" && (int?)x.Attribute("RowHeight") is int h && h > 0) { g.RowTemplate.Height = h; layout = null; Rebuild(); }
            }
            catch (Exception) { }
        }

        sealed class Ref : IEqualityComparer<object>
        {
            public static readonly Ref Instance = new Ref();
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => RuntimeHelpers.GetHashCode(o);
        }
    }
}
