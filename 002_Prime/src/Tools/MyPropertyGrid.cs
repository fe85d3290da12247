/*
 * Adds extra editable rows, not backed by real properties, to a DevExpress property grid.
 * MyPropertyGrid subscribes to the grid's CustomPropertyDescriptors event when constructed. When
 * the grid asks for the selected object's properties, it appends every registered UnboundRow after
 * the descriptors the grid already found. Each UnboundRow is a PropertyDescriptor that keeps its
 * own value in MyValue, so the grid reads and writes that field instead of touching the selected
 * object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraVerticalGrid;

namespace Prime.Tools
{
    public class MyPropertyGrid
    {
        /// <summary>
        /// Rows are appended to the grid in the order they were added here, and they appear
        /// whenever the grid next raises the event.
        /// </summary>
        private readonly System.Collections.Generic.List<UnboundRow> _unboundRows = new System.Collections.Generic.List<UnboundRow>();

        public MyPropertyGrid(PropertyGridControl pg)
        {
            pg.CustomPropertyDescriptors += _PropertyGrid_CustomPropertyDescriptors;
        }

        public void AddUnboundRow(string fieldName, Type valueType)
        {
            UnboundRow unboundRow = new UnboundRow(fieldName, valueType);
            _unboundRows.Add(unboundRow);
        }

        public void AddUnboundRow(UnboundRow unboundRows)
        {
            _unboundRows.Add(unboundRows);
        }

        private void _PropertyGrid_CustomPropertyDescriptors(object sender, DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventArgs e)
        {
            // The event is also raised for nested objects whose properties the grid expands; only
            // the grid's root SelectedObject gets the extra rows.
            if (!((sender as PropertyGridControl)?.SelectedObject == e.Source)) return;
            PropertyDescriptorCollection properties = e.Properties;
            // The grid's own descriptors go first and the unbound rows after them, so the custom
            // rows follow the real properties in the collection.
            ArrayList arrayList = new ArrayList(properties);
            arrayList.AddRange(_unboundRows);
            PropertyDescriptor[] array = new PropertyDescriptor[arrayList.Count];
            // ToArray yields object[]; copying into a PropertyDescriptor[] gives the typed array
            // the collection constructor takes.
            arrayList.ToArray().CopyTo(array, 0);
            e.Properties = new PropertyDescriptorCollection(array);
        }
    }

    /// <summary>
    /// A descriptor whose value lives in the descriptor itself rather than in any component, so
    /// GetValue and SetValue ignore the component argument.
    /// </summary>
    public class UnboundRow : PropertyDescriptor
    {
        private readonly Type _valueType;

        public string MyDisplayName { get; set; } = "";
        public string MyCategory { get; set; } = "Options";
        public string MyDescription { get; set; } = "";

        /// <summary>
        /// No attributes are passed; category, description and display name come from the
        /// overridden properties below.
        /// </summary>
        public UnboundRow(string name, Type valueType) : base(name, null)
        {
            _valueType = valueType;
        }

        public UnboundRow(string name, Type valueType, object value) : base(name, null)
        {
            _valueType = valueType;
            MyValue = value;
        }

        protected UnboundRow(string name, Attribute[] attrs) : base(name, attrs) { }
        protected UnboundRow(MemberDescriptor descriptor) : base(descriptor) { }
        protected UnboundRow(MemberDescriptor descriptor, Attribute[] attrs) : base(descriptor, attrs) { }

        public override string Category => MyCategory;
        public override string Description => MyDescription;
        /// <summary>
        /// An empty MyDisplayName falls back to the row's name, e.g. a row named "Rate" with no
        /// display name shows "Rate".
        /// </summary>
        public override string DisplayName => MyDisplayName == "" ? Name : MyDisplayName;
        public override Type ComponentType => _valueType;
        public override bool IsReadOnly => false;
        public override Type PropertyType => _valueType;
        public object MyValue { get; set; }

        public override bool CanResetValue(object component) => false;
        /// <summary>
        /// One value per descriptor instance, so it is the same whichever object the grid currently
        /// shows.
        /// </summary>
        public override object GetValue(object component) => MyValue;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) => MyValue = value;
        public override bool ShouldSerializeValue(object component) => false;
    }
}
