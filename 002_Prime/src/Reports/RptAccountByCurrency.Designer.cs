namespace Prime.Reports
{
    partial class RptAccountByCurrency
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAccountByCurrency));
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.cbxType = new Syncfusion.Windows.Forms.Tools.MultiColumnComboBox();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.txtCash2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtCash3 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtBank1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtBank2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtBank3 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtCash1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.txtBalCash1 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtBalCash2 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtBalCash3 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtBalBank1 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtBalBank2 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtBalBank3 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.advancedDataGridView1 = new Zuby.ADGV.AdvancedDataGridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxType)).BeginInit();
            this.tblBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalCash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalCash2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalCash3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalBank1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalBank2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalBank3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.lblFrom, 0, 0);
            this.tblHeader.Controls.Add(this.lblTo, 0, 1);
            this.tblHeader.Controls.Add(this.dteFrom, 1, 0);
            this.tblHeader.Controls.Add(this.dteTo, 1, 1);
            this.tblHeader.Controls.Add(this.btnClose, 9, 0);
            this.tblHeader.Controls.Add(this.btnExport, 8, 0);
            this.tblHeader.Controls.Add(this.btnClear, 6, 0);
            this.tblHeader.Controls.Add(this.btnSearch, 5, 0);
            this.tblHeader.Controls.Add(this.lblType, 3, 0);
            this.tblHeader.Controls.Add(this.cbxType, 3, 1);
            this.tblHeader.Name = "tblHeader";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.tblHeader.SetColumnSpan(this.dteFrom, 2);
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteFrom.Name = "dteFrom";
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.tblHeader.SetColumnSpan(this.dteTo, 2);
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteTo.Name = "dteTo";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::Prime.Properties.Resources.img_Close;
            this.btnClose.Name = "btnClose";
            this.tblHeader.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.ForeColor = System.Drawing.Color.Red;
            this.btnExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnExport.Name = "btnExport";
            this.tblHeader.SetRowSpan(this.btnExport, 2);
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.ForeColor = System.Drawing.Color.Blue;
            this.btnClear.Image = global::Prime.Properties.Resources.img_Clear;
            this.btnClear.Name = "btnClear";
            this.tblHeader.SetRowSpan(this.btnClear, 2);
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.ForeColor = System.Drawing.Color.Blue;
            this.btnSearch.Image = global::Prime.Properties.Resources.img_Search;
            this.btnSearch.Name = "btnSearch";
            this.tblHeader.SetRowSpan(this.btnSearch, 2);
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.tblHeader.SetColumnSpan(this.lblType, 2);
            this.lblType.Name = "lblType";
            // 
            // cbxType
            // 
            this.cbxType.AllowFiltering = false;
            this.cbxType.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.cbxType, "cbxType");
            this.cbxType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbxType.BeforeTouchSize = new System.Drawing.Size(230, 22);
            this.tblHeader.SetColumnSpan(this.cbxType, 2);
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Filter = null;
            this.cbxType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.cbxType.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(165)))), ((int)(((byte)(220)))));
            this.cbxType.Name = "cbxType";
            this.cbxType.ScrollMetroColorTable = metroColorTable1;
            this.cbxType.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cbxType.ThemeName = "Office2016Colorful";
            // 
            // tblBottom
            // 
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.txtCash2, 3, 0);
            this.tblBottom.Controls.Add(this.txtCash3, 4, 0);
            this.tblBottom.Controls.Add(this.txtBank1, 5, 0);
            this.tblBottom.Controls.Add(this.txtBank2, 6, 0);
            this.tblBottom.Controls.Add(this.txtBank3, 7, 0);
            this.tblBottom.Controls.Add(this.txtCash1, 2, 0);
            this.tblBottom.Controls.Add(this.lblTotal, 0, 0);
            this.tblBottom.Controls.Add(this.lblBalance, 0, 1);
            this.tblBottom.Controls.Add(this.txtBalCash1, 2, 1);
            this.tblBottom.Controls.Add(this.txtBalCash2, 3, 1);
            this.tblBottom.Controls.Add(this.txtBalCash3, 4, 1);
            this.tblBottom.Controls.Add(this.txtBalBank1, 5, 1);
            this.tblBottom.Controls.Add(this.txtBalBank2, 6, 1);
            this.tblBottom.Controls.Add(this.txtBalBank3, 7, 1);
            this.tblBottom.Name = "tblBottom";
            // 
            // txtCash2
            // 
            resources.ApplyResources(this.txtCash2, "txtCash2");
            this.txtCash2.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtCash2.DoubleValue = 0D;
            this.txtCash2.Name = "txtCash2";
            this.txtCash2.ReadOnly = true;
            // 
            // txtCash3
            // 
            resources.ApplyResources(this.txtCash3, "txtCash3");
            this.txtCash3.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtCash3.DoubleValue = 0D;
            this.txtCash3.Name = "txtCash3";
            this.txtCash3.ReadOnly = true;
            // 
            // txtBank1
            // 
            resources.ApplyResources(this.txtBank1, "txtBank1");
            this.txtBank1.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBank1.DoubleValue = 0D;
            this.txtBank1.Name = "txtBank1";
            this.txtBank1.ReadOnly = true;
            // 
            // txtBank2
            // 
            resources.ApplyResources(this.txtBank2, "txtBank2");
            this.txtBank2.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBank2.DoubleValue = 0D;
            this.txtBank2.Name = "txtBank2";
            this.txtBank2.ReadOnly = true;
            // 
            // txtBank3
            // 
            resources.ApplyResources(this.txtBank3, "txtBank3");
            this.txtBank3.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBank3.DoubleValue = 0D;
            this.txtBank3.Name = "txtBank3";
            this.txtBank3.ReadOnly = true;
            // 
            // txtCash1
            // 
            resources.ApplyResources(this.txtCash1, "txtCash1");
            this.txtCash1.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtCash1.DoubleValue = 0D;
            this.txtCash1.Name = "txtCash1";
            this.txtCash1.ReadOnly = true;
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // lblBalance
            // 
            resources.ApplyResources(this.lblBalance, "lblBalance");
            this.lblBalance.Name = "lblBalance";
            // 
            // txtBalCash1
            // 
            resources.ApplyResources(this.txtBalCash1, "txtBalCash1");
            this.txtBalCash1.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBalCash1.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBalCash1.Name = "txtBalCash1";
            this.txtBalCash1.ReadOnly = true;
            // 
            // txtBalCash2
            // 
            resources.ApplyResources(this.txtBalCash2, "txtBalCash2");
            this.txtBalCash2.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBalCash2.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBalCash2.Name = "txtBalCash2";
            this.txtBalCash2.ReadOnly = true;
            // 
            // txtBalCash3
            // 
            resources.ApplyResources(this.txtBalCash3, "txtBalCash3");
            this.txtBalCash3.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBalCash3.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBalCash3.Name = "txtBalCash3";
            this.txtBalCash3.ReadOnly = true;
            // 
            // txtBalBank1
            // 
            resources.ApplyResources(this.txtBalBank1, "txtBalBank1");
            this.txtBalBank1.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBalBank1.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBalBank1.Name = "txtBalBank1";
            this.txtBalBank1.ReadOnly = true;
            // 
            // txtBalBank2
            // 
            resources.ApplyResources(this.txtBalBank2, "txtBalBank2");
            this.txtBalBank2.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBalBank2.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBalBank2.Name = "txtBalBank2";
            this.txtBalBank2.ReadOnly = true;
            // 
            // txtBalBank3
            // 
            resources.ApplyResources(this.txtBalBank3, "txtBalBank3");
            this.txtBalBank3.BeforeTouchSize = new System.Drawing.Size(344, 24);
            this.txtBalBank3.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBalBank3.Name = "txtBalBank3";
            this.txtBalBank3.ReadOnly = true;
            // 
            // advancedDataGridView1
            // 
            this.advancedDataGridView1.AllowUserToAddRows = false;
            this.advancedDataGridView1.AllowUserToDeleteRows = false;
            this.advancedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.advancedDataGridView1, "advancedDataGridView1");
            this.advancedDataGridView1.FilterAndSortEnabled = true;
            this.advancedDataGridView1.Name = "advancedDataGridView1";
            this.advancedDataGridView1.ReadOnly = true;
            this.advancedDataGridView1.RowHeadersVisible = false;
            this.advancedDataGridView1.RowTemplate.Height = 26;
            this.advancedDataGridView1.SortStringChanged += new System.EventHandler<Zuby.ADGV.AdvancedDataGridView.SortEventArgs>(this.advancedDataGridView1_SortStringChanged);
            this.advancedDataGridView1.FilterStringChanged += new System.EventHandler<Zuby.ADGV.AdvancedDataGridView.FilterEventArgs>(this.advancedDataGridView1_FilterStringChanged);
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
            this.bindingNavigatorMoveLastItem});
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
            // RptAccountByCurrency
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.advancedDataGridView1);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.tblHeader);
            this.Controls.Add(this.tblBottom);
            this.Name = "RptAccountByCurrency";
            this.Load += new System.EventHandler(this.RptAccountByCurrency_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxType)).EndInit();
            this.tblBottom.ResumeLayout(false);
            this.tblBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalCash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalCash2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalCash3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalBank1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalBank2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalBank3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TableLayoutPanel tblBottom;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCash2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCash3;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtBank1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtBank2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtBank3;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCash1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblBalance;
        private Zuby.ADGV.AdvancedDataGridView advancedDataGridView1;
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
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtBalCash1;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtBalCash2;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtBalCash3;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtBalBank1;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtBalBank2;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtBalBank3;
        private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox cbxType;
    }
}
