/*
 * Lists invoices with TranxID 1, 3 or 8 on accounts outside the cash and bank groups whose
 * remaining amount, rounded to the currency decimals, is above zero, ordered by due date and then
 * reference. The form opens with no date limit; Search applies the From and To range, and All
 * dates drops it again. The paid, pending and remaining figures come from
 * MyFunctions.GetInvoiceRemaining per invoice after the rows are read, so that filter runs in
 * memory. The grid's summary row totals the local-currency columns.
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
    /// Sales, point-of-sale and purchase invoices on account (not cash or bank) that are not
    /// fully paid, with what is paid, scheduled and left (MyFunctions.GetInvoiceRemaining), of one
    /// account or of all (aid 0).
    /// </summary>
    public partial class RptUnpaidInvoices : Office2010Form
    {
        /// <summary>
        /// Account to report on; 0 means all accounts and leaves the title unchanged.
        /// </summary>
        private readonly int _aid;

        public RptUnpaidInvoices(int aid)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptUnpaidInvoices");
            _aid = aid;
        }

        private void RptUnpaidInvoices_Load(object sender, EventArgs e) => _Load(false);

        /// <summary>
        /// withDate defaults to true, so Search filters by the pickers; Load and All dates pass
        /// false.
        /// </summary>
        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    // Cast to int once so the query compares integer columns.
                    int cash = (int)MyTypes.TypeAccountGroup.Cash, bank = (int)MyTypes.TypeAccountGroup.Bank;
                    var q = db.view_invoices.Where(s => (s.TranxID == 1 || s.TranxID == 3 || s.TranxID == 8) && s.AccountGroupId != cash && s.AccountGroupId != bank);
                    if (_aid != 0)
                    {
                        q = q.Where(s => s.AID == _aid);
                        // If no account has this AID the name is null and the title ends after the
                        // colon.
                        Text = "Unpaid invoices: " + db.accounts.Where(a => a.AID == _aid).Select(a => a.Name).FirstOrDefault();
                    }
                    if (withDate)
                    {
                        // Both bounds are the picker dates at midnight and both are inclusive.
                        DateTime from = dteFrom.Value.Date, to = dteTo.Value.Date;
                        q = q.Where(s => s.Date >= from && s.Date <= to);
                    }
                    var english = MyInformation.SettingsOptions.EnglishTranslations;
                    var digits = MyInformation.Options.CurrencyDecimalDigit;
                    // ToList ends the database query before GetInvoiceRemaining runs once per
                    // invoice in memory. Rows with no result, or with Remain rounding to 0 or
                    // less, are dropped; e.g. with 2 digits a Remain of 0.004 rounds to 0.00 and
                    // is left out. Days is today minus the due date, so it is negative for
                    // invoices not yet due.
                    var list = q.OrderBy(s => s.DueDate).ThenBy(s => s.Ref).ToList()
                        .Select(s => new { s, r = MyFunctions.GetInvoiceRemaining(s.InvID) })
                        .Where(x => x.r != null && Math.Round(x.r.Remain, digits) > 0)
                        .Select(x => new
                        {
                            x.s.InvID, x.s.Date, x.s.DueDate, x.s.Ref, Type = english ? x.s.TypeEN : x.s.TypeAR, x.s.AID, Account = x.s.Account1,
                            x.s.Total, x.s.Currency, TotalLC = x.r.Total, x.r.Paid, x.r.Pending, x.r.Remain, Days = (DateTime.Today - x.s.DueDate).Days
                        }).ToList();
                    bindingSource1.DataSource = list;
                    // Sums the unrounded Remain of the kept rows.
                    lblTotal.Text = $"{list.Count} invoices, left to pay {list.Sum(s => s.Remain).SetCommas(digits)} {MyInformation.LcCurrencyName}";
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
