namespace Prime.Reports
{
    partial class RptPosInvoices
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flwHeader;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1;
        private System.Windows.Forms.BindingSource bindingSource1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblFrom = new System.Windows.Forms.Label { Text = "From", AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 9, 3, 3) };
            this.dteFrom = new System.Windows.Forms.DateTimePicker { Name = "dteFrom", Format = System.Windows.Forms.DateTimePickerFormat.Short, Width = 120, Margin = new System.Windows.Forms.Padding(3, 6, 3, 3), Value = System.DateTime.Today };
            this.lblTo = new System.Windows.Forms.Label { Text = "To", AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 9, 3, 3) };
            this.dteTo = new System.Windows.Forms.DateTimePicker { Name = "dteTo", Format = System.Windows.Forms.DateTimePickerFormat.Short, Width = 120, Margin = new System.Windows.Forms.Padding(3, 6, 3, 3), Value = System.DateTime.Today };
            this.btnSearch = new System.Windows.Forms.Button { Name = "btnSearch", Text = "Search", Image = global::Prime.Properties.Resources.img_Search, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(95, 32), BackColor = System.Drawing.Color.White };
            this.btnClear = new System.Windows.Forms.Button { Name = "btnClear", Text = "All dates", Image = global::Prime.Properties.Resources.img_Clear, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(105, 32), BackColor = System.Drawing.Color.White };
            this.btnPrint = new System.Windows.Forms.Button { Name = "btnPrint", Text = "Receipt", Image = global::Prime.Properties.Resources.img_Print, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(95, 32), BackColor = System.Drawing.Color.White };
            this.btnExport = new System.Windows.Forms.Button { Name = "btnExport", Text = "Excel", Image = global::Prime.Properties.Resources.img_Excel, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(90, 32), BackColor = System.Drawing.Color.FromArgb(192, 192, 255) };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Image = global::Prime.Properties.Resources.img_Close, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(90, 32), BackColor = System.Drawing.Color.White };
            this.lblTotal = new System.Windows.Forms.Label { Name = "lblTotal", AutoSize = true, Margin = new System.Windows.Forms.Padding(15, 9, 3, 3), Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold) };
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.flwHeader = new System.Windows.Forms.FlowLayoutPanel { Name = "flwHeader", Dock = System.Windows.Forms.DockStyle.Top, AutoSize = true, BackColor = System.Drawing.Color.LightBlue };
            this.flwHeader.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dteFrom, this.lblTo, this.dteTo, this.btnSearch, this.btnClear, this.btnPrint, this.btnExport, this.btnClose, this.lblTotal });
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components) { DataSource = typeof(Prime.Data.view_invoices) };
            this.gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).BeginInit();
            this.SuspendLayout();
            // gridGroupingControl1
            var colDate = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Date");
            colDate.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
            this.gridGroupingControl1.DataSource = this.bindingSource1;
            this.gridGroupingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroupingControl1.Name = "gridGroupingControl1";
            this.gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                colDate,
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Account1") { HeaderText = "Customer" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Total"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Currency"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TotalLC"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CusPaid") { HeaderText = "Paid" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CusChange") { HeaderText = "Change" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Shift"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Username"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CloseDay"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes") });
            this.gridGroupingControl1.TableDescriptor.SummaryRows.Add(new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryRowDescriptor("sumRow", "Totals", 1, new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor[] {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("sumTotalLC", Syncfusion.Grouping.SummaryType.DoubleAggregate, "TotalLC", "{Sum}") }));
            this.gridGroupingControl1.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(this.gridGroupingControl1_TableControlCellDoubleClick);
            // RptPosInvoices
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridGroupingControl1);
            this.Controls.Add(this.flwHeader);
            this.Name = "RptPosInvoices";
            this.Text = "POS invoices";
            this.Load += new System.EventHandler(this.RptPosInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
