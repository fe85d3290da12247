namespace Prime.Details
{
    partial class FrmDetailsItems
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetailsItems));
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor3 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor4 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor5 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor6 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor7 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor8 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            this.tabMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabTranx = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridItems = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.contextMenuStripEx1 = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.tlEditTranx = new System.Windows.Forms.ToolStripMenuItem();
            this.viewitemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblTranx = new System.Windows.Forms.TableLayoutPanel();
            this.btnTranxExport = new System.Windows.Forms.Button();
            this.tabMonthly = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.pivotGridControl1 = new Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl(this.components);
            this.tblMonthly = new System.Windows.Forms.TableLayoutPanel();
            this.btnMonthlyExport = new System.Windows.Forms.Button();
            this.tabHistory = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridHistory = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.viewhistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHistory = new System.Windows.Forms.TableLayoutPanel();
            this.btnHistoryExport = new System.Windows.Forms.Button();
            this.tabQtyDetails = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridQty = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tblQtyDetails = new System.Windows.Forms.TableLayoutPanel();
            this.btnQtyDetailsExport = new System.Windows.Forms.Button();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabTranx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.contextMenuStripEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewitemsBindingSource)).BeginInit();
            this.tblTranx.SuspendLayout();
            this.tabMonthly.SuspendLayout();
            this.tblMonthly.SuspendLayout();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewhistoriesBindingSource)).BeginInit();
            this.tblHistory.SuspendLayout();
            this.tabQtyDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tblQtyDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.AdjustTopGap = 1;
            this.tabMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabMain.BeforeTouchSize = new System.Drawing.Size(1077, 397);
            this.tabMain.Controls.Add(this.tabTranx);
            this.tabMain.Controls.Add(this.tabMonthly);
            this.tabMain.Controls.Add(this.tabHistory);
            this.tabMain.Controls.Add(this.tabQtyDetails);
            this.tabMain.LabelEdit = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.ReservedSpace = 1;
            this.tabMain.SizeMode = Syncfusion.Windows.Forms.Tools.TabSizeMode.ShrinkToFit;
            this.tabMain.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2016Colorful);
            this.tabMain.ThemeName = "TabRendererOffice2016Colorful";
            this.tabMain.ThemesEnabled = true;
            // 
            // tabTranx
            // 
            this.tabTranx.Controls.Add(this.gridItems);
            this.tabTranx.Controls.Add(this.tblTranx);
            this.tabTranx.Image = null;
            this.tabTranx.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabTranx, "tabTranx");
            this.tabTranx.Name = "tabTranx";
            this.tabTranx.ShowCloseButton = true;
            this.tabTranx.ThemesEnabled = false;
            // 
            // gridItems
            // 
            this.gridItems.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.gridItems.BackColor = System.Drawing.SystemColors.Window;
            this.gridItems.ContextMenuStrip = this.contextMenuStripEx1;
            this.gridItems.DataSource = this.viewitemsBindingSource;
            resources.ApplyResources(this.gridItems, "gridItems");
            this.gridItems.Name = "gridItems";
            this.gridItems.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor1.MappingName = "Date";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor2.MappingName = "CostLC";
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor3.MappingName = "UnitPrice";
            gridColumnDescriptor4.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor4.MappingName = "Qty";
            gridColumnDescriptor5.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor5.MappingName = "Subtotal";
            gridColumnDescriptor6.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor6.MappingName = "Total";
            resources.ApplyResources(gridColumnDescriptor7, "gridColumnDescriptor7");
            gridColumnDescriptor7.MappingName = "myBalance";
            this.gridItems.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("InvID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEN"),
            gridColumnDescriptor1,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Item"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Pack"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Weight"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Unit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Rate"),
            gridColumnDescriptor2,
            gridColumnDescriptor3,
            gridColumnDescriptor4,
            gridColumnDescriptor5,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("DiscountPerc"),
            gridColumnDescriptor6,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("DrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Name"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Username"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Extras"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TranxID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Warehouse_ID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Warehouse"),
            gridColumnDescriptor7});
            this.gridItems.TableDescriptor.UnboundFields.AddRange(new Syncfusion.Grouping.FieldDescriptor[] {
            new Syncfusion.Grouping.FieldDescriptor("myBalance", "", false, "")});
            this.gridItems.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Qty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Pack"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Weight"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Unit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Rate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("UnitPrice"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Subtotal"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DiscountPerc"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Total"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Name"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Extras"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Notes"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Warehouse"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Username"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("myBalance")});
            this.gridItems.UseRightToLeftCompatibleTextBox = true;
            this.gridItems.VersionInfo = "16.3450.0.21";
            this.gridItems.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(this.gridItems_TableControlCellDoubleClick);
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlEditTranx});
            this.contextMenuStripEx1.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.contextMenuStripEx1.Name = "contextMenuStripEx1";
            resources.ApplyResources(this.contextMenuStripEx1, "contextMenuStripEx1");
            this.contextMenuStripEx1.Style = Syncfusion.Windows.Forms.Tools.ContextMenuStripEx.ContextMenuStyle.Default;
            this.contextMenuStripEx1.ThemeName = "Default";
            // 
            // tlEditTranx
            // 
            this.tlEditTranx.Image = global::Prime.Properties.Resources.img_Edit;
            this.tlEditTranx.Name = "tlEditTranx";
            resources.ApplyResources(this.tlEditTranx, "tlEditTranx");
            this.tlEditTranx.Click += new System.EventHandler(this.tlEditTranx_Click);
            // 
            // viewitemsBindingSource
            // 
            this.viewitemsBindingSource.DataSource = typeof(Prime.Data.view_items);
            // 
            // tblTranx
            // 
            resources.ApplyResources(this.tblTranx, "tblTranx");
            this.tblTranx.Controls.Add(this.btnTranxExport, 8, 0);
            this.tblTranx.Name = "tblTranx";
            // 
            // btnTranxExport
            // 
            resources.ApplyResources(this.btnTranxExport, "btnTranxExport");
            this.btnTranxExport.BackColor = System.Drawing.Color.White;
            this.btnTranxExport.FlatAppearance.BorderSize = 0;
            this.btnTranxExport.ForeColor = System.Drawing.Color.White;
            this.btnTranxExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnTranxExport.Name = "btnTranxExport";
            this.btnTranxExport.UseVisualStyleBackColor = false;
            this.btnTranxExport.Click += new System.EventHandler(this.btnTranxExport_Click);
            // 
            // tabMonthly
            // 
            this.tabMonthly.Controls.Add(this.pivotGridControl1);
            this.tabMonthly.Controls.Add(this.tblMonthly);
            this.tabMonthly.Image = null;
            this.tabMonthly.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabMonthly, "tabMonthly");
            this.tabMonthly.Name = "tabMonthly";
            this.tabMonthly.ShowCloseButton = true;
            this.tabMonthly.ThemesEnabled = false;
            // 
            // pivotGridControl1
            // 
            resources.ApplyResources(this.pivotGridControl1, "pivotGridControl1");
            this.pivotGridControl1.EditManager = null;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.ThemeName = "Office2016Colorful";
            this.pivotGridControl1.UpdateManager = null;
            // 
            // tblMonthly
            // 
            resources.ApplyResources(this.tblMonthly, "tblMonthly");
            this.tblMonthly.Controls.Add(this.btnMonthlyExport, 8, 0);
            this.tblMonthly.Name = "tblMonthly";
            // 
            // btnMonthlyExport
            // 
            resources.ApplyResources(this.btnMonthlyExport, "btnMonthlyExport");
            this.btnMonthlyExport.BackColor = System.Drawing.Color.White;
            this.btnMonthlyExport.FlatAppearance.BorderSize = 0;
            this.btnMonthlyExport.ForeColor = System.Drawing.Color.White;
            this.btnMonthlyExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnMonthlyExport.Name = "btnMonthlyExport";
            this.btnMonthlyExport.UseVisualStyleBackColor = false;
            this.btnMonthlyExport.Click += new System.EventHandler(this.btnMonthlyExport_Click);
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.gridHistory);
            this.tabHistory.Controls.Add(this.tblHistory);
            this.tabHistory.Image = null;
            this.tabHistory.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabHistory, "tabHistory");
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.ShowCloseButton = true;
            this.tabHistory.ThemesEnabled = true;
            // 
            // gridHistory
            // 
            this.gridHistory.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.gridHistory.BackColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DataSource = this.viewhistoriesBindingSource;
            resources.ApplyResources(this.gridHistory, "gridHistory");
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridColumnDescriptor8.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor8.MappingName = "Date";
            this.gridHistory.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
            gridColumnDescriptor8,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Time"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("HID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeId"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("GroupEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("GroupAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TranxId"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("FromValue"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ToValue"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("UID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Username"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ObjID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Name"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Note")});
            this.gridHistory.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Time"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("GroupEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("GroupAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("FromValue"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("ToValue"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Note"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Username")});
            this.gridHistory.UseRightToLeftCompatibleTextBox = true;
            this.gridHistory.VersionInfo = "16.3450.0.21";
            // 
            // viewhistoriesBindingSource
            // 
            this.viewhistoriesBindingSource.DataSource = typeof(Prime.Data.view_histories);
            // 
            // tblHistory
            // 
            resources.ApplyResources(this.tblHistory, "tblHistory");
            this.tblHistory.Controls.Add(this.btnHistoryExport, 8, 0);
            this.tblHistory.Name = "tblHistory";
            // 
            // btnHistoryExport
            // 
            resources.ApplyResources(this.btnHistoryExport, "btnHistoryExport");
            this.btnHistoryExport.BackColor = System.Drawing.Color.White;
            this.btnHistoryExport.FlatAppearance.BorderSize = 0;
            this.btnHistoryExport.ForeColor = System.Drawing.Color.White;
            this.btnHistoryExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnHistoryExport.Name = "btnHistoryExport";
            this.btnHistoryExport.UseVisualStyleBackColor = false;
            this.btnHistoryExport.Click += new System.EventHandler(this.btnHistoryExport_Click);
            // 
            // tabQtyDetails
            // 
            this.tabQtyDetails.Controls.Add(this.gridQty);
            this.tabQtyDetails.Controls.Add(this.tblQtyDetails);
            this.tabQtyDetails.Image = null;
            this.tabQtyDetails.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabQtyDetails, "tabQtyDetails");
            this.tabQtyDetails.Name = "tabQtyDetails";
            this.tabQtyDetails.ShowCloseButton = true;
            this.tabQtyDetails.ThemesEnabled = true;
            // 
            // gridQty
            // 
            this.gridQty.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.gridQty.BackColor = System.Drawing.SystemColors.Window;
            this.gridQty.DataSource = this.bindingSource1;
            resources.ApplyResources(this.gridQty, "gridQty");
            this.gridQty.Name = "gridQty";
            this.gridQty.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            this.gridQty.UseRightToLeftCompatibleTextBox = true;
            this.gridQty.VersionInfo = "16.3450.0.21";
            // 
            // tblQtyDetails
            // 
            resources.ApplyResources(this.tblQtyDetails, "tblQtyDetails");
            this.tblQtyDetails.Controls.Add(this.btnQtyDetailsExport, 8, 0);
            this.tblQtyDetails.Name = "tblQtyDetails";
            // 
            // btnQtyDetailsExport
            // 
            resources.ApplyResources(this.btnQtyDetailsExport, "btnQtyDetailsExport");
            this.btnQtyDetailsExport.BackColor = System.Drawing.Color.White;
            this.btnQtyDetailsExport.FlatAppearance.BorderSize = 0;
            this.btnQtyDetailsExport.ForeColor = System.Drawing.Color.White;
            this.btnQtyDetailsExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnQtyDetailsExport.Name = "btnQtyDetailsExport";
            this.btnQtyDetailsExport.UseVisualStyleBackColor = false;
            this.btnQtyDetailsExport.Click += new System.EventHandler(this.btnQtyDetailsExport_Click);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            resources.ApplyResources(this.bindingNavigator1, "bindingNavigator1");
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = global::Prime.Properties.Resources.img_exit;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tlName
            // 
            this.tlName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlName, "tlName");
            this.tlName.ForeColor = System.Drawing.Color.Red;
            this.tlName.Name = "tlName";
            // 
            // FrmDetailsItems
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bindingNavigator1);
            this.Name = "FrmDetailsItems";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDetailsItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.tabTranx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.contextMenuStripEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewitemsBindingSource)).EndInit();
            this.tblTranx.ResumeLayout(false);
            this.tabMonthly.ResumeLayout(false);
            this.tblMonthly.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewhistoriesBindingSource)).EndInit();
            this.tblHistory.ResumeLayout(false);
            this.tabQtyDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.tblQtyDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabMain;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabTranx;
        private System.Windows.Forms.TableLayoutPanel tblTranx;
        private System.Windows.Forms.Button btnTranxExport;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabMonthly;
        private System.Windows.Forms.TableLayoutPanel tblMonthly;
        private System.Windows.Forms.Button btnMonthlyExport;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabHistory;
        private System.Windows.Forms.TableLayoutPanel tblHistory;
        private System.Windows.Forms.Button btnHistoryExport;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabQtyDetails;
        private System.Windows.Forms.TableLayoutPanel tblQtyDetails;
        private System.Windows.Forms.Button btnQtyDetailsExport;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridItems;
        private System.Windows.Forms.BindingSource viewitemsBindingSource;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridHistory;
        private System.Windows.Forms.BindingSource viewhistoriesBindingSource;
        private Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl pivotGridControl1;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridQty;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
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
        private Syncfusion.Windows.Forms.Tools.ContextMenuStripEx contextMenuStripEx1;
        private System.Windows.Forms.ToolStripMenuItem tlEditTranx;
    }
}
