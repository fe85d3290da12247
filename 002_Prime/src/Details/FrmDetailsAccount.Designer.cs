namespace Prime.Details
{
    partial class FrmDetailsAccount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetailsAccount));
            this.ctxTranx = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.tlEditTranx = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDeleteTranx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.tlPay = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSepSales = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnSales = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSepPurchase = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.BdgViewSaccounts = new System.Windows.Forms.BindingSource(this.components);
            this.tabMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabTranx = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridTranx = new DevExpress.XtraGrid.GridControl();
            this.gvwTranx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoNb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabMonthly = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.pivotGridControl1 = new Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl(this.components);
            this.tabItems = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridItems = new DevExpress.XtraGrid.GridControl();
            this.ctxItems = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.BdgViewItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvwItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRef1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeEN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostLC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrRate21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTVA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNovTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJob1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabHistory = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.BdgViewHistories = new System.Windows.Forms.BindingSource(this.components);
            this.tabOrders = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.BdgViewInvoices = new System.Windows.Forms.BindingSource(this.components);
            this.tabOpenInvoices = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.BdgViewInvoicesOpen = new System.Windows.Forms.BindingSource(this.components);
            this.BdgNav = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlName = new System.Windows.Forms.ToolStripLabel();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.gridHistory = new DevExpress.XtraGrid.GridControl();
            this.gvwHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridOrders = new DevExpress.XtraGrid.GridControl();
            this.gvwOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridOpenInvoices = new DevExpress.XtraGrid.GridControl();
            this.gvwOpenInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeEN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRef2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRef3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeAR3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeEN3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOthers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRef4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeAR4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeEN4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGross1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOthers1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctxTranx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewSaccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabTranx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTranx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwTranx)).BeginInit();
            this.tabMonthly.SuspendLayout();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.ctxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).BeginInit();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewHistories)).BeginInit();
            this.tabOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewInvoices)).BeginInit();
            this.tabOpenInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewInvoicesOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BdgNav)).BeginInit();
            this.BdgNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwOpenInvoices)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxTranx
            // 
            this.ctxTranx.ImageScalingSize = new System.Drawing.Size(15, 15);
            this.ctxTranx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlEditTranx,
            this.tlDeleteTranx,
            this.toolStripSeparator2,
            this.tlReceipt,
            this.tlPay,
            this.tlSepSales,
            this.mnuSales,
            this.mnuReturnSales,
            this.tlSepPurchase,
            this.mnuPurchase,
            this.mnuReturnPurchase});
            this.ctxTranx.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.ctxTranx.Name = "contextMenuStripEx1";
            this.ctxTranx.Size = new System.Drawing.Size(263, 214);
            this.ctxTranx.Style = Syncfusion.Windows.Forms.Tools.ContextMenuStripEx.ContextMenuStyle.Default;
            this.ctxTranx.ThemeName = "Default";
            // 
            // tlEditTranx
            // 
            this.tlEditTranx.Image = global::Prime.Properties.Resources.img_Edit;
            this.tlEditTranx.Name = "tlEditTranx";
            this.tlEditTranx.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tlEditTranx.Size = new System.Drawing.Size(262, 24);
            this.tlEditTranx.Text = "Edit";
            this.tlEditTranx.Click += new System.EventHandler(this.tlEditTranx_Click);
            // 
            // tlDeleteTranx
            // 
            this.tlDeleteTranx.Image = global::Prime.Properties.Resources.img_Cancel;
            this.tlDeleteTranx.Name = "tlDeleteTranx";
            this.tlDeleteTranx.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tlDeleteTranx.Size = new System.Drawing.Size(262, 24);
            this.tlDeleteTranx.Text = "Delete";
            this.tlDeleteTranx.Click += new System.EventHandler(this.tlDeleteTranx_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(259, 6);
            // 
            // tlReceipt
            // 
            this.tlReceipt.Image = global::Prime.Properties.Resources.coin_add_icon;
            this.tlReceipt.Name = "tlReceipt";
            this.tlReceipt.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.tlReceipt.Size = new System.Drawing.Size(262, 24);
            this.tlReceipt.Text = "Receipt";
            this.tlReceipt.Click += new System.EventHandler(this.tlReceipt_Click);
            // 
            // tlPay
            // 
            this.tlPay.Image = global::Prime.Properties.Resources.img_Payment;
            this.tlPay.Name = "tlPay";
            this.tlPay.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.X)));
            this.tlPay.Size = new System.Drawing.Size(262, 24);
            this.tlPay.Text = "Pay";
            this.tlPay.Click += new System.EventHandler(this.tlPay_Click);
            // 
            // tlSepSales
            // 
            this.tlSepSales.Name = "tlSepSales";
            this.tlSepSales.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuSales
            // 
            this.mnuSales.Image = global::Prime.Properties.Resources.img_Invoice;
            this.mnuSales.Name = "mnuSales";
            this.mnuSales.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.mnuSales.Size = new System.Drawing.Size(262, 24);
            this.mnuSales.Text = "Sales";
            this.mnuSales.Click += new System.EventHandler(this.mnuSales_Click);
            // 
            // mnuReturnSales
            // 
            this.mnuReturnSales.Image = global::Prime.Properties.Resources.img_Return;
            this.mnuReturnSales.Name = "mnuReturnSales";
            this.mnuReturnSales.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
            this.mnuReturnSales.Size = new System.Drawing.Size(262, 24);
            this.mnuReturnSales.Text = "Return Sales";
            this.mnuReturnSales.Click += new System.EventHandler(this.mnuReturnSales_Click);
            // 
            // tlSepPurchase
            // 
            this.tlSepPurchase.Name = "tlSepPurchase";
            this.tlSepPurchase.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.Image = global::Prime.Properties.Resources.img_Add_Item;
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.mnuPurchase.Size = new System.Drawing.Size(262, 24);
            this.mnuPurchase.Text = "Purchase";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // mnuReturnPurchase
            // 
            this.mnuReturnPurchase.Image = global::Prime.Properties.Resources.img_Adjust_Out;
            this.mnuReturnPurchase.Name = "mnuReturnPurchase";
            this.mnuReturnPurchase.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.P)));
            this.mnuReturnPurchase.Size = new System.Drawing.Size(262, 24);
            this.mnuReturnPurchase.Text = "Return Purchase";
            this.mnuReturnPurchase.Click += new System.EventHandler(this.mnuReturnPurchase_Click);
            // 
            // BdgViewSaccounts
            // 
            this.BdgViewSaccounts.DataSource = typeof(Prime.Data.view_saccounts);
            // 
            // tabMain
            // 
            this.tabMain.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tabMain.AdjustTopGap = 1;
            this.tabMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabMain.BeforeTouchSize = new System.Drawing.Size(1359, 465);
            this.tabMain.Controls.Add(this.tabTranx);
            this.tabMain.Controls.Add(this.tabMonthly);
            this.tabMain.Controls.Add(this.tabItems);
            this.tabMain.Controls.Add(this.tabHistory);
            this.tabMain.Controls.Add(this.tabOrders);
            this.tabMain.Controls.Add(this.tabOpenInvoices);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.LabelEdit = true;
            this.tabMain.Location = new System.Drawing.Point(0, 27);
            this.tabMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMain.Name = "tabMain";
            this.tabMain.ReservedSpace = 1;
            this.tabMain.Size = new System.Drawing.Size(1359, 465);
            this.tabMain.SizeMode = Syncfusion.Windows.Forms.Tools.TabSizeMode.ShrinkToFit;
            this.tabMain.TabIndex = 3;
            this.tabMain.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2016Colorful);
            this.tabMain.ThemeName = "TabRendererOffice2016Colorful";
            this.tabMain.ThemesEnabled = true;
            // 
            // tabTranx
            // 
            this.tabTranx.Controls.Add(this.gridTranx);
            this.tabTranx.Image = null;
            this.tabTranx.ImageSize = new System.Drawing.Size(20, 20);
            this.tabTranx.Location = new System.Drawing.Point(3, 31);
            this.tabTranx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabTranx.Name = "tabTranx";
            this.tabTranx.ShowCloseButton = true;
            this.tabTranx.Size = new System.Drawing.Size(1352, 431);
            this.tabTranx.TabIndex = 1;
            this.tabTranx.Text = "Transactions";
            this.tabTranx.ThemesEnabled = false;
            // 
            // gridTranx
            // 
            this.gridTranx.ContextMenuStrip = this.ctxTranx;
            this.gridTranx.DataSource = this.BdgViewSaccounts;
            this.gridTranx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTranx.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTranx.Location = new System.Drawing.Point(0, 0);
            this.gridTranx.MainView = this.gvwTranx;
            this.gridTranx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTranx.Name = "gridTranx";
            this.gridTranx.Size = new System.Drawing.Size(1352, 431);
            this.gridTranx.TabIndex = 0;
            this.gridTranx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwTranx});
            this.gridTranx.DoubleClick += new System.EventHandler(this.GridControl1_DoubleClick);
            // 
            // gvwTranx
            // 
            this.gvwTranx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRef,
            this.colTypeAR,
            this.colTypeEN,
            this.colDebit,
            this.colCredit,
            this.colDebit1,
            this.colCredit1,
            this.colDebit2,
            this.colCredit2,
            this.colDate,
            this.colDueDate,
            this.colCurrency,
            this.colRate,
            this.colNotes,
            this.colAutoNb,
            this.colDepartment,
            this.colCurrRate2,
            this.colContact,
            this.colIsTVA,
            this.colCategory,
            this.colJob,
            this.colDepartment1,
            this.colBalance1,
            this.colBalance2});
            this.gvwTranx.DetailHeight = 431;
            this.gvwTranx.GridControl = this.gridTranx;
            this.gvwTranx.Name = "gvwTranx";
            this.gvwTranx.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GvwTranx_CustomUnboundColumnData);
            // 
            // colRef
            // 
            this.colRef.FieldName = "Ref";
            this.colRef.MinWidth = 23;
            this.colRef.Name = "colRef";
            this.colRef.Visible = true;
            this.colRef.VisibleIndex = 2;
            this.colRef.Width = 87;
            // 
            // colTypeAR
            // 
            this.colTypeAR.FieldName = "TypeAR";
            this.colTypeAR.MinWidth = 23;
            this.colTypeAR.Name = "colTypeAR";
            this.colTypeAR.Visible = true;
            this.colTypeAR.VisibleIndex = 3;
            this.colTypeAR.Width = 87;
            // 
            // colTypeEN
            // 
            this.colTypeEN.FieldName = "TypeEN";
            this.colTypeEN.MinWidth = 23;
            this.colTypeEN.Name = "colTypeEN";
            this.colTypeEN.Visible = true;
            this.colTypeEN.VisibleIndex = 4;
            this.colTypeEN.Width = 87;
            // 
            // colDebit
            // 
            this.colDebit.FieldName = "Debit";
            this.colDebit.MinWidth = 23;
            this.colDebit.Name = "colDebit";
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 6;
            this.colDebit.Width = 87;
            // 
            // colCredit
            // 
            this.colCredit.FieldName = "Credit";
            this.colCredit.MinWidth = 23;
            this.colCredit.Name = "colCredit";
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 7;
            this.colCredit.Width = 87;
            // 
            // colDebit1
            // 
            this.colDebit1.FieldName = "Debit1";
            this.colDebit1.MinWidth = 23;
            this.colDebit1.Name = "colDebit1";
            this.colDebit1.Visible = true;
            this.colDebit1.VisibleIndex = 9;
            this.colDebit1.Width = 87;
            // 
            // colCredit1
            // 
            this.colCredit1.FieldName = "Credit1";
            this.colCredit1.MinWidth = 23;
            this.colCredit1.Name = "colCredit1";
            this.colCredit1.Visible = true;
            this.colCredit1.VisibleIndex = 10;
            this.colCredit1.Width = 87;
            // 
            // colDebit2
            // 
            this.colDebit2.FieldName = "Debit2";
            this.colDebit2.MinWidth = 23;
            this.colDebit2.Name = "colDebit2";
            this.colDebit2.Visible = true;
            this.colDebit2.VisibleIndex = 12;
            this.colDebit2.Width = 87;
            // 
            // colCredit2
            // 
            this.colCredit2.FieldName = "Credit2";
            this.colCredit2.MinWidth = 23;
            this.colCredit2.Name = "colCredit2";
            this.colCredit2.Visible = true;
            this.colCredit2.VisibleIndex = 13;
            this.colCredit2.Width = 87;
            // 
            // colDate
            // 
            this.colDate.FieldName = "Date";
            this.colDate.MinWidth = 23;
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 87;
            // 
            // colDueDate
            // 
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.MinWidth = 23;
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 18;
            this.colDueDate.Width = 87;
            // 
            // colCurrency
            // 
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.MinWidth = 23;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 5;
            this.colCurrency.Width = 87;
            // 
            // colRate
            // 
            this.colRate.FieldName = "Rate";
            this.colRate.MinWidth = 23;
            this.colRate.Name = "colRate";
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 8;
            this.colRate.Width = 87;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 23;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 15;
            this.colNotes.Width = 87;
            // 
            // colAutoNb
            // 
            this.colAutoNb.FieldName = "AutoNb";
            this.colAutoNb.MinWidth = 23;
            this.colAutoNb.Name = "colAutoNb";
            this.colAutoNb.Visible = true;
            this.colAutoNb.VisibleIndex = 1;
            this.colAutoNb.Width = 87;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 23;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 16;
            this.colDepartment.Width = 87;
            // 
            // colCurrRate2
            // 
            this.colCurrRate2.FieldName = "CurrRate2";
            this.colCurrRate2.MinWidth = 23;
            this.colCurrRate2.Name = "colCurrRate2";
            this.colCurrRate2.Visible = true;
            this.colCurrRate2.VisibleIndex = 17;
            this.colCurrRate2.Width = 87;
            // 
            // colContact
            // 
            this.colContact.FieldName = "Contact";
            this.colContact.MinWidth = 23;
            this.colContact.Name = "colContact";
            this.colContact.Visible = true;
            this.colContact.VisibleIndex = 20;
            this.colContact.Width = 87;
            // 
            // colIsTVA
            // 
            this.colIsTVA.FieldName = "IsTVA";
            this.colIsTVA.MinWidth = 23;
            this.colIsTVA.Name = "colIsTVA";
            this.colIsTVA.Visible = true;
            this.colIsTVA.VisibleIndex = 23;
            this.colIsTVA.Width = 87;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 23;
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 21;
            this.colCategory.Width = 87;
            // 
            // colJob
            // 
            this.colJob.FieldName = "Job";
            this.colJob.MinWidth = 23;
            this.colJob.Name = "colJob";
            this.colJob.Visible = true;
            this.colJob.VisibleIndex = 22;
            this.colJob.Width = 87;
            // 
            // colDepartment1
            // 
            this.colDepartment1.FieldName = "Department";
            this.colDepartment1.MinWidth = 23;
            this.colDepartment1.Name = "colDepartment1";
            this.colDepartment1.Visible = true;
            this.colDepartment1.VisibleIndex = 19;
            this.colDepartment1.Width = 87;
            // 
            // colBalance1
            // 
            this.colBalance1.Caption = "Balance 1";
            this.colBalance1.FieldName = "colBalance1";
            this.colBalance1.MinWidth = 23;
            this.colBalance1.Name = "colBalance1";
            this.colBalance1.UnboundDataType = typeof(double);
            this.colBalance1.Visible = true;
            this.colBalance1.VisibleIndex = 11;
            this.colBalance1.Width = 87;
            // 
            // colBalance2
            // 
            this.colBalance2.Caption = "Balance 2";
            this.colBalance2.FieldName = "colBalance2";
            this.colBalance2.MinWidth = 23;
            this.colBalance2.Name = "colBalance2";
            this.colBalance2.UnboundDataType = typeof(double);
            this.colBalance2.Visible = true;
            this.colBalance2.VisibleIndex = 14;
            this.colBalance2.Width = 87;
            // 
            // tabMonthly
            // 
            this.tabMonthly.Controls.Add(this.pivotGridControl1);
            this.tabMonthly.Image = null;
            this.tabMonthly.ImageSize = new System.Drawing.Size(20, 20);
            this.tabMonthly.Location = new System.Drawing.Point(3, 31);
            this.tabMonthly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMonthly.Name = "tabMonthly";
            this.tabMonthly.ShowCloseButton = true;
            this.tabMonthly.Size = new System.Drawing.Size(1352, 431);
            this.tabMonthly.TabIndex = 2;
            this.tabMonthly.Text = "Monthly";
            this.tabMonthly.ThemesEnabled = false;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.EditManager = null;
            this.pivotGridControl1.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Metro;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(1352, 431);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.Text = "pivotGridControl1";
            this.pivotGridControl1.ThemeName = "Office2016Colorful";
            this.pivotGridControl1.UpdateManager = null;
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.gridItems);
            this.tabItems.Image = null;
            this.tabItems.ImageSize = new System.Drawing.Size(20, 20);
            this.tabItems.Location = new System.Drawing.Point(3, 31);
            this.tabItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabItems.Name = "tabItems";
            this.tabItems.ShowCloseButton = true;
            this.tabItems.Size = new System.Drawing.Size(1352, 431);
            this.tabItems.TabIndex = 3;
            this.tabItems.Text = "Items";
            this.tabItems.ThemesEnabled = false;
            // 
            // gridItems
            // 
            this.gridItems.ContextMenuStrip = this.ctxItems;
            this.gridItems.DataSource = this.BdgViewItems;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MainView = this.gvwItems;
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(1352, 431);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwItems});
            // 
            // ctxItems
            // 
            this.ctxItems.ImageScalingSize = new System.Drawing.Size(15, 15);
            this.ctxItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.ctxItems.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.ctxItems.Name = "contextMenuStripEx1";
            this.ctxItems.Size = new System.Drawing.Size(155, 28);
            this.ctxItems.Style = Syncfusion.Windows.Forms.Tools.ContextMenuStripEx.ContextMenuStyle.Default;
            this.ctxItems.ThemeName = "Default";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::Prime.Properties.Resources.img_Edit;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(154, 24);
            this.toolStripMenuItem1.Text = "Edit";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.MnuEditItem_Click);
            // 
            // BdgViewItems
            // 
            this.BdgViewItems.DataSource = typeof(Prime.Data.view_items);
            // 
            // gvwItems
            // 
            this.gvwItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRef1,
            this.colTypeAR1,
            this.colTypeEN1,
            this.colDate1,
            this.colItem,
            this.colDescription,
            this.colDescription2,
            this.colPack,
            this.colUnit,
            this.colCurrency1,
            this.colRate1,
            this.colCostLC,
            this.colUnitPrice,
            this.colQty,
            this.colSubtotal,
            this.colDiscountPerc,
            this.colTotal,
            this.colDrQty,
            this.colCrQty,
            this.colAID,
            this.colName,
            this.colUsername,
            this.colNotes1,
            this.colWarehouse,
            this.colDepartment2,
            this.colBarcode,
            this.colMyQty,
            this.colCurrRate21,
            this.colCost2,
            this.colShift,
            this.colIsTVA1,
            this.colVatPerc,
            this.colVatAmount,
            this.colNovTotal,
            this.colJob1});
            this.gvwItems.GridControl = this.gridItems;
            this.gvwItems.Name = "gvwItems";
            // 
            // colRef1
            // 
            this.colRef1.FieldName = "Ref";
            this.colRef1.MinWidth = 25;
            this.colRef1.Name = "colRef1";
            this.colRef1.Visible = true;
            this.colRef1.VisibleIndex = 0;
            this.colRef1.Width = 94;
            // 
            // colTypeAR1
            // 
            this.colTypeAR1.FieldName = "TypeAR";
            this.colTypeAR1.MinWidth = 25;
            this.colTypeAR1.Name = "colTypeAR1";
            this.colTypeAR1.Visible = true;
            this.colTypeAR1.VisibleIndex = 1;
            this.colTypeAR1.Width = 94;
            // 
            // colTypeEN1
            // 
            this.colTypeEN1.FieldName = "TypeEN";
            this.colTypeEN1.MinWidth = 25;
            this.colTypeEN1.Name = "colTypeEN1";
            this.colTypeEN1.Visible = true;
            this.colTypeEN1.VisibleIndex = 2;
            this.colTypeEN1.Width = 94;
            // 
            // colDate1
            // 
            this.colDate1.FieldName = "Date";
            this.colDate1.MinWidth = 25;
            this.colDate1.Name = "colDate1";
            this.colDate1.Visible = true;
            this.colDate1.VisibleIndex = 3;
            this.colDate1.Width = 94;
            // 
            // colItem
            // 
            this.colItem.FieldName = "Item";
            this.colItem.MinWidth = 25;
            this.colItem.Name = "colItem";
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 4;
            this.colItem.Width = 94;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 25;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.colDescription.Width = 94;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 25;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 6;
            this.colDescription2.Width = 94;
            // 
            // colPack
            // 
            this.colPack.FieldName = "Pack";
            this.colPack.MinWidth = 25;
            this.colPack.Name = "colPack";
            this.colPack.Visible = true;
            this.colPack.VisibleIndex = 7;
            this.colPack.Width = 94;
            // 
            // colUnit
            // 
            this.colUnit.FieldName = "Unit";
            this.colUnit.MinWidth = 25;
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 8;
            this.colUnit.Width = 94;
            // 
            // colCurrency1
            // 
            this.colCurrency1.FieldName = "Currency";
            this.colCurrency1.MinWidth = 25;
            this.colCurrency1.Name = "colCurrency1";
            this.colCurrency1.Visible = true;
            this.colCurrency1.VisibleIndex = 9;
            this.colCurrency1.Width = 94;
            // 
            // colRate1
            // 
            this.colRate1.FieldName = "Rate";
            this.colRate1.MinWidth = 25;
            this.colRate1.Name = "colRate1";
            this.colRate1.Visible = true;
            this.colRate1.VisibleIndex = 10;
            this.colRate1.Width = 94;
            // 
            // colCostLC
            // 
            this.colCostLC.FieldName = "CostLC";
            this.colCostLC.MinWidth = 25;
            this.colCostLC.Name = "colCostLC";
            this.colCostLC.Visible = true;
            this.colCostLC.VisibleIndex = 11;
            this.colCostLC.Width = 94;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.MinWidth = 25;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 12;
            this.colUnitPrice.Width = 94;
            // 
            // colQty
            // 
            this.colQty.FieldName = "Qty";
            this.colQty.MinWidth = 25;
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 13;
            this.colQty.Width = 94;
            // 
            // colSubtotal
            // 
            this.colSubtotal.FieldName = "Subtotal";
            this.colSubtotal.MinWidth = 25;
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.Visible = true;
            this.colSubtotal.VisibleIndex = 14;
            this.colSubtotal.Width = 94;
            // 
            // colDiscountPerc
            // 
            this.colDiscountPerc.FieldName = "DiscountPerc";
            this.colDiscountPerc.MinWidth = 25;
            this.colDiscountPerc.Name = "colDiscountPerc";
            this.colDiscountPerc.Visible = true;
            this.colDiscountPerc.VisibleIndex = 15;
            this.colDiscountPerc.Width = 94;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.MinWidth = 25;
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 16;
            this.colTotal.Width = 94;
            // 
            // colDrQty
            // 
            this.colDrQty.FieldName = "DrQty";
            this.colDrQty.MinWidth = 25;
            this.colDrQty.Name = "colDrQty";
            this.colDrQty.Visible = true;
            this.colDrQty.VisibleIndex = 17;
            this.colDrQty.Width = 94;
            // 
            // colCrQty
            // 
            this.colCrQty.FieldName = "CrQty";
            this.colCrQty.MinWidth = 25;
            this.colCrQty.Name = "colCrQty";
            this.colCrQty.Visible = true;
            this.colCrQty.VisibleIndex = 18;
            this.colCrQty.Width = 94;
            // 
            // colAID
            // 
            this.colAID.FieldName = "AID";
            this.colAID.MinWidth = 25;
            this.colAID.Name = "colAID";
            this.colAID.Visible = true;
            this.colAID.VisibleIndex = 19;
            this.colAID.Width = 94;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 25;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 20;
            this.colName.Width = 94;
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.MinWidth = 25;
            this.colUsername.Name = "colUsername";
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 21;
            this.colUsername.Width = 94;
            // 
            // colNotes1
            // 
            this.colNotes1.FieldName = "Notes";
            this.colNotes1.MinWidth = 25;
            this.colNotes1.Name = "colNotes1";
            this.colNotes1.Visible = true;
            this.colNotes1.VisibleIndex = 22;
            this.colNotes1.Width = 94;
            // 
            // colWarehouse
            // 
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.MinWidth = 25;
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 23;
            this.colWarehouse.Width = 94;
            // 
            // colDepartment2
            // 
            this.colDepartment2.FieldName = "Department";
            this.colDepartment2.MinWidth = 25;
            this.colDepartment2.Name = "colDepartment2";
            this.colDepartment2.Visible = true;
            this.colDepartment2.VisibleIndex = 24;
            this.colDepartment2.Width = 94;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 25;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 25;
            this.colBarcode.Width = 94;
            // 
            // colMyQty
            // 
            this.colMyQty.FieldName = "MyQty";
            this.colMyQty.MinWidth = 25;
            this.colMyQty.Name = "colMyQty";
            this.colMyQty.Visible = true;
            this.colMyQty.VisibleIndex = 26;
            this.colMyQty.Width = 94;
            // 
            // colCurrRate21
            // 
            this.colCurrRate21.FieldName = "CurrRate2";
            this.colCurrRate21.MinWidth = 25;
            this.colCurrRate21.Name = "colCurrRate21";
            this.colCurrRate21.Visible = true;
            this.colCurrRate21.VisibleIndex = 27;
            this.colCurrRate21.Width = 94;
            // 
            // colCost2
            // 
            this.colCost2.FieldName = "Cost2";
            this.colCost2.MinWidth = 25;
            this.colCost2.Name = "colCost2";
            this.colCost2.Visible = true;
            this.colCost2.VisibleIndex = 28;
            this.colCost2.Width = 94;
            // 
            // colShift
            // 
            this.colShift.FieldName = "Shift";
            this.colShift.MinWidth = 25;
            this.colShift.Name = "colShift";
            this.colShift.Visible = true;
            this.colShift.VisibleIndex = 29;
            this.colShift.Width = 94;
            // 
            // colIsTVA1
            // 
            this.colIsTVA1.FieldName = "IsTVA";
            this.colIsTVA1.MinWidth = 25;
            this.colIsTVA1.Name = "colIsTVA1";
            this.colIsTVA1.Visible = true;
            this.colIsTVA1.VisibleIndex = 30;
            this.colIsTVA1.Width = 94;
            // 
            // colVatPerc
            // 
            this.colVatPerc.FieldName = "VatPerc";
            this.colVatPerc.MinWidth = 25;
            this.colVatPerc.Name = "colVatPerc";
            this.colVatPerc.Visible = true;
            this.colVatPerc.VisibleIndex = 31;
            this.colVatPerc.Width = 94;
            // 
            // colVatAmount
            // 
            this.colVatAmount.FieldName = "VatAmount";
            this.colVatAmount.MinWidth = 25;
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.Visible = true;
            this.colVatAmount.VisibleIndex = 32;
            this.colVatAmount.Width = 94;
            // 
            // colNovTotal
            // 
            this.colNovTotal.FieldName = "NovTotal";
            this.colNovTotal.MinWidth = 25;
            this.colNovTotal.Name = "colNovTotal";
            this.colNovTotal.Visible = true;
            this.colNovTotal.VisibleIndex = 33;
            this.colNovTotal.Width = 94;
            // 
            // colJob1
            // 
            this.colJob1.FieldName = "Job";
            this.colJob1.MinWidth = 25;
            this.colJob1.Name = "colJob1";
            this.colJob1.Visible = true;
            this.colJob1.VisibleIndex = 34;
            this.colJob1.Width = 94;
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.gridHistory);
            this.tabHistory.Image = null;
            this.tabHistory.ImageSize = new System.Drawing.Size(20, 20);
            this.tabHistory.Location = new System.Drawing.Point(3, 31);
            this.tabHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.ShowCloseButton = true;
            this.tabHistory.Size = new System.Drawing.Size(1352, 431);
            this.tabHistory.TabIndex = 4;
            this.tabHistory.Text = "History";
            this.tabHistory.ThemesEnabled = true;
            // 
            // BdgViewHistories
            // 
            this.BdgViewHistories.DataSource = typeof(Prime.Data.view_histories);
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.gridOrders);
            this.tabOrders.Image = null;
            this.tabOrders.ImageSize = new System.Drawing.Size(20, 20);
            this.tabOrders.Location = new System.Drawing.Point(3, 31);
            this.tabOrders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.ShowCloseButton = true;
            this.tabOrders.Size = new System.Drawing.Size(1352, 431);
            this.tabOrders.TabIndex = 5;
            this.tabOrders.Text = "Orders";
            this.tabOrders.ThemesEnabled = true;
            // 
            // BdgViewInvoices
            // 
            this.BdgViewInvoices.DataSource = typeof(Prime.Data.view_invoices);
            // 
            // tabOpenInvoices
            // 
            this.tabOpenInvoices.Controls.Add(this.gridOpenInvoices);
            this.tabOpenInvoices.Image = null;
            this.tabOpenInvoices.ImageSize = new System.Drawing.Size(20, 20);
            this.tabOpenInvoices.Location = new System.Drawing.Point(3, 31);
            this.tabOpenInvoices.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabOpenInvoices.Name = "tabOpenInvoices";
            this.tabOpenInvoices.ShowCloseButton = true;
            this.tabOpenInvoices.Size = new System.Drawing.Size(1352, 431);
            this.tabOpenInvoices.TabIndex = 6;
            this.tabOpenInvoices.Text = "Open Invoices";
            this.tabOpenInvoices.ThemesEnabled = true;
            // 
            // BdgViewInvoicesOpen
            // 
            this.BdgViewInvoicesOpen.DataSource = typeof(Prime.Data.view_invoices);
            // 
            // BdgNav
            // 
            this.BdgNav.AddNewItem = null;
            this.BdgNav.CountItem = this.bindingNavigatorCountItem;
            this.BdgNav.DeleteItem = null;
            this.BdgNav.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BdgNav.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.tlName});
            this.BdgNav.Location = new System.Drawing.Point(0, 0);
            this.BdgNav.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.BdgNav.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.BdgNav.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.BdgNav.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.BdgNav.Name = "BdgNav";
            this.BdgNav.PositionItem = this.bindingNavigatorPositionItem;
            this.BdgNav.Size = new System.Drawing.Size(1359, 27);
            this.BdgNav.TabIndex = 5;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(45, 24);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(29, 24);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(29, 24);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(49, 27);
            this.bindingNavigatorPositionItem.Margin = new System.Windows.Forms.Padding(1, 0, 30, 0);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(29, 24);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(29, 24);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = global::Prime.Properties.Resources.img_exit;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(29, 24);
            this.bindingNavigatorDeleteItem.Text = "Close";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tlName
            // 
            this.tlName.BackColor = System.Drawing.Color.Transparent;
            this.tlName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlName.ForeColor = System.Drawing.Color.Red;
            this.tlName.Name = "tlName";
            this.tlName.Size = new System.Drawing.Size(50, 24);
            this.tlName.Text = "Name";
            // 
            // dteFrom
            // 
            this.dteFrom.EditValue = null;
            this.dteFrom.Location = new System.Drawing.Point(677, 2);
            this.dteFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Size = new System.Drawing.Size(199, 22);
            this.dteFrom.TabIndex = 6;
            // 
            // dteTo
            // 
            this.dteTo.EditValue = null;
            this.dteTo.Location = new System.Drawing.Point(883, 2);
            this.dteTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteTo.Name = "dteTo";
            this.dteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Size = new System.Drawing.Size(199, 22);
            this.dteTo.TabIndex = 7;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(618, 6);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(26, 16);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "Date";
            // 
            // btnFilter
            // 
            this.btnFilter.ImageOptions.Image = global::Prime.Properties.Resources.search_16x16;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFilter.Location = new System.Drawing.Point(1090, 0);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(44, 28);
            this.btnFilter.TabIndex = 9;
            this.btnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // btnClear
            // 
            this.btnClear.ImageOptions.Image = global::Prime.Properties.Resources.clearfilter_16x16;
            this.btnClear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClear.Location = new System.Drawing.Point(1141, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(44, 28);
            this.btnClear.TabIndex = 10;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // gridHistory
            // 
            this.gridHistory.DataSource = this.BdgViewHistories;
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.Location = new System.Drawing.Point(0, 0);
            this.gridHistory.MainView = this.gvwHistory;
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.Size = new System.Drawing.Size(1352, 431);
            this.gridHistory.TabIndex = 0;
            this.gridHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwHistory});
            // 
            // gvwHistory
            // 
            this.gvwHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHID,
            this.colGroupEN,
            this.colGroupAR,
            this.colTypeAR2,
            this.colTypeEN2,
            this.colDate2,
            this.colTime,
            this.colRef2,
            this.colFromValue,
            this.colToValue,
            this.colUsername1,
            this.colObjID,
            this.colName1,
            this.colNote});
            this.gvwHistory.GridControl = this.gridHistory;
            this.gvwHistory.Name = "gvwHistory";
            // 
            // gridOrders
            // 
            this.gridOrders.DataSource = this.BdgViewInvoices;
            this.gridOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrders.Location = new System.Drawing.Point(0, 0);
            this.gridOrders.MainView = this.gvwOrders;
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.Size = new System.Drawing.Size(1352, 431);
            this.gridOrders.TabIndex = 1;
            this.gridOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwOrders});
            // 
            // gvwOrders
            // 
            this.gvwOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate3,
            this.colJID,
            this.colRef3,
            this.colTypeAR3,
            this.colTypeEN3,
            this.colGross,
            this.colDiscount,
            this.colOthers,
            this.colTotal1,
            this.colCurrency2,
            this.colRate2,
            this.colClosed,
            this.colNotes2,
            this.colTotalLC,
            this.colTotal2});
            this.gvwOrders.GridControl = this.gridOrders;
            this.gvwOrders.Name = "gvwOrders";
            // 
            // gridOpenInvoices
            // 
            this.gridOpenInvoices.DataSource = this.BdgViewInvoicesOpen;
            this.gridOpenInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenInvoices.Location = new System.Drawing.Point(0, 0);
            this.gridOpenInvoices.MainView = this.gvwOpenInvoices;
            this.gridOpenInvoices.Name = "gridOpenInvoices";
            this.gridOpenInvoices.Size = new System.Drawing.Size(1352, 431);
            this.gridOpenInvoices.TabIndex = 1;
            this.gridOpenInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwOpenInvoices});
            // 
            // gvwOpenInvoices
            // 
            this.gvwOpenInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate4,
            this.colJID1,
            this.colRef4,
            this.colTypeAR4,
            this.colTypeEN4,
            this.colGross1,
            this.colDiscount1,
            this.colOthers1,
            this.colTotal3,
            this.colCurrency3,
            this.colRate3,
            this.colNotes3});
            this.gvwOpenInvoices.GridControl = this.gridOpenInvoices;
            this.gvwOpenInvoices.Name = "gvwOpenInvoices";
            // 
            // colHID
            // 
            this.colHID.FieldName = "HID";
            this.colHID.MinWidth = 25;
            this.colHID.Name = "colHID";
            this.colHID.Visible = true;
            this.colHID.VisibleIndex = 0;
            this.colHID.Width = 94;
            // 
            // colGroupEN
            // 
            this.colGroupEN.FieldName = "GroupEN";
            this.colGroupEN.MinWidth = 25;
            this.colGroupEN.Name = "colGroupEN";
            this.colGroupEN.Visible = true;
            this.colGroupEN.VisibleIndex = 2;
            this.colGroupEN.Width = 94;
            // 
            // colGroupAR
            // 
            this.colGroupAR.FieldName = "GroupAR";
            this.colGroupAR.MinWidth = 25;
            this.colGroupAR.Name = "colGroupAR";
            this.colGroupAR.Visible = true;
            this.colGroupAR.VisibleIndex = 3;
            this.colGroupAR.Width = 94;
            // 
            // colTypeAR2
            // 
            this.colTypeAR2.Caption = "Type AR";
            this.colTypeAR2.FieldName = "TypeAR";
            this.colTypeAR2.MinWidth = 25;
            this.colTypeAR2.Name = "colTypeAR2";
            this.colTypeAR2.Visible = true;
            this.colTypeAR2.VisibleIndex = 3;
            this.colTypeAR2.Width = 94;
            // 
            // colTypeEN2
            // 
            this.colTypeEN2.Caption = "Type EN";
            this.colTypeEN2.FieldName = "TypeEN";
            this.colTypeEN2.MinWidth = 25;
            this.colTypeEN2.Name = "colTypeEN2";
            this.colTypeEN2.Visible = true;
            this.colTypeEN2.VisibleIndex = 4;
            this.colTypeEN2.Width = 94;
            // 
            // colDate2
            // 
            this.colDate2.Caption = "Date";
            this.colDate2.FieldName = "Date";
            this.colDate2.MinWidth = 25;
            this.colDate2.Name = "colDate2";
            this.colDate2.Visible = true;
            this.colDate2.VisibleIndex = 5;
            this.colDate2.Width = 94;
            // 
            // colTime
            // 
            this.colTime.FieldName = "Time";
            this.colTime.MinWidth = 25;
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 8;
            this.colTime.Width = 94;
            // 
            // colRef2
            // 
            this.colRef2.Caption = "Ref";
            this.colRef2.FieldName = "Ref";
            this.colRef2.MinWidth = 25;
            this.colRef2.Name = "colRef2";
            this.colRef2.Visible = true;
            this.colRef2.VisibleIndex = 7;
            this.colRef2.Width = 94;
            // 
            // colFromValue
            // 
            this.colFromValue.Caption = "From";
            this.colFromValue.FieldName = "FromValue";
            this.colFromValue.MinWidth = 25;
            this.colFromValue.Name = "colFromValue";
            this.colFromValue.Visible = true;
            this.colFromValue.VisibleIndex = 8;
            this.colFromValue.Width = 94;
            // 
            // colToValue
            // 
            this.colToValue.Caption = "To";
            this.colToValue.FieldName = "ToValue";
            this.colToValue.MinWidth = 25;
            this.colToValue.Name = "colToValue";
            this.colToValue.Visible = true;
            this.colToValue.VisibleIndex = 9;
            this.colToValue.Width = 94;
            // 
            // colUsername1
            // 
            this.colUsername1.Caption = "Username";
            this.colUsername1.FieldName = "Username";
            this.colUsername1.MinWidth = 25;
            this.colUsername1.Name = "colUsername1";
            this.colUsername1.Visible = true;
            this.colUsername1.VisibleIndex = 10;
            this.colUsername1.Width = 94;
            // 
            // colObjID
            // 
            this.colObjID.FieldName = "ObjID";
            this.colObjID.MinWidth = 25;
            this.colObjID.Name = "colObjID";
            this.colObjID.Visible = true;
            this.colObjID.VisibleIndex = 14;
            this.colObjID.Width = 94;
            // 
            // colName1
            // 
            this.colName1.Caption = "Name";
            this.colName1.FieldName = "Name";
            this.colName1.MinWidth = 25;
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 12;
            this.colName1.Width = 94;
            // 
            // colNote
            // 
            this.colNote.FieldName = "Note";
            this.colNote.MinWidth = 25;
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 16;
            this.colNote.Width = 94;
            // 
            // colDate3
            // 
            this.colDate3.Caption = "Date";
            this.colDate3.FieldName = "Date";
            this.colDate3.MinWidth = 25;
            this.colDate3.Name = "colDate3";
            this.colDate3.Visible = true;
            this.colDate3.VisibleIndex = 0;
            this.colDate3.Width = 94;
            // 
            // colJID
            // 
            this.colJID.FieldName = "JID";
            this.colJID.MinWidth = 25;
            this.colJID.Name = "colJID";
            this.colJID.Visible = true;
            this.colJID.VisibleIndex = 2;
            this.colJID.Width = 94;
            // 
            // colRef3
            // 
            this.colRef3.Caption = "Ref";
            this.colRef3.FieldName = "Ref";
            this.colRef3.MinWidth = 25;
            this.colRef3.Name = "colRef3";
            this.colRef3.Visible = true;
            this.colRef3.VisibleIndex = 2;
            this.colRef3.Width = 94;
            // 
            // colTypeAR3
            // 
            this.colTypeAR3.Caption = "TypeAR";
            this.colTypeAR3.FieldName = "TypeAR";
            this.colTypeAR3.MinWidth = 25;
            this.colTypeAR3.Name = "colTypeAR3";
            this.colTypeAR3.Visible = true;
            this.colTypeAR3.VisibleIndex = 3;
            this.colTypeAR3.Width = 94;
            // 
            // colTypeEN3
            // 
            this.colTypeEN3.Caption = "TypeEN";
            this.colTypeEN3.FieldName = "TypeEN";
            this.colTypeEN3.MinWidth = 25;
            this.colTypeEN3.Name = "colTypeEN3";
            this.colTypeEN3.Visible = true;
            this.colTypeEN3.VisibleIndex = 4;
            this.colTypeEN3.Width = 94;
            // 
            // colGross
            // 
            this.colGross.FieldName = "Gross";
            this.colGross.MinWidth = 25;
            this.colGross.Name = "colGross";
            this.colGross.Visible = true;
            this.colGross.VisibleIndex = 8;
            this.colGross.Width = 94;
            // 
            // colDiscount
            // 
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.MinWidth = 25;
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 9;
            this.colDiscount.Width = 94;
            // 
            // colOthers
            // 
            this.colOthers.FieldName = "Others";
            this.colOthers.MinWidth = 25;
            this.colOthers.Name = "colOthers";
            this.colOthers.Visible = true;
            this.colOthers.VisibleIndex = 10;
            this.colOthers.Width = 94;
            // 
            // colTotal1
            // 
            this.colTotal1.Caption = "Total";
            this.colTotal1.FieldName = "Total";
            this.colTotal1.MinWidth = 25;
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 8;
            this.colTotal1.Width = 94;
            // 
            // colCurrency2
            // 
            this.colCurrency2.Caption = "Currency";
            this.colCurrency2.FieldName = "Currency";
            this.colCurrency2.MinWidth = 25;
            this.colCurrency2.Name = "colCurrency2";
            this.colCurrency2.Visible = true;
            this.colCurrency2.VisibleIndex = 9;
            this.colCurrency2.Width = 94;
            // 
            // colRate2
            // 
            this.colRate2.Caption = "Rate";
            this.colRate2.FieldName = "Rate";
            this.colRate2.MinWidth = 25;
            this.colRate2.Name = "colRate2";
            this.colRate2.Visible = true;
            this.colRate2.VisibleIndex = 10;
            this.colRate2.Width = 94;
            // 
            // colClosed
            // 
            this.colClosed.FieldName = "Closed";
            this.colClosed.MinWidth = 25;
            this.colClosed.Name = "colClosed";
            this.colClosed.Visible = true;
            this.colClosed.VisibleIndex = 14;
            this.colClosed.Width = 94;
            // 
            // colNotes2
            // 
            this.colNotes2.Caption = "Notes";
            this.colNotes2.FieldName = "Notes";
            this.colNotes2.MinWidth = 25;
            this.colNotes2.Name = "colNotes2";
            this.colNotes2.Visible = true;
            this.colNotes2.VisibleIndex = 12;
            this.colNotes2.Width = 94;
            // 
            // colTotalLC
            // 
            this.colTotalLC.FieldName = "TotalLC";
            this.colTotalLC.MinWidth = 25;
            this.colTotalLC.Name = "colTotalLC";
            this.colTotalLC.Visible = true;
            this.colTotalLC.VisibleIndex = 19;
            this.colTotalLC.Width = 94;
            // 
            // colTotal2
            // 
            this.colTotal2.Caption = "Total";
            this.colTotal2.FieldName = "Total2";
            this.colTotal2.MinWidth = 25;
            this.colTotal2.Name = "colTotal2";
            this.colTotal2.Visible = true;
            this.colTotal2.VisibleIndex = 14;
            this.colTotal2.Width = 94;
            // 
            // colDate4
            // 
            this.colDate4.Caption = "Date";
            this.colDate4.FieldName = "Date";
            this.colDate4.MinWidth = 25;
            this.colDate4.Name = "colDate4";
            this.colDate4.Visible = true;
            this.colDate4.VisibleIndex = 0;
            this.colDate4.Width = 94;
            // 
            // colJID1
            // 
            this.colJID1.Caption = "JID";
            this.colJID1.FieldName = "JID";
            this.colJID1.MinWidth = 25;
            this.colJID1.Name = "colJID1";
            this.colJID1.Visible = true;
            this.colJID1.VisibleIndex = 1;
            this.colJID1.Width = 94;
            // 
            // colRef4
            // 
            this.colRef4.Caption = "Ref";
            this.colRef4.FieldName = "Ref";
            this.colRef4.MinWidth = 25;
            this.colRef4.Name = "colRef4";
            this.colRef4.Visible = true;
            this.colRef4.VisibleIndex = 2;
            this.colRef4.Width = 94;
            // 
            // colTypeAR4
            // 
            this.colTypeAR4.Caption = "Type AR";
            this.colTypeAR4.FieldName = "TypeAR";
            this.colTypeAR4.MinWidth = 25;
            this.colTypeAR4.Name = "colTypeAR4";
            this.colTypeAR4.Visible = true;
            this.colTypeAR4.VisibleIndex = 3;
            this.colTypeAR4.Width = 94;
            // 
            // colTypeEN4
            // 
            this.colTypeEN4.Caption = "Type EN";
            this.colTypeEN4.FieldName = "TypeEN";
            this.colTypeEN4.MinWidth = 25;
            this.colTypeEN4.Name = "colTypeEN4";
            this.colTypeEN4.Visible = true;
            this.colTypeEN4.VisibleIndex = 4;
            this.colTypeEN4.Width = 94;
            // 
            // colGross1
            // 
            this.colGross1.Caption = "Gross";
            this.colGross1.FieldName = "Gross";
            this.colGross1.MinWidth = 25;
            this.colGross1.Name = "colGross1";
            this.colGross1.Visible = true;
            this.colGross1.VisibleIndex = 5;
            this.colGross1.Width = 94;
            // 
            // colDiscount1
            // 
            this.colDiscount1.Caption = "Discount";
            this.colDiscount1.FieldName = "Discount";
            this.colDiscount1.MinWidth = 25;
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 6;
            this.colDiscount1.Width = 94;
            // 
            // colOthers1
            // 
            this.colOthers1.Caption = "Others";
            this.colOthers1.FieldName = "Others";
            this.colOthers1.MinWidth = 25;
            this.colOthers1.Name = "colOthers1";
            this.colOthers1.Visible = true;
            this.colOthers1.VisibleIndex = 7;
            this.colOthers1.Width = 94;
            // 
            // colTotal3
            // 
            this.colTotal3.Caption = "Total";
            this.colTotal3.FieldName = "Total";
            this.colTotal3.MinWidth = 25;
            this.colTotal3.Name = "colTotal3";
            this.colTotal3.Visible = true;
            this.colTotal3.VisibleIndex = 8;
            this.colTotal3.Width = 94;
            // 
            // colCurrency3
            // 
            this.colCurrency3.Caption = "Currency";
            this.colCurrency3.FieldName = "Currency";
            this.colCurrency3.MinWidth = 25;
            this.colCurrency3.Name = "colCurrency3";
            this.colCurrency3.Visible = true;
            this.colCurrency3.VisibleIndex = 9;
            this.colCurrency3.Width = 94;
            // 
            // colRate3
            // 
            this.colRate3.Caption = "Rate";
            this.colRate3.FieldName = "Rate";
            this.colRate3.MinWidth = 25;
            this.colRate3.Name = "colRate3";
            this.colRate3.Visible = true;
            this.colRate3.VisibleIndex = 10;
            this.colRate3.Width = 94;
            // 
            // colNotes3
            // 
            this.colNotes3.Caption = "Notes";
            this.colNotes3.FieldName = "Notes";
            this.colNotes3.MinWidth = 25;
            this.colNotes3.Name = "colNotes3";
            this.colNotes3.Visible = true;
            this.colNotes3.VisibleIndex = 11;
            this.colNotes3.Width = 94;
            // 
            // FrmDetailsAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1359, 492);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dteTo);
            this.Controls.Add(this.dteFrom);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.BdgNav);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDetailsAccount.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmDetailsAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Details";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDetailsAccount_Load);
            this.ctxTranx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewSaccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.tabTranx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTranx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwTranx)).EndInit();
            this.tabMonthly.ResumeLayout(false);
            this.tabItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ctxItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).EndInit();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewHistories)).EndInit();
            this.tabOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewInvoices)).EndInit();
            this.tabOpenInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BdgViewInvoicesOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BdgNav)).EndInit();
            this.BdgNav.ResumeLayout(false);
            this.BdgNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwOpenInvoices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Syncfusion.Windows.Forms.Tools.ContextMenuStripEx ctxTranx;
        private System.Windows.Forms.ToolStripMenuItem tlEditTranx;
        private System.Windows.Forms.ToolStripMenuItem tlDeleteTranx;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabMain;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabTranx;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabMonthly;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabItems;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabHistory;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabOrders;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabOpenInvoices;
        private Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl pivotGridControl1;
        private System.Windows.Forms.BindingSource BdgViewItems;
        private System.Windows.Forms.BindingSource BdgViewHistories;
        private System.Windows.Forms.BindingSource BdgViewInvoices;
        private System.Windows.Forms.BindingSource BdgViewInvoicesOpen;
        private System.Windows.Forms.BindingNavigator BdgNav;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tlName;
        private System.Windows.Forms.BindingSource BdgViewSaccounts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tlReceipt;
        private System.Windows.Forms.ToolStripMenuItem tlPay;
        private System.Windows.Forms.ToolStripSeparator tlSepSales;
        private System.Windows.Forms.ToolStripMenuItem mnuSales;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnSales;
        private System.Windows.Forms.ToolStripSeparator tlSepPurchase;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchase;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnPurchase;
        private Syncfusion.Windows.Forms.Tools.ContextMenuStripEx ctxItems;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraGrid.GridControl gridTranx;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwTranx;
        private DevExpress.XtraGrid.Columns.GridColumn colRef;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeAR;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit2;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoNb;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrRate2;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTVA;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colJob;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment1;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance1;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance2;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwItems;
        private DevExpress.XtraGrid.Columns.GridColumn colRef1;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeAR1;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeEN1;
        private DevExpress.XtraGrid.Columns.GridColumn colDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colPack;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency1;
        private DevExpress.XtraGrid.Columns.GridColumn colRate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCostLC;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes1;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment2;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colMyQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrRate21;
        private DevExpress.XtraGrid.Columns.GridColumn colCost2;
        private DevExpress.XtraGrid.Columns.GridColumn colShift;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTVA1;
        private DevExpress.XtraGrid.Columns.GridColumn colVatPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colVatAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNovTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colJob1;
        private DevExpress.XtraGrid.GridControl gridHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwHistory;
        private DevExpress.XtraGrid.GridControl gridOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwOrders;
        private DevExpress.XtraGrid.GridControl gridOpenInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwOpenInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn colHID;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupEN;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupAR;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeAR2;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeEN2;
        private DevExpress.XtraGrid.Columns.GridColumn colDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRef2;
        private DevExpress.XtraGrid.Columns.GridColumn colFromValue;
        private DevExpress.XtraGrid.Columns.GridColumn colToValue;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername1;
        private DevExpress.XtraGrid.Columns.GridColumn colObjID;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colJID;
        private DevExpress.XtraGrid.Columns.GridColumn colRef3;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeAR3;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeEN3;
        private DevExpress.XtraGrid.Columns.GridColumn colGross;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colOthers;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency2;
        private DevExpress.XtraGrid.Columns.GridColumn colRate2;
        private DevExpress.XtraGrid.Columns.GridColumn colClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLC;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal2;
        private DevExpress.XtraGrid.Columns.GridColumn colDate4;
        private DevExpress.XtraGrid.Columns.GridColumn colJID1;
        private DevExpress.XtraGrid.Columns.GridColumn colRef4;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeAR4;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeEN4;
        private DevExpress.XtraGrid.Columns.GridColumn colGross1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn colOthers1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency3;
        private DevExpress.XtraGrid.Columns.GridColumn colRate3;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes3;
    }
}
