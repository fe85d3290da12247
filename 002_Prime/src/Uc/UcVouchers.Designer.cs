namespace Prime.Uc
{
    partial class UcVouchers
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
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewvouchersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tlPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlRefresh = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewvouchersBindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblFromDate, this.dteFrom, this.lblToDate, this.dteTo, this.btnSearch, this.btnClear, this.btnClose});
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Text = "From";
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Width = 120;
            this.lblToDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblToDate.AutoSize = true;
            this.lblToDate.Text = "To";
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            this.dteTo.Width = 120;
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::Prime.Properties.Resources.img_Search16;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnClear.AutoSize = true;
            this.btnClear.Text = "All dates";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.AutoSize = true;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.viewvouchersBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.DoubleClick += new System.EventHandler(this.tlEdit_Click);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            Prime.Uc.UcAccounts.AddColumns(this.gridView1, typeof(Prime.Data.view_vouchers), "Date", "Ref", Prime.Tools.MyInformation.SettingsOptions.EnglishTranslations ? "TypeEN" : "TypeAR", "AID", "Account1", "Amount", "Currency", "Rate", "AmountLC", "AAID", "Account2", "CheckNum", "Bank", "DueDate", "Department", "Contact", "Username", "Notes");
            this.viewvouchersBindingSource.DataSource = typeof(Prime.Data.view_vouchers);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlEdit, this.tlDelete, this.tlPrint, this.tlSep1, this.tlRefresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.tlEdit.Image = global::Prime.Properties.Resources.img_Edit;
            this.tlEdit.Text = "Edit";
            this.tlEdit.Click += new System.EventHandler(this.tlEdit_Click);
            this.tlDelete.Image = global::Prime.Properties.Resources.img_Cancel;
            this.tlDelete.Text = "Delete";
            this.tlDelete.Click += new System.EventHandler(this.tlDelete_Click);
            this.tlPrint.Image = global::Prime.Properties.Resources.img_Print;
            this.tlPrint.Text = "Print";
            this.tlPrint.Click += new System.EventHandler(this.tlPrint_Click);
            this.tlRefresh.Image = global::Prime.Properties.Resources.img_Refresh;
            this.tlRefresh.Text = "Refresh";
            this.tlRefresh.Click += new System.EventHandler(this.tlRefresh_Click);
            // 
            // UcVouchers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcVouchers";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.UcVouchers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewvouchersBindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource viewvouchersBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tlEdit;
        private System.Windows.Forms.ToolStripMenuItem tlDelete;
        private System.Windows.Forms.ToolStripMenuItem tlPrint;
        private System.Windows.Forms.ToolStripSeparator tlSep1;
        private System.Windows.Forms.ToolStripMenuItem tlRefresh;
    }
}
