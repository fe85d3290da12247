// Stands in for Syncfusion's grid style types (Syncfusion.Windows.Forms.Grid) and grouping engine types (Syncfusion.Grouping).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    public static class GridCellTypeName
    {
        public const string Currency = "Currency";
    }

    public class GridCheckBoxCellInfo
    {
        public string CheckedValue { get; set; } = "True";
        public string UncheckedValue { get; set; } = "False";
    }

    public class GridCurrencyEditInfo
    {
        internal readonly NumberFormatInfo Nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
        public int CurrencyDecimalDigits { get => Nfi.CurrencyDecimalDigits; set => Nfi.CurrencyDecimalDigits = value; }
        public int CurrencyNegativePattern { get => Nfi.CurrencyNegativePattern; set => Nfi.CurrencyNegativePattern = value; }
        public int CurrencyPositivePattern { get => Nfi.CurrencyPositivePattern; set => Nfi.CurrencyPositivePattern = value; }
        public string CurrencySymbol { get => Nfi.CurrencySymbol; set => Nfi.CurrencySymbol = value ?? ""; }
    }

    public class GridFontInfo
    {
        public bool Bold { get; set; }
    }

    /// Cell style bag; Format, CellType ("Currency", "CheckBox"), CheckBoxOptions and HorizontalAlignment drive the stand-in grid.
    public class GridStyleInfo
    {
        internal GridHorizontalAlignment? Align;
        public AutoFitOptions AutoFit { get; set; }
        public Color BackColor { get; set; }
        public string CellType { get; set; }
        public GridCheckBoxCellInfo CheckBoxOptions { get; } = new GridCheckBoxCellInfo();
        public GridCurrencyEditInfo CurrencyEdit { get; } = new GridCurrencyEditInfo();
        public GridFontInfo Font { get; } = new GridFontInfo();
        public string Format { get; set; }
        public GridHorizontalAlignment HorizontalAlignment { get => Align ?? GridHorizontalAlignment.Left; set => Align = value; }
        public GridVerticalAlignment VerticalAlignment { get; set; }
        public bool WrapText { get; set; }
    }

    public class GridModelHiddenCollection
    {
        readonly Dictionary<string, bool> hidden = new Dictionary<string, bool>();
        public bool this[string key] { get => hidden.TryGetValue(key, out var h) && h; set => hidden[key] = value; }
    }

    public class GridModelRowColOperations
    {
        public GridModelHiddenCollection Hidden { get; } = new GridModelHiddenCollection();
    }

    public class GridModelOptions
    {
        public GridSelectionFlags AllowSelection { get; set; }
        public Color AlphaBlendSelectionColor { get; set; }
        public bool ExcelLikeCurrentCell { get; set; }
        public bool ExcelLikeSelectionFrame { get; set; }
        public SelectionFrameOption SelectionFrameOption { get; set; }
    }

    public class GridModel
    {
        public GridModelRowColOperations Cols { get; } = new GridModelRowColOperations();
        public GridModelOptions Options { get; } = new GridModelOptions();
    }

    public class GridControlBase : Control
    {
        public GridModel Model { get; } = new GridModel();
    }

    public class GridControl : GridControlBase { }

    public class GridListControl : Control
    {
        public GridControl Grid { get; } = new GridControl();
    }

    public enum AutoFitOptions { None }
    public enum GridCellActivateAction { None }
    public enum GridHorizontalAlignment { Left, Center, Right }
    [Flags] public enum GridSelectionFlags { Row = 1, Cell = 2, AlphaBlend = 4, Any = 7 }
    public enum GridShowCurrentCellBorder { GrayWhenLostFocus, HideSelect, HideWhenControlLoosesFocus }
    public enum GridVerticalAlignment { Middle }
    public enum SelectionFrameOption { Default }
}

namespace Syncfusion.Grouping
{
    public class DescriptorBase { }

    public class SourceListDescriptor : DescriptorBase
    {
        public string Name { get; set; }
    }

    public delegate void FieldValueEventHandler(object sender, FieldValueEventArgs e);

    public class FieldValueEventArgs : EventArgs
    {
        public FieldValueEventArgs(FieldDescriptor field, Record record, object value) { Field = field; Record = record; Value = value; }
        public FieldDescriptor Field { get; }
        public Record Record { get; }
        public object Value { get; set; }
    }

    /// Record values: item properties, expression fields and unbound fields (QueryValue / SaveValue).
    public class TableDescriptor : SourceListDescriptor
    {
        public event FieldValueEventHandler QueryValue;
        public event FieldValueEventHandler SaveValue;
        public RelationDescriptorCollection Relations { get; } = new RelationDescriptorCollection();
        internal object Query(FieldDescriptor f, Record r) { var e = new FieldValueEventArgs(f, r, null); QueryValue?.Invoke(this, e); return e.Value; }
        internal void Save(FieldDescriptor f, Record r, object v) => SaveValue?.Invoke(this, new FieldValueEventArgs(f, r, v));
        /// <summary>
        /// Does nothing on a plain TableDescriptor, so Record.SetValue only writes through
        /// GridTableDescriptor's override; Syncfusion's Record.SetValue sets the field value
        /// itself.
        /// </summary>
        internal virtual void Set(Record r, string name, object value) { }
    }

    public class RelationDescriptorCollection
    {
        /// <summary>
        /// Both methods are empty, so relations are never removed or reset; Syncfusion's collection
        /// removes the descriptor at that index and returns to its default state.
        /// </summary>
        public void RemoveAt(int index) { }
        public void Reset() { }
    }

    public class FieldDescriptor
    {
        /// <summary>
        /// Only the name is kept; mappingName, readOnly and defaultValue are dropped, whereas
        /// Syncfusion's FieldDescriptor stores them.
        /// </summary>
        public FieldDescriptor(string name, string mappingName, bool readOnly, string defaultValue) { Name = name; }
        public string Name { get; }
    }

    public class ExpressionFieldDescriptor : FieldDescriptor
    {
        internal readonly string Expression;
        /// <summary>
        /// resultType is ignored and the grid evaluates the expression as a double only, while
        /// Syncfusion converts the result to the named type.
        /// </summary>
        public ExpressionFieldDescriptor(string name, string expression, string resultType) : base(name, null, true, null) { Expression = expression; }
    }

    public class ExpressionFieldDescriptorCollection : ObservableCollection<ExpressionFieldDescriptor>
    {
        public void AddRange(IEnumerable<ExpressionFieldDescriptor> items) { foreach (var i in items) Add(i); }
    }

    public class FieldDescriptorCollection : ObservableCollection<FieldDescriptor>
    {
        public void AddRange(IEnumerable<FieldDescriptor> items) { foreach (var i in items) Add(i); }
    }

    public class Element
    {
        static int next;
        readonly object data;
        internal Element(object data) { this.data = data; Id = ++next; }
        public object GetData() => data;
        public int Id { get; }
    }

    public class Record : Element
    {
        readonly TableDescriptor table;
        internal Record(object data, TableDescriptor table) : base(data) { this.table = table; }
        public void SetValue(string name, object value) => table.Set(this, name, value);
    }

    public class RecordsInTableCollection : ReadOnlyCollection<Record>
    {
        internal RecordsInTableCollection(IList<Record> list) : base(list) { }
    }

    public class Table
    {
        public bool AllowThreading { get; set; }
    }

    public enum EngineCounters { YAmount }
    [Flags] public enum EngineOptimizations { None = 0, VirtualMode = 1 }
    public enum SummaryType { DoubleAggregate }
}
