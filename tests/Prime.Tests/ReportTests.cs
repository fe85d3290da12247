/*
 * Drives Prime's report, list, picker, mail and update screens by setting their controls by field
 * name and calling their event handlers, then checks the figures they show or hand to a preview.
 * Each test first writes its own postings, invoices, vouchers or accounts straight into the shared
 * test database through Post, Sell, Pay and Account. Forms are shown through Open, and every
 * dialog, preview or file window they raise is caught by Ui.Run and answered by Preview,
 * FileAnswer or an inline handler. Static state is shared across tests: MyInformation, application
 * settings changed by Setting, and files under the temp folder and the startup folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Prime.Choose;
using Prime.Data;
using Prime.Details;
using Prime.General;
using Prime.List;
using Prime.Pivots;
using Prime.Manage;
using Prime.Others;
using Prime.Reports;
using Prime.Tools;
using Prime.Uc;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Input;
using Xunit;

namespace Prime.Tests
{
    /// <summary>
    /// The report, list, picker and helper jobs of Prime, run through their forms' own handlers. Postings are
    /// dated in past years, one period per test, so that other tests' postings of today don't change the figures.
    /// </summary>
    [Collection("db")]
    public class ReportTests
    {
        /// <summary>
        /// Fixed posting date used by the account renumbering test; it lies in a past year like the
        /// other test dates.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2001, 3, 10);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with user 1 logged in
        /// and reports read from the frx folder beside the test binaries.
        /// </summary>
        public ReportTests()
        {
            MyInformation.User = new DbContext().user_login.First(u => u.UID == 1);
            MyReports.ReportsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "frx");
        }

        /// <summary>A journal of tranxId dated date, with its two lines.</summary>
        private static journal Journal(int tranxId, int debitAid, int creditAid, double amount, DateTime date)
        {
            // Starts from the two-line journal built by DataLayerTests, then stamps the
            // transaction type and date on the journal and on each of its lines, so the lines
            // match their header.
            var journal = DataLayerTests.Journal(debitAid, creditAid, amount);
            journal.TranxID = tranxId;
            journal.Date = journal.DueDate = date;
            foreach (var line in journal.saccounts) { line.TranxID = tranxId; line.Date = line.DueDate = date; }
            return journal;
        }

        /// <summary>
        /// Posts a plain journal that debits debitAid and credits creditAid by amount. It always
        /// uses transaction type 26, so reports that filter by type see these postings the same way
        /// across tests.
        /// </summary>
        private static void Post(int debitAid, int creditAid, double amount, DateTime date)
        {
            using (var db = new DbContext())
            {
                // Journal sets the transaction type and date on both lines; setting them only on
                // the header would leave the lines with the values DataLayerTests gave them.
                db.journals.Add(Journal(26, debitAid, creditAid, amount, date));
                db.SaveChanges();
            }
        }

        /// <summary>An invoice of one line of item (made if new) with its journal and stock move.</summary>
        private static invoice Sell(int tranxId, int aid, int aaid, DateTime date, string item, double qty, double price, double cost = 0)
        {
            using (var db = new DbContext())
            {
                // Find looks the item up by its key. A missing item is created with zero stock,
                // cost and sale price as given, so a later Sell of the same item reuses it and
                // adds to its Qty.
                var stock = db.stocks.Find(item) ?? db.stocks.Add(new stock { Item = item, Code = item, Description = "Rp " + item, Description2 = "", Category_ID = -4,
                    Supplier_ID = 4010001, Pack = 1, Unit = "", Color = "", Cost_Price = cost, Sale_Price1 = price, GeneratedBarcode = "" });
                // For example, Sell(3, 4010001, 6010001, day, "RP-MOVE", 10, 4, 4) gives a total
                // of 10 × 4 = 40.
                var total = qty * price;
                // Types 1, 4, 5, 8 and 15 take stock out. Every other type brings stock in, with
                // the journal's sides swapped.
                var stockOut = tranxId == 1 || tranxId == 4 || tranxId == 5 || tranxId == 8 || tranxId == 15;
                stock.Qty += stockOut ? -qty : qty;
                // Stock out debits aid and credits aaid. Stock in debits aaid and credits aid, so
                // in the example above 6010001 is debited 40 and 4010001 credited 40.
                var invoice = new invoice { journal = stockOut ? Journal(tranxId, aid, aaid, total, date) : Journal(tranxId, aaid, aid, total, date), TranxID = tranxId, Date = date, DueDate = date, Notes = "", AID = aid, AAID = aaid, CurrID = 1, CurrRate = 1,
                    CurrRate2 = 1, Gross = total, Total = total, UID = 1, Shift_ID = 1, Warehouse_ID = 1, Dept_ID = -1, Contact_ID = -1 };
                // The item line records the move as CrQty for stock out or DrQty for stock in; the
                // warehouse quantity views count those columns.
                invoice.items.Add(new item { TranxID = tranxId, Date = date, Item1 = item, Barcode = "", MyQty = qty, Qty = qty, Pack = 1, CurrID = 1, CurrRate = 1, CurrRate2 = 1,
                    CostLC = cost, UnitPrice = price, Subtotal = total, Total = total, NovTotal = total, CrQty = stockOut ? qty : 0, DrQty = stockOut ? 0 : qty,
                    AID = aid, UID = 1, Notes = "", Warehouse_ID = 1, Dept_ID = -1 });
                db.invoices.Add(invoice);
                // One SaveChanges stores the invoice, its journal, its line and the stock quantity
                // change together; afterwards the returned invoice carries its generated InvID.
                db.SaveChanges();
                return invoice;
            }
        }

        /// <summary>A voucher (with its journal) paying amount from the credited account to the debited one.</summary>
        private static voucher Pay(int tranxId, int debitAid, int creditAid, DateTime date, double amount, int isBonus = 0)
        {
            using (var db = new DbContext())
            {
                // The voucher's own AID and AAID repeat the journal's debit and credit accounts.
                // IsBonus is stored as given, and the salary report shows flagged payments apart
                // from regular ones.
                var voucher = db.vouchers.Add(new voucher { journal = Journal(tranxId, debitAid, creditAid, amount, date), TranxID = tranxId, Date = date, DueDate = date, Amount = amount, AID = debitAid,
                    AAID = creditAid, CurrID = 1, CurrRate = 1, CurrRate2 = 1, CheckNum = "", Bank = "", Notes = "", UID = 1, Dept_ID = -1, Contact_ID = -1, IsBonus = isBonus });
                db.SaveChanges();
                return voucher;
            }
        }

        /// <summary>
        /// Adds an account with a fixed number in the given type and returns that number. The
        /// database is recreated when the fixture starts, so each number is inserted once per run.
        /// </summary>
        private static int Account(int aid, int tid, string name, double salary = 0)
        {
            using (var db = new DbContext())
            {
                db.accounts.Add(new account { AID = aid, TID = tid, Name = name, Phone = "", Address = "", Email = "", Notes = "", Active = 1, CurId = 1, Dept_ID = -1,
                    Contact_ID = -1, Salary = salary, UID = 1 });
                db.SaveChanges();
                return aid;
            }
        }

        /// <summary>Shows form as its menu item does (its Load runs) and fails on any message it shows.</summary>
        private static T Open<T>(T form) where T : Form
        {
            // Show raises Load, and DoEvents runs the messages it queues, all inside Ui.Run so any
            // message box raised during loading is caught rather than left waiting.
            var seen = Ui.Run(() =>
            {
                form.Show();
                Application.DoEvents();
            });
            // The failure text joins the caught messages with " | ", so a failing test shows what
            // the form said.
            Assert.True(seen.Count == 0, string.Join(" | ", seen));
            return form;
        }

        /// <summary>Runs action and returns the preview the report opens: its parameters and data sources.</summary>
        private static (Dictionary<string, object> Parameters, Dictionary<string, IList> Data) Preview(Action action)
        {
            // The two dictionaries are filled from inside the answer handler, which runs while the
            // preview window is open, and are read after Ui.Run returns.
            var pars = new Dictionary<string, object>();
            var data = new Dictionary<string, IList>();
            var seen = Ui.Run(action, f =>
            {
                // Every other window is let through; only the preview's tab pages are read.
                if (f.GetType().Name != "PreviewForm") return false;
                // Each tab holds one DataGridView. The "Parameters" tab lists name/value pairs,
                // and every other tab is a data source whose tab title is its name.
                foreach (var page in f.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>())
                {
                    // Tabs whose first control is not a grid carry nothing to read and are
                    // skipped.
                    if (!(page.Controls[0] is DataGridView grid)) continue;
                    if (page.Text == "Parameters")
                        foreach (DataGridViewRow row in grid.Rows) pars[(string)row.Cells[0].Value] = row.Cells[1].Value;
                    else data[page.Text] = (IList)grid.DataSource;
                }
                // Returning false here, unlike FileAnswer's true, leaves the preview window as it
                // is once read.
                return false;
            });
            // No data source means the preview never opened; the messages seen instead then become
            // the failure text.
            Assert.True(data.Count > 0, string.Join(" | ", seen));
            return (pars, data);
        }

        /// <summary>An answer for Ui.Run that picks path in the file window it opens.</summary>
        private static Func<Form, bool> FileAnswer(string path) => f =>
        {
            // The file window is searched through every nested control, because its name box and
            // buttons sit inside panels.
            var all = All(f).ToList();
            // An editable drop-down is taken to be the file name box. A window without one is not
            // the file window and is left alone, returning false.
            var name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null) return false;
            name.Text = path;
            // The button text may carry an "&" for its access key, so it is removed before
            // comparing.
            var button = all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
            // no overwrite question
            if (button.Text.Contains("Save")) File.Delete(path);
            // The chosen path is typed in full, so the click opens or saves it without browsing
            // folders.
            button.PerformClick();
            return true;
        };

        /// <summary>
        /// Lists a control followed by all its descendants, depth first.
        /// </summary>
        private static IEnumerable<Control> All(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));

        private static double Sum(IList rows, string field) => rows.Cast<object>().Sum(r => Convert.ToDouble(r.GetType().GetProperty(field).GetValue(r)));

        [Fact]
        public void TrialBalance_ListsEachAccountOfTheRangeWithItsTotals()
        {
            // Cash 5300001 is debited 1000 against 7010001, then credited 300 to 6260001 the next
            // day. That is three accounts, with 1000 + 300 = 1300 on each side.
            var day = new DateTime(2001, 1, 10);
            Post(5300001, 7010001, 1000, day);
            Post(6260001, 5300001, 300, day.AddDays(1));
            var form = Open(new RptTrialBalance());
            // The number-range choice is used with both dates checked, so only postings from the
            // 10th to the 15th count.
            Ui.Field<RadioButton>(form, "radNumberRange").Checked = true;
            Ui.Field<DateTimePicker>(form, "dteFrom").Value = day;
            Ui.Field<DateTimePicker>(form, "dteFrom").Checked = true;
            Ui.Field<DateTimePicker>(form, "dteTo").Value = day.AddDays(5);
            Ui.Field<DateTimePicker>(form, "dteTo").Checked = true;
            var preview = Preview(() => Ui.Click(form, "BtnPrint_Click"));
            form.Close();
            var rows = preview.Data["MySaccounts"];
            Assert.Equal(3, rows.Count);
            Assert.Equal(1300.0, (double)preview.Parameters["sumDr1"]);
            Assert.Equal(1300.0, (double)preview.Parameters["sumCr1"]);
            // Cash balance: debit 1000 minus credit 300 = 700.
            var cash = rows.Cast<object>().Single(r => (int)r.GetType().GetProperty("AID").GetValue(r) == 5300001);
            Assert.Equal(700.0, (double)cash.GetType().GetProperty("Balance").GetValue(cash));
        }

        [Fact]
        public void TrialBalance_BalanceTypeFiltersTheRowsAndEarlierPostingsMakeTheOpeningBalance()
        {
            // Two new accounts with no other postings, so the rows come from this test alone.
            int expense = Account(6260077, 626, "Rp expense"), income = Account(7780077, 778, "Rp income");
            var month = new DateTime(2001, 11, 1);
            // Dated twenty days before the period start, so this 5 becomes the opening balance and
            // not a period line.
            Post(expense, income, 5, month.AddDays(-20));
            Post(expense, income, 80, month);
            Post(income, expense, 80, month.AddDays(19));
            var form = Open(new RptTrialBalance());
            Ui.Field<RadioButton>(form, "radAccountStart").Checked = true;
            // The account range runs from the expense account to the income account; dteTo is left
            // unchecked, so the period has no end date.
            Ui.Field<TextBox>(form, "txtAccountStart1").Text = "6260077";
            Ui.Field<TextBox>(form, "txtAccountStart2").Text = "7780077";
            Ui.Field<DateTimePicker>(form, "dteFrom").Value = month;
            Ui.Field<DateTimePicker>(form, "dteFrom").Checked = true;
            // The same form is printed twice. Each call only switches the balance-type radio
            // button and reads the new preview's rows.
            IList Rows(string balanceType)
            {
                Ui.Field<RadioButton>(form, balanceType).Checked = true;
                return Preview(() => Ui.Click(form, "BtnPrint_Click")).Data["MySaccounts"];
            }
            var zero = Rows("radZeroBalance");
            // both accounts are settled in the month; before it the expense had 5 on the debit side
            Assert.Equal(new[] { 5.0, -5.0 }, zero.Cast<object>().Select(r => (double)r.GetType().GetProperty("OldBalance").GetValue(r)));
            // With the nonzero filter no row remains, since both accounts appeared under the zero
            // filter.
            Assert.Empty(Rows("radNonZeroBalance"));
            form.Close();
        }

        [Fact]
        public void AccountStatement_ListsThePeriodAndCarriesTheEarlierBalance()
        {
            // Income 7780001 is credited 500 before the period, credited 200 on day 2 and debited
            // 30 on day 3 of the period.
            var from = new DateTime(2001, 6, 1);
            Post(5300001, 7780001, 500, from.AddDays(-20));
            Post(5300001, 7780001, 200, from.AddDays(2));
            Post(7780001, 5300001, 30, from.AddDays(3));
            // an earlier sales order is left out of the opening balance as it is of the listing
            using (var db = new DbContext())
            {
                // Type 12 is a sales order here, dated inside the earlier balance window, so a
                // report that counted it would show 900 more on the debit side.
                db.journals.Add(Journal(12, 7780001, 5300001, 900, from.AddDays(-5)));
                db.SaveChanges();
            }
            var form = Open(new RptAccountBalance(7780001));
            Ui.Field<DateTimePicker>(form, "dteFrom").Value = from;
            Ui.Field<DateTimePicker>(form, "dteFrom").Checked = true;
            Ui.Field<DateTimePicker>(form, "dteTo").Value = from.AddDays(10);
            Ui.Field<DateTimePicker>(form, "dteTo").Checked = true;
            var preview = Preview(() => Ui.Click(form, "btnPrint_Click"));
            form.Close();
            var rows = preview.Data["MySaccounts"];
            // Only the two in-period postings are listed: debits 30 and credits 200.
            Assert.Equal(2, rows.Count);
            Assert.Equal(30.0, Sum(rows, "Debit1"));
            Assert.Equal(200.0, Sum(rows, "Credit1"));
            // The opening balance is debit minus credit before the period: 0 − 500 = −500.
            Assert.Equal(-500.0, (double)preview.Parameters["OldBalance"]);
        }
    
        [Fact]
        public void ManageAccount_AddsACustomerNumberedInItsTypeThenRenumbersIt()
        {
            // A new customer is inserted with no preset number; the form picks the number inside
            // type 411.
            var form = Open(new FrmManageAccount(MyTypes.State.Insert, MyTypes.TypeAccountGroup.Customer, null));
            Ui.Field<TextBox>(form, "txtName").Text = "Rp customer";
            Ui.Field<TextBox>(form, "txtPhone").Text = "0101";
            Assert.Empty(Ui.Run(() => Ui.Click(form, "btnSave_Click")));
            var added = new DbContext().accounts.Single(a => a.Name == "Rp customer");
            Assert.Equal(411, added.TID);
            // LastId exposes the number the form gave the saved account.
            Assert.Equal(added.AID, form.LastId);
            Assert.Equal("0101", added.Phone);
            Post(added.AID, 7010001, 90, Day);
            // The new number stays inside the same type range, for example 4110003 + 500 =
            // 4110503.
            var newAid = added.AID + 500;
            form = Open(new FrmManageAccount(MyTypes.State.Update, MyTypes.TypeAccountGroup.Customer, null, added.AID));
            Ui.Field<TextBox>(form, "txtAccountNumber").Text = newAid.ToString();
            Ui.Run(() => Ui.Click(form, "BtnChangeAccount_Click"));
            form.Close();
            using (var db = new DbContext())
            {
                // Renumbering removes the old number and moves both the account's running debit of
                // 90 and its posted lines to the new number.
                Assert.False(db.accounts.Any(a => a.AID == added.AID));
                Assert.Equal(90, db.accounts.Single(a => a.AID == newAid).Debit);
                Assert.Equal(90, db.saccounts.Where(s => s.AID == newAid).Sum(s => s.Debit));
            }
        }

        [Fact]
        public void UpdateAccounts_ImportsASheetUpdatingKnownNumbersAndAddingTheRest()
        {
            var file = Path.Combine(Path.GetTempPath(), "rp-accounts.csv");
            // Row one has a known number with only a phone, so just the phone changes and the
            // existing name stays. Row two has no number, so it is added under the type chosen in
            // cbxType.
            File.WriteAllText(file, "AID,Name,Phone,Address,Email,Notes\n4010001,,555,,,\n,Rp imported,,Street 1,,\n");
            var form = Open(new FrmUpdateAccounts());
            Ui.Field<ComboBox>(form, "cbxType").SelectedValue = 401;
            // FileAnswer types the CSV path into the open window that btnImport raises.
            Ui.Run(() => Ui.Click(form, "btnImport_Click"), FileAnswer(file));
            // Both sheet rows are loaded into the grid before anything is saved.
            Assert.Equal(2, Ui.Field<DataGridView>(form, "dataGridView1").Rows.Count);
            var seen = Ui.Run(() => Ui.Click(form, "btnSave_Click"));
            form.Close();
            // A save reports success through a message whose text contains "successfully".
            Assert.Contains(seen, t => t.Contains("successfully"));
            using (var db = new DbContext())
            {
                Assert.Equal("555", db.accounts.Single(a => a.AID == 4010001).Phone);
                Assert.Equal("Default Supplier", db.accounts.Single(a => a.AID == 4010001).Name);
                var added = db.accounts.Single(a => a.Name == "Rp imported");
                Assert.Equal(401, added.TID);
                Assert.Equal("Street 1", added.Address);
            }
        }
    
        [Fact]
        public void AccountByCurrencyAndCounterPostings_ShowTheCashSideOfAnAccountsPostings()
        {
            var day = new DateTime(2001, 8, 10);
            // Cash is debited 400 and credited 150 against 7780001, so the cash side of the
            // type-778 accounts nets 400 − 150 = 250.
            Post(5300001, 7780001, 400, day);
            Post(7780001, 5300001, 150, day.AddDays(1));
            // No dates are checked here, unlike the trial balance; the search uses the dteFrom and
            // dteTo values as set.
            var form = Open(new RptAccountByCurrency(0, true));
            Ui.Field<DateTimePicker>(form, "dteFrom").Value = day;
            Ui.Field<DateTimePicker>(form, "dteTo").Value = day.AddDays(2);
            Ui.Field<MultiColumnComboBox>(form, "cbxType").SelectedValue = 778;
            Ui.Click(form, "btnSearch_Click");
            Assert.Equal(250, Ui.Field<DoubleTextBox>(form, "txtCash1").DoubleValue);
            form.Close();
            var other = Open(new RptAccountTransactions(7780001));
            Ui.Field<DateTimePicker>(other, "dteFrom").Value = day;
            Ui.Field<DateTimePicker>(other, "dteTo").Value = day.AddDays(2);
            Ui.Click(other, "btnSearch_Click");
            // The counter-postings list of 7780001 shows the other side of each of its journals,
            // so every row belongs to cash 5300001.
            var rows = ((IList)Ui.Field<BindingSource>(other, "viewsaccountsBindingSource").DataSource).Cast<view_saccounts>().ToList();
            other.Close();
            Assert.All(rows, r => Assert.Equal(5300001, r.AID));
            Assert.Equal(400, rows.Sum(r => r.Debit1));
            Assert.Equal(150, rows.Sum(r => r.Credit1));
        }

        [Fact]
        public void CashierShift_OpensClosesAndReportsTheDifference()
        {
            var open = Open(new FrmBalance(MyTypes.BalanceState.OpenBalance));
            // Opening balance 100, then closing 260. The second form reloads the open figure, and
            // the report shows 260 − 100 = 160.
            Ui.Field<TextBox>(open, "txtOpen").Text = "100";
            Ui.Run(() => Ui.Click(open, "btnOK_Click"));
            var close = Open(new FrmBalance(MyTypes.BalanceState.CloseBalance));
            Assert.Equal("100", Ui.Field<TextBox>(close, "txtOpen").Text);
            Ui.Field<TextBox>(close, "txtClose").Text = "260";
            Ui.Run(() => Ui.Click(close, "btnOK_Click"));
            var report = Open(new RptBalances());
            Ui.Click(report, "btnSearch_Click");
            Assert.Equal(160m, Ui.Field<CurrencyEdit>(report, "edtProfit").DecimalValue);
            report.Close();
        }

        [Fact]
        public void CloseDay_MarksTheOpenPosInvoicesClosed()
        {
            // A POS sale dated today, left open, so there is at least one invoice to close.
            Sell(8, 5300001, 7010001, DateTime.Today, "RP-POS", 2, 5);
            var form = Open(new FrmCloseInvoices());
            Assert.True(Ui.Field<BindingSource>(form, "bindingSource1").Count >= 1);
            // Ui.Yes answers the confirmation the button asks before closing the day.
            Ui.Run(() => Ui.Click(form, "btnCloseDay_Click"), Ui.Yes);
            form.Close();
            // Counts every open POS invoice, not just this one, so invoices of type 8 from other
            // tests must be closed as well.
            Assert.Equal(0, PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM invoices WHERE TranxID=8 AND CloseDay=0"));
        }

        [Fact]
        public void Capture_TakesTheScreenAndSavesItAsJpeg()
        {
            // Any old file is removed first, so the check below reads this run's save.
            var file = Path.Combine(Path.GetTempPath(), "rp-capture.jpg");
            File.Delete(file);
            var form = Open(new FrmCapture());
            Ui.Click(form, "tlCapture_Click");
            Assert.NotNull(Ui.Field<PictureBox>(form, "picImage").Image);
            Ui.Run(() => Ui.Click(form, "tlSave_Click"), FileAnswer(file));
            form.Close();
            // Every JPEG file begins with the two bytes FF D8.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(file).Take(2));
        }

        [Fact]
        public void Salaries_DueAndPaidPerWorkerAndThePaymentsOfAMonth()
        {
            // A worker of type 428 with a salary of 1000 for the month.
            var worker = Account(4280077, 428, "Rp worker", 1000);
            var month = new DateTime(2004, 2, 1);
            Pay(20, worker, 5300001, month.AddDays(4), 600);
            // The second voucher is flagged as a bonus, so it is shown as Bonus and not as Paid.
            Pay(20, worker, 5300001, month.AddDays(9), 100, 1);
            var form = Open(new RptSalaries(worker));
            Ui.Field<DateTimePicker>(form, "dteFrom").Value = month;
            Ui.Field<DateTimePicker>(form, "dteTo").Value = month.AddDays(27);
            Ui.Click(form, "btnSearch_Click");
            Assert.Equal(1000, Ui.Field<DoubleTextBox>(form, "txtSalaries").DoubleValue);
            Assert.Equal(600, Ui.Field<DoubleTextBox>(form, "txtPaid").DoubleValue);
            Assert.Equal(100, Ui.Field<DoubleTextBox>(form, "txtBonus").DoubleValue);
            // Remaining salary = salary minus regular payments: 1000 − 600 = 400; the bonus does
            // not reduce it.
            Assert.Equal(400, Ui.Field<DoubleTextBox>(form, "txtRemain").DoubleValue);
            form.Close();
            var payments = Open(new RptSalariesPayments());
            Ui.Field<SfDateTimeEdit>(payments, "dteDate").Value = month;
            Ui.Click(payments, "btnSearch_Click");
            var rows = ((IList)Ui.Field<BindingSource>(payments, "viewvouchersBindingSource").DataSource).Cast<view_vouchers>();
            payments.Close();
            // The month's payment list holds both vouchers of the worker: 600 + 100 = 700.
            Assert.Equal(700, rows.Where(r => r.AID == worker).Sum(r => r.AmountLC));
        }

        [Fact]
        public void ItemMovements_ListTheLinesOfTheirTypesAndTheQtyPerWarehouse()
        {
            var day = new DateTime(2005, 3, 3);
            // Types 3 and 14 bring in 10 and 2; type 8 takes out 3. The warehouse therefore holds
            // 10 − 3 + 2 = 9.
            Sell(3, 4010001, 6010001, day, "RP-MOVE", 10, 4, 4);
            Sell(8, 5300001, 7010001, day, "RP-MOVE", 3, 9, 4);
            Sell(14, 3700003, 3700001, day, "RP-MOVE", 2, 4, 4);
            // Sets a one-day range, searches, counts the rows of this test's item and closes the
            // form.
            int Lines(Form form, int tranxId = 0)
            {
                Ui.Field<DateTimePicker>(form, "dteFrom").Value = day;
                Ui.Field<DateTimePicker>(form, "dteTo").Value = day;
                Ui.Click(form, "btnSearch_Click");
                var rows = ((IList)Ui.Field<BindingSource>(form, "viewitemsBindingSource").DataSource).Cast<view_items>().Count(r => r.Item == "RP-MOVE");
                form.Close();
                return rows;
            }
            // The constructor range of types 0 to 30 covers all three lines, while 8 to 8 keeps
            // only the POS sale.
            Assert.Equal(3, Lines(Open(new rptItems(0, 30))));
            Assert.Equal(1, Lines(Open(new rptItems(8, 8))));
            // The production report lists only one of the three lines.
            Assert.Equal(1, Lines(Open(new rptProductions())));
            var byWarehouse = Open(new FrmStockByWarehouse());
            var qty = ((IList)Ui.Field<BindingSource>(byWarehouse, "bindingSource1").DataSource).Cast<view_items>().Single(r => r.Item == "RP-MOVE").Qty;
            byWarehouse.Close();
            Assert.Equal(9, qty);
        }

        [Fact]
        public void ProfitReports_SumTheCashMovementsAndTheIncomeStatementByAccountClass()
        {
            var day = new DateTime(2006, 4, 4);
            // Cash sale 800, cash expense 300 and an expense of 50 owed to supplier 4010001.
            Post(5300001, 7010001, 800, day);
            Post(6260001, 5300001, 300, day);
            Post(6260001, 4010001, 50, day);
            T Dated<T>(T form) where T : Form
            {
                foreach (var name in new[] { "dteFrom", "dteTo" })
                {
                    Ui.Field<DateTimePicker>(form, name).Value = day;
                    Ui.Field<DateTimePicker>(form, name).Checked = true;
                }
                Ui.Click(form, "btnSearch_Click");
                return form;
            }
            // Dated sets both dates to the one day, checks them and searches.
            var profit = Dated(Open(new RptProfit()));
            Assert.Equal(800, Ui.Field<DoubleTextBox>(profit, "txtC1Sales701").DoubleValue);
            Assert.Equal(300, Ui.Field<DoubleTextBox>(profit, "txtC1Expense626").DoubleValue);
            // The cash-movement report counts only cash, so the expense owed to the supplier is
            // left out: 800 − 300 = 500.
            Assert.Equal(500, Ui.Field<DoubleTextBox>(profit, "txtC1Overall").DoubleValue);
            profit.Close();
            var income = Dated(Open(new RptIncomeStatement()));
            Assert.Equal(800, Ui.Field<DoubleTextBox>(income, "txt701C1").DoubleValue);
            // The income statement counts expenses whatever was paid with: −(300 + 50) = −350,
            // leaving 800 − 350 = 450 net.
            Assert.Equal(-350, Ui.Field<DoubleTextBox>(income, "txt626C1").DoubleValue);
            Assert.Equal(450, Ui.Field<DoubleTextBox>(income, "txtNetProfitC1").DoubleValue);
            income.Close();
        }

        [Fact]
        public void ProfitPrint_IsALandscapePageHoldingThePictureOfTheForm()
        {
            var profit = Open(new RptProfit());
            System.Drawing.Bitmap page = null;
            Ui.Run(() => Ui.Click(profit, "btnPrint_Click"), f =>
            {
                // The print dialog's document is printed again through a PreviewPrintController,
                // which draws the pages to images and sends nothing to a printer.
                var document = ((PrintPreviewDialog)f).Document;
                document.PrintController = new System.Drawing.Printing.PreviewPrintController();
                document.Print();
                page = (System.Drawing.Bitmap)((System.Drawing.Printing.PreviewPrintController)document.PrintController).GetPreviewPageInfo()[0].Image;
                return false;
            });
            profit.Close();
            Assert.True(page.Width > page.Height);
            var drawn = 0;
            // Samples every fourth pixel in both directions below the first 100 rows and counts
            // those that are not white; more than 5000 shows that the form's picture was drawn.
            for (var x = 0; x < page.Width; x += 4)
                for (var y = 100; y < page.Height; y += 4)
                    if (page.GetPixel(x, y).ToArgb() != System.Drawing.Color.White.ToArgb()) drawn++;
            Assert.True(drawn > 5000, drawn + " points drawn");
        }

        [Fact]
        public void ListPrint_PreviewsTheShownRowsWithTitleCountAndTotal_AndPrintsThem()
        {
            var day = new DateTime(2010, 10, 10);
            // A random item name keeps this sale apart from other tests; 3 × 4 gives the total of
            // 12.
            Sell(1, 5300001, 7010001, day, "LP-" + Guid.NewGuid().ToString("N").Substring(0, 8), 3, 4);
            List<string> shown = null;
            List<string> seen;
            // Made with the View state and never shown; the handlers are called directly on it.
            using (var list = new UcInvoice(MyTypes.State.View))
            {
                // Both dates get the sale's day, so the list holds just this test's invoice.
                Ui.Field<DateTimePicker>(list, "dteFrom").Value = Ui.Field<DateTimePicker>(list, "dteTo").Value = day;
                Ui.Click(list, "btnSearch_Click");
                var print = Ui.Field<DevExpress.XtraGrid.GridControl>(list, "gridControl1").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Print list");
                seen = Ui.Run(print.PerformClick, f =>
                {
                    // The preview's grid shows one row per invoice, and its first column is the
                    // date.
                    shown = f.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
                    // Clears the receipt file before printing, so no earlier print is left in it.
                    File.Delete("/tmp/receipt.prn");
                    // The Print button sits in the preview's panel, beside its grid.
                    f.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Print").PerformClick();
                    return false;
                });
                // printed again, the footer holds the total once
                Assert.Equal(2, Ui.Run(print.PerformClick).Single().Split('$').Length);
            }
            Assert.Equal(new[] { day.ToString("d") }, shown);
            Assert.Contains("Invoices", seen.Single());
            // The single caught message is the preview window's text: the title, the row count and
            // the total of 12.
            Assert.Contains("1 rows    $12.00", seen.Single());
            var printed = PosTests.Printed();
            Assert.StartsWith("Invoices", printed);
            Assert.Contains(day.ToString("d"), printed);
            // The printed page ends with the count, the total and the page footer, run together.
            Assert.EndsWith("1 rows$12.00Page 1 of 1", printed);
            // the list of every account prints under its own title
            using (var all = new UcAccounts(MyTypes.TypeAccountGroup.None))
                Assert.StartsWith("Print preview - All Accounts All Accounts ", Ui.Run(Ui.Field<DevExpress.XtraGrid.GridControl>(all, "gridControl1").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Print list").PerformClick).Single());
        }

        [Fact]
        public void Profits_AnEntryInAnotherCurrencyIsSavedAndTotalledInLocalCurrency()
        {
            // tlAdd appends a new row at the bottom of the grid.
            var form = Open(new FrmProfits());
            Ui.Click(form, "tlAdd_Click");
            var row = Ui.Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Last();
            row.Cells["colAmount"].Value = 10.0;
            row.Cells["colCurrency"].Value = 2;
            // Amount 10 in currency 2 at its stored rate of 1500 gives 15,000 in local currency.
            Assert.Contains("15,000", Ui.Field<Label>(form, "lblTotal").Text);
            Ui.Run(() => Ui.Click(form, "tlSave_Click"));
            // The row is saved with the amount and currency as entered, plus the rate used for the
            // total.
            Assert.Equal(1, PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM profit_loss WHERE Amount=10 AND CurrID=2 AND CurrRate=1500"));
        }

        [Fact]
        public void NewReports_StockValueSalesProfitPosInvoicesUnpaidInvoicesAndPivots()
        {
            var day = new DateTime(2007, 5, 5);
            // The customer buys on credit, so the whole sale remains unpaid.
            var customer = Account(4110077, 411, "Rp buyer");
            // Purchase 10 at cost 6, then sell 4 on credit and 1 through POS, both at 10. That
            // leaves 5 in stock, worth 5 × 6 = 30.
            Sell(3, 4010001, 6010001, day, "RP-NEW", 10, 6, 6);
            Sell(1, customer, 7010001, day, "RP-NEW", 4, 10, 6);
            Sell(8, 5300001, 7010001, day, "RP-NEW", 1, 10, 6);
            T Dated<T>(T form) where T : Form
            {
                Ui.Field<DateTimePicker>(form, "dteFrom").Value = day;
                Ui.Field<DateTimePicker>(form, "dteTo").Value = day;
                Ui.Click(form, "btnSearch_Click");
                return form;
            }
            var prices = Open(new RptStockPrices());
            Ui.Field<TextBox>(prices, "txtSearch").Text = "RP-NEW";
            Ui.Click(prices, "btnSearch_Click");
            Assert.StartsWith("1 items, stock value 30.00", Ui.Field<Label>(prices, "lblTotal").Text);
            prices.Close();
            var sales = Dated(Open(new RptSales()));
            // Sales 40 + 10 = 50, cost of 5 units at 6 = 30, profit 20.
            Assert.StartsWith("Sales 50.00   Cost 30.00   Profit 20.00", Ui.Field<Label>(sales, "lblTotal").Text);
            sales.Close();
            var pos = Dated(Open(new RptPosInvoices()));
            // Only the type-8 invoice counts as POS: one invoice of 10.
            Assert.StartsWith("1 invoices, total 10.00", Ui.Field<Label>(pos, "lblTotal").Text);
            pos.Close();
            var unpaid = Open(new RptUnpaidInvoices(customer));
            // The customer's credit sale of 4 × 10 = 40 has no payment.
            Assert.StartsWith("1 invoices, left to pay 40.00", Ui.Field<Label>(unpaid, "lblTotal").Text);
            unpaid.Close();
            var pivot = Dated(Open(new PivotSalesPurchases()));
            // The pivot control's first child is the grid that shows its cells.
            var table = (DataGridView)Ui.Field<Control>(pivot, "pivotGridControl1").Controls[0];
            Assert.Contains(table.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => c.Value + "" == "RP-NEW"));
            pivot.Close();
        }

        [Fact]
        public void About_ShowsTheVersionAndTheTrialState()
        {
            var form = Open(new FrmAbout());
            // The version line starts with 1.0.0, and an unregistered copy shows the trial text.
            Assert.StartsWith("Version 1.0.0", Ui.Field<Label>(form, "lblVersion").Text);
            Assert.Equal("Trial version", Ui.Field<Label>(form, "lblLicence").Text);
            form.Close();
        }

        [Fact]
        public void Registration_RefusesAKeyOnThisComputerAndStaysTrial()
        {
            var form = new FrmRegistration();
            // no hardware id here: the serial is refused on load
            Assert.Contains(Ui.Run(form.Show), t => t.Contains("not implemented"));
            // Any key is refused on this machine, since no hardware id can be read.
            Ui.Field<TextBox>(form, "txtKey").Text = "AAAAA-BBBBB-CCCCC-DDDDD";
            var seen = Ui.Run(() => Ui.Click(form, "btnRegister_Click"));
            form.Close();
            Assert.False(MyInformation.IsRegistered);
            Assert.Contains(seen, t => t.Contains("not valid"));
            // The state label still reads trial after the refused key.
            Assert.Equal("Trial version", Ui.Field<Label>(form, "lblState").Text);
        }
    
        /// <summary>Sets an application setting of this process, as App.config would (Mono keeps them in configSystem.cfg).</summary>
        private static void Setting(string key, string value)
        {
            // Reads the private static configSystem field of ConfigurationManager and then its
            // private Configuration property. This works only where that field exists, as the
            // summary says.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = ((System.Configuration.Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(system)).AppSettings.Settings;
            // Removing first and then adding replaces a value that an earlier test set.
            settings.Remove(key);
            settings.Add(key, value);
        }

        /// <summary>A one-message SMTP server on this machine's port 587 with STARTTLS over TLS 1.2 only (certificate made by openssl); gives the message.</summary>
        private static Task<string> SmtpServer()
        {
            // openssl writes a self-signed localhost certificate and key, then packs them into
            // s.pfx with the password "x", which X509Certificate2 loads.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rp-smtp")).FullName;
            foreach (var args in new[] { "req -x509 -newkey rsa:2048 -nodes -subj /CN=localhost -days 2 -keyout k.pem -out c.pem",
                         "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -in c.pem -inkey k.pem -passout pass:x -out s.pfx" })
                Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false }).WaitForExit();
            var certificate = new X509Certificate2(Path.Combine(dir, "s.pfx"), "x");
            // Listens only on the loopback address, port 587. listener.Stop runs after QUIT or
            // when the client closes, so two of these servers cannot run at the same time.
            var listener = new TcpListener(IPAddress.Loopback, 587);
            listener.Start();
            // The server runs on a worker thread while the test drives the form; the returned task
            // completes with the mail text.
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 localhost");
                    var mail = new StringBuilder();
                    var data = false;
                    // Reads one command line at a time until QUIT or until the client closes the
                    // connection.
                    for (string line; (line = reader.ReadLine()) != null;)
                    {
                        var command = line.Split(' ')[0].ToUpperInvariant();
                        // Inside DATA each line is kept until a single ".", which ends the message
                        // and switches back to commands.
                        if (data)
                        {
                            if (line == ".") writer.WriteLine("250 OK");
                            else mail.AppendLine(line);
                            data = line != ".";
                        }
                        else if (command == "EHLO") writer.WriteLine("250-localhost\r\n250 STARTTLS");
                        else if (command == "STARTTLS")
                        {
                            writer.WriteLine("220 go ahead");
                            var ssl = new SslStream(stream);
                            // Only TLS 1.2 is accepted, and no client certificate is asked for.
                            // After the handshake the reader and writer are rebuilt on the
                            // encrypted stream, so later commands are read in plain text.
                            ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                            reader = new StreamReader(ssl);
                            writer = new StreamWriter(ssl) { AutoFlush = true, NewLine = "\r\n" };
                        }
                        else if (command == "QUIT") break;
                        else writer.WriteLine((data = command == "DATA") ? "354 go ahead" : "250 OK");
                    }
                    listener.Stop();
                    return mail.ToString();
                }
            });
        }

        [Fact]
        public async Task Email_IsSentThroughTheSmtpHostOfTheSettings()
        {
            // The setting is changed before the form is made, so the form sees the local host.
            Setting("SmtpHost", "127.0.0.1");
            // Accepts the self-made certificate for the TLS handshake; it is reset to null once
            // the send ends.
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => true;
            var received = SmtpServer();
            var form = Open(new FrmEmail(null));
            Ui.Field<TextBox>(form, "txtFrom").Text = "shop@prime.example";
            Ui.Field<TextBox>(form, "txtTo").Text = "client@prime.example";
            Ui.Field<TextBox>(form, "txtSubject").Text = "Rp statement";
            Ui.Field<TextBox>(form, "txtBody").Text = "Hello";
            List<string> seen;
            // A local HTTP listener answers one request with an empty response, so the send's
            // online check passes.
            using (var online = new HttpListener { Prefixes = { "http://localhost:38917/" } })
            {
                online.Start();
                online.BeginGetContext(r => online.EndGetContext(r).Response.Close(), null);
                seen = Ui.Run(() => Ui.Click(form, "btnSend_Click"));
            }
            ServicePointManager.ServerCertificateValidationCallback = null;
            Assert.Contains(seen, t => t.Contains("successfully"));
            // Awaiting the task waits until the server has read the whole mail and the client has
            // quit.
            Assert.Contains("Subject: Rp statement", await received);
        }

        [Fact]
        public async Task SendErrorLogs_MailsTheZippedLogThroughTheSmtpHost()
        {
            Setting("SmtpHost", "127.0.0.1");
            // Writes this exception to the error log before the logs are zipped.
            MyInformation.Msg.ShowErrorMessageWithLog(new Exception("Rp logged fault"), false);
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => true;
            var received = SmtpServer();
            var main = Main();
            List<string> seen;
            using (var online = new HttpListener { Prefixes = { "http://localhost:38917/" } })
            {
                online.Start();
                // checked online twice: before zipping and before sending
                for (var i = 0; i < 2; i++) online.BeginGetContext(r => online.EndGetContext(r).Response.Close(), null);
                seen = Ui.Run(() => Ui.Click(main, "mnuSendErrors_Click"));
            }
            ServicePointManager.ServerCertificateValidationCallback = null;
            main.Dispose();
            Assert.Contains(seen, t => t.Contains("successfully"));
            // the attachment's base64 lines follow the blank line after its headers
            var lines = (await received).Split('\n').Select(l => l.TrimEnd('\r'));
            // Skips to the attachment's header lines, then to the blank line after them, and joins
            // the base64 lines until the next blank line or MIME boundary.
            var zip = string.Concat(lines.SkipWhile(l => !l.Contains("logs.zip")).SkipWhile(l => l != "").Skip(1).TakeWhile(l => l != "" && !l.StartsWith("--")));
            // The zip entry is named as the log file without its folder prefix "C:/logs/".
            using (var archive = new ZipArchive(new MemoryStream(Convert.FromBase64String(zip))))
            using (var log = new StreamReader(archive.GetEntry(MyInformation.Msg.LogFilePath.Substring("C:/logs/".Length)).Open()))
                Assert.Contains("Rp logged fault", log.ReadToEnd());
        }

        /// <summary>The main window as the login opens it (no backup on open here).</summary>
        private static FrmMain Main()
        {
            // Set before the form is made, so opening it starts no backup.
            MyInformation.SettingsOptions.BackupOnOpen = false;
            return Open(new FrmMain());
        }

        [Fact]
        public void CheckForUpdates_ReadsTheXmlOfTheSettingAndOffersTheNewerVersion()
        {
            var file = Path.Combine(Path.GetTempPath(), "rp-update.xml");
            File.WriteAllText(file, "<update><app id='Prime'><version>9.0.0.0</version><url>http://localhost/Prime_Setup.msi</url></app></update>");
            // A file URI lets the check read the XML without a web server.
            Setting("UpdateXmlUrl", new Uri(file).AbsoluteUri);
            var main = Main();
            var seen = Ui.Run(() => Ui.Click(main, "mnuCheckUpdates_Click"));
            main.Dispose();
            Assert.Contains(seen, t => t.Contains("Version 9.0.0.0 of") && t.Contains("available"));
        }

        [Fact]
        public void MainToolbarLists_ShowTheirRowsInTheMainPanel()
        {
            var day = new DateTime(2008, 6, 6);
            Sell(1, 5300001, 7010001, day, "RP-LIST", 1, 7);
            Pay(24, 6260001, 5300001, day, 3);
            var main = Main();
            var panel = Ui.Field<Panel>(main, "pnlMain");
            // Clicks a toolbar button and returns the rows of the list it puts first in the main
            // panel.
            IList Rows(string click, string source)
            {
                Ui.Run(() => Ui.Click(main, click));
                var list = panel.Controls.Cast<Control>().First();
                // Lists that load through a private BackgroundWorker named _bgw are waited on; for
                // other lists worker is null and counts as idle.
                var worker = list.GetType().GetField("_bgw", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(list) as BackgroundWorker;
                var binding = Ui.Field<BindingSource>(list, source);
                void Wait(Func<bool> done)
                {
                    // Polls up to 100 times every 50 ms, about five seconds, pumping messages so
                    // the worker's completion can run.
                    for (var i = 0; i < 100 && !done(); i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }
                Wait(() => worker?.IsBusy != true);
                // Where the list has a clear button, it is clicked so filters left from loading do
                // not hide this test's rows, and the reload is waited on.
                if (list.GetType().GetMethod("btnClear_Click", BindingFlags.Instance | BindingFlags.NonPublic) != null) Ui.Click(list, "btnClear_Click");
                Wait(() => worker?.IsBusy != true && binding.Count > 0);
                return (IList)binding.List;
            }
            Assert.Contains(Rows("Tl07Cash_Click", "viewaccountsBindingSource").Cast<view_accounts>(), a => a.AID == 5300001);
            Assert.Contains(Rows("Tl11StockList_Click", "viewstockBindingSource").Cast<view_stock>(), s => s.Item == "RP-LIST");
            Assert.Contains(Rows("Tl12Invoices_Click", "viewinvoicesBindingSource").Cast<view_invoices>(), s => s.Date == day && s.Total == 7);
            Assert.Contains(Rows("Tl13Vouchers_Click", "viewvouchersBindingSource").Cast<view_vouchers>(), s => s.Date == day && s.Amount == 3);
            Assert.Contains(Rows("Tl14Journals_Click", "viewjournalsBindingSource").Cast<view_journals>(), s => s.Date == day && s.TranxID == 24);
            Assert.Contains(Rows("Tl15AllJournals_Click", "viewsaccountsBindingSource").Cast<view_saccounts>(), s => s.Date == day && s.AID == 6260001);
            // A sale of today, made after the lists, so the home page is shown with fresh figures.
            Sell(1, 5300001, 7010001, DateTime.Today, "RP-HOME", 1, 7);
            Ui.Click(main, "Tl01Home_Click");
            // The summary line is built from the live stock count and ends with a CR LF.
            Assert.Contains($"Stock items: {PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM stock")}\r\n", Ui.Field<Label>(panel.Controls.OfType<UcHome>().Single(), "lblSummary").Text);
            main.Dispose();
        }

        [Fact]
        public void DetailWindows_AccountLedgerWithRunningBalanceAndItemQtyPerWarehouse()
        {
            var from = new DateTime(2003, 2, 1);
            // Income 7780001 is credited 100 then debited 40, so its running balance goes −100,
            // then −100 + 40 = −60.
            Post(5300001, 7780001, 100, from.AddDays(1));
            Post(7780001, 5300001, 40, from.AddDays(2));
            // The account window gets a binding source holding the one account, and its dates are
            // set before Open so Load uses them.
            var account = new FrmDetailsAccount(new BindingSource { DataSource = new DbContext().view_accounts.Where(a => a.AID == 7780001).ToList() });
            Ui.Field<DateEdit>(account, "dteFrom").EditValue = from;
            Ui.Field<DateEdit>(account, "dteTo").EditValue = from.AddDays(5);
            var view = Ui.Field<GridView>(Open(account), "gvwTranx");
            Assert.Equal(2, view.RowCount);
            Assert.Equal(-60.0, view.GetRowCellValue(1, Ui.Field<GridColumn>(account, "colBalance1")));
            account.Close();
            // 10 brought in and 4 sold, so 6 remain.
            Sell(3, 4010001, 6010001, from, "RP-DETAIL", 10, 2);
            Sell(1, 5300001, 7010001, from.AddDays(1), "RP-DETAIL", 4, 3);
            var item = Open(new FrmDetailsItems(new BindingSource { DataSource = new DbContext().view_stock.Where(s => s.Item == "RP-DETAIL").ToList() }));
            var records = Ui.Field<GridGroupingControl>(item, "gridItems").Table.Records;
            // The running quantity is held in a private table keyed by record id; the last record
            // holds the final 6.
            Assert.Equal(6.0, Ui.Field<Hashtable>(item, "_unboundValues")[records[records.Count - 1].Id]);
            var warehouse = ((IList)Ui.Field<BindingSource>(item, "bindingSource1").List)[0];
            Assert.Equal(6.0, warehouse.GetType().GetProperty("Qty").GetValue(warehouse));
            item.Close();
        }
    
        [Fact]
        public void GridUtilities_ExportColumnsLayoutAndTranslationsOfTheLists()
        {
            // Bought 2 at 5, so the item appears in the stock price list.
            Sell(3, 4010001, 6010001, new DateTime(2009, 1, 1), "RP-GRID", 2, 5, 5);
            var form = Open(new RptStockPrices());
            var grid = Ui.Field<GridGroupingControl>(form, "gridGroupingControl1");
            ToolStripItem Item(Control control, string text) => control.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text);
            var file = Path.Combine(Path.GetTempPath(), "rp-grid.xlsx");
            File.Delete(file);
            // Export asks for a file name, which FileAnswer gives.
            Ui.Run(() => Item(grid, "Export to Excel").PerformClick(), FileAnswer(file));
            Assert.Contains(GemBox.Spreadsheet.ExcelFile.Load(file).Worksheets[0].Rows.SelectMany(r => r), c => c?.Value + "" == "RP-GRID");
            // Opening translation stores a key for the grid's columns; one column key is checked.
            Item(grid, "Translation").PerformClick();
            Assert.Equal(1, PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM translations WHERE `Key`='Price_Cur_2'"));
            Ui.Run(() => Item(grid, "Column visibility").PerformClick(), f =>
            {
                var columns = Ui.Field<CheckedListBox>(f, "clbColumns");
                // The dialog lists columns as key/text pairs. Cost is unchecked and the choice
                // confirmed with OK.
                columns.SetItemChecked(columns.Items.Cast<KeyValuePair<string, string>>().ToList().FindIndex(i => i.Key == "Cost"), false);
                Ui.Click(f, "btnOk_Click");
                return true;
            });
            // The hidden column is written to the grid's saved settings and hidden in the grid at
            // once.
            Assert.Equal("Cost", MyFunctions.GridReadXml("RptStockPrices").HiddenColumns);
            Assert.DoesNotContain(All(grid).OfType<DataGridView>().SelectMany(g => g.Columns.Cast<DataGridViewColumn>()), c => c.Visible && c.HeaderText == "Cost");
            var style = Path.Combine(Application.StartupPath, "Styles", "RptStockPrices.xml");
            // Save style writes an XML file in the Styles folder, and Reset style deletes it.
            Item(grid, "Save style").PerformClick();
            Assert.True(File.Exists(style));
            Item(grid, "Reset style").PerformClick();
            Assert.False(File.Exists(style));
            // Removes this form's saved grid file, so the hidden Cost column does not carry over
            // to later opens of the form.
            File.Delete(Path.Combine(Application.StartupPath, "Grids", "Grid_RptStockPrices.xml"));
            form.Close();
            var warehouses = Open(new FrmStockByWarehouse());
            var books = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Excel")).GetFiles().Length;
            // This grid exports without a file window, into an Excel folder under the temp path;
            // the newest file there is read.
            Item(Ui.Field<DataGridView>(warehouses, "dataGridView1"), "Export to Excel").PerformClick();
            var book = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "Excel")).GetFiles().OrderBy(f => f.LastWriteTime).Last();
            Assert.Contains("RP-GRID", File.ReadAllText(book.FullName));
            warehouses.Close();
            var pivot = Open(new PivotSalesPurchases());
            var layout = Path.Combine(Path.GetTempPath(), "rp-pivot.xml");
            // Saving the pivot layout writes the chosen file and also a copy under Pivots, which
            // is removed afterwards.
            Ui.Run(() => Item(Ui.Field<Control>(pivot, "pivotGridControl1"), "Save to file").PerformClick(), FileAnswer(layout));
            pivot.Close();
            var saved = Path.Combine(Application.StartupPath, "Pivots", "PivotSalesPurchases.xml");
            Assert.True(File.Exists(layout) && File.Exists(saved));
            File.Delete(saved);
        }

        [Fact]
        public void Pickers_ChooseAnAccountAnInvoiceADateAndTypeAnAnswer()
        {
            // A customer with a single invoice, so the invoice picker's first row is that invoice.
            var aid = Account(4110088, 411, "Rp picker");
            var invoice = Sell(1, aid, 7010001, new DateTime(2009, 2, 2), "RP-PICK", 1, 12);
            var accounts = Open(new FrmChooseAccount(MyTypes.State.Select, MyTypes.TypeAccountGroup.Customer));
            var chosen = 0;
            accounts.ChooseAccount += (s, e) => chosen = e.Aid;
            // The search ignores case: "rp PICKER" finds "Rp picker".
            Ui.Field<TextBox>(accounts, "txtSearch").Text = "rp PICKER";
            // OK raises ChooseAccount with the chosen number and hides the picker.
            Ui.Click(accounts, "btnOK_Click");
            Assert.Equal(aid, chosen);
            Assert.False(accounts.Visible);
            var invoices = Open(new FrmChooseInvoice(aid, false));
            Ui.Click(invoices, "btnOK_Click");
            Assert.Equal(invoice.InvID, invoices.InvoiceId);
            var dates = Open(new FrmChooseDate());
            DateTime? from = null;
            // OK raises chooseDate with the range; only the start is checked, and only for being
            // set.
            dates.chooseDate += (s, e) => from = e.DateFrom;
            Ui.Click(dates, "btnOK_Click");
            Assert.NotNull(from);
            var target = new TextBox();
            // The input dialog writes its text into the given TextBox when OK is clicked.
            var input = Open(new FrmInputDialog(target, false));
            Ui.Field<TextBox>(input, "txtInput").Text = "1234";
            Ui.Click(input, "btnOK_Click");
            Assert.Equal("1234", target.Text);
            var stock = Open(new FrmChooseItem());
            string item = null;
            stock.ChooseStock += (s, e) => item = e.Item.Item;
            stock.txtSearch.Text = "RP-PICK";
            // Refresh loads in the background, so the rows are polled for up to about five seconds
            // until just the searched item is left.
            Ui.Click(stock, "tlRefresh_Click");
            for (var i = 0; i < 100 && Ui.Field<BindingSource>(stock, "viewstockBindingSource").Count != 1; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Ui.Click(stock, "btnOK_Click");
            stock.Close();
            Assert.Equal("RP-PICK", item);
            // shown without Open: its own Ui.Run would race this one for the preview the designer opens
            var design = Ui.Run(() =>
            {
                // The journal report's design is opened; the designer opens a preview, whose title
                // is among the caught windows.
                var designer = new FrmReportDesign(MyReports.GetReportPath(MyReports.RepJournal));
                designer.Show();
                Application.DoEvents();
                designer.Close();
            });
            Assert.Contains(design, t => t.StartsWith("Preview - Journal"));
        }
    }
}
