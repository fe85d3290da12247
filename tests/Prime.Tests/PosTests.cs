/*
 * Drives PrimePOS against the shared test database and checks what each job leaves behind: posted
 * invoices, journal lines, stock quantities, the next ticket number, saved settings and printed
 * receipt text. The constructor makes a user current and writes the settings files PrimePOS reads,
 * and Dispose puts the earlier settings back. Ui.Run shows a form and passes each window it opens
 * to an answer callback, and Later defers that answer onto the window's own message queue. Item
 * and Category create fresh stock for each test, and Printed waits for and reads the file the
 * print queue writes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.General;
using Prime.Manage;
using Prime.Reports;
using Prime.Tools;
using PrimePOS;
using Xunit;
using Xunit.Abstractions;
using FrmLogin = PrimePOS.FrmLogin;

namespace Prime.Tests
{
    /// <summary>
    /// PrimePOS jobs through its forms' own handlers: PIN login, the ticket, item buttons, payment and posting, the
    /// receipt (printed on the CUPS queue "receipt" of .ci/setup, which writes to a file), items, settings, the
    /// invoices list and the touch screen.
    /// </summary>
    [Collection("db")]
    public class PosTests : IDisposable
    {
        /// <summary>
        /// Printed waits for this file and deletes it. Tests that print also delete it first, so an
        /// old job is never read.
        /// </summary>
        private const string ReceiptFile = "/tmp/receipt.prn";
        private readonly ITestOutputHelper _out;
        /// <summary>
        /// Field initialisers run before the constructor body, so these hold the settings in force
        /// before the test changes them. Dispose restores them.
        /// </summary>
        private readonly MyXml.MyGeneral _general = MyInformation.SettingsGeneral;
        private readonly MyXml.MyOptions _options = MyInformation.SettingsOptions;
        private readonly MyXml.MyPos _pos = MyInformation.SettingsPos;
        private readonly MyXml.MyStyling _styling = MyInformation.SettingsStyling;

        public PosTests(ITestOutputHelper output)
        {
            _out = output;
            // The user with UID 1 becomes current, so forms opened directly, without the login,
            // have a user.
            using (var db = new DbContext())
                MyInformation.User = db.user_login.First(u => u.UID == 1);
            MyInformation.IsRegistered = true;
            // A fresh MyPos starts each test from default POS settings, which some tests then
            // change, such as Printer1.
            MyInformation.SettingsPos = new MyXml.MyPos();
            // PrimePOS reads the settings files Prime writes, from its start-up folder; the login asks for the database
            MyFunctions.XmlWrite(_general);
            // Options are written with AllowMultiData on. The login test relies on this to see the
            // database choice first.
            MyFunctions.XmlWrite(new MyXml.MyOptions { AllowMultiData = true });
            MyFunctions.XmlWrite(MyInformation.SettingsPos);
            MyFunctions.XmlWrite(_styling);
        }

        public void Dispose()
        {
            // Restores the static settings and rewrites the options and POS files that the
            // constructor changed; the general and styling files were written unchanged.
            // LoadStartUpData then reloads the shared start-up data.
            MyInformation.IsRegistered = false;
            MyInformation.SettingsGeneral = _general;
            MyInformation.SettingsOptions = _options;
            MyInformation.SettingsPos = _pos;
            MyInformation.SettingsStyling = _styling;
            MyFunctions.XmlWrite(_options);
            MyFunctions.XmlWrite(_pos);
            MyDb.LoadStartUpData();
        }

        /// <summary>A stock item in the category with its quantity, sale prices 1 and 2 and VAT.</summary>
        private static string Item(double qty, double price, double price2 = 0, double vat = 0, int category = -3)
        {
            // TradeTests.Item creates the stock item and returns its code. The second price and
            // the category are then set on the saved row.
            var code = TradeTests.Item(qty, 1, price, vat);
            using (var db = new DbContext())
            {
                var s = db.stocks.First(t => t.Item == code);
                s.Sale_Price2 = price2;
                s.Category_ID = category;
                db.SaveChanges();
            }
            return code;
        }

        /// <summary>A category shown on the POS item buttons.</summary>
        private static int Category()
        {
            using (var db = new DbContext())
            {
                // The count in the name keeps each new category's name distinct. Show_In_Pos = 1
                // puts it on the POS category buttons, whose Name the tests match to the CatID.
                var cat = new category { CatName = "0 POS " + db.categories.Count(), CatDescription = "", Printer_Number = "2", Show_In_Pos = 1, Show_In_Invoice = 1, Show_In_Stock = 1, Type = 1 };
                db.categories.Add(cat);
                db.SaveChanges();
                return cat.CatID;
            }
        }

        /// <summary>
        /// Reads straight from the stock table, so it sees the quantity after a form has posted its
        /// sale.
        /// </summary>
        private static double Qty(string item) => PrimeDatabase.Scalar<double>($"SELECT Qty FROM stock WHERE Item='{item}'");

        /// <summary>
        /// NextPosNb is the Ref the next POS sale will get. Tests read it before paying and expect
        /// it to go up by one.
        /// </summary>
        private static int NextRef() => PrimeDatabase.Scalar<int>("SELECT NextPosNb FROM next");

        /// <summary>
        /// Single fails the test when no POS sale, or more than one, has that Ref. The journal
        /// lines are loaded for the posting checks.
        /// </summary>
        private static invoice Sale(DbContext db, int myRef) => db.invoices.Include(s => s.items).Include(s => s.journal.saccounts).Single(s => s.TranxID == 8 && s.Ref == myRef);

        /// <summary>An answer for Ui.Run: acts on the modal window once it is up, outside the timer that found it, so
        /// the windows the action opens are answered too.</summary>
        private static bool Later(Form form, Action action)
        {
            // Returning true tells Ui.Run the window was handled. The queued action runs only
            // after this callback has returned.
            form.BeginInvoke(action);
            return true;
        }

        private static void Until(Func<bool> done)
        {
            // Pumps messages every 10 ms for at most 1000 rounds, about ten seconds. On timeout it
            // returns without failing, and the assert that follows reports the problem.
            for (var i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        private static T Open<T>(T form) where T : Form
        {
            // Showing the form inside Ui.Run lets any window that appears while it loads be
            // reported and answered.
            Ui.Run(() =>
            {
                form.Show();
                Application.DoEvents();
            });
            return form;
        }

        private static DataGridView Grid(Form form) => Ui.Field<DataGridView>(form, "dataGridView1");

        private static List<Button> Buttons(Form form, string panel) => Ui.Field<FlowLayoutPanel>(form, panel).Controls.OfType<Button>().ToList();

        /// <summary>
        /// Used on the calculator window. First fails if no button among the first child control's
        /// buttons has that text.
        /// </summary>
        private static void Key(Form form, string text) => form.Controls[0].Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

        private static List<string> Scan(FrmPos pos, params string[] codes)
        {
            var box = Ui.Field<TextBox>(pos, "txtBarcode");
            return Ui.Run(() =>
            {
                foreach (var code in codes)
                {
                    box.Text = code;
                    // Calls the key handler directly with Return, as a scanner ending a code with
                    // Enter would. All codes go through one Ui.Run, so every message box they
                    // raise is collected.
                    Call(pos, "txtBarcode_KeyDown", box, new KeyEventArgs(Keys.Return));
                }
            });
        }

        /// <summary>Pays the ticket on the payment screen once set has filled it in; returns the windows shown
        /// while paying.</summary>
        private List<string> Pay(Form pos, Action<FrmPayments> set = null, Func<Form, bool> answer = null)
        {
            // When the payment screen appears, the answer fills it in and pays. Any other window
            // goes to answer, and is left unhandled when answer is null.
            var seen = Ui.Run(() => Ui.Click(pos, "btnPay_Click"), f => f is FrmPayments p
                ? Later(p, () =>
                {
                    set?.Invoke(p);
                    Ui.Click(p, "btnPay_Click");
                })
                : answer?.Invoke(f) ?? false).Skip(1).ToList();
            seen.ForEach(_out.WriteLine);
            return seen;
        }

        private static void NoPrint(FrmPayments p) => Ui.Field<CheckBox>(p, "chkPrint").Checked = false;

        /// <summary>The text the receipt printer last wrote into its file, one PostScript page.</summary>
        internal static string Printed()
        {
            string ps = null;
            // Waits until the file exists and contains the PostScript end marker, so a
            // half-written job is never read.
            Until(() => File.Exists(ReceiptFile) && (ps = File.ReadAllText(ReceiptFile)).Contains("%%EOF"));
            // Deleting the file makes the next Printed wait for a new job instead of reading this
            // one again.
            File.Delete(ReceiptFile);
            Assert.Contains("%%Pages: 1", ps);
            // Takes the strings out of each TJ array and joins the pieces that kerning numbers
            // split apart: "[(Tot) -12 (al)] TJ" gives "Total". Separate text runs are joined with
            // no spaces, which is why expected texts read like "Total10.00".
            return string.Concat(Regex.Matches(ps, @"\[(\([^\[]*?)\]\s*TJ").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\)\s*-?\d*\s*\(", "").Trim().Trim('(', ')')));
        }

        /// <summary>Starts the PIN login as Program.Main does.</summary>
        private static List<string> Start(FrmLogin login) => Ui.Run(() =>
        {
            login.Show();
            Application.DoEvents();
        });

        /// <summary>Enters the PIN; returns the POS screen it opened, logged out of at once.</summary>
        private static Form Pin(FrmLogin login, string pin)
        {
            // Stays null when no POS window opens, which is how a wrong PIN shows.
            Form pos = null;
            var keypad = Ui.Field<CodeTecControls.Keypad>(login, "keypad1");
            keypad.txtPin.Text = pin;
            // the touch screen's buttons load on pool threads over its one context: it is left once they are in
            Ui.Run(keypad.btnOK.PerformClick, f => f is FrmPos || f is FrmPosTouch ? Later(pos = f, () =>
            {
                // FrmPos needs no wait. The touch form waits until its categories are loaded and,
                // if there are any, its items as well.
                Until(() => f is FrmPos || Ui.Field<System.Collections.IEnumerable>(f, "_listCategories") is var cats && cats != null
                    && (!cats.Cast<object>().Any() || Ui.Field<object>(f, "_listItems") != null));
                Ui.Field<Button>(f, "btnLogout").PerformClick();
            }) : false);
            return pos;
        }

        [Fact]
        public void Login_ChoosesTheDatabase_RefusesAWrongPin_AndOpensThePosForAdminUntilLogout()
        {
            using (var login = new FrmLogin())
            {
                // The first window is the database choice, because the options written in the
                // constructor allow several databases.
                var seen = Start(login);
                seen.ForEach(_out.WriteLine);
                Assert.StartsWith("Choose database", seen[0]);
                Assert.Equal(PrimeDatabase.Name, MyConnection.DbName);
                Assert.Null(Pin(login, "999"));
                Assert.Equal("Wrong PIN.", Ui.Field<ErrorProvider>(login, "errorProvider1").GetError(Ui.Field<CodeTecControls.Keypad>(login, "keypad1").txtPin));
                var pos = Pin(login, "12345");
                Assert.IsType<FrmPos>(pos);
                Assert.EndsWith("@" + PrimeDatabase.Name, pos.Text);
                Assert.Equal("admin", MyInformation.User.Username);
                // After logout the login form is visible again.
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void Ticket_ScannedCodesGroupByItem_TakeTheKeypadQuantity_RefuseUnknownCodesAndShortStock_AndLinesAreEdited()
        {
            var a = Item(10, 5);
            var b = Item(2, 8);
            using (var pos = Open(new FrmPos()))
            {
                // Scanning a, b, a groups into two rows. No windows means no message was raised.
                Assert.Empty(Scan(pos, a, b, a));
                // btn3 sets the quantity for the next scan to 3, so a goes from 2 to 5.
                Ui.Field<Button>(pos, "btn3").PerformClick();
                Assert.Empty(Scan(pos, a));
                Assert.Equal(new[] { (a, 5.0), (b, 1.0) }, Grid(pos).Rows.Cast<DataGridViewRow>().Select(r => ((string)r.Cells["colItem"].Value, r.Cells["colMyQty"].Value.GetDoubleNumber())));
                // 5 × 5 for a plus 1 × 8 for b gives 33.
                Assert.Equal(33, Ui.Field<double>(pos, "_allTotal"), 3);

                Assert.Empty(Scan(pos, "NO-SUCH-CODE"));
                // An unknown code starts timer1 instead of showing a message box. The test waits
                // for the timer to stop before scanning again.
                Assert.True(Ui.Field<System.Windows.Forms.Timer>(pos, "timer1").Enabled);
                Until(() => !Ui.Field<System.Windows.Forms.Timer>(pos, "timer1").Enabled);
                Ui.Field<Button>(pos, "btn3").PerformClick();
                // b has 2 in stock, and adding 3 to the 1 already on the ticket would need 4. So
                // the stock message is shown and no row is added.
                Assert.Contains(Scan(pos, b), s => s.Contains(Properties.Resources.msg_Qty + " > " + Properties.Resources.msg_Stock));
                Assert.Equal(2, Grid(pos).Rows.Count);

                Grid(pos).ClearSelection();
                Grid(pos).Rows[0].Selected = true;
                // Removes the selected first row, which is the one for a.
                Ui.Click(pos, "btnRemove_Click");
                Assert.Equal(b, Grid(pos).Rows.Cast<DataGridViewRow>().Single().Cells["colItem"].Value);
                // The calculator sets b's quantity to 2, giving 2 × 8 = 16.
                Ui.Run(() => Ui.Click(pos, "btnChangeQty_Click"), f => f is FrmCalculator c && Later(c, () =>
                {
                    Key(c, "2");
                    Key(c, "OK");
                }));
                Assert.Equal(16, Ui.Field<double>(pos, "_allTotal"), 3);
                // Discarding asks for confirmation. Ui.Yes answers it, and the ticket is then
                // empty.
                Ui.Run(() => Ui.Click(pos, "btnDiscard_Click"), Ui.Yes);
                Assert.Empty(Grid(pos).Rows);
            }
        }

        [Fact]
        public void ItemsList_CategoryButtonsAndPriceChoice_AddTheChosenPrice()
        {
            var cat = Category();
            var item = Item(10, 5, 4, category: cat);
            // With several prices allowed, picking an item opens the price choice. It is answered
            // with the second price, 4.
            MyInformation.Options.AllowMultiPrice = 1;
            bool closing = false, closedOnAdd = false;
            using (var pos = Open(new FrmPos()))
            {
                Ui.Run(() => Ui.Click(pos, "btnItems_Click"), f => f is FrmItems items
                    ? Later(items, () =>
                    {
                        Until(() => Ui.Field<object>(items, "_listItems") != null);
                        // The category button's Name is its CatID. The items panel then fills in,
                        // so the test waits for the item's button to appear.
                        Buttons(items, "flwCategories").Single(b => b.Name == cat.ToString()).PerformClick();
                        Until(() => Buttons(items, "flwItems").Any(b => ((stock)b.Tag).Item == item));
                        // This handler records whether the items window started closing during the
                        // item click. closedOnAdd keeps that value right after the click.
                        items.FormClosing += (s, e) => closing = true;
                        Buttons(items, "flwItems").Single().PerformClick();
                        closedOnAdd = closing;
                    })
                    : f is FrmItemPrices prices && Later(prices, Ui.Field<Button>(prices, "btnPrice2").PerformClick));
                var row = Grid(pos).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal((item, 4.0), ((string)row.Cells["colItem"].Value, row.Cells["colUnit_Price"].Value.GetDoubleNumber()));
                Assert.True(closedOnAdd);
            }
        }

        [Fact]
        public void Payment_PostsTheSale_InvoiceItemsJournalWithVatAndStock()
        {
            var a = Item(10, 5);
            // b costs 11 with 10 percent VAT included in the price. Two of them total 22, of which
            // 2 is VAT.
            var b = Item(10, 11, vat: 10);
            var myRef = NextRef();
            using (var pos = Open(new FrmPos()))
            {
                Scan(pos, a, b, b);
                Assert.Empty(Pay(pos, NoPrint));
                Assert.Empty(Grid(pos).Rows);
                Assert.Equal((myRef + 1).ToString(), Ui.Field<Label>(pos, "txtInvoiceNb").Text);
            }
            using (var db = new DbContext())
            {
                var inv = Sale(db, myRef);
                // The total is 5 + 22 = 27, paid in full with no change. VAT is 2 after rounding
                // to three places.
                Assert.Equal((27.0, 2.0, 5300001, 7010001, 27.0, 0.0), (inv.Total, Math.Round(inv.Vat, 3), inv.AID, inv.AAID, inv.CusPaid, inv.CusChange));
                Assert.Equal(new[] { (a, 1.0, 5.0), (b, 2.0, 22.0) }, inv.items.OrderBy(i => i.UnitPrice).Select(i => (i.Item1, i.Qty, i.Total)));
                // The debit of 27 equals the two credits, 25 and 2, with the VAT on its own
                // account.
                Assert.Equal(new[] { (4427001, 0.0, 2.0), (5300001, 27.0, 0.0), (7010001, 0.0, 25.0) },
                    inv.journal.saccounts.OrderBy(s => s.AID).Select(s => (s.AID, Math.Round(s.Debit, 3), Math.Round(s.Credit, 3))));
            }
            // Stock falls by the quantities sold, and the next ticket number moves on by one.
            Assert.Equal((9.0, 8.0, myRef + 1), (Qty(a), Qty(b), NextRef()));
        }

        [Fact]
        public void ScaleLabel_SellsTheWeightItsAmountBuysAtTheItemPrice()
        {
            // 0.8 kg in stock: each label's weight is checked against it, and a second label adds its weight
            var a = Item(0.8, 10000);
            using (var db = new DbContext())
            {
                // The scale labels refer to the item by this code.
                db.stocks.First(s => s.Item == a).Code = "12345";
                db.SaveChanges();
            }
            using (var pos = Open(new FrmPos()))
            {
                // Both labels land on one row, for a total weight of 0.75, which is under the 0.8
                // in stock.
                Assert.Empty(Scan(pos, "2012345050000", "2012345025000"));
                var row = Grid(pos).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal((0.75, 10000.0), (row.Cells["colMyQty"].Value.GetDoubleNumber(), row.Cells["colUnit_Price"].Value.GetDoubleNumber()));
                Assert.Empty(Pay(pos, NoPrint));
            }
            // 0.8 in stock less 0.75 sold leaves 0.05.
            Assert.Equal(0.05, Math.Round(Qty(a), 3));
        }

        [Fact]
        public void Payment_ADiscountAmount_IsSavedAsGiven()
        {
            var a = Item(10, 7000);
            var myRef = NextRef();
            using (var pos = Open(new FrmPos()))
            {
                Scan(pos, a);
                Pay(pos, p =>
                {
                    NoPrint(p);
                    // The discount amount button opens a calculator, answered with 5, 0, 0 and OK
                    // for a discount of 500.
                    Ui.Click(p, "btnDiscountAmount_Click");
                }, f => f is FrmCalculator c && Later(c, () =>
                {
                    Key(c, "5");
                    Key(c, "0");
                    Key(c, "0");
                    Key(c, "OK");
                }));
            }
            using (var db = new DbContext())
            {
                var inv = Sale(db, myRef);
                // A gross of 7000 less the 500 discount gives 6500.
                Assert.Equal((7000.0, 500.0, 6500.0), (inv.Gross, inv.Discount, inv.Total));
            }
        }

        [Fact]
        public void Receipt_IsPrintedOnTheReceiptPrinter_AsIsTheDrawerJob()
        {
            var a = Item(10, 5);
            // Printer1 names the CUPS queue, so the receipt goes to the file that Printed reads.
            MyInformation.SettingsPos.Printer1 = "receipt";
            using (var pos = Open(new FrmPos()))
            {
                Scan(pos, a, a);
                File.Delete(ReceiptFile);
                // Paying with the print option left at its default prints the receipt.
                Assert.Empty(Pay(pos));
                var printed = Printed();
                Assert.StartsWith(MyInformation.Settings.Company, printed);
                // The expected text is run together the way Printed joins it, for two units of a
                // at 5 each.
                Assert.Contains("Item " + a + "210Total10.00 LBP", printed);
                Assert.EndsWith("Cash Tendered10.00 LBPCash Change0.00 LBP", printed);
                // The drawer job prints a page with no text. Printed still waits for it and checks
                // it is one page, but returns an empty string.
                Assert.Empty(Ui.Run(() => Ui.Click(pos, "btnDrawer_Click")));
                Assert.Empty(Printed());
            }
            // Two sold from 10 leaves 8.
            Assert.Equal(8.0, Qty(a));
        }

        [Fact]
        public void Items_AddedAndEditedFromThePos_ReachTheTicket()
        {
            string code = null;
            // Builds an answer for the item window. It keeps the code the form proposed, sets the
            // description, a price of 3 and an opening quantity of 5, then saves and closes.
            Func<Form, bool> save(string name) => f => f is FrmManageItem item && Later(item, () =>
            {
                code = Ui.Field<TextBox>(item, "txtItem").Text;
                Ui.Field<TextBox>(item, "txtDescription").Text = name + code;
                Ui.Field<Syncfusion.Windows.Forms.Tools.CurrencyEdit>(item, "txtPrice1").TextBox.DecimalValue = 3;
                Ui.Field<Syncfusion.Windows.Forms.Tools.DoubleTextBox>(item, "txtOpenQty").DoubleValue = 5;
                Ui.Click(item, "btnSaveAndClose_Click");
            });
            using (var pos = Open(new FrmPos()))
            {
                Ui.Run(() => Ui.Click(pos, "btnAddNewItem_Click"), save("Lemonade "));
                var search = Ui.Field<TextBox>(pos, "txtSearchItem");
                // A saved item appears in the search box's autocomplete list under its
                // description.
                Assert.Contains("Lemonade " + code, search.AutoCompleteCustomSource.Cast<string>());
                search.Text = "Lemonade " + code;
                // Return in the search box adds the item whose description matches.
                Call(pos, "txtSearchItem_KeyDown", search, new KeyEventArgs(Keys.Return));
                var row = Grid(pos).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal((code, 3.0), ((string)row.Cells["colItem"].Value, row.Cells["colUnit_Price"].Value.GetDoubleNumber()));

                // Editing the item from the ticket updates the description shown in its row.
                Ui.Run(() => Ui.Click(pos, "mnuEdit_Click"), save("Lemon juice "));
                Assert.Equal("Lemon juice " + code, row.Cells["colDescription"].Value);
            }
            // The opening quantity of 5 becomes the stock quantity.
            Assert.Equal(5.0, Qty(code));
        }

        [Fact]
        public void Settings_ChooseTheReceiptPrinterAndTheTouchScreen_ThenTheLoginOpensTheTouchScreen()
        {
            using (var settings = Open(new FrmSettings()))
            {
                // The printer chosen in the options window is then shown in txtPrinter.
                Ui.Run(() => Ui.Click(settings, "btnChange_Main_Click"), f => f is FrmPrintingOptions o && Later(o, () =>
                {
                    Ui.Field<ComboBox>(o, "cbxPrinters").SelectedItem = "receipt";
                    Ui.Click(o, "btnOk_Click");
                }));
                Assert.Equal("receipt", Ui.Field<TextBox>(settings, "txtPrinter").Text);
                File.Delete(ReceiptFile);
                // Preview prints a sample to the chosen printer without raising any window.
                Assert.Empty(Ui.Run(() => Ui.Click(settings, "btnPreview_Click")));
                Assert.StartsWith(MyInformation.Settings.Company, Printed());
                Ui.Field<NumericUpDown>(settings, "numCountMain").Value = 2;
                // Choosing the touch design saves ShowPosDesign1 as false, as checked below.
                Ui.Field<RadioButton>(settings, "radDesignTouch").Checked = true;
                Ui.Click(settings, "btnSave_Click");
            }
            // Read back from the saved file rather than from memory.
            var saved = MyFunctions.XmlRead<MyXml.MyPos>();
            Assert.Equal(("receipt", 2, false), (saved.Printer1, saved.Printer1Count, saved.ShowPosDesign1));
            using (var login = new FrmLogin())
            {
                Start(login);
                // With the touch design saved, the login opens FrmPosTouch.
                Assert.IsType<FrmPosTouch>(Pin(login, "12345"));
            }
        }

        [Fact]
        public void PosInvoices_ListTheSales_AndReprintAReceiptFromItsPreview()
        {
            var a = Item(10, 5);
            MyInformation.SettingsPos.Printer1 = "receipt";
            var myRef = NextRef();
            List<view_invoices> list = null;
            string total = null;
            using (var pos = Open(new FrmPos()))
            {
                Scan(pos, a, a);
                Pay(pos, NoPrint);
                // Two windows are expected. The report's answer reads the list and total and
                // prints, which opens the preview; the preview's answer presses its first toolbar
                // button and closes.
                var seen = Ui.Run(() => Ui.Click(pos, "btnInvoices_Click"), f => f is RptPosInvoices r ? Later(r, () =>
                {
                    list = (List<view_invoices>)Ui.Field<BindingSource>(r, "bindingSource1").DataSource;
                    total = Ui.Field<Label>(r, "lblTotal").Text;
                    Ui.Click(r, "btnPrint_Click");
                    r.Close();
                }) : f is PrintPreviewDialog p && Later(p, () =>
                {
                    File.Delete(ReceiptFile);
                    var bar = p.Controls.OfType<ToolBar>().Single();
                    // OnButtonClick is protected, so Call invokes it by reflection, as a click on
                    // the first toolbar button would.
                    Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[0]));
                    p.Close();
                }));
                seen.ForEach(_out.WriteLine);
                Assert.Equal(2, seen.Count);
                Assert.Contains("Item " + a + "210Total10.00 LBP", Printed());
            }
            // The sale just made comes first in the list, with a total of 2 × 5 = 10.
            Assert.Equal((myRef, 10.0), (list[0].Ref, list[0].TotalLC));
            // The label starts with the invoice count and the sum of the listed totals, formatted
            // to the option's number of decimal digits.
            Assert.StartsWith(list.Count + " invoices, total " + list.Sum(s => s.TotalLC).SetCommas(MyInformation.Options.CurrencyDecimalDigit), total);
        }

        [Fact]
        public void TouchSale_ByCodeAndBySizeButton_WithADiscount_IsPostedAndPrinted()
        {
            var cat = Category();
            var a = Item(10, 6);
            var b = Item(10, 5, 4, category: cat);
            var myRef = NextRef();
            MyInformation.Options.AllowMultiPrice = 1;
            MyInformation.SettingsPos.Printer1 = "receipt";
            using (var touch = Open(new FrmPosTouch()))
            {
                // the buttons load on a pool thread over the form's one context: the code is typed once they are in
                Until(() => Ui.Field<object>(touch, "_listItems") != null);
                Ui.Field<TextBox>(touch, "txtItem").Text = a;
                // Searching by code adds a without showing any window.
                Assert.Empty(Ui.Run(() => Ui.Click(touch, "btnSearch_Click")));
                Buttons(touch, "flwCategories").Single(x => x.Name == cat.ToString()).PerformClick();
                Until(() => Buttons(touch, "flwItemsForCategory").Any(x => ((stock)x.Tag).Item == b));
                // b's button opens the size choice. Medium gives b at 4, so the total becomes 6 +
                // 4 = 10.
                Ui.Run(Buttons(touch, "flwItemsForCategory").Single().PerformClick, f => f is FrmSize s && Later(s, Ui.Field<Button>(s, "btnMedium").PerformClick));
                Assert.Equal("10.00", Ui.Field<Control>(touch, "txtTotal").Text);

                File.Delete(ReceiptFile);
                // A 10 percent discount typed on the calculator takes 1 off 10. One more entry is
                // dropped than Pay drops, because the discount opens a window of its own.
                Assert.Empty(Pay(touch, p => Ui.Click(p, "btnDiscountPerc_Click"), f => f is FrmCalculator c && Later(c, () =>
                {
                    Key(c, "1");
                    Key(c, "0");
                    Key(c, "OK");
                })).Skip(1));
                Assert.StartsWith(MyInformation.Settings.Company, Printed());
                Assert.Empty(Grid(touch).Rows);
            }
            using (var db = new DbContext())
            {
                var inv = Sale(db, myRef);
                Assert.Equal((10.0, 1.0, 9.0), (inv.Gross, inv.Discount, inv.Total));
                // Ordered by unit price: b's line carries the chosen size as its note, and a's
                // line has none.
                Assert.Equal(new[] { (b, 4.0, "Medium"), (a, 6.0, "") }, inv.items.OrderBy(i => i.UnitPrice).Select(i => (i.Item1, i.UnitPrice, i.Notes)));
                // These items carry no VAT, so the journal has only the 9 debit and the 9 credit.
                Assert.Equal(new[] { (5300001, 9.0, 0.0), (7010001, 0.0, 9.0) }, inv.journal.saccounts.OrderBy(s => s.AID).Select(s => (s.AID, s.Debit, s.Credit)));
            }
            // One of each sold from 10 leaves 9 of each.
            Assert.Equal((9.0, 9.0, myRef + 1), (Qty(a), Qty(b), NextRef()));
        }

        [Fact]
        public void TouchPlusAndMinus_ChangeTheRowMovedToByDownAndUp()
        {
            var a = Item(10, 6);
            var b = Item(10, 7);
            using (var touch = Open(new FrmPosTouch()))
            {
                Until(() => Ui.Field<object>(touch, "_listItems") != null);
                // On the touch screen each search adds its own row, giving a, b and a as three
                // rows of 1.
                Assert.Empty(Ui.Run(() =>
                {
                    foreach (var code in new[] { a, b, a })
                    {
                        Ui.Field<TextBox>(touch, "txtItem").Text = code;
                        Ui.Click(touch, "btnSearch_Click");
                    }
                    // Down moves to the second row, which plus, plus and minus take to 2. Up
                    // returns to the first row, which plus, btn500 and minus take through 2 and
                    // 2.5 to 1.5.
                    foreach (var button in new[] { "btnDown", "btnPlus", "btnPlus", "btnMinus", "btnUp", "btnPlus", "btn500", "btnMinus" })
                        Ui.Field<Button>(touch, button).PerformClick();
                }));
                // minus keeps the half that btn500 added
                Assert.Equal(new[] { 1.5, 2.0, 1.0 }, Grid(touch).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colMyQty"].Value.GetDoubleNumber()));
                // a discount typed into a line retotals the ticket: 9 + 14 + 6 less half of 6
                Grid(touch).CurrentCell = Grid(touch).Rows[2].Cells["colDiscount"];
                Grid(touch).BeginEdit(true);
                Grid(touch).EditingControl.Text = "50";
                Grid(touch).NotifyCurrentCellDirty(true);
                // Ending the edit inside Ui.Run collects any window the retotal raises; none is
                // expected.
                Assert.Empty(Ui.Run(() => Grid(touch).EndEdit()));
                Assert.Equal("26.00", Ui.Field<Control>(touch, "txtTotal").Text);
            }
        }
    }
}
