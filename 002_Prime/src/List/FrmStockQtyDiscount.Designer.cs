using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmStockQtyDiscount
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlAdd;
        private ToolStripButton tlDelete;
        private ToolStripButton tlSave;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colItem;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colQty;
        private DataGridViewTextBoxColumn colDiscount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.tlAdd = new ToolStripButton("Add", global::Prime.Properties.Resources.img_Add16, this.tlAdd_Click);
            this.tlDelete = new ToolStripButton("Delete", global::Prime.Properties.Resources.Trash16, this.tlDelete_Click);
            this.tlSave = new ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click);
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.discount);
            this.colItem = new DataGridViewTextBoxColumn { Name = "colItem", DataPropertyName = "Item", HeaderText = "Item", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colDescription = new DataGridViewTextBoxColumn { Name = "colDescription", HeaderText = "Description", ReadOnly = true, FillWeight = 150 };
            this.colQty = new DataGridViewTextBoxColumn { Name = "colQty", DataPropertyName = "Qty", HeaderText = "Qty", FillWeight = 50 };
            this.colDiscount = new DataGridViewTextBoxColumn { Name = "colDiscount", DataPropertyName = "Discount1", HeaderText = "Discount", FillWeight = 50 };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlAdd, this.tlDelete, this.tlSave });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colItem, this.colDescription, this.colQty, this.colDiscount });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmStockQtyDiscount
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStockQtyDiscount";
            this.Text = "Quantity discounts";
            this.Load += new System.EventHandler(this.FrmStockQtyDiscount_Load);
            this.KeyDown += new KeyEventHandler(this.FrmStockQtyDiscount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
