using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Dynamic;
using System.Linq;

namespace Prime.Tools
{
    public static class MyHelperExtensions
    {
        /// <summary>
        /// A BindingList a grid can sort by clicking a column header. Sorting reorders the list in
        /// place by the values of the chosen property.
        /// </summary>
        public class SortableBindingList<T> : BindingList<T>
        {
            private bool _isSorted;
            private ListSortDirection _sortDirection;
            private PropertyDescriptor _sortProperty;

            public SortableBindingList() { }
            public SortableBindingList(IList<T> list) : base(list) { }

            protected override bool SupportsSortingCore => true;
            protected override bool IsSortedCore => _isSorted;
            protected override ListSortDirection SortDirectionCore => _sortDirection;
            protected override PropertyDescriptor SortPropertyCore => _sortProperty;

            protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
            {
                var sorted = direction == ListSortDirection.Ascending
                    ? Items.OrderBy(i => prop.GetValue(i), Comparer<object>.Default).ToList()
                    : Items.OrderByDescending(i => prop.GetValue(i), Comparer<object>.Default).ToList();
                // Items is the wrapped list; it is refilled in the new order, then the grid is told once.
                Items.Clear();
                foreach (var item in sorted) Items.Add(item);
                _sortProperty = prop;
                _sortDirection = direction;
                _isSorted = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            protected override void RemoveSortCore()
            {
                _isSorted = false;
                _sortProperty = null;
            }
        }

        /// <summary>
        /// A DataTable with one column per public property of T (nullable types as their base
        /// type) and one row per item; null values become DBNull.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> items)
        {
            var table = new DataTable(typeof(T).Name);
            var props = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor p in props)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var item in items)
            {
                var row = table.NewRow();
                foreach (PropertyDescriptor p in props) row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// One dynamic object per row, with a member per column (row.Item, row.Qty...); DBNull
        /// values become null.
        /// </summary>
        public static List<dynamic> ToDynamic(this DataTable table)
        {
            var list = new List<dynamic>();
            foreach (DataRow row in table.Rows)
            {
                IDictionary<string, object> obj = new ExpandoObject();
                foreach (DataColumn column in table.Columns)
                    obj[column.ColumnName] = row.IsNull(column) ? null : row[column];
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// A new bitmap of the given size holding the image stretched to fit it.
        /// </summary>
        public static Image ResizeImage(this Image image, int width, int height)
        {
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, new Rectangle(0, 0, width, height));
            }
            return result;
        }
    }
}
