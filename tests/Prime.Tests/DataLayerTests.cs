/*
 * Checks the data layer against the test database: how many tables, views and routines the schema
 * has, the seeded admin login, the start-up data loaded into MyInformation, and journal posting
 * through DbContext. Journal and Line build a balanced two-line entry. Three tests save that
 * entry, then read it back through views, grouped sums, navigation filters and UpdateAid. Most
 * reads of saved data use a fresh DbContext, so the results come from the database and not from
 * tracked objects.
 */
using System;
using System.Linq;
using Prime.Data;
using Prime.Tools;
using Xunit;

namespace Prime.Tests
{
    /// <summary>
    /// The "db" collection makes xUnit run these tests one after another with every other class in
    /// that collection, because they all write to the same database.
    /// </summary>
    [Collection("db")]
    public class DataLayerTests
    {
        [Fact]
        public void Schema_CreatesTablesViewsProceduresAndTheAdminUser()
        {
            // The counts are filtered by the database name, so objects in other schemas on the
            // same server are not counted. Adding or dropping a table, view or routine means
            // changing these numbers.
            Assert.Equal(39, PrimeDatabase.Scalar<int>($"SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA='{PrimeDatabase.Name}' AND TABLE_TYPE='BASE TABLE'"));
            Assert.Equal(11, PrimeDatabase.Scalar<int>($"SELECT COUNT(*) FROM information_schema.VIEWS WHERE TABLE_SCHEMA='{PrimeDatabase.Name}'"));
            Assert.Equal(3, PrimeDatabase.Scalar<int>($"SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA='{PrimeDatabase.Name}'"));
            using (var db = new DbContext())
            {
                // Only an active user named admin with the seeded password matches.
                Assert.True(db.user_login.Any(u => u.Username == "admin" && u.Password == "12345" && u.Active == 1));
            }
        }

        [Fact]
        public void StartUpData_FillsMyInformation()
        {
            Assert.NotNull(MyInformation.Defaults);
            Assert.NotNull(MyInformation.Settings);
            Assert.NotEmpty(MyInformation.Currencies);
            Assert.NotEmpty(MyInformation.TypeTranx);
            // The first currency in the loaded list is the one taken as the local currency.
            Assert.Equal(MyInformation.Currencies[0].CurName, MyInformation.LcCurrencyName);
        }

        [Fact]
        public void Journal_SavedWithItsLines_GetsKeysAndReadsBackThroughAView()
        {
            int jid, firstLineId;
            using (var db = new DbContext())
            {
                // Adding the journal adds its two lines with it. SaveChanges inserts all three
                // rows and writes the generated keys back into the objects, which are read just
                // below.
                var journal = db.journals.Add(Journal(5300001, 7780001, 250));
                db.SaveChanges();
                jid = journal.JID;
                firstLineId = journal.saccounts.First().ID;
            }
            Assert.True(jid > 0 && firstLineId > 0);
            // A second context reads through the views, so the check sees rows the database
            // returned rather than the tracked objects.
            using (var db = new DbContext())
            {
                var lines = db.view_saccounts.Where(s => s.JID == jid).ToList();
                Assert.Equal(2, lines.Count);
                Assert.Equal(250, lines.Sum(s => s.Debit));
                // The entry is balanced: the debit line of 250 is matched by a credit line of 250.
                Assert.Equal(lines.Sum(s => s.Debit), lines.Sum(s => s.Credit));
                Assert.Contains(db.view_journals, j => j.JID == jid);
            }
        }

        /// <summary>A journal entry of amount from the debited account to the credited one.</summary>
        public static journal Journal(int debitAid, int creditAid, double amount)
        {
            // A random 12-character hex tag, new on every call, is shared by the journal and both
            // of its lines.
            var autoNb = Guid.NewGuid().ToString("N").Substring(0, 12);
            return new journal
            {
                TranxID = 26, Date = DateTime.Today, DueDate = DateTime.Today, Amount = amount, CurrID = 1, CurrRate = 1, CurrRate2 = 1, CurrRate3 = 1,
                AID = debitAid, AAID = creditAid, UID = 1, AutoNb = autoNb,
                saccounts = { Line(debitAid, amount, 0, autoNb), Line(creditAid, 0, amount, autoNb) }
            };
        }

        private static saccount Line(int aid, double debit, double credit, string autoNb)
        {
            // Debit1 and Credit1 take the same values as Debit and Credit, and every rate is 1.
            return new saccount { TranxID = 26, AID = aid, Debit = debit, Credit = credit, Debit1 = debit, Credit1 = credit, Date = DateTime.Today, DueDate = DateTime.Today, CurrID = 1, CurrRate = 1, CurrRate2 = 1, CurrRate3 = 1, DeptID = -1, Contact_ID = -1, AutoNb = autoNb, Notes = "" };
        }

        [Fact]
        public void ReportQueryShapes_GroupBySumNavigationFilterAndAny()
        {
            using (var db = new DbContext())
            {
                // DefaultIfEmpty(0) makes the sum 0 when the account has no lines yet, instead of
                // failing on a null SQL sum for a double.
                var before = db.saccounts.Where(s => s.AID == 6260001).Select(s => s.Debit - s.Credit).DefaultIfEmpty(0).Sum();
                db.journals.Add(Journal(6260001, 5300001, 40));
                db.SaveChanges();
                var balances = db.saccounts.GroupBy(s => s.AID).Select(g => new { AID = g.Key, Balance = g.Sum(s => s.Debit - s.Credit) }).ToList();
                // For example, a balance of 100 before gives 140 after the 40 debit. The
                // comparison is to six decimal places because the amounts are doubles.
                Assert.Equal(before + 40, balances.Single(b => b.AID == 6260001).Balance, 6);
                // Filtering through the account navigation property must give the same count as
                // filtering on AID. This holds only while 6260001 is the one account with that
                // type and name.
                Assert.Equal(db.saccounts.Count(s => s.AID == 6260001), db.saccounts.Count(s => s.account.TID == 626 && s.account.Name == "Other Expenses"));
                Assert.Contains(db.journals.Where(j => j.saccounts.Any(s => s.AID == 6260001)), j => j.Amount == 40);
                // The same query on an account the new journal does not touch must not return it.
                Assert.DoesNotContain(db.journals.Where(j => j.saccounts.Any(s => s.AID == 3700002)), j => j.Amount == 40);
            }
        }

        [Fact]
        public void UpdateAid_RenumbersTheAccountEverywhere()
        {
            using (var db = new DbContext())
            {
                db.journals.Add(Journal(6310001, 5300001, 5));
                db.SaveChanges();
                // UpdateAid runs on the database after the save. The checks then use a new
                // context, so no tracked entity hides the change.
                db.UpdateAid(6310001, 6310009, 631);
            }
            using (var db = new DbContext())
            {
                Assert.False(db.accounts.Any(a => a.AID == 6310001));
                Assert.True(db.accounts.Any(a => a.AID == 6310009));
                Assert.True(db.saccounts.Any(s => s.AID == 6310009));
                // The journal's AID is its debited account, so this shows the header column was
                // renumbered as well as the lines.
                Assert.True(db.journals.Any(j => j.AID == 6310009));
            }
        }
    }
}
