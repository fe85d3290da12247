/*
 * A developer settings form that reads the first row of options, nexts and next_barcode through
 * one context kept in fields, fills its controls from those rows and from MyInformation settings,
 * and on OK writes the controls back, saves the context, writes two settings objects to XML and
 * closes. Load must run before OK, since OK writes through the fields Load sets. Other handlers
 * run typed SQL after a confirmation, reset or restore the database, open other forms, and
 * bulk-insert generated accounts in portions on a background worker.
 */
using System;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using System.Linq;
using Prime.Tools;
using Dapper;
using Prime.Others;
using System.Collections.Generic;

namespace Prime.General
{
    public partial class FrmDeveloper : Syncfusion.Windows.Forms.Office2010Form
    {
        #region definitions is

        /// <summary>
        /// Stays open for the form's lifetime so that edits to the three rows it tracks are saved
        /// by SaveChanges in btnOk_Click.
        /// </summary>
        private Entities _ctx;
        private next _next;
        private next_barcode _nextBarcode;
        private option _option;
        #endregion

        #region Forms Events

        public FrmDeveloper()
        {
            InitializeComponent();
            Tools.MyStyles.Office2010FormStyle(this, false, false, true);
        }

        private void FrmGeneral_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new DbContext();
                // First throws on an empty table; the catch below then reports it, and this field
                // and the ones after it stay null, so a later OK also fails into its own catch.
                _option = _ctx.options.First();
                _next = _ctx.nexts.First();
                _nextBarcode = _ctx.next_barcode.First();

                txtReportPath.Text= MyInformation.SettingsGeneral.ReportPath;
                
                folderBrowserDialog1.SelectedPath = MyInformation.SettingsGeneral.ReportPath;
                chkMultiData.Checked = MyInformation.SettingsOptions.AllowMultiData;
                chkMultiAdd.Checked = MyInformation.SettingsOptions.AllowAddDb;
                chkMultiDelete.Checked = MyInformation.SettingsOptions.AllowDeleteDb;
                chkDesignReport.Checked = MyInformation.SettingsOptions.DesignReport;
                // The flag is stored as an integer: only 1 checks the box, and any other value
                // leaves it unchecked.
                chkShowPosTools.Checked = _option.ShowPosTools == 1;

                txtNextAutoNb.IntegerValue = _next.NextAutoNb;
                txtNextPosNb.IntegerValue = _next.NextPosNb;
                txtNextBarcode.IntegerValue = _nextBarcode.NextBarcode;

                MyDb.LoadStartUpData();
            }
            catch (Exception ex)
            {
                Tools.MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnDeleteAllTransactions_Click(object sender, EventArgs e)
        {
            MyDb.ResetDb(MyConnection.DbName, true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                MyInformation.SettingsGeneral.ReportPath = txtReportPath.Text;
                MyInformation.SettingsOptions.AllowMultiData = chkMultiData.Checked;
                MyInformation.SettingsOptions.AllowAddDb = chkMultiAdd.Checked;
                MyInformation.SettingsOptions.AllowDeleteDb = chkMultiDelete.Checked;
                MyInformation.SettingsOptions.DesignReport = chkDesignReport.Checked;
                // Writes the flag back as 1 or 0, the inverse of the mapping used on load.
                _option.ShowPosTools = chkShowPosTools.Checked ? 1: 0;

                // IntegerValue is a long, and in the default unchecked context a value outside the
                // int range wraps instead of failing.
                _next.NextAutoNb = (int) txtNextAutoNb.IntegerValue;
                _next.NextPosNb = (int) txtNextPosNb.IntegerValue;
                _nextBarcode.NextBarcode = (int) txtNextBarcode.IntegerValue;
                // Saving comes before the XML writes, so if it throws, the files and
                // MyInformation.Options are left alone, though the settings objects above have
                // already taken the new values.
                _ctx.SaveChanges();

                MyFunctions.XmlWrite<MyXml.MyGeneral>(MyInformation.SettingsGeneral);
                MyFunctions.XmlWrite<MyXml.MyOptions>(MyInformation.SettingsOptions);
                MyInformation.Options = _option;
            }
            catch (Exception ex)
            {
                Tools.MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            // Sits outside the try, so the form closes even when saving failed.
            Close();
        }

        private void btnReportPath_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current path text unchanged.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;
            txtReportPath.Text = folderBrowserDialog1.SelectedPath;
        }

        private void lnkOpenYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmOpenYear frm = new FrmOpenYear();
            frm.ShowDialog();
        }

        private void lnkReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmReportDesign frm = new FrmReportDesign();
            frm.ShowDialog();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            rtxQuery.Clear();
        }

        private void BtnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                // Only empty text is rejected; whitespace-only text goes on to the confirmation.
                if (string.IsNullOrEmpty(rtxQuery.Text))
                    return;

                // The query text itself is shown as the question, and only Yes runs it.
                var answer = MyInformation.Msg.ShowQuestionMessage(rtxQuery.Text, MessageBoxButtons.YesNo);
                if (answer == DialogResult.No)
                    return;

                if (MyPatches.RunQuery(rtxQuery.Text))
                    MyInformation.Msg.ShowOkMessage();
                else
                    MyInformation.Msg.ShowWarningMessage("Error");
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        #endregion
        #region Methods

        #region BackgroundWorker

        private void btnDummyInsert_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is busy, so repeated clicks during a run are
            // ignored.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Syncfusion.WinForms.Core.Utils.BusyIndicator busyIndicator = new Syncfusion.WinForms.Core.Utils.BusyIndicator();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                busyIndicator.Show(btnDummyAccounts);
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Start();

                // If portions is 0, the step count below divides by zero, and the generic catch
                // reports it.
                int portions = NorviLin.ElveVoNumbers.GetIntegerNumber(txtPortions.Text);
                int records = NorviLin.ElveVoNumbers.GetIntegerNumber(txtDummyCount.Text);
                // Reads the highest existing AID; First throws when the accounts table is empty.
                int lastNumber = _ctx.accounts.OrderByDescending(s => s.AID).First().AID;

                // Numbering starts after the highest id only when it begins with 8; otherwise it
                // restarts at 8000000, so a highest id of 1234 gives a first new id of 8000001.
                if (!lastNumber.ToString().StartsWith("8"))
                    lastNumber = 8000000;

                var random = new Random();

                // Ceiling division done in long: 2500 records in portions of 1000 gives (2500 +
                // 999) / 1000 = 3 steps.
                long steps = (records + (long) portions - 1) / portions;
                // From here on, records is the size of one step, at most one portion; the last
                // step takes only what is left of total, e.g. 5 in portions of 2 gives 2, 2 and 1.
                var total = records;
                records = records < portions ? records : portions;

                string txt = "Started";
                MyFunctions.SetControlText(this, rtxQuery, txt);
                for (int k = 1; k <= steps; k++)
                {
                    var dummyAccounts = new List<account>();
                    txt += $@"
Step {k} of {steps}";
                    MyFunctions.SetControlText(this, rtxQuery, txt);
                    // The offset (k - 1) * records is computed in long; with 2500 in portions of
                    // 1000, step 3 starts at offset 2000, so i stops at 500.
                    for (int i = 1; i <= records && (k - 1L) * records + i <= total; i++)
                    {
                        // lastNumber carries over between steps, so ids keep rising across all
                        // portions.
                        var id = ++lastNumber;

                        // i restarts at 1 each step, so names and addresses repeat from one
                        // portion to the next; Active is 0 or 1 because the upper bound of Next is
                        // exclusive.
                        var model = new account
                        {
                            AID = id,
                            Active = random.Next(0, 2),
                            Name = "Name" + (1000 + i),
                            TID = 101,
                            UID = 1,
                            Address = "Address" + i,
                            Balance = 0,
                            Contact_ID = 1,
                            CurId = 1,
                            Email = "Email" + i,
                            Notes = "Notes" + i,
                            Phone = "Phone" + i,
                            PID = 1
                        };
                        dummyAccounts.Add(model);
                    }

                    // Each portion is saved through its own context, separate from the form's
                    // _ctx, and that context is disposed after its bulk save in batches of 100.
                    using (var ctx = new DbContext())
                    {
                        ctx.accounts.AddRange(dummyAccounts);
                        ctx.BulkSaveChanges(bulk => bulk.BatchSize = 100);
                    }
                }

                txt += $@"
Finished {steps}";

                MyFunctions.SetControlText(this, rtxQuery, txt);
                stopWatch.Stop();

                var ts = stopWatch.Elapsed;

                // Only the Minutes and Seconds components are shown, so a run of 1 h 2 min 3 s
                // reads as 2 minutes and 3 seconds.
                txt += $@"
Inserted in {ts.Minutes} minutes and {ts.Seconds} seconds";

                MyFunctions.SetControlText(this, rtxQuery, txt);
            }
            catch (FormattedDbEntityValidationException entityException)
            {
                // Validation errors show only their message and are not logged.
                MyInformation.Msg.ShowErrorMessage(entityException.Message);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
            finally
            {
                busyIndicator.Hide();
                Cursor.Current = Cursors.Default;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
            // DoWork catches its own exceptions, so this confirmation appears even after a failed
            // run.
            MyInformation.Msg.ShowOkMessage();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer gives btnClose a DialogResult of Cancel, which closes the form when it
            // is shown as a dialog; this handler only adds a cancellation request to a running
            // worker.
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
        }
        #endregion

        private void BtnGetFileFromFalseImport_Click(object sender, EventArgs e)
        {
            try
            {
                MyBackup.RestoreByFileDialog(true, true, true);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        #endregion
    }
}
