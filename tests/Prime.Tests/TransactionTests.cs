/*
 * xUnit tests that drive the transaction forms and lists through their click handlers against a
 * live database, then read the stored rows and account balances back to check what was posted.
 * Every test is in the "db" collection, so xUnit never runs them in parallel with other tests of
 * that collection. Each test gets a new instance: the constructor logs in user 1 first, and
 * Dispose clears registration afterwards. The helpers create accounts and invoices once, open
 * forms, and answer the choosers. Balances are read before and after an action and compared by
 * difference, so data left over from earlier runs does not change the outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Choose;
using Prime.Data;
using Prime.Manage;
using Prime.Others;
using Prime.Properties;
using Prime.Tools;
using Prime.Uc;
using Xunit;

namespace Prime.Tests
{
    /// <summary>Journal entries, vouchers, schedules, corrections and deletes through their forms.</summary>
    [Collection("db")]
    public class TransactionTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; First throws
        /// if user 1 is missing.
        /// </summary>
        public TransactionTests()
        {
            using (var db = new DbContext()) MyInformation.User = db.user_login.First(u => u.UID == 1);
        }

        /// <summary>
        /// Runs after every test, so a test that registers the product does not leave later tests
        /// registered.
        /// </summary>
        public void Dispose() => MyInformation.IsRegistered = false;

        /// <summary>
        /// A new context per call reads the row as it is now, after a form has posted, rather than
        /// a cached entity; First throws if the account is absent.
        /// </summary>
        private static account Account(int aid)
        {
            using (var db = new DbContext()) return db.accounts.First(a => a.AID == aid);
        }

        /// <summary>An account of type tid in currency curId, made once.</summary>
        private static void AddAccount(int aid, int tid, int curId)
        {
            using (var db = new DbContext())
            {
                // An existing row is left as it is, even if its type or currency differ, so reruns
                // against the same database do not hit a duplicate key.
                if (db.accounts.Any(a => a.AID == aid)) return;
                db.accounts.Add(new account { AID = aid, TID = tid, CurId = curId, Name = "Test " + aid, Phone = "", Address = "", Email = "", Notes = "", Active = 1, UID = 1 });
                db.SaveChanges();
            }
        }

        /// <summary>A sales invoice of total from aid to aaid with its journal; notes make it easy to find.</summary>
        private static invoice Invoice(int aid, int aaid, double total, string notes)
        {
            var journal = DataLayerTests.Journal(aid, aaid, total);
            // The journal and each of its lines get TranxID 1, the same transaction type as the
            // invoice built below.
            journal.TranxID = 1;
            foreach (var line in journal.saccounts) line.TranxID = 1;
            // The GUID-tagged notes give the choosers a unique search text, so a test finds its
            // own invoice among those from earlier runs.
            var invoice = new invoice
            {
                journal = journal, Ref = 7, TranxID = 1, Date = DateTime.Today, DueDate = DateTime.Today, Notes = notes, AID = aid, AAID = aaid, CurrID = 1, CurrRate = 1, CurrRate2 = 1500,
                Gross = total, Total = total, UID = 1, Shift_ID = 1, Warehouse_ID = 1, Dept_ID = -1, Contact_ID = -1, Vat_ID = 4427001, Category_ID = -3, Job_ID = -4
            };
            using (var db = new DbContext())
            {
                // Adding the invoice also adds the attached journal, so one SaveChanges stores
                // both and fills InvID and JID on the returned entity.
                db.invoices.Add(invoice);
                db.SaveChanges();
            }
            return invoice;
        }

        /// <summary>Makes and shows a form (Load, Shown), failing on any message it shows meanwhile.</summary>
        private static T Open<T>(Func<T> make) where T : Form
        {
            // The form is captured in a local because the lambda returns nothing; the caller owns
            // it and disposes it with using.
            T form = null;
            Assert.Empty(Ui.Run(() =>
            {
                form = make();
                form.Show();
                Application.DoEvents();
            }));
            return form;
        }

        /// <summary>An answer for Ui.Run: in the account or invoice chooser, searches text and chooses.</summary>
        internal static Func<Form, bool> Choose(string text) => form =>
        {
            // Any other form gets false, so this answer acts only on the account and invoice
            // choosers.
            if (!(form is FrmChooseAccount) && !(form is FrmChooseInvoice)) return false;
            Ui.Field<TextBox>(form, "txtSearch").Text = text;
            Ui.Click(form, "btnOK_Click");
            return true;
        };

        private static void AddLine(FrmManageJournal frm, int aid)
        {
            // Grid rows follow the order of these calls, which the tests rely on when they index
            // rows 0 and 1.
            Ui.Field<ToolStripTextBox>(frm, "bdgAidText").Text = aid.ToString();
            Ui.Click(frm, "btnAdd_Click");
        }

        [Fact]
        public void JournalEntry_RefusedUntilBalanced_ThenPostsItsLinesAndBalances()
        {
            // Baselines are taken first because the shared accounts already carry postings from
            // other tests.
            var variation = Account(6050001).Debit;
            var cash = Account(5300001).Credit;
            int jid;
            using (var frm = Open(() => new FrmManageJournal(MyTypes.State.Insert, 26)))
            {
                var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                AddLine(frm, 6050001);
                grid.Rows[0].Cells["colDebitLC"].Value = 1000.0;
                // A lone 1000 debit leaves the entry open, so the save is refused with the balance
                // message.
                Assert.Contains(Ui.Run(() => Ui.Click(frm, "btnSave_Click")), t => t.Contains(Resources.msg_BalanceNotClosed));
                // the next line takes the amount that closes the entry
                AddLine(frm, 5300001);
                Assert.Equal(1000.0, grid.Rows[1].Cells["colCreditLC"].Value);
                // Two lines of 1000 debit and 1000 credit now balance, so this save goes through
                // and assigns the JID.
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
                jid = Ui.Field<journal>(frm, "_journal").JID;
                // saved again with auto-calculate off, the old lines are taken off before they are posted again
                Ui.Field<CheckBox>(frm, "chkNoAutoCalculate").Checked = true;
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
                // an empty reference box took the journals table's next number, which the next save keeps
                Assert.Equal(jid, Ui.Field<journal>(frm, "_journal").Ref);
            }
            using (var db = new DbContext())
            {
                // After two saves there must still be exactly these two lines, in the order they
                // were added, with equal debit and credit totals.
                var lines = db.saccounts.Where(s => s.JID == jid).ToList();
                Assert.Equal(new[] { 6050001, 5300001 }, lines.Select(s => s.AID));
                Assert.Equal(lines.Sum(s => s.Debit1), lines.Sum(s => s.Credit1));
            }
            // Each balance rises by 1000 once, not 2000, which shows the second save did not post
            // the lines twice.
            Assert.Equal(variation + 1000, Account(6050001).Debit);
            Assert.Equal(cash + 1000, Account(5300001).Credit);
        }

        [Fact]
        public void JournalLineInUsd_PostsAtItsRate_AndTheJournalListDeletesItOnlyWhenRegistered()
        {
            // An account in currency 2, so the journal line converts between that currency and the
            // local amount.
            AddAccount(5300091, 530, 2);
            var before = Account(5300091).Debit;
            int jid;
            using (var frm = Open(() => new FrmManageJournal(MyTypes.State.Insert, 26)))
            {
                var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                AddLine(frm, 5300091);
                // A new line in currency 2 takes the rate 1500.
                Assert.Equal(1500.0, grid.Rows[0].Cells["colRate1"].Value);
                grid.Rows[0].Cells["colDebitLC"].Value = 15000.0;
                AddLine(frm, 7780001);
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
                jid = Ui.Field<journal>(frm, "_journal").JID;
            }
            using (var db = new DbContext())
            {
                var line = db.saccounts.Single(s => s.JID == jid && s.AID == 5300091);
                // The 15000 local debit at rate 1500 is stored as Debit 10 (15000 / 1500), with
                // Debit1 keeping the local 15000.
                Assert.Equal(new[] { 10, 15000, 1500.0 }, new[] { line.Debit, line.Debit1, line.CurrRate });
            }
            Assert.Equal(before + 15000, Account(5300091).Debit);

            MyInformation.LblSpinStatus = MyInformation.LblSpinStatus ?? new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            using (var list = new UcJournals())
            {
                // The list's source is narrowed to this journal alone, so the delete acts on it at
                // position 0.
                using (var db = new DbContext()) Ui.Field<BindingSource>(list, "viewjournalsBindingSource").DataSource = db.view_journals.Where(j => j.JID == jid).ToList();
                // While unregistered, the delete is refused with the activation message and the
                // balance stays the same.
                Assert.Contains(Ui.Run(() => Ui.Click(list, "tlDelete_Click")), t => t.Contains(Resources.msg_ActivateProduct));
                Assert.Equal(before + 15000, Account(5300091).Debit);
                MyInformation.IsRegistered = true;
                Assert.Contains(Ui.Run(() => Ui.Click(list, "tlDelete_Click"), Ui.Yes), t => t.Contains(Resources.msg_ConfirmDelete));
                // the list reloads in the background
                var reload = Ui.Field<System.ComponentModel.BackgroundWorker>(list, "_bgw");
                // Messages are pumped until the background worker stops, so the reload finishes
                // before the database is checked.
                Assert.Empty(Ui.Run(() => { while (reload.IsBusy) Application.DoEvents(); }));
            }
            // Compared to 6 decimal places, because the balance is a double that has been added to
            // and then taken back down.
            Assert.Equal(before, Account(5300091).Debit, 6);
            using (var db = new DbContext())
            {
                Assert.False(db.journals.Any(j => j.JID == jid));
                // The delete leaves a history row with TypeId 3, keyed by the old JID and the
                // transaction type 26 the form was opened with.
                Assert.True(db.histories.Any(h => h.TypeId == 3 && h.Ref == jid && h.TranxId == 26));
            }
        }

        [Fact]
        public void Voucher_SavedTwiceAndReopened_PostsTheLastAmountOnce_AndTheVoucherListDeletesIt()
        {
            var cash = Account(5300001).Debit;
            // The GUID note lets Choose find this invoice through the chooser.
            var invoice = Invoice(7780001, 7010001, 50, "voucher " + Guid.NewGuid());
            int jid, vid;
            using (var frm = Open(() => new FrmManageVoucher(MyTypes.State.Insert, 22, 7780001, 5300001)))
            {
                Ui.Run(() => Ui.Click(frm, "btnInvoiceID_Click"), Choose(invoice.Notes));
                Assert.Equal(invoice.InvID.ToString(), frm.txtInvID.Text);
                // Amounts are in currency 2 at rate 1500: the first save posts 10 (15000 local),
                // then the second save of 20 must replace it.
                frm.cbxCurr.SelectedValue = 2;
                frm.txtAmount.DecimalValue = 10;
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
                frm.txtAmount.DecimalValue = 20;
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
                vid = Ui.Field<voucher>(frm, "_voucher").VID;
                jid = Ui.Field<voucher>(frm, "_voucher").JID;
            }
            // 20 × 1500 = 30000: only the last amount stays posted, not 10 + 20.
            Assert.Equal(cash + 30000, Account(5300001).Debit);
            // Reopening the saved voucher in Update mode and saving unchanged must leave the
            // balance where it was.
            using (var frm = Open(() => new FrmManageVoucher(MyTypes.State.Update, 22, 7780001, 5300001, jid, vid)))
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
            Assert.Equal(cash + 30000, Account(5300001).Debit);
            using (var db = new DbContext())
            {
                var lines = db.saccounts.Where(s => s.JID == jid).ToList();
                Assert.All(lines, s => Assert.Equal(1500, s.CurrRate));
                Assert.Equal(30000, lines.Single(s => s.AID == 5300001).Debit1);
                // The journal's Amount holds the 20 in voucher currency, while line Debit1 holds
                // the local 30000.
                Assert.Equal(20, db.journals.Single(j => j.JID == jid).Amount);
                // The payment row ties the voucher to the invoice picked through the chooser.
                Assert.Equal(invoice.InvID, db.payments.Single(p => p.VID == vid).Inv_ID);
            }

            MyInformation.IsRegistered = true;
            using (var list = new UcVouchers())
            {
                list._Load();
                var source = Ui.Field<BindingSource>(list, "viewvouchersBindingSource");
                // FindIndex gives the row of this test's voucher in the loaded list, so the delete
                // acts on it.
                source.Position = source.List.Cast<view_vouchers>().ToList().FindIndex(v => v.JID == jid);
                Ui.Run(() => Ui.Click(list, "tlDelete_Click"), Ui.Yes);
            }
            // Deleting the voucher removes its 30000 from the cash debit.
            Assert.Equal(cash, Account(5300001).Debit, 6);
        }

        [Fact]
        public void Schedule_AddedForAnInvoice_KeepsItsDueDateAndNotesOnEdit_ThenPaidAndDeletedFromTheList()
        {
            // An invoice of 300 gives the schedule something to take a part of.
            var invoice = Invoice(5300001, 7010001, 300, "schedule " + Guid.NewGuid());
            var due = DateTime.Today.AddDays(30);
            using (var frm = Open(() => new FrmManageSchedule(MyTypes.State.Insert)))
            {
                Ui.Run(() => Ui.Click(frm, "btnRef_Click"), Choose(invoice.Notes));
                frm.txtAmount.DoubleValue = 100;
                Ui.Field<DateTimePicker>(frm, "dteDue").Value = due;
                Ui.Field<RichTextBox>(frm, "rtxNotes").Text = "first part";
                Ui.Run(() => Ui.Click(frm, "btnOk_Click"));
            }
            schedule saved;
            using (var db = new DbContext()) saved = db.schedules.Single(s => s.InvID == invoice.InvID);
            // The stored schedule keeps the amount and due date entered on the form, with TranxId
            // 22.
            Assert.Equal(new object[] { 100.0, due, 22 }, new object[] { saved.Amount, saved.DueDate, saved.TranxId });
            using (var frm = Open(() => new FrmManageSchedule(MyTypes.State.Update, saved.ID)))
            {
                // Reopened, the remaining amount is the invoice total less this schedule: 300 −
                // 100 = 200.
                Assert.Equal(200, Ui.Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(frm, "txtRemaining").DoubleValue);
                Ui.Run(() => Ui.Click(frm, "btnOk_Click"));
            }
            using (var db = new DbContext()) saved = db.schedules.Single(s => s.ID == saved.ID);
            // Saving the edit without changes must keep the due date and notes from the insert.
            Assert.Equal(new object[] { due, "first part" }, new object[] { saved.DueDate, saved.Notes });

            using (var frm = Open(() => new FrmSchedule()))
            {
                // The search range ends at the due date, so the new schedule falls inside it.
                frm.dteTo.Value = due;
                Ui.Click(frm, "btnSearch_Click");
                var source = Ui.Field<BindingSource>(frm, "viewschedulesBindingSource");
                source.Position = source.List.Cast<view_schedules>().ToList().FindIndex(s => s.ID == saved.ID);
                decimal amount = 0;
                // Pay opens a voucher form whose amount is read here; it must equal the scheduled
                // 100.
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnPay_Click"), f => { if (f is FrmManageVoucher v) amount = v.txtAmount.DecimalValue; return false; }));
                Assert.Equal(100, amount);
                Ui.Click(frm, "tlSetPaid_Click");
                // Set paid marks the schedule closed with 1.
                using (var db = new DbContext()) Assert.Equal(1, db.schedules.Single(s => s.ID == saved.ID).Closed);
                // The row is found again by ID before the delete rather than using the earlier
                // position.
                source.Position = source.List.Cast<view_schedules>().ToList().FindIndex(s => s.ID == saved.ID);
                Assert.Contains(Ui.Run(() => Ui.Click(frm, "btnDelete_Click"), Ui.Yes), t => t.Contains(Resources.msg_ConfirmDelete));
            }
            using (var db = new DbContext()) Assert.False(db.schedules.Any(s => s.ID == saved.ID));
        }

        [Fact]
        public void ChangeAccount_MovesAPostingToTheChosenAccount_AndRechecksBothBalances()
        {
            int jid;
            using (var db = new DbContext())
            {
                // The journal is saved directly, so its line on 6050001 exists before the form
                // opens.
                var journal = db.journals.Add(DataLayerTests.Journal(6050001, 5300001, 70));
                db.SaveChanges();
                jid = journal.JID;
            }
            MyDb.CheckAccounts(false, 6050001);
            MyDb.CheckAccounts(false, 6050002);
            var variation = Account(6050001).Debit;
            var adjust = Account(6050002).Debit;
            int lineId;
            using (var db = new DbContext()) lineId = db.saccounts.Single(s => s.JID == jid && s.AID == 6050001).ID;
            // The form is opened for account 6050001 and that single line ID.
            using (var frm = Open(() => new FrmChangeAccount(6050001, lineId)))
            {
                Ui.Run(() => Ui.Click(frm, "btnChoose_Click"), Choose("6050002"));
                Assert.Equal("6050002", Ui.Field<TextBox>(frm, "txtNewAid").Text);
                Ui.Run(() => Ui.Click(frm, "btnOK_Click"));
            }
            using (var db = new DbContext())
            {
                // The line and the journal's own AID both move to the chosen 6050002.
                Assert.Equal(6050002, db.saccounts.Single(s => s.ID == lineId).AID);
                Assert.Equal(6050002, db.journals.Single(j => j.JID == jid).AID);
            }
            // The 70 debit leaves 6050001 and lands on 6050002, so the two balances move by −70
            // and +70.
            Assert.Equal(variation - 70, Account(6050001).Debit, 6);
            Assert.Equal(adjust + 70, Account(6050002).Debit, 6);
        }

        [Fact]
        public void ChangeTransactionType_TurnsASaleIntoAReturnOnTheDefaultSalesAccount()
        {
            var invoice = Invoice(5300001, 7780001, 40, "type " + Guid.NewGuid());
            using (var frm = Open(() => new FrmChangeTransactionType(invoice.JID, MyTransactions.Invoice.Sales)))
            {
                // The target type is ReturnSales, with the counter account set back to the default
                // sales account.
                Ui.Field<ComboBox>(frm, "cbxToType").SelectedValue = (int)MyTransactions.Invoice.ReturnSales;
                Ui.Field<DevExpress.XtraEditors.CheckEdit>(frm, "chkChangeToDefaultAAid").Checked = true;
                Ui.Run(() => Ui.Click(frm, "BtnSave_Click"));
            }
            using (var db = new DbContext())
            {
                var changed = db.invoices.Single(i => i.InvID == invoice.InvID);
                // The invoice, its journal and every line change to TranxID 2, and AAID becomes
                // the default sales account.
                Assert.Equal(new[] { 2, 2, MyInformation.Defaults.SalesID }, new[] { changed.TranxID, changed.journal.TranxID, changed.AAID });
                Assert.All(changed.journal.saccounts, s => Assert.Equal(2, s.TranxID));
                Assert.Contains(changed.journal.saccounts, s => s.AID == MyInformation.Defaults.SalesID);
            }
        }

        [Fact]
        public void WorkerSalaries_FromTheChosenDates_AccrueAgainstTheSalaryAccount()
        {
            // Two worker accounts of type 428 and a salary account of type 631, all in currency 1.
            AddAccount(4280091, 428, 1);
            AddAccount(4280092, 428, 1);
            AddAccount(6310091, 631, 1);
            using (var db = new DbContext())
            {
                db.journals.Add(DataLayerTests.Journal(4280091, 5300001, 300));
                // a worker owed more than all the rest makes the lines debit-heavy: the salary account then takes a credit
                db.journals.Add(DataLayerTests.Journal(5300001, 4280092, 1000000));
                db.SaveChanges();
            }
            // The salary setting is static and shared, so it is swapped here and restored in
            // finally even when an assertion fails.
            var salary = MyInformation.SettingsOptions.AccountSalary;
            MyInformation.SettingsOptions.AccountSalary = 6310091;
            using (var frm = Open(() => new FrmManageJournal(MyTypes.State.Insert, 26)))
            try
            {
                Assert.Single(Ui.Run(() => Ui.Click(frm, "tlWorkersSalaries_Click"), form =>
                {
                    if (!(form is FrmChooseDate date)) return false;
                    date.txtNotes.Text = "Salary";
                    // OK is queued with BeginInvoke, so it runs from the message loop once the
                    // date dialog is up and not inside this answer.
                    date.BeginInvoke((Action)(() => Ui.Click(date, "btnOK_Click")));
                    return true;
                }));
                var rows = Ui.Field<DataGridView>(frm, "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
                var worker = rows.Single(r => (int)r.Cells["colAID"].Value == 4280091);
                // The worker with 300 gets a 300 credit line carrying the notes typed in the date
                // dialog.
                Assert.Equal(new object[] { 300.0, "Salary" }, new[] { worker.Cells["colCreditLC"].Value, worker.Cells["colNotes"].Value });
                // The salary account takes the last row, after the worker lines.
                Assert.Equal(6310091, (int)rows.Last().Cells["colAID"].Value);
                Ui.Run(() => Ui.Click(frm, "btnSave_Click"));
                Assert.True(Ui.Field<journal>(frm, "_journal").JID > 0);
            }
            finally
            {
                MyInformation.SettingsOptions.AccountSalary = salary;
            }
        }

        [Fact]
        public void TrialLimit_RefusesNewTransactionsFromTheTwentiethJournalUntilRegistered()
        {
            var added = new List<int>();
            try
            {
                using (var db = new DbContext())
                {
                    // Zero-amount journals are added until there are 20; if there are already 20
                    // or more, none are added.
                    while (db.journals.Count() < 20)
                    {
                        var journal = db.journals.Add(DataLayerTests.Journal(6050001, 5300001, 0));
                        db.SaveChanges();
                        // Each added JID is kept, so finally removes exactly these journals and
                        // leaves the rest of the database as it was.
                        added.Add(journal.JID);
                    }
                }
                var result = true;
                // At 20 journals and unregistered, a new transaction is refused with the limit
                // message and false is returned.
                Assert.Contains(Ui.Run(() => result = MyFunctions.AllowAddTranx()), t => t.Contains(Resources.msg_LimitReached));
                Assert.False(result);
                MyInformation.IsRegistered = true;
                // Once registered, the same check passes.
                Assert.True(MyFunctions.AllowAddTranx());
            }
            finally
            {
                // DeleteJournal is called with false for each journal this test added, whether the
                // assertions passed or not.
                added.ForEach(jid => MyDb.DeleteJournal(jid, false));
            }
        }
    }
}
