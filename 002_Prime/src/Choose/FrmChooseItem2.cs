/*
 * Reads the stock view once when the form loads and keeps it in _stock. Each change to the search
 * box filters that list in memory and binds the result to the read-only grid. Choosing a row by
 * OK, double-click or Enter looks up the full stock row by the view row's Item and raises
 * ChooseStock with it. The form then either closes or puts focus back on the search box so the
 * user can pick another item. Add opens the item editor and then reloads the list so a new item
 * shows up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;
using Prime.Uc;

namespace Prime.Choose
{
    /// <summary>
    /// The other item chooser (option UseChooseItem2), with the contract of FrmChooseItem. It reads
    /// the stock once and then searches in memory as the user types, instead of reading the
    /// database again on each key.
    /// </summary>
    public partial class FrmChooseItem2 : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// When true, the form closes after the first successful choice. When false, it stays open
        /// so the user can choose several items in a row.
        /// </summary>
        private readonly bool _close;
        private readonly bool _onlyProduction;
        /// <summary>
        /// Only _Load assigns this list, and searches only filter it. Clearing the search therefore
        /// shows every loaded item again.
        /// </summary>
        private List<view_stock> _stock = new List<view_stock>();

        public FrmChooseItem2(bool close = false, bool onlyProduction = false)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            // This has to come after InitializeComponent because that is where colPrice_1 is
            // created. N2 shows two decimals, so 1234.5 appears as 1,234.50 under a culture that
            // uses commas for thousands.
            dataGridView1.Columns["colPrice_1"].DefaultCellStyle.Format = "N2";
            MyStyles.DataGridViewStyle(dataGridView1, "ChooseItems2");
            _close = close;
            _onlyProduction = onlyProduction;
        }

        public delegate void ChooseStockEvent(object sender, MyEvents.ChooseStockEventArgs e);

        public event ChooseStockEvent ChooseStock;

        /// <summary>
        /// Only items shown in stock, or only assemblies (IsService 1) for production.
        /// </summary>
        private void _Load()
        {
            try
            {
                using (var ctx = new DbContext())
                    _stock = _onlyProduction
                        ? ctx.view_stock.Where(s => s.IsService == 1).OrderBy(s => s.Item).ToList()
                        : ctx.view_stock.Where(s => s.Show_In_Stock == 1).OrderBy(s => s.Item).ToList();
                // Calling the search handler binds the freshly read list through the text already
                // typed, so a reload after Add keeps the user's filter.
                txtSearch_TextChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void _Choose()
        {
            try
            {
                // Current is not a view_stock when the grid is empty, and in that case nothing is
                // chosen.
                if (!(viewstockBindingSource.Current is view_stock current)) return;
                stock stock;
                using (var ctx = new DbContext())
                    stock = ctx.stocks.FirstOrDefault(s => s.Item == current.Item);
                if (stock == null) return;
                ChooseStock?.Invoke(this, new MyEvents.ChooseStockEventArgs { Cancel = false, ItemChosenSuccess = true, Item = stock });
                if (_close)
                {
                    Close();
                    return;
                }
                // Selecting the text means the next key typed replaces it and starts a fresh
                // search.
                txtSearch.SelectAll();
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmChooseItem2_Load(object sender, EventArgs e) => _Load();

        private void btnOK_Click(object sender, EventArgs e) => _Choose();

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e) => _Choose();

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The same gates as FrmChooseItem.
            if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
            // Rows.Count counts the filtered rows in the grid, so whether the registration check
            // runs depends on the current search text.
            if (dataGridView1.Rows.Count > 100 && !MyFunctions.CheckRegistration()) return;
            new FrmManageItem(MyTypes.State.Insert, viewstockBindingSource).ShowDialog();
            _Load();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            viewstockBindingSource.DataSource = UcStock.Search(txtSearch.Text, _stock);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid selection while focus stays in the search box, and Enter
            // chooses. Any other key returns early and types normally.
            if (e.KeyCode == Keys.Up) viewstockBindingSource.MovePrevious();
            else if (e.KeyCode == Keys.Down) viewstockBindingSource.MoveNext();
            else if (e.KeyCode == Keys.Return) _Choose();
            else return;
            // Only the keys handled above reach this line, and it stops them from also acting in
            // the text box.
            e.SuppressKeyPress = true;
        }
    }
}
