namespace Prime.General
{
    partial class FrmTranslations
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlAdd;
        private System.Windows.Forms.ToolStripButton tlDelete;
        private System.Windows.Forms.ToolStripButton tlSave;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabTranslations;
        private System.Windows.Forms.TabPage tabFields;
        private System.Windows.Forms.DataGridView dgvTranslations;
        private System.Windows.Forms.DataGridView dgvFields;
        private System.Windows.Forms.BindingSource bdsTranslations;
        private System.Windows.Forms.BindingSource bdsFields;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKey;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// A grid of Key, English and Other bound to bindingSource; keyColumn is its Key column.
        /// </summary>
        private System.Windows.Forms.DataGridView NewGrid(string name, System.Windows.Forms.BindingSource bindingSource, System.Windows.Forms.DataGridViewTextBoxColumn keyColumn)
        {
            var grid = new System.Windows.Forms.DataGridView { Name = name, Dock = System.Windows.Forms.DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };
            ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
            grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                keyColumn,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colEnglish", DataPropertyName = "English", HeaderText = "English" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colOther", DataPropertyName = "Other", HeaderText = "Other language" } });
            grid.DataSource = bindingSource;
            grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
            return grid;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip { Name = "toolStrip1" };
            this.tlAdd = new System.Windows.Forms.ToolStripButton("Add", global::Prime.Properties.Resources.img_Add16, this.tlAdd_Click) { Name = "tlAdd" };
            this.tlDelete = new System.Windows.Forms.ToolStripButton("Delete", global::Prime.Properties.Resources.Trash16, this.tlDelete_Click) { Name = "tlDelete" };
            this.tlSave = new System.Windows.Forms.ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click) { Name = "tlSave" };
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tlAdd, this.tlDelete, this.tlSave });
            this.bdsTranslations = new System.Windows.Forms.BindingSource(this.components) { DataSource = typeof(global::Prime.Data.translation) };
            this.bdsFields = new System.Windows.Forms.BindingSource(this.components) { DataSource = typeof(global::Prime.Data.field) };
            this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colKey", DataPropertyName = "Key", HeaderText = "Key" };
            this.dgvTranslations = NewGrid("dgvTranslations", this.bdsTranslations, this.colKey);
            this.dgvFields = NewGrid("dgvFields", this.bdsFields, new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "colFieldKey", DataPropertyName = "Key", HeaderText = "Key", ReadOnly = true });
            this.tabTranslations = new System.Windows.Forms.TabPage { Name = "tabTranslations", Text = "Grid captions" };
            this.tabFields = new System.Windows.Forms.TabPage { Name = "tabFields", Text = "Field labels" };
            this.tabTranslations.Controls.Add(this.dgvTranslations);
            this.tabFields.Controls.Add(this.dgvFields);
            this.tabMain = new System.Windows.Forms.TabControl { Name = "tabMain", Dock = System.Windows.Forms.DockStyle.Fill };
            this.tabMain.TabPages.AddRange(new System.Windows.Forms.TabPage[] { this.tabTranslations, this.tabFields });
            this.SuspendLayout();
            // FrmTranslations
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FrmTranslations";
            this.Text = "Translations";
            this.Load += new System.EventHandler(this.FrmTranslations_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTranslations_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
