using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NorviLin;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Opens a new fiscal year in a new database: a copy of the current one without its
    /// transactions (MyDb.ResetDb), whose stock starts at the closing quantities and whose
    /// accounts start at the closing balances, posted as one opening budget journal. The program
    /// stays on the current database.
    /// </summary>
    public partial class FrmOpenYear : Office2010Form
    {
        private const int OpeningBudget = 27;

        public FrmOpenYear()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            txtDbName.Text = MyConnection.DbName + (DateTime.Today.Year + 1);
            dteDate.Value = new DateTime(DateTime.Today.Year + 1, 1, 1);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var newDb = txtDbName.Text.Trim();
            var oldDb = MyConnection.DbName;
            // The name goes into SQL as a name, so only letters, digits and _ are taken.
            if (!Regex.IsMatch(newDb, "^[A-Za-z0-9_]+$"))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_Required);
                return;
            }
            if (MyPatches.DbExists(newDb))
            {
                MyInformation.Msg.ShowWarningMessage(newDb + ": " + Resources.msg_Exists);
                return;
            }
            if (MyInformation.Msg.ShowQuestionMessage($"Open the new year in the database {newDb}?") != DialogResult.Yes) return;

            var progress = new CodeTecProgress();
            try
            {
                progress.StartProgress();
                // Views are left out: their text names the current database. The new database
                // gets its own from the schema script.
                var dump = new MemoryStream();
                Backup(mb => { mb.ExportInfo.ExportViews = false; mb.ExportToMemoryStream(dump); });
                try
                {
                    MyConnection.DbName = newDb;
                    MyConfigManager.ModifyConfigurationManager();
                    if (MyConnection.RunTransaction(MyConnection.ConString(false), MyConnection.Query()) < 0) return;
                    Backup(mb => mb.ImportFromMemoryStream(dump));
                    MyPatches.RunPatches();
                }
                finally
                {
                    MyConnection.DbName = oldDb;
                    MyConfigManager.ModifyConfigurationManager();
                }

                List<saccount> lines;
                using (var db = new DbContext()) lines = db.saccounts.AsNoTracking().ToList();
                MyDb.ResetDb(newDb, false);
                using (var db = new DbContext())
                {
                    db.ChangeDatabase(newDb);
                    var stock = db.GetTableName<stock>();
                    db.Database.ExecuteSqlCommand($"UPDATE {stock} n JOIN `{oldDb}`.{stock} o ON o.Item = n.Item SET n.OpenQty = o.Qty, n.Qty = o.Qty");
                    AddOpeningJournal(db, lines, dteDate.Value.Date);
                }
                MyDb.CheckAccounts(false, 0, newDb);
                MyDb.CheckStock(false, null, newDb);
                progress.StopProgress();
                MyInformation.Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }

        /// <summary>
        /// Runs action with a MySqlBackup on an open connection to MyConnection.DbName.
        /// </summary>
        private static void Backup(Action<MySqlBackup> action)
        {
            using (var conn = new MySqlConnection(MyConnection.ConString()))
            using (var cmd = new MySqlCommand { Connection = conn })
            using (var mb = new MySqlBackup(cmd))
            {
                conn.Open();
                action(mb);
            }
        }

        /// <summary>
        /// One line per account that moved: its balance in each of the columns the balances are
        /// summed from (local amount, Debit1/Credit1, Debit2/Credit2, account currency), so
        /// MyDb.CheckAccounts gives the closing balances again in either way of counting.
        /// </summary>
        private static void AddOpeningJournal(DbContext db, List<saccount> lines, DateTime date)
        {
            var next = db.nexts.First();
            var type = db.type_tranx.First(s => s.TranxID == OpeningBudget);
            var rate2 = MyInformation.Currencies.First(s => s.CurID == 2).CurRate;
            var journal = new journal
            {
                TranxID = OpeningBudget, Ref = 1, AutoRef = type.NextNb++, IsTVA = 1, Date = date, DueDate = date,
                CurrID = 1, CurrRate = 1, CurrRate2 = rate2, CurrRate3 = 1, UID = MyInformation.User.UID,
                AutoNb = MyInformation.Options.AutoNbLetter + next.NextAutoNb++
            };
            foreach (var g in lines.GroupBy(s => s.AID))
            {
                double lc = g.Sum(s => (s.Debit - s.Credit) * s.CurrRate), b1 = g.Sum(s => s.Debit1 - s.Credit1),
                    b2 = g.Sum(s => s.Debit2 - s.Credit2), bc = g.Sum(s => s.DebitCurrency - s.CreditCurrency);
                if (Math.Abs(lc) < 0.0005 && Math.Abs(b1) < 0.0005 && Math.Abs(b2) < 0.0005 && Math.Abs(bc) < 0.0005) continue;
                journal.AID = journal.AAID = g.Key;
                journal.saccounts.Add(new saccount
                {
                    Ref = 1, IsTVA = 1, TranxID = OpeningBudget, AID = g.Key,
                    Debit = Math.Max(lc, 0), Credit = Math.Max(-lc, 0), Debit1 = Math.Max(b1, 0), Credit1 = Math.Max(-b1, 0),
                    Debit2 = Math.Max(b2, 0), Credit2 = Math.Max(-b2, 0), DebitCurrency = Math.Max(bc, 0), CreditCurrency = Math.Max(-bc, 0),
                    Notes = "Opening balance", Date = date, DueDate = date, CurrID = 1, CurrRate = 1, CurrRate2 = rate2, CurrRate3 = 1,
                    AutoNb = journal.AutoNb, DeptID = MyTypes.TypesDefaults.Department, Contact_ID = MyTypes.TypesDefaults.Contact
                });
            }
            if (journal.saccounts.Count == 0) return;
            db.journals.Add(journal);
            db.SaveChanges();
        }
    }
}
