namespace Prime.General
{
    partial class FrmUsers
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlAdd;
        private System.Windows.Forms.ToolStripButton tlDelete;
        private System.Windows.Forms.ToolStripButton tlSave;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassword;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDateCreated;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip { Name = "toolStrip1" };
            this.tlAdd = new System.Windows.Forms.ToolStripButton("Add", global::Prime.Properties.Resources.img_Add16, this.tlAdd_Click) { Name = "tlAdd" };
            this.tlDelete = new System.Windows.Forms.ToolStripButton("Delete", global::Prime.Properties.Resources.Trash16, this.tlDelete_Click) { Name = "tlDelete" };
            this.tlSave = new System.Windows.Forms.ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click) { Name = "tlSave" };
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components) { DataSource = typeof(global::Prime.Data.user_login) };
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "UID", HeaderText = "ID", ReadOnly = true, FillWeight = 30 };
            this.colUsername = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colUsername", DataPropertyName = "Username", HeaderText = "User name" };
            this.colPassword = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colPassword", DataPropertyName = "Password", HeaderText = "Password" };
            this.colActive = new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colActive", DataPropertyName = "Active", HeaderText = "Active", TrueValue = 1, FalseValue = 0, FillWeight = 40 };
            this.colDateCreated = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colDateCreated", DataPropertyName = "DateCreated", HeaderText = "Created", ReadOnly = true };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tlAdd, this.tlDelete, this.tlSave });
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colId, this.colUsername, this.colPassword, this.colActive, this.colDateCreated });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // FrmUsers
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUsers";
            this.Text = "Users";
            this.Load += new System.EventHandler(this.FrmUsers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmUsers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
