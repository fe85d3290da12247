/*
 * Lists invoices from view_invoices in a grid, either for the picked date range or for all dates,
 * newest first. _Load is the only reader: the constructor seeds the from-date and the _all flag
 * from settings, and Search and Clear set _all before reloading. Edit, delete and type change all
 * reload once their dialog or call returns. Edit and type change go through Editable, which checks
 * the privilege that matches the invoice's open or closed state.
 */
#region ADD
using System;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Invoices;
using Prime.Manage;
using Prime.Others;
using Prime.Properties;
using Prime.Tools;
#endregion ADD
namespace Prime.Uc
{
    /// <summary>
    /// The invoices of a date range (all dates after Clear) with edit, delete, print and change of
    /// transaction type.
    /// </summary>
    public partial class UcInvoice : UserControl
    {
        /// <summary>
        /// When true, _Load skips the date filter; Clear sets it and Search resets it.
        /// </summary>
        private bool _all;

        /// <summary>
        /// The main window passes State.View: a list whose rows open in the invoice form.
        /// </summary>
        public UcInvoice(MyTypes.State state)
        {
            InitializeComponent();
            MyStyles.UserControlStyle(this);
            // The total is a lambda, so it sums TotalLC over whatever list is bound at print time,
            // not the rows present at construction.
            MyStyles.ApplyGridStyle(gridView1, "UcInvoice", "Invoices", printTotal: () => viewinvoicesBindingSource.List.Cast<view_invoices>().Sum(s => s.TotalLC));
            // A PastDetailsMonths of 0 starts with every date, as Clear does.
            _all = Settings.Default.PastDetailsMonths == 0;
            // With PastDetailsMonths 3 the range starts three months before today; dteTo keeps the
            // picker's default of the current date.
            dteFrom.Value = DateTime.Today.AddMonths(-Settings.Default.PastDetailsMonths);
        }

        public void _Load()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Times are cut off so both ends are midnight values, and the query captures plain
                // locals rather than control properties.
                var from = dteFrom.Value.Date;
                var to = dteTo.Value.Date;
                using (var ctx = new DbContext())
                {
                    IQueryable<view_invoices> query = ctx.view_invoices;
                    if (!_all) query = query.Where(s => s.Date >= from && s.Date <= to);
                    // ToList runs the query inside the using block, so the grid binds to a
                    // finished list; invoices with equal dates are ordered by JID, higher first.
                    viewinvoicesBindingSource.DataSource = query.OrderByDescending(s => s.Date).ThenByDescending(s => s.JID).ToList();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                // Runs even after an error, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        private void UcInvoice_Load(object sender, EventArgs e) => _Load();

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _all = false;
            _Load();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _all = true;
            _Load();
        }

        /// <summary>
        /// Disposing the control also removes it from its parent, which closes the view.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) => Dispose();

        private void tlRefresh_Click(object sender, EventArgs e) => _Load();

        /// <summary>
        /// Returns the current row when the user may edit it: an open invoice (Closed 0) and a
        /// closed one need different privileges.
        /// </summary>
        private view_invoices Editable()
        {
            // An empty grid has no current row, so null comes back and callers do nothing.
            if (!(viewinvoicesBindingSource.Current is view_invoices invoice)) return null;
            return MyFunctions.HavePrivilege(invoice.Closed == 0 ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice : MyPrivileges.P2Invoice.AllowEditClosedInvoice) ? invoice : null;
        }

        private void tlEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var invoice = Editable();
                if (invoice == null) return;
                // The dialog is modal, so the reload runs only after it closes, whether or not
                // anything was saved.
                new FrmManageInvoice(MyTypes.State.Update, invoice.TranxID, invoice.AID, invoice.AAID, invoice.JID, invoice.InvID, false).ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlDelete_Click(object sender, EventArgs e)
        {
            // The list reloads only when DeleteInvoice returns true.
            if (viewinvoicesBindingSource.Current is view_invoices invoice && MyDb.DeleteInvoice(invoice.JID, true)) _Load();
        }

        private void tlChangeType_Click(object sender, EventArgs e)
        {
            try
            {
                var invoice = Editable();
                if (invoice == null) return;
                // The stored TranxID is cast to the invoice transaction enum the dialog takes.
                new FrmChangeTransactionType(invoice.JID, (MyTransactions.Invoice)invoice.TranxID).ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlPrint_Click(object sender, EventArgs e)
        {
            if (!(viewinvoicesBindingSource.Current is view_invoices invoice)) return;
            // Point-of-sale invoices (type 8) print as a receipt.
            var type = invoice.TranxID == (int)MyTransactions.Invoice.Pos ? InvInvoice.MyType.Pos
                : MyInformation.SettingsOptions.EnglishTranslations ? InvInvoice.MyType.InvEn : InvInvoice.MyType.InvAr;
            new InvInvoice(type, invoice.JID).ShowDialog();
        }
    }
}
