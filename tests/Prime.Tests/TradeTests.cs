/*
 * Drives the trade and stock forms end to end against the shared test database and checks what
 * they store and post. The constructor signs in as user 1 and points reports at the frx folder.
 * Item and Account insert fresh rows with unique codes, so each test starts from its own stock and
 * accounts. Invoice, Line and Save open a form, add lines through its Find box and run a named
 * handler, and every line the run returns is written to the test output. Assertions read back
 * through DbContext or raw SQL with Qty, Balance and Totals, and MyDb.CheckAccounts is used to
 * show that stored account totals still match the journal lines. Tests that change shared options
 * put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prime.Choose;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;
using Xunit;
using Xunit.Abstractions;

namespace Prime.Tests
{
    /// <summary>
    /// Trade and stock jobs: invoices, stock documents, invoice output, items, bulk stock, barcodes, and
    /// the rules they post by (VAT, discounts, rates, quantities, average cost, journal lines).
    /// </summary>
    [Collection("db")]
    public class TradeTests
    {
        /// <summary>
        /// Save writes every line a run returns here, so the output of a failing test shows what
        /// the form reported.
        /// </summary>
        private readonly ITestOutputHelper _out;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// MyInformation.User and MyReports.ReportsPath are static and shared by all tests in the
        /// db collection, which xUnit runs one at a time.
        /// </summary>
        public TradeTests(ITestOutputHelper output)
        {
            _out = output;
            // First throws if no user_login row with UID 1 exists, so every test needs that user
            // in the database.
            using (var db = new DbContext())
                MyInformation.User = db.user_login.First(u => u.UID == 1);
            MyReports.ReportsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "frx");
        }

        /// <summary>A new stock item with its quantity, cost and first sale price.</summary>
        public static string Item(double qty, double cost, double price, double vat = 0, double discount = 0)
        {
            // T followed by the first eight hex digits of a new GUID gives a code that no earlier
            // run or other test is likely to reuse, so each test has its own stock row.
            var code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new DbContext())
            {
                // Qty and both cost fields take the given values, so tests can assert exact
                // movements. Sale_Price1 is the price a line takes when no price is typed, as the
                // discount and Arabic tests show. VatPerc and Sales_Discount_Perc feed the VAT and
                // discount tests.
                db.stocks.Add(new stock { Item = code, Code = "", Description = "Item " + code, Description2 = "", Category_ID = -4, Supplier_ID = 4010001, Pack = 1, Qty = qty,
                    Unit = "", Color = "", Cost_Price = cost, LastCostLC = cost, Sale_Price1 = price, VatPerc = vat, Sales_Discount_Perc = discount, UID = 1 });
                db.SaveChanges();
            }
            return code;
        }

        /// <summary>A new account of the type (411 customers, 401 suppliers) in the currency.</summary>
        public static int Account(int tid, int curId = 1, double discPerc = 0)
        {
            using (var db = new DbContext())
            {
                // The next number in the type's range is the highest AID of that TID plus one.
                // When none exists it is TID × 10000 + 1, so the first 411 account would be
                // 4110001.
                var aid = (db.accounts.Where(s => s.TID == tid).Select(s => (int?)s.AID).Max() ?? tid * 10000) + 1;
                // CurId is the account's own currency, which the currency tests rely on when
                // amounts are converted. DiscPerc is the customer discount that the discount test
                // checks.
                db.accounts.Add(new account { AID = aid, TID = tid, Name = "Account " + aid, Phone = "", Address = "", Email = "", Notes = "", Active = 1, UID = 1, CurId = curId,
                    DiscPerc = discPerc, Dept_ID = -1, Contact_ID = -1, Category_ID = -3, Job_ID = -4 });
                db.SaveChanges();
                return aid;
            }
        }

        /// <summary>
        /// Shows the form and calls Application.DoEvents once, so queued messages such as load work
        /// are handled before the caller reads its fields. The same form is returned so calls can
        /// be chained.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            Ui.Run(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        /// <summary>
        /// Opens an invoice form in Insert state. tranxId picks the document type as the tests use
        /// it: 1 sales, 3 purchase, 7 opening, 11 transfer, 14 production. aid takes the customer,
        /// supplier or stock account, and aAid the other account passed with it.
        /// </summary>
        internal static FrmManageInvoice Invoice(int tranxId, int aid, int aAid) => Open(new FrmManageInvoice(MyTypes.State.Insert, tranxId, aid, aAid));

        /// <summary>
        /// Each form these tests drive names its line grid dataGridView1, and the field is read by
        /// that name.
        /// </summary>
        private static DataGridView Grid(Form form) => Ui.Field<DataGridView>(form, "dataGridView1");

        /// <summary>Finds the item by code as the Find box does, then types quantity, price, discount.</summary>
        internal static void Line(FrmManageInvoice form, string item, double qty, double? price = null, double? discount = null)
        {
            Ui.Field<ToolStripTextBox>(form, "bdgItem").Text = item;
            Ui.Run(() => Ui.Click(form, "bdgFind_Click"));
            // The last row is taken to be the line the find just added. On an empty grid the index
            // is −1 and the lookup throws.
            var row = Grid(form).Rows[Grid(form).Rows.Count - 1];
            row.Cells["colMyQty"].Value = qty;
            // A null argument leaves what the form filled in from the item. Tests that check the
            // item's own price or discount rely on leaving these out.
            if (price != null) row.Cells["colUnit_Price"].Value = price;
            if (discount != null) row.Cells["colDiscountPerc"].Value = discount;
        }

        /// <summary>
        /// handler names the form's event method, btnSave_Click by default. Print, pay, import and
        /// other buttons also go through here, so tests can assert on the returned lines, which
        /// carry previews and messages.
        /// </summary>
        private List<string> Save(Form form, string handler = "btnSave_Click")
        {
            var seen = Ui.Run(() => Ui.Click(form, handler));
            seen.ForEach(_out.WriteLine);
            return seen;
        }

        /// <summary>
        /// Reads the stored Balance column, not a sum of lines, so it shows what the save itself
        /// wrote. Shared accounts such as 7010001 are read before and after, and only the change is
        /// asserted, to 6 decimals.
        /// </summary>
        private static double Balance(int aid) => PrimeDatabase.Scalar<double>($"SELECT Balance FROM accounts WHERE AID={aid}");

        /// <summary>Every account's totals, which must stay as MyDb.CheckAccounts sets them from the lines.</summary>
        private static string Totals() => PrimeDatabase.Scalar<string>("SELECT GROUP_CONCAT(CONCAT(AID, ':', ROUND(Debit, 2), '/', ROUND(Credit, 2), '=', ROUND(Balance, 2)) ORDER BY AID) FROM accounts");

        /// <summary>A sales invoice of two of the item to the customer, saved, with the accounts then rebuilt from the lines.</summary>
        private invoice SavedSale(string item, int customer)
        {
            // Type 1 with 7010001 as the other account, as in every sale in these tests. The line
            // is 2 units at the item's Sale_Price1.
            var form = Invoice(1, customer, 7010001);
            Line(form, item, 2);
            Save(form);
            form.Close();
            // Rebuilds the accounts from their lines, so a later Totals snapshot starts from
            // values that CheckAccounts itself produced.
            MyDb.CheckAccounts(false);
            // The customer was created for this test, so its newest invoice is the one just saved.
            using (var db = new DbContext()) return LastInvoice(db, customer);
        }

        /// <summary>
        /// Reads the stock row's Qty column. The item codes are the generated ones, so the quoted
        /// string in the SQL holds only letters and digits.
        /// </summary>
        private static double Qty(string item) => PrimeDatabase.Scalar<double>($"SELECT Qty FROM stock WHERE Item='{item}'");

        /// <summary>
        /// Include loads the item lines and the journal lines up front, so SavedSale's callers can
        /// still read inv.journal.saccounts after the context is disposed. First throws when the
        /// account has no invoice.
        /// </summary>
        private static invoice LastInvoice(DbContext db, int aid) => db.invoices.Include(s => s.items).Include(s => s.journal.saccounts).Where(s => s.AID == aid).OrderByDescending(s => s.InvID).First();

        [Fact]
        public void SalesInvoice_FromTheChooser_TwoItems_PostsJournalStockAndBalances()
        {
            // a has 10 in stock at cost 5 and price 8. b has 4 in stock at cost 20 and price 30.
            var a = Item(10, 5, 8);
            var b = Item(4, 20, 30);
            var customer = Account(411);
            // 7010001 is also moved by other tests, so its balance is read first and only the
            // change is asserted.
            var sales = Balance(7010001);
            // The customer chooser is shown modally, and the callback below acts on each form that
            // appears while it is open.
            var chooser = new FrmChooseAccount(MyTypes.State.View, MyTypes.TypeAccountGroup.Customer, 1, MyInformation.Defaults.SalesID, false);
            // The callback returns true for the two forms it acts on and false for any other.
            var seen = Ui.Run(() => chooser.ShowDialog(), form =>
            {
                if (form is FrmChooseAccount)
                {
                    Ui.Field<TextBox>(form, "txtSearch").Text = customer.ToString();
                    // OK is queued with BeginInvoke, so it runs from the form's message loop after
                    // the search text is set, not inside this callback.
                    form.BeginInvoke((Action)(() => Ui.Click(form, "btnOK_Click")));
                }
                else if (form is FrmManageInvoice invoice)
                {
                    // a takes its item price 8, while b is typed at 25, below its price of 30. The
                    // total is 3 × 8 + 2 × 25 = 24 + 50 = 74.
                    Line(invoice, a, 3);
                    Line(invoice, b, 2, 25);
                    Save(invoice);
                    invoice.Close();
                }
                else return false;
                return true;
            });
            seen.ForEach(_out.WriteLine);
            using (var db = new DbContext())
            {
                var inv = LastInvoice(db, customer);
                Assert.Equal(1, inv.TranxID);
                Assert.Equal(74, inv.Total);
                // The lines are sorted so that a comes first, whatever order they were stored in.
                Assert.Equal(new[] { 3.0, 2 }, inv.items.OrderBy(s => s.Item1 == a ? 0 : 1).Select(s => s.Qty));
                var lines = inv.journal.saccounts.ToDictionary(s => s.AID);
                // Both items have VatPerc 0, so the whole 74 is debited to the customer and
                // credited to 7010001.
                Assert.Equal(74, lines[customer].Debit);
                Assert.Equal(74, lines[7010001].Credit);
            }
            // Stock falls by the sold quantities: 10 − 3 = 7 and 4 − 2 = 2.
            Assert.Equal(7, Qty(a));
            Assert.Equal(2, Qty(b));
            Assert.Equal(74, Balance(customer));
            // The credit lowers the stored balance, so 7010001 ends 74 below where it started.
            Assert.Equal(sales - 74, Balance(7010001), 6);
        }

        [Fact]
        public void Invoices_ReturnSalesPurchaseInUsdReturnPurchaseAndOrders_MoveStockAndBalancesByType()
        {
            // The item starts with no stock and no cost, so the purchase alone sets both.
            var item = Item(0, 0, 10);
            // The supplier is in currency 2. The purchase form takes the account's currency, as
            // the next assert on cbxCurr checks.
            var supplier = Account(401, 2);
            var purchases = Balance(6010001);
            var form = Invoice(3, supplier, 6010001);
            Assert.Equal("2", Ui.Field<ComboBox>(form, "cbxCurr").SelectedValue.ToString());
            // 10 units at 2 in currency 2 leave the supplier owed 20 in its own currency, hence
            // −20. The purchases account gains 30000 in local terms, so the test data converts one
            // unit of currency 2 at 1500. LastCostLC is therefore 2 × 1500 = 3000, while LastCost2
            // keeps 2.
            Line(form, item, 10, 2);
            Save(form);
            form.Close();
            Assert.Equal(10, Qty(item));
            Assert.Equal(-20, Balance(supplier));
            Assert.Equal(purchases + 30000, Balance(6010001), 6);
            using (var db = new DbContext())
                Assert.Equal((3000.0, 2.0), db.stocks.Where(s => s.Item == item).ToList().Select(s => (s.LastCostLC, s.LastCost2)).First());

            var customer = Account(411);
            // A return sale (type 2) and a sales order (type 12), each of 4 units at 1000, go to a
            // new customer in currency 1.
            foreach (var (type, other) in new[] { (2, 7010001), (12, 7010001) })
            {
                form = Invoice(type, customer, other);
                Line(form, item, 4, 1000);
                // an order with VAT posts no VAT either
                if (type == 12)
                {
                    // A VAT account and an 11% line rate are set on the order, so the journal
                    // check at the end shows that they still post nothing.
                    Ui.Field<ComboBox>(form, "cbxVatAccount").SelectedValue = 4427001;
                    Grid(form).Rows[0].Cells["colVatPerc"].Value = 11;
                }
                Save(form);
                form.Close();
            }
            // Types 4 and 13 are the return purchase and the order named in the test, each 1 unit
            // at 2 from the supplier.
            foreach (var type in new[] { 4, 13 })
            {
                form = Invoice(type, supplier, 6010001);
                Line(form, item, 1, 2);
                Save(form);
                // saved again, an order still leaves stock as it was
                if (type == 13) Save(form);
                form.Close();
            }
            // Only the return sale and the return purchase move stock: 10 + 4 − 1 = 13. Both
            // orders leave it unchanged, even the order saved twice.
            Assert.Equal(13, Qty(item));
            // The return sale credits the customer 4 × 1000, and the order adds nothing.
            Assert.Equal(-4000, Balance(customer));
            // The return purchase takes 1 × 2 off the −20 owed, leaving −18.
            Assert.Equal(-18, Balance(supplier));
            using (var db = new DbContext())
                Assert.Equal(0, LastInvoice(db, customer).journal.saccounts.Sum(s => s.Debit + s.Credit));
        }

        [Fact]
        public void Purchases_AverageTheCostOfAnItem()
        {
            var item = Item(0, 0, 10);
            // The purchases are 10 at 5 and 30 at 7 from 4010001. The average cost is (10 × 5 + 30
            // × 7) / 40 = 260 / 40 = 6.5, while LastCostLC is the latest price, 7.
            foreach (var (qty, price) in new[] { (10, 5.0), (30, 7.0) })
            {
                var form = Invoice(3, 4010001, 6010001);
                Line(form, item, qty, price);
                Save(form);
                form.Close();
            }
            using (var db = new DbContext())
            {
                var s = db.stocks.First(t => t.Item == item);
                Assert.Equal(40, s.Qty);
                Assert.Equal(6.5, s.Cost_Price);
                Assert.Equal(7, s.LastCostLC);
            }
        }

        [Fact]
        public void Vat_IncludedInTheLine_PostsToTheVatAccount_AndEditingTheInvoicePostsOnce()
        {
            // The price of 110 includes 10% VAT, so each unit is 100 net and 10 VAT.
            var item = Item(10, 50, 110, vat: 10);
            var customer = Account(411);
            var vat = Balance(4427001);
            var sales = Balance(7010001);
            var form = Invoice(1, customer, 7010001);
            Line(form, item, 2);
            Save(form);
            // The invoice is saved twice in a row. The VAT account moving by only 2 × 10 = 20
            // shows that the second save replaced the postings rather than adding to them.
            Save(form);
            form.Close();
            Assert.Equal(vat - 20, Balance(4427001), 6);
            invoice inv;
            using (var db = new DbContext())
                inv = LastInvoice(db, customer);
            // The invoice is reopened in Update state on its saved journal and invoice IDs, as
            // editing an existing invoice does.
            form = Open(new FrmManageInvoice(MyTypes.State.Update, 1, customer, 7010001, inv.JID, inv.InvID));
            // Raising the quantity to 3 must repost everything: 3 × 110 = 330 total, 30 VAT, 300
            // gross.
            Grid(form).Rows[0].Cells["colMyQty"].Value = 3;
            Save(form);
            form.Close();
            using (var db = new DbContext())
            {
                inv = LastInvoice(db, customer);
                Assert.Equal(new[] { 330.0, 30, 300 }, new[] { inv.Total, inv.Vat, inv.Gross });
                Assert.Equal(30, inv.journal.saccounts.Single(s => s.AID == 4427001).Credit);
                Assert.Equal(4427001, inv.Vat_ID);
            }
            // The balances hold only the edited amounts, so the first posting was replaced, not
            // added to.
            Assert.Equal(330, Balance(customer));
            Assert.Equal(sales - 300, Balance(7010001), 6);
            Assert.Equal(vat - 30, Balance(4427001), 6);
            // Stock follows the edited quantity, 10 − 3 = 7, not 10 − 2 − 3.
            Assert.Equal(7, Qty(item));
        }

        [Theory]
        [InlineData("cbxAccount2", 7780001, 1)]   // Account 2 → Other Incomes, saved, then a quantity changed and saved again
        [InlineData("cbxAccount2", 7780001, 0)]   // the same with accounts in local currency
        [InlineData("cbxVatAccount", 4426001, 1)] // Sales Vat → Purchase Vat
        [InlineData("cbxVatAccount", 4426001, 0)]
        [InlineData("colVatPerc", 0, 1)]          // the line's VAT % set to 0: the old VAT line leaves
        [InlineData("colVatPerc", 0, 0)]
        [InlineData("FrmChangeAccount", 4426001, 1)] // the VAT line moved to Purchase Vat by All Journals > Change Account first
        public void Vat_InvoiceReopened_AccountOrVatChanged_SavedTwice_LeavesEachAccountEqualToItsLines(string change, int value, int accountByCurrency)
        {
            // AccountByCurrency is a shared option. It is set for each case and put back in
            // finally, so later tests see the original value.
            var byCurrency = MyInformation.Options.AccountByCurrency;
            MyInformation.Options.AccountByCurrency = accountByCurrency;
            try
            {
                var item = Item(10, 50, 110, vat: 10);
                var customer = Account(411);
                // Sells 2 at 110 with 10% VAT, so 20 goes to 4427001, and rebuilds the accounts so
                // that Totals starts from consistent values.
                var inv = SavedSale(item, customer);
                // In this case the VAT journal line is moved to 4426001 with FrmChangeAccount
                // before the invoice is reopened. TransactionTests.Choose is given that account
                // number to pick.
                if (change == "FrmChangeAccount")
                {
                    var move = Open(new Others.FrmChangeAccount(4427001, inv.journal.saccounts.Single(s => s.AID == 4427001).ID));
                    Ui.Run(() => Ui.Click(move, "btnChoose_Click"), TransactionTests.Choose(value.ToString()));
                    Ui.Run(() => Ui.Click(move, "btnOK_Click"));
                }
                var form = Open(new FrmManageInvoice(MyTypes.State.Update, 1, customer, 7010001, inv.JID, inv.InvID));
                // The colVatPerc cases write the line's VAT %, and the remaining combo-box cases
                // set the named combo to value.
                if (change == "colVatPerc") Grid(form).Rows[0].Cells[change].Value = value;
                else if (change != "FrmChangeAccount") Ui.Field<ComboBox>(form, change).SelectedValue = value;
                Save(form);
                // The form is saved once with the change, then again after a quantity change, so
                // both a changed account and a plain edit are reposted.
                Grid(form).Rows[0].Cells["colMyQty"].Value = 5;
                Save(form);
                form.Close();
                // reopened, the invoice shows, and keeps, the VAT account it was saved on
                var vatAccount = value == 4426001 ? 4426001 : 4427001;
                // When Account 2 was changed, the invoice is reopened with that account as the
                // other side, as the saved invoice now has it.
                form = Open(new FrmManageInvoice(MyTypes.State.Update, 1, customer, change == "cbxAccount2" ? value : 7010001, inv.JID, inv.InvID));
                Assert.Equal(vatAccount, Ui.Field<ComboBox>(form, "cbxVatAccount").SelectedValue);
                // A third save at quantity 4 runs on the reopened form, so the VAT account read
                // back from the invoice is the one used.
                Grid(form).Rows[0].Cells["colMyQty"].Value = 4;
                Save(form);
                form.Close();
                Assert.Equal(vatAccount, PrimeDatabase.Scalar<int>($"SELECT Vat_ID FROM invoices WHERE InvID={inv.InvID}"));
                // Stored totals after all saves must equal a rebuild from the lines, and the
                // journal must balance in Debit1 and Credit1 to 6 decimals.
                var totals = Totals();
                MyDb.CheckAccounts(false);
                Assert.Equal(Totals(), totals);
                Assert.Equal(0, PrimeDatabase.Scalar<double>($"SELECT ROUND(SUM(Debit1 - Credit1), 6) FROM saccount WHERE JID={inv.JID}"));
            }
            finally
            {
                MyInformation.Options.AccountByCurrency = byCurrency;
            }
        }

        [Fact]
        public void Rates_AnInvoiceInAnotherCurrencyPostsTheTypedRateAndEachAccountInItsOwnCurrency()
        {
            var item = Item(10, 5, 8);
            var customer = Account(411);
            var sales = Balance(7010001);
            var form = Invoice(1, customer, 7010001);
            // The invoice is switched to currency 2 at a typed rate of 1600 for a customer in
            // currency 1.
            Ui.Field<ComboBox>(form, "cbxCurr").SelectedValue = 2;
            Ui.Field<TextBox>(form, "txtRate").Text = "1600";
            // 2 units at 5 make 10 in currency 2, posted as 10 × 1600 = 16000 to the customer and
            // taken off the sales account.
            Line(form, item, 2, 5);
            Save(form);
            form.Close();
            Assert.Equal(16000, Balance(customer));
            Assert.Equal(sales - 16000, Balance(7010001), 6);
            using (var db = new DbContext())
            {
                var inv = LastInvoice(db, customer);
                Assert.Equal((10.0, 2, 1600.0), (inv.Total, inv.CurrID, inv.CurrRate));
                // Debit1 holds the amount in the customer's own currency, here currency 1, so it
                // shows the converted 16000 rather than 10.
                Assert.Equal(16000, inv.journal.saccounts.Single(s => s.AID == customer).Debit1);
            }

            // This customer is in currency 3 and is billed in currency 1. The 15500 shows as 10 in
            // the account's own currency, and sales falls by 16000 + 15500 = 31500 across both
            // invoices.
            var euro = Account(411, 3);
            form = Invoice(1, euro, 7010001);
            Ui.Field<ComboBox>(form, "cbxCurr").SelectedValue = 1;
            Line(form, item, 1, 15500);
            Save(form);
            form.Close();
            Assert.Equal(10, Balance(euro));
            Assert.Equal(sales - 31500, Balance(7010001), 6);
        }

        [Fact]
        public void Discounts_OfTheItemLineAndOfTheCustomer_LowerTheTotal()
        {
            // The item has price 100 with a 10% line discount, and the customer has a 5% discount.
            var item = Item(10, 50, 100, discount: 10);
            var customer = Account(411, discPerc: 5);
            var form = Invoice(1, customer, 7010001);
            // 2 × 100 = 200, and the 10% line discount brings the line total to 180. The
            // customer's 5% of 180 is the invoice Discount of 9, leaving 171 as the total and the
            // balance.
            Line(form, item, 2);
            Save(form);
            form.Close();
            using (var db = new DbContext())
            {
                var inv = LastInvoice(db, customer);
                Assert.Equal(9, inv.Discount);
                Assert.Equal(171, inv.Total);
                Assert.Equal(180, inv.items.Single().Total);
            }
            Assert.Equal(171, Balance(customer));
        }

        [Fact]
        public void SalesInvoice_InArabic_PricesTheLineByTheChosenPriceType()
        {
            var item = Item(10, 1000.25, 1234.5);
            var customer = Account(411);
            // The UI culture is Arabic while the invoice is made, and finally puts back en even if
            // saving throws.
            Prime.Properties.Settings.Default.CultureUI = "ar";
            try
            {
                var form = Invoice(1, customer, 7010001);
                // No price is typed, so the line must take the item's Sale_Price1 of 1234.5,
                // decimals intact, under the Arabic culture.
                Line(form, item, 1);
                Save(form);
                form.Close();
            }
            finally
            {
                Prime.Properties.Settings.Default.CultureUI = "en";
            }
            using (var db = new DbContext())
                Assert.Equal(1234.5, LastInvoice(db, customer).items.Single().UnitPrice);
        }

        [Fact]
        public void StockDocuments_OpeningAdjustInOutTransferAndProduction_MoveQuantities()
        {
            // item is the stock that moves, and made is the production output. Both start at zero.
            var item = Item(0, 4, 10);
            var made = Item(0, 0, 50);
            int warehouse;
            using (var db = new DbContext())
            {
                // Adds a second warehouse to transfer into. Its generated ID is read after
                // SaveChanges.
                var w = db.warehouses.Add(new warehouse { Name = "Second", Address = "", Notes = "", Active = 1 });
                db.SaveChanges();
                warehouse = w.ID;
            }
            // Reloads the startup data after the warehouse insert and before the defaults and
            // options below are read.
            MyDb.LoadStartUpData();
            var stock = MyInformation.Defaults.StockID;
            var options = MyInformation.SettingsOptions;
            // Opening of 20 (type 7), adjust in of 3 (type 6) and adjust out of 5 (type 5): 20 + 3
            // − 5 = 18.
            foreach (var (type, other, qty) in new[] { (7, stock, 20), (6, options.AccountAdjustIn, 3), (5, options.AccountAdjustOut, 5) })
            {
                var form = Invoice(type, stock, other);
                Line(form, item, qty);
                Save(form);
                form.Close();
            }
            Assert.Equal(18, Qty(item));

            // A transfer (type 11) of 8 to the new warehouse. The total Qty of the item stays 18.
            var transfer = Invoice(11, stock, stock);
            Ui.Field<ComboBox>(transfer, "cbxToWarehouse").SelectedValue = warehouse;
            Line(transfer, item, 8);
            Save(transfer);
            transfer.Close();
            Assert.Equal(18, Qty(item));
            using (var db = new DbContext())
            {
                var inv = LastInvoice(db, stock);
                Assert.Equal(11, inv.TranxID);
                // The transfer stores two lines: 8 out (CrQty) of warehouse 1 and 8 in (DrQty) to
                // the new warehouse.
                Assert.Equal(new[] { (1, 8.0, 0.0), (warehouse, 0, 8) }, inv.items.OrderBy(s => s.Warehouse_ID).Select(s => (s.Warehouse_ID, s.CrQty, s.DrQty)));
            }

            // Production (type 14) of 2 units of made uses 6 of item, so item falls from 18 to 12
            // and made rises to 2.
            var production = Invoice(14, stock, options.AccountProduction);
            Ui.Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(production, "txtMainItem").Text = made;
            Ui.Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(production, "txtMainQty").DoubleValue = 2;
            Line(production, item, 6);
            Save(production);
            production.Close();
            Assert.Equal(12, Qty(item));
            Assert.Equal(2, Qty(made));

            // the refresh button brings back the last production's lines, which can then be repriced
            production = Invoice(14, stock, options.AccountProduction);
            Ui.Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(production, "txtMainItem").Text = made;
            // Neither refresh handler may return anything, and the first line must then be item
            // again.
            Assert.Empty(Ui.Run(() =>
            {
                Ui.Click(production, "btnRefresh_Click");
                Ui.Click(production, "btnRefreshCurrencyAndPrice_Click");
            }));
            Assert.Equal(item, Grid(production).Rows[0].Cells["colBarcode"].Value);
            production.Close();
        }

        [Fact]
        public void StockDocumentHelpers_FillLinesFromOpeningQtyNegativeStockAndAnotherDatabase()
        {
            // opening has no stock but an OpenQty of 6, and negative holds −4.
            var opening = Item(0, 1, 2);
            var negative = Item(-4, 1, 2);
            using (var db = new DbContext())
            {
                db.stocks.Find(opening).OpenQty = 6;
                db.SaveChanges();
            }
            // Joins the quantities of every grid row of the item with spaces, so one line reads 6
            // and two lines of 6 would read 6 6.
            string Lines(FrmManageInvoice f, string item) => string.Join(" ", Grid(f).Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["colItem"].Value == item).Select(r => r.Cells["colMyQty"].Value));
            var stock = MyInformation.Defaults.StockID;
            var form = Invoice(7, stock, stock);
            // Fills lines from each item's OpenQty, which gives opening its line of 6.
            Ui.Run(() => Ui.Click(form, "tlBeginningFromOpenQty_Click"));
            Assert.Equal("6", Lines(form, opening));
            // Fills lines from the chosen database, here the test database itself, picked by name
            // in FrmChooseDb.
            Ui.Run(() => Ui.Click(form, "tlOpeningFromOld_Click"), choose =>
            {
                if (!(choose is General.FrmChooseDb)) return false;
                Ui.Field<ComboBox>(choose, "cbxDatabases").Text = PrimeDatabase.Name;
                Ui.Click(choose, "btnOK_Click");
                return true;
            });
            // After that load, opening still has a single line of 6, and negative has a line of
            // −4.
            Assert.Equal("6 -4", Lines(form, opening) + " " + Lines(form, negative));
            form.Close();

            // In an adjust-in document, making negative quantities zero gives negative a line of
            // 4, which would lift −4 to 0.
            form = Invoice(6, stock, MyInformation.SettingsOptions.AccountAdjustIn);
            Ui.Click(form, "tlMakeNegativeQtyZero_Click");
            Assert.Equal("4", Lines(form, negative));
            form.Close();
        }

        /// <summary>Answers the file dialog of an import with the file: types its name and opens it.</summary>
        private static Func<Form, bool> OpenFile(string path) => form =>
        {
            // The name box is the first drop-down combo in the dialog, and Open is the button
            // whose text reads Open once the & mnemonic is removed. The callback returns false
            // when either is missing, so it does nothing on a form that has neither.
            var name = All(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            var open = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
            if (name == null || open == null) return false;
            name.Text = path;
            open.PerformClick();
            return true;
        };

        /// <summary>
        /// Lists the control and every descendant depth first, the control itself first.
        /// </summary>
        private static IEnumerable<Control> All(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));

        private static string Csv(params string[] lines)
        {
            // A new GUID name in the temp folder gives each call its own file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>A one-sheet xlsx of the rows; empty cells are left out, as a spreadsheet leaves them.</summary>
        private static string Xlsx(params string[][] rows)
        {
            // The SpreadsheetML main namespace, used by both the workbook and the sheet.
            const string main = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"";
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            // Rows are numbered from 1, and cells are addressed as letter plus row, so the third
            // cell of row 2 is C2. The single letter 'A' + c covers only the first 26 columns.
            // Values are written as inline strings, as given.
            var data = string.Concat(rows.Select((r, i) => $"<row r=\"{i + 1}\">" + string.Concat(r.Select((v, c) =>
                v == "" ? "" : $"<c r=\"{(char)('A' + c)}{i + 1}\" t=\"inlineStr\"><is><t>{v}</t></is></c>")) + "</row>"));
            using (var zip = new Ionic.Zip.ZipFile())
            {
                // The workbook lists one sheet whose r:id leads through the relationships part to
                // worksheets/sheet1.xml.
                zip.AddEntry("xl/workbook.xml", $"<workbook {main} xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"S\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
                zip.AddEntry("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" " +
                    "Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                zip.AddEntry("xl/worksheets/sheet1.xml", $"<worksheet {main}><sheetData>{data}</sheetData></worksheet>");
                zip.Save(path);
            }
            return path;
        }

        [Theory]
        [InlineData(new[] { 2 }, false, 1, 0)]     // Sales → Return Sales
        [InlineData(new[] { 2, 3 }, false, 1, 10)] // with VAT → Return Sales → Purchase: the VAT line stays on its own VAT account
        [InlineData(new[] { 3 }, true, 1, 0)]      // → Purchase on the default Purchases account
        [InlineData(new[] { 2 }, false, 0, 0)]     // Sales → Return Sales, accounts in local currency
        [InlineData(new[] { 12 }, false, 1, 10, 0, 10)] // with VAT → Sales Order: what the sale posted leaves every account, its stock comes back
        public void ChangeTransactionType_ReSaved_LeavesEachAccountEqualToItsLines(int[] types, bool toDefaultAaid, int accountByCurrency, double vat, double balance = -200, double qty = 12)
        {
            var byCurrency = MyInformation.Options.AccountByCurrency;
            MyInformation.Options.AccountByCurrency = accountByCurrency;
            try
            {
                // The item is priced 100 with VAT % vat. The sale of 2 leaves 8 in stock and the
                // customer at +200.
                var item = Item(10, 5, 100, vat);
                var customer = Account(411);
                var jid = SavedSale(item, customer).JID;
                // Each change starts from the type that the previous step left.
                var from = MyTransactions.Invoice.Sales;
                foreach (var to in types)
                {
                    var change = Open(new Others.FrmChangeTransactionType(jid, from));
                    // cbxToType picks the new type, and the AAid box chooses whether the other
                    // account moves to the type's default. The re-save box is checked, and the
                    // callback saves and closes the invoice form that opens.
                    Ui.Field<ComboBox>(change, "cbxToType").SelectedValue = to;
                    Ui.Field<DevExpress.XtraEditors.CheckEdit>(change, "chkChangeToDefaultAAid").Checked = toDefaultAaid;
                    Ui.Field<DevExpress.XtraEditors.CheckEdit>(change, "chkReSaveInvoiceForm").Checked = true;
                    Ui.Run(() => Ui.Click(change, "BtnSave_Click"), f =>
                    {
                        if (!(f is FrmManageInvoice resave)) return false;
                        Save(resave);
                        resave.Close();
                        return true;
                    });
                    change.Close();
                    from = (MyTransactions.Invoice)to;
                }
                var totals = Totals();
                MyDb.CheckAccounts(false);
                // Stored totals after the changes must equal a rebuild from the lines.
                Assert.Equal(Totals(), totals);
                // With the defaults, the sale of 2 becomes a return of 2. Stock goes from 8 back
                // past 10 to 12, and the customer's +200 turns to −200. As a sales order it posts
                // nothing, so the balance is 0 and stock is 10.
                Assert.Equal(balance, Balance(customer));
                Assert.Equal(qty, Qty(item));
            }
            finally
            {
                MyInformation.Options.AccountByCurrency = byCurrency;
            }
        }

        [Fact]
        public void InvoiceOutput_PrintDeliveryPosPaymentsAndSchedule_OfASavedInvoice()
        {
            var item = Item(10, 5, 100);
            var customer = Account(411);
            var form = Invoice(1, customer, 7010001);
            // Printing an unsaved, empty invoice returns the save-before-print message.
            Assert.Contains(Properties.Resources.msg_SaveBeforePrint, string.Join(" ", Save(form, "BtnPrint_Click")));
            Line(form, item, 2);
            Save(form);
            // The print preview names the customer and a total of 2 × 100 = 200. The delivery note
            // names the customer with neither a total nor the amount.
            Assert.Contains(Save(form, "BtnPrint_Click"), s => s.StartsWith("Preview") && s.Contains($"Account {customer}, total 200 LBP"));
            Assert.Contains(Save(form, "tlDeliveryNote_Click"), s => s.StartsWith("Preview") && s.Contains($"Account {customer}") && !s.Contains("total") && !s.Contains("200"));
            Assert.Contains(Save(form, "btnPrintPOS1_Click"), s => s.StartsWith("Preview"));
            using (var page = new System.Drawing.Bitmap(400, 600))
            using (var graphics = System.Drawing.Graphics.FromImage(page))
            {
                // The page handler is called through reflection with a graphics drawn on a 400 ×
                // 600 bitmap. Any pixel in row 10 that is not fully transparent shows that it drew
                // near the top of the page.
                var args = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(0, 0, 400, 600), new System.Drawing.Rectangle(0, 0, 400, 600), new System.Drawing.Printing.PageSettings());
                Assert.Empty(Ui.Run(() => typeof(FrmManageInvoice).GetMethod("PrintDocument_PrintPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { form, args })));
                Assert.Contains(Enumerable.Range(0, 400), x => page.GetPixel(x, 10).A != 0);
            }

            // Paying 150 through the voucher form opened from the invoice leaves 200 − 150 = 50 on
            // the customer.
            Ui.Run(() => Ui.Click(form, "btnPay_Click"), voucher =>
            {
                Ui.Field<Syncfusion.Windows.Forms.Tools.CurrencyEdit>(voucher, "txtAmount").DecimalValue = 150;
                Save(voucher);
                voucher.Close();
                return true;
            });
            Assert.Equal(50, Balance(customer));
            // The vouchers list shows what was paid and what remains, in LBP.
            Assert.Contains(Save(form, "btnVouchers_Click"), s => s.Contains("Paid: 150.00 LBP") && s.Contains("Remaining: 50.00 LBP"));

            // The schedule form, saved as it opens, records the full 200 against the invoice.
            Ui.Run(() => Ui.Click(form, "mnuAddSchedule_Click"), schedule =>
            {
                Save(schedule, "btnOk_Click");
                schedule.Close();
                return true;
            });
            form.Close();
            using (var db = new DbContext())
            {
                var invId = LastInvoice(db, customer).InvID;
                Assert.Equal(150, db.payments.Where(s => s.Inv_ID == invId).Select(s => s.voucher.Amount).Sum());
                Assert.Equal(200, db.schedules.Single(s => s.InvID == invId).Amount);
            }
        }

        [Fact]
        public void LineHelpers_ImportFromExcelAndFromAnInvoice_ZeroQtyAndPrice_RefreshPrices_ClearAll()
        {
            var a = Item(10, 5, 100);
            var b = Item(10, 7, 200);
            var customer = Account(411);
            // A sales order (type 12) with its close-invoice box cleared.
            var form = Invoice(12, customer, 7010001);
            Ui.Field<CheckBox>(form, "chkCloseInvoice").Checked = false;
            // The CSV's second row leaves Price empty, so that line takes b's own price of 200,
            // while a keeps the typed 90.
            Ui.Run(() => Ui.Click(form, "TlImportFromExcel_Click"), OpenFile(Csv("Item,Qty,Price", $"{a},3,90", $"{b},1,")));
            var grid = Grid(form);
            Assert.Equal(new[] { "3 90", "1 200" }, grid.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["colMyQty"].Value} {r.Cells["colUnit_Price"].Value}"));
            Save(form);
            form.Close();

            form = Invoice(1, customer, 7010001);
            // The invoice chooser is confirmed as soon as it opens. The two rows that follow show
            // that it brought in the order's two lines.
            Ui.Run(() => Ui.Click(form, "tlImportFromInvoice_Click"), chooser =>
            {
                chooser.BeginInvoke((Action)(() => Ui.Click(chooser, "btnOK_Click")));
                return true;
            });
            grid = Grid(form);
            Assert.Equal(2, grid.Rows.Count);
            // Zeroing the prices makes the total 0. Refreshing the prices brings back 100 and 200
            // from the items, and zeroing the quantities then leaves 0 on each line.
            Ui.Click(form, "TlMakePriceZero_Click");
            Assert.Equal(0, Ui.Field<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(form, "txtTotal").DecimalValue);
            Ui.Click(form, "btnRefreshCurrencyAndPrice_Click");
            Ui.Click(form, "TlMakeQtyZero_Click");
            Assert.Equal(new[] { "0 100", "0 200" }, grid.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["colMyQty"].Value} {r.Cells["colUnit_Price"].Value}"));
            // with total editing on, a total typed into a line of no quantity leaves its price
            var allowEditTotal = MyInformation.SettingsOptions.AllowEditTotal;
            // AllowEditTotal is turned on only for the CellLeave call and put back straight after.
            MyInformation.SettingsOptions.AllowEditTotal = true;
            grid.Rows[0].Cells["colTotal"].Value = 50;
            // CellLeave is invoked through reflection on the total column of the first line, whose
            // quantity is 0. Its price must stay at 100.
            typeof(FrmManageInvoice).GetMethod("dataGridView1_CellLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["colTotal"].Index, 0) });
            MyInformation.SettingsOptions.AllowEditTotal = allowEditTotal;
            Assert.Equal(100.0, Convert.ToDouble(grid.Rows[0].Cells["colUnit_Price"].Value));
            // Clear All removes every line from the grid.
            Ui.Click(form, "clearAllToolStripMenuItem_Click");
            Assert.Equal(0, grid.Rows.Count);
            form.Close();
        }

        [Fact]
        public void StockItem_AddedWithOpeningQty_RenamedAndEdited_AndGivenAQuantityDiscount()
        {
            // The next item code comes from next_barcode. A new item form proposes it, and saving
            // moves the counter on by one.
            var next = PrimeDatabase.Scalar<int>("SELECT NextBarcode FROM next_barcode");
            var form = Open(new FrmManageItem(MyTypes.State.Insert));
            var code = Ui.Field<TextBox>(form, "txtItem").Text;
            Assert.Equal(next.ToString(), code);
            Ui.Field<TextBox>(form, "txtDescription").Text = "Olive oil";
            // An opening quantity of 5 sets both Qty and OpenQty.
            Ui.Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(form, "txtOpenQty").DoubleValue = 5;
            Save(form, "btnSaveAndClose_Click");
            Assert.Equal(next + 1, PrimeDatabase.Scalar<int>("SELECT NextBarcode FROM next_barcode"));
            using (var db = new DbContext())
                Assert.Equal((5.0, 5.0, "Olive oil"), db.stocks.Where(s => s.Item == code).ToList().Select(s => (s.Qty, s.OpenQty, s.Description)).Single());

            form = Open(new FrmManageItem(MyTypes.State.Update, null, code));
            Assert.Equal("Olive oil", Ui.Field<TextBox>(form, "txtDescription").Text);
            // The code is changed to code + 9 while the item is edited. Reading the new
            // description back under the new code shows that the rename and the edit were saved
            // together.
            Ui.Field<TextBox>(form, "txtItem").Text = code + "9";
            Ui.Field<TextBox>(form, "txtDescription").Text = "Olive oil 1L";
            Assert.Empty(Save(form, "btnSaveAndClose_Click"));
            Assert.Equal("Olive oil 1L", PrimeDatabase.Scalar<string>($"SELECT Description FROM stock WHERE Item='{code}9'"));

            // In the quantity discount list, a new row gives code + 9 a 10% discount from 3 units,
            // which is read back from the discounts table.
            var discounts = Open(new List.FrmStockQtyDiscount());
            Ui.Click(discounts, "tlAdd_Click");
            var row = (discount)Ui.Field<BindingSource>(discounts, "bindingSource1").Current;
            row.Item = code + "9";
            row.Qty = 3;
            row.Discount1 = 10;
            Save(discounts, "tlSave_Click");
            Assert.Equal(10, PrimeDatabase.Scalar<double>($"SELECT Discount FROM discounts WHERE Item='{code}9' AND Qty=3"));
        }

        [Fact]
        public void StockItem_ExtraBarcodeTypedIntoTheItemForm_IsSaved_ThenRenamedWithEditBarcode()
        {
            // Types into a cell through its editing control and ends the edit, so the grid commits
            // the value as a user edit would.
            void Type(DataGridView grid, DataGridViewRow row, string column, string text)
            {
                grid.CurrentCell = row.Cells[column];
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
            }
            var item = Item(10, 5, 8);
            using (var db = new DbContext())
            {
                // An existing barcode A with pack 12, which every later save must keep.
                db.barcodes.Add(new barcode { Barcode1 = "A" + item, Item = item, Pack = 12 });
                db.SaveChanges();
            }
            var form = Open(new FrmManageItem(MyTypes.State.Update, null, item));
            var grid = Grid(form);
            // a row left empty is dropped, the rows after it are saved
            Ui.Click(form, "bdgAdd_Click");
            Ui.Click(form, "bdgAdd_Click");
            // The second Add leaves its row current. Barcode B, pack 6 and price 14000 are typed
            // there, and the first new row stays empty.
            Type(grid, grid.CurrentRow, "colBarcode", "B" + item);
            Type(grid, grid.CurrentRow, "colPack", "6");
            Type(grid, grid.CurrentRow, "colPrice1", "14000");
            Assert.Empty(Save(form, "btnSaveAndClose_Click"));
            Assert.Equal("6 14000", PrimeDatabase.Scalar<string>($"SELECT CONCAT(Pack, ' ', Sale_Price1) FROM barcodes WHERE Barcode='B{item}' AND Item='{item}'"));
            // Two barcodes remain, A and B, because the empty row was not saved.
            Assert.Equal(2, PrimeDatabase.Scalar<int>($"SELECT COUNT(*) FROM barcodes WHERE Item='{item}'"));

            form = Open(new FrmManageItem(MyTypes.State.Update, null, item));
            grid = Grid(form);
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colBarcode"].Value == "B" + item);
            // B is retyped as C, and Edit Barcode is clicked by invoking CellClick on that column.
            // The rename is in the database at once, before any save.
            Type(grid, row, "colBarcode", "C" + item);
            var click = new DataGridViewCellEventArgs(grid.Columns["colEditBarcode"].Index, row.Index);
            Assert.Empty(Ui.Run(() => typeof(FrmManageItem).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { grid, click })));
            Assert.Equal(item, PrimeDatabase.Scalar<string>($"SELECT Item FROM barcodes WHERE Barcode='C{item}'"));
            // the form goes on saving the item after the rename
            Ui.Field<TextBox>(form, "txtDescription").Text = "Renamed " + item;
            Assert.Empty(Save(form, "btnSaveAndClose_Click"));
            Assert.Equal("Renamed " + item, PrimeDatabase.Scalar<string>($"SELECT Description FROM stock WHERE Item='{item}'"));
            // After the save, the item holds A and C, sorted.
            Assert.Equal("A" + item + " C" + item, PrimeDatabase.Scalar<string>($"SELECT GROUP_CONCAT(Barcode ORDER BY Barcode SEPARATOR ' ') FROM barcodes WHERE Item='{item}'"));

            // a new item saved with ">" stays in the form: Edit Barcode and Delete act on its saved rows
            form = Open(new FrmManageItem(MyTypes.State.Insert));
            var code = Ui.Field<TextBox>(form, "txtItem").Text;
            Ui.Field<TextBox>(form, "txtDescription").Text = "New " + item;
            grid = Grid(form);
            foreach (var barcode in new[] { "D", "E" })
            {
                Ui.Click(form, "bdgAdd_Click");
                Type(grid, grid.CurrentRow, "colBarcode", barcode + item);
            }
            // Saved with next items (the > button). The form stays on this item with its saved
            // rows.
            Assert.Empty(Save(form, "btnNextItems_Click"));
            row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colBarcode"].Value == "D" + item);
            // D is renamed to F through Edit Barcode, and then E is deleted.
            Type(grid, row, "colBarcode", "F" + item);
            click = new DataGridViewCellEventArgs(grid.Columns["colEditBarcode"].Index, row.Index);
            Assert.Empty(Ui.Run(() => typeof(FrmManageItem).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { grid, click })));
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colBarcode"].Value == "E" + item).Cells["colBarcode"];
            Ui.Run(() => Ui.Click(form, "bdgDelete_Click"), Ui.Yes);
            // the item added next, after Edit Barcode, moves the code counter on
            Assert.Empty(Save(form, "btnAddNew_Click"));
            var next = Ui.Field<TextBox>(form, "txtItem").Text;
            Ui.Field<TextBox>(form, "txtDescription").Text = "Next " + item;
            Assert.Empty(Save(form, "btnSaveAndClose_Click"));
            // The counter is one past the code that Add New proposed, and the first new item keeps
            // only F.
            Assert.Equal(int.Parse(next) + 1, PrimeDatabase.Scalar<int>("SELECT NextBarcode FROM next_barcode"));
            Assert.Equal("F" + item, PrimeDatabase.Scalar<string>($"SELECT GROUP_CONCAT(Barcode) FROM barcodes WHERE Item='{code}'"));

            // Add New, even from a new row's open cell, starts the next item without the saved item's extra barcodes
            form = Open(new FrmManageItem(MyTypes.State.Update, null, item));
            Ui.Click(form, "bdgAdd_Click");
            Grid(form).BeginEdit(true);
            Assert.Empty(Save(form, "btnAddNew_Click"));
            // An empty grid shows that the new item carries none of the previous item's barcodes.
            Assert.Equal(0, Grid(form).Rows.Count);
            form.Close();

            // ">" from the stock list, after an empty first row and a barcode left open, saves the row and reaches the next item
            var first = Item(1, 1, 1);
            // A binding list of the two view rows, ordered so that first comes before item because
            // false sorts before true. The form opens on first, and > goes to item.
            var list = new BindingSource { DataSource = new DbContext().view_stock.Where(s => s.Item == item || s.Item == first).ToList().OrderBy(s => s.Item == item).ToList() };
            form = Open(new FrmManageItem(MyTypes.State.Update, list, first));
            grid = Grid(form);
            // Two Adds leave an empty row and a row where G is typed but not committed.
            Ui.Click(form, "bdgAdd_Click");
            Ui.Click(form, "bdgAdd_Click");
            grid.BeginEdit(true);
            grid.EditingControl.Text = "G" + item;
            Assert.Empty(Save(form, "btnNextItems_Click"));
            // The form has moved to item, whose grid shows its two barcodes, A and C.
            Assert.Equal(item, Ui.Field<TextBox>(form, "txtItem").Text);
            Assert.Equal(2, grid.Rows.Count);
            Assert.Empty(Save(form, "btnSaveAndClose_Click"));
            // G was saved to first, and item's barcodes are unchanged.
            Assert.Equal("G" + item, PrimeDatabase.Scalar<string>($"SELECT GROUP_CONCAT(Barcode) FROM barcodes WHERE Item='{first}'"));
            Assert.Equal("A" + item + " C" + item, PrimeDatabase.Scalar<string>($"SELECT GROUP_CONCAT(Barcode ORDER BY Barcode SEPARATOR ' ') FROM barcodes WHERE Item='{item}'"));
        }

        [Fact]
        public void UpdateStock_AddsItemsFromAFileWithAutoCodes_ThenUpdatesTheirQuantities()
        {
            // The two imported rows have no Item, so they take the codes next and next + 1 from
            // the counter.
            var next = PrimeDatabase.Scalar<int>("SELECT NextBarcode FROM next_barcode");
            var form = Open(new Others.FrmUpdateStock(false, true));
            // A header and two rows. Xlsx leaves the empty cells out of the sheet.
            var path = Xlsx("Item,Description,Description2,Qty,Pack,Cost,Price1,Price2,Price3,Color,Length,Code".Split(','),
                ",Rice bag,,12,1,3,5,0,0,,0,".Split(','), ",Salt box,,4,1,1,2,0,0,,0,".Split(','));
            Ui.Run(() => Ui.Click(form, "btnImport_Click"), OpenFile(path));
            Assert.Equal(2, Grid(form).Rows.Count);
            Save(form);
            form.Close();
            using (var db = new DbContext())
            {
                var codes = new[] { next.ToString(), (next + 1).ToString() };
                var added = db.stocks.Where(s => codes.Contains(s.Item)).OrderBy(s => s.Item).ToList();
                // Each added row's Qty and OpenQty equal the file's Qty, and its Sale_Price1
                // equals the file's Price1.
                Assert.Equal(new[] { "Rice bag 12 12 5", "Salt box 4 4 2" }, added.Select(s => $"{s.Description} {s.Qty} {s.OpenQty} {s.Sale_Price1}"));
            }

            // one salt box sold since the opening: a row saved unchanged keeps that sale
            MyConnection.ExecuteQuery(MyConnection.ConString(), $"UPDATE stock SET Qty = Qty - 1 WHERE Item = '{next + 1}'");
            // The loaded form edits existing stock, and only the rice row's bound stock object is
            // given Qty 20.
            form = Open(new Others.FrmUpdateStock(true, false));
            Save(form, "btnLoad_Click");
            var row = Grid(form).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == next.ToString());
            ((stock)row.DataBoundItem).Qty = 20;
            Save(form);
            form.Close();
            // Rice takes 20, while salt stays at 4 − 1 = 3, so its unchanged row kept the sale
            // rather than going back to the opening 4.
            Assert.Equal(20, Qty(next.ToString()));
            Assert.Equal(3, Qty((next + 1).ToString()));
            var warehouses = Open(new List.FrmStockByWarehouse());
            // Stock by warehouse lists the new 20 under the name of the default warehouse.
            var byWarehouse = ((IEnumerable<view_items>)Ui.Field<BindingSource>(warehouses, "bindingSource1").DataSource).Single(s => s.Item == next.ToString());
            warehouses.Close();
            Assert.Equal(MyInformation.Warehouses.First(w => w.ID == MyInformation.Defaults.WarehouseID).Name + " 20", $"{byWarehouse.Warehouse} {byWarehouse.Qty}");
        }

        [Fact]
        public void Barcodes_AddedForAnItem_GeneratedFromCost_AndPrintedAsLabels()
        {
            // The item has cost 12.3, which Generate uses below.
            var item = Item(0, 12.3, 20);
            // Add on an empty list leaves the new row's barcode cell current, to type into
            MyConnection.ExecuteQuery(MyConnection.ConString(), "DELETE FROM barcodes");
            // With the barcodes table emptied, Add must leave the barcode cell current, so
            // BeginEdit succeeds and the typed code is committed.
            var form = Open(new List.FrmBarcodes());
            Ui.Click(form, "tlAdd_Click");
            Assert.True(Grid(form).BeginEdit(true));
            Grid(form).EditingControl.Text = "L" + item;
            Grid(form).NotifyCurrentCellDirty(true);
            Grid(form).EndEdit();
            // The current bound row is given the item and pack 12, which are read back after
            // saving.
            var row = (barcode)Ui.Field<BindingSource>(form, "bindingSource1").Current;
            row.Item = item;
            row.Pack = 12;
            Save(form, "tlSave_Click");
            Assert.Equal(12, PrimeDatabase.Scalar<double>($"SELECT Pack FROM barcodes WHERE Barcode='L{item}'"));

            var options = MyInformation.SettingsOptions;
            // The barcode options are saved here, set for Generate, and put back on the line after
            // it.
            var (left, right, markUp) = (options.BarcodeDigitsValuesLeft, options.BarcodeDigitsValuesRight, options.BarcodeCostPercentage);
            options.BarcodeDigitsValuesLeft = options.BarcodeDigitsValuesRight = "45";
            options.BarcodeCostPercentage = 10;
            // Generates from cost with 45 as the digits on each side and a cost percentage of 10.
            // The stored code starts and ends with 45.
            Ui.Run(() => Ui.Click(form, "tlGenerate_Click"), Ui.Yes);
            (options.BarcodeDigitsValuesLeft, options.BarcodeDigitsValuesRight, options.BarcodeCostPercentage) = (left, right, markUp);
            Assert.Equal("451445", PrimeDatabase.Scalar<string>($"SELECT GeneratedBarcode FROM stock WHERE Item='{item}'"));

            Grid(form).ClearSelection();
            // Only the item's row is selected before printing, and the preview line names the
            // barcode labels.
            Grid(form).Rows.Cast<DataGridViewRow>().Single(r => ((barcode)r.DataBoundItem).Item == item).Selected = true;
            Assert.Contains(Save(form, "tlPrint_Click"), s => s.StartsWith("Preview") && s.Contains("Barcode labels"));
            form.Close();
        }

        [Fact]
        public void ItemChoosers_BothAddTheChosenItemAsALine_AndFrmSizeGivesThePriceOfTheSize()
        {
            // Two items priced 9 and 11. One line of each makes a total of 20.
            var items = new[] { Item(5, 2, 9), Item(5, 3, 11) };
            var form = Invoice(1, Account(411), 7010001);
            try
            {
                foreach (var second in new[] { false, true })
                {
                    // UseChooseItem2 switches between the two choosers, one for each pass, and
                    // finally sets it back to false.
                    MyInformation.SettingsOptions.UseChooseItem2 = second;
                    Ui.Field<ToolStripTextBox>(form, "bdgItem").Text = items[second ? 1 : 0];
                    Ui.Run(() => Ui.Click(form, "bdgAdd_Click"), chooser =>
                    {
                        chooser.BeginInvoke((Action)(() =>
                        {
                            var rows = Ui.Field<BindingSource>(chooser, "viewstockBindingSource");
                            // Waits up to 100 × 50 ms = 5 s for the chooser's rows to load,
                            // pumping messages, before pressing OK.
                            for (var i = 0; i < 100 && rows.Count == 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                            Ui.Click(chooser, "btnOK_Click");
                            chooser.Close();
                        }));
                        return true;
                    });
                }
            }
            finally
            {
                MyInformation.SettingsOptions.UseChooseItem2 = false;
            }
            Assert.Equal(items, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colItem"].Value));
            Assert.Equal(20, Ui.Field<Syncfusion.Windows.Forms.Tools.CurrencyTextBox>(form, "txtTotal").DecimalValue);
            form.Close();

            // A size chooser given SalePrice1 and SalePrice3 shows Small and Large and hides
            // Medium. Large raises chooseSize with SalePrice3.
            var size = Open(new General.FrmSize(new List<MyTypes.TypePrice> { MyTypes.TypePrice.SalePrice1, MyTypes.TypePrice.SalePrice3 }));
            Assert.Equal(new[] { true, false, true }, new[] { "btnSmall", "btnMedium", "btnLarge" }.Select(b => Ui.Field<Button>(size, b).Visible));
            MyTypes.TypePrice chosen = 0;
            size.chooseSize += (s, e) => chosen = e.PriceType;
            Ui.Click(size, "btnLarge_Click");
            Assert.Equal(MyTypes.TypePrice.SalePrice3, chosen);
        }
    }
}
