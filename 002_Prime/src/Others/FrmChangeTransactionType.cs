/*
 * Changes the transaction type of the invoice found by a journal id, and can optionally move it to
 * the default account for the new type. Load fills both combos, and Shown then preselects the
 * current type in each; the designer disables the "from" combo. Save checks the chosen type and
 * loads the invoice with its journal and entries. It rewrites the type (and, if asked, the
 * account) on all of them in one SaveChanges, then rechecks both accounts. When the re-save box is
 * ticked, which the designer sets and locks, it opens the invoice manager in update mode and
 * returns OK only on Yes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using DevExpress.XtraEditors;
using Prime.Manage;
using Prime.Tools;
using Prime.Data;
using static Prime.Tools.MyTransactions;

namespace Prime.Others
{
    public partial class FrmChangeTransactionType : XtraForm
    {
        private readonly Invoice _invoiceType;
        private readonly int _journalId;

        /// <summary>
        /// journalId picks the invoice by its JID; invoiceType is only used to preselect the
        /// combos.
        /// </summary>
        public FrmChangeTransactionType(int journalId, Invoice invoiceType)
        {
            _journalId = journalId;
            _invoiceType = invoiceType;
            InitializeComponent();
            MyStyles.ApplyFormStyle(this);
        }

        private void LoadData()
        {
            cbxFromType.InitCbxTransactionType(true);
            cbxToType.InitCbxTransactionType(true);
        }

        private void FrmChangeTransactionType_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void FrmChangeTransactionType_Shown(object sender, EventArgs e)
        {
            // Runs after Load has filled both lists, so the current type can be matched in them.
            cbxFromType.SelectedValue = (int)_invoiceType;
            cbxToType.SelectedValue = (int)_invoiceType;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var newInvoiceType = cbxToType.SelectedValue.GetIntegerNumber();
                // Zero or below is treated as no valid type chosen.
                if (newInvoiceType <= 0)
                {
                    MyInformation.Msg.ShowWarningMessage("New transaction type does not exists!");
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                using var context = new DbContext();
                var invoice = context.invoices.FirstOrDefault(s => s.JID == _journalId);
                if (invoice == null)
                {
                    MyInformation.Msg.ShowWarningMessage("Invoice does not exists!");
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                int aaid;
                // Only the three purchase and three sales types can be targets, and each group
                // maps to its own default account id; for example, ReturnSales takes
                // Defaults.SalesID. Any other type aborts, even when the default-account box is
                // unticked.
                switch ((Invoice)newInvoiceType)
                {
                    case Invoice.Purchase:
                    case Invoice.ReturnPurchase:
                    case Invoice.PurchaseOrder:
                        aaid = MyInformation.Defaults.PurchasesID;
                        break;

                    case Invoice.Sales:
                    case Invoice.ReturnSales:
                    case Invoice.SalesOrder:
                        aaid = MyInformation.Defaults.SalesID;
                        break;

                    default:
                        MyInformation.Msg.ShowWarningMessage("Invoice type cannot be changed!");
                        DialogResult = DialogResult.Cancel;
                        return;
                }

                if (chkChangeToDefaultAAid.Checked && aaid <= 0)
                {
                    MyInformation.Msg.ShowWarningMessage("Invoice default AAID does not exists!");
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                // Kept before overwriting, so entries on the old account can be found and its
                // totals rechecked later.
                var oldAaid = invoice.AAID;

                if (chkChangeToDefaultAAid.Checked)
                {
                    invoice.AAID = aaid;
                    invoice.journal.AAID = aaid;

                    // Only entries posted to the old account are moved; other lines in the journal
                    // keep their accounts.
                    invoice.journal.saccounts
                        .Where(s => s.AID == oldAaid)
                        .ToList()
                        .ForEach(s => s.AID = aaid);
                }

                invoice.TranxID = newInvoiceType;
                invoice.journal.TranxID = newInvoiceType;
                // Unlike the account, the type is set on every entry of the journal.
                invoice.journal.saccounts.ToList().ForEach(s => s.TranxID = newInvoiceType);
                context.SaveChanges();
                // The moved entries take their amounts from the old account's totals to the new one's.
                if (chkChangeToDefaultAAid.Checked)
                {
                    MyDb.CheckAccounts(false, oldAaid);
                    MyDb.CheckAccounts(false, aaid);
                }

                if (!chkReSaveInvoiceForm.Checked)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }

                // Opens the form with the updated type and account, so the invoice is saved again
                // under them.
                var frmManage = new FrmManageInvoice(MyTypes.State.Update, invoice.TranxID, invoice.AID, invoice.AAID, invoice.JID, invoice.InvID, true);
                if (frmManage.ShowDialog() == DialogResult.Yes) DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The error is shown and logged, and the dialog stays open with no DialogResult
                // set.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
