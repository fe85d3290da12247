namespace Prime.General
{
    partial class FrmPrintingOptions
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cbxPrinters;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPrinter = new System.Windows.Forms.Label { Text = "Printer", Location = new System.Drawing.Point(15, 23), Size = new System.Drawing.Size(70, 20) };
            this.cbxPrinters = new System.Windows.Forms.ComboBox { Name = "cbxPrinters", Location = new System.Drawing.Point(90, 20), Size = new System.Drawing.Size(260, 24) };
            this.btnOk = new System.Windows.Forms.Button { Name = "btnOk", Text = "OK", Location = new System.Drawing.Point(170, 60), Size = new System.Drawing.Size(85, 28) };
            this.btnCancel = new System.Windows.Forms.Button { Name = "btnCancel", Text = "Cancel", Location = new System.Drawing.Point(265, 60), Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.SuspendLayout();
            // FrmPrintingOptions
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 105);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPrinter, this.cbxPrinters, this.btnOk, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintingOptions";
            this.Text = "Printer";
            this.Load += new System.EventHandler(this.FrmPrintingOptions_Load);
            this.ResumeLayout(false);
        }
    }
}
