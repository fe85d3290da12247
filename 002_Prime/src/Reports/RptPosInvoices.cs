/*
 * Lists point-of-sale invoices in a grid and reprints the chosen one. _Load filters view_invoices,
 * optionally by the picker range, binds the list to bindingSource1 and writes the count and
 * local-currency total into lblTotal. Printing reads bindingSource1.Current and loads the invoice,
 * its lines and its account. It hands them to MyInvoices from the PrintPage handler. Each handler
 * opens and disposes its own DbContext.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Reports
{
    /// <summary>
    /// The point-of-sale invoices (TranxID 8) of a period, with their total; the chosen one can
    /// be printed again as a receipt (double click or Print).
    /// </summary>
    public partial class RptPosInvoices : Office2010Form
    {
        private const int Pos = 8;

        public RptPosInvoices()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptPosInvoices");
        }

        private void RptPosInvoices_Load(object sender, EventArgs e) => _Load();

        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    var q = db.view_invoices.Where(s => s.TranxID == Pos);
                    if (withDate)
                    {
                        // Both ends are cut to their date part and both bounds are inclusive, so 1
                        // to 31 January keeps rows dated on either day at midnight.
                        DateTime from = dteFrom.Value.Date, to = dteTo.Value.Date;
                        q = q.Where(s => s.Date >= from && s.Date <= to);
                    }
                    // ToList runs the query while db is still open; Ref descending orders invoices
                    // that share a date.
                    var list = q.OrderByDescending(s => s.Date).ThenByDescending(s => s.Ref).ToList();
                    bindingSource1.DataSource = list;
                    // Count and sum come from the same list the grid shows; an empty result gives
                    // 0 invoices, total 0.
                    lblTotal.Text = $"{list.Count} invoices, total {list.Sum(s => s.TotalLC).SetCommas(MyInformation.Options.CurrencyDecimalDigit)} {MyInformation.LcCurrencyName}";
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

        /// <summary>
        /// Prints the row that bindingSource1 marks current, not a row read from the clicked cell.
        /// </summary>
        private void gridGroupingControl1_TableControlCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventArgs e) => btnPrint_Click(sender, e);

        /// <summary>
        /// The receipt of the chosen invoice, as the point of sale prints it, on its receipt
        /// printer, shown first in a preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no current row, as on an empty list, nothing happens.
            if (!(bindingSource1.Current is view_invoices inv)) return;
            try
            {
                using (var db = new DbContext())
                {
                    // First throws when a row is missing; the catch below shows and logs it.
                    var invoice = db.invoices.First(s => s.InvID == inv.InvID);
                    var items = db.view_items.Where(s => s.InvID == inv.InvID).ToList();
                    var customer = db.view_accounts.First(s => s.AID == inv.AID);
                    var receipt = new MyInvoices();
                    using (var document = new PrintDocument())
                    {
                        // With no printer set, the document keeps the system default printer.
                        if (!string.IsNullOrEmpty(MyInformation.SettingsPos.Printer1)) document.PrinterSettings.PrinterName = MyInformation.SettingsPos.Printer1;
                        // The handler captures the lists loaded above, so preview and print draw
                        // the same data.
                        document.PrintPage += (o, args) => receipt.InvoicePosType1Main(args, inv.Ref, inv.InvID, items, invoice, customer);
                        using (var preview = new PrintPreviewDialog { Document = document })
                        {
                            MyFunctions.PrintFromPreview(preview, document);
                            preview.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
