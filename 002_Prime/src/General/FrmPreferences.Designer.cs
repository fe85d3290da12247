namespace Prime.General
{
    partial class FrmPreferences
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlSave;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdatedAt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdatedBy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip { Name = "toolStrip1" };
            this.tlSave = new System.Windows.Forms.ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click) { Name = "tlSave" };
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components) { DataSource = typeof(global::Prime.Data.preference) };
            this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colKey", DataPropertyName = "Key", HeaderText = "Preference", ReadOnly = true, FillWeight = 150 };
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colValue", DataPropertyName = "Value", HeaderText = "Value" };
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colType", DataPropertyName = "Type", HeaderText = "Type", ReadOnly = true, FillWeight = 50 };
            this.colActive = new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "colActive", DataPropertyName = "Active", HeaderText = "Active", FillWeight = 40 };
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colNotes", DataPropertyName = "Notes", HeaderText = "Notes", FillWeight = 150 };
            this.colUpdatedAt = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colUpdatedAt", DataPropertyName = "UpdatedAt", HeaderText = "Updated", ReadOnly = true };
            this.colUpdatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colUpdatedBy", DataPropertyName = "UpdatedBy", HeaderText = "By", ReadOnly = true, FillWeight = 60 };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tlSave });
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colKey, this.colValue, this.colType, this.colActive, this.colNotes, this.colUpdatedAt, this.colUpdatedBy });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // FrmPreferences
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPreferences";
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.FrmPreferences_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPreferences_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
