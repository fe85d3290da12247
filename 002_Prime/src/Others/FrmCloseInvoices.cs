/*
 * Lists the POS invoices not yet closed, for one shift or all shifts, and closes them as a day.
 * Choosing a shift reloads the grid and the total. Closing prints the closing-day receipt, then
 * sets CloseDay to 1 on every invoice matching the same filter and reloads, which empties the
 * grid. Reprinting sends a date range to the same receipt code and changes no data.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Others
{
    /// <summary>
    /// Closes the POS day: the POS invoices (TranxID 8) not closed yet, of one shift or all, are
    /// marked CloseDay = 1 after the closing receipt prints. A closed period can be printed again.
    /// </summary>
    public partial class FrmCloseInvoices : Office2010Form
    {
        /// <summary>
        /// TranxID that marks a POS invoice, in both the view and the invoices table.
        /// </summary>
        private const int PosTranxId = 8;

        public FrmCloseInvoices()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            MyStyles.DataGridViewStyle(dataGridView1, "CloseInvoices", false, true);
            cbxShift.Items.Add("All");
            // Names are added in MyInformation.Shifts order after "All", so ShiftId can map an
            // index back to a shift.
            cbxShift.Items.AddRange(MyInformation.Shifts.Select(s => (object)s.Name).ToArray());
            // Selecting "All" loads the list.
            cbxShift.SelectedIndex = 0;
        }

        // Index 0 is "All" (0 for the receipt); the others follow MyInformation.Shifts.
        private int ShiftId => cbxShift.SelectedIndex > 0 ? MyInformation.Shifts[cbxShift.SelectedIndex - 1].ID : 0;

        private void LoadData(object sender, EventArgs e)
        {
            try
            {
                // Read once so the filter and the receipt agree; "All" gives 0 and skips the
                // Shift_ID test, while index 2 gives MyInformation.Shifts[1].ID.
                var shiftId = ShiftId;
                List<view_invoices> rows;
                using (var db = new DbContext())
                    rows = db.view_invoices
                        .Where(s => s.TranxID == PosTranxId && s.CloseDay == 0 && (shiftId == 0 || s.Shift_ID == shiftId))
                        .OrderBy(s => s.InvID).ToList();
                bindingSource1.DataSource = rows;
                lblTotal.Text = "Total: " + rows.Sum(s => s.TotalLC).SetCurrencyFormat(MyInformation.LcCurrencyName);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnCloseDay_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid or any answer but Yes leaves everything unchanged.
                if (bindingSource1.Count == 0 || MyInformation.Msg.ShowQuestionMessage("Close the day for " + bindingSource1.Count + " invoices?") != DialogResult.Yes) return;
                var shiftId = ShiftId;
                // Prints first, with false and default dates, for the chosen shift.
                Print((s, p) => new MyInvoices().ReceiptClosingDay(p, false, default, default, shiftId));
                using (var db = new DbContext())
                {
                    // The filter runs again on the invoices table instead of reusing the grid's
                    // rows. Print handles its own errors, so this runs even when no receipt came
                    // out.
                    db.invoices.Where(s => s.TranxID == PosTranxId && s.CloseDay == 0 && (shiftId == 0 || s.Shift_ID == shiftId))
                        .ToList().ForEach(s => s.CloseDay = 1);
                    db.SaveChanges();
                }
                MyInformation.Msg.ShowOkMessage();
                LoadData(sender, e);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            var shiftId = ShiftId;
            // Passes true with the From and To dates; no invoice is changed.
            Print((s, p) => new MyInvoices().ReceiptClosingDay(p, true, dteFrom.Value, dteTo.Value, shiftId));
        }

        /// <summary>
        /// Prints on the POS receipt printer, as the POS does; with no valid printer nothing prints.
        /// </summary>
        private static void Print(PrintPageEventHandler printPage)
        {
            try
            {
                using (var pd = new PrintDocument())
                {
                    pd.PrintPage += printPage;
                    // With no Printer1 configured, the default printer is kept.
                    if (!string.IsNullOrEmpty(MyInformation.SettingsPos.Printer1)) pd.PrinterSettings.PrinterName = MyInformation.SettingsPos.Printer1;
                    // An invalid printer skips printing without an error.
                    if (pd.PrinterSettings.IsValid) pd.Print();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
