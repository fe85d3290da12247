// Stands in for DevExpress.XtraGrid: a GridControl hosting a DataGridView in virtual mode, driven by its GridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using MiniExcelLibs;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its MainView's rows in a DataGridView, with a footer for the column summaries.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToOrderColumns = true,
            AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, RowHeadersWidth = 24
        };
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        internal BindingSource Source;
        private object _dataSource;
        private BaseView _view;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.CellValueNeeded += (s, e) => e.Value = View?.CellValue(e.RowIndex, e.ColumnIndex);
            Grid.CellValuePushed += (s, e) => View?.Push(e.RowIndex, e.ColumnIndex, e.Value);
            Grid.CellFormatting += (s, e) => View?.Format(e);
            Grid.CurrentCellChanged += (s, e) => View?.CellMoved();
            Grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) View?.SortBy(e.ColumnIndex); };
            Grid.ColumnWidthChanged += (s, e) => View?.UserLayout();
            Grid.ColumnDisplayIndexChanged += (s, e) => View?.UserLayout();
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.UserDeletingRow += (s, e) => { e.Cancel = true; var i = e.Row.Index; BeginInvoke((Action)(() => View?.Delete(i))); };
            Grid.KeyDown += (s, e) => _view?.RaiseKeyDown(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                var hit = Grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0) View?.ShowColumnMenu(hit.ColumnIndex, e.Location);
                else ContextMenuStrip?.Show(Grid, e.Location);
            };
            Footer.Paint += (s, e) => View?.PaintFooter(e.Graphics);
        }

        private ColumnView View => _view as ColumnView;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (Source != null) { Source.ListChanged -= ListChanged; Source.PositionChanged -= PositionChanged; }
                _dataSource = value;
                Source = value == null ? null : value as BindingSource ?? new BindingSource(value, null);
                if (Source != null) { Source.ListChanged += ListChanged; Source.PositionChanged += PositionChanged; }
                View?.LayoutChanged();
            }
        }

        public BaseView MainView { get => _view; set { if (_view == value) return; _view = value; if (value != null) value.GridControl = this; } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// Only stored, so no navigator appears in this stub, whereas DevExpress shows the embedded
        /// navigator bar along the bottom of the grid when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        private void ListChanged(object sender, ListChangedEventArgs e) => View?.DataChanged(e.ListChangedType);
        private void PositionChanged(object sender, EventArgs e) => View?.FollowPosition();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            View?.LayoutChanged();
        }

        // The right button is handled on the inner grid (header menu or ContextMenuStrip), so the
        // context-menu message that bubbles up from it must not open the menu a second time.
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x7B) base.WndProc(ref m);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => View?.LayoutChanged();
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    public class NavigatorButton { public bool Visible { get; set; } = true; }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class GridColumn
    {
        private string _fieldName, _caption, _name;
        private bool _visible;
        private int _minWidth = 20;
        private Type _unbound;
        private FixedStyle _fixed;
        internal int Index = -1, W = 75;
        internal ColumnView View;
        internal string FooterText;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        public string FieldName { get => _fieldName; set => Set(ref _fieldName, value); }
        public string Caption { get => _caption; set => Set(ref _caption, value); }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public int VisibleIndex { get => Index; set => Set(ref Index, value); }
        public int Width { get => W; set => Set(ref W, value); }
        public int MinWidth { get => _minWidth; set => Set(ref _minWidth, value); }
        public string Name { get => _name; set => Set(ref _name, value); }
        public Type UnboundDataType { get => _unbound; set => Set(ref _unbound, value); }
        public FixedStyle Fixed { get => _fixed; set => Set(ref _fixed, value); }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public GridColumnSummaryItemCollection Summary { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public void BestFit() => View?.Fit(this);

        internal string Title => string.IsNullOrEmpty(Caption) ? FieldName : Caption;

        private void Set<T>(ref T field, T value)
        {
            field = value;
            View?.LayoutChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.LayoutChanged();
        }
    }

    public class GridColumnSummaryItem
    {
        internal readonly string FieldName, Format;
        internal GridColumnSummaryItem(string fieldName, string format) { FieldName = fieldName; Format = format; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        private readonly GridColumn _column;
        internal GridColumnSummaryItemCollection(GridColumn column) { _column = column; }

        /// <summary>
        /// The summaryType argument is ignored, so UpdateFooter always shows the decimal sum of the
        /// field; DevExpress computes the chosen kind of summary, such as a count, average,
        /// minimum, maximum or sum.
        /// </summary>
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(fieldName, displayFormat);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, GridColumnSummaryItem item) { base.InsertItem(index, item); _column.View?.UpdateFooter(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _column.View?.UpdateFooter(); }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        GridGroupPanelText, MenuColumnAutoFilterRowShow, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnCanMoveCustomizationList,
        MenuColumnClearFilter, MenuColumnClearSorting, MenuColumnColumnCustomization, MenuColumnEditFilter, MenuColumnFilter,
        MenuColumnFindFilterShow, MenuColumnGroup, MenuColumnRemoveColumn, MenuColumnRemoveGroup, MenuColumnShowAutoFilterRow,
        MenuColumnShowCustomizationForm, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnUnGroup, PopupFilterClear, PopupFilterRefresh
    }

    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string Language => "English";
        public virtual string GetLocalizedString(GridStringId id) => Localizer.Words(id);
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu { internal GridViewMenu() { } }

    public class GridViewColumnMenu : GridViewMenu
    {
        internal GridViewColumnMenu(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex) { Column = column; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// This is always true because this stub raises the event only to read values, and unbound
        /// columns are made read-only. DevExpress also raises it with IsSetData true so that an
        /// edited unbound value can be stored.
        /// </summary>
        public bool IsGetData => true;
        public object Value { get; set; }
    }

    public class PrintInitializeEventArgs : EventArgs
    {
        public IPrintingSystem PrintingSystem { get; } = new PrintingSystemBase();
        public PrintableComponentLinkBase Link { get; } = new PrintableComponentLinkBase();
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        internal int Init;

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public event KeyEventHandler KeyDown;
        public event PrintInitializeEventHandler PrintInitialize;

        public GridControl GridControl
        {
            get => _grid;
            set { if (_grid == value) return; _grid = value; if (value != null) value.MainView = this; LayoutChanged(); }
        }

        // Raises PrintInitialize for the page settings, header and footer, then shows the rows in a preview that prints.
        public void ShowRibbonPrintPreview()
        {
            var e = new PrintInitializeEventArgs();
            PrintInitialize?.Invoke(this, e);
            using (var preview = new PreviewForm(PrintRows(), (e.PrintingSystem as PrintingSystemBase)?.PageSettings, e.Link.PageHeaderFooter as PageHeaderFooter))
                preview.ShowDialog();
        }

        internal virtual List<string[]> PrintRows() => new List<string[]> { new string[0] };
        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);
        public abstract void ExportToXlsx(string filePath, XlsxExportOptionsEx options);

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal virtual void LayoutChanged() { }
        void ISupportInitialize.BeginInit() => Init++;
        void ISupportInitialize.EndInit() { if (--Init == 0) LayoutChanged(); }
    }

    /// <summary>
    /// The columns and rows of a grid. Rows are kept as the indexes of the source list in the order
    /// shown (a row handle is a position in that order); values are read through the source's
    /// property descriptors, unbound ones through CustomUnboundColumnData.
    /// </summary>
    public class ColumnView : BaseView
    {
        private int[] _order = new int[0];
        private Dictionary<string, PropertyDescriptor> _properties = new Dictionary<string, PropertyDescriptor>();
        private GridColumn _sortColumn;
        private bool _descending, _building, _moving;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public int RowCount => _order.Length;
        /// <summary>
        /// A list index that is not shown gives -1 here through Array.IndexOf, while DevExpress
        /// returns GridControl.InvalidRowHandle, which is int.MinValue.
        /// </summary>
        public int GetRowHandle(int listSourceRowIndex) => Array.IndexOf(_order, listSourceRowIndex);

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            rowHandle >= 0 && rowHandle < _order.Length && column != null ? Value(_order[rowHandle], column) : null;

        public int FocusedRowHandle { get => Grid?.CurrentCell?.RowIndex ?? int.MinValue; set => Select(value); }

        public void ClearSorting()
        {
            _sortColumn = null;
            Resort();
        }

        // The stand-in offers no column filters, so there is none to clear.
        public void ClearColumnsFilter() { }

        private DataGridView Grid => GridControl?.Grid;
        private BindingSource Source => GridControl?.Source;
        private IEnumerable<GridColumn> Shown => Columns.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : 1).ThenBy(c => c.Index);

        private object Value(int listIndex, GridColumn c)
        {
            if (c.UnboundDataType != null)
            {
                var e = new CustomColumnDataEventArgs(c, listIndex);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return _properties.TryGetValue(c.FieldName ?? "", out var p) ? p.GetValue(Source[listIndex]) : null;
        }

        // Rebuilds the grid's columns from Columns (creating them from the data when there are none).
        internal override void LayoutChanged()
        {
            var g = Grid;
            if (g == null || Init > 0 || _building) return;
            _building = true;
            try
            {
                _properties = new Dictionary<string, PropertyDescriptor>();
                if (Source != null) foreach (PropertyDescriptor p in Source.GetItemProperties(null)) _properties[p.Name] = p;
                if (Columns.Count == 0)
                    foreach (var p in _properties.Values) Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Visible = true, VisibleIndex = Columns.Count });
                g.Columns.Clear();
                foreach (var c in Shown)
                {
                    var t = c.UnboundDataType ?? (_properties.TryGetValue(c.FieldName ?? "", out var p) ? p.PropertyType : typeof(object));
                    t = Nullable.GetUnderlyingType(t) ?? t;
                    var d = new DataGridViewTextBoxColumn
                    {
                        Name = c.Name ?? c.FieldName, HeaderText = c.Title, MinimumWidth = Math.Max(2, c.MinWidth), Width = Math.Max(c.Width, c.MinWidth),
                        Frozen = c.Fixed == FixedStyle.Left, SortMode = DataGridViewColumnSortMode.Programmatic, ValueType = t, Tag = c,
                        ReadOnly = c.UnboundDataType != null
                    };
                    if (t.IsPrimitive && t != typeof(bool) || t == typeof(decimal)) d.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    g.Columns.Add(d);
                }
            }
            finally { _building = false; }
            Reload();
        }

        internal virtual void ApplyOptions(DataGridView g) { }

        internal void DataChanged(ListChangedType type)
        {
            if (type == ListChangedType.Reset) LayoutChanged();
            else if (type == ListChangedType.ItemChanged) { Grid?.Invalidate(); UpdateFooter(); }
            else Reload();
        }

        private void Reload()
        {
            var g = Grid;
            if (g == null || Init > 0 || _building) return;
            ApplyOptions(g);
            Order();
            _moving = true;
            try
            {
                g.Rows.Clear();
                if (g.ColumnCount > 0) g.RowCount = _order.Length;
            }
            finally { _moving = false; }
            Glyphs();
            FollowPosition();
            UpdateFooter();
            g.Invalidate();
        }

        private void Order()
        {
            var rows = Enumerable.Range(0, Source?.Count ?? 0);
            var c = _sortColumn;
            if (c != null) rows = _descending ? rows.OrderByDescending(i => Value(i, c), Values.Cmp) : rows.OrderBy(i => Value(i, c), Values.Cmp);
            _order = rows.ToArray();
        }

        private void Resort()
        {
            if (Grid == null) return;
            Order();
            Glyphs();
            Grid.Invalidate();
            FollowPosition();
            UpdateFooter();
        }

        private void Glyphs()
        {
            foreach (DataGridViewColumn d in Grid.Columns)
                d.HeaderCell.SortGlyphDirection = _sortColumn == null || d.Tag != _sortColumn ? SortOrder.None : _descending ? SortOrder.Descending : SortOrder.Ascending;
        }

        // A header click sorts ascending, then descending, then back to the source order.
        internal void SortBy(int columnIndex)
        {
            var c = Grid.Columns[columnIndex].Tag as GridColumn;
            // A third click on the same header clears the sort in this stub. In DevExpress a plain
            // header click only switches between ascending and descending, and Ctrl+click clears
            // the sort.
            if (_sortColumn == c && _descending) _sortColumn = null;
            else { _descending = _sortColumn == c; _sortColumn = c; }
            Resort();
        }

        internal object CellValue(int row, int column) => GetRowCellValue(row, Grid.Columns[column].Tag as GridColumn);

        internal void Push(int row, int column, object value)
        {
            if (row < _order.Length && Grid.Columns[column].Tag is GridColumn c && _properties.TryGetValue(c.FieldName ?? "", out var p) && !p.IsReadOnly)
                p.SetValue(Source[_order[row]], value is DBNull ? null : value);
        }

        internal void Delete(int row)
        {
            if (row >= 0 && row < _order.Length) Source.RemoveAt(_order[row]);
        }

        internal void Format(DataGridViewCellFormattingEventArgs e)
        {
            var text = Values.Format(e.Value, (Grid.Columns[e.ColumnIndex].Tag as GridColumn)?.DisplayFormat.FormatString);
            if (text == null) return;
            e.Value = text;
            e.FormattingApplied = true;
        }

        // The focused row moves the source's Position, and the other way round.
        internal void CellMoved()
        {
            var cell = Grid.CurrentCell;
            if (_moving || cell == null || Source == null || cell.RowIndex >= _order.Length) return;
            _moving = true;
            try { Source.Position = _order[cell.RowIndex]; }
            finally { _moving = false; }
        }

        internal void FollowPosition()
        {
            if (!_moving && Source != null) Select(GetRowHandle(Source.Position));
        }

        private void Select(int rowHandle)
        {
            var g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.RowCount || g.ColumnCount == 0 || g.CurrentCell?.RowIndex == rowHandle) return;
            _moving = true;
            try { g.CurrentCell = g.Rows[rowHandle].Cells[g.CurrentCell?.ColumnIndex ?? 0]; }
            finally { _moving = false; }
        }

        // Keeps the widths and order the user gives the columns, so a saved layout holds them.
        internal void UserLayout()
        {
            if (_building) return;
            foreach (DataGridViewColumn d in Grid.Columns)
                if (d.Tag is GridColumn c) { c.W = d.Width; c.Index = d.DisplayIndex; }
            GridControl.Footer.Invalidate();
        }

        internal void Fit(GridColumn column)
        {
            if (Grid == null) return;
            foreach (DataGridViewColumn d in Grid.Columns)
                if (column == null || d.Tag == column) Grid.AutoResizeColumn(d.Index, DataGridViewAutoSizeColumnMode.AllCells);
            UserLayout();
        }

        internal virtual void ShowColumnMenu(int columnIndex, Point location) { }

        internal void UpdateFooter()
        {
            var footer = GridControl?.Footer;
            if (footer == null) return;
            var parts = new List<string>();
            foreach (var c in Columns)
            {
                c.FooterText = c.Summary.Count == 0 ? null : string.Join(" ", c.Summary.Select(s => string.Format(s.Format ?? "{0}", Sum(s.FieldName))));
                if (c.FooterText != null) parts.Add(c.Title + ": " + c.FooterText);
            }
            footer.Text = string.Join("  ", parts);
            // The footer shows whenever any column has a summary, and OptionsView.ShowFooter is
            // ignored; DevExpress shows the footer only when ShowFooter is true.
            footer.Visible = parts.Count > 0;
            footer.Invalidate();
        }

        private decimal Sum(string fieldName)
        {
            var c = Columns.FirstOrDefault(x => x.FieldName == fieldName);
            decimal sum = 0;
            for (var h = 0; c != null && h < _order.Length; h++)
            {
                var v = GetRowCellValue(h, c);
                if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v);
            }
            return sum;
        }

        internal void PaintFooter(Graphics graphics)
        {
            foreach (DataGridViewColumn d in Grid.Columns)
            {
                var r = Grid.GetColumnDisplayRectangle(d.Index, false);
                if (d.Tag is GridColumn c && c.FooterText != null && r.Width > 0)
                    TextRenderer.DrawText(graphics, c.FooterText, Grid.Font, new Rectangle(r.X, 0, r.Width - 3, GridControl.Footer.Height), Grid.ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Writes a format of its own, a GridLayout element with one Column element per column,
        /// instead of the DevExpress layout format, so only this stub's RestoreLayoutFromXml reads
        /// it back.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile) =>
            new XElement("GridLayout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? c.FieldName ?? ""),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.Index), new XAttribute("Width", c.W), new XAttribute("Fixed", c.Fixed)))).Save(xmlFile);

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            var layout = XElement.Load(xmlFile);
            Init++;
            try
            {
                foreach (var e in layout.Elements("Column"))
                {
                    var c = Columns.FirstOrDefault(x => (x.Name ?? x.FieldName ?? "") == (string)e.Attribute("Name"));
                    if (c == null) continue;
                    c.Visible = (bool)e.Attribute("Visible");
                    c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                    c.Width = (int)e.Attribute("Width");
                    c.Fixed = (FixedStyle)Enum.Parse(typeof(FixedStyle), (string)e.Attribute("Fixed"));
                }
            }
            finally { Init--; }
            LayoutChanged();
        }

        // The shown columns' titles, then each row's texts as the grid shows them.
        internal override List<string[]> PrintRows()
        {
            var columns = Shown.ToList();
            var rows = new List<string[]> { columns.Select(c => c.Title).ToArray() };
            for (var h = 0; h < _order.Length; h++)
                rows.Add(columns.Select(c => GetRowCellValue(h, c) is var v && v != null ? Values.Format(v, c.DisplayFormat.FormatString) ?? v.ToString() : "").ToArray());
            return rows;
        }

        // Writes the shown columns and rows, in the order shown, to a workbook.
        public override void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            var columns = Shown.ToList();
            var rows = new List<IDictionary<string, object>>();
            void Add(Func<GridColumn, object> cell)
            {
                var row = new Dictionary<string, object>();
                for (var i = 0; i < columns.Count; i++)
                {
                    var v = cell(columns[i]);
                    row["c" + i] = v is DBNull ? null : v == null || v is IConvertible ? v : v.ToString();
                }
                rows.Add(row);
            }
            if (options?.ShowColumnHeaders != DefaultBoolean.False) Add(c => c.Title);
            for (var h = 0; h < _order.Length; h++) Add(c => GetRowCellValue(h, c));
            if (options?.ShowTotalSummaries != DefaultBoolean.False && columns.Any(c => c.FooterText != null)) Add(c => c.FooterText);
            MiniExcel.SaveAs(filePath, rows, false, string.IsNullOrEmpty(options?.SheetName) ? "Sheet1" : options.SheetName, overwriteFile: true);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridEditingMode { Default, Inplace }
    public enum GridMenuType { Column }
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
        public GridEditingMode EditingMode { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool HighlightFindResults { get; set; }
    }

    public class GridOptionsPrint { public bool AutoWidth { get; set; } }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ColumnAutoWidth { get; set; }
    }

    public class GridViewAppearances { public AppearanceObject ViewCaption { get; } = new AppearanceObject(); }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu) { MenuType = menuType; Menu = menu; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
    }

    public class GridView : ColumnView
    {
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int DetailHeight { get; set; }
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        /// <summary>
        /// The useRowsLimit argument is ignored, and every row is measured through the AllCells
        /// mode, whereas DevExpress limits the rows it measures when this is true.
        /// </summary>
        public void BestFitColumns(bool useRowsLimit) => Fit(null);

        internal override void ApplyOptions(DataGridView g)
        {
            g.ReadOnly = !OptionsBehavior.Editable;
            g.AllowUserToDeleteRows = OptionsBehavior.Editable && OptionsBehavior.AllowDeleteRows != DefaultBoolean.False;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        // The column header menu holds the items the PopupMenuShowing handlers add.
        internal override void ShowColumnMenu(int columnIndex, Point location)
        {
            var menu = new GridViewColumnMenu(GridControl.Grid.Columns[columnIndex].Tag as GridColumn);
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(GridMenuType.Column, menu));
            if (menu.Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items) strip.Items.Add(item.Create());
            strip.Show(GridControl.Grid, location);
        }
    }
}
