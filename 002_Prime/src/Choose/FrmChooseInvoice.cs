/*
 * A dialog that loads invoices once on Load, filters them in memory as the search text changes,
 * and hands back the InvID of the chosen one. The constructor stores the filter arguments and sets
 * up the grid columns. Load queries view_invoices narrowed by account and by Closed, newest first,
 * and then runs the search handler to fill the grid. OK, a double click and Return in the search
 * box all lead to _Choose, and Up and Down move the selection while focus stays in the search box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;

namespace Prime.Choose
{
    /// <summary>
    /// Picks an invoice: those of one account (0: every account), only the open ones (Closed 0)
    /// unless any is true. InvoiceId stays 0 when the window is closed without a choice.
    /// </summary>
    public partial class FrmChooseInvoice : Syncfusion.Windows.Forms.Office2010Form
    {
        private readonly int _accountId;
        private readonly bool _any;
        private List<view_invoices> _invoices = new List<view_invoices>();

        public int InvoiceId { get; private set; }

        public FrmChooseInvoice(int accountId, bool any)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            // Hides the type column of the language not in use: with EnglishTranslations on, the
            // Arabic column goes.
            dataGridView1.Columns[MyInformation.SettingsOptions.EnglishTranslations ? "colTypeAR" : "colTypeEN"].Visible = false;
            dataGridView1.Columns["colTotal"].DefaultCellStyle.Format = "N2";
            dataGridView1.Columns["colDate"].DefaultCellStyle.Format = "d";
            MyStyles.DataGridViewStyle(dataGridView1, "ChooseInvoices");
            _accountId = accountId;
            _any = any;
        }

        private void FrmChooseInvoice_Load(object sender, EventArgs e)
        {
            ActiveControl = txtSearch;
            try
            {
                var aid = _accountId;
                using (var ctx = new DbContext())
                {
                    IQueryable<view_invoices> query = ctx.view_invoices;
                    if (aid != 0) query = query.Where(s => s.AID == aid);
                    if (!_any) query = query.Where(s => s.Closed == 0);
                    // JID breaks ties between invoices of the same date, so their order is fixed.
                    _invoices = query.OrderByDescending(s => s.Date).ThenByDescending(s => s.JID).ToList();
                }
                // Calling the handler directly fills the grid at once; with empty search text it
                // shows the whole list.
                txtSearch_TextChanged(sender, e);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Keeps the invoices in which every word of the search text appears in the reference,
        /// account or notes, ignoring case.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Empty or all-blank text gives no words, so All returns true and every invoice stays.
            var words = txtSearch.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Each word may match anywhere in the joined fields, including AID. The search "12
            // rent" keeps an invoice with Ref 112 and Notes "Rent May", because "12" is found in
            // "112" and "rent" is found ignoring case.
            viewinvoicesBindingSource.DataSource = _invoices.Where(s => words.All(w =>
                $"{s.Ref} {s.AID} {s.Account1} {s.Notes}".IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
        }

        private void _Choose()
        {
            // With no current row, for instance when the filter leaves nothing, the method returns
            // and InvoiceId stays 0.
            if (!(viewinvoicesBindingSource.Current is view_invoices current)) return;
            InvoiceId = current.InvID;
            // No DialogResult is set here, so a caller tells a choice from a cancel by InvoiceId
            // being nonzero.
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e) => _Choose();

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e) => _Choose();

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up) viewinvoicesBindingSource.MovePrevious();
            else if (e.KeyCode == Keys.Down) viewinvoicesBindingSource.MoveNext();
            else if (e.KeyCode == Keys.Return) _Choose();
            else return;
            // Only the handled keys are suppressed, so ordinary typing still reaches the box.
            e.SuppressKeyPress = true;
        }
    }
}
