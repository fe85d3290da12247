namespace Prime.Uc
{
    partial class UcAccounts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewaccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tlEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.tlTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSchedules = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSalaries = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewaccountsBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnRefresh, this.btnClose });
            this.toolStrip1.Name = "toolStrip1";
            this.btnAdd.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.tlAdd_Click);
            this.btnRefresh.Image = global::Prime.Properties.Resources.img_Refresh;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.tlRefresh_Click);
            this.btnClose.Image = global::Prime.Properties.Resources.img_Close;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.viewaccountsBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            Prime.Uc.UcAccounts.AddColumns(this.gridView1, typeof(Prime.Data.view_accounts), "AID", "Name", Prime.Tools.MyInformation.SettingsOptions.EnglishTranslations ? "TypeEN" : "TypeAR", "Currency", "Debit", "Credit", "Balance", "Phone", "Address", "Email", "Contact", "Department", "Category", "Job", "Notes");
            this.viewaccountsBindingSource.DataSource = typeof(Prime.Data.view_accounts);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlAdd, this.tlEdit, this.tlDetails, this.tlDelete, this.tlSep1, this.tlRefresh,
            this.tlSep2, this.tlBalance, this.tlTransactions, this.tlSchedules, this.tlSalaries});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.tlAdd.Image = global::Prime.Properties.Resources.img_Add16;
            this.tlAdd.Text = "Add account";
            this.tlAdd.Click += new System.EventHandler(this.tlAdd_Click);
            this.tlEdit.Image = global::Prime.Properties.Resources.img_Edit;
            this.tlEdit.Text = "Edit";
            this.tlEdit.Click += new System.EventHandler(this.tlEdit_Click);
            this.tlDetails.Image = global::Prime.Properties.Resources.img_List;
            this.tlDetails.Text = "Details";
            this.tlDetails.Click += new System.EventHandler(this.tlDetails_Click);
            this.tlDelete.Image = global::Prime.Properties.Resources.img_Cancel;
            this.tlDelete.Text = "Delete";
            this.tlDelete.Click += new System.EventHandler(this.tlDelete_Click);
            this.tlRefresh.Image = global::Prime.Properties.Resources.img_Refresh;
            this.tlRefresh.Text = "Refresh";
            this.tlRefresh.Click += new System.EventHandler(this.tlRefresh_Click);
            this.tlBalance.Image = global::Prime.Properties.Resources.img_Account;
            this.tlBalance.Text = "Account balance";
            this.tlBalance.Click += new System.EventHandler(this.tlBalance_Click);
            this.tlTransactions.Image = global::Prime.Properties.Resources.img_Transactions;
            this.tlTransactions.Text = "Account transactions";
            this.tlTransactions.Click += new System.EventHandler(this.tlTransactions_Click);
            this.tlSchedules.Image = global::Prime.Properties.Resources.img_Time;
            this.tlSchedules.Text = "Schedules";
            this.tlSchedules.Click += new System.EventHandler(this.tlSchedules_Click);
            this.tlSalaries.Image = global::Prime.Properties.Resources.img_Worker;
            this.tlSalaries.Text = "Salaries";
            this.tlSalaries.Click += new System.EventHandler(this.tlSalaries_Click);
            // 
            // UcAccounts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UcAccounts";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.UcAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewaccountsBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource viewaccountsBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tlAdd;
        private System.Windows.Forms.ToolStripMenuItem tlEdit;
        private System.Windows.Forms.ToolStripMenuItem tlDetails;
        private System.Windows.Forms.ToolStripMenuItem tlDelete;
        private System.Windows.Forms.ToolStripSeparator tlSep1;
        private System.Windows.Forms.ToolStripMenuItem tlRefresh;
        private System.Windows.Forms.ToolStripSeparator tlSep2;
        private System.Windows.Forms.ToolStripMenuItem tlBalance;
        private System.Windows.Forms.ToolStripMenuItem tlTransactions;
        private System.Windows.Forms.ToolStripMenuItem tlSchedules;
        private System.Windows.Forms.ToolStripMenuItem tlSalaries;
    }
}
