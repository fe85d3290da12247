namespace Prime.General
{
    partial class FrmGridColumns
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox clbColumns;
        private System.Windows.Forms.CheckBox chkAutoFill;
        private System.Windows.Forms.CheckBox chkExcelFilter;
        private System.Windows.Forms.FlowLayoutPanel flwBottom;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.clbColumns = new System.Windows.Forms.CheckedListBox { Name = "clbColumns", Dock = System.Windows.Forms.DockStyle.Fill, CheckOnClick = true, DisplayMember = "Value", IntegralHeight = false };
            this.chkAutoFill = new System.Windows.Forms.CheckBox { Name = "chkAutoFill", Text = "Fit columns to the width", AutoSize = true };
            this.chkExcelFilter = new System.Windows.Forms.CheckBox { Name = "chkExcelFilter", Text = "Excel-like filter", AutoSize = true };
            this.btnOk = new System.Windows.Forms.Button { Name = "btnOk", Text = "OK", Size = new System.Drawing.Size(80, 28) };
            this.btnCancel = new System.Windows.Forms.Button { Name = "btnCancel", Text = "Cancel", Size = new System.Drawing.Size(80, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.flwBottom = new System.Windows.Forms.FlowLayoutPanel { Name = "flwBottom", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 70 };
            this.flwBottom.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkAutoFill, this.chkExcelFilter, this.btnOk, this.btnCancel });
            this.SuspendLayout();
            // FrmGridColumns
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 460);
            this.Controls.Add(this.clbColumns);
            this.Controls.Add(this.flwBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGridColumns";
            this.Text = "Columns";
            this.Load += new System.EventHandler(this.FrmGridColumns_Load);
            this.ResumeLayout(false);
        }
    }
}
