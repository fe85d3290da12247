namespace Prime.Uc
{
    partial class UcStock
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
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewstockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tlEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.tlGenerateBarcodes = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblSearch, this.txtSearch, this.btnAdd, this.btnRefresh, this.btnClose });
            this.toolStrip1.Name = "toolStrip1";
            this.lblSearch.Text = "Search";
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 25);
            // Mono lays a tool strip text box out at its box's minimum size
            this.txtSearch.TextBox.MinimumSize = new System.Drawing.Size(250, 0);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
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
            this.gridControl1.DataSource = this.viewstockBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            Prime.Uc.UcAccounts.AddColumns(this.gridView1, typeof(Prime.Data.view_stock), "Item", "Code", "Description", "Description2", "Category", "Sub1", "Qty", "Unit", "Pack", "Price_1", "Price_2", "Price_3", "Cost1", "Supplier", "Color", "GeneratedBarcode");
            this.viewstockBindingSource.DataSource = typeof(Prime.Data.view_stock);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlAdd, this.tlEdit, this.tlDetails, this.tlDelete, this.tlSep1, this.tlRefresh,
            this.tlSep2, this.tlBarcode, this.tlGenerateBarcodes});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.tlAdd.Image = global::Prime.Properties.Resources.img_Add_Item;
            this.tlAdd.Text = "Add item";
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
            this.tlBarcode.Image = global::Prime.Properties.Resources.img_Print;
            this.tlBarcode.Text = "Print barcode label";
            this.tlBarcode.Click += new System.EventHandler(this.tlBarcode_Click);
            this.tlGenerateBarcodes.Image = global::Prime.Properties.Resources.img_Numbers;
            this.tlGenerateBarcodes.Text = "Generate barcodes from cost";
            this.tlGenerateBarcodes.Click += new System.EventHandler(this.tlGenerateBarcodes_Click);
            // 
            // UcStock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UcStock";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.UcStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource viewstockBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tlAdd;
        private System.Windows.Forms.ToolStripMenuItem tlEdit;
        private System.Windows.Forms.ToolStripMenuItem tlDetails;
        private System.Windows.Forms.ToolStripMenuItem tlDelete;
        private System.Windows.Forms.ToolStripSeparator tlSep1;
        private System.Windows.Forms.ToolStripMenuItem tlRefresh;
        private System.Windows.Forms.ToolStripSeparator tlSep2;
        private System.Windows.Forms.ToolStripMenuItem tlBarcode;
        private System.Windows.Forms.ToolStripMenuItem tlGenerateBarcodes;
    }
}
