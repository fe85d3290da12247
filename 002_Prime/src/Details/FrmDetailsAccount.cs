/*
 * Shows the details of whichever account is current in a caller-supplied BindingSource. The form's
 * own navigator is attached to that source, and every change of its current record rebuilds the
 * transaction, monthly pivot, item, history, order and open-invoice views in _Load. Each view is
 * filtered by the account's AID and by the optional From/To dates. Every view but History also
 * drops TranxID 12 and 13. Context-menu actions route the selected transaction to a journal,
 * voucher or invoice editor according to its TranxID, and call _Load again after the dialog
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Linq;
using Prime.Data;
using Prime.Manage;
using Prime.Properties;
using Prime.Tools;

namespace Prime.Details
{
    public partial class FrmDetailsAccount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's account list, holding view_accounts rows. Only its Current row is read
        /// here, and the navigator moves it.
        /// </summary>
        private readonly BindingSource _bindingSource;
        /// <summary>
        /// One context serves the whole form, for the grid queries, the pivot list and the record
        /// lookups done before editing.
        /// </summary>
        private readonly Entities _ctx = new DbContext();

        public FrmDetailsAccount(BindingSource bindingSource)
        {
            InitializeComponent();
            MyStyles.ApplyFormStyle(this);

            // Each grid gets a distinct key and title from ApplyGridStyle. The boolean flags are
            // the same for all five grids.
            MyStyles.ApplyGridStyle(gvwTranx, "AccountTranx", "Account Transactions", false, false, true, true);
            MyStyles.ApplyGridStyle(gvwItems, "AccountItems", "Account Items", false, false, true, true);
            MyStyles.ApplyGridStyle(gvwHistory, "AccountHistory", "Account History", false, false, true, true);
            MyStyles.ApplyGridStyle(gvwOrders, "AccountOrders", "Account Orders", false, false, true, true);
            MyStyles.ApplyGridStyle(gvwOpenInvoices, "AccountOpenInv", "Account Opened Invoices", false, false, true, true);

            MyStyles.PivotGridStyle(pivotGridControl1, Name);


            _bindingSource = bindingSource;
            // A non-zero PastDetailsMonths pre-fills the start date. For example, 3 sets From to
            // today minus three months. With 0 From stays empty, so no lower bound applies until
            // the user picks one.
            if (Settings.Default.PastDetailsMonths != 0) dteFrom.EditValue = DateTime.Today.AddMonths(-Settings.Default.PastDetailsMonths);
        }

        /// <summary>
        /// Moving the caller's source to another account, with the navigator or from outside,
        /// reloads every tab for the new account.
        /// </summary>
        private void _bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            _Load();
        }

        /// <summary>
        /// Opens the matching editor for the selected transaction row. TranxID 26 and 27 are edited
        /// as journals, any other value of 20 or more as a voucher, and anything below 20 as an
        /// invoice. Each branch checks its own privilege first.
        /// </summary>
        private void _Edit()
        {
            try
            {
                var current = BdgViewSaccounts.Current as view_saccounts;
                if (current == null) return;
                // No editor opens and nothing reloads if registration fails.
                if (!MyFunctions.CheckRegistration()) return;

                // The journal branches are tested before the ">= 20" test. If they were reordered,
                // 26 and 27 would be sent to the voucher editor.
                if (current.TranxID == 26)
                {
                    if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.JournalEntry)) return;
                    // The record is fetched by the row's JID so that the editor receives the
                    // stored JID. If no journal matches, no dialog opens, but the grids still
                    // reload below.
                    var journal = _ctx.journals.FirstOrDefault(s => s.JID == current.JID);
                    if (journal != null)
                    {
                        var frm = new FrmManageJournal(MyTypes.State.Update, current.TranxID, journal.JID);
                        frm.ShowDialog();
                    }
                }
                else if (current.TranxID == 27)
                {
                    if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.OpeningBudget)) return;
                    var opb = _ctx.journals.FirstOrDefault(s => s.JID == current.JID);
                    if (opb != null)
                    {
                        var frm = new FrmManageJournal(MyTypes.State.Update, current.TranxID, opb.JID);
                        frm.ShowDialog();
                    }
                }
                else if (current.TranxID >= 20)
                {
                    if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AllowEdit)) return;
                    var voucher = _ctx.vouchers.FirstOrDefault(s => s.JID == current.JID);
                    if (voucher != null)
                    {
                        // The voucher's account pair comes from its journal navigation property,
                        // not from the grid row.
                        var frm = new FrmManageVoucher(MyTypes.State.Update, current.TranxID, voucher.journal.AID, voucher.journal.AAID, current.JID, voucher.VID);
                        frm.ShowDialog();
                    }
                }
                else
                {
                    var invoice = _ctx.invoices.FirstOrDefault(s => s.JID == current.JID);
                    if (invoice != null)
                    {
                        // The privilege depends on the invoice state. Closed == 0 needs the
                        // opened-invoice edit right, and any other value needs the closed-invoice
                        // right.
                        if (!MyFunctions.HavePrivilege(invoice.Closed == 0 ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice : MyPrivileges.P2Invoice.AllowEditClosedInvoice)) return;
                        var frm = new FrmManageInvoice(MyTypes.State.Update, current.TranxID, invoice.journal.AID, invoice.journal.AAID, current.JID, invoice.InvID, false);
                        frm.ShowDialog();
                    }
                }
                // Reloads after any branch that got past its privilege check, so edits made in the
                // dialog appear in every tab. A failed privilege check returns before this line,
                // and the grids stay as they were.
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Rebuilds all tab data sources for the current account. A date filter applies only when
        /// its editor's text is non-empty. Compared dates use DateTime.Date, so both bounds are
        /// inclusive whole days whatever time the editors hold.
        /// </summary>
        private void _Load()
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle ip1 = null;
            try
            {
                // A null current account, or one of another type, leaves every tab unchanged.
                var current = _bindingSource.Current as view_accounts;
                if (current == null) return;

                // The progress overlay covers the transactions tab only. The finally block closes
                // it on success, on exception and on the early return below.
                ip1 = MyFunctions.ShowProgressPanel(tabTranx);

                // The navigator label shows the account as "AID: Name", for example "105: Cash".
                tlName.Text = $"{current.AID}: {current.Name}";

                    {
                        // The rows are sorted by Date, then JID, so same-day entries keep a stable
                        // order. The running balance columns add rows in this displayed order.
                        // AsNoTracking keeps these read-only rows out of the shared context's
                        // change tracking.
                        var query = _ctx.view_saccounts.AsNoTracking().Where(s => s.AID == current.AID && s.TranxID != 13 && s.TranxID != 12 && (String.IsNullOrEmpty(dteFrom.Text) || s.Date >= dteFrom.DateTime.Date) && (String.IsNullOrEmpty(dteTo.Text) || s.Date <= dteTo.DateTime.Date)).OrderBy(s => s.Date).ThenBy(s => s.JID).AsQueryable();

                        // The server-mode source fetches rows from the query as the grid needs
                        // them, keyed on ID. The data source is replaced on every reload, so an
                        // earlier result is never reused.
                        var source = new EntityServerModeSource()
                        {
                            KeyExpression = "ID",
                            DefaultSorting = "Date",
                            QueryableSource = query
                        };

                        BdgViewSaccounts.DataSource = source;

                        // Monthly pivot source. Rows are grouped by transaction type and full
                        // date, so one group holds each distinct day; the pivot then sums these
                        // day totals into Year and Month columns. Balance converts each line by
                        // its CurrRate, so a debit of 10 at rate 1500 adds 15000 and a credit of 4
                        // at the same rate subtracts 6000. This query goes through the form-wide
                        // _ctx and is run at once by ToList.
                        var balancePerMonthList = _ctx.saccounts.Where(s => s.AID == current.AID && s.TranxID != 13 && s.TranxID != 12 && (String.IsNullOrEmpty(dteFrom.Text) || s.Date >= dteFrom.DateTime.Date) && (String.IsNullOrEmpty(dteTo.Text) || s.Date <= dteTo.DateTime.Date)).GroupBy(s => new {s.TranxID, s.type_tranx.en, s.type_tranx.ar, s.Date}).Select(s => new {
                            s.Key.TranxID,
                            TypeAr = s.Key.ar,
                            TypeEn = s.Key.en,
                            Year = s.Key.Date.Year,
                            Month = s.Key.Date.Month,
                            Balance = s.Sum(t => t.Debit * t.CurrRate - t.Credit * t.CurrRate)
                        }).ToList();

                        pivotGridControl1.ItemSource = balancePerMonthList;

                        // Rows, columns and calculations are cleared before they are added again.
                        // Without this, each reload would stack duplicate Type, Year, Month and
                        // Balance definitions.
                        pivotGridControl1.PivotRows.Clear();
                        pivotGridControl1.PivotColumns.Clear();
                        pivotGridControl1.PivotCalculations.Clear();
                        // The row field follows the language setting, the same switch that picks
                        // which TypeAR/TypeEN grid column is visible on load.
                        pivotGridControl1.PivotRows.Add(new Syncfusion.PivotAnalysis.Base.PivotItem()
                        {
                            FieldMappingName = !MyInformation.SettingsOptions.EnglishTranslations ? "TypeAr" : "TypeEn",
                            TotalHeader = Resources.msg_Type
                        });
                        pivotGridControl1.PivotColumns.Add(new Syncfusion.PivotAnalysis.Base.PivotItem()
                        {
                            FieldMappingName = "Year",
                            TotalHeader = Resources.msg_Year
                        });
                        pivotGridControl1.PivotColumns.Add(new Syncfusion.PivotAnalysis.Base.PivotItem()
                        {
                            FieldMappingName = "Month",
                            TotalHeader = Resources.msg_Month
                        });
                        pivotGridControl1.PivotCalculations.Add(
                            new Syncfusion.PivotAnalysis.Base.PivotComputationInfo()
                            {
                                FieldName = "Balance",
                                Format = "C",
                                SummaryType = Syncfusion.PivotAnalysis.Base.SummaryType.DoubleTotalSum
                            });
                    }

                    //_Items
                    {
                        // Item lines get the same account, type and date filters as the
                        // transactions, newest first.
                        var query = _ctx.view_items.Where(s => s.AID == current.AID && s.TranxID != 13 && s.TranxID != 12 && (String.IsNullOrEmpty(dteFrom.Text) || s.Date >= dteFrom.DateTime.Date) && (String.IsNullOrEmpty(dteTo.Text) || s.Date <= dteTo.DateTime.Date)).OrderByDescending(s => s.Date).AsQueryable();

                        var source = new EntityServerModeSource()
                        {
                            KeyExpression = "ID", DefaultSorting = "Date", QueryableSource = query
                        };

                        BdgViewItems.DataSource = source;
                    }

                    //_History
                    {
                        // History differs from the other tabs. It selects TranxId 17 entries whose
                        // ObjID string equals the account's AID as text. It does not filter on an
                        // AID column and does not exclude types 12 and 13.
                        var query = _ctx.view_histories.Where(s => s.TranxId == 17).Where(s => s.ObjID == current.AID.ToString()).Where(s => String.IsNullOrEmpty(dteFrom.Text) || s.Date >= dteFrom.DateTime.Date).Where(s => String.IsNullOrEmpty(dteTo.Text) || s.Date <= dteTo.DateTime.Date).OrderByDescending(s => s.Date).AsQueryable();

                        // ObjID is the server-mode key here. Within this account's history every
                        // row shares the same ObjID value.
                        var source = new EntityServerModeSource()
                        {
                            KeyExpression = "ObjID",
                            DefaultSorting = "Date",
                            QueryableSource = query
                        };

                        BdgViewHistories.DataSource = source;
                    }

                    //Invoices
                    {
                        // The Orders tab lists every invoice of the account, open or closed, in
                        // the date range.
                        var query = _ctx.view_invoices.Where(s => s.AID == current.AID && s.TranxID != 13 && s.TranxID != 12 && (String.IsNullOrEmpty(dteFrom.Text) || s.Date >= dteFrom.DateTime.Date) && (String.IsNullOrEmpty(dteTo.Text) || s.Date <= dteTo.DateTime.Date)).OrderByDescending(s => s.Date).AsQueryable();

                        var source = new EntityServerModeSource()
                        {
                            KeyExpression = "InvID",
                            DefaultSorting = "Date",
                            QueryableSource = query
                        };

                        BdgViewInvoices.DataSource = source;
                    }

                    //InvoicesOpen
                    {
                        // This is the same query as Orders with Closed == 0 added, so Open
                        // Invoices is always a subset of Orders.
                        var query = _ctx.view_invoices.Where(s => s.AID == current.AID && s.TranxID != 13 && s.TranxID != 12 && s.Closed == 0 && (String.IsNullOrEmpty(dteFrom.Text) || s.Date >= dteFrom.DateTime.Date) && (String.IsNullOrEmpty(dteTo.Text) || s.Date <= dteTo.DateTime.Date)).OrderByDescending(s => s.Date).AsQueryable();

                        var source = new EntityServerModeSource()
                        {
                            KeyExpression = "InvID",
                            DefaultSorting = "Date",
                            QueryableSource = query
                        };

                        BdgViewInvoicesOpen.DataSource = source;
                    }

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            finally
            {
                MyFunctions.CloseProgressPanel(ip1);
            }
        }

        /// <summary>
        /// This button is labelled Close and only closes the form. It never deletes anything.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets column formats and captions, then wires the navigator and the CurrentChanged
        /// handler, and finally loads the data. The wiring comes last, so no reload can run before
        /// the columns are configured.
        /// </summary>
        private void FrmDetailsAccount_Load(object sender, EventArgs e)
        {
            try
            {
                var current = _bindingSource.Current as view_accounts;
                if (current != null)
                {
                    // When the account's AccountGroupId is 2, due dates show month and year only.
                    // Otherwise, and when there is no current account, they use the short date
                    // pattern.
                    MyStyles.SetMyFormat(colDueDate, current.AccountGroupId == 2 ? "MMM-yyyy" : "d", DevExpress.Utils.FormatType.Numeric);
                }
                else
                {
                    MyStyles.SetMyFormat(colDueDate, "d", DevExpress.Utils.FormatType.Numeric);
                }
                colTypeAR.Visible = !MyInformation.SettingsOptions.EnglishTranslations;
                colTypeEN.Visible = MyInformation.SettingsOptions.EnglishTranslations;

                MyStyles.SetMyFormat(colDebit, "C", DevExpress.Utils.FormatType.Numeric);
                MyStyles.SetMyFormat(colDebit1, "C", DevExpress.Utils.FormatType.Numeric);
                MyStyles.SetMyFormat(colDebit2, "C", DevExpress.Utils.FormatType.Numeric);
                // The numbered debit, credit and balance columns are captioned with the first and
                // second entries of MyInformation.Currencies, so that list must hold at least two
                // currencies.
                colDebit1.Caption = "Debit " + MyInformation.Currencies[0].CurName;
                colDebit2.Caption = "Debit " + MyInformation.Currencies[1].CurName;

                MyStyles.SetMyFormat(colCredit, "C", DevExpress.Utils.FormatType.Numeric);
                MyStyles.SetMyFormat(colCredit1, "C", DevExpress.Utils.FormatType.Numeric);
                MyStyles.SetMyFormat(colCredit2, "C", DevExpress.Utils.FormatType.Numeric);
                colCredit1.Caption = "Credit " + MyInformation.Currencies[0].CurName;
                colCredit2.Caption = "Credit " + MyInformation.Currencies[1].CurName;

                MyStyles.SetMyFormat(colBalance1, "C", DevExpress.Utils.FormatType.Numeric);
                MyStyles.SetMyFormat(colBalance2, "C", DevExpress.Utils.FormatType.Numeric);
                colBalance1.Caption = "Balance " + MyInformation.Currencies[0].CurName;
                colBalance2.Caption = "Balance " + MyInformation.Currencies[1].CurName;

                // Any existing first summary is removed before a new sum is added, so each column
                // ends up with a single total, formatted to two decimals.
                if (gvwTranx.Columns[colDebit1.AbsoluteIndex].Summary.Count > 0) gvwTranx.Columns[colDebit1.AbsoluteIndex].Summary.RemoveAt(0);
                gvwTranx.Columns[colDebit1.AbsoluteIndex].Summary.Add(DevExpress.Data.SummaryItemType.Sum, colDebit1.FieldName, "{0:n2}");
                if (gvwTranx.Columns[colCredit1.AbsoluteIndex].Summary.Count > 0) gvwTranx.Columns[colCredit1.AbsoluteIndex].Summary.RemoveAt(0);
                gvwTranx.Columns[colCredit1.AbsoluteIndex].Summary.Add(DevExpress.Data.SummaryItemType.Sum, colCredit1.FieldName, "{0:n2}");
                if (gvwTranx.Columns[colDebit2.AbsoluteIndex].Summary.Count > 0) gvwTranx.Columns[colDebit2.AbsoluteIndex].Summary.RemoveAt(0);
                gvwTranx.Columns[colDebit2.AbsoluteIndex].Summary.Add(DevExpress.Data.SummaryItemType.Sum, colDebit2.FieldName, "{0:n2}");
                if (gvwTranx.Columns[colCredit2.AbsoluteIndex].Summary.Count > 0) gvwTranx.Columns[colCredit2.AbsoluteIndex].Summary.RemoveAt(0);
                gvwTranx.Columns[colCredit2.AbsoluteIndex].Summary.Add(DevExpress.Data.SummaryItemType.Sum, colCredit2.FieldName, "{0:n2}");

            }
            catch(Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            // Tab captions are set outside the try block, so they are localized even if formatting
            // above throws.
            tabTranx.Text = Resources.msg_Transactions;
            tabMonthly.Text = Resources.msg_Monthly;
            tabItems.Text = Resources.msg_Items;
            tabHistory.Text = Resources.msg_History;
            tabOrders.Text = Resources.msg_Orders;
            tabOpenInvoices.Text = Resources.msg_OpenInvoices;
            

            BdgNav.BindingSource = _bindingSource;
            // The handler is subscribed once per form load. Each later change of the caller's
            // current account triggers a full _Load.
            _bindingSource.CurrentChanged += _bindingSource_CurrentChanged;
            _Load();
        }

        /// <summary>
        /// Deletes the selected transaction through the MyDb routine matching its TranxID. The
        /// routing is the same as in _Edit: 26 and 27 as journals, 20 and above as vouchers,
        /// anything lower as invoices.
        /// </summary>
        private void tlDeleteTranx_Click(object sender, EventArgs e)
        {
            try
            {
                var current = BdgViewSaccounts.Current as view_saccounts;
                if (current == null) return;

                var allset = false;

                switch (current.TranxID)
                {
                    case 26:
                    case 27:
                    {
                        if (MyDb.DeleteJournal(current.JID, true)) allset = true;
                    }
                        break;
                    default:
                    {
                        if (current.TranxID >= 20)
                        {
                            if (MyDb.DeleteVoucher(current.JID, true)) allset = true;
                        }
                        else
                        {
                            if (MyDb.DeleteInvoice(current.JID, true)) allset = true;
                        }
                    }
                        break;
                }

                // Reloads only when the delete routine reports success. A refused or cancelled
                // delete leaves the grids as they were.
                if (!allset) return;
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlEditTranx_Click(object sender, EventArgs e)
        {
            _Edit();
        }

        /// <summary>
        /// Opens a new voucher of type 20 for the selected row's account, with the default cash
        /// account as the counterpart, and reloads after the dialog closes.
        /// </summary>
        private void tlPay_Click(object sender, EventArgs e)
        {
            try
            {
                var current = BdgViewSaccounts.Current as view_saccounts;
                if (current == null) return;
                // All the insert actions in this form pass 20 to AllowAddTranx, whatever type they
                // create.
                if (!MyFunctions.AllowAddTranx(20)) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Pay)) return;
                FrmManageVoucher frm = new FrmManageVoucher(MyTypes.State.Insert, 20, current.AID, MyInformation.Defaults.CashID);
                frm.ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                var current = BdgViewSaccounts.Current as view_saccounts;
                if (current == null) return;
                if (!MyFunctions.AllowAddTranx(20)) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Receipt)) return;
                // Receipts open the voucher editor with type 22. They are gated by the same
                // AllowAddTranx call as payments, but by a separate Receipt privilege.
                var frm = new FrmManageVoucher(MyTypes.State.Insert, 22, current.AID, MyInformation.Defaults.CashID);
                frm.ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void mnuSales_Click(object sender, EventArgs e)
        {
            try
            {
                var current = BdgViewSaccounts.Current as view_saccounts;
                if (current == null) return;
                if (!MyFunctions.AllowAddTranx(20)) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Sales)) return;
                // A new sales invoice has type 1 and uses the default sales account. The zero JID
                // and InvID denote a record that does not exist yet.
                var frm = new FrmManageInvoice(MyTypes.State.Insert, 1, current.AID, MyInformation.Defaults.SalesID, 0, 0, false);
                frm.ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Type 4 on the default purchases account. Unlike the sales handler, this handler has no
        /// try/catch, so an exception here is not logged by the form.
        /// </summary>
        private void mnuReturnPurchase_Click(object sender, EventArgs e)
        {
            var current = BdgViewSaccounts.Current as view_saccounts;
            if (current == null) return;
            if (!MyFunctions.AllowAddTranx(20)) return;
            if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.RPurchase)) return;
            var frm = new FrmManageInvoice(MyTypes.State.Insert, 4, current.AID, MyInformation.Defaults.PurchasesID, 0, 0, false);
            frm.ShowDialog();
            _Load();
        }

        private void mnuReturnSales_Click(object sender, EventArgs e)
        {
            var current = BdgViewSaccounts.Current as view_saccounts;
            if (current == null) return;
            if (!MyFunctions.AllowAddTranx(20)) return;
            if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.RSales)) return;
            // Return sales uses type 2 with the same default sales account as sales.
            var frm = new FrmManageInvoice(MyTypes.State.Insert, 2, current.AID, MyInformation.Defaults.SalesID, 0, 0, false);
            frm.ShowDialog();
            _Load();
        }

        private void mnuPurchase_Click(object sender, EventArgs e)
        {
            var current = BdgViewSaccounts.Current as view_saccounts;
            if (current == null) return;
            if (!MyFunctions.AllowAddTranx(20)) return;
            if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Purchase)) return;
            // Purchase uses type 3 with the default purchases account.
            var frm = new FrmManageInvoice(MyTypes.State.Insert, 3, current.AID, MyInformation.Defaults.PurchasesID, 0, 0, false);
            frm.ShowDialog();
            _Load();
        }

        /// <summary>
        /// Edits the invoice behind the selected item line. The invoice is looked up by the line's
        /// InvID, and its TranxID, accounts and JID come from the stored invoice rather than from
        /// the row.
        /// </summary>
        private void MnuEditItem_Click(object sender, EventArgs e)
        {
            try
            {
                var current = BdgViewItems.Current as view_items;
                if (current == null) return;
                if (!MyFunctions.CheckRegistration()) return;

                var ent = _ctx.invoices.FirstOrDefault(s => s.InvID == current.InvID);
                if (ent != null)
                {
                    if (!MyFunctions.HavePrivilege(ent.Closed == 0 ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice : MyPrivileges.P2Invoice.AllowEditClosedInvoice)) return;
                    var frm = new FrmManageInvoice(MyTypes.State.Update, ent.TranxID, ent.AID, ent.AAID, ent.JID, ent.InvID, false);
                    frm.ShowDialog();
                }

                // Runs even when no invoice matched, so the view is refreshed in every case except
                // a failed registration or privilege check.
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void GridControl1_DoubleClick(object sender, EventArgs e)
        {
            _Edit();
        }

        /// <summary>
        /// Supplies the two unbound running-balance columns. For each requested row it sums Debit
        /// minus Credit over every row from handle 0 up to and including that row's handle. For
        /// example, with rows of (10, 0), (0, 4) and (5, 0), the third row's balance is 10 - 4 + 5
        /// = 11.
        /// </summary>
        private void GvwTranx_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            try
            {
                var gv = (DevExpress.XtraGrid.Views.Grid.GridView) sender;


                if (e.Column.Name == colBalance1.Name && e.IsGetData)
                {
                    double tempB = 0;
                    // Row handles follow the view's current sort. The balance therefore
                    // accumulates in on-screen order, and re-sorting the grid changes the values
                    // shown. Each cell re-reads every earlier row, so the work grows with the
                    // square of the row count.
                    int rang = gv.GetRowHandle(e.ListSourceRowIndex);
                    // The loop runs i from -1 to rang - 1 but reads row i + 1, which covers
                    // handles 0 through rang.
                    for (int i = -1; i <= rang - 1; i++)
                        tempB = tempB + NorviLin.ElveVoNumbers.GetDoubleNumber(gv.GetRowCellValue(i + 1, colDebit1), 3) - NorviLin.ElveVoNumbers.GetDoubleNumber(gv.GetRowCellValue(i + 1, colCredit1), 3);
                    e.Value = tempB;
                }

                if (e.Column.Name == colBalance2.Name && e.IsGetData)
                {
                    double tempB = 0;
                    int rang = gv.GetRowHandle(e.ListSourceRowIndex);
                    for (int i = -1; i <= rang - 1; i++)
                        tempB = tempB + NorviLin.ElveVoNumbers.GetDoubleNumber(gv.GetRowCellValue(i + 1, colDebit2), 3) - NorviLin.ElveVoNumbers.GetDoubleNumber(gv.GetRowCellValue(i + 1, colCredit2), 3);
                    e.Value = tempB;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the false flag, unlike the other handlers, since this
                // event can fire once per visible cell.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
            }
        }

        /// <summary>
        /// Applies the current From/To dates by reloading every tab.
        /// </summary>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            _Load();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Sorting is cleared first, so the running balances go back to the query's Date/JID
            // order.
            gvwTranx.ClearSorting();
            gvwTranx.ClearColumnsFilter();
            // Both date bounds are emptied, so the reload shows the full history. The
            // PastDetailsMonths default is not applied again.
            dteFrom.EditValue = null;
            dteTo.EditValue = null;
            _Load();
        }
    }
}
