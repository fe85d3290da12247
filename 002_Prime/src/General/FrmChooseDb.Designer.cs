namespace Prime.General
{
    partial class FrmChooseDb
    {
        private void InitializeComponent()
        {
            this.lblDatabase = new System.Windows.Forms.Label();
            this.cbxDatabases = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblDatabase
            this.lblDatabase.Location = new System.Drawing.Point(15, 18);
            this.lblDatabase.Size = new System.Drawing.Size(70, 20);
            this.lblDatabase.Text = "Database";
            // cbxDatabases
            this.cbxDatabases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDatabases.Location = new System.Drawing.Point(90, 15);
            this.cbxDatabases.Name = "cbxDatabases";
            this.cbxDatabases.Size = new System.Drawing.Size(185, 22);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(105, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "Cancel";
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(15, 52);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // FrmChooseDb
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 95);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDatabase, this.cbxDatabases, this.btnOK, this.btnCancel, this.btnDelete });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseDb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose database";
            this.Load += new System.EventHandler(this.FrmChooseDb_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDatabase;
        public System.Windows.Forms.ComboBox cbxDatabases;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
    }
}
