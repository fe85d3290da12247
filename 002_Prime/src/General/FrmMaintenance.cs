/*
 * A maintenance dialog whose buttons each run a bulk repair or reset over the whole database.
 * Every repair handler follows the same gate: a Yes/No question, then an input dialog whose text
 * must equal the sum of today's day and month. Only then does it turn lblSplash gray, open its own
 * DbContext, change rows and save. It ends green on success; any exception turns it red and is
 * shown and logged. The load handler fills the transaction-type list that the date-interval delete
 * reads, and Ok asks the main form to refresh its data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Prime.Tools;
using System.Transactions;
using System.Drawing;
using Prime.Data;
using NorviLin;

namespace Prime.General
{
    public partial class FrmMaintenance : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Builds the designer controls first, so the shared form style is applied to controls that
        /// already exist.
        /// </summary>
        public FrmMaintenance()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false);
        }

        #region Methods

        /// <summary>
        /// Moves every invoice, journal, account transaction and voucher due date that falls before
        /// its own Date up to that Date; later due dates are left as they are.
        /// </summary>
        private void BtnCheckDueDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering anything but Yes leaves the database untouched and the status colour
                // as it was.
                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nThis will fill empty due dates of journals, accounts transactions, invoices and vouchers.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                // The input dialog writes into this detached TextBox, and the handler only reads
                // its Text after the modal dialog closes.
                new FrmInputDialog(txt, false).ShowDialog();
                // The expected code is the sum of the current day and month written as a number:
                // on 25 December it is 37, on 5 March it is 8. Any other text, including an empty
                // one, returns silently.
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    // All four tables are loaded in full and changed in memory, so one SaveChanges
                    // writes every moved date at once.
                    var invoices = ctx.invoices.ToList();
                    var journals = ctx.journals.ToList();
                    var accounts = ctx.saccounts.ToList();
                    var vouchers = ctx.vouchers.ToList();

                    invoices.ForEach(s =>
                    {
                        // Example: Date 10 May with DueDate 1 May becomes 10 May; DueDate 20 May
                        // stays.
                        if (s.DueDate < s.Date)
                            s.DueDate = s.Date;
                    });

                    journals.ForEach(s =>
                    {
                        if (s.DueDate < s.Date)
                            s.DueDate = s.Date;
                    });

                    accounts.ForEach(s =>
                    {
                        if (s.DueDate < s.Date)
                            s.DueDate = s.Date;
                    });

                    vouchers.ForEach(s =>
                    {
                        if (s.DueDate < s.Date)
                            s.DueDate = s.Date;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Copies onto each payment the AutoNb of the journal behind the invoice it points to,
        /// matching Inv_ID against InvID.
        /// </summary>
        private void BtnCheckPay_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nThis will fill autoNb of payments.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    var payments = ctx.payments.ToList();

                    payments.ForEach(s =>
                    {
                        // One invoice lookup runs for each payment, so the cost grows with the
                        // payment count.
                        invoice i = ctx.invoices.FirstOrDefault(p => p.InvID == s.Inv_ID);
                        // A payment with no matching invoice keeps its current AutoNb.
                        if (i != null)
                            s.AutoNb = i.journal.AutoNb;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Asks first, then checks registration, then asks for the day-plus-month code before any
        /// stock rows are touched.
        /// </summary>
        private void btnDeleteItemQtyZero_Click(object sender, EventArgs e)
        {
            try
            {
                var result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;
                if (!MyFunctions.CheckRegistration(true)) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    // Removes every stock row whose Item matches no item's Item. The rows are
                    // removed one by one through the context and saved together.
                    ctx.stocks.Where(s => !ctx.items.Any(t => t.Item1 == s.Item)).ToList().ForEach(s => ctx.stocks.Remove(s));

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Deletes every journal dated within the two pickers, limited to one transaction type
        /// unless All is checked, then rechecks accounts and stock.
        /// </summary>
        private void btnDeleteTransactionsInDateInterval_Click(object sender, EventArgs e)
        {
            // The registration check runs before the try block, ahead of the question and the
            // code.
            if (!MyFunctions.CheckRegistration(true)) return;

            try
            {
                var result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                List<journal> journals;

                using (DbContext ctx = new DbContext())
                {
                    // Both ends are compared by date only and are inclusive: from 1 March to 3
                    // March keeps journals dated 1, 2 and 3 March.
                    journals = ctx.journals.Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date).ToList();
                    if (!chkAll.Checked)
                    {
                        // Reads the TranxID bound as the combo's value member in the load handler;
                        // this narrowing happens in memory after the date query.
                        int typeId = CodeTecNumbers.GetIntegerNumber(cbxTypes.SelectedValue);
                        journals = journals.Where(s => s.TranxID == typeId).ToList();
                    }
                }

                // The context is already disposed here; the list only supplies JID and TranxID to
                // the delete calls, which receive only the JID.
                journals.ForEach(s =>
                {
                    // Types 26 and 27 go to the journal delete, 1 to 15 to the invoice delete, and
                    // 20 to 25 or 28 to the voucher delete; a journal of any other type is
                    // skipped.
                    if (s.TranxID == 26 || s.TranxID == 27)
                    {
                        MyDb.DeleteJournal(s.JID, false);
                    }
                    else if (s.TranxID >= 1 && s.TranxID <= 15)
                    {
                        MyDb.DeleteInvoice(s.JID, false);
                    }
                    else if ((s.TranxID >= 20 && s.TranxID <= 25) || s.TranxID == 28)
                    {
                        MyDb.DeleteVoucher(s.JID, false);
                    }
                });

                // Runs once after all deletions, so accounts and stock are rechecked against the
                // remaining rows.
                MyDb.CheckAccounts(false);
                MyDb.CheckStock(false);

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Removes opening quantities from stock by one SQL statement that covers every stock row,
        /// with no WHERE clause.
        /// </summary>
        private void btnResetOpenQty_Click(object sender, EventArgs e)
        {
            try
            {
                var result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {

                    // In a SQL UPDATE both right-hand sides see the old values: Qty 10 with
                    // OpenQty 4 becomes Qty 6 and OpenQty 0. Running it again subtracts nothing
                    // more, as OpenQty is then zero.
                    string sqlStatement = "\r\nUPDATE " + MyTables.TblStock + " SET Qty = Qty - OpenQty, OpenQty = 0;";

                    // The statement goes straight to the database, bypassing change tracking, so
                    // no SaveChanges is needed.
                    ctx.Database.ExecuteSqlCommand(sqlStatement);
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// With All checked the type filter is ignored by the delete handler, so the combo is
        /// disabled to match.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            cbxTypes.Enabled = !chkAll.Checked;
        }

        private void FrmMaintenance_Load(object sender, EventArgs e)
        {
            // The reset button is hidden when open quantities are hidden, and the average-cost
            // check shows only when AllowFTP equals 1.
            btnResetQty.Visible = !MyInformation.SettingsOptions.HideOpenQty;
            btnCheckMovingAvgCost.Visible = MyInformation.Options.AllowFTP == 1;

            using (DbContext ctx = new DbContext())
            {
                // Each row of type_tranx becomes one entry, and its TranxID becomes the combo's
                // SelectedValue.
                cbxTypes.DataSource = ctx.type_tranx.ToList();
                // The display column is "en" or "ar", by the English translations setting.
                cbxTypes.DisplayMember = MyInformation.SettingsOptions.EnglishTranslations ? "en" : "ar";
                cbxTypes.ValueMember = "TranxID";
            }
        }

        /// <summary>
        /// Unlike most handlers here, this one leaves the cursor unchanged while the stock cost
        /// recheck runs.
        /// </summary>
        private void btnCheckMovingAvgCost_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nThis will re-check costs for all stock", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;

                MyDb.CheckAvgCost();

                lblSplash.BackColor = System.Drawing.Color.Green;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;

                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnFixDebitsAndCredits_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nThis will fill empty debits and credits in accounts transactions", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;

                // The status colour depends only on whether this call returns or throws.
                MyDb.FixDebitsAndCredits(true, true, true);

                lblSplash.BackColor = System.Drawing.Color.Green;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;

                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Renumbers AutoRef for every journal per transaction type, walking journals by Date and
        /// then JID so ties on the same date keep a fixed order.
        /// </summary>
        private void btnSerializeTranxAutoRef_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nThis will re-check the auto-ref for all journals based on types", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    // Ordering decides the numbers: the earliest journal of a type takes that
                    // type's current NextNb.
                    var journals = ctx.journals.OrderBy(s => s.Date).ThenBy(s => s.JID).ToList();
                    var types = ctx.type_tranx.ToList();

                    journals.ForEach(s =>
                    {
                        // The post-increment hands the current NextNb to the journal, then
                        // advances the type's counter; with NextNb 5, three journals of one type
                        // get 5, 6 and 7 and NextNb ends at 8. A journal whose TranxID has no type
                        // row makes First throw, turning the status red.
                        s.AutoRef = types.First(p => p.TranxID == s.TranxID).NextNb++;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Gives every journal a new AutoNb built from the AutoNbLetter option and a running
        /// counter, sets its Ref to its JID, and copies the same AutoNb onto its account
        /// transactions.
        /// </summary>
        private void btnFillAutoNb_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure?\r\nThis will refill tranNb for all existing journals and account transactions. \r\nPlease, contact the developer for more info.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    // Reads the first nexts row, whose NextAutoNb is rewritten once all journals
                    // are numbered; an empty table makes First throw.
                    var next = ctx.nexts.First();
                    int lastAutoNb = 1000000;

                    var journals = ctx.journals.OrderBy(s => s.Date).ToList();
                    journals.ForEach(s =>
                    {
                        // The pre-increment makes the first journal 1000001: with letter X, three
                        // journals get X1000001, X1000002 and X1000003.
                        s.AutoNb = string.Format("{0}{1}", MyInformation.Options.AutoNbLetter, ++lastAutoNb);
                        s.Ref = s.JID;

                        var accounts = s.saccounts.ToList();
                        accounts.ForEach(t =>
                        {
                            // Reuses the journal's number without incrementing, so a journal and
                            // its account transactions share one AutoNb.
                            t.AutoNb = string.Format("{0}{1}", MyInformation.Options.AutoNbLetter, lastAutoNb);
                        });
                    });

                    // Continuing the example, three journals leave NextAutoNb at 1000005, as this
                    // pre-increment adds one more.
                    next.NextAutoNb = ++lastAutoNb;

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Gives each payment the Ref and Date of its voucher and each transfer the Ref and Date of
        /// its invoice.
        /// </summary>
        private void btnFixTransfersAndPayments_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nThis will fix ref and date.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    var payments = ctx.payments.ToList();
                    payments.ForEach(s =>
                    {
                        var voucher = s.voucher;

                        // A payment without a voucher throws here, which ends the whole run before
                        // SaveChanges, so nothing is saved.
                        s.Ref = voucher.Ref;
                        s.Date = voucher.Date;
                    });

                    var tranfers = ctx.transfers.ToList();
                    tranfers.ForEach(s =>
                    {
                        var invoice = s.invoice;

                        s.Ref = invoice.Ref;
                        s.Date = invoice.Date;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Sets Show_In_Stock to 1 on every category whose CatID is not -3; that category keeps its
        /// value.
        /// </summary>
        private void btnMakeAllCategoriesShown_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nAll categories will be shown in stock.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    var categories = ctx.categories.Where(s => s.CatID != -3).ToList();
                    categories.ForEach(s =>
                    {
                        s.Show_In_Stock = 1;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Copies CurrRate into CurrRate3 on every journal and every account transaction, whatever
        /// CurrRate3 held before.
        /// </summary>
        private void btnFixCurRate3_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nSet curRate3 to cureRate.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    var journals = ctx.journals.ToList();
                    journals.ForEach(s =>
                    {
                        s.CurrRate3 = s.CurrRate;
                    });

                    var accountes = ctx.saccounts.ToList();
                    accountes.ForEach(s =>
                    {
                        s.CurrRate3 = s.CurrRate;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Copies Total into NovTotal on every item.
        /// </summary>
        private void btnFixNovTotal_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?\r\nSet NovTotal to Total.", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) return;

                TextBox txt = new TextBox();
                new FrmInputDialog(txt, false).ShowDialog();
                if (txt.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString()) return;

                lblSplash.BackColor = System.Drawing.Color.Gray;
                Cursor.Current = Cursors.WaitCursor;

                using (DbContext ctx = new DbContext())
                {
                    var items = ctx.items.ToList();
                    items.ForEach(s =>
                    {
                        s.NovTotal = s.Total;
                    });

                    ctx.SaveChanges();
                }

                lblSplash.BackColor = System.Drawing.Color.Green;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                lblSplash.BackColor = System.Drawing.Color.Red;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so it also closes the dialog; this handler first asks
        /// the main form to refresh its data.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            MyInformation.FrmMain.RefreshData(true, true, true, true);
        }
        #endregion

        #region Variables

        /// <summary>
        /// The table holds three columns, the middle one a fixed 20-pixel gap, with the pickers on
        /// the first row and Ok on the last.
        /// </summary>
        private TableLayoutPanel tblTools;
        /// <summary>
        /// Lower bound of the delete range; only its Date part is used.
        /// </summary>
        private DateTimePicker dteFrom;
        /// <summary>
        /// Upper bound of the delete range, inclusive of its whole day.
        /// </summary>
        private DateTimePicker dteTo;
        private Button btnResetQty;
        private Button btnDeleteTranxInDateInterval;
        private Button btnDeleteItemQtyZero;
        private CheckBox chkAll;
        /// <summary>
        /// Bound in the load handler; its selected value is a TranxID.
        /// </summary>
        private ComboBox cbxTypes;
        private Button btnCheckDueDate;
        private Button btnCheckPay;
        private Button btnCheckMovingAvgCost;
        /// <summary>
        /// A small status light: gray while a repair runs, green when it succeeds, red when it
        /// throws.
        /// </summary>
        private Label lblSplash;
        private Button btnFixDebitsAndCredits;
        private Button btnSerializeTranxAutoRef;
        private Button btnFillAutoNb;
        private Button btnFixTransfersAndPayments;
        private Button btnMakeAllCategoriesShown;
        private Button btnOk;
        private Button btnFixCurRate3;
        private Button btnFixNovTotal;
        #endregion
    }
}
