/*
 * Lists rows of view_saccounts in the Syncfusion grid, loaded on a background worker either within
 * the dteFrom–dteTo range or in full, depending on _all. Load, Search, Clear, Refresh and the
 * edit, delete and change-account actions all go through _Load, which starts the worker only when
 * it is idle. The worker queries with its own DbContext and passes the list to the binding source
 * through MyFunctions.SetBindingSourceDataSource. Edit and delete branch on TranxID: 26 and 27 go
 * to journal handling, other values of 20 or more to vouchers, and lower values to invoices.
 */
#region ADD
using Prime.Data;
using Prime.Tools;
using Prime.Manage;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Grouping;
using Syncfusion.WinForms.Core.Utils;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Prime.Others;
#endregion ADD
namespace Prime.Uc
{
    public partial class UcAllJournals : UserControl
    {
        #region ADD
        /// <summary>
        /// Only DoWork is subscribed, so there is no completion handler; the query and the hand-off
        /// of its result both happen inside bgw_DoWork.
        /// </summary>
        private readonly BackgroundWorker _bgw;
        /// <summary>
        /// Selects the query: false filters by the two date pickers, true loads every row. It
        /// starts false, so the first load from UcAllJournals_Load is date-filtered. Clear sets it
        /// to true; Search and Refresh set it back to false.
        /// </summary>
        private bool _all;

        public UcAllJournals()
        {
            InitializeComponent();
            MyStyles.UserControlStyle(this);
            // Runs after InitializeComponent, because the grid and Name are set there.
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, Name);
            _bgw = new BackgroundWorker();
            _bgw.DoWork += bgw_DoWork;
        }
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The busy indicator and wait cursor are set from the worker thread; finally restores
            // both whether or not the query fails.
            var busy = new BusyIndicator();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                busy.Show(MyInformation.LblSpinStatus.Control);
                System.Collections.Generic.List<view_saccounts> list;
                using (var dbContext = new DbContext())
                {
                    // Both bounds use the pickers' .Date, which drops the time of day, and both
                    // are inclusive. If From is later than To, no row can match and the grid is
                    // emptied. Results are sorted newest date first, and by highest JID within the
                    // same date.
                    if (!_all)
                        list = dbContext.view_saccounts
                            .AsNoTracking()
                            .OrderByDescending(q => q.Date)
                            .ThenByDescending(q => q.JID)
                            .Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date)
                            .ToList();
                    else
                        list = dbContext.view_saccounts
                            .AsNoTracking()
                            .OrderByDescending(q => q.Date)
                            .ThenByDescending(q => q.JID)
                            .ToList();
                }
                // ToList ran inside the using block, so the list is complete before the context is
                // disposed and the binding needs no live context.
                MyFunctions.SetBindingSourceDataSource(this, viewsaccountsBindingSource, list);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                busy.Hide();
                Cursor.Current = Cursors.Default;
            }
        }
        public void _Load()
        {
            // A request made while a load is running is dropped, not queued. For example, changing
            // the dates and pressing Search during a load keeps the results of the earlier query.
            if (!_bgw.IsBusy)
                _bgw.RunWorkerAsync();
        }
        #endregion ADD
        #region EVENTS
        private void btnClear_Click(object sender, EventArgs e)
        {
            // RemoveFilter clears any filter set on the binding source before the unfiltered
            // reload.
            _all = true;
            viewsaccountsBindingSource.RemoveFilter();
            _Load();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing disposes the control itself instead of hiding it.
            Dispose();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridGroupingControl1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _all = false;
            _Load();
        }

        private void Edit()
        {
            try
            {
                // Edit acts on the binding source's current row. It re-reads the journal by JID
                // and branches on the stored TranxID, not on the view's copy.
                if (!(viewsaccountsBindingSource.Current is view_saccounts viewJournals)) return;
                using (var dbContext = new DbContext())
                {
                    var journal = dbContext.journals.FirstOrDefault(s => s.JID == viewJournals.JID);
                    if (journal == null) return;

                    switch (journal.TranxID)
                    {
                        case 26:// Journal Entries
                            {
                                // Each branch checks its privilege before opening a dialog. A
                                // failed check, or a missing journal, voucher or invoice, returns
                                // before the reload at the end.
                                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.JournalEntry, true)) return;
                                var frm = new FrmManageJournal(MyTypes.State.Update, journal.TranxID, journal.JID);
                                frm.ShowDialog();
                                break;
                            }
                        case 27: // Opening and Budget
                            {
                                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.OpeningBudget, true)) return;
                                var frm = new FrmManageJournal(MyTypes.State.Update, journal.TranxID, journal.JID);
                                frm.ShowDialog();
                                break;
                            }
                        default:
                            {
                                if (journal.TranxID >= 20)
                                {
                                    if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AllowEdit, true)) return;
                                    // The voucher is found by the journal's JID, and its VID is
                                    // passed with AID and AAID so the form can open that voucher.
                                    var voucher = dbContext.vouchers.FirstOrDefault(s => s.JID == journal.JID);
                                    if (voucher == null) return;
                                    var frm = new FrmManageVoucher(MyTypes.State.Update, journal.TranxID, journal.AID, journal.AAID, journal.JID, voucher.VID);
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    var invoice = dbContext.invoices.FirstOrDefault(s => s.JID == journal.JID);
                                    if (invoice == null) return;
                                    // The invoice has to be loaded before the privilege check,
                                    // because Closed == 0 requires the opened-invoice right and
                                    // any other value requires the closed-invoice right.
                                    if (!MyFunctions.HavePrivilege(invoice.Closed == 0
                                        ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice
                                        : MyPrivileges.P2Invoice.AllowEditClosedInvoice, true)) return;
                                    var frm = new FrmManageInvoice(MyTypes.State.Update, journal.TranxID, journal.AID, journal.AAID, journal.JID, invoice.InvID, false);
                                    frm.ShowDialog();
                                }

                                break;
                            }
                    }

                    // Reloads after any dialog closes, whatever the user did in it.
                    _Load();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void gridGroupingControl1_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // A double-click on any cell edits the current row.
            Edit();
        }
        private void UcAllJournals_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps one type-name column for the language setting: EnglishTranslations true
                // removes TypeAR and shows TypeEN.
                gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
                // Builds a numeric format from the configured digit count; for example, a
                // CurrencyDecimalDigit of 2 gives "N2", which shows 1234.5 as 1,234.50.
                gridGroupingControl1.TableDescriptor.Columns["Debit1"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
                gridGroupingControl1.TableDescriptor.Columns["Credit1"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
                gridGroupingControl1.TableDescriptor.Columns["Debit2"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
                gridGroupingControl1.TableDescriptor.Columns["Credit2"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
                gridGroupingControl1.TableDescriptor.Columns["Debit2"].Appearance.AnyRecordFieldCell.HorizontalAlignment = GridHorizontalAlignment.Right;
                gridGroupingControl1.TableDescriptor.Columns["Credit2"].Appearance.AnyRecordFieldCell.HorizontalAlignment = GridHorizontalAlignment.Right;
                gridGroupingControl1.TableDescriptor.Name = Properties.Resources.msg_Journals;
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(viewsaccountsBindingSource.Current is view_saccounts viewJournals)) return;
                var delete = false;
                // Unlike Edit, this branches on the view row's TranxID without re-reading the
                // journals table. Each MyDb delete gets the row's JID and true.
                switch (viewJournals.TranxID)
                {
                    case 26:
                    case 27:
                        if (MyDb.DeleteJournal(viewJournals.JID, true))
                            delete = true;
                        break;
                    default:
                        if (viewJournals.TranxID >= 20)
                        {
                            if (MyDb.DeleteVoucher(viewJournals.JID, true))
                                delete = true;
                        }
                        else
                        {
                            if (MyDb.DeleteInvoice(viewJournals.JID, true))
                                delete = true;
                        }

                        break;
                }

                // Reloads only when the delete call reported success.
                if (!delete) return;
                _Load();

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlEditTranx_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void TableDescriptor_QueryValue(object sender, FieldValueEventArgs e)
        {
            // Supplies values for named fields from the row. Local amounts are Debit or Credit
            // times Rate. The second-currency amounts divide that product by
            // Currencies[1].CurRate. For example, Debit 100 at Rate 3.75 gives 375, and with
            // CurRate 1.5 it gives 250. Any other field is left unchanged.
            if (!(((Element)e.Record).GetData() is view_saccounts viewJournals)) return;
            switch (e.Field.Name)
            {
                case "colDebitLc":
                    e.Value = viewJournals.Debit * viewJournals.Rate;
                    break;
                case "colCreditLc":
                    e.Value = viewJournals.Credit * viewJournals.Rate;
                    break;
                case "colDebit2":
                    e.Value = (viewJournals.Debit * viewJournals.Rate) / MyInformation.Currencies[1].CurRate;
                    break;
                case "colCredit2":
                    e.Value = (viewJournals.Credit * viewJournals.Rate) / MyInformation.Currencies[1].CurRate;
                    break;
            }
        }

        private void tlRefresh_Click(object sender, EventArgs e)
        {
            // Resets _all, so after Clear has shown all rows a refresh returns to the date-range
            // query.
            _all = false;
            _Load();
        }

        private void tlChangeAccount_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current row and the ChangeAccount privilege. It passes the row's AID and
                // ID to the dialog and reloads after it closes.
                if (!(viewsaccountsBindingSource.Current is view_saccounts viewJournals)) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.ChangeAccount, true)) return;
                var frm = new FrmChangeAccount(viewJournals.AID, viewJournals.ID);
                frm.ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        #endregion EVENTS
    }
}
