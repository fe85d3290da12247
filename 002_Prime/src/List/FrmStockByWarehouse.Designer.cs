using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmStockByWarehouse
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripComboBox cbxWarehouse;
        private ToolStripButton tlRefresh;
        private ToolStripButton tlExport;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colWarehouse;
        private DataGridViewTextBoxColumn colItem;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colQty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.cbxWarehouse = new ToolStripComboBox { Name = "cbxWarehouse", DropDownStyle = ComboBoxStyle.DropDownList };
            this.tlRefresh = new ToolStripButton("Show", global::Prime.Properties.Resources.img_Refresh16, this.tlRefresh_Click);
            this.tlExport = new ToolStripButton("Export to Excel", global::Prime.Properties.Resources.img_Excel, this.tlExport_Click);
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.view_items);
            this.colWarehouse = new DataGridViewTextBoxColumn { Name = "colWarehouse", DataPropertyName = "Warehouse", HeaderText = "Warehouse" };
            this.colItem = new DataGridViewTextBoxColumn { Name = "colItem", DataPropertyName = "Item", HeaderText = "Item" };
            this.colDescription = new DataGridViewTextBoxColumn { Name = "colDescription", DataPropertyName = "Description", HeaderText = "Description", FillWeight = 200 };
            this.colQty = new DataGridViewTextBoxColumn { Name = "colQty", DataPropertyName = "Qty", HeaderText = "Qty", DefaultCellStyle = { Format = "#,##0.##" } };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.cbxWarehouse, this.tlRefresh, this.tlExport });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colWarehouse, this.colItem, this.colDescription, this.colQty });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // FrmStockByWarehouse
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FrmStockByWarehouse";
            this.Text = "Stock by warehouse";
            this.Load += new System.EventHandler(this.tlRefresh_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
