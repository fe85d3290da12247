using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmCategories
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlAdd;
        private ToolStripButton tlDelete;
        private ToolStripButton tlSave;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colPrinter;
        private DataGridViewCheckBoxColumn colPos;
        private DataGridViewCheckBoxColumn colInvoice;
        private DataGridViewCheckBoxColumn colStock;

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
            this.bindingSource1.DataSource = typeof(global::Prime.Data.category);
            this.colId = new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "CatID", HeaderText = "ID", ReadOnly = true, FillWeight = 30 };
            this.colName = new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "CatName", HeaderText = "Name" };
            this.colDescription = new DataGridViewTextBoxColumn { Name = "colDescription", DataPropertyName = "CatDescription", HeaderText = "Description", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colPrinter = new DataGridViewTextBoxColumn { Name = "colPrinter", DataPropertyName = "Printer_Number", HeaderText = "Printer", FillWeight = 40, DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colPos = new DataGridViewCheckBoxColumn { Name = "colPos", DataPropertyName = "Show_In_Pos", HeaderText = "In POS", TrueValue = 1, FalseValue = 0, FillWeight = 40 };
            this.colInvoice = new DataGridViewCheckBoxColumn { Name = "colInvoice", DataPropertyName = "Show_In_Invoice", HeaderText = "In invoice", TrueValue = 1, FalseValue = 0, FillWeight = 40 };
            this.colStock = new DataGridViewCheckBoxColumn { Name = "colStock", DataPropertyName = "Show_In_Stock", HeaderText = "In stock", TrueValue = 1, FalseValue = 0, FillWeight = 40 };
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
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colName, this.colDescription, this.colPrinter, this.colPos, this.colInvoice, this.colStock });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmCategories
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCategories";
            this.Load += new System.EventHandler(this.FrmCategories_Load);
            this.KeyDown += new KeyEventHandler(this.FrmCategories_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
