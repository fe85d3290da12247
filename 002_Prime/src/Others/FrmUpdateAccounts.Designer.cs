using System.Windows.Forms;

namespace Prime.Others
{
    partial class FrmUpdateAccounts
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel pnlTop;
        private Button btnImport;
        private Button btnExport;
        private Button btnClear;
        private Label lblType;
        private ComboBox cbxType;
        private Button btnSave;
        private Label lblNote;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn colAid;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPhone;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colEmail;
        private DataGridViewTextBoxColumn colNotes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new FlowLayoutPanel();
            this.btnImport = new Button { Name = "btnImport", Text = "Import from Excel", AutoSize = true, Image = global::Prime.Properties.Resources.img_Import, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.btnExport = new Button { Name = "btnExport", Text = "Export", AutoSize = true, Image = global::Prime.Properties.Resources.img_Excel, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.btnClear = new Button { Name = "btnClear", Text = "Clear", AutoSize = true, Image = global::Prime.Properties.Resources.img_Clear, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.lblType = new Label { Name = "lblType", Text = "Type of new accounts", AutoSize = true, Margin = new Padding(20, 8, 3, 3) };
            this.cbxType = new ComboBox { Name = "cbxType", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
            this.btnSave = new Button { Name = "btnSave", Text = "Save", AutoSize = true, Image = global::Prime.Properties.Resources.save, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.lblNote = new Label { Name = "lblNote", Dock = DockStyle.Bottom, Height = 40 };
            this.dataGridView1 = new DataGridView();
            this.colAid = new DataGridViewTextBoxColumn { Name = "colAid", DataPropertyName = "AID", HeaderText = "Account", FillWeight = 60 };
            this.colName = new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "Name", HeaderText = "Name", FillWeight = 150 };
            this.colPhone = new DataGridViewTextBoxColumn { Name = "colPhone", DataPropertyName = "Phone", HeaderText = "Phone" };
            this.colAddress = new DataGridViewTextBoxColumn { Name = "colAddress", DataPropertyName = "Address", HeaderText = "Address" };
            this.colEmail = new DataGridViewTextBoxColumn { Name = "colEmail", DataPropertyName = "Email", HeaderText = "Email" };
            this.colNotes = new DataGridViewTextBoxColumn { Name = "colNotes", DataPropertyName = "Notes", HeaderText = "Notes" };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.AddRange(new Control[] { this.btnImport, this.btnExport, this.btnClear, this.lblType, this.cbxType, this.btnSave });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colAid, this.colName, this.colPhone, this.colAddress, this.colEmail, this.colNotes });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // FrmUpdateAccounts
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmUpdateAccounts";
            this.Text = "Update accounts";
            this.Load += new System.EventHandler(this.FrmUpdateAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
