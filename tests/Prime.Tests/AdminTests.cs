/*
 * Drives the administration forms against the shared test database of the "db" collection and
 * checks the results with SQL. Most tests open a form, set its fields through Ui.Field, call its
 * private handlers through Ui.Click, and answer the windows that come up through callbacks given
 * to Ui.Run. The constructor and Dispose put user 1 back as MyInformation.User and clear
 * IsRegistered, so a test that logs in as another user or registers leaves neither behind. Tests
 * that change settings, passwords, rates or databases restore them in finally blocks or at their
 * end, because the other tests of the collection read the same data. Answer, YesAndCode and Type
 * feed dialogs and grids, while Journals, Rows, Name and Balance read back the state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Prime.Details;
using Prime.General;
using Prime.Tools;
using Xunit;

namespace Prime.Tests
{
    /// <summary>Backups, settings, users, lists and the administration tools through their forms.</summary>
    [Collection("db")]
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// The backup, log and zip files of these tests are written here, in a temp folder named
        /// after the test database.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), PrimeDatabase.Name + "_admin");

        /// <summary>
        /// Each test starts as the user with UID 1. First throws when that row is missing, so the
        /// test database must hold it.
        /// </summary>
        public AdminTests()
        {
            Directory.CreateDirectory(Dir);
            using (var db = new DbContext()) MyInformation.User = db.user_login.First(u => u.UID == 1);
        }

        /// <summary>
        /// Runs after each test. The users test logs in as 'cashier' and the maintenance test sets
        /// IsRegistered, so both are put back for the next test of the collection.
        /// </summary>
        public void Dispose()
        {
            MyInformation.IsRegistered = false;
            using (var db = new DbContext()) MyInformation.User = db.user_login.First(u => u.UID == 1);
        }

        /// <summary>
        /// The control followed by all its descendants, depth first, each parent before its
        /// children. Answer searches this list for a file window's name box and its buttons.
        /// </summary>
        private static IEnumerable<Control> All(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));

        /// <summary>
        /// An answer for Ui.Run: types today's day into the code prompt, and picks the next of paths in each
        /// file window.
        /// </summary>
        private static Func<Form, bool> Answer(params string[] paths)
        {
            // The queue is shared by every call of the returned function. The first file window
            // gets paths[0], the second gets paths[1], and once the paths are used up a window is
            // declined.
            var next = new Queue<string>(paths);
            return f =>
            {
                // The day code is today's day of the month, so on the 7th it types '7'. The
                // restore of a full backup asks for this code before it asks for the file.
                if (f is FrmInputDialog)
                {
                    Ui.Field<TextBox>(f, "txtInput").Text = $"{DateTime.Today.Day}";
                    Ui.Click(f, "btnOK_Click");
                    return true;
                }
                var all = All(f).ToList();
                // The name box is the first combo box whose text can be typed. A window without
                // one, or any window after the paths run out, returns false. Answer() with no
                // paths therefore leaves the file choice cancelled, and the partial backup test
                // relies on this.
                var name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null || next.Count == 0) return false;
                name.Text = next.Dequeue();
                // Ampersands are removed before comparing, so '&Open' and 'Open' both match. First
                // throws when the window has neither an Open nor a Save button.
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            };
        }

        /// <summary>
        /// The number of journal rows, compared before and after a backup, restore, import or
        /// upload.
        /// </summary>
        private static int Journals() => PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM journals");

        /// <summary>
        /// Adds a journal of 10 between 6260001, which the tests read as expenses, and 5300001,
        /// which they read as cash. It is built by DataLayerTests.Journal and saved at once.
        /// </summary>
        private static void AddJournal()
        {
            using (var db = new DbContext())
            {
                db.journals.Add(DataLayerTests.Journal(6260001, 5300001, 10));
                db.SaveChanges();
            }
        }

        [Fact]
        public void FullBackup_ThenRestore_BringsTheDatabaseBack()
        {
            // A journal is added before the backup, so the count recorded next is the one the
            // restore must bring back.
            AddJournal();
            var before = Journals();
            var file = Path.Combine(Dir, "full.codetec");
            File.Delete(file);
            using (var frm = new FrmBackup())
            {
                // The backup with the file answered must give exactly one entry from Ui.Run, and
                // the written file must not be empty.
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnBData_Click"), Answer(file)));
                Assert.True(new FileInfo(file).Length > 0);
                // This journal is added after the backup, so only a restore that really replaced
                // the data brings the count back to before.
                AddJournal();
                // a wrong daily code stops the restore before the file is asked for
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnRData_Click"), f =>
                {
                    Ui.Field<TextBox>(f, "txtInput").Text = "0";
                    Ui.Click(f, "btnOK_Click");
                    return true;
                }));
                // The wrong code left the database as it was: the journal added after the backup
                // is still there.
                Assert.Equal(before + 1, Journals());
                var seen = Ui.Run(() => Ui.Click(frm, "btnRData_Click"), Answer(file));
                // This run answers both the day code and the file. If the count is not two, the
                // joined texts appear in the failure message.
                Assert.True(seen.Count == 2, string.Join(" | ", seen));
                Assert.Equal(before, Journals());
            }
        }

        [Fact]
        public void FtpUploadAll_ThenDownloadAll_RestoresTheDatabase()
        {
            // The FTP settings are given before the form is created.
            MyInformation.SettingsGeneral.UniqueFtpId = "1";
            MyInformation.SettingsGeneral.UniqueFtpName = "test";
            AddJournal();
            var before = Journals();
            using (var online = new HttpListener())
            {
                // A local HTTP listener on a fixed port takes one request and closes its response
                // with no body. Only that first request is answered, because BeginGetContext is
                // called once.
                online.Prefixes.Add("http://localhost:38917/");
                online.Start();
                online.BeginGetContext(r => online.EndGetContext(r).Response.Close(), null);
                FrmFtp frm = null;
                // The form is created inside Ui.Run so that any window its constructor opens is
                // caught. None is expected.
                Assert.Empty(Ui.Run(() => frm = new FrmFtp()));
                using (frm)
                {
                    Ui.Click(frm, "FrmFtp_Load");
                    Ui.Field<TextBox>(frm, "txtName").Text = PrimeDatabase.Name;
                    // Upload, then one more journal, then download: the download must replace the
                    // data, so the count returns to the value before the extra journal.
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnUploadAll_Click")));
                    AddJournal();
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnDownloadAll_Click")));
                }
            }
            Assert.Equal(before, Journals());
        }

        /// <summary>
        /// Reads the account's name straight from the accounts table.
        /// </summary>
        private static string Name(int aid) => PrimeDatabase.Scalar<string>($"SELECT Name FROM accounts WHERE AID={aid}");

        [Fact]
        public void PartialBackups_OfAccountsAndImages_ThenRestore_PutThemBack()
        {
            // The name before the backup. The restore below must bring it back after the UPDATE
            // renames the account.
            var name = Name(6260001);
            var file = Path.Combine(Dir, "stock_accounts.codetec");
            File.Delete(file);
            using (var frm = new FrmBackup())
            {
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnBStockAcc_Click"), Answer(file)));
                Assert.True(File.Exists(file));
                MyConnection.ExecuteQuery(MyConnection.ConString(), "UPDATE accounts SET Name='Renamed' WHERE AID=6260001");
                // a cancelled file choice restores nothing and asks for no restart on close
                Ui.Run(() => Ui.Click(frm, "btnRStockAcc_Click"), Answer());
                Assert.False(Ui.Field<bool>(frm, "_restart"));
                // With the file given, the restore gives two entries from Ui.Run and the renamed
                // account gets its old name again.
                Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "btnRStockAcc_Click"), Answer(file)).Count);
                Assert.Equal(name, Name(6260001));

                // A small text file named logo.png is written into ImagesPath, zipped, and
                // deleted. The images restore must bring it back with the same text.
                var image = Path.Combine(MyInformation.SettingsGeneral.ImagesPath, "logo.png");
                var zip = Path.Combine(Dir, "images.zip");
                Directory.CreateDirectory(MyInformation.SettingsGeneral.ImagesPath);
                File.WriteAllText(image, "picture");
                File.Delete(zip);
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnBImages_Click"), Answer(zip)));
                File.Delete(image);
                Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "btnRImages_Click"), Answer(zip)).Count);
                Assert.Equal("picture", File.ReadAllText(image));
            }
        }

        /// <summary>The rows the query gives as text, without the keys another installation gives anew.</summary>
        private static string Rows(string sql)
        {
            // Fills a DataTable from the SQL with MySqlDataAdapter.
            var table = new System.Data.DataTable();
            using (var adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(sql, MyConnection.ConString())) adapter.Fill(table);
            // The columns named ID, InvID, JID and VID are dropped, so two rows that differ only
            // in these keys compare as equal.
            var columns = table.Columns.Cast<System.Data.DataColumn>().Where(c => !new[] { "ID", "InvID", "JID", "VID" }.Contains(c.ColumnName)).ToList();
            // Each row becomes 'Col=value' pairs joined by commas, and rows are joined by
            // newlines. A row Item=A, Qty=5 therefore reads 'Item=A,Qty=5'.
            return string.Join("\n", table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(",", columns.Select(c => $"{c.ColumnName}={r[c]}"))));
        }

        [Fact]
        public void TransactionsExport_ThenImport_AddsBackTheMissingJournalInvoiceAndReceipt()
        {
            AddJournal();
            // The highest journal id once AddJournal has run. Everything from this id on is
            // deleted below and must come back through the import.
            var jid = PrimeDatabase.Scalar<int>("SELECT MAX(JID) FROM journals");
            // The counter before the invoice and the receipt draw their numbers. It is set back to
            // this value after the delete.
            var counter = PrimeDatabase.Scalar<int>("SELECT NextAutoNb FROM next");
            // a sales invoice of two items, one with VAT, as the invoice form saves it
            var a = TradeTests.Item(10, 5, 8);
            var b = TradeTests.Item(10, 50, 110, vat: 10);
            var customer = TradeTests.Account(411);
            using (var invoice = TradeTests.Invoice(1, customer, 7010001))
            {
                TradeTests.Line(invoice, a, 3);
                TradeTests.Line(invoice, b, 2);
                Assert.Contains("successfully", Ui.Run(() => Ui.Click(invoice, "btnSave_Click")).Single());
            }
            // and a cash receipt from the customer
            using (var receipt = Open(new Prime.Manage.FrmManageVoucher(MyTypes.State.Insert, 22, customer, 5300001)))
            {
                receipt.txtAmount.DecimalValue = 100;
                Assert.Contains("successfully", Ui.Run(() => Ui.Click(receipt, "btnSave_Click")).Single());
            }
            // Balances and stock are rebuilt before they are recorded, so the values kept are the
            // settled ones the import must reproduce.
            MyDb.CheckAccounts(false);
            MyDb.CheckStock(false);
            var before = Journals();
            var expenses = Balance(6260001);
            var balance = Balance(customer);
            var stock = Rows($"SELECT Item, Qty FROM stock WHERE Item IN ('{a}','{b}')");
            var invoices = Rows($"SELECT * FROM journals JOIN invoices USING (JID) WHERE invoices.AID={customer}");
            var receipts = Rows($"SELECT * FROM vouchers WHERE AID={customer}");
            var lines = Rows($"SELECT * FROM items WHERE Item IN ('{a}','{b}') ORDER BY Item");
            // the journals' entries with their VAT flag, contact, category and job
            var entries = Rows($"SELECT * FROM saccount WHERE JID>={jid} ORDER BY AutoNb, AID");
            var file = Path.Combine(Dir, "transactions.db");
            var log = Path.Combine(Dir, "transactions-log.db");
            File.Delete(file);
            File.Delete(log);
            using (var frm = new FrmBackup())
            {
                var seen = Ui.Run(() => Ui.Click(frm, "btnBTransactions_Click"), Answer(file));
                Assert.Contains(seen, s => s.Contains("successfully"));
                // the file is whole alone: no LiteDB "-log" file is left beside it to be carried too
                Assert.False(File.Exists(log));
                // Deletes the invoice with its lines, the receipt with its payments, and the
                // entries and journals from jid on. Invoices and vouchers are matched with JID >
                // jid, because the journal at jid itself is the one from AddJournal.
                MyConnection.ExecuteQuery(MyConnection.ConString(), $"DELETE FROM items WHERE InvID IN (SELECT InvID FROM invoices WHERE JID>{jid}); DELETE FROM invoices WHERE JID>{jid}; " +
                    $"DELETE FROM payments WHERE VID IN (SELECT VID FROM vouchers WHERE JID>{jid}); DELETE FROM vouchers WHERE JID>{jid}; DELETE FROM saccount WHERE JID>={jid}; DELETE FROM journals WHERE JID>={jid}; " +
                    // as on another installation, whose counter has not drawn the numbers the file holds
                    $"UPDATE next SET NextAutoNb={counter}");
                // Three journals are gone: the one at jid, the invoice's and the receipt's.
                Assert.Equal(before - 3, Journals());
                // as on another installation: the master-data backup comes out of the file
                File.Delete(MyInformation.SettingsGeneral.BackupPath + "stock_accounts.codetec");
                seen = Ui.Run(() => Ui.Click(frm, "btnRTransactions_Click"), Answer(file));
                Assert.True(seen.Any(s => s.Contains("successfully")), string.Join(" | ", seen));
                // After the import, the journal count and the key-free rows of invoices, vouchers,
                // lines and entries equal those recorded before the delete.
                Assert.Equal(before, Journals());
                Assert.Equal(invoices, Rows($"SELECT * FROM journals JOIN invoices USING (JID) WHERE invoices.AID={customer}"));
                Assert.Equal(receipts, Rows($"SELECT * FROM vouchers WHERE AID={customer}"));
                Assert.Equal(lines, Rows($"SELECT * FROM items WHERE Item IN ('{a}','{b}') ORDER BY Item"));
                Assert.Equal(entries, Rows($"SELECT * FROM saccount WHERE JID>={jid} ORDER BY AutoNb, AID"));
                // the second import of the same file adds nothing
                seen = Ui.Run(() => Ui.Click(frm, "btnRTransactions_Click"), Answer(file));
                // The second import still reports success, and the count checked after it shows
                // that it added no journal.
                Assert.Contains(seen, s => s.Contains("successfully"));
            }
            // The count is unchanged after the second import, and the item lines are still the
            // same rows, with no duplicates.
            Assert.Equal(before, Journals());
            Assert.Equal(lines, Rows($"SELECT * FROM items WHERE Item IN ('{a}','{b}') ORDER BY Item"));
            // the import rebuilds the balances and the stock from the lines
            Assert.Equal(expenses, Balance(6260001));
            Assert.Equal(balance, Balance(customer));
            Assert.Equal(stock, Rows($"SELECT Item, Qty FROM stock WHERE Item IN ('{a}','{b}')"));
            // the next receipt draws a number the imported journals do not hold
            using (var receipt = Open(new Prime.Manage.FrmManageVoucher(MyTypes.State.Insert, 22, customer, 5300001)))
            {
                receipt.txtAmount.DecimalValue = 100;
                Assert.Contains("successfully", Ui.Run(() => Ui.Click(receipt, "btnSave_Click")).Single());
            }
        }

        [Fact]
        public void Wizard_TestsTheConnectionWithTheTypedServerPortAndPassword()
        {
            // These tests need the MySQL server on port 3306 to accept 'root' as its password. A
            // wrong password must give the connection error text.
            using (var frm = new FrmWizard(false))
            {
                Ui.Click(frm, "FrmWizard_Load");
                Ui.Field<RadioButton>(frm, "radManual").Checked = true;
                Ui.Field<TextBox>(frm, "txtPort").Text = "3306";
                var password = Ui.Field<TextBox>(frm, "txtMySqlNewPassword");
                password.Text = "wrong";
                Assert.Contains("Cannot connect to MySQL server", Ui.Run(() => Ui.Click(frm, "BtnTestConnection_Click")).Single());
                password.Text = "root";
                Assert.Contains("successfully", Ui.Run(() => Ui.Click(frm, "BtnTestConnection_Click")).Single());
            }
        }

        /// <summary>Change runs mysql.exe (stubs/host) by name: a wrong old password changes nothing, the right one does.</summary>
        [Fact]
        public void Wizard_ChangesTheMySqlPasswordOnlyWithTheRightOldOne()
        {
            using (var frm = new FrmWizard(false))
            {
                Ui.Click(frm, "FrmWizard_Load");
                Ui.Field<TextBox>(frm, "txtPort").Text = "3306";
                var old = Ui.Field<TextBox>(frm, "txtlblMySqlOldPassword");
                var password = Ui.Field<TextBox>(frm, "txtMySqlNewPassword");
                // The pools are cleared before each try, so the test opens a new connection with
                // the typed password instead of reusing one already authenticated.
                Func<string, string> test = typed =>
                {
                    MySql.Data.MySqlClient.MySqlConnection.ClearAllPools();
                    password.Text = typed;
                    return Ui.Run(() => Ui.Click(frm, "BtnTestConnection_Click")).Single();
                };
                try
                {
                    // With a wrong old password the change must do nothing: 'root2' fails and
                    // 'root' still connects.
                    old.Text = "wrong";
                    password.Text = "root2";
                    Ui.Run(() => Ui.Click(frm, "BtnMySqlChangePassword_Click"));
                    Assert.Contains("Cannot connect to MySQL server", test("root2"));
                    Assert.Contains("successfully", test("root"));

                    // With the right old password, 'root2' connects afterwards and 'root' no
                    // longer does.
                    old.Text = "root";
                    password.Text = "root2";
                    Ui.Run(() => Ui.Click(frm, "BtnMySqlChangePassword_Click"));
                    Assert.Contains("successfully", test("root2"));
                    Assert.Contains("Cannot connect to MySQL server", test("root"));
                }
                finally
                {
                    // Sets the password back to root from root2 whatever happened. If the change
                    // never took effect, this call has a wrong old password and, as shown above,
                    // changes nothing.
                    old.Text = "root2";
                    password.Text = "root";
                    Ui.Run(() => Ui.Click(frm, "BtnMySqlChangePassword_Click"));
                    MySql.Data.MySqlClient.MySqlConnection.ClearAllPools();
                }
            }
        }

        [Fact]
        public void ChooseDb_ListsPrimeDatabasesAndMakesTheChoiceTheProgramsDatabase()
        {
            var other = PrimeDatabase.Name + "_other";
            // A second database holding a retail_shop table. The test expects it in the list while
            // the 'mysql' database is left out.
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"CREATE DATABASE IF NOT EXISTS `{other}`; CREATE TABLE IF NOT EXISTS `{other}`.retail_shop (ID int)");
            try
            {
                using (var frm = new FrmChooseDb(false))
                {
                    Ui.Click(frm, "FrmChooseDb_Load");
                    var list = frm.cbxDatabases.Items.Cast<string>().ToList();
                    Assert.Contains(other, list);
                    Assert.DoesNotContain("mysql", list);
                    // The list opens with the current test database chosen.
                    Assert.Equal(PrimeDatabase.Name, frm.cbxDatabases.Text);
                    frm.cbxDatabases.Text = other;
                    Ui.Click(frm, "btnOK_Click");
                    Assert.Equal(other, MyConnection.DbName);
                    // A new DbContext must connect to the chosen database, so the choice reached
                    // the connection string that contexts read.
                    using (var db = new DbContext()) Assert.Equal(other, db.Database.Connection.Database);
                }
            }
            finally
            {
                // Back to the test database, both in MyConnection and in the Entities string of
                // the config file, before the other database is dropped.
                MyConnection.DbName = PrimeDatabase.Name;
                MyConfigManager.ModifyConfigurationManager();
                MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE `{other}`");
            }
        }

        [Fact]
        public void Alerts_ListAJournalWhoseInvoicesDoNotMatchItsDebits()
        {
            using (var db = new DbContext())
            {
                // A journal of 75 with one invoice totalling 70, so the journal's debits and its
                // invoices disagree.
                var journal = DataLayerTests.Journal(5300001, 7010001, 75);
                journal.TranxID = 1;
                db.invoices.Add(new Prime.Data.invoice
                {
                    journal = journal, TranxID = 1, Date = DateTime.Today, DueDate = DateTime.Today, Notes = "", AID = 5300001, AAID = 7010001, CurrID = 1, CurrRate = 1, CurrRate2 = 1500,
                    Gross = 70, Total = 70, UID = 1, Shift_ID = 1, Warehouse_ID = 1, Dept_ID = -1, Contact_ID = -1, Vat_ID = 4427001, Category_ID = -3, Job_ID = -4
                });
                db.SaveChanges();
            }
            using (var frm = new FrmAlerts())
            {
                // Showing the form and pumping messages runs its Load handler, which fills
                // journalBindingSource with the journals it flags.
                Assert.Empty(Ui.Run(() => { frm.Show(); Application.DoEvents(); }));
                var wrong = (System.Collections.IList)Ui.Field<BindingSource>(frm, "journalBindingSource").DataSource;
                Assert.Contains(wrong.Cast<Prime.Data.journal>(), j => j.Amount == 75);
            }
        }

        /// <summary>
        /// Shows the form and pumps the message loop once so that its Load handler runs. No window
        /// may come up while it loads.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            Assert.Empty(Ui.Run(() => { form.Show(); Application.DoEvents(); }));
            return form;
        }

        [Fact]
        public void Users_NewUserGetsAPrivilegeAndChangesItsPassword()
        {
            using (var frm = Open(new FrmUsers()))
            {
                // The password is typed before the name. The first save reports a text containing
                // 'exists', and only the password changes before the second save, which reports
                // nothing.
                Ui.Click(frm, "tlAdd_Click");
                var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                var row = Ui.Field<BindingSource>(frm, "bindingSource1").Position;
                Type(grid, row, "colPassword", "12345");
                Type(grid, row, "colUsername", "cashier");
                Assert.Contains("exists", Ui.Run(() => Ui.Click(frm, "tlSave_Click")).Single());
                Type(grid, row, "colPassword", "777");
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            using (var frm = Open(new FrmPrivileges()))
            {
                var users = Ui.Field<ListBox>(frm, "lstUsers");
                users.SelectedItem = users.Items.Cast<Prime.Data.user_login>().Single(u => u.Username == "cashier");
                var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                // Ticks the first cell of the row whose second cell holds the Sales invoice
                // privilege.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == MyPrivileges.P2Invoice.Sales).Cells[0].Value = true;
                Assert.Single(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            // Logs in as cashier for the privilege checks below. Dispose puts user 1 back.
            using (var db = new DbContext()) MyInformation.User = db.user_login.Single(u => u.Username == "cashier");
            Assert.True(MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Sales));
            // Asking for a privilege the user lacks returns false and brings up one window.
            Assert.Single(Ui.Run(() => Assert.False(MyFunctions.HavePrivilege(MyPrivileges.P6User.View))));
            using (var frm = Open(new FrmChangePassword()))
            {
                Ui.Field<TextBox>(frm, "txtOld").Text = "777";
                Ui.Field<TextBox>(frm, "txtNew").Text = Ui.Field<TextBox>(frm, "txtConfirm").Text = "888";
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnSave_Click")));
            }
            // The Password column holds the new text as it was typed.
            Assert.Equal("888", PrimeDatabase.Scalar<string>("SELECT Password FROM user_login WHERE Username='cashier'"));
        }

        [Fact]
        public void CompanySettingsDefaultsPreferencesAndStyling_AreSavedWhereTheProgramReadsThem()
        {
            // The income default is kept so that finally can write it back.
            var income = MyInformation.Defaults.IncomeID;
            try
            {
                using (var frm = Open(new FrmInformation()))
                {
                    Ui.Field<TextBox>(frm, "txtCompany").Text = "Test Company";
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnSave_Click")));
                }
                Assert.Equal("Test Company", MyInformation.Settings.Company);

                // FrmSetting and FrmMain read MenuRoot, so an empty menu list is given before they
                // are opened.
                MyInformation.MenuRoot = new MyClasses.ClsMenuItems { MyMenu = new System.Collections.ArrayList() };
                using (var frm = Open(new FrmSetting()))
                {
                    Ui.Field<CheckBox>(frm, "chkMultiPrice").Checked = true;
                    Ui.Field<CheckBox>(frm, "chkBackupOnClose").Checked = true;
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "BtnSave_Click")));
                }
                // AllowMultiPrice is saved in the database and read back into Options, while
                // BackupOnClose goes to the options XML file.
                Assert.Equal(1, MyInformation.Options.AllowMultiPrice);
                Assert.Contains("<BackupOnClose>true</BackupOnClose>", File.ReadAllText(MyXml.SettingsOptionsPath));

                using (var frm = Open(new FrmDefaults()))
                {
                    // The typed income account must reach MyInformation.Defaults once it is saved.
                    Ui.Field<TextBox>(frm, "txtIncome").Text = "7780001";
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "BtnSave_Click")));
                }
                Assert.Equal(7780001, MyInformation.Defaults.IncomeID);

                using (var frm = Open(new FrmPreferences()))
                {
                    Type(Ui.Field<DataGridView>(frm, "dataGridView1"), 0, "colNotes", "checked");
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
                    // The saved preference row records the current user, 'admin', in UpdatedBy.
                    Assert.Equal("admin", PrimeDatabase.Scalar<string>("SELECT UpdatedBy FROM preferences WHERE Notes='checked'"));
                }

                using (var frm = Open(new FrmStyling()))
                {
                    Ui.Field<CheckBox>(frm, "chkTouchMode").Checked = true;
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnSave_Click")));
                }
                // TouchMode is written to the styling XML file and also set in
                // MyInformation.SettingsStyling.
                Assert.Contains("<TouchMode>true</TouchMode>", File.ReadAllText(MyXml.SettingsStylingPath));
                Assert.True(MyInformation.SettingsStyling.TouchMode);
            }
            finally
            {
                // the other tests of the collection run on the same settings
                MyConnection.ExecuteQuery(MyConnection.ConString(), $"UPDATE options SET AllowMultiPrice=0; UPDATE defaults SET IncomeID={income}");
                // Both XML flags are cleared and written back, and LoadStartUpData reloads the
                // database settings into MyInformation.
                MyInformation.SettingsOptions.BackupOnClose = MyInformation.SettingsStyling.TouchMode = false;
                MyFunctions.XmlWrite(MyInformation.SettingsOptions);
                MyFunctions.XmlWrite(MyInformation.SettingsStyling);
                MyDb.LoadStartUpData();
            }
        }

        [Fact]
        public void Currencies_NewRateIsSavedAndShownAsAConversion()
        {
            try
            {
                using (var frm = Open(new Prime.List.FrmCurrencies()))
                {
                    var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                    // The rate of the currency in row 0 cannot be edited. The rate of row 1 is set
                    // to 1600.
                    Assert.True(grid.Rows[0].Cells["colRate"].ReadOnly);
                    grid.Rows[1].Cells["colRate"].Value = 1600.0;
                    // DataGridView1_CellLeave is private, so it is called by reflection with the
                    // rate cell's column and row, as leaving that cell would call it.
                    frm.GetType().GetMethod("DataGridView1_CellLeave", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["colRate"].Index, 1) });
                    // The handler turns the rate into the conversion text: 1600 gives '1 USD =
                    // 1600 LBP'.
                    Assert.Equal("1 USD = 1600 LBP", grid.Rows[1].Cells["colConversion"].Value);
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "bdgSave_Click")));
                }
                // After saving, the currency in row 1 holds the new rate in
                // MyInformation.Currencies.
                Assert.Equal(1600, MyInformation.Currencies[1].CurRate);
            }
            finally
            {
                // Sets CurID 2 back to 1500 and reloads the startup data so that other tests see
                // that rate.
                MyConnection.ExecuteQuery(MyConnection.ConString(), "UPDATE currencies SET CurRate=1500 WHERE CurID=2");
                MyDb.LoadStartUpData();
            }
        }

        /// <summary>Types text into a cell of the grid, through its editor where it is being edited.</summary>
        private static void Type(DataGridView grid, int row, string column, string text)
        {
            var cell = grid.Rows[row].Cells[column];
            // While the cell is being edited, a Value written to it would be replaced when the
            // edit is committed. So the text goes into the editing control and the cell is marked
            // dirty.
            if (grid.IsCurrentCellInEditMode && grid.CurrentCell == cell)
            {
                grid.EditingControl.Text = text;
                grid.NotifyCurrentCellDirty(true);
            }
            else cell.Value = text;
        }

        [Fact]
        public void ReferenceLists_EachAddsARowByItsName()
        {
            // Each entry names a list form, its table, and the column that the new row's name is
            // saved in.
            var lists = new (Form Form, string Table, string Name)[]
            {
                (new Prime.List.FrmCategories(MyTypes.TypeCategory.Cat), "categories", "CatName"), (new Prime.List.FrmOthers(MyTypes.TypeOthers.Units), "others", "Name"),
                (new Prime.List.FrmDepartments(), "departments", "Name"), (new Prime.List.FrmContacts(), "contacts", "Name"), (new Prime.List.FrmShifts(), "shifts", "Name"),
                (new Prime.List.FrmWarehouses(), "warehouses", "Name"), (new Prime.List.FrmMainAccounts(), "type_acc", "Name")
            };
            foreach (var (form, table, name) in lists)
                using (Open(form))
                {
                    Ui.Click(form, "tlAdd_Click");
                    var row = Ui.Field<BindingSource>(form, "bindingSource1").Position;
                    Type(Ui.Field<DataGridView>(form, "dataGridView1"), row, "colName", "New " + table);
                    // Main account types also need an id, so 999 is typed.
                    if (table == "type_acc") Type(Ui.Field<DataGridView>(form, "dataGridView1"), row, "colId", "999");
                    // The table name is the failure message, so a failing save shows which list it
                    // came from.
                    Assert.True(Ui.Run(() => Ui.Click(form, "tlSave_Click")).Count == 0, table);
                    // Exactly one row deleted by name shows that the save wrote one row, and it
                    // also removes that row again.
                    Assert.Equal(1, MyConnection.ExecuteQuery(MyConnection.ConString(), $"DELETE FROM {table} WHERE {name}='New {table}'"));
                }
            // The English name of the first transaction type. It is written back to TranxID 1 at
            // the end.
            var sales = MyInformation.TypeTranx.First().en;
            using (var frm = Open(new Prime.List.FrmTransactions()))
            {
                Type(Ui.Field<DataGridView>(frm, "dataGridView1"), 0, "colName", "Cash sale");
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            Assert.Equal("Cash sale", MyInformation.TypeTranx.First().en);
            MyConnection.ExecuteQuery(MyConnection.ConString(), $"UPDATE type_tranx SET en='{sales}' WHERE TranxID=1");
            MyDb.LoadStartUpData();
        }

        [Fact]
        public void MainAccounts_GroupPickedInTheGrid_IsSavedOnNewAndSavedTypes()
        {
            // Picks through the cell's combo editor: begin the edit, select by exact text, mark
            // the cell dirty, then end the edit, so the value is committed as a user's choice
            // would be.
            void Pick(DataGridView grid, int row, string group)
            {
                grid.CurrentCell = grid.Rows[row].Cells["colGroup"];
                grid.BeginEdit(true);
                var combo = (ComboBox)grid.EditingControl;
                combo.SelectedIndex = combo.FindStringExact(group);
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
            }
            using (var form = Open(new Prime.List.FrmMainAccounts()))
            {
                var grid = Ui.Field<DataGridView>(form, "dataGridView1");
                // The row index of the saved type 212, whose group is changed as well.
                var saved = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["colId"].Value == 212).Index;
                Ui.Click(form, "tlAdd_Click");
                var row = Ui.Field<BindingSource>(form, "bindingSource1").Position;
                Type(grid, row, "colName", "Group test");
                Type(grid, row, "colId", "632");
                // A new type 632 gets the Expense group, and the saved type 212 gets the Bank
                // group.
                Pick(grid, row, Prime.Properties.Resources.TypeExpense_msg);
                Pick(grid, saved, Prime.Properties.Resources.TypeBank_msg);
                // clicked into a group and away, picking none: the group stays
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["colId"].Value == 401).Cells["colGroup"];
                grid.BeginEdit(true);
                grid.CurrentCell = grid.Rows[saved].Cells["colName"];
                Assert.Equal("", grid.Rows[row].ErrorText);
                Assert.Empty(Ui.Run(() => Ui.Click(form, "tlSave_Click")));
            }
            // As asserted, the Expense pick saves group 8 and the Bank pick saves group 6, while
            // 401, which was left without a pick, keeps its 4.
            Assert.Equal(8, PrimeDatabase.Scalar<int>("SELECT AccountGroupId FROM type_acc WHERE TID=632"));
            Assert.Equal(6, PrimeDatabase.Scalar<int>("SELECT AccountGroupId FROM type_acc WHERE TID=212"));
            Assert.Equal(4, PrimeDatabase.Scalar<int>("SELECT AccountGroupId FROM type_acc WHERE TID=401"));
            // Removes type 632 and clears the group of 212 again.
            MyConnection.ExecuteQuery(MyConnection.ConString(), "DELETE FROM type_acc WHERE TID=632; UPDATE type_acc SET AccountGroupId=0 WHERE TID=212");
        }

        [Fact]
        public void Translations_NewCaptionShowsInTheGrids_AndTheLanguageChoiceIsKept()
        {
            using (var frm = Open(new FrmTranslations()))
            {
                Ui.Click(frm, "tlAdd_Click");
                var grid = Ui.Field<DataGridView>(frm, "dgvTranslations");
                var row = Ui.Field<BindingSource>(frm, "bdsTranslations").Position;
                // A caption keyed by the column name colUsername. FrmUsers must then show it as
                // that column's header.
                Type(grid, row, "colEnglish", "Login name");
                Type(grid, row, "colKey", "colUsername");
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            using (var frm = Open(new FrmUsers()))
                Assert.Equal("Login name", Ui.Field<DataGridView>(frm, "dataGridView1").Columns["colUsername"].HeaderText);

            MyInformation.MenuRoot = new MyClasses.ClsMenuItems { MyMenu = new System.Collections.ArrayList() };
            try
            {
                using (var main = new FrmMain())
                {
                    // the main window is built again in French, and the question is asked in French
                    Assert.Contains("redémarrer", Ui.Run(() => Ui.Click(main, "mnuLangFrench_Click")).Single());
                    Assert.Equal("fr", Prime.Properties.Settings.Default.CultureUI);
                    // After the switch, the File menu reads 'Fichier'.
                    Assert.Equal("Fichier", Ui.Field<ToolStripMenuItem>(main, "menuFile").Text);

                    Ui.Run(() => Ui.Click(main, "mnuLangArabic_Click"));
                    // Choosing Arabic lays the main window out right to left.
                    Assert.Equal(RightToLeft.Yes, main.RightToLeft);
                    Assert.True(main.RightToLeftLayout);
                }
            }
            finally
            {
                // Back to English, in the saved setting and in the thread's UI culture, so later
                // forms are built in English.
                Prime.Properties.Settings.Default.CultureUI = "en";
                Prime.Properties.Settings.Default.Save();
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
        }

        /// <summary>An answer for Ui.Run: Yes to the question, and the maintenance code (day plus month).</summary>
        private static bool YesAndCode(Form form)
        {
            // Any window other than the input dialog is handed to Ui.Yes.
            if (!(form is FrmInputDialog)) return Ui.Yes(form);
            // The code is today's day plus the month: on the 15th of March it types 18.
            Ui.Field<TextBox>(form, "txtInput").Text = $"{DateTime.Today.Day + DateTime.Today.Month}";
            Ui.Click(form, "btnOK_Click");
            return true;
        }

        /// <summary>
        /// The stored Balance column of the account, as written by the last check or posting.
        /// </summary>
        private static double Balance(int aid) => PrimeDatabase.Scalar<double>($"SELECT Balance FROM accounts WHERE AID={aid}");

        [Fact]
        public void Maintenance_DeletesTheJournalsOfADateRangeAndPutsBalancesRight()
        {
            // Set for this test only. Dispose clears it.
            MyInformation.IsRegistered = true;
            // A fixed past day used as both ends of the range. The count afterwards looks for
            // journals on that day.
            var day = new DateTime(2002, 2, 2);
            using (var db = new DbContext())
            {
                var journal = DataLayerTests.Journal(6260001, 5300001, 90);
                journal.Date = day;
                db.journals.Add(journal);
                db.SaveChanges();
            }
            // Balances are rebuilt with the journal in place, so the recorded expenses balance
            // includes its 90.
            MyDb.CheckAccounts(false);
            var expenses = Balance(6260001);
            using (var frm = Open(new FrmMaintenance()))
            {
                Ui.Field<DateTimePicker>(frm, "dteFrom").Value = Ui.Field<DateTimePicker>(frm, "dteTo").Value = day;
                Ui.Field<CheckBox>(frm, "chkAll").Checked = true;
                // Two entries are expected: YesAndCode answers the question with Yes and the input
                // dialog with the code.
                Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "btnDeleteTransactionsInDateInterval_Click"), YesAndCode).Count);
                // The splash label turns green when the deletion ends.
                Assert.Equal(Color.Green, Ui.Field<Label>(frm, "lblSplash").BackColor);
            }
            Assert.Equal(0, PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM journals WHERE Date='2002-02-02'"));
            // Removing the journal takes its 90 off the expenses balance, so the balances were
            // rebuilt without it.
            Assert.Equal(expenses - 90, Balance(6260001));
        }

        [Fact]
        public void CheckAccounts_RebuildsBalancesFromThePostings()
        {
            AddJournal();
            MyDb.CheckAccounts(false);
            var cash = Balance(5300001);
            var expenses = Balance(6260001);
            // Breaks the totals of every account. A check limited to 5300001 must repair cash
            // only, and 6260001 stays at -1 until the full check runs.
            MyConnection.ExecuteQuery(MyConnection.ConString(), "UPDATE accounts SET Debit=1, Credit=2, Balance=-1");
            MyDb.CheckAccounts(false, 5300001);
            Assert.Equal(cash, Balance(5300001));
            Assert.Equal(-1, Balance(6260001));
            MyDb.CheckAccounts(false);
            Assert.Equal(expenses, Balance(6260001));
        }

        [Fact]
        public void ChangeGroup_MovesAnAccountWithItsPostingsToTheNewType()
        {
            using (var db = new DbContext())
            {
                // An account of type 626 with one journal of 15, which must move to type 778 with
                // its postings.
                db.accounts.Add(new Prime.Data.account { AID = 6260050, TID = 626, CurId = 1, Name = "Moving", Phone = "", Address = "", Email = "", Notes = "", Active = 1, UID = 1 });
                db.journals.Add(DataLayerTests.Journal(6260050, 5300001, 15));
                db.SaveChanges();
            }
            using (var frm = Open(new Prime.Others.FrmChangeGroup()))
            {
                var from = Ui.Field<ComboBox>(frm, "cbxFrom");
                from.SelectedValue = 626;
                // LoadAccounts is private, so it is invoked as the From combo's event would call
                // it, with that combo as the sender.
                frm.GetType().GetMethod("LoadAccounts", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { from, EventArgs.Empty });
                var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((Prime.Data.account)r.DataBoundItem).AID == 6260050).Selected = true;
                Ui.Field<ComboBox>(frm, "cbxTo").SelectedValue = 778;
                // Ui.Yes confirms the move, and two entries are expected from Ui.Run.
                Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "btnMove_Click"), Ui.Yes).Count);
            }
            var aid = PrimeDatabase.Scalar<int>("SELECT AID FROM accounts WHERE Name='Moving' AND TID=778");
            // The new AID lies in the range of type 778: AID / 10000 gives the type, so 7780003 /
            // 10000 = 778.
            Assert.Equal(778, aid / 10000);
            // The posting of 15 is found under the new AID.
            Assert.Equal(15, PrimeDatabase.Scalar<double>($"SELECT SUM(Debit) FROM saccount WHERE AID={aid}"));
        }

        [Fact]
        public void DeveloperPanel_SavesCountersRunsSqlAndInsertsDummyAccounts()
        {
            var next = PrimeDatabase.Scalar<int>("SELECT NextAutoNb FROM next");
            using (var frm = Open(new FrmDeveloper()))
            {
                Ui.Field<RichTextBox>(frm, "rtxQuery").Text = "UPDATE settings SET Fax='from the panel'";
                // The typed SQL runs after a Yes, and it changes the Fax column of settings.
                Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "BtnExecute_Click"), Ui.Yes).Count);
                Ui.Field<TextBox>(frm, "txtDummyCount").Text = "3";
                // The background worker's DoWork is called directly on this thread with a count of
                // 3. It must add three accounts with AID above 8000000.
                Assert.Empty(Ui.Run(() => frm.GetType().GetMethod("backgroundWorker1_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, new System.ComponentModel.DoWorkEventArgs(null) })));
                // The counter is saved with 100 added, and the check after closing reads it back
                // from the next table.
                Ui.Field<Syncfusion.Windows.Forms.Tools.IntegerTextBox>(frm, "txtNextAutoNb").IntegerValue = next + 100;
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnOk_Click")));
            }
            Assert.Equal("from the panel", PrimeDatabase.Scalar<string>("SELECT Fax FROM settings"));
            Assert.Equal(3, PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM accounts WHERE AID > 8000000"));
            Assert.Equal(next + 100, PrimeDatabase.Scalar<int>("SELECT NextAutoNb FROM next"));
            // Removes the dummy accounts added above.
            MyConnection.ExecuteQuery(MyConnection.ConString(), "DELETE FROM accounts WHERE AID > 8000000");
        }

        [Fact]
        public void OpenYear_MakesANewDatabaseThatStartsAtTheClosingBalances()
        {
            AddJournal();
            MyDb.CheckAccounts(false);
            var newDb = PrimeDatabase.Name + "_year";
            // Drops any database left from an earlier run under the same name.
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE IF EXISTS `{newDb}`");
            try
            {
                using (var frm = Open(new FrmOpenYear()))
                {
                    Ui.Field<TextBox>(frm, "txtDbName").Text = newDb;
                    // The Yes answer confirms creating the new year database.
                    Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "btnOpen_Click"), Ui.Yes).Count);
                }
                // The program stays on the test database after creating the new one.
                Assert.Equal(PrimeDatabase.Name, MyConnection.DbName);
                // The new database must hold exactly one journal of TranxID 27, and its balances
                // for 6260001 and 5300001 must equal the closing ones here.
                Assert.Equal(1, PrimeDatabase.Scalar<int>($"SELECT COUNT(*) FROM `{newDb}`.journals WHERE TranxID=27"));
                Assert.Equal(Balance(6260001), PrimeDatabase.Scalar<double>($"SELECT Balance FROM `{newDb}`.accounts WHERE AID=6260001"));
                Assert.Equal(Balance(5300001), PrimeDatabase.Scalar<double>($"SELECT Balance FROM `{newDb}`.accounts WHERE AID=5300001"));
            }
            finally
            {
                // The new year database is dropped whether or not the checks passed.
                MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE IF EXISTS `{newDb}`");
            }
        }
    }
}
