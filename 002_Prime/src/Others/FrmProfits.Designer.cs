using System.Windows.Forms;

namespace Prime.Others
{
    partial class FrmProfits
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tlAdd;
        private ToolStripButton tlDelete;
        private ToolStripButton tlSave;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private Label lblTotal;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colRef;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewComboBoxColumn colCurrency;
        private DataGridViewTextBoxColumn colRate;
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
            this.tlAdd = new ToolStripButton("Add", global::Prime.Properties.Resources.img_Add16, this.tlAdd_Click);
            this.tlDelete = new ToolStripButton("Delete", global::Prime.Properties.Resources.Trash16, this.tlDelete_Click);
            this.tlSave = new ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click);
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.profit_loss);
            this.lblTotal = new Label { Name = "lblTotal", Dock = DockStyle.Bottom, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.colDate = new DataGridViewTextBoxColumn { Name = "colDate", DataPropertyName = "Date", HeaderText = "Date", DefaultCellStyle = { Format = "d" } };
            this.colRef = new DataGridViewTextBoxColumn { Name = "colRef", DataPropertyName = "Ref", HeaderText = "Ref", FillWeight = 50 };
            this.colAmount = new DataGridViewTextBoxColumn { Name = "colAmount", DataPropertyName = "Amount", HeaderText = "Amount" };
            this.colCurrency = new DataGridViewComboBoxColumn { Name = "colCurrency", DataPropertyName = "CurrID", HeaderText = "Currency", DisplayMember = "CurName", ValueMember = "CurID", FillWeight = 60 };
            this.colRate = new DataGridViewTextBoxColumn { Name = "colRate", DataPropertyName = "CurrRate", HeaderText = "Rate", FillWeight = 60 };
            this.colNotes = new DataGridViewTextBoxColumn { Name = "colNotes", DataPropertyName = "Notes", HeaderText = "Notes", FillWeight = 200, DefaultCellStyle = { DataSourceNullValue = "" } };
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
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colDate, this.colRef, this.colAmount, this.colCurrency, this.colRate, this.colNotes });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmProfits
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.toolStrip1);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.UpdateTotal);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProfits";
            this.Text = "Profits";
            this.Load += new System.EventHandler(this.FrmProfits_Load);
            this.KeyDown += new KeyEventHandler(this.FrmProfits_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
