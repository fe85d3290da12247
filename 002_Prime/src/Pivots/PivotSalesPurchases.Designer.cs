namespace Prime.Pivots
{
    partial class PivotSalesPurchases
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flwHeader;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl pivotGridControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblFrom = new System.Windows.Forms.Label { Text = "From", AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 9, 3, 3) };
            this.dteFrom = new System.Windows.Forms.DateTimePicker { Name = "dteFrom", Format = System.Windows.Forms.DateTimePickerFormat.Short, Width = 120, Margin = new System.Windows.Forms.Padding(3, 6, 3, 3), Value = new System.DateTime(System.DateTime.Today.Year, 1, 1) };
            this.lblTo = new System.Windows.Forms.Label { Text = "To", AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 9, 3, 3) };
            this.dteTo = new System.Windows.Forms.DateTimePicker { Name = "dteTo", Format = System.Windows.Forms.DateTimePickerFormat.Short, Width = 120, Margin = new System.Windows.Forms.Padding(3, 6, 3, 3), Value = System.DateTime.Today };
            this.btnSearch = new System.Windows.Forms.Button { Name = "btnSearch", Text = "Search", Image = global::Prime.Properties.Resources.img_Search, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(95, 32), BackColor = System.Drawing.Color.White };
            this.btnClear = new System.Windows.Forms.Button { Name = "btnClear", Text = "All dates", Image = global::Prime.Properties.Resources.img_Clear, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(105, 32), BackColor = System.Drawing.Color.White };
            this.btnExport = new System.Windows.Forms.Button { Name = "btnExport", Text = "Excel", Image = global::Prime.Properties.Resources.img_Excel, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(90, 32), BackColor = System.Drawing.Color.FromArgb(192, 192, 255) };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Image = global::Prime.Properties.Resources.img_Close, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(90, 32), BackColor = System.Drawing.Color.White };
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.flwHeader = new System.Windows.Forms.FlowLayoutPanel { Name = "flwHeader", Dock = System.Windows.Forms.DockStyle.Top, AutoSize = true, BackColor = System.Drawing.Color.LightBlue };
            this.flwHeader.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dteFrom, this.lblTo, this.dteTo, this.btnSearch, this.btnClear, this.btnExport, this.btnClose });
            this.pivotGridControl1 = new Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl(this.components) { Name = "pivotGridControl1", Dock = System.Windows.Forms.DockStyle.Fill, ThemeName = "Office2016Colorful" };
            this.SuspendLayout();
            // PivotSalesPurchases
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.flwHeader);
            this.Name = "PivotSalesPurchases";
            this.Text = "Sales and purchases";
            this.Load += new System.EventHandler(this.PivotSalesPurchases_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
