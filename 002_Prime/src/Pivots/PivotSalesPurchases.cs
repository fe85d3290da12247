/*
 * Loads item lines of sales, purchases, their returns and point of sale from view_items,
 * optionally limited to the dates in the header, and gives them to the pivot grid as its item
 * source. The constructor first lets PivotGridStyle restore the grid by form name and sets the
 * default layout only when no calculation came back. Load and Search filter by the dates; "All
 * dates" reloads without them. Export and Close act on the grid and form only.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Prime.Tools;
using Syncfusion.PivotAnalysis.Base;
using Syncfusion.Windows.Forms;

namespace Prime.Pivots
{
    /// <summary>
    /// Quantities and local amounts (without VAT) of sold and bought items over a period, items
    /// against transaction types. A layout saved from the grid's menu replaces the one set here.
    /// </summary>
    public partial class PivotSalesPurchases : Office2010Form
    {
        public PivotSalesPurchases()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.PivotGridStyle(pivotGridControl1, Name);
            // The calculation count alone decides: a restored layout with at least one calculation
            // keeps all of its rows and columns, and none of the defaults below are added.
            if (pivotGridControl1.PivotCalculations.Count > 0) return;
            pivotGridControl1.PivotRows.Add(new PivotItem { FieldMappingName = "Item", TotalHeader = "Item" });
            pivotGridControl1.PivotRows.Add(new PivotItem { FieldMappingName = "Description", TotalHeader = Properties.Resources.msg_Description });
            pivotGridControl1.PivotColumns.Add(new PivotItem { FieldMappingName = "Type", TotalHeader = Properties.Resources.msg_Type });
            // Quantities show up to two decimals and amounts always two; both are summed per cell.
            pivotGridControl1.PivotCalculations.Add(new PivotComputationInfo { FieldName = "Qty", Format = "#,##0.##", SummaryType = SummaryType.DoubleTotalSum });
            pivotGridControl1.PivotCalculations.Add(new PivotComputationInfo { FieldName = "Amount", Format = "#,##0.00", SummaryType = SummaryType.DoubleTotalSum });
        }

        private void PivotSalesPurchases_Load(object sender, EventArgs e) => _Load();

        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    // sales, returns, purchases, returns of purchases and point of sale
                    var q = db.view_items.Where(s => s.TranxID == 1 || s.TranxID == 2 || s.TranxID == 3 || s.TranxID == 4 || s.TranxID == 8);
                    // False only from the "All dates" button.
                    if (withDate)
                    {
                        // The time of day is dropped from both pickers and both bounds are
                        // inclusive, e.g. 1 Jan to 31 Mar keeps rows dated 31 Mar.
                        DateTime from = dteFrom.Value.Date, to = dteTo.Value.Date;
                        q = q.Where(s => s.Date >= from && s.Date <= to);
                    }
                    // Read once; every row's Type uses the same language.
                    var english = MyInformation.SettingsOptions.EnglishTranslations;
                    // ToList runs the query first, so the projection runs in memory. Amount
                    // converts to local currency, e.g. NovTotal 100 at Rate 3.75 gives 375. Year,
                    // Month, Warehouse and Account are not in the default layout but can be added
                    // from the grid.
                    pivotGridControl1.ItemSource = q.ToList().Select(s => new
                    {
                        Type = english ? s.TypeEN : s.TypeAR,
                        s.Date.Year,
                        s.Date.Month,
                        s.Item,
                        s.Description,
                        s.Warehouse,
                        Account = s.Name,
                        s.Qty,
                        Amount = s.NovTotal * s.Rate
                    }).ToList();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Needed here because an exception skips the reset above.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) => _Load();

        /// <summary>
        /// Reloads every matching line, ignoring the date pickers.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) => _Load(false);

        private void btnExport_Click(object sender, EventArgs e) => MyFunctions.ExportPivotToExcel(pivotGridControl1);

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
