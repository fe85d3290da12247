namespace Prime.Reports
{
    partial class RptStockPrices
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flwHeader;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTotal;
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
            this.lblSearch = new System.Windows.Forms.Label { Text = "Search", AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 9, 3, 3) };
            this.txtSearch = new System.Windows.Forms.TextBox { Name = "txtSearch", Width = 200, Margin = new System.Windows.Forms.Padding(3, 6, 3, 3) };
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.btnSearch = new System.Windows.Forms.Button { Name = "btnSearch", Text = "Search", Image = global::Prime.Properties.Resources.img_Search, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(95, 32), BackColor = System.Drawing.Color.White };
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnExport = new System.Windows.Forms.Button { Name = "btnExport", Text = "Excel", Image = global::Prime.Properties.Resources.img_Excel, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(90, 32), BackColor = System.Drawing.Color.FromArgb(192, 192, 255) };
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Image = global::Prime.Properties.Resources.img_Close, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText, Size = new System.Drawing.Size(90, 32), BackColor = System.Drawing.Color.White };
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.lblTotal = new System.Windows.Forms.Label { Name = "lblTotal", AutoSize = true, Margin = new System.Windows.Forms.Padding(15, 9, 3, 3), Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold) };
            this.flwHeader = new System.Windows.Forms.FlowLayoutPanel { Name = "flwHeader", Dock = System.Windows.Forms.DockStyle.Top, AutoSize = true, BackColor = System.Drawing.Color.LightBlue };
            this.flwHeader.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSearch, this.txtSearch, this.btnSearch, this.btnExport, this.btnClose, this.lblTotal });
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).BeginInit();
            this.SuspendLayout();
            // gridGroupingControl1
            this.gridGroupingControl1.DataSource = this.bindingSource1;
            this.gridGroupingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroupingControl1.Name = "gridGroupingControl1";
            this.gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Item"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Category"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Unit"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Qty"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Cost"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Price_1") { HeaderText = "Price 1" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Price_2") { HeaderText = "Price 2" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Price_3") { HeaderText = "Price 3" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Price_Cur_2") { HeaderText = "Price currency 2" },
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Value") { HeaderText = "Stock value" } });
            this.gridGroupingControl1.TableDescriptor.SummaryRows.Add(new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryRowDescriptor("sumRow", "Totals", 1, new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor[] {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("sumQty", Syncfusion.Grouping.SummaryType.DoubleAggregate, "Qty", "{Sum}"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("sumValue", Syncfusion.Grouping.SummaryType.DoubleAggregate, "Value", "{Sum}") }));
            // RptStockPrices
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridGroupingControl1);
            this.Controls.Add(this.flwHeader);
            this.Name = "RptStockPrices";
            this.Text = "Stock prices";
            this.Load += new System.EventHandler(this.RptStockPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
