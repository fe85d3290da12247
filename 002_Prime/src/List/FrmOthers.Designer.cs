using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmOthers
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlAdd;
        private ToolStripButton tlDelete;
        private ToolStripButton tlSave;
        private ToolStripComboBox cbxType;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;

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
            this.cbxType = new ToolStripComboBox { Name = "cbxType", DropDownStyle = ComboBoxStyle.DropDownList };
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.others);
            this.colId = new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "ID", HeaderText = "ID", ReadOnly = true, FillWeight = 30 };
            this.colName = new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "Name", HeaderText = "Name" };
            this.colDescription = new DataGridViewTextBoxColumn { Name = "colDescription", DataPropertyName = "Description", HeaderText = "Description", DefaultCellStyle = { DataSourceNullValue = "" } };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlAdd, this.tlDelete, this.tlSave, new ToolStripSeparator(), this.cbxType });
            this.toolStrip1.Name = "toolStrip1";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colName, this.colDescription });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmOthers
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOthers";
            this.Text = "Other tables";
            this.Load += new System.EventHandler(this.FrmOthers_Load);
            this.KeyDown += new KeyEventHandler(this.FrmOthers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
