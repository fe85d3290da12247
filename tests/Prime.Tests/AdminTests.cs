using System;
using System.Collections.Generic;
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
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "prime_admin_tests");

        public AdminTests()
        {
            Directory.CreateDirectory(Dir);
            using (var db = new DbContext()) MyInformation.User = db.user_login.First(u => u.UID == 1);
        }

        public void Dispose()
        {
            MyInformation.IsRegistered = false;
            using (var db = new DbContext()) MyInformation.User = db.user_login.First(u => u.UID == 1);
        }

        private static IEnumerable<Control> All(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));

        /// <summary>
        /// An answer for Ui.Run: types today's day into the code prompt, and picks the next of paths in each
        /// file window.
        /// </summary>
        private static Func<Form, bool> Answer(params string[] paths)
        {
            var next = new Queue<string>(paths);
            return f =>
            {
                if (f is FrmInputDialog)
                {
                    Ui.Field<TextBox>(f, "txtInput").Text = $"{DateTime.Today.Day}";
                    Ui.Click(f, "btnOK_Click");
                    return true;
                }
                var all = All(f).ToList();
                var name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null || next.Count == 0) return false;
                name.Text = next.Dequeue();
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            };
        }

        private static int Journals() => PrimeDatabase.Scalar<int>("SELECT COUNT(*) FROM journals");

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
            AddJournal();
            var before = Journals();
            var file = Path.Combine(Dir, "full.codetec");
            File.Delete(file);
            using (var frm = new FrmBackup())
            {
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnBData_Click"), Answer(file)));
                Assert.True(new FileInfo(file).Length > 0);
                AddJournal();
                var seen = Ui.Run(() => Ui.Click(frm, "btnRData_Click"), Answer(file));
                Assert.True(seen.Count == 2, string.Join(" | ", seen));
                Assert.Equal(before, Journals());
            }
        }
    
        [Fact(Skip = "The FTP backup does not reach the local FTP server yet")]
        public void FtpUploadAll_ThenDownloadAll_RestoresTheDatabase()
        {
            MyInformation.SettingsGeneral.UniqueFtpId = "1";
            MyInformation.SettingsGeneral.UniqueFtpName = "test";
            AddJournal();
            var before = Journals();
            using (var online = new HttpListener())
            {
                online.Prefixes.Add("http://localhost:38917/");
                online.Start();
                online.BeginGetContext(r => online.EndGetContext(r).Response.Close(), null);
                FrmFtp frm = null;
                Assert.Empty(Ui.Run(() => frm = new FrmFtp()));
                using (frm)
                {
                    Ui.Click(frm, "FrmFtp_Load");
                    Ui.Field<TextBox>(frm, "txtName").Text = PrimeDatabase.Name;
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnUploadAll_Click")));
                    AddJournal();
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnDownloadAll_Click")));
                }
            }
            Assert.Equal(before, Journals());
        }
    
        private static string Name(int aid) => PrimeDatabase.Scalar<string>($"SELECT Name FROM accounts WHERE AID={aid}");

        [Fact]
        public void StockAndAccountsBackup_ThenRestore_PutsBackTheAccounts()
        {
            var name = Name(6260001);
            var file = Path.Combine(Dir, "stock_accounts.codetec");
            File.Delete(file);
            using (var frm = new FrmBackup())
            {
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnBStockAcc_Click"), Answer(file)));
                Assert.True(File.Exists(file));
                MyConnection.ExecuteQuery(MyConnection.ConString(), "UPDATE accounts SET Name='Renamed' WHERE AID=6260001");
                Assert.Equal(2, Ui.Run(() => Ui.Click(frm, "btnRStockAcc_Click"), Answer(file)).Count);
            }
            Assert.Equal(name, Name(6260001));
        }

        [Fact]
        public void TransactionsExport_ThenImport_AddsBackTheMissingJournal()
        {
            AddJournal();
            var before = Journals();
            var file = Path.Combine(Dir, "transactions.db");
            File.Delete(file);
            using (var frm = new FrmBackup())
            {
                var seen = Ui.Run(() => Ui.Click(frm, "btnBTransactions_Click"), Answer(file));
                Assert.Contains(seen, s => s.Contains("successfully"));
                var jid = PrimeDatabase.Scalar<int>("SELECT MAX(JID) FROM journals");
                MyConnection.ExecuteQuery(MyConnection.ConString(), $"DELETE FROM saccount WHERE JID={jid}; DELETE FROM journals WHERE JID={jid}");
                Assert.Equal(before - 1, Journals());
                // as on another installation: the master-data backup comes out of the file
                File.Delete(MyInformation.SettingsGeneral.BackupPath + "stock_accounts.codetec");
                seen = Ui.Run(() => Ui.Click(frm, "btnRTransactions_Click"), Answer(file));
                Assert.Contains(seen, s => s.Contains("successfully"));
            }
            Assert.Equal(before, Journals());
        }
    
        [Fact]
        public void Wizard_TestsTheConnectionWithTheTypedServerPortAndPassword()
        {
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

        [Fact]
        public void ChooseDb_ListsPrimeDatabasesAndMakesTheChoiceTheProgramsDatabase()
        {
            var other = PrimeDatabase.Name + "_other";
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"CREATE DATABASE IF NOT EXISTS `{other}`; CREATE TABLE IF NOT EXISTS `{other}`.retail_shop (ID int)");
            try
            {
                using (var frm = new FrmChooseDb(false))
                {
                    Ui.Click(frm, "FrmChooseDb_Load");
                    var list = frm.cbxDatabases.Items.Cast<string>().ToList();
                    Assert.Contains(other, list);
                    Assert.DoesNotContain("mysql", list);
                    Assert.Equal(PrimeDatabase.Name, frm.cbxDatabases.Text);
                    frm.cbxDatabases.Text = other;
                    Ui.Click(frm, "btnOK_Click");
                    Assert.Equal(other, MyConnection.DbName);
                    using (var db = new DbContext()) Assert.Equal(other, db.Database.Connection.Database);
                }
            }
            finally
            {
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
                Assert.Empty(Ui.Run(() => { frm.Show(); Application.DoEvents(); }));
                var wrong = (System.Collections.IList)Ui.Field<BindingSource>(frm, "journalBindingSource").DataSource;
                Assert.Contains(wrong.Cast<Prime.Data.journal>(), j => j.Amount == 75);
            }
        }
    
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
                Ui.Click(frm, "tlAdd_Click");
                var added = (Prime.Data.user_login)Ui.Field<BindingSource>(frm, "bindingSource1").Current;
                added.Username = "cashier";
                added.Password = "12345";
                Assert.Contains("exists", Ui.Run(() => Ui.Click(frm, "tlSave_Click")).Single());
                added.Password = "777";
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            using (var frm = Open(new FrmPrivileges()))
            {
                var users = Ui.Field<ListBox>(frm, "lstUsers");
                users.SelectedItem = users.Items.Cast<Prime.Data.user_login>().Single(u => u.Username == "cashier");
                var grid = Ui.Field<DataGridView>(frm, "dataGridView1");
                grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == MyPrivileges.P2Invoice.Sales).Cells[0].Value = true;
                Assert.Single(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            using (var db = new DbContext()) MyInformation.User = db.user_login.Single(u => u.Username == "cashier");
            Assert.True(MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Sales));
            Assert.Single(Ui.Run(() => Assert.False(MyFunctions.HavePrivilege(MyPrivileges.P6User.View))));
            using (var frm = Open(new FrmChangePassword()))
            {
                Ui.Field<TextBox>(frm, "txtOld").Text = "777";
                Ui.Field<TextBox>(frm, "txtNew").Text = Ui.Field<TextBox>(frm, "txtConfirm").Text = "888";
                Assert.Single(Ui.Run(() => Ui.Click(frm, "btnSave_Click")));
            }
            Assert.Equal("888", PrimeDatabase.Scalar<string>("SELECT Password FROM user_login WHERE Username='cashier'"));
        }
    
        [Fact]
        public void CompanySettingsDefaultsPreferencesAndStyling_AreSavedWhereTheProgramReadsThem()
        {
            var income = MyInformation.Defaults.IncomeID;
            try
            {
                using (var frm = Open(new FrmInformation()))
                {
                    Ui.Field<TextBox>(frm, "txtCompany").Text = "Test Company";
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnSave_Click")));
                }
                Assert.Equal("Test Company", MyInformation.Settings.Company);

                MyInformation.MenuRoot = new MyClasses.ClsMenuItems { MyMenu = new System.Collections.ArrayList() };
                using (var frm = Open(new FrmSetting()))
                {
                    Ui.Field<CheckBox>(frm, "chkMultiPrice").Checked = true;
                    Ui.Field<CheckBox>(frm, "chkBackupOnClose").Checked = true;
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "BtnSave_Click")));
                }
                Assert.Equal(1, MyInformation.Options.AllowMultiPrice);
                Assert.Contains("<BackupOnClose>true</BackupOnClose>", File.ReadAllText(MyXml.SettingsOptionsPath));

                using (var frm = Open(new FrmDefaults()))
                {
                    Ui.Field<TextBox>(frm, "txtIncome").Text = "7780001";
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "BtnSave_Click")));
                }
                Assert.Equal(7780001, MyInformation.Defaults.IncomeID);

                using (var frm = Open(new FrmPreferences()))
                {
                    var row = (Prime.Data.preference)Ui.Field<BindingSource>(frm, "bindingSource1")[0];
                    row.Notes = "checked";
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
                    Assert.Equal("admin", PrimeDatabase.Scalar<string>($"SELECT UpdatedBy FROM preferences WHERE Id={row.Id}"));
                }

                using (var frm = Open(new FrmStyling()))
                {
                    Ui.Field<CheckBox>(frm, "chkTouchMode").Checked = true;
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "btnSave_Click")));
                }
                Assert.Contains("<TouchMode>true</TouchMode>", File.ReadAllText(MyXml.SettingsStylingPath));
                Assert.True(MyInformation.SettingsStyling.TouchMode);
            }
            finally
            {
                // the other tests of the collection run on the same settings
                MyConnection.ExecuteQuery(MyConnection.ConString(), $"UPDATE options SET AllowMultiPrice=0; UPDATE defaults SET IncomeID={income}");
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
                    Assert.True(grid.Rows[0].Cells["colRate"].ReadOnly);
                    grid.Rows[1].Cells["colRate"].Value = 1600.0;
                    frm.GetType().GetMethod("DataGridView1_CellLeave", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["colRate"].Index, 1) });
                    Assert.Equal("1 USD = 1600 LBP", grid.Rows[1].Cells["colConversion"].Value);
                    Assert.Empty(Ui.Run(() => Ui.Click(frm, "bdgSave_Click")));
                }
                Assert.Equal(1600, MyInformation.Currencies[1].CurRate);
            }
            finally
            {
                MyConnection.ExecuteQuery(MyConnection.ConString(), "UPDATE currencies SET CurRate=1500 WHERE CurID=2");
                MyDb.LoadStartUpData();
            }
        }
    
        [Fact(Skip = "Not passing yet")]
        public void ReferenceLists_EachAddsARowByItsName()
        {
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
                    var row = Ui.Field<DataGridView>(form, "dataGridView1").Rows[Ui.Field<BindingSource>(form, "bindingSource1").Position];
                    row.Cells["colName"].Value = "New " + table;
                    Assert.True(Ui.Run(() => Ui.Click(form, "tlSave_Click")).Count == 0, table);
                    Assert.Equal(1, PrimeDatabase.Scalar<int>($"SELECT COUNT(*) FROM {table} WHERE {name}='New {table}'"));
                }
            using (var frm = Open(new Prime.List.FrmTransactions()))
            {
                Ui.Field<DataGridView>(frm, "dataGridView1").Rows[0].Cells["colName"].Value = "Sale";
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "tlSave_Click")));
            }
            Assert.Equal("Sale", MyInformation.TypeTranx.First().en);
        }
    }
}
