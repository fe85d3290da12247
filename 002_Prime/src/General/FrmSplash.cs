/*
 * Runs the program's startup sequence behind a splash screen. Shown creates any missing settings
 * files, loads them, prepares the folders, tests the server connection, picks the database and
 * starts the background worker. DoWork reads the MySQL path and then creates or patches the
 * database. RunWorkerCompleted starts the timer, which counts _percentage up to 100 and only then
 * loads startup data, sets the culture and hands over to FrmLogin. A failure in any step is logged
 * and the application exits, and the wizard images let the user stop the sequence and open
 * FrmWizard.
 */
using NorviLin;
using InteractivePreGeneratedViews;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyInformation;
using static Prime.Tools.MyXml;
using Settings = Prime.Properties.Settings;
using Syncfusion.WinForms.Core.Utils;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Prime.General
{
    public partial class FrmSplash : Form
    {
        #region Fields
        /// <summary>
        /// Goes up by one on each timer tick, and the handoff happens at exactly 100. With the 10
        /// ms interval, the count alone takes at least about one second.
        /// </summary>
        private int _percentage;
        #endregion

        public FrmSplash()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Called once, from the timer at 100%. Errors are logged and end the application.
        /// </summary>
        private void LoadInfo()
        {
            try
            {
                var xmlPath = Application.StartupPath + "\\Prime.xml";

                // DoWork runs first and may already have saved the current version, in which case
                // the view cache file is kept. Otherwise Prime.xml beside the executable is
                // deleted and FileViewCacheFactory is pointed at that path, so the views are
                // generated again.
                if (Settings.Default.Version != Application.ProductVersion)
                {
                    if (File.Exists(xmlPath)) File.Delete(xmlPath);

                    using (var db = new DbContext())
                    {
                        db.SetViewCacheFactory(new FileViewCacheFactory(xmlPath));
                    }
                }

                MyDb.LoadStartUpData();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
                Application.Exit();
            }
        }
        
        #endregion



        #region Event Form
        private void FrmSplash_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "v. " + Application.ProductVersion;
        }
        /// <summary>
        /// Runs in Shown rather than Load so the splash is already visible while settings are
        /// prepared and dialogs may open.
        /// </summary>
        private void FrmSplash_Shown(object sender, EventArgs e)
        {
            try
            {
                // Each missing settings file is first written with default values, so the four
                // reads below have a file to read.
                if (!File.Exists(MyXml.SettingsStylingPath)) MyFunctions.XmlWrite(new MyStyling());
                if (!File.Exists(MyXml.SettingsGeneralPath)) MyFunctions.XmlWrite(new MyGeneral());
                if (!File.Exists(MyXml.SettingsPosPath)) MyFunctions.XmlWrite(new MyPos());
                if (!File.Exists(MyXml.SettingsOptionsPath)) MyFunctions.XmlWrite(new MyOptions());

                MyInformation.SettingsGeneral = MyFunctions.XmlRead<MyGeneral>();
                MyInformation.SettingsPos = MyFunctions.XmlRead<MyPos>();
                MyInformation.SettingsStyling = MyFunctions.XmlRead<MyStyling>();
                MyInformation.SettingsOptions = MyFunctions.XmlRead<MyOptions>();

                if (!Directory.Exists(SettingsGeneral.BackupPath)) Directory.CreateDirectory(SettingsGeneral.BackupPath);
                if (!Directory.Exists(SettingsGeneral.ImagesPath)) Directory.CreateDirectory(SettingsGeneral.ImagesPath);

                // The default is the frx folder beside the executable, with a trailing backslash.
                // An empty ReportPath is replaced by it and saved, so later starts keep it.
                var defaultReportsPath = Application.StartupPath + "\\frx\\";

                if (string.IsNullOrEmpty(SettingsGeneral.ReportPath))
                {
                    SettingsGeneral.ReportPath = defaultReportsPath;
                    MyFunctions.XmlWrite(SettingsGeneral);
                }

                var ReportsPath = SettingsGeneral.ReportPath;

                if (!Directory.Exists(ReportsPath)) Directory.CreateDirectory(ReportsPath);

                // copy default report files to user's report path if they don't exist
                if (!defaultReportsPath.Equals(ReportsPath))
                {
                    // The check above is an exact string match, so the same folder written without
                    // the trailing backslash still counts as different. In that case the copy
                    // runs, and File.Exists skips every file that is already there.
                    var reportFiles = Directory.GetFiles(defaultReportsPath);

                    foreach (var currentFile in reportFiles)
                    {
                        // GetFiles returns full paths that start with the folder passed in. For
                        // example, C:\App\frx\Sale.frx becomes Sale.frx.
                        var fileName = currentFile.Substring(defaultReportsPath.Length);

                        // Files already in the user's folder are left untouched; only missing ones
                        // are copied, with overwrite off.
                        if (!File.Exists(ReportsPath + "\\" + fileName))
                            File.Copy(Path.Combine(defaultReportsPath, fileName), Path.Combine(ReportsPath, fileName), false);
                    }

                    defaultReportsPath = ReportsPath;
                }

                MyReports.ReportsPath = defaultReportsPath;

                // The password must be set before the connection test below uses it.
                MyInformation.DbPassword = ElveVoCodec.Base64Decode(SettingsGeneral.DbPassword);

                // With withDb false, only the server is tested. On failure the wizard opens and
                // the method returns, so neither the worker nor the timer starts.
                if (!MyConnection.TryConnect(withDb: false))
                {
                    var frmWizard = new FrmWizard(startUp: true);
                    frmWizard.ShowDialog();
                    return;
                }

                // Without multi-data, or with no name set yet, "retail_shop" is used if it exists,
                // otherwise MyGeneral.Database ("prime" by default).
                if (!SettingsOptions.AllowMultiData || string.IsNullOrEmpty(MyConnection.DbName))
                {
                    if (MyPatches.DbExists("retail_shop"))
                    {
                        MyConnection.DbName = "retail_shop";

                        MyConfigManager.ModifyConfigurationManager();
                    }
                    else
                        MyConnection.DbName = SettingsGeneral.Database;
                }

                // With multi-data on, the chooser dialog opens on every start, after the default
                // name above has been set, and blocks until it is closed.
                if (SettingsOptions.AllowMultiData)
                {
                    var frmChooseDB = new FrmChooseDb(false);
                    frmChooseDB.BringToFront();
                    frmChooseDB.ShowDialog();
                }

                // RunWorkerAsync throws if the worker is already busy, and IsBusy prevents a
                // second start.
                if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
                Application.Exit();
            }
        }
        #endregion

        #region Event Controls

        /// <summary>
        /// CancelAsync only sets CancellationPending. DoWork sees it at its next check, and
        /// RunWorkerCompleted then reports Cancelled instead of starting the timer.
        /// </summary>
        private void imgAlternative_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
            timer1.Stop();

            var frmWizard = new FrmWizard(startUp: true);
            frmWizard.ShowDialog();
        }
        private void imgDownloadSetup_Click(object sender, EventArgs e)
        {
            // The timer is paused during the question and restarted only if it was running, so a
            // click before loading finishes does not start the countdown early.
            var timerWasRunning = timer1.Enabled;
            timer1.Stop();

            var result = Msg.ShowQuestionMessage("Download?", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                Process.Start("http://downloads.vendor.example/Apps/Prime_Setup.msi");

            if (timerWasRunning) timer1.Start();
        }
        private void imgSendErrors_Click(object sender, EventArgs e)
        {
            // This uses the same pause and resume as the download click. The finally block hides
            // the indicator, restores the cursor and restarts the timer even when sending fails.
            var timerWasRunning = timer1.Enabled;
            timer1.Stop();

            var busyIndicator = new BusyIndicator();
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                busyIndicator.Show(this);
                MyInformation.CodeTecMail.SendErrorLogsByEmail("errors@vendor.example", Application.ProductName, Application.CompanyName);
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
            finally
            {
                busyIndicator.Hide();
                Cursor.Current = Cursors.Default;

                if (timerWasRunning) timer1.Start();
            }
        }
        private void imgWizard_Click(object sender, EventArgs e)
        {
            // The wizard image is visible only from worker completion until tick 90. Nothing
            // restarts the timer after the wizard closes, so the countdown ends here.
            if (backgroundWorker1.IsBusy) return;
            timer1.Stop();

            var frmWizard = new FrmWizard(startUp: true);
            frmWizard.ShowDialog();
        }

        #endregion

        #region Backgroundworker Events

        /// <summary>
        /// Runs on a pool thread, so the wizard is opened through Invoke on the UI thread.
        /// Cancellation is checked between steps, and each early exit sets e.Cancel so that
        /// RunWorkerCompleted sees Cancelled.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var worker = sender as BackgroundWorker;

                if (sender is BackgroundWorker && worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Only the primary machine needs a MySQL path, taken from the first line of the
                // MySqlBinPath file. A missing file or an empty first line opens the wizard and
                // cancels.
                if (MyInformation.SettingsGeneral.IsPrimary)
                {
                    if (!File.Exists(MyInformation.MySqlBinPath))
                    {
                        Invoke((MethodInvoker)(() => { var frmWizard = new FrmWizard(startUp: true); frmWizard.ShowDialog(); }));
                        e.Cancel = true;
                        return;
                    }

                    var mySqlPath = File.ReadLines(MyInformation.MySqlBinPath).FirstOrDefault();
                    if (!string.IsNullOrEmpty(mySqlPath))
                        MyInformation.MySqlPath = mySqlPath;
                    else
                    {
                        Invoke((MethodInvoker)(() => { var frmWizard = new FrmWizard(startUp: true); frmWizard.ShowDialog(); }));
                        e.Cancel = true;
                        return;
                    }
                }

                if (worker != null && worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                MyConfigManager.ModifyConfigurationManager();

                if (worker != null && worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Database work runs only on the primary machine and only while a mysqld process
                // exists. Otherwise the worker finishes without it.
                if (MyInformation.SettingsGeneral.IsPrimary && ElveVoFunctions.IsProcessRunning("mysqld"))
                {
                    MyFunctions.SetControlText(this, grpWelcome, "Welcome ...");

                    bool databaseExists;

                    // first check if database exists
                    using (var db = new DbContext())
                    {
                        databaseExists = db.Database.Exists();
                        db.Dispose();
                    }

                    // check for patches after updating the program version or always (if this option is on)
                    if ((Settings.Default.Version != Application.ProductVersion || MyInformation.SettingsOptions.CheckPatchesAlways) || !databaseExists)
                    {
                        // If the version changed and the database exists, the order is patches,
                        // then the create query, then patches again. If the database is new, the
                        // create query runs and then the patches run once.
                        if (databaseExists)
                            MyPatches.RunPatches(); // database already exists, run patches first

                        MyConnection.RunTransaction(MyConnection.ConString(false), MyConnection.Query()); // create database if it doesn't exist

                        MyPatches.RunPatches(); // run patches

                        // update new program version
                        Settings.Default.Version = Application.ProductVersion;
                        // After this save, later starts skip this block unless CheckPatchesAlways
                        // is on or the database is missing.
                        Settings.Default.Save();
                    }
                }

                // A cancel that arrives during the database step is reported only here, after that
                // step has finished.
                if (worker != null && worker.CancellationPending) e.Cancel = true;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
                Application.Exit();
            }

        }
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A cancel only changes the title; the timer is not started, so the count never
                // reaches 100.
                if (e.Cancelled)
                {
                    Text = "Canceled!";
                }
                else if (e.Error != null)
                {
                    Msg.ShowWarningMessage("Error: " + e.Error.Message);
                    Application.Exit();
                }
                else
                {
                    imgWizard.Show();

                    // The check is repeated because DoWork skips the database step, rather than
                    // failing, when mysqld is absent.
                    if (MyInformation.SettingsGeneral.IsPrimary && !ElveVoFunctions.IsProcessRunning("mysqld"))
                    {
                        Msg.ShowErrorMessage("MySQL not running");
                        Application.Exit();
                        return;
                    }

                    // Only a run that finished without cancel or error reaches the countdown.
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
                Application.Exit();
            }
        }
        #endregion

        #region Event Timer
        private void Timer1_Tick(object sender, EventArgs e)
        {
            _percentage++;

            lblLoading.Text = _percentage + "%";

            // Ten ticks before the handoff the wizard image is hidden, so it can no longer be
            // clicked while login opens.
            if (_percentage == 90) imgWizard.Hide();

            // Ticks 1 to 99 only update the label. Tick 100 stops the timer before the handoff, so
            // no later tick runs this code again.
            if (_percentage != 100) return;

            timer1.Stop();

            try
            {
                LoadInfo();
                // the number and date formats read the options LoadInfo has just loaded
                MyFunctions.SetCulture();

                var frmLogin = new FrmLogin();
                frmLogin.Show();
                // Hide leaves the splash form open but invisible while FrmLogin is shown.
                Hide();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
                Application.Exit();
            }
        }
        #endregion
    }
}
