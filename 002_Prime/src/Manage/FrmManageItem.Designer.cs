namespace Prime.Manage
{
    partial class FrmManageItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageItem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblNavigation = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.imgHelp = new System.Windows.Forms.PictureBox();
            this.txtPrice1 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtCost1 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtDescription2 = new System.Windows.Forms.TextBox();
            this.lblDescription2 = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblRef1 = new System.Windows.Forms.Label();
            this.lblRef2 = new System.Windows.Forms.Label();
            this.lblPrice1 = new System.Windows.Forms.Label();
            this.lblCost1 = new System.Windows.Forms.Label();
            this.lblMinQuantity = new System.Windows.Forms.Label();
            this.txtMinQty = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtOpenQty = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblOpenQty = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblRef3 = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.lblSubcategory1 = new System.Windows.Forms.Label();
            this.cbxSubcategory1 = new System.Windows.Forms.ComboBox();
            this.btnSubcategory1 = new System.Windows.Forms.Button();
            this.lblSubcategory2 = new System.Windows.Forms.Label();
            this.cbxSubcategory2 = new System.Windows.Forms.ComboBox();
            this.btnSubcategory2 = new System.Windows.Forms.Button();
            this.lblPrice2 = new System.Windows.Forms.Label();
            this.txtPrice2 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.lblPrice3 = new System.Windows.Forms.Label();
            this.txtPrice3 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.lblSaleDiscPer = new System.Windows.Forms.Label();
            this.txtSaleDisc = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.txtPack = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbxUnit = new System.Windows.Forms.ComboBox();
            this.btnAddUnit = new System.Windows.Forms.Button();
            this.lblColor = new System.Windows.Forms.Label();
            this.cbxColor = new System.Windows.Forms.ComboBox();
            this.btnAddColor = new System.Windows.Forms.Button();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtLength = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.btnSelectSupplier = new System.Windows.Forms.Button();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.MaskedTextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpCosts = new System.Windows.Forms.GroupBox();
            this.tblCosts = new System.Windows.Forms.TableLayoutPanel();
            this.lblCost2 = new System.Windows.Forms.Label();
            this.lblLastCost1 = new System.Windows.Forms.Label();
            this.lblLastCost2 = new System.Windows.Forms.Label();
            this.txtCost2 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtLastCost1 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtLastCost2 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.grpPrices = new System.Windows.Forms.GroupBox();
            this.tblPrices = new System.Windows.Forms.TableLayoutPanel();
            this.lblVatPercentage = new System.Windows.Forms.Label();
            this.txtVatPercentage = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.lblSaleCur2 = new System.Windows.Forms.Label();
            this.txtSalesCur2 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.tblGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.txtGeneratedBarcode = new System.Windows.Forms.TextBox();
            this.chkIsAssembly = new System.Windows.Forms.CheckBox();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.lblGeneratedBarcode = new System.Windows.Forms.Label();
            this.btnGeneratedBarcode = new System.Windows.Forms.Button();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.tblInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblAssetCategory = new System.Windows.Forms.Label();
            this.cbxAssetCategory = new System.Windows.Forms.ComboBox();
            this.btnAddAssetCategory = new System.Windows.Forms.Button();
            this.tabOtherBarcodesAndPacks = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCostPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEditBarcode = new System.Windows.Forms.DataGridViewButtonColumn();
            this.barcodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bdgAdd = new System.Windows.Forms.ToolStripButton();
            this.bdgDelete = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.bannerTextProvider1 = new Syncfusion.Windows.Forms.BannerTextProvider(this.components);
            this.btnAddSupplier = new System.Windows.Forms.Button();
            this.tabDetails = new System.Windows.Forms.TabPage();
            this.tblNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost1.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice3.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpCosts.SuspendLayout();
            this.tblCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost2.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost1.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost2.TextBox)).BeginInit();
            this.grpPrices.SuspendLayout();
            this.tblPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesCur2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesCur2.TextBox)).BeginInit();
            this.grpGeneral.SuspendLayout();
            this.tblGeneral.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.tblInfo.SuspendLayout();
            this.tabOtherBarcodesAndPacks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tblNavigation
            // 
            resources.ApplyResources(this.tblNavigation, "tblNavigation");
            this.tblNavigation.Controls.Add(this.btnSaveAndClose, 8, 0);
            this.tblNavigation.Controls.Add(this.btnAddNew, 6, 0);
            this.tblNavigation.Controls.Add(this.btnClose, 0, 0);
            this.tblNavigation.Controls.Add(this.btnNext, 4, 0);
            this.tblNavigation.Controls.Add(this.btnPrev, 2, 0);
            this.tblNavigation.Controls.Add(this.imgHelp, 5, 0);
            this.tblNavigation.Name = "tblNavigation";
            // 
            // btnSaveAndClose
            // 
            resources.ApplyResources(this.btnSaveAndClose, "btnSaveAndClose");
            this.btnSaveAndClose.BackColor = System.Drawing.Color.White;
            this.btnSaveAndClose.Image = global::Prime.Properties.Resources.save;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.UseVisualStyleBackColor = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnAddNew
            // 
            resources.ApplyResources(this.btnAddNew, "btnAddNew");
            this.btnAddNew.Image = global::Prime.Properties.Resources.add1__Custom_;
            this.btnAddNew.Name = "btnAddNew";
            this.toolTip1.SetToolTip(this.btnAddNew, resources.GetString("btnAddNew.ToolTip"));
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::Prime.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Image = global::Prime.Properties.Resources.img_Forward1;
            this.btnNext.Name = "btnNext";
            this.toolTip1.SetToolTip(this.btnNext, resources.GetString("btnNext.ToolTip"));
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNextItems_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Image = global::Prime.Properties.Resources.img_Backward1;
            this.btnPrev.Name = "btnPrev";
            this.toolTip1.SetToolTip(this.btnPrev, resources.GetString("btnPrev.ToolTip"));
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrevItems_Click);
            // 
            // imgHelp
            // 
            resources.ApplyResources(this.imgHelp, "imgHelp");
            this.imgHelp.Image = global::Prime.Properties.Resources.img_Help;
            this.imgHelp.Name = "imgHelp";
            this.imgHelp.TabStop = false;
            this.imgHelp.Click += new System.EventHandler(this.imgHelp_Click);
            // 
            // txtPrice1
            // 
            resources.ApplyResources(this.txtPrice1, "txtPrice1");
            this.txtPrice1.BeforeTouchSize = new System.Drawing.Size(267, 21);
            this.txtPrice1.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtPrice1.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPrice1.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtPrice1.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtPrice1.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtPrice1.CalculatorButton.Image")));
            this.txtPrice1.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPrice1.CalculatorButton.ImeMode")));
            this.txtPrice1.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice1.CalculatorButton.Margin")));
            this.txtPrice1.CalculatorButton.Name = "";
            this.txtPrice1.CalculatorButton.PreferredWidth = 24;
            this.txtPrice1.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtPrice1.CalculatorButton.TabIndex")));
            this.txtPrice1.CalculatorButton.ThemeName = "Office2010";
            this.tblPrices.SetColumnSpan(this.txtPrice1, 2);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.ShowTextBox = false;
            this.txtPrice1.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrice1.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPrice1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtPrice1.TextBox.Location")));
            this.txtPrice1.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice1.TextBox.Margin")));
            this.txtPrice1.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPrice1.TextBox.Name = "";
            this.txtPrice1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtPrice1.TextBox.Size")));
            this.txtPrice1.TextBox.TabIndex = ((int)(resources.GetObject("txtPrice1.TextBox.TabIndex")));
            this.txtPrice1.TextBox.Text = resources.GetString("txtPrice1.TextBox.Text");
            this.txtPrice1.ThemeName = "Office2010";
            this.txtPrice1.UseVisualStyle = true;
            // 
            // txtCost1
            // 
            resources.ApplyResources(this.txtCost1, "txtCost1");
            this.txtCost1.BeforeTouchSize = new System.Drawing.Size(260, 21);
            this.txtCost1.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtCost1.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtCost1.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtCost1.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtCost1.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtCost1.CalculatorButton.Image")));
            this.txtCost1.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtCost1.CalculatorButton.ImeMode")));
            this.txtCost1.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCost1.CalculatorButton.Margin")));
            this.txtCost1.CalculatorButton.Name = "";
            this.txtCost1.CalculatorButton.PreferredWidth = 24;
            this.txtCost1.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtCost1.CalculatorButton.TabIndex")));
            this.txtCost1.CalculatorButton.ThemeName = "Office2010";
            this.tblCosts.SetColumnSpan(this.txtCost1, 2);
            this.txtCost1.Name = "txtCost1";
            this.txtCost1.ShowTextBox = false;
            this.txtCost1.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCost1.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCost1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtCost1.TextBox.Location")));
            this.txtCost1.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCost1.TextBox.Margin")));
            this.txtCost1.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCost1.TextBox.Name = "";
            this.txtCost1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtCost1.TextBox.Size")));
            this.txtCost1.TextBox.TabIndex = ((int)(resources.GetObject("txtCost1.TextBox.TabIndex")));
            this.txtCost1.TextBox.Text = resources.GetString("txtCost1.TextBox.Text");
            this.txtCost1.ThemeName = "Office2010";
            this.txtCost1.UseVisualStyle = true;
            // 
            // txtDescription2
            // 
            resources.ApplyResources(this.txtDescription2, "txtDescription2");
            this.tblInfo.SetColumnSpan(this.txtDescription2, 2);
            this.txtDescription2.Name = "txtDescription2";
            // 
            // lblDescription2
            // 
            resources.ApplyResources(this.lblDescription2, "lblDescription2");
            this.lblDescription2.Name = "lblDescription2";
            // 
            // lblItem
            // 
            resources.ApplyResources(this.lblItem, "lblItem");
            this.lblItem.Name = "lblItem";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtItem
            // 
            resources.ApplyResources(this.txtItem, "txtItem");
            this.txtItem.Name = "txtItem";
            this.txtItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtItem_KeyDown);
            this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.tblInfo.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Name = "txtDescription";
            // 
            // lblRef1
            // 
            resources.ApplyResources(this.lblRef1, "lblRef1");
            this.lblRef1.ForeColor = System.Drawing.Color.Red;
            this.lblRef1.Name = "lblRef1";
            // 
            // lblRef2
            // 
            resources.ApplyResources(this.lblRef2, "lblRef2");
            this.lblRef2.ForeColor = System.Drawing.Color.Red;
            this.lblRef2.Name = "lblRef2";
            // 
            // lblPrice1
            // 
            resources.ApplyResources(this.lblPrice1, "lblPrice1");
            this.lblPrice1.Name = "lblPrice1";
            // 
            // lblCost1
            // 
            resources.ApplyResources(this.lblCost1, "lblCost1");
            this.lblCost1.Name = "lblCost1";
            // 
            // lblMinQuantity
            // 
            resources.ApplyResources(this.lblMinQuantity, "lblMinQuantity");
            this.lblMinQuantity.Name = "lblMinQuantity";
            // 
            // txtMinQty
            // 
            resources.ApplyResources(this.txtMinQty, "txtMinQty");
            this.tblGeneral.SetColumnSpan(this.txtMinQty, 2);
            this.txtMinQty.DoubleValue = 0D;
            this.txtMinQty.MinValue = 0D;
            this.txtMinQty.Name = "txtMinQty";
            // 
            // txtOpenQty
            // 
            resources.ApplyResources(this.txtOpenQty, "txtOpenQty");
            this.tblGeneral.SetColumnSpan(this.txtOpenQty, 2);
            this.txtOpenQty.DoubleValue = 0D;
            this.txtOpenQty.MinValue = 0D;
            this.txtOpenQty.Name = "txtOpenQty";
            // 
            // lblOpenQty
            // 
            resources.ApplyResources(this.lblOpenQty, "lblOpenQty");
            this.lblOpenQty.Name = "lblOpenQty";
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // lblRef3
            // 
            resources.ApplyResources(this.lblRef3, "lblRef3");
            this.lblRef3.ForeColor = System.Drawing.Color.Red;
            this.lblRef3.Name = "lblRef3";
            // 
            // cbxCategory
            // 
            resources.ApplyResources(this.cbxCategory, "cbxCategory");
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Name = "cbxCategory";
            // 
            // btnAddCategory
            // 
            resources.ApplyResources(this.btnAddCategory, "btnAddCategory");
            this.btnAddCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.TabStop = false;
            this.btnAddCategory.UseVisualStyleBackColor = false;
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // lblSubcategory1
            // 
            resources.ApplyResources(this.lblSubcategory1, "lblSubcategory1");
            this.lblSubcategory1.Name = "lblSubcategory1";
            // 
            // cbxSubcategory1
            // 
            resources.ApplyResources(this.cbxSubcategory1, "cbxSubcategory1");
            this.cbxSubcategory1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxSubcategory1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSubcategory1.FormattingEnabled = true;
            this.cbxSubcategory1.Name = "cbxSubcategory1";
            // 
            // btnSubcategory1
            // 
            resources.ApplyResources(this.btnSubcategory1, "btnSubcategory1");
            this.btnSubcategory1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSubcategory1.Name = "btnSubcategory1";
            this.btnSubcategory1.TabStop = false;
            this.btnSubcategory1.UseVisualStyleBackColor = false;
            this.btnSubcategory1.Click += new System.EventHandler(this.btnAddSubcategory1_Click);
            // 
            // lblSubcategory2
            // 
            resources.ApplyResources(this.lblSubcategory2, "lblSubcategory2");
            this.lblSubcategory2.Name = "lblSubcategory2";
            // 
            // cbxSubcategory2
            // 
            resources.ApplyResources(this.cbxSubcategory2, "cbxSubcategory2");
            this.cbxSubcategory2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxSubcategory2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSubcategory2.FormattingEnabled = true;
            this.cbxSubcategory2.Name = "cbxSubcategory2";
            // 
            // btnSubcategory2
            // 
            resources.ApplyResources(this.btnSubcategory2, "btnSubcategory2");
            this.btnSubcategory2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSubcategory2.Name = "btnSubcategory2";
            this.btnSubcategory2.TabStop = false;
            this.btnSubcategory2.UseVisualStyleBackColor = false;
            this.btnSubcategory2.Click += new System.EventHandler(this.btnAddSubcategory2_Click);
            // 
            // lblPrice2
            // 
            resources.ApplyResources(this.lblPrice2, "lblPrice2");
            this.lblPrice2.Name = "lblPrice2";
            // 
            // txtPrice2
            // 
            resources.ApplyResources(this.txtPrice2, "txtPrice2");
            this.txtPrice2.BeforeTouchSize = new System.Drawing.Size(267, 21);
            this.txtPrice2.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtPrice2.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPrice2.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtPrice2.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtPrice2.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtPrice2.CalculatorButton.Image")));
            this.txtPrice2.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPrice2.CalculatorButton.ImeMode")));
            this.txtPrice2.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice2.CalculatorButton.Margin")));
            this.txtPrice2.CalculatorButton.Name = "";
            this.txtPrice2.CalculatorButton.PreferredWidth = 24;
            this.txtPrice2.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtPrice2.CalculatorButton.TabIndex")));
            this.txtPrice2.CalculatorButton.ThemeName = "Office2010";
            this.tblPrices.SetColumnSpan(this.txtPrice2, 2);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.ShowTextBox = false;
            this.txtPrice2.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrice2.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPrice2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtPrice2.TextBox.Location")));
            this.txtPrice2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice2.TextBox.Margin")));
            this.txtPrice2.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPrice2.TextBox.Name = "";
            this.txtPrice2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtPrice2.TextBox.Size")));
            this.txtPrice2.TextBox.TabIndex = ((int)(resources.GetObject("txtPrice2.TextBox.TabIndex")));
            this.txtPrice2.TextBox.Text = resources.GetString("txtPrice2.TextBox.Text");
            this.txtPrice2.ThemeName = "Office2010";
            this.txtPrice2.UseVisualStyle = true;
            // 
            // lblPrice3
            // 
            resources.ApplyResources(this.lblPrice3, "lblPrice3");
            this.lblPrice3.Name = "lblPrice3";
            // 
            // txtPrice3
            // 
            resources.ApplyResources(this.txtPrice3, "txtPrice3");
            this.txtPrice3.BeforeTouchSize = new System.Drawing.Size(267, 21);
            this.txtPrice3.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtPrice3.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPrice3.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtPrice3.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtPrice3.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtPrice3.CalculatorButton.Image")));
            this.txtPrice3.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPrice3.CalculatorButton.ImeMode")));
            this.txtPrice3.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice3.CalculatorButton.Margin")));
            this.txtPrice3.CalculatorButton.Name = "";
            this.txtPrice3.CalculatorButton.PreferredWidth = 24;
            this.txtPrice3.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtPrice3.CalculatorButton.TabIndex")));
            this.txtPrice3.CalculatorButton.ThemeName = "Office2010";
            this.tblPrices.SetColumnSpan(this.txtPrice3, 2);
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.ShowTextBox = false;
            this.txtPrice3.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrice3.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPrice3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtPrice3.TextBox.Location")));
            this.txtPrice3.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice3.TextBox.Margin")));
            this.txtPrice3.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPrice3.TextBox.Name = "";
            this.txtPrice3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtPrice3.TextBox.Size")));
            this.txtPrice3.TextBox.TabIndex = ((int)(resources.GetObject("txtPrice3.TextBox.TabIndex")));
            this.txtPrice3.TextBox.Text = resources.GetString("txtPrice3.TextBox.Text");
            this.txtPrice3.ThemeName = "Office2010";
            this.txtPrice3.UseVisualStyle = true;
            // 
            // lblSaleDiscPer
            // 
            resources.ApplyResources(this.lblSaleDiscPer, "lblSaleDiscPer");
            this.lblSaleDiscPer.Name = "lblSaleDiscPer";
            // 
            // txtSaleDisc
            // 
            resources.ApplyResources(this.txtSaleDisc, "txtSaleDisc");
            this.tblPrices.SetColumnSpan(this.txtSaleDisc, 2);
            this.txtSaleDisc.MinValue = 0D;
            this.txtSaleDisc.Name = "txtSaleDisc";
            // 
            // lblPack
            // 
            resources.ApplyResources(this.lblPack, "lblPack");
            this.lblPack.Name = "lblPack";
            // 
            // txtPack
            // 
            resources.ApplyResources(this.txtPack, "txtPack");
            this.tblInfo.SetColumnSpan(this.txtPack, 2);
            this.txtPack.DoubleValue = 1D;
            this.txtPack.MinValue = 0D;
            this.txtPack.Name = "txtPack";
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Name = "lblUnit";
            // 
            // cbxUnit
            // 
            resources.ApplyResources(this.cbxUnit, "cbxUnit");
            this.cbxUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.Name = "cbxUnit";
            // 
            // btnAddUnit
            // 
            resources.ApplyResources(this.btnAddUnit, "btnAddUnit");
            this.btnAddUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.TabStop = false;
            this.btnAddUnit.UseVisualStyleBackColor = false;
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // lblColor
            // 
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.Name = "lblColor";
            // 
            // cbxColor
            // 
            resources.ApplyResources(this.cbxColor, "cbxColor");
            this.cbxColor.FormattingEnabled = true;
            this.cbxColor.Name = "cbxColor";
            // 
            // btnAddColor
            // 
            resources.ApplyResources(this.btnAddColor, "btnAddColor");
            this.btnAddColor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.TabStop = false;
            this.btnAddColor.UseVisualStyleBackColor = false;
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            // 
            // lblLength
            // 
            resources.ApplyResources(this.lblLength, "lblLength");
            this.lblLength.Name = "lblLength";
            // 
            // txtLength
            // 
            resources.ApplyResources(this.txtLength, "txtLength");
            this.tblGeneral.SetColumnSpan(this.txtLength, 2);
            this.txtLength.DoubleValue = 0D;
            this.txtLength.MinValue = 0D;
            this.txtLength.Name = "txtLength";
            // 
            // lblSupplier
            // 
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // btnSelectSupplier
            // 
            resources.ApplyResources(this.btnSelectSupplier, "btnSelectSupplier");
            this.btnSelectSupplier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectSupplier.Image = global::Prime.Properties.Resources.img_Search16;
            this.btnSelectSupplier.Name = "btnSelectSupplier";
            this.btnSelectSupplier.TabStop = false;
            this.btnSelectSupplier.UseVisualStyleBackColor = false;
            this.btnSelectSupplier.Click += new System.EventHandler(this.btnSelectSupplier_Click);
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.tblGeneral.SetColumnSpan(this.txtCode, 2);
            this.txtCode.Name = "txtCode";
            this.txtCode.ValidatingType = typeof(int);
            this.txtCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCode_Validating);
            // 
            // lblWeight
            // 
            resources.ApplyResources(this.lblWeight, "lblWeight");
            this.lblWeight.Name = "lblWeight";
            // 
            // txtWeight
            // 
            resources.ApplyResources(this.txtWeight, "txtWeight");
            this.tblGeneral.SetColumnSpan(this.txtWeight, 2);
            this.txtWeight.DoubleValue = 1D;
            this.txtWeight.MinValue = 0D;
            this.txtWeight.Name = "txtWeight";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabOtherBarcodesAndPacks);
            this.tabControl1.Controls.Add(this.tabDetails);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.grpCosts);
            this.tabGeneral.Controls.Add(this.grpPrices);
            this.tabGeneral.Controls.Add(this.grpGeneral);
            this.tabGeneral.Controls.Add(this.grpInfo);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // grpCosts
            // 
            this.grpCosts.Controls.Add(this.tblCosts);
            resources.ApplyResources(this.grpCosts, "grpCosts");
            this.grpCosts.Name = "grpCosts";
            this.grpCosts.TabStop = false;
            // 
            // tblCosts
            // 
            resources.ApplyResources(this.tblCosts, "tblCosts");
            this.tblCosts.Controls.Add(this.lblCost1, 0, 0);
            this.tblCosts.Controls.Add(this.txtCost1, 2, 0);
            this.tblCosts.Controls.Add(this.lblCost2, 0, 1);
            this.tblCosts.Controls.Add(this.lblLastCost1, 0, 2);
            this.tblCosts.Controls.Add(this.lblLastCost2, 0, 3);
            this.tblCosts.Controls.Add(this.txtCost2, 2, 1);
            this.tblCosts.Controls.Add(this.txtLastCost1, 2, 2);
            this.tblCosts.Controls.Add(this.txtLastCost2, 2, 3);
            this.tblCosts.Name = "tblCosts";
            // 
            // lblCost2
            // 
            resources.ApplyResources(this.lblCost2, "lblCost2");
            this.lblCost2.Name = "lblCost2";
            // 
            // lblLastCost1
            // 
            resources.ApplyResources(this.lblLastCost1, "lblLastCost1");
            this.lblLastCost1.Name = "lblLastCost1";
            // 
            // lblLastCost2
            // 
            resources.ApplyResources(this.lblLastCost2, "lblLastCost2");
            this.lblLastCost2.Name = "lblLastCost2";
            // 
            // txtCost2
            // 
            resources.ApplyResources(this.txtCost2, "txtCost2");
            this.txtCost2.BeforeTouchSize = new System.Drawing.Size(260, 21);
            this.txtCost2.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtCost2.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtCost2.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtCost2.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtCost2.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtCost2.CalculatorButton.Image")));
            this.txtCost2.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtCost2.CalculatorButton.ImeMode")));
            this.txtCost2.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCost2.CalculatorButton.Margin")));
            this.txtCost2.CalculatorButton.Name = "";
            this.txtCost2.CalculatorButton.PreferredWidth = 24;
            this.txtCost2.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtCost2.CalculatorButton.TabIndex")));
            this.txtCost2.CalculatorButton.ThemeName = "Office2010";
            this.tblCosts.SetColumnSpan(this.txtCost2, 2);
            this.txtCost2.Name = "txtCost2";
            this.txtCost2.ShowTextBox = false;
            this.txtCost2.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCost2.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCost2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtCost2.TextBox.Location")));
            this.txtCost2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCost2.TextBox.Margin")));
            this.txtCost2.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCost2.TextBox.Name = "";
            this.txtCost2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtCost2.TextBox.Size")));
            this.txtCost2.TextBox.TabIndex = ((int)(resources.GetObject("txtCost2.TextBox.TabIndex")));
            this.txtCost2.TextBox.Text = resources.GetString("txtCost2.TextBox.Text");
            this.txtCost2.ThemeName = "Office2010";
            this.txtCost2.UseVisualStyle = true;
            // 
            // txtLastCost1
            // 
            resources.ApplyResources(this.txtLastCost1, "txtLastCost1");
            this.txtLastCost1.BeforeTouchSize = new System.Drawing.Size(260, 21);
            this.txtLastCost1.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtLastCost1.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtLastCost1.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtLastCost1.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtLastCost1.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtLastCost1.CalculatorButton.Image")));
            this.txtLastCost1.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtLastCost1.CalculatorButton.ImeMode")));
            this.txtLastCost1.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLastCost1.CalculatorButton.Margin")));
            this.txtLastCost1.CalculatorButton.Name = "";
            this.txtLastCost1.CalculatorButton.PreferredWidth = 24;
            this.txtLastCost1.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtLastCost1.CalculatorButton.TabIndex")));
            this.txtLastCost1.CalculatorButton.ThemeName = "Office2010";
            this.tblCosts.SetColumnSpan(this.txtLastCost1, 2);
            this.txtLastCost1.Name = "txtLastCost1";
            this.txtLastCost1.ShowTextBox = false;
            this.txtLastCost1.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastCost1.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtLastCost1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtLastCost1.TextBox.Location")));
            this.txtLastCost1.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLastCost1.TextBox.Margin")));
            this.txtLastCost1.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLastCost1.TextBox.Name = "";
            this.txtLastCost1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtLastCost1.TextBox.Size")));
            this.txtLastCost1.TextBox.TabIndex = ((int)(resources.GetObject("txtLastCost1.TextBox.TabIndex")));
            this.txtLastCost1.TextBox.Text = resources.GetString("txtLastCost1.TextBox.Text");
            this.txtLastCost1.ThemeName = "Office2010";
            this.txtLastCost1.UseVisualStyle = true;
            // 
            // txtLastCost2
            // 
            resources.ApplyResources(this.txtLastCost2, "txtLastCost2");
            this.txtLastCost2.BeforeTouchSize = new System.Drawing.Size(260, 21);
            this.txtLastCost2.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtLastCost2.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtLastCost2.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtLastCost2.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtLastCost2.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtLastCost2.CalculatorButton.Image")));
            this.txtLastCost2.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtLastCost2.CalculatorButton.ImeMode")));
            this.txtLastCost2.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLastCost2.CalculatorButton.Margin")));
            this.txtLastCost2.CalculatorButton.Name = "";
            this.txtLastCost2.CalculatorButton.PreferredWidth = 24;
            this.txtLastCost2.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtLastCost2.CalculatorButton.TabIndex")));
            this.txtLastCost2.CalculatorButton.ThemeName = "Office2010";
            this.tblCosts.SetColumnSpan(this.txtLastCost2, 2);
            this.txtLastCost2.Name = "txtLastCost2";
            this.txtLastCost2.ShowTextBox = false;
            this.txtLastCost2.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastCost2.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtLastCost2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtLastCost2.TextBox.Location")));
            this.txtLastCost2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtLastCost2.TextBox.Margin")));
            this.txtLastCost2.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLastCost2.TextBox.Name = "";
            this.txtLastCost2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtLastCost2.TextBox.Size")));
            this.txtLastCost2.TextBox.TabIndex = ((int)(resources.GetObject("txtLastCost2.TextBox.TabIndex")));
            this.txtLastCost2.TextBox.Text = resources.GetString("txtLastCost2.TextBox.Text");
            this.txtLastCost2.ThemeName = "Office2010";
            this.txtLastCost2.UseVisualStyle = true;
            // 
            // grpPrices
            // 
            this.grpPrices.Controls.Add(this.tblPrices);
            resources.ApplyResources(this.grpPrices, "grpPrices");
            this.grpPrices.Name = "grpPrices";
            this.grpPrices.TabStop = false;
            // 
            // tblPrices
            // 
            resources.ApplyResources(this.tblPrices, "tblPrices");
            this.tblPrices.Controls.Add(this.txtPrice1, 2, 0);
            this.tblPrices.Controls.Add(this.lblPrice1, 0, 0);
            this.tblPrices.Controls.Add(this.txtPrice3, 2, 2);
            this.tblPrices.Controls.Add(this.lblPrice3, 0, 2);
            this.tblPrices.Controls.Add(this.txtPrice2, 2, 1);
            this.tblPrices.Controls.Add(this.lblPrice2, 0, 1);
            this.tblPrices.Controls.Add(this.txtSaleDisc, 2, 3);
            this.tblPrices.Controls.Add(this.lblSaleDiscPer, 0, 3);
            this.tblPrices.Controls.Add(this.lblVatPercentage, 0, 4);
            this.tblPrices.Controls.Add(this.txtVatPercentage, 2, 4);
            this.tblPrices.Controls.Add(this.lblSaleCur2, 0, 5);
            this.tblPrices.Controls.Add(this.txtSalesCur2, 2, 5);
            this.tblPrices.Name = "tblPrices";
            // 
            // lblVatPercentage
            // 
            resources.ApplyResources(this.lblVatPercentage, "lblVatPercentage");
            this.lblVatPercentage.Name = "lblVatPercentage";
            // 
            // txtVatPercentage
            // 
            resources.ApplyResources(this.txtVatPercentage, "txtVatPercentage");
            this.tblPrices.SetColumnSpan(this.txtVatPercentage, 2);
            this.txtVatPercentage.MinValue = 0D;
            this.txtVatPercentage.Name = "txtVatPercentage";
            // 
            // lblSaleCur2
            // 
            resources.ApplyResources(this.lblSaleCur2, "lblSaleCur2");
            this.lblSaleCur2.Name = "lblSaleCur2";
            // 
            // txtSalesCur2
            // 
            resources.ApplyResources(this.txtSalesCur2, "txtSalesCur2");
            this.txtSalesCur2.BeforeTouchSize = new System.Drawing.Size(267, 21);
            this.txtSalesCur2.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            this.txtSalesCur2.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtSalesCur2.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtSalesCur2.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtSalesCur2.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtSalesCur2.CalculatorButton.Image")));
            this.txtSalesCur2.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtSalesCur2.CalculatorButton.ImeMode")));
            this.txtSalesCur2.CalculatorButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSalesCur2.CalculatorButton.Margin")));
            this.txtSalesCur2.CalculatorButton.Name = "";
            this.txtSalesCur2.CalculatorButton.PreferredWidth = 24;
            this.txtSalesCur2.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtSalesCur2.CalculatorButton.TabIndex")));
            this.txtSalesCur2.CalculatorButton.ThemeName = "Office2010";
            this.tblPrices.SetColumnSpan(this.txtSalesCur2, 2);
            this.txtSalesCur2.Name = "txtSalesCur2";
            this.txtSalesCur2.ShowTextBox = false;
            this.txtSalesCur2.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSalesCur2.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtSalesCur2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtSalesCur2.TextBox.Location")));
            this.txtSalesCur2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSalesCur2.TextBox.Margin")));
            this.txtSalesCur2.TextBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSalesCur2.TextBox.Name = "";
            this.txtSalesCur2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtSalesCur2.TextBox.Size")));
            this.txtSalesCur2.TextBox.TabIndex = ((int)(resources.GetObject("txtSalesCur2.TextBox.TabIndex")));
            this.txtSalesCur2.TextBox.Text = resources.GetString("txtSalesCur2.TextBox.Text");
            this.txtSalesCur2.ThemeName = "Office2010";
            this.txtSalesCur2.UseVisualStyle = true;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.tblGeneral);
            resources.ApplyResources(this.grpGeneral, "grpGeneral");
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.TabStop = false;
            // 
            // tblGeneral
            // 
            resources.ApplyResources(this.tblGeneral, "tblGeneral");
            this.tblGeneral.Controls.Add(this.lblColor, 0, 0);
            this.tblGeneral.Controls.Add(this.cbxColor, 2, 0);
            this.tblGeneral.Controls.Add(this.btnAddColor, 3, 0);
            this.tblGeneral.Controls.Add(this.txtGeneratedBarcode, 2, 8);
            this.tblGeneral.Controls.Add(this.lblLength, 0, 1);
            this.tblGeneral.Controls.Add(this.txtMinQty, 2, 3);
            this.tblGeneral.Controls.Add(this.lblMinQuantity, 0, 3);
            this.tblGeneral.Controls.Add(this.txtLength, 2, 1);
            this.tblGeneral.Controls.Add(this.lblOpenQty, 0, 2);
            this.tblGeneral.Controls.Add(this.txtOpenQty, 2, 2);
            this.tblGeneral.Controls.Add(this.lblSupplier, 0, 4);
            this.tblGeneral.Controls.Add(this.btnSelectSupplier, 3, 4);
            this.tblGeneral.Controls.Add(this.lblWeight, 0, 5);
            this.tblGeneral.Controls.Add(this.txtWeight, 2, 5);
            this.tblGeneral.Controls.Add(this.txtCode, 2, 6);
            this.tblGeneral.Controls.Add(this.lblCode, 0, 6);
            this.tblGeneral.Controls.Add(this.chkIsAssembly, 2, 7);
            this.tblGeneral.Controls.Add(this.txtSupplier, 2, 4);
            this.tblGeneral.Controls.Add(this.lblGeneratedBarcode, 0, 8);
            this.tblGeneral.Controls.Add(this.btnGeneratedBarcode, 3, 8);
            this.tblGeneral.Name = "tblGeneral";
            // 
            // txtGeneratedBarcode
            // 
            resources.ApplyResources(this.txtGeneratedBarcode, "txtGeneratedBarcode");
            this.txtGeneratedBarcode.Name = "txtGeneratedBarcode";
            this.txtGeneratedBarcode.ReadOnly = true;
            this.txtGeneratedBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtItem_KeyDown);
            this.txtGeneratedBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress);
            // 
            // chkIsAssembly
            // 
            resources.ApplyResources(this.chkIsAssembly, "chkIsAssembly");
            this.chkIsAssembly.Name = "chkIsAssembly";
            this.chkIsAssembly.UseVisualStyleBackColor = true;
            // 
            // txtSupplier
            // 
            resources.ApplyResources(this.txtSupplier, "txtSupplier");
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            // 
            // lblGeneratedBarcode
            // 
            resources.ApplyResources(this.lblGeneratedBarcode, "lblGeneratedBarcode");
            this.lblGeneratedBarcode.Name = "lblGeneratedBarcode";
            // 
            // btnGeneratedBarcode
            // 
            this.btnGeneratedBarcode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGeneratedBarcode.Image = global::Prime.Properties.Resources.img_Refresh10;
            resources.ApplyResources(this.btnGeneratedBarcode, "btnGeneratedBarcode");
            this.btnGeneratedBarcode.Name = "btnGeneratedBarcode";
            this.btnGeneratedBarcode.TabStop = false;
            this.btnGeneratedBarcode.UseVisualStyleBackColor = false;
            this.btnGeneratedBarcode.Click += new System.EventHandler(this.BtnGeneratedBarcode_Click);
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.tblInfo);
            resources.ApplyResources(this.grpInfo, "grpInfo");
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.TabStop = false;
            // 
            // tblInfo
            // 
            resources.ApplyResources(this.tblInfo, "tblInfo");
            this.tblInfo.Controls.Add(this.lblItem, 0, 0);
            this.tblInfo.Controls.Add(this.lblRef1, 1, 0);
            this.tblInfo.Controls.Add(this.txtDescription2, 2, 2);
            this.tblInfo.Controls.Add(this.txtItem, 2, 0);
            this.tblInfo.Controls.Add(this.lblDescription2, 0, 2);
            this.tblInfo.Controls.Add(this.lblDescription, 0, 1);
            this.tblInfo.Controls.Add(this.txtDescription, 2, 1);
            this.tblInfo.Controls.Add(this.lblRef2, 1, 1);
            this.tblInfo.Controls.Add(this.btnSubcategory2, 3, 5);
            this.tblInfo.Controls.Add(this.cbxSubcategory2, 2, 5);
            this.tblInfo.Controls.Add(this.lblSubcategory2, 0, 5);
            this.tblInfo.Controls.Add(this.btnSubcategory1, 3, 4);
            this.tblInfo.Controls.Add(this.cbxSubcategory1, 2, 4);
            this.tblInfo.Controls.Add(this.lblSubcategory1, 0, 4);
            this.tblInfo.Controls.Add(this.btnAddUnit, 3, 7);
            this.tblInfo.Controls.Add(this.cbxUnit, 2, 7);
            this.tblInfo.Controls.Add(this.lblUnit, 0, 7);
            this.tblInfo.Controls.Add(this.txtPack, 2, 6);
            this.tblInfo.Controls.Add(this.lblPack, 0, 6);
            this.tblInfo.Controls.Add(this.btnAddCategory, 3, 3);
            this.tblInfo.Controls.Add(this.cbxCategory, 2, 3);
            this.tblInfo.Controls.Add(this.lblRef3, 1, 3);
            this.tblInfo.Controls.Add(this.lblCategory, 0, 3);
            this.tblInfo.Controls.Add(this.lblAssetCategory, 0, 8);
            this.tblInfo.Controls.Add(this.cbxAssetCategory, 2, 8);
            this.tblInfo.Controls.Add(this.btnAddAssetCategory, 3, 8);
            this.tblInfo.Name = "tblInfo";
            // 
            // lblAssetCategory
            // 
            resources.ApplyResources(this.lblAssetCategory, "lblAssetCategory");
            this.lblAssetCategory.Name = "lblAssetCategory";
            // 
            // cbxAssetCategory
            // 
            resources.ApplyResources(this.cbxAssetCategory, "cbxAssetCategory");
            this.cbxAssetCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxAssetCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxAssetCategory.FormattingEnabled = true;
            this.cbxAssetCategory.Name = "cbxAssetCategory";
            // 
            // btnAddAssetCategory
            // 
            resources.ApplyResources(this.btnAddAssetCategory, "btnAddAssetCategory");
            this.btnAddAssetCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddAssetCategory.Name = "btnAddAssetCategory";
            this.btnAddAssetCategory.TabStop = false;
            this.btnAddAssetCategory.UseVisualStyleBackColor = false;
            this.btnAddAssetCategory.Click += new System.EventHandler(this.BtnAddAssetCategory_Click);
            // 
            // tabOtherBarcodesAndPacks
            // 
            this.tabOtherBarcodesAndPacks.Controls.Add(this.dataGridView1);
            this.tabOtherBarcodesAndPacks.Controls.Add(this.bindingNavigator1);
            resources.ApplyResources(this.tabOtherBarcodesAndPacks, "tabOtherBarcodesAndPacks");
            this.tabOtherBarcodesAndPacks.Name = "tabOtherBarcodesAndPacks";
            this.tabOtherBarcodesAndPacks.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBarcode,
            this.colPack,
            this.colCostPrice1,
            this.colCostPrice2,
            this.colPrice1,
            this.colPrice2,
            this.colOldBarcode,
            this.colEditBarcode});
            this.dataGridView1.DataSource = this.barcodeBindingSource;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // colBarcode
            // 
            this.colBarcode.DataPropertyName = "Barcode1";
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.Name = "colBarcode";
            // 
            // colPack
            // 
            this.colPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPack.DataPropertyName = "Pack";
            resources.ApplyResources(this.colPack, "colPack");
            this.colPack.Name = "colPack";
            // 
            // colCostPrice1
            // 
            this.colCostPrice1.DataPropertyName = "Cost_Price";
            dataGridViewCellStyle1.Format = "N2";
            this.colCostPrice1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.colCostPrice1, "colCostPrice1");
            this.colCostPrice1.Name = "colCostPrice1";
            // 
            // colCostPrice2
            // 
            this.colCostPrice2.DataPropertyName = "Cost_Price2";
            dataGridViewCellStyle2.Format = "N2";
            this.colCostPrice2.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.colCostPrice2, "colCostPrice2");
            this.colCostPrice2.Name = "colCostPrice2";
            // 
            // colPrice1
            // 
            this.colPrice1.DataPropertyName = "Sale_Price1";
            dataGridViewCellStyle3.Format = "N2";
            this.colPrice1.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.colPrice1, "colPrice1");
            this.colPrice1.Name = "colPrice1";
            // 
            // colPrice2
            // 
            this.colPrice2.DataPropertyName = "Sale_Price2";
            resources.ApplyResources(this.colPrice2, "colPrice2");
            this.colPrice2.Name = "colPrice2";
            // 
            // colOldBarcode
            // 
            this.colOldBarcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colOldBarcode, "colOldBarcode");
            this.colOldBarcode.Name = "colOldBarcode";
            this.colOldBarcode.ReadOnly = true;
            // 
            // colEditBarcode
            // 
            resources.ApplyResources(this.colEditBarcode, "colEditBarcode");
            this.colEditBarcode.Name = "colEditBarcode";
            this.colEditBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEditBarcode.Text = "Edit Barcode";
            this.colEditBarcode.UseColumnTextForButtonValue = true;
            // 
            // barcodeBindingSource
            // 
            this.barcodeBindingSource.DataSource = typeof(Prime.Data.barcode);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BindingSource = this.barcodeBindingSource;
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
            this.bindingNavigatorSeparator2,
            this.bdgAdd,
            this.bdgDelete});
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
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bdgAdd
            // 
            this.bdgAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bdgAdd, "bdgAdd");
            this.bdgAdd.Name = "bdgAdd";
            this.bdgAdd.Click += new System.EventHandler(this.bdgAdd_Click);
            // 
            // bdgDelete
            // 
            this.bdgDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bdgDelete, "bdgDelete");
            this.bdgDelete.Name = "bdgDelete";
            this.bdgDelete.Click += new System.EventHandler(this.bdgDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnAddSupplier
            // 
            resources.ApplyResources(this.btnAddSupplier, "btnAddSupplier");
            this.btnAddSupplier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddSupplier.Image = global::Prime.Properties.Resources.img_Search16;
            this.btnAddSupplier.Name = "btnAddSupplier";
            this.btnAddSupplier.TabStop = false;
            this.btnAddSupplier.UseVisualStyleBackColor = false;
            this.btnAddSupplier.Click += new System.EventHandler(this.btnSelectSupplier_Click);
            // 
            // tabDetails
            // 
            resources.ApplyResources(this.tabDetails, "tabDetails");
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.UseVisualStyleBackColor = true;
            // 
            // FrmManageItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.tblNavigation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FrmManageItem";
            this.Load += new System.EventHandler(this.FrmManageItem_Load);
            this.Shown += new System.EventHandler(this.FrmManageItem_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageItem_KeyDown);
            this.tblNavigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost1.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice3.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.grpCosts.ResumeLayout(false);
            this.tblCosts.ResumeLayout(false);
            this.tblCosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost2.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost1.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost2.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost2)).EndInit();
            this.grpPrices.ResumeLayout(false);
            this.tblPrices.ResumeLayout(false);
            this.tblPrices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesCur2.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesCur2)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            this.tblGeneral.ResumeLayout(false);
            this.tblGeneral.PerformLayout();
            this.grpInfo.ResumeLayout(false);
            this.tblInfo.ResumeLayout(false);
            this.tblInfo.PerformLayout();
            this.tabOtherBarcodesAndPacks.ResumeLayout(false);
            this.tabOtherBarcodesAndPacks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveAndClose;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.Label lblMinQuantity;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblPrice1;
        private System.Windows.Forms.Label lblPrice2;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.Label lblCost1;
        private System.Windows.Forms.Button btnAddCategory;
        private System.Windows.Forms.Button btnSelectSupplier;
        private System.Windows.Forms.Label lblRef1;
        private System.Windows.Forms.Label lblRef2;
        private System.Windows.Forms.Label lblRef3;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.MaskedTextBox txtCode;
        private System.Windows.Forms.Label lblPrice3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TableLayoutPanel tblNavigation;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblSaleDiscPer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblOpenQty;
        private System.Windows.Forms.TabPage tabOtherBarcodesAndPacks;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource barcodeBindingSource;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bdgAdd;
        private System.Windows.Forms.ToolStripButton bdgDelete;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Button btnAddColor;
        private System.Windows.Forms.ComboBox cbxColor;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtLength;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtPack;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtWeight;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtMinQty;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtOpenQty;
        private System.Windows.Forms.TextBox txtDescription2;
        private System.Windows.Forms.Label lblDescription2;
        private Syncfusion.Windows.Forms.BannerTextProvider bannerTextProvider1;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtCost1;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtPrice3;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtPrice1;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtPrice2;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox txtSaleDisc;
        private System.Windows.Forms.PictureBox imgHelp;
        private System.Windows.Forms.Label lblSubcategory2;
        private System.Windows.Forms.Button btnSubcategory2;
        private System.Windows.Forms.Button btnSubcategory1;
        private System.Windows.Forms.ComboBox cbxSubcategory2;
        private System.Windows.Forms.ComboBox cbxSubcategory1;
        private System.Windows.Forms.Label lblSubcategory1;
        private System.Windows.Forms.ComboBox cbxUnit;
        private System.Windows.Forms.Button btnAddUnit;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.TableLayoutPanel tblInfo;
        private System.Windows.Forms.GroupBox grpPrices;
        private System.Windows.Forms.TableLayoutPanel tblPrices;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.TableLayoutPanel tblGeneral;
        private System.Windows.Forms.GroupBox grpCosts;
        private System.Windows.Forms.TableLayoutPanel tblCosts;
        private System.Windows.Forms.Label lblCost2;
        private System.Windows.Forms.Label lblLastCost1;
        private System.Windows.Forms.Label lblLastCost2;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtCost2;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtLastCost1;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtLastCost2;
        private System.Windows.Forms.CheckBox chkIsAssembly;
        private System.Windows.Forms.Label lblVatPercentage;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox txtVatPercentage;
        private System.Windows.Forms.TextBox txtSupplier;
        private System.Windows.Forms.Button btnAddSupplier;
        private System.Windows.Forms.Label lblAssetCategory;
        private System.Windows.Forms.ComboBox cbxAssetCategory;
        private System.Windows.Forms.Button btnAddAssetCategory;
        private System.Windows.Forms.Label lblSaleCur2;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtSalesCur2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldBarcode;
        private System.Windows.Forms.DataGridViewButtonColumn colEditBarcode;
        private System.Windows.Forms.TextBox txtGeneratedBarcode;
        private System.Windows.Forms.Label lblGeneratedBarcode;
        private System.Windows.Forms.Button btnGeneratedBarcode;
        private System.Windows.Forms.TabPage tabDetails;
    }
}
