using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmBarcodes
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlAdd;
        private ToolStripButton tlDelete;
        private ToolStripButton tlSave;
        private ToolStripButton tlGenerate;
        private ToolStripButton tlPrint;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colBarcode;
        private DataGridViewTextBoxColumn colItem;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colPack;
        private DataGridViewTextBoxColumn colCost;
        private DataGridViewTextBoxColumn colPrice1;
        private DataGridViewTextBoxColumn colPrice2;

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
            this.tlGenerate = new ToolStripButton("Generate from cost", global::Prime.Properties.Resources.img_Numbers, this.tlGenerate_Click);
            this.tlPrint = new ToolStripButton("Print labels", global::Prime.Properties.Resources.img_Print, this.tlPrint_Click);
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.barcode);
            this.colBarcode = new DataGridViewTextBoxColumn { Name = "colBarcode", DataPropertyName = "Barcode1", HeaderText = "Barcode", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colItem = new DataGridViewTextBoxColumn { Name = "colItem", DataPropertyName = "Item", HeaderText = "Item", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colDescription = new DataGridViewTextBoxColumn { Name = "colDescription", HeaderText = "Description", ReadOnly = true, FillWeight = 150 };
            this.colPack = new DataGridViewTextBoxColumn { Name = "colPack", DataPropertyName = "Pack", HeaderText = "Pack", FillWeight = 50 };
            this.colCost = new DataGridViewTextBoxColumn { Name = "colCost", DataPropertyName = "Cost_Price", HeaderText = "Cost", FillWeight = 60 };
            this.colPrice1 = new DataGridViewTextBoxColumn { Name = "colPrice1", DataPropertyName = "Sale_Price1", HeaderText = "Price 1", FillWeight = 60 };
            this.colPrice2 = new DataGridViewTextBoxColumn { Name = "colPrice2", DataPropertyName = "Sale_Price2", HeaderText = "Price 2", FillWeight = 60 };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlAdd, this.tlDelete, this.tlSave, new ToolStripSeparator(), this.tlGenerate, this.tlPrint });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colBarcode, this.colItem, this.colDescription, this.colPack, this.colCost, this.colPrice1, this.colPrice2 });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmBarcodes
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FrmBarcodes";
            this.Text = "Barcodes";
            this.Load += new System.EventHandler(this.FrmBarcodes_Load);
            this.KeyDown += new KeyEventHandler(this.FrmBarcodes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
