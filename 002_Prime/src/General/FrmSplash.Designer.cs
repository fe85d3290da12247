namespace Prime.General
{
    partial class FrmSplash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSplash));
            this.lblLoading = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grpWelcome = new System.Windows.Forms.GroupBox();
            this.imgCT = new System.Windows.Forms.PictureBox();
            this.imgSendErrors = new System.Windows.Forms.PictureBox();
            this.imgDownloadSetup = new System.Windows.Forms.PictureBox();
            this.imgWizard = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.grpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSendErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDownloadSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWizard)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.White;
            this.lblLoading.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lblLoading.ForeColor = System.Drawing.Color.Black;
            this.lblLoading.Location = new System.Drawing.Point(5, 289);
            this.lblLoading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(477, 22);
            this.lblLoading.TabIndex = 5;
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Palatino Linotype", 8F, System.Drawing.FontStyle.Bold);
            this.lblVersion.ForeColor = System.Drawing.Color.Red;
            this.lblVersion.Location = new System.Drawing.Point(16, 247);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(22, 19);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.Text = "v.";
            // 
            // imgLogo
            // 
            this.imgLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgLogo.BackgroundImage = global::Prime.Properties.Resources._default;
            this.imgLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgLogo.Location = new System.Drawing.Point(6, 23);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(476, 255);
            this.imgLogo.TabIndex = 9;
            this.imgLogo.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // grpWelcome
            // 
            this.grpWelcome.Controls.Add(this.imgCT);
            this.grpWelcome.Controls.Add(this.imgSendErrors);
            this.grpWelcome.Controls.Add(this.imgDownloadSetup);
            this.grpWelcome.Controls.Add(this.imgWizard);
            this.grpWelcome.Controls.Add(this.lblLoading);
            this.grpWelcome.Controls.Add(this.progressBar1);
            this.grpWelcome.Controls.Add(this.lblVersion);
            this.grpWelcome.Controls.Add(this.imgLogo);
            this.grpWelcome.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpWelcome.Location = new System.Drawing.Point(7, 8);
            this.grpWelcome.Name = "grpWelcome";
            this.grpWelcome.Size = new System.Drawing.Size(488, 343);
            this.grpWelcome.TabIndex = 20;
            this.grpWelcome.TabStop = false;
            this.grpWelcome.Text = "Welcome";
            // 
            // imgCT
            // 
            this.imgCT.Image = global::Prime.Properties.Resources.default1;
            this.imgCT.Location = new System.Drawing.Point(409, 210);
            this.imgCT.Name = "imgCT";
            this.imgCT.Size = new System.Drawing.Size(65, 56);
            this.imgCT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgCT.TabIndex = 23;
            this.imgCT.TabStop = false;
            this.imgCT.Click += new System.EventHandler(this.imgAlternative_Click);
            // 
            // imgSendErrors
            // 
            this.imgSendErrors.Image = global::Prime.Properties.Resources.img_Up;
            this.imgSendErrors.Location = new System.Drawing.Point(44, 41);
            this.imgSendErrors.Name = "imgSendErrors";
            this.imgSendErrors.Size = new System.Drawing.Size(20, 20);
            this.imgSendErrors.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgSendErrors.TabIndex = 22;
            this.imgSendErrors.TabStop = false;
            this.imgSendErrors.Click += new System.EventHandler(this.imgSendErrors_Click);
            // 
            // imgDownloadSetup
            // 
            this.imgDownloadSetup.Image = global::Prime.Properties.Resources.img_Down;
            this.imgDownloadSetup.Location = new System.Drawing.Point(18, 41);
            this.imgDownloadSetup.Name = "imgDownloadSetup";
            this.imgDownloadSetup.Size = new System.Drawing.Size(20, 20);
            this.imgDownloadSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgDownloadSetup.TabIndex = 21;
            this.imgDownloadSetup.TabStop = false;
            this.imgDownloadSetup.Click += new System.EventHandler(this.imgDownloadSetup_Click);
            // 
            // imgWizard
            // 
            this.imgWizard.Image = global::Prime.Properties.Resources.ajaxloading;
            this.imgWizard.Location = new System.Drawing.Point(430, 41);
            this.imgWizard.Name = "imgWizard";
            this.imgWizard.Size = new System.Drawing.Size(44, 50);
            this.imgWizard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgWizard.TabIndex = 20;
            this.imgWizard.TabStop = false;
            this.imgWizard.Visible = false;
            this.imgWizard.Click += new System.EventHandler(this.imgWizard_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 314);
            this.progressBar1.MarqueeAnimationSpeed = 1;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(477, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 19;
            // 
            // FrmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(507, 363);
            this.Controls.Add(this.grpWelcome);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prime";
            this.Load += new System.EventHandler(this.FrmSplash_Load);
            this.Shown += new System.EventHandler(this.FrmSplash_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.grpWelcome.ResumeLayout(false);
            this.grpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSendErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDownloadSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWizard)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox grpWelcome;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox imgWizard;
        private System.Windows.Forms.PictureBox imgDownloadSetup;
        private System.Windows.Forms.PictureBox imgSendErrors;
        private System.Windows.Forms.PictureBox imgCT;
    }
}
