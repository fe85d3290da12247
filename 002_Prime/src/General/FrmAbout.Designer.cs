namespace Prime.General
{
    partial class FrmAbout
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblLicence;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Button btnOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label { Name = "lblProduct", Location = new System.Drawing.Point(20, 15), Size = new System.Drawing.Size(300, 28), Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold) };
            this.lblVersion = new System.Windows.Forms.Label { Name = "lblVersion", Location = new System.Drawing.Point(20, 50), Size = new System.Drawing.Size(300, 20) };
            this.lblLicence = new System.Windows.Forms.Label { Name = "lblLicence", Location = new System.Drawing.Point(20, 75), Size = new System.Drawing.Size(300, 20) };
            this.lblCompany = new System.Windows.Forms.Label { Name = "lblCompany", Location = new System.Drawing.Point(20, 100), Size = new System.Drawing.Size(300, 20) };
            this.lblDatabase = new System.Windows.Forms.Label { Name = "lblDatabase", Location = new System.Drawing.Point(20, 125), Size = new System.Drawing.Size(300, 20) };
            this.btnOk = new System.Windows.Forms.Button { Name = "btnOk", Text = "OK", Location = new System.Drawing.Point(235, 155), Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.OK };
            this.SuspendLayout();
            // FrmAbout
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(340, 200);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProduct, this.lblVersion, this.lblLicence, this.lblCompany, this.lblDatabase, this.btnOk });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.Text = "About";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
        }
    }
}
