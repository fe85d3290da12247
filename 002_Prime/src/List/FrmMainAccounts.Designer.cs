using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmMainAccounts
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
        private DataGridViewTextBoxColumn colNameAr;
        private DataGridViewTextBoxColumn colGenId;
        private DataGridViewComboBoxColumn colGroup;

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
            this.bindingSource1.DataSource = typeof(global::Prime.Data.type_acc);
            this.colId = new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "TID", HeaderText = "Type", FillWeight = 40 };
            this.colName = new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "Name", HeaderText = "Name" };
            this.colNameAr = new DataGridViewTextBoxColumn { Name = "colNameAr", DataPropertyName = "NameAr", HeaderText = "Arabic name", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colGenId = new DataGridViewTextBoxColumn { Name = "colGenId", DataPropertyName = "GenID", HeaderText = "First number", FillWeight = 60 };
            this.colGroup = new DataGridViewComboBoxColumn { Name = "colGroup", DataPropertyName = "AccountGroupId", HeaderText = "Group", DisplayMember = "Name", ValueMember = "Id", FillWeight = 60 };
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
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colName, this.colNameAr, this.colGenId, this.colGroup });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // FrmMainAccounts
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMainAccounts";
            this.Text = "Main accounts";
            this.Load += new System.EventHandler(this.FrmMainAccounts_Load);
            this.KeyDown += new KeyEventHandler(this.FrmMainAccounts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
