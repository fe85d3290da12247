namespace Prime.General
{
    partial class FrmChangePassword
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblOld;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.Label lblConfirm;
        private System.Windows.Forms.TextBox txtOld;
        private System.Windows.Forms.TextBox txtNew;
        private System.Windows.Forms.TextBox txtConfirm;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblOld = new System.Windows.Forms.Label { Text = "Current password", Location = new System.Drawing.Point(20, 23), Size = new System.Drawing.Size(130, 20) };
            this.txtOld = new System.Windows.Forms.TextBox { Name = "txtOld", UseSystemPasswordChar = true, Location = new System.Drawing.Point(155, 20), Size = new System.Drawing.Size(180, 22) };
            this.lblNew = new System.Windows.Forms.Label { Text = "New password", Location = new System.Drawing.Point(20, 58), Size = new System.Drawing.Size(130, 20) };
            this.txtNew = new System.Windows.Forms.TextBox { Name = "txtNew", UseSystemPasswordChar = true, Location = new System.Drawing.Point(155, 55), Size = new System.Drawing.Size(180, 22) };
            this.lblConfirm = new System.Windows.Forms.Label { Text = "Confirm password", Location = new System.Drawing.Point(20, 93), Size = new System.Drawing.Size(130, 20) };
            this.txtConfirm = new System.Windows.Forms.TextBox { Name = "txtConfirm", UseSystemPasswordChar = true, Location = new System.Drawing.Point(155, 90), Size = new System.Drawing.Size(180, 22) };
            this.btnSave = new System.Windows.Forms.Button { Name = "btnSave", Text = "Save", Location = new System.Drawing.Point(155, 130), Size = new System.Drawing.Size(85, 28) };
            this.btnCancel = new System.Windows.Forms.Button { Name = "btnCancel", Text = "Cancel", Location = new System.Drawing.Point(250, 130), Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmChangePassword
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(365, 175);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblOld, this.txtOld, this.lblNew, this.txtNew, this.lblConfirm, this.txtConfirm, this.btnSave, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangePassword";
            this.Text = "Change password";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
