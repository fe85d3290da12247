namespace Prime.General
{
    partial class FrmPrivileges
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlAll;
        private System.Windows.Forms.ToolStripButton tlNone;
        private System.Windows.Forms.ToolStripButton tlSave;
        private System.Windows.Forms.ListBox lstUsers;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip { Name = "toolStrip1" };
            this.tlAll = new System.Windows.Forms.ToolStripButton("Select all", null, this.tlAll_Click) { Name = "tlAll" };
            this.tlNone = new System.Windows.Forms.ToolStripButton("Clear all", global::Prime.Properties.Resources.img_Clear, this.tlNone_Click) { Name = "tlNone" };
            this.tlSave = new System.Windows.Forms.ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click) { Name = "tlSave" };
            this.lstUsers = new System.Windows.Forms.ListBox { Name = "lstUsers", Dock = System.Windows.Forms.DockStyle.Left, Width = 170, IntegralHeight = false };
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colAllowed = new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colAllowed", HeaderText = "Allowed", FillWeight = 40 };
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colCode", HeaderText = "Code", ReadOnly = true, FillWeight = 40 };
            this.colGroup = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colGroup", HeaderText = "Group", ReadOnly = true };
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colName", HeaderText = "Privilege", ReadOnly = true, FillWeight = 150 };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tlAll, this.tlNone, this.tlSave });
            this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colAllowed, this.colCode, this.colGroup, this.colName });
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            // FrmPrivileges
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lstUsers);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FrmPrivileges";
            this.Text = "Privileges";
            this.Load += new System.EventHandler(this.FrmPrivileges_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPrivileges_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
