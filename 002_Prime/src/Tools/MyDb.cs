/*
 * Maintains the ledger and stock data of a Windows Forms accounting application through static
 * helpers over an Entity Framework DbContext. The delete methods reverse a document's postings on
 * its accounts and stock, remove its dependent rows and add a history row, all saved by one
 * SaveChanges call. The check methods recompute stored account totals, stock quantities and
 * average costs from posted lines. FixDebitsAndCredits fills empty converted columns, which
 * CheckAccounts reads when accounts are kept per currency. ResetDb empties the transaction tables.
 * LoadStartUpData caches lookup tables in MyInformation and then calls
 * RefreshMyInformationVariables, which derives values from that cache.
 */
using NorviLin;
using Prime.Data;
using Prime.General;
using Prime.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Prime.Tools
{
    /// <summary>
    /// Stateless helpers: every database method opens and disposes its own DbContext. Every method
    /// catches exceptions and shows them through MyInformation.Msg with logging instead of throwing
    /// them to the caller.
    /// </summary>
    public static class MyDb
    {
        /// <summary>
        /// Deletes the invoice whose JID matches, together with its journal, postings, item lines,
        /// transfers and payments. With withQuestion false, the privilege, registration and
        /// confirmation steps are all skipped. Returns false when a check fails, the user declines
        /// or any exception occurs. First throws when no invoice has that JID, which lands in the
        /// catch.
        /// </summary>
        public static bool DeleteInvoice(int jid, bool withQuestion = true)
        {
            if (withQuestion && !MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.AllowDelete, true)) return false;
            if (withQuestion && !MyFunctions.CheckRegistration()) return false;
            try
            {
                // All removals and balance changes are tracked on this one context and written by
                // the single SaveChanges at the end, so an exception before it leaves the database
                // untouched.
                using (var ctx = new DbContext())
                {
                    var invoice = ctx.invoices.First(s => s.JID == jid);
                    if (withQuestion)
                    {
                        var res = MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " { Ref: " + invoice.Ref + " } ");
                        if (res != DialogResult.Yes) return false;
                    }
                    var journal = invoice.journal;
                    var saccounts = journal.saccounts;
                    var account = invoice.account;
                    var account1 = invoice.account1;
                    // TranxID 1, 4, 5 or 8 takes the debited branch, which subtracts the converted
                    // total from account's Debit and account1's Credit. Every other type subtracts
                    // it from account's Credit and account1's Debit.
                    bool debitedAccount = (invoice.TranxID == 1 || invoice.TranxID == 4 || invoice.TranxID == 5 || invoice.TranxID == 8);
                    if (!debitedAccount)
                    {
                        account.Credit -= MyFunctions.GetLocalCurrencyAmount(invoice.Total, invoice.CurrRate);
                        account1.Debit -= MyFunctions.GetLocalCurrencyAmount(invoice.Total, invoice.CurrRate);
                    }
                    else
                    {
                        account.Debit -= MyFunctions.GetLocalCurrencyAmount(invoice.Total, invoice.CurrRate);
                        account1.Credit -= MyFunctions.GetLocalCurrencyAmount(invoice.Total, invoice.CurrRate);
                    }
                    // Balance is kept as Debit minus Credit, the same rule CheckAccounts uses when
                    // it rebuilds totals.
                    account.Balance = account.Debit - account.Credit;
                    account1.Balance = account1.Debit - account1.Credit;
                    // Each line's stock effect is undone. CheckStock counts DrQty minus CrQty, so
                    // adding CrQty minus DrQty cancels it: a line with DrQty 4 and CrQty 0 lowers
                    // Qty by 4. Lines whose item has no stock row are removed without a stock
                    // change. ToList copies the collection so removing rows does not disturb the
                    // loop.
                    foreach (var item in invoice.items.ToList())
                    {
                        var stock = ctx.stocks.FirstOrDefault(s => s.Item == item.Item1);
                        if (stock != null) stock.Qty += item.CrQty - item.DrQty;
                        ctx.items.Remove(item);
                    }
                    invoice.items.ToList().ForEach(s => ctx.items.Remove(s));
                    saccounts.ToList().ForEach(s => ctx.saccounts.Remove(s));
                    ctx.journals.Remove(journal);
                    // The account name is read for the history row while the invoice entity is
                    // still loaded on the context.
                    var accountName = invoice.account.Name;
                    if (invoice.transfers.Any()) ctx.transfers.RemoveRange(invoice.transfers.ToList());
                    ctx.invoices.Remove(invoice);
                    // Payments are found by matching Inv_ID to the invoice's InvID rather than
                    // through a navigation property.
                    var payments = ctx.payments.Where(s => s.Inv_ID == invoice.InvID).ToList();
                    if (payments.Count > 0) ctx.payments.RemoveRange(payments);
                    // The history row records the deletion with TypeId 3, the deleted total as
                    // FromValue and the journal's AID as ObjID. It is saved in the same
                    // SaveChanges as the removals.
                    var hist = new history
                    {
                        Name = accountName,
                        Date = DateTime.Now.Date,
                        Time = DateTime.Now.TimeOfDay,
                        FromValue = invoice.Total.ToString() ?? "",
                        ToValue = "",
                        Ref = invoice.Ref,
                        TranxId = invoice.TranxID,
                        TypeId = 3,
                        UID = MyInformation.User.UID,
                        Note = "",
                        ObjID = journal.AID.ToString()
                    };
                    ctx.histories.Add(hist);
                    ctx.SaveChanges();
                }
                // The cursor is set back to the default on both the success path and the error
                // path.
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Deletes a plain journal by JID, taking each of its postings off the account it touched,
        /// and logs a history row whose Ref is the JID. It uses the same guards and the same
        /// false-on-failure results as DeleteInvoice.
        /// </summary>
        public static bool DeleteJournal(int jid, bool withQuestion = true)
        {
            if (withQuestion && !MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.AllowDelete, true)) return false;
            if (withQuestion && !MyFunctions.CheckRegistration()) return false;
            try
            {
                using (var ctx = new DbContext())
                {
                    var journal = ctx.journals.First(s => s.JID == jid);
                    if (withQuestion)
                    {
                        var res = MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " { Ref: " + journal.Ref + " } ");
                        if (res != DialogResult.Yes) return false;
                    }
                    // Each posting is taken off its own account in local currency (Debit and Credit
                    // times the line's rate, as the journal posted them) before the row is removed.
                    var saccounts = journal.saccounts.ToList();
                    saccounts.ForEach(s =>
                    {
                        s.account.Debit -= s.Debit * s.CurrRate;
                        s.account.Credit -= s.Credit * s.CurrRate;
                        // Balance is recomputed after both sides change. An account touched by
                        // several postings is adjusted once per posting.
                        s.account.Balance = s.account.Debit - s.account.Credit;
                        ctx.saccounts.Remove(s);
                    });
                    var accountName = journal.account.Name;
                    ctx.journals.Remove(journal);
                    var hist = new history
                    {
                        Name = accountName,
                        Date = DateTime.Now.Date,
                        Time = DateTime.Now.TimeOfDay,
                        FromValue = journal.Amount.ToString() ?? "",
                        ToValue = "",
                        Ref = journal.JID,
                        TranxId = journal.TranxID,
                        TypeId = 3,
                        UID = MyInformation.User.UID,
                        Note = "",
                        ObjID = journal.AID.ToString()
                    };
                    ctx.histories.Add(hist);
                    ctx.SaveChanges();
                }
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Deletes a voucher by JID together with its journal, postings and payments. It reverses
        /// the voucher's amount on its two accounts the same way DeleteInvoice reverses an invoice
        /// total.
        /// </summary>
        public static bool DeleteVoucher(int jid, bool withQuestion = true)
        {
            if (withQuestion && !MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.AllowDelete, true)) return false;
            if (withQuestion && !MyFunctions.CheckRegistration()) return false;
            try
            {
                using (var ctx = new DbContext())
                {
                    var voucher = ctx.vouchers.First(s => s.JID == jid);
                    if (withQuestion)
                    {
                        var res = MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " { Ref: " + voucher.Ref + " } ");
                        if (res != DialogResult.Yes) return false;
                    }
                    var journal = voucher.journal;
                    var saccounts = journal.saccounts;
                    var account = voucher.account;
                    var account1 = voucher.account1;
                    // Only TranxID 20 or 24 takes the debited branch. Every other voucher type
                    // reduces account's Credit and account1's Debit.
                    bool debitedAccount = (voucher.TranxID == 20 || voucher.TranxID == 24);
                    if (!debitedAccount)
                    {
                        account.Credit -= MyFunctions.GetLocalCurrencyAmount(voucher.Amount, voucher.CurrRate);
                        account1.Debit -= MyFunctions.GetLocalCurrencyAmount(voucher.Amount, voucher.CurrRate);
                    }
                    else
                    {
                        account.Debit -= MyFunctions.GetLocalCurrencyAmount(voucher.Amount, voucher.CurrRate);
                        account1.Credit -= MyFunctions.GetLocalCurrencyAmount(voucher.Amount, voucher.CurrRate);
                    }
                    account.Balance = account.Debit - account.Credit;
                    account1.Balance = account1.Debit - account1.Credit;
                    saccounts.ToList().ForEach(s => ctx.saccounts.Remove(s));
                    ctx.journals.Remove(journal);
                    var accountName = voucher.account.Name;
                    // Payments here come through the voucher's own navigation collection.
                    if (voucher.payments.Any()) ctx.payments.RemoveRange(voucher.payments.ToList());
                    ctx.vouchers.Remove(voucher);
                    var hist = new history
                    {
                        Name = accountName,
                        Date = DateTime.Now.Date,
                        Time = DateTime.Now.TimeOfDay,
                        FromValue = voucher.Amount.ToString() ?? "",
                        ToValue = "",
                        Ref = voucher.Ref,
                        TranxId = journal.TranxID,
                        TypeId = 3,
                        UID = MyInformation.User.UID,
                        Note = "",
                        ObjID = journal.AID.ToString()
                    };
                    ctx.histories.Add(hist);
                    ctx.SaveChanges();
                }
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Deletes a stock row after a privilege check and a confirmation, but only when no item
        /// lines refer to it and none of its barcodes appears on an item line. Returns false when
        /// the code is unknown, the user declines, a barcode or line still refers to it, or saving
        /// fails.
        /// </summary>
        public static bool DeleteItem(string item)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Delete, true)) return false;
                using (var ctx = new DbContext())
                {
                    var itemToDel = ctx.stocks.FirstOrDefault(s => s.Item == item);
                    if (itemToDel == null) return false;
                    var res = MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " { " + itemToDel.Description + " } ");
                    if (res != DialogResult.Yes) return false;

                    bool barcodesExists = false;
                    // Unused barcodes are queued for removal, and a barcode still found on an item
                    // line sets the flag. When the flag is set, the method returns before
                    // SaveChanges, so the queued barcode removals are dropped along with the
                    // context.
                    itemToDel.barcodes.ToList().ForEach(s =>
                    {
                        var exists = ctx.items.Any(t => t.Barcode == s.Barcode1);
                        if (!exists)
                        {
                            ctx.barcodes.Remove(s);
                        }
                        else
                        {
                            barcodesExists = true;
                        }
                    });
                    if (barcodesExists)
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.BarcodesCannotBeDeleted_msg);
                        return false;
                    }
                    // Item lines still tied to the stock row block the delete, and so does any
                    // barcode left in the collection.
                    if (itemToDel.items.Count > 0 || itemToDel.barcodes.Count > 0)
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.ItemCannotBeDeleted_msg);
                        return false;
                    }
                    ctx.stocks.Remove(itemToDel);
                    // The stock removal is saved first, so the history row is written only after
                    // the delete itself has succeeded. A failure in this first save reaches the
                    // catch without adding any history.
                    ctx.SaveChanges();
                    var hist = new history
                    {
                        Name = itemToDel.Description,
                        Date = DateTime.Now.Date,
                        Time = DateTime.Now.TimeOfDay,
                        FromValue = "",
                        ToValue = "",
                        Ref = 0,
                        TranxId = 16,
                        TypeId = 2,
                        UID = MyInformation.User.UID,
                        Note = "",
                        ObjID = itemToDel.Item,
                    };
                    ctx.histories.Add(hist);
                    ctx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // One specific HResult is shown as a cannot-be-deleted warning and then passed to
                // ShowErrorMessageWithLog with false. Any other exception goes through the default
                // call.
                if (ex.HResult == -2146233087)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
                }
                else MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Empties every transaction table of the named database and zeroes stock quantities and
        /// account totals, while stock and account rows themselves stay. With
        /// withProgressAndQuestion true, it needs a Yes answer and a typed code before running, and
        /// it shows progress and a final OK. Errors are shown and logged, not rethrown.
        /// </summary>
        public static void ResetDb(string dbName, bool withProgressAndQuestion = true)
        {
            var prog = new CodeTecProgress();
            try
            {
                if (withProgressAndQuestion)
                {
                    var result = MyInformation.Msg.ShowQuestionMessage("Are you sure ?");
                    if (result != DialogResult.Yes) return;
                    var txt = new TextBox();
                    var dlg = new FrmInputDialog(txt);
                    dlg.ShowDialog();
                    // The typed text must equal the current year followed by the day of the month,
                    // both without padding. Any other text returns silently without touching the
                    // database.
                    if (!txt.Text.Equals((DateTime.Now.Year.ToString() + DateTime.Now.Day.ToString()))) return;
                    prog.StartProgress();
                }

                using (var ctx = new DbContext())
                {
                    // Foreign key checks are switched off for the batch so tables can be truncated
                    // in any order despite references between them, and are switched back on at
                    // the end. The numbering counters are reset: NextAutoNb to 1000001, and
                    // NextPosNb, NextNb and NextNbNoVat to 1. Table names come from GetTableName
                    // so they follow the entity mapping.
                    string sql = $@"

SET FOREIGN_KEY_CHECKS=0;

TRUNCATE TABLE {ctx.GetTableName<saccount>()};
TRUNCATE TABLE {ctx.GetTableName<item>()};
TRUNCATE TABLE {ctx.GetTableName<payment>()};
TRUNCATE TABLE {ctx.GetTableName<transfer>()};
TRUNCATE TABLE {ctx.GetTableName<invoice>()};
TRUNCATE TABLE {ctx.GetTableName<voucher>()};
TRUNCATE TABLE {ctx.GetTableName<journal>()};
TRUNCATE TABLE {ctx.GetTableName<schedule>()};
TRUNCATE TABLE {ctx.GetTableName<balance>()};
TRUNCATE TABLE {ctx.GetTableName<profit_loss>()};

UPDATE {ctx.GetTableName<stock>()} SET Qty = 0, OpenQty = 0;
UPDATE {ctx.GetTableName<account>()} SET Debit = 0, Credit = 0, Balance = 0;
UPDATE {ctx.GetTableName<next>()} SET NextAutoNb = 1000001, NextPosNb = 1;
UPDATE {ctx.GetTableName<type_tranx>()} SET NextNb = 1, NextNbNoVat = 1;

TRUNCATE TABLE {ctx.GetTableName<history>()};

SET FOREIGN_KEY_CHECKS=1;

";

                    // The database switch happens after the SQL is built and before it runs, so
                    // the batch executes against dbName.
                    ctx.ChangeDatabase(dbName);
                    ctx.Database.ExecuteSqlCommand(sql);
                }
                if (withProgressAndQuestion) MyInformation.Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            finally
            {
                // Runs on every exit path, including the early returns after the prompts.
                if (withProgressAndQuestion) prog.StopProgress();
            }
        }
        /// <summary>
        /// Recomputes the weighted average cost of every stock row, or only of the row whose code
        /// equals item when item is not empty. Only lines with TranxID 3 or 14 count, ordered by
        /// date and then InvID. Returns false after showing the error if anything throws.
        /// </summary>
        public static bool CheckAvgCost(string item = "")
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var ctx = new DbContext())
                {
                    var stocks = ctx.stocks.ToList();
                    if (item != "") stocks = stocks.Where(s => s.Item == item).ToList();
                    stocks.ForEach(s =>
                    {
                        // Only lines whose Barcode equals the stock code feed the stock row's own
                        // cost. Cost_Price is the quantity-weighted local price: lines of qty 10
                        // at price 2 and qty 5 at price 4, both at rate 1, give (20 + 20) / 15 =
                        // 2.667 after rounding to three places.
                        var items = s.items.Where(t => t.TranxID == 3 || t.TranxID == 14).Where(t => t.Barcode == s.Item).OrderBy(t => t.Date).ThenBy(t => t.InvID).ToList();
                        if (items.Count < 1) return;
                        var sumqty = items.Sum(t => t.Qty);
                        // A zero total quantity skips the row and keeps its old costs, which
                        // avoids dividing by zero.
                        if (Math.Abs(sumqty) <= 0) return;
                        var costSum = items.Sum(t => t.UnitPrice * t.CurrRate * t.Qty);
                        // Cost2 uses UnitPrice unchanged when CurrID is 2, and otherwise converts
                        // it with CurrRate divided by CurrRate2. For example, a line with price
                        // 10, CurrRate 3 and CurrRate2 6 counts at 5.
                        var cost2 = items.Sum(t => (t.CurrID == 2 ? t.UnitPrice : t.UnitPrice * t.CurrRate / t.CurrRate2) * t.Qty);
                        s.Cost_Price = Math.Round(costSum / sumqty, 3);
                        s.Cost2 = Math.Round(cost2 / sumqty, 3);

                        var barcodes = s.barcodes.ToList();
                        // Each barcode gets its own average from the lines carrying that barcode,
                        // weighted by MyQty instead of Qty. The same skips apply when there are no
                        // lines or the total quantity is zero.
                        barcodes.ForEach(b =>
                        {
                            var items2 = s.items.Where(t => t.TranxID == 3 || t.TranxID == 14).Where(t => t.Barcode == b.Barcode1).OrderBy(t => t.Date).ThenBy(t => t.InvID).ToList();
                            if (items2.Count < 1) return;
                            var sumqty2 = items2.Sum(t => t.MyQty);
                            if (Math.Abs(sumqty2) <= 0) return;
                            var costSum2 = items2.Sum(t => t.UnitPrice * t.CurrRate * t.MyQty);
                            var cost22 = items2.Sum(t => (t.CurrID == 2 ? t.UnitPrice : t.UnitPrice * t.CurrRate / t.CurrRate2) * t.MyQty);
                            b.Cost_Price = Math.Round(costSum2 / sumqty2, 3);
                            b.Cost_Price2 = Math.Round(cost22 / sumqty2, 3);
                        });
                    });
                    // All cost changes are written together in one SaveChanges call.
                    ctx.SaveChanges();
                    Cursor.Current = Cursors.Default;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds Debit, Credit and Balance of all accounts from their postings, or only of the
        /// account with AID accountId when that is not 0. newDb optionally switches the context to
        /// another database first. The cursor is changed only when withProgress is true.
        /// </summary>
        public static void CheckAccounts(bool withProgress = true, int accountId = 0, string newDb = "")
        {
            try
            {
                if (withProgress) Cursor.Current = Cursors.WaitCursor;
                using (var ctx = new DbContext())
                {
                    if (!string.IsNullOrEmpty(newDb)) ctx.ChangeDatabase(newDb);
                    var accounts = accountId == 0 ? ctx.accounts.ToList() : ctx.accounts.Where(s => s.AID == accountId).ToList();
                    // With AccountByCurrency set to 1, each account sums the stored column pair
                    // matching its CurId: 2 uses Debit2/Credit2, 3 uses
                    // DebitCurrency/CreditCurrency, and any other value uses Debit1/Credit1.
                    // FixDebitsAndCredits fills these columns where they are empty.
                    if (MyInformation.Options.AccountByCurrency == 1)
                    {
                        foreach (var account in accounts)
                        {
                            double debit, credit;
                            switch (account.CurId)
                            {
                                case 2:
                                    debit = account.saccounts.Sum(s => s.Debit2);
                                    credit = account.saccounts.Sum(s => s.Credit2);
                                    break;
                                case 3:
                                    debit = account.saccounts.Sum(s => s.DebitCurrency);
                                    credit = account.saccounts.Sum(s => s.CreditCurrency);
                                    break;
                                default:
                                    debit = account.saccounts.Sum(s => s.Debit1);
                                    credit = account.saccounts.Sum(s => s.Credit1);
                                    break;
                            }
                            account.Debit = debit;
                            account.Credit = credit;
                            account.Balance = debit - credit;
                        }
                    }
                    else
                    {
                        foreach (var account in accounts)
                        {
                            // Otherwise every posting is converted with its own rate. Postings of
                            // Debit 10 at rate 2 and Credit 5 at rate 1 give Debit 20, Credit 5
                            // and Balance 15.
                            var debit = account.saccounts.Sum(s => s.Debit * s.CurrRate);
                            var credit = account.saccounts.Sum(s => s.Credit * s.CurrRate);
                            account.Debit = debit;
                            account.Credit = credit;
                            account.Balance = debit - credit;
                        }
                    }
                    ctx.SaveChanges();
                }
                if (withProgress) Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                if (withProgress) Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        /// <summary>
        /// Rebuilds Qty of every stock row, or only of item when it is not null, as OpenQty plus
        /// the posted movement. An empty string is still treated as a code to match.
        /// </summary>
        public static void CheckStock(bool withProgress = true, string item = null, string newDb = "")
        {
            try
            {
                if (withProgress) Cursor.Current = Cursors.WaitCursor;
                using (var ctx = new DbContext())
                {
                    if (!string.IsNullOrEmpty(newDb)) ctx.ChangeDatabase(newDb);
                    var stocks = ctx.stocks.ToList();
                    if (item != null) stocks = stocks.Where(s => s.Item == item).ToList();
                    foreach (var stock in stocks)
                    {
                        // Lines with TranxID 12 or 13 are left out. With OpenQty 5 and counted
                        // lines of DrQty 10 and CrQty 3, Qty becomes 5 + 7 = 12.
                        var sumqty = stock.items.Where(s => s.TranxID != 13 && s.TranxID != 12).Sum(s => (s.DrQty - s.CrQty));
                        stock.Qty = stock.OpenQty + sumqty;
                    }
                    ctx.SaveChanges();
                }
                if (withProgress) Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                if (withProgress) Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        /// <summary>
        /// Fills the converted amount columns of every posting from its Debit, Credit and rates,
        /// with each flag enabling one column pair. A pair is written only when both of its values
        /// are zero, so non-zero figures are never overwritten.
        /// </summary>
        public static bool FixDebitsAndCredits(bool debitCredit1, bool debitCredit2, bool debitCreditCurrency)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var ctx = new DbContext())
                {
                    var saccounts = ctx.saccounts.ToList();
                    saccounts.ForEach(s =>
                    {
                        if (debitCredit1)
                        {
                            // With Debit 10 and CurrRate 2, Debit1 becomes 20. With CurrRate2 4 as
                            // well, the next block sets Debit2 to 5, and CurrRate3 is used the
                            // same way for the currency pair.
                            if (Math.Abs(s.Debit1) <= 0 && Math.Abs(s.Credit1) <= 0)
                            {
                                s.Debit1 = s.Debit * s.CurrRate;
                                s.Credit1 = s.Credit * s.CurrRate;
                            }
                        }
                        if (debitCredit2)
                        {
                            if (Math.Abs(s.Debit2) <= 0 && Math.Abs(s.Credit2) <= 0)
                            {
                                s.Debit2 = s.Debit * s.CurrRate / s.CurrRate2;
                                s.Credit2 = s.Credit * s.CurrRate / s.CurrRate2;
                            }
                        }
                        if (debitCreditCurrency)
                        {
                            if (Math.Abs(s.DebitCurrency) <= 0 && Math.Abs(s.CreditCurrency) <= 0)
                            {
                                s.DebitCurrency = s.Debit * s.CurrRate / s.CurrRate3;
                                s.CreditCurrency = s.Credit * s.CurrRate / s.CurrRate3;
                            }
                        }

                    });
                    ctx.SaveChanges();
                    Cursor.Current = Cursors.Default;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Loads the lookup tables into the static MyInformation cache using one context, then
        /// derives values from them. First throws when the defaults, nexts or settings table is
        /// empty; that error is caught and shown, and the method returns false. An empty options
        /// table leaves Options null instead.
        /// </summary>
        public static bool LoadStartUpData()
        {
            try
            {
                using (var ctx = new DbContext())
                {
                    MyInformation.Defaults = ctx.defaults.First();
                    MyInformation.Next = ctx.nexts.First();
                    MyInformation.Options = ctx.options.FirstOrDefault();
                    MyInformation.Settings = ctx.settings.First();
                    MyInformation.Contacts = ctx.contacts.ToList();
                    MyInformation.Currencies = ctx.currencies.ToList();
                    MyInformation.Departments = ctx.departments.ToList();
                    MyInformation.Fields = ctx.fields.ToList();
                    MyInformation.Others = ctx.others.ToList();
                    MyInformation.Preferences = ctx.preferences.ToList();
                    MyInformation.Shifts = ctx.shifts.ToList();
                    MyInformation.Translations = ctx.translations.ToList();
                    MyInformation.TypePrice = ctx.type_price.ToList();
                    MyInformation.TypeTranx = ctx.type_tranx.ToList();
                    MyInformation.Warehouses = ctx.warehouses.ToList();
                    // This call must come after Currencies is loaded, because it reads the first
                    // cached entry.
                    RefreshMyInformationVariables();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Derives the local currency name from the first cached currency and the multi-currency
        /// flag from the HideOtherCurrencies option. An empty Currencies list throws here; the
        /// error is shown and the method returns false.
        /// </summary>
        public static bool RefreshMyInformationVariables()
        {
            try
            {
                MyInformation.LcCurrencyName = MyInformation.Currencies[0].CurName;
                MyInformation.MultiCurrency = !MyFunctions.GetOptionBool(MyTypes.Options.HideOtherCurrencies);
                return true;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
    }
}
