/*
 * Shows stock items from view_stock in a grid that filters as the user types. _Load reads every
 * row once into _stock and binds the filtered result. Typing only refilters that cached list
 * through Search, so no query runs per keystroke. Every action that can change items (add, edit,
 * delete, barcode generation, and details when the setting asks) calls _Load afterwards, which
 * also reapplies the current search text.
 */
#region ADD
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Details;
using Prime.Manage;
using Prime.Tools;
#endregion ADD
namespace Prime.Uc
{
    /// <summary>
    /// The stock list with a search box, add, edit, delete, details and barcode labels.
    /// </summary>
    public partial class UcStock : UserControl
    {
        /// <summary>
        /// Cache of the full, unfiltered list; it starts empty so the Load handler can tell whether
        /// a load has already happened.
        /// </summary>
        private List<view_stock> _stock = new List<view_stock>();

        public UcStock()
        {
            InitializeComponent();
            MyStyles.UserControlStyle(this);
            // Sums Qty times Cost1 over the bound, filtered rows at print time.
            MyStyles.ApplyGridStyle(gridView1, "UcStock", Properties.Resources.msg_Items, printTotal: () => viewstockBindingSource.List.Cast<view_stock>().Sum(s => s.Qty * s.Cost1));
        }

        /// <summary>
        /// Keeps the rows in which every word of the text appears in the code, barcode, names,
        /// category or supplier, ignoring case. "red 10" finds "Red pen 10 cm"; an empty text keeps
        /// all rows.
        /// </summary>
        public static List<view_stock> Search(string text, List<view_stock> source)
        {
            // Empty entries are dropped, so an empty or all-space text yields no words, and All
            // over no words is true.
            var words = (text ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return source.Where(s =>
            {
                // Fields are joined with spaces and a word holds no spaces, so a word never
                // matches across two fields; null fields join as empty text.
                var all = string.Join(" ", s.Item, s.Code, s.GeneratedBarcode, s.Description, s.Description2, s.Category, s.Supplier);
                return words.All(w => all.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0);
            }).ToList();
        }

        public void _Load()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var ctx = new DbContext())
                    _stock = ctx.view_stock.OrderBy(s => s.Item).ToList();
                // Reapplies the current search text, so a refresh keeps the user's filter.
                viewstockBindingSource.DataSource = Search(txtSearch.Text, _stock);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Null when the grid has no current row; the actions test this before doing anything.
        /// </summary>
        private string CurrentItem() => (viewstockBindingSource.Current as view_stock)?.Item;

        // The main window loads the list right after creating it.
        private void UcStock_Load(object sender, EventArgs e)
        {
            // Skips a second query when _Load has already filled the cache.
            if (_stock.Count == 0) _Load();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Filters the cached list only, so new database rows appear only after a refresh.
            viewstockBindingSource.DataSource = Search(txtSearch.Text, _stock);
        }

        private void btnClose_Click(object sender, EventArgs e) => Dispose();

        private void tlRefresh_Click(object sender, EventArgs e) => _Load();

        private void tlAdd_Click(object sender, EventArgs e)
        {
            // The same gates as the add-item item of the main menu.
            if (!MyFunctions.CheckRegistration(true)) return;
            if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
            // The binding source is handed to the item form, and the list reloads after the modal
            // dialog closes.
            new FrmManageItem(MyTypes.State.Insert, viewstockBindingSource).ShowDialog();
            _Load();
        }

        private void tlEdit_Click(object sender, EventArgs e)
        {
            if (CurrentItem() == null || !MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Edit)) return;
            // The current row's Item value tells the form which item to edit.
            new FrmManageItem(MyTypes.State.Update, viewstockBindingSource, CurrentItem()).ShowDialog();
            _Load();
        }

        private void tlDetails_Click(object sender, EventArgs e)
        {
            if (CurrentItem() == null || !MyFunctions.HavePrivilege(MyPrivileges.P5Report.ItemTranx)) return;
            new FrmDetailsItems(viewstockBindingSource).ShowDialog();
            // Reloading after details is optional and is set in the options.
            if (MyInformation.SettingsOptions.RefreshAfterDblClickStockToDetails) _Load();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // The options choose whether a double-click opens details or the edit form.
            if (MyInformation.SettingsOptions.DblClickStockToDetails) tlDetails_Click(sender, e);
            else tlEdit_Click(sender, e);
        }

        private void tlDelete_Click(object sender, EventArgs e)
        {
            if (CurrentItem() != null && MyDb.DeleteItem(CurrentItem())) _Load();
        }

        private void tlBarcode_Click(object sender, EventArgs e)
        {
            if (viewstockBindingSource.Current is view_stock current)
                MyReports.GenerateReportBarcode(new List<view_stock> { current });
        }

        private void tlGenerateBarcodes_Click(object sender, EventArgs e)
        {
            if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Edit)) return;
            MyFunctions.GenerateBarcodesFromCost();
            // Reloads so the grid shows whatever the generation changed.
            _Load();
        }
    }
}
