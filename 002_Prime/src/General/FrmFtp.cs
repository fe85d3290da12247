/*
 * Lets the user back up and restore data over FTP. Each upload handler first writes a local file
 * under the configured backup path, then sends it to a remote path built by _MyPath. Each download
 * handler checks that the remote file exists, fetches it to that same local path, and then
 * restores or imports it. The FtpClient is created once in Load and connected again at the start
 * of every handler. Any successful download sets _restart, and FormClosing then offers a restart
 * or ends the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using NorviLin;
using FluentFTP;
using Prime.LiteDb;
using Prime.Properties;
using Prime.Tools;

namespace Prime.General
{
    /// <summary>
    /// Every button handler runs inside its own progress indicator and try/catch, so failures are
    /// shown and logged by MyInformation.Msg instead of propagating.
    /// </summary>
    public class FrmFtp : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Created in FrmFtp_Load with the fixed host and credentials. If that creation throws,
        /// this stays null, and every handler then fails at its first call and reports the error
        /// through its catch block.
        /// </summary>
        private FtpClient _ftpClient;
        /// <summary>
        /// Set by any successful download and read once by FrmFtp_FormClosing to decide whether the
        /// application restarts or exits.
        /// </summary>
        private bool _restart;

        private Button btnOk;
        private Button btnDownloadAllData;
        private DateTimePicker dteFrom;
        private Button btnUploadStockAccounts;
        private Button btnDownloadStockAccounts;
        private Label lblLine1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private DateTimePicker dteTo;
        private Button btnUploadTransactions;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblLine2;
        private GroupBox groupBox2;
        private Button btnUploadAll;
        private Button btnDownloadTransactions;
        private Label lblName;
        private TextBox txtName;
        private Button btnGenerate;

        /// <summary>
        /// The first three are base names shared by the local backup file and the remote path. The
        /// host comes from the FtpHost app setting when present, otherwise from a built-in default.
        /// </summary>
        private string _all                 = "ftp_all",
                       _stockAcc            = "ftp_stock_acc",
                       _transactions        = "ftp_transactions",
                       _host                = System.Configuration.ConfigurationManager.AppSettings["FtpHost"] ?? @"backup-host.example",
                       _pswd                = "<FTP_PASSWORD>",
                       _user                = "backup@backup-host.example";

        private IContainer components = null;

        public FrmFtp()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, true, true);
            // The two checks are independent, so with no connection and no unique ID both warnings
            // are shown, one after the other.
            if (!ElveVoFunctions.CheckForInternetConnection())
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_NoInternetConnection);
                Close();
            }

            if (string.IsNullOrEmpty(MyInformation.SettingsGeneral.UniqueFtpId)
                || string.IsNullOrEmpty(MyInformation.SettingsGeneral.UniqueFtpName))
            {
                MyInformation.Msg.ShowWarningMessage("No Unique ID");
                Close();
            }
        }

        /// <summary>
        /// Joins a slash, the base name, UniqueFtpName, UniqueFtpId and the name field with
        /// underscores and adds .elvevo; for example ftp_all, A, 7 and shop give
        /// /ftp_all_A_7_shop.elvevo. It throws on an empty name field, and the calling handler's
        /// catch turns that into a logged error.
        /// </summary>
        private string _MyPath(string name)
        {
            if(string.IsNullOrEmpty(txtName.Text)) throw new Exception("Name is empty");
            return "/" + name 
                       + "_" + MyInformation.SettingsGeneral.UniqueFtpName 
                       + "_" + MyInformation.SettingsGeneral.UniqueFtpId 
                       + "_" + txtName.Text
                       + ".elvevo";
        }

        private void btnDownloadAll_Click(object sender, EventArgs e)
        {
            var progress = new ElveVoProgress();
            try
            {
                progress.StartProgress();
                _ftpClient.Connect();

                // The local copy uses the .codetec extension while the remote name ends in
                // .elvevo; MyBackup.RestoreByFileName is given only the base name.
                var save = MyInformation.SettingsGeneral.BackupPath + _all + ".codetec";

                _ftpClient.AutoConnect();
                var f = _ftpClient.FileExists(_MyPath(_all));
                // When the remote file is missing, nothing is downloaded and only a no-data
                // warning is shown.
                if (f)
                {
                    // Overwrites any earlier local copy; FtpVerify.Retry makes FluentFTP verify
                    // the transfer and retry it if verification fails.
                    var d = _ftpClient.DownloadFile(save, _MyPath(_all), FtpLocalExists.Overwrite, FtpVerify.Retry);
                    // Only a Success status leads to a restore. Any other status leaves local data
                    // as it was and shows no message.
                    if (d == FtpStatus.Success)
                    {
                        MyBackup.RestoreByFileName(_all, false, true);
                        _restart = true;
                        MyDb.CheckStock(false, null, "");
                        MyDb.CheckAccounts(false, 0, "");
                    }
                }
                else
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_NoData);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }

        /// <summary>
        /// Same flow as btnDownloadAll_Click but for the stock and accounts file, restored through
        /// the same MyBackup call and followed by the same stock and account checks.
        /// </summary>
        private void btnDownloadStockAccounts_Click(object sender, EventArgs e)
        {
            var progress = new ElveVoProgress();
            try
            {
                progress.StartProgress();
                _ftpClient.Connect();

                var save = MyInformation.SettingsGeneral.BackupPath + _stockAcc + ".codetec";
                _ftpClient.AutoConnect();
                var f = _ftpClient.FileExists(_MyPath(_stockAcc));
                if (f)
                {
                    var d = _ftpClient.DownloadFile(save, _MyPath(_stockAcc), FtpLocalExists.Overwrite, FtpVerify.Retry);
                    if (d == FtpStatus.Success)
                    {
                        MyBackup.RestoreByFileName(_stockAcc, false, true);
                        _restart = true;
                        MyDb.CheckStock(false, null, "");
                        MyDb.CheckAccounts(false, 0, "");
                    }
                }
                else
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_NoData);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }

        /// <summary>
        /// Unlike the other downloads, the local file keeps .elvevo and is imported through
        /// LiteDbClasses.ImportTransactions instead of MyBackup, with no stock or account checks
        /// afterwards.
        /// </summary>
        private void btnDownloadTransactions_Click(object sender, EventArgs e)
        {
            var progress = new ElveVoProgress();
            try
            {
                progress.StartProgress();
                _ftpClient.Connect();
                var save = MyInformation.SettingsGeneral.BackupPath + _transactions + ".elvevo";
                _ftpClient.AutoConnect();
                var f = _ftpClient.FileExists(_MyPath(_transactions));
                if (f)
                {
                    var d = _ftpClient.DownloadFile(save, _MyPath(_transactions), FtpLocalExists.Overwrite, FtpVerify.Retry);
                    if (d == FtpStatus.Success)
                    {
                        var liteDbclass = new LiteDbClasses();
                        liteDbclass.ImportTransactions(save, false);
                        _restart = true;
                    }
                }
                else
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_NoData);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }

        /// <summary>
        /// Resets the name field to the current database name, which changes every remote path
        /// built afterwards.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            txtName.Text = MyConnection.DbName;
        }

        private void btnUploadAll_Click(object sender, EventArgs e)
        {
            var progress = new ElveVoProgress();
            try
            {
                progress.StartProgress();
                _ftpClient.Connect();
                // The upload below reads BackupPath plus the base name plus .codetec, so this
                // backup call has to leave its file at that path.
                MyBackup.BackupFtp(_all, true);

                var save = MyInformation.SettingsGeneral.BackupPath + _all + ".codetec";

                _ftpClient.AutoConnect();
                // Overwrites any remote file of the same name, and the true argument lets
                // FluentFTP create missing remote directories. A non-Success status only shows a
                // generic error.
                var u = _ftpClient.UploadFile(save, _MyPath(_all), FtpRemoteExists.Overwrite, true, FtpVerify.Retry);
                if (u != FtpStatus.Success)
                    MyInformation.Msg.ShowErrorMessage("Error");
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }
        
        /// <summary>
        /// Same as btnUploadAll_Click for the stock and accounts file, except that BackupFtp
        /// receives false as its second argument.
        /// </summary>
        private void btnUploadStockAccounts_Click(object sender, EventArgs e)
        {
            var progress = new ElveVoProgress();
            try
            {
                progress.StartProgress();
                _ftpClient.Connect();
                MyBackup.BackupFtp(_stockAcc, false);

                var save = MyInformation.SettingsGeneral.BackupPath + _stockAcc + ".codetec";

                _ftpClient.AutoConnect();
                var u = _ftpClient.UploadFile(save, _MyPath(_stockAcc), FtpRemoteExists.Overwrite, true, FtpVerify.Retry);
                if (u != FtpStatus.Success)
                    MyInformation.Msg.ShowErrorMessage("Error");
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }

        private void btnUploadTransactions_Click(object sender, EventArgs e)
        {
            var progress = new ElveVoProgress();
            try
            {
                progress.StartProgress();
                _ftpClient.Connect();
                var save = MyInformation.SettingsGeneral.BackupPath + _transactions + ".elvevo";
                var liteDbclass = new LiteDbClasses();
                // Only transactions between the two pickers' values are exported.
                // DateTimePicker.Value keeps its time of day even though the pickers show a short
                // date.
                liteDbclass.ExportTransactions(dteFrom.Value, dteTo.Value, save, false);

                _ftpClient.AutoConnect();
                var u = _ftpClient.UploadFile(save, _MyPath(_transactions), FtpRemoteExists.Overwrite, true, FtpVerify.Retry);
                if (u != FtpStatus.Success)
                    MyInformation.Msg.ShowErrorMessage("Error");
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
            finally
            {
                progress.StopProgress();
            }
        }

        private void FrmFtp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The name is saved on every close, whether or not anything was transferred, and
            // FrmFtp_Load reads it back on the next open.
            Settings.Default.FtpName = txtName.Text;
            Settings.Default.Save();

            if (!_restart) return;
            _restart = false; // Application.Exit and Restart raise this event again: ask once

            // Choosing No still ends the application, so after a download the program never keeps
            // running in its current state.
            var dr = MyInformation.Msg.ShowQuestionMessage(Resources.msg_RestartApp, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
                Application.Restart();
            else
                Application.Exit();
        }

        private void FrmFtp_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty saved name falls back to the current database name.
                txtName.Text = string.IsNullOrEmpty(Settings.Default.FtpName) ? MyConnection.DbName : Settings.Default.FtpName;
                // Creating the client does not open a connection; each handler connects on its
                // own.
                _ftpClient = new FtpClient(_host)
                {
                    Credentials = new NetworkCredential(_user, _pswd)
                };
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the download group, the upload group with the From and To date pickers, and the
        /// name row. btnOk carries DialogResult OK, which closes the form when it is shown with
        /// ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmFtp));
            btnDownloadAllData = new Button();
            btnOk = new Button();
            dteFrom = new DateTimePicker();
            btnUploadStockAccounts = new Button();
            btnDownloadStockAccounts = new Button();
            lblLine1 = new Label();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblLine2 = new Label();
            btnDownloadTransactions = new Button();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            dteTo = new DateTimePicker();
            btnUploadTransactions = new Button();
            btnUploadAll = new Button();
            lblName = new Label();
            txtName = new TextBox();
            btnGenerate = new Button();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // btnDownloadAllData
            // 
            resources.ApplyResources(btnDownloadAllData, "btnDownloadAllData");
            tableLayoutPanel1.SetColumnSpan(btnDownloadAllData, 2);
            btnDownloadAllData.Image = Resources.img_Restore;
            btnDownloadAllData.Name = "btnDownloadAllData";
            btnDownloadAllData.UseVisualStyleBackColor = true;
            btnDownloadAllData.Click += btnDownloadAll_Click;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.Image = Resources.img_Ok_Blue;
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // dteFrom
            // 
            resources.ApplyResources(dteFrom, "dteFrom");
            dteFrom.Format = DateTimePickerFormat.Short;
            dteFrom.Name = "dteFrom";
            // 
            // btnUploadStockAccounts
            // 
            resources.ApplyResources(btnUploadStockAccounts, "btnUploadStockAccounts");
            tableLayoutPanel2.SetColumnSpan(btnUploadStockAccounts, 2);
            btnUploadStockAccounts.Image = Resources.img_Backup;
            btnUploadStockAccounts.Name = "btnUploadStockAccounts";
            btnUploadStockAccounts.UseVisualStyleBackColor = true;
            btnUploadStockAccounts.Click += btnUploadStockAccounts_Click;
            // 
            // btnDownloadStockAccounts
            // 
            resources.ApplyResources(btnDownloadStockAccounts, "btnDownloadStockAccounts");
            tableLayoutPanel1.SetColumnSpan(btnDownloadStockAccounts, 2);
            btnDownloadStockAccounts.Image = Resources.img_Restore;
            btnDownloadStockAccounts.Name = "btnDownloadStockAccounts";
            btnDownloadStockAccounts.UseVisualStyleBackColor = true;
            btnDownloadStockAccounts.Click += btnDownloadStockAccounts_Click;
            // 
            // lblLine1
            // 
            resources.ApplyResources(lblLine1, "lblLine1");
            lblLine1.BackColor = Color.Purple;
            tableLayoutPanel2.SetColumnSpan(lblLine1, 2);
            lblLine1.Name = "lblLine1";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(lblLine2, 0, 2);
            tableLayoutPanel1.Controls.Add(btnDownloadStockAccounts, 0, 0);
            tableLayoutPanel1.Controls.Add(btnDownloadAllData, 0, 1);
            tableLayoutPanel1.Controls.Add(btnDownloadTransactions, 0, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblLine2
            // 
            resources.ApplyResources(lblLine2, "lblLine2");
            lblLine2.BackColor = Color.Purple;
            tableLayoutPanel1.SetColumnSpan(lblLine2, 2);
            lblLine2.Name = "lblLine2";
            // 
            // btnDownloadTransactions
            // 
            resources.ApplyResources(btnDownloadTransactions, "btnDownloadTransactions");
            tableLayoutPanel1.SetColumnSpan(btnDownloadTransactions, 2);
            btnDownloadTransactions.Image = Resources.img_Restore;
            btnDownloadTransactions.Name = "btnDownloadTransactions";
            btnDownloadTransactions.UseVisualStyleBackColor = true;
            btnDownloadTransactions.Click += btnDownloadTransactions_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel2);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.Transparent;
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(lblLine1, 0, 2);
            tableLayoutPanel2.Controls.Add(btnUploadStockAccounts, 0, 0);
            tableLayoutPanel2.Controls.Add(dteFrom, 0, 3);
            tableLayoutPanel2.Controls.Add(dteTo, 1, 3);
            tableLayoutPanel2.Controls.Add(btnUploadTransactions, 0, 4);
            tableLayoutPanel2.Controls.Add(btnUploadAll, 0, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // dteTo
            // 
            resources.ApplyResources(dteTo, "dteTo");
            dteTo.Format = DateTimePickerFormat.Short;
            dteTo.Name = "dteTo";
            // 
            // btnUploadTransactions
            // 
            resources.ApplyResources(btnUploadTransactions, "btnUploadTransactions");
            tableLayoutPanel2.SetColumnSpan(btnUploadTransactions, 2);
            btnUploadTransactions.Image = Resources.img_Backup;
            btnUploadTransactions.Name = "btnUploadTransactions";
            btnUploadTransactions.UseVisualStyleBackColor = true;
            btnUploadTransactions.Click += btnUploadTransactions_Click;
            // 
            // btnUploadAll
            // 
            resources.ApplyResources(btnUploadAll, "btnUploadAll");
            tableLayoutPanel2.SetColumnSpan(btnUploadAll, 2);
            btnUploadAll.Image = Resources.img_Backup;
            btnUploadAll.Name = "btnUploadAll";
            btnUploadAll.UseVisualStyleBackColor = true;
            btnUploadAll.Click += btnUploadAll_Click;
            // 
            // lblName
            // 
            resources.ApplyResources(lblName, "lblName");
            lblName.BackColor = Color.Transparent;
            lblName.Name = "lblName";
            // 
            // txtName
            // 
            resources.ApplyResources(txtName, "txtName");
            txtName.Name = "txtName";
            // 
            // btnGenerate
            // 
            resources.ApplyResources(btnGenerate, "btnGenerate");
            btnGenerate.Name = "btnGenerate";
            btnGenerate.UseVisualStyleBackColor = true;
            btnGenerate.Click += btnGenerate_Click;
            // 
            // FrmFtp
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnGenerate);
            Controls.Add(txtName);
            Controls.Add(lblName);
            Controls.Add(btnOk);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "FrmFtp";
            FormClosing += FrmFtp_FormClosing;
            Load += FrmFtp_Load;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
