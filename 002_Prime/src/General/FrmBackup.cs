/*
 * Provides a dialog for backing up and restoring application data: full data, stock and accounts,
 * dated transactions, styling settings and the images folder. Each button handler works alone,
 * using file dialogs together with MyBackup, LiteDbClasses, DotNetZip or plain file copies. Most
 * restore handlers first pass through Proceed, a check where the user types today's day of the
 * month. The handlers that replace live data set the shared _restart flag, and FormClosing reads
 * that flag so the user is asked to restart or exit only when the form closes.
 */
namespace Prime.General
{
    using NorviLin;
    using CodeTecUpdate;
    using Ionic.Zip;
    using MySql.Data.MySqlClient;
    using Prime.LiteDb;
    using Prime.Properties;
    using Prime.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmBackup : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Backup name passed to MyBackup.BackupFtp. btnBStockAcc then copies the file built from
        /// this name plus ".codetec" out of the backup folder.
        /// </summary>
        private const string UploadStockAcc = "account_stock_backup";
        /// <summary>
        /// Set only by the restore handlers, and only after their restore step finishes without
        /// throwing. FrmBackup_FormClosing reads it and clears it.
        /// </summary>
        private bool _restart;
        private TableLayoutPanel tblMain;
        private Label lblBackup;
        private Label lblRestore;
        private System.Windows.Forms.Button btnBAllData;
        private System.Windows.Forms.Button btnRAllData;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnRImages;
        private System.Windows.Forms.Button btnRStyling;
        private System.Windows.Forms.Button btnBStyling;
        private System.Windows.Forms.Button btnBImages;
        private Label lblV;
        private Label lblH;
        private PictureBox imgSpinner;
        private SaveFileDialog dlgSaveImages;
        private OpenFileDialog dlgOpenImages;
        private SaveFileDialog dlgSaveOptionsTranx;
        private OpenFileDialog dlgOpenOptionsTranx;
        private System.Windows.Forms.Button btnBStockAcc;
        private System.Windows.Forms.Button btnRStockAcc;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private System.Windows.Forms.Button btnRTransactions;
        private System.Windows.Forms.Button btnBTransactions;
        private DateTimePicker dteTo;
        private DateTimePicker dteFrom;
        private SaveFileDialog dlgSaveDb;
        private System.Windows.Forms.Button btnRAllDataSQL;
        private System.Windows.Forms.Button btnBAllDataSQL;
        private System.Windows.Forms.Button btnFtp;
        /// <summary>
        /// Stays null unless components are added to it, which is why Dispose checks for null.
        /// </summary>
        private IContainer components = null;

        public FrmBackup()
        {
            this.InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, true, true);
        }

        /// <summary>
        /// Opens an input dialog and returns true only when it closes with OK and the text exactly
        /// matches today's day number. On the 7th, the title shows "(7)" and the user must type
        /// "7". Typing "07" or adding spaces fails, because the check is an ordinal string compare.
        /// Cancel also returns false.
        /// </summary>
        private bool Proceed()
        {
            TextBox editText = new TextBox();
            if (new FrmInputDialog(editText, false).ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            return editText.Text.Equals($"{DateTime.Today.Day}");
        }

        private void FrmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stays false after a backup, so closing the form after only backups skips the
            // question.
            if (this._restart)
            {
                // Application.Exit and Restart raise this event again: ask once
                this._restart = false;
                if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_RestartApp, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Application.Restart();
                }
                else
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// The spinner starts hidden and is shown only while a zip is written or read. The day
        /// number added to the title is the one Proceed expects the user to type.
        /// </summary>
        private void FrmBackup_Load(object sender, EventArgs e)
        {
            this.imgSpinner.Hide();
            this.Text = this.Text + $"({DateTime.Today.Day})";
            this.dlgOpenImages.Filter = this.dlgSaveImages.Filter = "Zip Files (*.zip)|*.zip";
            // Styling settings and transactions share these two dialogs, so both use the .db
            // filter.
            this.dlgOpenOptionsTranx.Filter = this.dlgSaveOptionsTranx.Filter = "Option Files (*.db)|*.db";
            this.dlgSaveDb.Filter = "CodeTec Files (*.codetec)|*.codetec";
            this.dlgSaveImages.FileName = "images";
            this.dlgSaveOptionsTranx.FileName = "file";
            this.dlgSaveDb.FileName = "stock_accounts";
        }

        private void btnBData_Click(object sender, EventArgs e)
        {
            // MyBackup handles the dialog and any errors here; this handler adds no try/catch of
            // its own.
            MyBackup.BackupByFileDialog(true, true);
        }

        private void btnRData_Click(object sender, EventArgs e)
        {
            // Proceed runs first through short-circuit evaluation, so the restore dialog never
            // opens unless the day check passes.
            if (this.Proceed() && MyBackup.RestoreByFileDialog(true, true, false))
            {
                this._restart = true;
            }
        }

        private void btnBImages_Click(object sender, EventArgs e)
        {
            try
            {
                // Only files directly in the images folder are counted. A folder whose images sit
                // only in subdirectories still shows the warning and is not zipped.
                if (Directory.GetFiles(MyInformation.SettingsGeneral.ImagesPath).ToList<string>().Count == 0)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_NoImages);
                }
                else if (this.dlgSaveImages.ShowDialog() == DialogResult.OK)
                {
                    this.imgSpinner.Show();
                    using (ZipFile file = new ZipFile())
                    {
                        // The empty archive path puts the folder's contents at the zip root.
                        // btnRImages_Click can then extract them straight back into ImagesPath.
                        file.AddDirectory(MyInformation.SettingsGeneral.ImagesPath, "");
                        file.Save(this.dlgSaveImages.FileName);
                    }
                    this.imgSpinner.Hide();
                }
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        private void btnRImages_Click(object sender, EventArgs e)
        {
            if (this.Proceed())
            {
                try
                {
                    if (this.dlgOpenImages.ShowDialog() == DialogResult.OK)
                    {
                        if (!File.Exists(this.dlgOpenImages.FileName))
                        {
                            return;
                        }
                        this.imgSpinner.Show();
                        using (ZipFile file = new ZipFile(this.dlgOpenImages.FileName))
                        {
                            // Files with matching names are overwritten without asking. Images
                            // that are not in the zip stay in the folder. This restore does not
                            // set _restart.
                            file.ExtractAll(MyInformation.SettingsGeneral.ImagesPath, ExtractExistingFileAction.OverwriteSilently);
                        }
                        this.imgSpinner.Hide();
                    }
                }
                catch (Exception exception)
                {
                    MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
                }
            }
        }

        private void btnBSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dlgSaveOptionsTranx.ShowDialog() == DialogResult.OK)
                {
                    // The overwrite flag lets a backup replace an existing file of the same name
                    // chosen in the save dialog.
                    File.Copy(MyXml.SettingsStylingPath, this.dlgSaveOptionsTranx.FileName, true);
                    MyInformation.Msg.ShowOkMessage();
                }
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        /// <summary>
        /// Unlike the other restore handlers, this one does not call Proceed. Once the copy
        /// replaces the styling settings file, the restart prompt is armed.
        /// </summary>
        private void btnRSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dlgOpenOptionsTranx.ShowDialog() == DialogResult.OK)
                {
                    if (!File.Exists(this.dlgOpenOptionsTranx.FileName))
                    {
                        return;
                    }
                    File.Copy(this.dlgOpenOptionsTranx.FileName, MyXml.SettingsStylingPath, true);
                    this._restart = true;
                }
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        private void btnBStockAcc_Click(object sender, EventArgs e)
        {
            // StartProgress is called before BackupFtp. StopProgress runs on both the normal path
            // and the catch path.
            CodeTecProgress progress = new CodeTecProgress();
            try
            {
                progress.StartProgress();
                MyBackup.BackupFtp(UploadStockAcc, false, RowsDataExportMode.OnDuplicateKeyUpdate);
                progress.StopProgress();
                // Plain string concatenation adds no separator, so BackupPath must already end
                // with one for this path to resolve inside the backup folder.
                string str = MyInformation.SettingsGeneral.BackupPath + "account_stock_backup.codetec";
                // The backup is written before the save dialog opens. If the user cancels, the
                // copy in BackupPath still exists and nothing else is copied.
                if (this.dlgSaveDb.ShowDialog() == DialogResult.OK)
                {
                    File.Copy(str, this.dlgSaveDb.FileName, true);
                }
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
                progress.StopProgress();
            }
        }

        private void btnRStockAcc_Click(object sender, EventArgs e)
        {
            if (this.Proceed())
            {
                CodeTecProgress progress = new CodeTecProgress();
                try
                {
                    try
                    {
                        // Uses the same restore call as btnRData_Click. After a restore succeeds,
                        // accounts and then stock are rechecked against the restored database. If
                        // either check throws, the catch shows the error and _restart stays false.
                        if (MyBackup.RestoreByFileDialog(true, true, false))
                        {
                            MyDb.CheckAccounts(false, 0, "");
                            MyDb.CheckStock(false, null, "");
                            this._restart = true;
                        }
                    }
                    catch (Exception exception)
                    {
                        MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
                    }
                }
                finally
                {
                    // The finally block stops the progress on every path through the try,
                    // including after an exception has been shown.
                    progress.StopProgress();
                }
            }
        }
        private void btnBTransactions_Click(object sender, EventArgs e)
        {
            if (this.dlgSaveOptionsTranx.ShowDialog() == DialogResult.OK)
            {
                LiteDbClasses classes = new LiteDbClasses();
                // The range comes straight from the two date pickers. Their order is not checked
                // here before the export.
                classes.ExportTransactions(this.dteFrom.Value, this.dteTo.Value, this.dlgSaveOptionsTranx.FileName, true);
            }
        }

        private void btnRTransactions_Click(object sender, EventArgs e)
        {
            if (this.Proceed())
            {
                try
                {
                    if (this.dlgOpenOptionsTranx.ShowDialog() == DialogResult.OK)
                    {
                        if (!File.Exists(this.dlgOpenOptionsTranx.FileName))
                        {
                            return;
                        }
                        LiteDbClasses classes = new LiteDbClasses();
                        // The import reads the chosen .db file and then arms the restart prompt.
                        // If the import throws, the error is shown and the flag is not set.
                        classes.ImportTransactions(this.dlgOpenOptionsTranx.FileName, true);
                        this._restart = true;
                    }
                }
                catch (Exception exception)
                {
                    MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
                }
            }
        }

        private void btnBAllDataSQL_Click(object sender, EventArgs e)
        {
            try
            {
                // Same call as btnBData_Click except the second argument is false. Here the call
                // is wrapped so errors are logged and shown.
                MyBackup.BackupByFileDialog(true, false);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
            }
        }

        private void btnRAllDataSQL_Click(object sender, EventArgs e)
        {
            if (this.Proceed())
            {
                try
                {
                    // Same restore call as btnRData_Click except the second argument is false. It
                    // is gated by Proceed in the same way.
                    if (MyBackup.RestoreByFileDialog(true, false, false))
                    {
                        this._restart = true;
                    }
                }
                catch (Exception exception)
                {
                    MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
                }
            }
        }

        /// <summary>The FTP backup and restore; FrmFtp closes itself when offline or without a unique FTP id.</summary>
        private void btnFtp_Click(object sender, EventArgs e)
        {
            var frm = new FrmFtp();
            // ShowDialog is skipped when the FTP form has already disposed itself during
            // construction, so no dialog opens in that case.
            if (!frm.IsDisposed) frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places all controls on the tblMain grid: backup controls in column 0, restore controls
        /// in column 2, and the blue lblV in column 1 spanning nine rows. The blue lblH spans all
        /// three columns at row 9. Texts, sizes and positions come from the form's resources. Click
        /// handlers are wired here, and btnRStyling and btnBStyling are bound to the settings
        /// handlers. btnOk has no handler; its DialogResult closes the form, which triggers
        /// FrmBackup_FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBackup));
            this.tblMain = new TableLayoutPanel();
            this.btnRAllDataSQL = new System.Windows.Forms.Button();
            this.btnBAllDataSQL = new System.Windows.Forms.Button();
            this.btnFtp = new System.Windows.Forms.Button();
            this.btnRTransactions = new System.Windows.Forms.Button();
            this.btnBTransactions = new System.Windows.Forms.Button();
            this.dteTo = new DateTimePicker();
            this.dteFrom = new DateTimePicker();
            this.btnRImages = new System.Windows.Forms.Button();
            this.btnRStyling = new System.Windows.Forms.Button();
            this.btnBStyling = new System.Windows.Forms.Button();
            this.lblBackup = new Label();
            this.lblRestore = new Label();
            this.btnBAllData = new System.Windows.Forms.Button();
            this.btnRAllData = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnBImages = new System.Windows.Forms.Button();
            this.lblV = new Label();
            this.lblH = new Label();
            this.imgSpinner = new PictureBox();
            this.btnBStockAcc = new System.Windows.Forms.Button();
            this.btnRStockAcc = new System.Windows.Forms.Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.dlgSaveImages = new SaveFileDialog();
            this.dlgOpenImages = new OpenFileDialog();
            this.dlgSaveOptionsTranx = new SaveFileDialog();
            this.dlgOpenOptionsTranx = new OpenFileDialog();
            this.dlgSaveDb = new SaveFileDialog();
            this.tblMain.SuspendLayout();
            ((ISupportInitialize) this.imgSpinner).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.tblMain, "tblMain");
            this.tblMain.Controls.Add(this.btnRAllDataSQL, 2, 10);
            this.tblMain.Controls.Add(this.btnBAllDataSQL, 0, 10);
            this.tblMain.Controls.Add(this.btnFtp, 0, 12);
            this.tblMain.Controls.Add(this.btnRTransactions, 2, 5);
            this.tblMain.Controls.Add(this.btnBTransactions, 0, 5);
            this.tblMain.Controls.Add(this.dteTo, 2, 4);
            this.tblMain.Controls.Add(this.dteFrom, 0, 4);
            this.tblMain.Controls.Add(this.btnRImages, 2, 8);
            this.tblMain.Controls.Add(this.btnRStyling, 2, 7);
            this.tblMain.Controls.Add(this.btnBStyling, 0, 7);
            this.tblMain.Controls.Add(this.lblBackup, 0, 0);
            this.tblMain.Controls.Add(this.lblRestore, 2, 0);
            this.tblMain.Controls.Add(this.btnBAllData, 0, 1);
            this.tblMain.Controls.Add(this.btnRAllData, 2, 1);
            this.tblMain.Controls.Add(this.btnOk, 2, 11);
            this.tblMain.Controls.Add(this.btnBImages, 0, 8);
            this.tblMain.Controls.Add(this.lblV, 1, 0);
            this.tblMain.Controls.Add(this.lblH, 0, 9);
            this.tblMain.Controls.Add(this.imgSpinner, 0, 11);
            this.tblMain.Controls.Add(this.btnBStockAcc, 0, 2);
            this.tblMain.Controls.Add(this.btnRStockAcc, 2, 2);
            this.tblMain.Controls.Add(this.label1, 0, 3);
            this.tblMain.Controls.Add(this.label2, 0, 6);
            this.tblMain.Controls.Add(this.label3, 2, 3);
            this.tblMain.Controls.Add(this.label4, 2, 6);
            this.tblMain.Name = "tblMain";
            resources.ApplyResources(this.btnRAllDataSQL, "btnRAllDataSQL");
            this.btnRAllDataSQL.Image = Resources.img_Restore;
            this.btnRAllDataSQL.Name = "btnRAllDataSQL";
            this.btnRAllDataSQL.UseVisualStyleBackColor = true;
            this.btnRAllDataSQL.Click += new EventHandler(this.btnRAllDataSQL_Click);
            resources.ApplyResources(this.btnBAllDataSQL, "btnBAllDataSQL");
            this.btnBAllDataSQL.Image = Resources.img_Backup;
            this.btnBAllDataSQL.Name = "btnBAllDataSQL";
            this.btnBAllDataSQL.UseVisualStyleBackColor = true;
            this.btnBAllDataSQL.Click += new EventHandler(this.btnBAllDataSQL_Click);
            resources.ApplyResources(this.btnFtp, "btnFtp");
            this.btnFtp.Name = "btnFtp";
            this.btnFtp.UseVisualStyleBackColor = true;
            this.btnFtp.Click += new EventHandler(this.btnFtp_Click);
            resources.ApplyResources(this.btnRTransactions, "btnRTransactions");
            this.btnRTransactions.Image = Resources.img_Restore;
            this.btnRTransactions.Name = "btnRTransactions";
            this.btnRTransactions.UseVisualStyleBackColor = true;
            this.btnRTransactions.Click += new EventHandler(this.btnRTransactions_Click);
            resources.ApplyResources(this.btnBTransactions, "btnBTransactions");
            this.btnBTransactions.Image = Resources.img_Backup;
            this.btnBTransactions.Name = "btnBTransactions";
            this.btnBTransactions.UseVisualStyleBackColor = true;
            this.btnBTransactions.Click += new EventHandler(this.btnBTransactions_Click);
            resources.ApplyResources(this.dteTo, "dteTo");
            this.dteTo.Format = DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.dteFrom.Format = DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            resources.ApplyResources(this.btnRImages, "btnRImages");
            this.btnRImages.Image = Resources.img_Import2;
            this.btnRImages.Name = "btnRImages";
            this.btnRImages.UseVisualStyleBackColor = true;
            this.btnRImages.Click += new EventHandler(this.btnRImages_Click);
            resources.ApplyResources(this.btnRStyling, "btnRStyling");
            this.btnRStyling.Image = Resources.img_Import;
            this.btnRStyling.Name = "btnRStyling";
            this.btnRStyling.UseVisualStyleBackColor = true;
            this.btnRStyling.Click += new EventHandler(this.btnRSettings_Click);
            resources.ApplyResources(this.btnBStyling, "btnBStyling");
            this.btnBStyling.Image = Resources.img_Export;
            this.btnBStyling.Name = "btnBStyling";
            this.btnBStyling.UseVisualStyleBackColor = true;
            this.btnBStyling.Click += new EventHandler(this.btnBSettings_Click);
            resources.ApplyResources(this.lblBackup, "lblBackup");
            this.lblBackup.Name = "lblBackup";
            resources.ApplyResources(this.lblRestore, "lblRestore");
            this.lblRestore.Name = "lblRestore";
            resources.ApplyResources(this.btnBAllData, "btnBAllData");
            this.btnBAllData.Image = Resources.img_Backup;
            this.btnBAllData.Name = "btnBAllData";
            this.btnBAllData.UseVisualStyleBackColor = true;
            this.btnBAllData.Click += new EventHandler(this.btnBData_Click);
            resources.ApplyResources(this.btnRAllData, "btnRAllData");
            this.btnRAllData.Image = Resources.img_Restore;
            this.btnRAllData.Name = "btnRAllData";
            this.btnRAllData.UseVisualStyleBackColor = true;
            this.btnRAllData.Click += new EventHandler(this.btnRData_Click);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Image = Resources.img_Ok_Blue;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnBImages, "btnBImages");
            this.btnBImages.Image = Resources.img_Export2;
            this.btnBImages.Name = "btnBImages";
            this.btnBImages.UseVisualStyleBackColor = true;
            this.btnBImages.Click += new EventHandler(this.btnBImages_Click);
            resources.ApplyResources(this.lblV, "lblV");
            this.lblV.BackColor = Color.FromArgb(0, 0, 0xc0);
            this.lblV.Name = "lblV";
            this.tblMain.SetRowSpan(this.lblV, 9);
            resources.ApplyResources(this.lblH, "lblH");
            this.lblH.BackColor = Color.FromArgb(0, 0, 0xc0);
            this.tblMain.SetColumnSpan(this.lblH, 3);
            this.lblH.Name = "lblH";
            resources.ApplyResources(this.imgSpinner, "imgSpinner");
            this.imgSpinner.Image = Resources.ajaxloading;
            this.imgSpinner.Name = "imgSpinner";
            this.imgSpinner.TabStop = false;
            resources.ApplyResources(this.btnBStockAcc, "btnBStockAcc");
            this.btnBStockAcc.Image = Resources.img_Backup;
            this.btnBStockAcc.Name = "btnBStockAcc";
            this.btnBStockAcc.UseVisualStyleBackColor = true;
            this.btnBStockAcc.Click += new EventHandler(this.btnBStockAcc_Click);
            resources.ApplyResources(this.btnRStockAcc, "btnRStockAcc");
            this.btnRStockAcc.Image = Resources.img_Restore;
            this.btnRStockAcc.Name = "btnRStockAcc";
            this.btnRStockAcc.UseVisualStyleBackColor = true;
            this.btnRStockAcc.Click += new EventHandler(this.btnRStockAcc_Click);
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.FromArgb(0, 0, 0xc0);
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.FromArgb(0, 0, 0xc0);
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.FromArgb(0, 0, 0xc0);
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.FromArgb(0, 0, 0xc0);
            this.label4.Name = "label4";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tblMain);
            base.Name = "FrmBackup";
            base.FormClosing += new FormClosingEventHandler(this.FrmBackup_FormClosing);
            base.Load += new EventHandler(this.FrmBackup_Load);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            ((ISupportInitialize) this.imgSpinner).EndInit();
            base.ResumeLayout(false);
        }
    }
}
