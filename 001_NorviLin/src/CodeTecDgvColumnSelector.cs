/*
 * Adds a column chooser to a DataGridView. A right click on a header fills a check list with every
 * column's header text and visibility and opens it at the mouse; ticking an item sets that
 * column's Visible. The list index is used directly as the column index, which holds because the
 * list is rebuilt in Columns order each time it opens.
 */
using System.Windows.Forms;

namespace NorviLin
{
    /// <summary>
    /// A right click on a column header of the grid opens a check list of its columns; unchecking one
    /// hides it.
    /// </summary>
    public class CodeTecDgvColumnSelector
    {
        private readonly DataGridView _grid;
        private readonly CheckedListBox _list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };

        public CodeTecDgvColumnSelector(DataGridView grid)
        {
            _grid = grid;
            _popup.Items.Add(new ToolStripControlHost(_list) { Padding = Padding.Empty, AutoSize = false, Size = new System.Drawing.Size(200, 250) });
            // ItemCheck fires before the check state changes, so e.NewValue gives the state being
            // set.
            _list.ItemCheck += (s, e) => _grid.Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            _grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            _list.Items.Clear();
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                _list.Items.Add(column.HeaderText, column.Visible);
            }
            // MousePosition is in screen coordinates, while Show(control, point) expects
            // coordinates relative to the grid.
            _popup.Show(_grid, _grid.PointToClient(Control.MousePosition));
        }
    }
}
