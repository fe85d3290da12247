/*
 * Lists each sold line of view_items for the three transaction types in the constants, with signed
 * amounts and profit, and totals them. _Load filters by type and, unless All dates is used, by the
 * picker range, runs the query oldest first, then maps each row in memory. Returns get sign -1, so
 * their quantity, sales and cost are negative. The mapped list feeds both the grid, whose summary
 * row sums Qty, Sales, Cost and Profit, and lblTotal.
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
    /// Sales profit: each sold line (sales, point of sale, less returns) with its amount without
    /// VAT and its cost, both in local currency, and the profit between them.
    /// </summary>
    public partial class RptSales : Office2010Form
    {
        private const int Sales = 1, ReturnSales = 2, Pos = 8;

        public RptSales()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptSales");
        }

        private void RptSales_Load(object sender, EventArgs e) => _Load();

        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    var q = db.view_items.Where(s => s.TranxID == Sales || s.TranxID == ReturnSales || s.TranxID == Pos);
                    if (withDate)
                    {
                        DateTime from = dteFrom.Value.Date, to = dteTo.Value.Date;
                        q = q.Where(s => s.Date >= from && s.Date <= to);
                    }
                    // Read once per load; it picks TypeEN or TypeAR for the Type column.
                    var english = MyInformation.SettingsOptions.EnglishTranslations;
                    // A return counts against the sales: for example, 2 sold at 10 with cost 6 and
                    // 1 returned give sales 10, cost 6 and profit 4.
                    var list = q.OrderBy(s => s.Date).ThenBy(s => s.Ref).ToList().Select(s =>
                    {
                        var sign = s.TranxID == ReturnSales ? -1 : 1;
                        // Sales converts NovTotal with Rate, and cost multiplies the per-unit
                        // CostLC by Qty; for example NovTotal 100 at Rate 1.5 with Qty 2 at CostLC
                        // 40 gives sales 150, cost 80, profit 70.
                        var sales = sign * s.NovTotal * s.Rate;
                        var cost = sign * s.CostLC * s.Qty;
                        return new { s.InvID, s.Date, s.Ref, Type = english ? s.TypeEN : s.TypeAR, s.Item, s.Description, Account = s.Name, Qty = sign * s.Qty, Sales = sales, Cost = cost, Profit = sales - cost, s.Username };
                    }).ToList();
                    bindingSource1.DataSource = list;
                    var digits = MyInformation.Options.CurrencyDecimalDigit;
                    // Totals come from the signed list, so returns lower them; profit is their
                    // difference, equal to the sum of the Profit column.
                    double totalSales = list.Sum(s => s.Sales), totalCost = list.Sum(s => s.Cost);
                    lblTotal.Text = $"Sales {totalSales.SetCommas(digits)}   Cost {totalCost.SetCommas(digits)}   Profit {(totalSales - totalCost).SetCommas(digits)} {MyInformation.LcCurrencyName}";
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) => _Load();

        private void btnClear_Click(object sender, EventArgs e) => _Load(false);

        private void btnExport_Click(object sender, EventArgs e) => MyFunctions.ExportGridToExcel(gridGroupingControl1);

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
