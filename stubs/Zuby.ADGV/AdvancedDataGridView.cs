// Stand-in for Zuby.ADGV's AdvancedDataGridView: a DataGridView whose column header clicks build a
// sort string ("Col ASC, ...", without brackets, which Mono's BindingSource refuses), handed to SortStringChanged for the owner to apply to its
// BindingSource; CleanFilterAndSort clears both strings. There are no filter menus.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zuby.ADGV
{
    public class AdvancedDataGridView : DataGridView
    {
        private readonly List<string> _sort = new List<string>();

        public class SortEventArgs : EventArgs
        {
            public string SortString { get; set; }
        }

        public class FilterEventArgs : EventArgs
        {
            public string FilterString { get; set; }
        }

        public bool FilterAndSortEnabled { get; set; }

        public event EventHandler<SortEventArgs> SortStringChanged;
        public event EventHandler<FilterEventArgs> FilterStringChanged;

        public void CleanFilterAndSort()
        {
            _sort.Clear();
            FilterStringChanged?.Invoke(this, new FilterEventArgs { FilterString = "" });
            SortStringChanged?.Invoke(this, new SortEventArgs { SortString = "" });
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (FilterAndSortEnabled) e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
            base.OnColumnAdded(e);
        }

        // A click sorts by the column ascending, a second click descending; the column moves to the front.
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (!FilterAndSortEnabled || e.ColumnIndex < 0 || Columns[e.ColumnIndex].DataPropertyName == "") return;
            var name = Columns[e.ColumnIndex].DataPropertyName;
            var old = _sort.FirstOrDefault(s => s.StartsWith(name + " "));
            _sort.Remove(old);
            _sort.Insert(0, name + (old == name + " ASC" ? " DESC" : " ASC"));
            SortStringChanged?.Invoke(this, new SortEventArgs { SortString = string.Join(", ", _sort) });
        }
    }
}
