namespace Prime.General
{
    partial class FrmOpenYear
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDbName;
        private System.Windows.Forms.TextBox txtDbName;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dteDate;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDbName = new System.Windows.Forms.Label { Text = "New database", Location = new System.Drawing.Point(20, 23), Size = new System.Drawing.Size(120, 20) };
            this.txtDbName = new System.Windows.Forms.TextBox { Name = "txtDbName", Location = new System.Drawing.Point(145, 20), Size = new System.Drawing.Size(200, 22) };
            this.lblDate = new System.Windows.Forms.Label { Text = "Opening date", Location = new System.Drawing.Point(20, 58), Size = new System.Drawing.Size(120, 20) };
            this.dteDate = new System.Windows.Forms.DateTimePicker { Name = "dteDate", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(145, 55), Size = new System.Drawing.Size(200, 22) };
            this.btnOpen = new System.Windows.Forms.Button { Name = "btnOpen", Text = "Open year", Location = new System.Drawing.Point(165, 95), Size = new System.Drawing.Size(85, 28) };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Location = new System.Drawing.Point(260, 95), Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.SuspendLayout();
            // FrmOpenYear
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(365, 140);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDbName, this.txtDbName, this.lblDate, this.dteDate, this.btnOpen, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOpenYear";
            this.Text = "Open a new year";
            this.ResumeLayout(false);
        }
    }
}
