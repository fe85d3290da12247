using System.Windows.Forms;

namespace Prime.Others
{
    partial class FrmReportDesign
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lstReports;
        private FlowLayoutPanel pnlButtons;
        private Button btnDesign;
        private Button btnBrowse;
        private Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstReports = new ListBox();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnDesign = new Button();
            this.btnBrowse = new Button();
            this.btnClose = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstReports
            // 
            this.lstReports.DisplayMember = "Name";
            this.lstReports.Dock = DockStyle.Fill;
            this.lstReports.Name = "lstReports";
            this.lstReports.DoubleClick += new System.EventHandler(this.btnDesign_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnDesign, this.btnBrowse, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnDesign
            // 
            this.btnDesign.AutoSize = true;
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Text = "Design";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Open file...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            // 
            // FrmReportDesign
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.lstReports);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReportDesign";
            this.Text = "Report design";
            this.Load += new System.EventHandler(this.FrmReportDesign_Load);
            this.Shown += new System.EventHandler(this.FrmReportDesign_Shown);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
