namespace Prime.General
{
    partial class FrmRegistration
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSerial = new System.Windows.Forms.Label { Text = "Serial number", Location = new System.Drawing.Point(20, 23), Size = new System.Drawing.Size(110, 20) };
            this.txtSerial = new System.Windows.Forms.TextBox { Name = "txtSerial", ReadOnly = true, Location = new System.Drawing.Point(135, 20), Size = new System.Drawing.Size(230, 22) };
            this.lblKey = new System.Windows.Forms.Label { Text = "Activation key", Location = new System.Drawing.Point(20, 58), Size = new System.Drawing.Size(110, 20) };
            this.txtKey = new System.Windows.Forms.TextBox { Name = "txtKey", Location = new System.Drawing.Point(135, 55), Size = new System.Drawing.Size(230, 22) };
            this.lblState = new System.Windows.Forms.Label { Name = "lblState", Location = new System.Drawing.Point(20, 95), Size = new System.Drawing.Size(150, 20) };
            this.btnRegister = new System.Windows.Forms.Button { Name = "btnRegister", Text = "Register", Location = new System.Drawing.Point(185, 90), Size = new System.Drawing.Size(85, 28) };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Location = new System.Drawing.Point(280, 90), Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.SuspendLayout();
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // FrmRegistration
            this.AcceptButton = this.btnRegister;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(385, 135);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSerial, this.txtSerial, this.lblKey, this.txtKey, this.lblState, this.btnRegister, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegistration";
            this.Text = "Registration";
            this.Load += new System.EventHandler(this.FrmRegistration_Load);
            this.ResumeLayout(false);
        }
    }
}
