using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmTransactions
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlSave;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colAr;
        private DataGridViewTextBoxColumn colLetter;
        private DataGridViewTextBoxColumn colNextNb;
        private DataGridViewTextBoxColumn colNextNbNoVat;
        private DataGridViewTextBoxColumn colComments;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.tlSave = new ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click);
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.type_tranx);
            this.colId = new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "TranxID", HeaderText = "ID", ReadOnly = true, FillWeight = 30 };
            this.colName = new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "en", HeaderText = "Name", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colAr = new DataGridViewTextBoxColumn { Name = "colAr", DataPropertyName = "ar", HeaderText = "Arabic name", DefaultCellStyle = { DataSourceNullValue = "" } };
            this.colLetter = new DataGridViewTextBoxColumn { Name = "colLetter", DataPropertyName = "Letter", HeaderText = "Letter", DefaultCellStyle = { DataSourceNullValue = "" }, FillWeight = 40 };
            this.colNextNb = new DataGridViewTextBoxColumn { Name = "colNextNb", DataPropertyName = "NextNb", HeaderText = "Next number", FillWeight = 50 };
            this.colNextNbNoVat = new DataGridViewTextBoxColumn { Name = "colNextNbNoVat", DataPropertyName = "NextNbNoVat", HeaderText = "Next number without VAT", FillWeight = 50 };
            this.colComments = new DataGridViewTextBoxColumn { Name = "colComments", DataPropertyName = "Comments", HeaderText = "Comments", DefaultCellStyle = { DataSourceNullValue = "" } };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlSave });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colName, this.colAr, this.colLetter, this.colNextNb, this.colNextNbNoVat, this.colComments });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmTransactions
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTransactions";
            this.Text = "Transaction types";
            this.Load += new System.EventHandler(this.FrmTransactions_Load);
            this.KeyDown += new KeyEventHandler(this.FrmTransactions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
