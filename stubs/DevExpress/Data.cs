// Stands in for DevExpress.Data: summary types and the server-mode source over an EF query.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }

    internal static class Values
    {
        // Orders values of one column; nulls come first.
        internal static readonly IComparer<object> Cmp = Comparer<object>.Create((a, b) =>
            a == null || a is DBNull ? (b == null || b is DBNull ? 0 : -1) : b == null || b is DBNull ? 1 : Comparer.Default.Compare(a, b));

        // Formats a value with a .NET format ("C", "d") or a composite one ("{0:n2}"); null when it can't.
        internal static string Format(object v, string f)
        {
            if (v == null || string.IsNullOrEmpty(f)) return null;
            try { return f.Contains("{") ? string.Format(f, v) : (v as IFormattable)?.ToString(f, null); }
            catch (FormatException) { return null; }
        }
    }
}

namespace DevExpress.Data.Linq
{
    /// <summary>Reads the whole query into a list when a binding asks for it, ordered by DefaultSorting.</summary>
    public class EntityServerModeSource : IListSource
    {
        private IQueryable _query;
        private IList _list;

        public string KeyExpression { get; set; }
        public string DefaultSorting { get; set; }
        public IQueryable QueryableSource { get => _query; set { _query = value; _list = null; } }

        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList()
        {
            if (_list != null || _query == null) return _list ??= new ArrayList();
            IEnumerable<object> rows = ((IEnumerable)_query).Cast<object>().ToList();
            var sort = string.IsNullOrEmpty(DefaultSorting) ? null : TypeDescriptor.GetProperties(_query.ElementType).Find(DefaultSorting, true);
            if (sort != null) rows = rows.OrderBy(sort.GetValue, Values.Cmp);
            _list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(_query.ElementType));
            foreach (var r in rows) _list.Add(r);
            return _list;
        }
    }
}

namespace DevExpress.Data.Filtering { internal static class Placeholder { } }
