/*
 * Loads the stock view into the grid, narrowed by the search text when there is one, and shows the
 * item count and the stock value at cost. The form load, the search button and Enter in the search
 * box all run the same _Load, so each search reads the whole view again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Reports
{
    /// <summary>
    /// The price list of the stock: quantity, cost and the sale prices of every item, with the
    /// value of the stock at cost. The search keeps the items whose code, name or category
    /// contains the text.
    /// </summary>
    public partial class RptStockPrices : Office2010Form
    {
        public RptStockPrices()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptStockPrices");
        }

        private void RptStockPrices_Load(object sender, EventArgs e) => _Load();

        private void _Load()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    // Trimmed and lower-cased once, so the match below ignores case and
                    // surrounding spaces; an empty text keeps every item.
                    var text = txtSearch.Text.Trim().ToLower();
                    // The view is ordered and read in full, then filtered in memory by a contains
                    // over code, both descriptions and category joined with spaces. Because of the
                    // joining spaces, a search with a space can match across fields, e.g. "a b"
                    // matches item "xa" with description "by". Value is Qty times Cost1, so a zero
                    // or negative quantity gives a zero or negative value.
                    var list = db.view_stock.OrderBy(s => s.Item).ToList()
                        .Where(s => text.Length == 0 || $"{s.Item} {s.Description} {s.Description2} {s.Category}".ToLower().Contains(text))
                        .Select(s => new { s.Item, s.Description, s.Category, s.Unit, s.Qty, Cost = s.Cost1, s.Price_1, s.Price_2, s.Price_3, s.Price_Cur_2, Value = s.Qty * s.Cost1 })
                        .ToList();
                    bindingSource1.DataSource = list;
                    // The total sums Value over the filtered rows only.
                    lblTotal.Text = $"{list.Count} items, stock value {list.Sum(s => s.Value).SetCommas(MyInformation.Options.CurrencyDecimalDigit)} {MyInformation.LcCurrencyName}";
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Repeated here because an exception skips the reset inside the try.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) => _Load();

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) _Load();
        }

        private void btnExport_Click(object sender, EventArgs e) => MyFunctions.ExportGridToExcel(gridGroupingControl1);

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
