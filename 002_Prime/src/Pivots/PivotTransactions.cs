/*
 * Loads journal lines from view_saccounts, optionally limited to the dates in the header, and
 * gives them to the pivot grid as its item source, accounts against transaction types. The
 * constructor lets PivotGridStyle restore the grid by form name and sets the default layout only
 * when no calculation came back. Load and Search filter by the dates; "All dates" reloads without
 * them.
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
    /// The journal lines of a period in local currency, accounts against transaction types. A
    /// layout saved from the grid's menu replaces the one set here.
    /// </summary>
    public partial class PivotTransactions : Office2010Form
    {
        public PivotTransactions()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.PivotGridStyle(pivotGridControl1, Name);
            // A restored layout with at least one calculation keeps all of its rows and columns;
            // none of the defaults below are added.
            if (pivotGridControl1.PivotCalculations.Count > 0) return;
            pivotGridControl1.PivotRows.Add(new PivotItem { FieldMappingName = "Account", TotalHeader = "Account" });
            pivotGridControl1.PivotColumns.Add(new PivotItem { FieldMappingName = "Type", TotalHeader = Properties.Resources.msg_Type });
            pivotGridControl1.PivotCalculations.Add(new PivotComputationInfo { FieldName = "Balance", Format = "#,##0.00", SummaryType = SummaryType.DoubleTotalSum });
        }

        private void PivotTransactions_Load(object sender, EventArgs e) => _Load();

        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    // AsQueryable types q as IQueryable, so the date filter can be assigned back
                    // to it.
                    var q = db.view_saccounts.AsQueryable();
                    if (withDate)
                    {
                        DateTime from = dteFrom.Value.Date, to = dteTo.Value.Date;
                        // Both bounds are inclusive whole days, with the pickers' time of day
                        // dropped.
                        q = q.Where(s => s.Date >= from && s.Date <= to);
                    }
                    var english = MyInformation.SettingsOptions.EnglishTranslations;
                    // ToList runs the query first; the projection runs in memory. Account joins
                    // number and name, e.g. 1206 and "Cash" give "1206 Cash", so accounts sharing
                    // a name stay apart. Balance is debit minus credit: 500 and 200 give 300, and
                    // it turns negative when credit is larger.
                    pivotGridControl1.ItemSource = q.ToList().Select(s => new
                    {
                        Type = english ? s.TypeEN : s.TypeAR,
                        s.Date.Year,
                        s.Date.Month,
                        Account = s.AID + " " + s.Name,
                        s.Department,
                        Debit = s.Debit1,
                        Credit = s.Credit1,
                        Balance = s.Debit1 - s.Credit1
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
        /// Reloads every line, ignoring the date pickers.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) => _Load(false);

        private void btnExport_Click(object sender, EventArgs e) => MyFunctions.ExportPivotToExcel(pivotGridControl1);

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
