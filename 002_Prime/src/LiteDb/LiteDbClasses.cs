/*
 * Copies accounting journals between the Entity Framework database and a password-protected LiteDB
 * file, in both directions, together with their account entries, vouchers, payments, invoices,
 * item lines and transfers. ExportTransactions writes the journals in a date range as nested
 * documents in the "Journals" collection. It also writes a single Info row holding a widened date
 * window, and adds a MySQL backup file to the LiteDB file storage. ImportTransactions saves and
 * restores that stored backup, adds each journal whose AutoNb the database lacks, moves the AutoNb
 * counter forward, relinks payments to invoices by AutoNb inside the Info window, and reruns the
 * account and stock checks. The nested sealed classes are the document shapes both methods map to
 * and from.
 */
using NorviLin;
using DevExpress.Utils.Extensions;
using LiteDB;
using MySql.Data.MySqlClient;
using Prime.Data;
using Prime.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text;
using PAY = Prime.Data.payment;
using SAC = Prime.Data.saccount;  //Stock Account
using INV = Prime.Data.invoice;
using JOU = Prime.Data.journal;
using TRAN = Prime.Data.transfer;
using ITE = Prime.Data.item;
using VOU = Prime.Data.voucher;


namespace Prime.LiteDb
{
    public class LiteDbClasses
    {
        /// <summary>
        /// Shared by both methods for the object's lifetime. Export reads journals through it.
        /// Import checks AutoNb, adds journals and raises the counter through it, so entities
        /// tracked by one call stay tracked in the next.
        /// </summary>
        readonly Data.Entities _ctx = new Data.Entities();


        /// <summary>
        /// Used both in the backup file name on disk (BackupPath + FileName + ".codetec") and as
        /// the id in LiteDB file storage. Export uploads under it and import looks it up by it, so
        /// both sides must keep the same value.
        /// </summary>
        const string FileName = "stock_accounts";
        /// <summary>
        /// Every LiteDatabase opened in this class is built from this, so export and import open
        /// the given path with the same settings and password.
        /// </summary>
        public static ConnectionString LiteDbConnectionString(string path) => new()
        {
            Filename = path,
            Password = "<LITEDB_PASSWORD>"
        };

        /// <summary>
        /// Writes journals whose Date lies between from.Date and to.Date, both ends inclusive, into
        /// the LiteDB file at path, replacing earlier Info and Journals content. It then stores a
        /// MySQL backup file in the same file and checkpoints it. With withProgress false there is
        /// no progress display and no OK message, but errors are still shown and logged. An
        /// exception ends the export at the step where it occurred and is not rethrown.
        /// </summary>
        public void ExportTransactions( DateTime from, DateTime to, string path, bool withProgress)
        {
            // Created even when withProgress is false, but only started and stopped when it is
            // true.
            ElveVoProgress progress = new ElveVoProgress();
            try
            {
                if (withProgress) progress.StartProgress();

                // The whole range is loaded before the LiteDB file is opened; each journal's
                // children are read below through its navigation collections.
                List<JOU> journals = _ctx.journals.Where(s=> s.Date >= from.Date && s.Date <= to.Date).ToList();


                using (LiteDatabase db = new LiteDatabase(LiteDbConnectionString(path)))
                {
                    // Dropping both collections first makes the file hold only this export.
                    // Without it, Insert below would fail on a journal whose JID is already stored
                    // by an earlier export, since JID is the document key.
                    db.DropCollection("Info");
                    db.DropCollection("Journals");

                    ILiteCollection<Info> dbInfos = db.GetCollection<Info>("Info");
                    // Id 1 is the one key the import looks up. The window is widened by five days
                    // on each side: exporting days 10 to 20 stores a window from day 5 to day 25,
                    // which the import uses to pick the payments it relinks.
                    Info info = new Info()
                    {
                        Id = 1,
                        FromDate = from.Date.AddDays(-5),
                        ToDate = to.Date.AddDays(5),
                    };
                    dbInfos.Upsert(info);

                    ILiteCollection<Journal> dbJournals = db.GetCollection<Journal>("Journals");

                    // Each source journal becomes one document with its entries, vouchers and
                    // invoices embedded in it, so a single Insert per journal stores the whole
                    // tree.
                    journals.ForEach(j =>
                    {
                        Journal dBJournal = new Journal()
                        {
                            AAID = j.AAID,
                            AID = j.AID,
                            Amount = j.Amount,
                            CurrID = j.CurrID,
                            CurrRate = j.CurrRate,
                            Date = j.Date,
                            JID = j.JID,
                            TranxID = j.TranxID,
                            UID = j.UID,
                            AutoNb = j.AutoNb,
                            Ref = j.Ref,
                            // the other columns of journals, so the journal comes back as saved
                            AutoRef = j.AutoRef, IsTVA = j.IsTVA, DueDate = j.DueDate, CurrRate2 = j.CurrRate2, CurrRate3 = j.CurrRate3,
                            NoAutoCalculate = j.NoAutoCalculate
                        };

                        j.saccounts.ToList().ForEach(s =>
                        {
                            // Null notes are written as empty strings, as are a voucher's Bank,
                            // Notes and CheckNum below; invoice and item notes are copied as they
                            // are, and the import turns nulls back into empty strings.
                            SAccount dbSAccounts = new SAccount()
                            {
                                AID = s.AID,
                                CurrID = s.CurrID,
                                CurrRate = s.CurrRate,
                                Date = s.Date,
                                JID = s.JID,
                                TranxID = s.TranxID,
                                ID = s.ID,
                                Credit = s.Credit,
                                Debit = s.Debit,
                                // the per-currency columns, which CheckAccounts sums after the import
                                Debit1 = s.Debit1, Credit1 = s.Credit1, Debit2 = s.Debit2, Credit2 = s.Credit2,
                                DebitCurrency = s.DebitCurrency, CreditCurrency = s.CreditCurrency,
                                CurrRate2 = s.CurrRate2, CurrRate3 = s.CurrRate3, DueDate = s.DueDate,
                                Notes = string.IsNullOrEmpty(s.Notes) ? "" : s.Notes,
                                Ref = s.Ref,
                                AutoNb = s.AutoNb,
                                DeptID = s.DeptID,
                                // the other columns of saccount, so the entry comes back as saved
                                IsTVA = s.IsTVA, Contact_ID = s.Contact_ID, Category_ID = s.Category_ID, Job_ID = s.Job_ID
                            };
                            dBJournal.SAccounts.Add(dbSAccounts);
                        });

                        // Payments are nested one level deeper, inside their voucher rather than
                        // in the journal.
                        j.vouchers.ToList().ForEach(v =>
                        {
                            Voucher dbVoucher = new Voucher()
                            {
                                AAID = v.AAID,
                                AID = v.AID,
                                Amount = v.Amount,
                                CurrID = v.CurrID,
                                CurrRate = v.CurrRate,
                                Date = v.Date,
                                JID = v.JID,
                                TranxID = v.TranxID,
                                UID = v.UID,
                                Bank = string.IsNullOrEmpty(v.Bank) ? "" : v.Bank,
                                Ref = v.Ref,
                                Notes = string.IsNullOrEmpty(v.Notes) ? "" : v.Notes,
                                CheckNum = string.IsNullOrEmpty(v.CheckNum) ? "" : v.CheckNum,
                                Dept_ID = v.Dept_ID,
                                DueDate = v.DueDate,
                                VID = v.VID,
                                // the other columns of vouchers, so the voucher comes back as saved
                                IsTVA = v.IsTVA, CurrRate2 = v.CurrRate2, Contact_ID = v.Contact_ID, Salary = v.Salary, IsBonus = v.IsBonus,
                                Category_ID = v.Category_ID, Job_ID = v.Job_ID
                            };

                            v.payments.ToList().ForEach(p =>
                            {
                                // Only Date, Ref, Inv_ID and AutoNb are kept for a payment. Its
                                // AutoNb is what the import later matches against a journal's
                                // AutoNb to find the invoice again.
                                Payment dbPayment = new Payment()
                                {
                                    Date = p.Date,
                                    Ref = p.Ref,
                                    Inv_ID = p.Inv_ID,
                                    AutoNb = p.AutoNb,
                                };
                                dbVoucher.Payments.Add(dbPayment);
                            });
                            dBJournal.Vouchers.Add(dbVoucher);
                        });

                        // Items and transfers are nested inside their invoice document.
                        j.invoices.ToList().ForEach(i =>
                        {
                            Invoice dbInvoice = new Invoice()
                            {
                                Notes = i.Notes,
                                AAID = i.AAID,
                                Ref = i.Ref,
                                Date = i.Date,
                                AID = i.AID,
                                Closed = i.Closed,
                                CloseDay = i.CloseDay,
                                CurrID = i.CurrID,
                                CurrRate = i.CurrRate,
                                CusChange = i.CusChange,
                                CusPaid = i.CusPaid,
                                Dept_ID = i.Dept_ID,
                                Discount = i.Discount,
                                Gross = i.Gross,
                                Others = i.Others,
                                Shift_ID = i.Shift_ID,
                                Total = i.Total,
                                TranxID = i.TranxID,
                                UID = i.UID,
                                Warehouse_ID = i.Warehouse_ID,
                                // the other columns of invoices, so the invoice comes back as saved
                                IsTVA = i.IsTVA, DueDate = i.DueDate, CurrRate2 = i.CurrRate2, Vat = i.Vat, Contact_ID = i.Contact_ID,
                                Vat_ID = i.Vat_ID, Category_ID = i.Category_ID, Job_ID = i.Job_ID
                            };

                            i.items.ToList().ForEach(d =>
                            {
                                Item dbItem = new Item()
                                {
                                    AID = d.AID,
                                    Warehouse_ID = d.Warehouse_ID,
                                    UID = d.UID,
                                    TranxID = d.TranxID,
                                    Total = d.Total,
                                    DrQty = d.DrQty,
                                    CostLC = d.CostLC,
                                    CrQty = d.CrQty,
                                    CurrID = d.CurrID,
                                    CurrRate = d.CurrRate,
                                    Date = d.Date,
                                    Dept_ID = d.Dept_ID,
                                    DiscountPerc = d.DiscountPerc,
                                    Item1 = d.Item1,
                                    Notes = d.Notes,
                                    Pack = d.Pack,
                                    Qty = d.Qty,
                                    Ref = d.Ref,
                                    Subtotal = d.Subtotal,
                                    UnitPrice = d.UnitPrice,
                                    // the other columns of items, so the line comes back as saved
                                    IsTVA = d.IsTVA, Barcode = d.Barcode, MyQty = d.MyQty, CurrRate2 = d.CurrRate2, Cost2 = d.Cost2,
                                    VatPerc = d.VatPerc, VatAmount = d.VatAmount, NovTotal = d.NovTotal, Category_ID = d.Category_ID, Job_ID = d.Job_ID
                                };
                                dbInvoice.Items.Add(dbItem);
                            });
                            i.transfers.ToList().ForEach(t =>
                            {
                                // Transfers keep only the date, both warehouse ids and Ref.
                                Transfer dbTransfer = new Transfer()
                                {
                                    Date = t.Date,
                                    FromWarehouseID = t.FromWarehouseID,
                                    ToWarehouseID = t.ToWarehouseID,
                                    Ref = t.Ref,
                                };
                                dbInvoice.Transfers.Add(dbTransfer);
                            });
                            dBJournal.Invoices.Add(dbInvoice);
                        });



                        // Inserted only after all children are attached, so the stored document
                        // already contains the full tree.
                        dbJournals.Insert(dBJournal);

                    });


                }

                // Runs after the first LiteDB connection is closed and before the upload below,
                // which reads the file at FileString.
                MyBackup.BackupFtp(FileName, false, RowsDataExportMode.OnDuplicateKeyUpdate);


                string FileString = MyInformation.SettingsGeneral.BackupPath + FileName + ".codetec"; 

                using (LiteDatabase db = new LiteDatabase(LiteDbConnectionString(path)))
                {
                    // Stored under id FileName, the same id ImportTransactions passes to FindById.
                    db.FileStorage.Upload(FileName, FileString);
                }

                // Writes LiteDB's "-log" file into the file, so the file is handed on alone. Opened
                // once more because under Mono the last page written stays out of the "-log" file
                // until the database is closed, and the checkpoint must read it.
                using (LiteDatabase db = new LiteDatabase(LiteDbConnectionString(path))) db.Checkpoint();


                // The OK message appears only when every step succeeded; on failure the catch
                // shows the error instead.
                if (withProgress) MyInformation.Msg.ShowOkMessage();

            }
            catch (Exception ex)
            {
                // A failure in the backup or upload steps also ends here, after the journals may
                // already have been written to the file.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                // Runs on success and failure alike, so a started progress display is always
                // stopped.
                if (withProgress) progress.StopProgress();
            }
             
        }


        /// <summary>
        /// Reads a LiteDB file written by ExportTransactions. The order matters: the stored backup
        /// is extracted and restored first, then journals are added, then payments are relinked,
        /// then accounts and stock are rechecked. Journals whose AutoNb already exists in the
        /// database are skipped with all their children. There is no finally block, so progress is
        /// stopped separately on the success and failure paths.
        /// </summary>
        public void ImportTransactions(string path, bool withProgress)
        {
            // Created even when withProgress is false, but only started and stopped when it is
            // true.
            ElveVoProgress progress = new ElveVoProgress();
            try
            {
                if (withProgress) progress.StartProgress();


                using (var db = new LiteDatabase(LiteDbConnectionString(path)))
                {
                    string targetFileName = MyInformation.SettingsGeneral.BackupPath + FileName + ".codetec";
                    // FindById returns null when no file is stored under FileName; SaveAs is then
                    // skipped and the restore below still runs.
                    var file = db.FileStorage.FindById(FileName); 

                    // The true argument lets SaveAs overwrite an existing file at targetFileName.
                    file?.SaveAs(targetFileName, true);
                }

                MyBackup.RestoreByFileName(FileName, false, true);   // Restore Mysql firs to get items from database in a single MysqlDatabase


                
                Info info;
                List<JOU> allJournals = new List<JOU>();
                 
                // With EmptyStringToNull off, the mapper does not turn empty strings into null;
                // the ?? "" fallbacks below still cover values that were stored as null.
                using (LiteDatabase db = new LiteDatabase(LiteDbConnectionString(path)) { Mapper = { EmptyStringToNull = false } })
                {
                    // Expects the Info row with Id 1 that the export writes; its dates are read
                    // later, in the payment step.
                    info = db.GetCollection<Info>("Info").FindOne(s => s.Id == 1);

                    ILiteCollection<Journal> dbJournals = db.GetCollection<Journal>("Journals");

                    dbJournals.FindAll().ToList().ForEach(j =>
                    {
                        // One database query per journal. A journal counts as present when any row
                        // shares its AutoNb, and then none of its entries, vouchers or invoices
                        // are added either.
                        var oldJournals = _ctx.journals.Where(s => s.AutoNb == j.AutoNb).ToList();  // stop adding journal already exist

                        if (oldJournals.Count == 0)
                        {
                            // Mirrors the export mapping in reverse, turning nulls in AutoNb,
                            // Notes, Bank, CheckNum and Barcode into empty strings. AutoNb must
                            // not be null for the counter update below, which calls StartsWith on
                            // it.
                            JOU dbJournal = new JOU()
                            {
                                AAID = j.AAID,
                                AID = j.AID,
                                Amount = j.Amount,
                                CurrID = j.CurrID,
                                CurrRate = j.CurrRate,
                                Date = j.Date,
                                JID = j.JID,
                                TranxID = j.TranxID,
                                UID = j.UID,
                                AutoNb = j.AutoNb ?? "",
                                Ref = j.Ref,
                                AutoRef = j.AutoRef, IsTVA = j.IsTVA, DueDate = j.DueDate, CurrRate2 = j.CurrRate2, CurrRate3 = j.CurrRate3,
                                NoAutoCalculate = j.NoAutoCalculate
                            };

                            j.SAccounts.ToList().ForEach(s =>
                            {
                                SAC dbSAccount = new SAC()
                                {
                                    AID = s.AID,
                                    CurrID = s.CurrID,
                                    CurrRate = s.CurrRate,
                                    Date = s.Date,
                                    JID = s.JID,
                                    TranxID = s.TranxID,
                                    ID = s.ID,
                                    Credit = s.Credit,
                                    Debit = s.Debit,
                                    Debit1 = s.Debit1, Credit1 = s.Credit1, Debit2 = s.Debit2, Credit2 = s.Credit2,
                                    DebitCurrency = s.DebitCurrency, CreditCurrency = s.CreditCurrency,
                                    CurrRate2 = s.CurrRate2, CurrRate3 = s.CurrRate3, DueDate = s.DueDate,
                                    Notes = s.Notes ?? "",
                                    Ref = s.Ref,
                                    AutoNb = s.AutoNb ?? "",
                                    DeptID = s.DeptID,
                                    IsTVA = s.IsTVA, Contact_ID = s.Contact_ID, Category_ID = s.Category_ID, Job_ID = s.Job_ID
                                };

                                dbJournal.saccounts.Add(dbSAccount);

                            });


                            j.Vouchers.ToList().ForEach(v =>
                            {
                                VOU dbVoucher = new VOU()
                                {
                                    AAID = v.AAID,
                                    AID = v.AID,
                                    Amount = v.Amount,
                                    CurrID = v.CurrID,
                                    CurrRate = v.CurrRate,
                                    Date = v.Date,
                                    JID = v.JID,
                                    TranxID = v.TranxID,
                                    UID = v.UID,
                                    Bank = v.Bank ?? "",
                                    Ref = v.Ref,
                                    Notes = v.Notes ?? "",
                                    CheckNum = v.CheckNum ?? "",
                                    Dept_ID = v.Dept_ID,
                                    DueDate = v.DueDate,
                                    VID = v.VID,
                                    IsTVA = v.IsTVA, CurrRate2 = v.CurrRate2, Contact_ID = v.Contact_ID, Salary = v.Salary, IsBonus = v.IsBonus,
                                    Category_ID = v.Category_ID, Job_ID = v.Job_ID
                                };

                                v.Payments.ToList().ForEach(p =>
                                {
                                    PAY dbPayment = new PAY()
                                    {
                                        Date = p.Date,
                                        Ref = p.Ref,
                                        Inv_ID = p.Inv_ID,
                                        AutoNb = p.AutoNb ?? "",
                                    };
                                    dbVoucher.payments.Add(dbPayment);
                                });
                                dbJournal.vouchers.Add(dbVoucher);
                            });



                            j.Invoices.ToList().ForEach(i =>
                            {
                                // InvID is not copied, so each imported invoice gets a new key
                                // when saved. The copied Inv_ID of its payments is overwritten
                                // later by the AutoNb match.
                                INV dbInvoice = new INV()
                                {
                                    Notes = i.Notes ?? "",
                                    AAID = i.AAID,
                                    Ref = i.Ref,
                                    Date = i.Date,
                                    AID = i.AID,
                                    Closed = i.Closed,
                                    CloseDay = i.CloseDay,
                                    CurrID = i.CurrID,
                                    CurrRate = i.CurrRate,
                                    CusChange = i.CusChange,
                                    CusPaid = i.CusPaid,
                                    Dept_ID = i.Dept_ID,
                                    Discount = i.Discount,
                                    Gross = i.Gross,
                                    Others = i.Others,
                                    Shift_ID = i.Shift_ID,
                                    Total = i.Total,
                                    TranxID = i.TranxID,
                                    UID = i.UID,
                                    Warehouse_ID = i.Warehouse_ID,
                                    IsTVA = i.IsTVA, DueDate = i.DueDate, CurrRate2 = i.CurrRate2, Vat = i.Vat, Contact_ID = i.Contact_ID,
                                    Vat_ID = i.Vat_ID, Category_ID = i.Category_ID, Job_ID = i.Job_ID
                                };

                                i.Items.ToList().ForEach(d =>
                                {
                                    ITE dbItem = new ITE()
                                    {
                                        AID = d.AID,
                                        Warehouse_ID = d.Warehouse_ID,
                                        UID = d.UID,
                                        TranxID = d.TranxID,
                                        Total = d.Total,
                                        DrQty = d.DrQty,
                                        CostLC = d.CostLC,
                                        CrQty = d.CrQty,
                                        CurrID = d.CurrID,
                                        CurrRate = d.CurrRate,
                                        Date = d.Date,
                                        Dept_ID = d.Dept_ID,
                                        DiscountPerc = d.DiscountPerc,
                                        Item1 = d.Item1,
                                        Notes = d.Notes ?? "",
                                        Pack = d.Pack,
                                        Qty = d.Qty,
                                        Ref = d.Ref,
                                        Subtotal = d.Subtotal,
                                        UnitPrice = d.UnitPrice,
                                        IsTVA = d.IsTVA, Barcode = d.Barcode ?? "", MyQty = d.MyQty, CurrRate2 = d.CurrRate2, Cost2 = d.Cost2,
                                        VatPerc = d.VatPerc, VatAmount = d.VatAmount, NovTotal = d.NovTotal, Category_ID = d.Category_ID, Job_ID = d.Job_ID
                                    };
                                    dbInvoice.items.Add(dbItem);

                                });

                                i.Transfers.ToList().ForEach(t =>
                                {
                                    TRAN dbTransfer = new TRAN()
                                    {
                                        Date = t.Date,
                                        FromWarehouseID = t.FromWarehouseID,
                                        ToWarehouseID = t.ToWarehouseID,
                                        Ref = t.Ref,
                                    };
                                    dbInvoice.transfers.Add(dbTransfer);
                                });
                                dbJournal.invoices.Add(dbInvoice);
                            });


                            // Collected rather than added one by one, so a single AddRange and
                            // SaveChanges stores them all after the loop.
                            allJournals.Add(dbJournal);
                        }
                    });


                   
                    // The counter moves past the highest number the added journals hold after the
                    // letter, so the next journal, voucher or invoice draws a free one.
                    var letter = MyInformation.Options.AutoNbLetter;
                    // The first row of nexts holds the counter; First throws if the table has no
                    // rows.
                    var next = _ctx.nexts.First();
                    // Example with letter "A", counter 30 and added journals "A17", "A42" and
                    // "B99": A17 is below 30 and changes nothing, A42 raises the counter to 43,
                    // and B99 lacks the letter. A suffix that is not a whole number is skipped by
                    // TryParse, and the counter only ever goes up.
                    allJournals.ForEach(s => { if (s.AutoNb.StartsWith(letter) && int.TryParse(s.AutoNb.Substring(letter.Length), out var nb) && nb >= next.NextAutoNb) next.NextAutoNb = nb + 1; });
                    // One SaveChanges stores the journals, all their children and the counter
                    // change together. A validation failure saves none of them and is reported by
                    // the catch.
                    _ctx.journals.AddRange(allJournals); _ctx.SaveChanges();
                }
                      

                //  again fill new payments.Inv_ID based on payment.AutoNb

                using (var context = new Data.Entities())
                {
                    // A new context is opened after the save, so it reads invoices and payments as
                    // stored, including the InvIDs of the new invoices. Every payment dated inside
                    // the Info window is taken, whether imported or already present.
                    List<PAY> allPayments = context.payments
                        .Where(s => s.Date >= info.FromDate && s.Date <= info.ToDate)
                        .ToList();

                    allPayments.ForEach(s =>
                    {
                        // Example: a payment with AutoNb "A42" gets the InvID of an invoice whose
                        // journal's AutoNb is "A42"; with no such invoice Inv_ID becomes 0, and
                        // with several the first returned is used. This runs one query per
                        // payment.
                        INV inv = context.invoices.FirstOrDefault(t => t.journal.AutoNb == s.AutoNb);
                        s.Inv_ID = inv?.InvID ?? 0;
                    });

                    context.SaveChanges();
                }
                
                // Run only after both saves, so the checks see the stored imported rows and their
                // payment links.
                MyDb.CheckAccounts(false, 0, ""); MyDb.CheckStock(false, null, "");

                // On failure the progress is stopped at the start of the catch instead.
                if (withProgress)
                {
                    progress.StopProgress(); MyInformation.Msg.ShowOkMessage();
                }
                
            }
            
            catch (Exception ex)
            {
                if (withProgress) progress.StopProgress();

                // Entity validation failures are listed one line per failing property, such as "--
                // Property: Notes, Value: <current value>, Error: <message>", before the general
                // error message.
                if (ex is DbEntityValidationException dbEx)
                {
                    var strBuilder = new StringBuilder();
                    strBuilder.AppendLine();

                    foreach (var validationErrors in dbEx.EntityValidationErrors)
                    {
                        foreach (var validationError in validationErrors.ValidationErrors)
                        {
                            // The value comes from the entry's current values, that is, what
                            // SaveChanges was trying to store.
                            strBuilder.AppendLine($"-- Property: {validationError.PropertyName}, Value: {validationErrors.Entry.CurrentValues.GetValue<object>(validationError.PropertyName)}, Error: {validationError.ErrorMessage}");
                        }
                    }

                     MyInformation.Msg.ShowErrorMessage(strBuilder.ToString());
                }

                // Runs for every exception, so a validation failure is reported twice: first the
                // property list, then the logged message.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }


        #region Classes

        /// <summary>
        /// The single metadata row of the file. Export writes it with Id 1, and import reads that
        /// row back and uses its two dates as the payment relinking window.
        /// </summary>
        public sealed class Info
        {
            [BsonId]
            public int Id { get; set; }
            public DateTime FromDate { get; set; }
            public DateTime ToDate { get; set; }
        }

        /// <summary>
        /// One document per exported journal, with its entries, vouchers and invoices embedded in
        /// it rather than stored in other collections. JID is the document key, so keys come from
        /// the source database.
        /// </summary>
        public sealed class Journal
        {
            /// <summary>
            /// Creates empty sets so the export's Add calls never meet a null collection.
            /// </summary>
            public Journal()
            {
                Vouchers = new HashSet<Voucher>();
                SAccounts = new HashSet<SAccount>();
                Invoices = new HashSet<Invoice>();
            }
            [BsonId]
            public int JID { get; set; }
            public int TranxID { get; set; }
            public int Ref { get; set; }
            public int AutoRef { get; set; }
            public int IsTVA { get; set; }
            public DateTime Date { get; set; }
            public DateTime DueDate { get; set; }
            public double Amount { get; set; }
            public int CurrID { get; set; }
            public double CurrRate { get; set; }
            public double CurrRate2 { get; set; }
            public double CurrRate3 { get; set; }
            public int AID { get; set; }
            public int AAID { get; set; }
            public int UID { get; set; }
            public string AutoNb { get; set; }
            public bool? NoAutoCalculate { get; set; }
            public ICollection<Invoice> Invoices { get; set; }
            public ICollection<SAccount> SAccounts { get; set; }
            public ICollection<Voucher> Vouchers { get; set; }

        }

        /// <summary>
        /// An account entry embedded in a Journal. Journals is set by neither method and stays
        /// null.
        /// </summary>
        public sealed class SAccount
        {
            [BsonId]
            public int ID { get; set; }
            public int JID { get; set; }
            public int Ref { get; set; }
            public int TranxID { get; set; }
            public int AID { get; set; }
            public double Debit { get; set; }
            public double Credit { get; set; }
            public double Debit1 { get; set; }
            public double Credit1 { get; set; }
            public double Debit2 { get; set; }
            public double Credit2 { get; set; }
            public double DebitCurrency { get; set; }
            public double CreditCurrency { get; set; }
            public string Notes { get; set; }
            public DateTime Date { get; set; }
            public DateTime DueDate { get; set; }
            public int CurrID { get; set; }
            public double CurrRate { get; set; }
            public double CurrRate2 { get; set; }
            public double CurrRate3 { get; set; }
            public int DeptID { get; set; }
            public string AutoNb { get; set; }
            public int IsTVA { get; set; }
            public int Contact_ID { get; set; }
            public int? Category_ID { get; set; }
            public int? Job_ID { get; set; }
            public Journal Journals { get; set; }

        }

        /// <summary>
        /// Embedded in a Voucher. The export fills only Date, Ref, Inv_ID and AutoNb, so ID and VID
        /// stay 0.
        /// </summary>
        public sealed class Payment
        {
            [BsonId]
            public int ID { get; set; }
            public int Inv_ID { get; set; }
            public int VID { get; set; }
            public int Ref { get; set; }
            public DateTime Date { get; set; }
            public string AutoNb { get; set; }
            public Voucher Voucher { get; set; }
        }

        /// <summary>
        /// Embedded in an Invoice. The export leaves ID, InvID and Invoice unset.
        /// </summary>
        public sealed class Transfer
        {
            [BsonId]
            public int ID { get; set; }
            public int InvID { get; set; }
            public int FromWarehouseID { get; set; }
            public int ToWarehouseID { get; set; }
            public int Ref { get; set; }
            public DateTime Date { get; set; }
            public Invoice Invoice { get; set; }

        }

        /// <summary>
        /// Embedded in a Journal together with its Payments. Journals is not set by either method.
        /// </summary>
        public sealed class Voucher
        {
            /// <summary>
            /// Creates an empty set so the export can add payments directly.
            /// </summary>
            public Voucher()
            {
                Payments = new HashSet<Payment>();
            }
            [BsonId]
            public int VID { get; set; }
            public int JID { get; set; }
            public int Ref { get; set; }
            public int TranxID { get; set; }
            public DateTime Date { get; set; }
            public double Amount { get; set; }
            public int AID { get; set; }
            public int AAID { get; set; }
            public int CurrID { get; set; }
            public double CurrRate { get; set; }
            public string CheckNum { get; set; }
            public DateTime DueDate { get; set; }
            public string Bank { get; set; }
            public string Notes { get; set; }
            public int UID { get; set; }
            public int Dept_ID { get; set; }
            public int IsTVA { get; set; }
            public double CurrRate2 { get; set; }
            public int Contact_ID { get; set; }
            public double Salary { get; set; }
            public int IsBonus { get; set; }
            public int? Category_ID { get; set; }
            public int? Job_ID { get; set; }
            public Journal Journals { get; set; }
            public ICollection<Payment> Payments { get; set; }

        }

        /// <summary>
        /// Embedded in a Journal. The export leaves InvID and JID unset, and the import does not
        /// copy InvID back.
        /// </summary>
        public sealed class Invoice
        {
            /// <summary>
            /// Creates empty sets so the export can add items and transfers directly.
            /// </summary>
            public Invoice()
            {
                Items = new HashSet<Item>();
                Transfers = new HashSet<Transfer>();

            }
            [BsonId]
            public int InvID { get; set; }

            public int JID { get; set; }
            public int Ref { get; set; }
            public int TranxID { get; set; }
            public int IsTVA { get; set; }
            public DateTime Date { get; set; }
            public DateTime DueDate { get; set; }
            public string Notes { get; set; }
            public int AID { get; set; }
            public int AAID { get; set; }
            public int CurrID { get; set; }
            public double CurrRate { get; set; }
            public double CurrRate2 { get; set; }
            public double Gross { get; set; }
            public double Discount { get; set; }
            public double Others { get; set; }
            public double Vat { get; set; }
            public double Total { get; set; }
            public int Closed { get; set; }
            public int UID { get; set; }
            public double CusPaid { get; set; }
            public double CusChange { get; set; }
            public int CloseDay { get; set; }
            public int Shift_ID { get; set; }
            public int Warehouse_ID { get; set; }
            public int Dept_ID { get; set; }
            public int Contact_ID { get; set; }
            public int Vat_ID { get; set; }
            public int? Category_ID { get; set; }
            public int? Job_ID { get; set; }
            public Journal Journal { get; set; }
            public ICollection<Item> Items { get; set; }
            public ICollection<Transfer> Transfers { get; set; }
        }

        /// <summary>
        /// An invoice line embedded in an Invoice. The export leaves ID and InvID at 0.
        /// </summary>
        public sealed class Item
        {
            [BsonId]
            public int ID { get; set; }

            public int InvID { get; set; }
            public int Ref { get; set; }
            public int TranxID { get; set; }
            public DateTime Date { get; set; }
            public int IsTVA { get; set; }
            public string Item1 { get; set; }
            public string Barcode { get; set; }
            public double MyQty { get; set; }
            public double Pack { get; set; }
            public double Weight { get; set; }
            public int CurrID { get; set; }
            public double CurrRate { get; set; }
            public double CurrRate2 { get; set; }
            public double CostLC { get; set; }
            public double Cost2 { get; set; }
            public double UnitPrice { get; set; }
            public double Qty { get; set; }
            public double Subtotal { get; set; }
            public double DiscountPerc { get; set; }
            public double Total { get; set; }
            public double VatPerc { get; set; }
            public double VatAmount { get; set; }
            public double NovTotal { get; set; }
            public double DrQty { get; set; }
            public double CrQty { get; set; }
            public int AID { get; set; }
            public int UID { get; set; }
            public string Notes { get; set; }
            public int Warehouse_ID { get; set; }
            public int Dept_ID { get; set; }
            public int? Category_ID { get; set; }
            public int? Job_ID { get; set; }
            public Invoice Invoice { get; set; }
            

        }

        #endregion


    }
}
