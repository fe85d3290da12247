using System.Windows.Forms;

namespace Prime.List
{
    partial class FrmPayments
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlEdit;
        private ToolStripButton tlDelete;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private Label lblTotals;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colRef;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colAccount;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colCurrency;
        private DataGridViewTextBoxColumn colAmountLC;
        private DataGridViewTextBoxColumn colNotes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.tlEdit = new ToolStripButton("Open", global::Prime.Properties.Resources.img_Edit, this.tlEdit_Click);
            this.tlDelete = new ToolStripButton("Delete", global::Prime.Properties.Resources.Trash16, this.tlDelete_Click);
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.view_payments);
            this.lblTotals = new Label();
            this.colDate = new DataGridViewTextBoxColumn { Name = "colDate", DataPropertyName = "Date", HeaderText = "Date", DefaultCellStyle = { Format = "d" } };
            this.colRef = new DataGridViewTextBoxColumn { Name = "colRef", DataPropertyName = "Ref", HeaderText = "Ref", FillWeight = 50 };
            this.colType = new DataGridViewTextBoxColumn { Name = "colType", DataPropertyName = "TypeEn", HeaderText = "Type" };
            this.colAccount = new DataGridViewTextBoxColumn { Name = "colAccount", DataPropertyName = "Account", HeaderText = "Account", FillWeight = 150 };
            this.colAmount = new DataGridViewTextBoxColumn { Name = "colAmount", DataPropertyName = "Amount", HeaderText = "Amount", DefaultCellStyle = { Format = "#,##0.##" } };
            this.colCurrency = new DataGridViewTextBoxColumn { Name = "colCurrency", DataPropertyName = "Currency", HeaderText = "Currency", FillWeight = 50 };
            this.colAmountLC = new DataGridViewTextBoxColumn { Name = "colAmountLC", DataPropertyName = "AmountLC", HeaderText = "Amount LC", DefaultCellStyle = { Format = "#,##0.##" } };
            this.colNotes = new DataGridViewTextBoxColumn { Name = "colNotes", DataPropertyName = "Notes", HeaderText = "Notes", FillWeight = 150 };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlEdit, this.tlDelete });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colDate, this.colRef, this.colType, this.colAccount, this.colAmount, this.colCurrency, this.colAmountLC, this.colNotes });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.tlEdit_Click);
            // 
            // lblTotals
            // 
            this.lblTotals.Dock = DockStyle.Bottom;
            this.lblTotals.Height = 30;
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmPayments
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 420);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FrmPayments";
            this.Text = "Invoice payments";
            this.Load += new System.EventHandler(this.LoadData);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
