using System.Windows.Forms;

namespace Prime.General
{
    partial class FrmSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetting));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.grpShowHide = new System.Windows.Forms.GroupBox();
            this.tblShowHide = new System.Windows.Forms.TableLayoutPanel();
            this.chkShowVoucherBankDetails = new System.Windows.Forms.CheckBox();
            this.chkShowInvoiceVoucherDetails = new System.Windows.Forms.CheckBox();
            this.chkInvoiceShowDesc2 = new System.Windows.Forms.CheckBox();
            this.chkShowInactiveAccounts = new System.Windows.Forms.CheckBox();
            this.chkShowVoucherDueDateHighlight = new System.Windows.Forms.CheckBox();
            this.chkShowPosPriceInInvoice = new System.Windows.Forms.CheckBox();
            this.chkPosEditPrice = new System.Windows.Forms.CheckBox();
            this.chkEditInvoiceCost = new System.Windows.Forms.CheckBox();
            this.chkAllowZeroWorkerSalary = new System.Windows.Forms.CheckBox();
            this.chkHideOpenQty = new System.Windows.Forms.CheckBox();
            this.chkInvoiceHideDetailsInOrders = new System.Windows.Forms.CheckBox();
            this.chkShowNotifications = new System.Windows.Forms.CheckBox();
            this.chkJournalAddNewRowOKeyDown = new System.Windows.Forms.CheckBox();
            this.chkSelectDepCatConJobDefault = new System.Windows.Forms.CheckBox();
            this.grpPaths = new System.Windows.Forms.GroupBox();
            this.tblPaths = new System.Windows.Forms.TableLayoutPanel();
            this.btnChangeImagesPath = new System.Windows.Forms.Button();
            this.btnChangeAutoBackupPath = new System.Windows.Forms.Button();
            this.txtChangeAutoBackupPath = new System.Windows.Forms.TextBox();
            this.txtChangeImagesPath = new System.Windows.Forms.TextBox();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.tblGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.txtTopNumber = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.lblTopNumber = new System.Windows.Forms.Label();
            this.chkDblClickAccountDetail = new System.Windows.Forms.CheckBox();
            this.chkCloseAccountAfterChoose = new System.Windows.Forms.CheckBox();
            this.chkCloseVoucherByEsc = new System.Windows.Forms.CheckBox();
            this.chkDblClickStockDetail = new System.Windows.Forms.CheckBox();
            this.chkRefreshDblClickAccountDetail = new System.Windows.Forms.CheckBox();
            this.chkRefreshDblClickStockDetail = new System.Windows.Forms.CheckBox();
            this.chkUseEnglish = new System.Windows.Forms.CheckBox();
            this.chkZeroQtyWarningInvoice = new System.Windows.Forms.CheckBox();
            this.chkZeroPriceWarningInvoice = new System.Windows.Forms.CheckBox();
            this.chkUpdateAsFile = new System.Windows.Forms.CheckBox();
            this.chkStartupPatch = new System.Windows.Forms.CheckBox();
            this.cbxEmptyUnitColorOnInsert = new System.Windows.Forms.CheckBox();
            this.chkUseLastCostInInvoice = new System.Windows.Forms.CheckBox();
            this.chkMainTotals = new System.Windows.Forms.CheckBox();
            this.chkBackupOnClose = new System.Windows.Forms.CheckBox();
            this.chkBackupOnOpen = new System.Windows.Forms.CheckBox();
            this.chkInvShowBank = new System.Windows.Forms.CheckBox();
            this.chkInvStretchImage = new System.Windows.Forms.CheckBox();
            this.chkShowOptionsUcAccount = new System.Windows.Forms.CheckBox();
            this.chkAllowEditTotal = new System.Windows.Forms.CheckBox();
            this.chkAllowEditSubtotal = new System.Windows.Forms.CheckBox();
            this.chkUseAvgSalesPrice = new System.Windows.Forms.CheckBox();
            this.chkUseLastSalesPrice = new System.Windows.Forms.CheckBox();
            this.chkUseChooseItem2 = new System.Windows.Forms.CheckBox();
            this.chkSearchInChooseItemAccountOnEnter = new System.Windows.Forms.CheckBox();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.grpBarcodeGenerator = new System.Windows.Forms.GroupBox();
            this.lytBarcodeGenerator = new DevExpress.XtraLayout.LayoutControl();
            this.lblBarcodeDigitsValuesHint = new System.Windows.Forms.Label();
            this.numBarcodeCostPercentage = new System.Windows.Forms.NumericUpDown();
            this.numBarcodeDigitsCount = new System.Windows.Forms.NumericUpDown();
            this.txtBarcodeDigitsValuesLeft = new System.Windows.Forms.TextBox();
            this.txtBarcodeDigitsValuesRight = new System.Windows.Forms.TextBox();
            this.chkBarcodeUseCur2 = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lytBarcodeDigitsCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBarcodeDigitsValuesLeft = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBarcodeDigitsValuesRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytHint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBarcodeCostPercentage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBarcodeUseCur2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPastDetailsMonths = new System.Windows.Forms.Label();
            this.numPastDetailsMonths = new System.Windows.Forms.NumericUpDown();
            this.btnCreateShortcut = new System.Windows.Forms.Button();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.cbxPriceType = new System.Windows.Forms.ComboBox();
            this.grpLetters = new System.Windows.Forms.GroupBox();
            this.tblLetters = new System.Windows.Forms.TableLayoutPanel();
            this.btnLettersAllLower = new System.Windows.Forms.Button();
            this.chkAccountsCapital = new System.Windows.Forms.CheckBox();
            this.btnLettersAllUpper = new System.Windows.Forms.Button();
            this.btnLettersFirstUpper = new System.Windows.Forms.Button();
            this.chkCategoriesCapital = new System.Windows.Forms.CheckBox();
            this.chkStockCapital = new System.Windows.Forms.CheckBox();
            this.lblPrice_Type = new System.Windows.Forms.Label();
            this.grpNumbers = new System.Windows.Forms.GroupBox();
            this.tblNumbers = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurrencyDigit = new System.Windows.Forms.Label();
            this.numCurrencyDigits = new System.Windows.Forms.NumericUpDown();
            this.lblCurrFormat = new System.Windows.Forms.Label();
            this.txtCurrency = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.radLeft = new System.Windows.Forms.RadioButton();
            this.radRight = new System.Windows.Forms.RadioButton();
            this.lblNumberDigit = new System.Windows.Forms.Label();
            this.numNumberDigits = new System.Windows.Forms.NumericUpDown();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.tblOptions = new System.Windows.Forms.TableLayoutPanel();
            this.chkPosAutoClose = new System.Windows.Forms.CheckBox();
            this.chkUseMovingAvgCost = new System.Windows.Forms.CheckBox();
            this.chkBigData = new System.Windows.Forms.CheckBox();
            this.chkUseAccountByCurrency = new System.Windows.Forms.CheckBox();
            this.chkPriceWithPack = new System.Windows.Forms.CheckBox();
            this.chkQtyWithPack = new System.Windows.Forms.CheckBox();
            this.btnCheckQtyWithPack = new System.Windows.Forms.Button();
            this.chkVatIncluded = new System.Windows.Forms.CheckBox();
            this.lblAutoNb = new System.Windows.Forms.Label();
            this.txtAutoNbLetter = new System.Windows.Forms.TextBox();
            this.chkMultiPrice = new System.Windows.Forms.CheckBox();
            this.tabHomeView = new System.Windows.Forms.TabPage();
            this.tblHomeMenu = new System.Windows.Forms.TableLayoutPanel();
            this.flwMenuItems = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMenuItems = new System.Windows.Forms.Label();
            this.tabBankDetails = new System.Windows.Forms.TabPage();
            this.tblBank = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblBranch = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblBeneficiary = new System.Windows.Forms.Label();
            this.lblSwift = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblIBAN = new System.Windows.Forms.Label();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtBeneficiary = new System.Windows.Forms.TextBox();
            this.txtSwift = new System.Windows.Forms.TextBox();
            this.txtAcc = new System.Windows.Forms.TextBox();
            this.txtIBAN = new System.Windows.Forms.TextBox();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.chkShowSimpleContextAccount = new System.Windows.Forms.CheckBox();
            this.tabMain.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.grpShowHide.SuspendLayout();
            this.tblShowHide.SuspendLayout();
            this.grpPaths.SuspendLayout();
            this.tblPaths.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.tblGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopNumber)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.grpBarcodeGenerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeGenerator)).BeginInit();
            this.lytBarcodeGenerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBarcodeCostPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBarcodeDigitsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodeUseCur2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeDigitsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeDigitsValuesLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeDigitsValuesRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeCostPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeUseCur2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPastDetailsMonths)).BeginInit();
            this.grpLetters.SuspendLayout();
            this.tblLetters.SuspendLayout();
            this.grpNumbers.SuspendLayout();
            this.tblNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrencyDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberDigits)).BeginInit();
            this.grpOptions.SuspendLayout();
            this.tblOptions.SuspendLayout();
            this.tabHomeView.SuspendLayout();
            this.tblHomeMenu.SuspendLayout();
            this.tabBankDetails.SuspendLayout();
            this.tblBank.SuspendLayout();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabOptions);
            this.tabMain.Controls.Add(this.tabSettings);
            this.tabMain.Controls.Add(this.tabHomeView);
            this.tabMain.Controls.Add(this.tabBankDetails);
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.grpShowHide);
            this.tabOptions.Controls.Add(this.grpPaths);
            this.tabOptions.Controls.Add(this.grpGeneral);
            resources.ApplyResources(this.tabOptions, "tabOptions");
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // grpShowHide
            // 
            resources.ApplyResources(this.grpShowHide, "grpShowHide");
            this.grpShowHide.Controls.Add(this.tblShowHide);
            this.grpShowHide.Name = "grpShowHide";
            this.grpShowHide.TabStop = false;
            // 
            // tblShowHide
            // 
            resources.ApplyResources(this.tblShowHide, "tblShowHide");
            this.tblShowHide.Controls.Add(this.chkShowVoucherBankDetails, 0, 2);
            this.tblShowHide.Controls.Add(this.chkShowInvoiceVoucherDetails, 1, 2);
            this.tblShowHide.Controls.Add(this.chkInvoiceShowDesc2, 2, 2);
            this.tblShowHide.Controls.Add(this.chkShowInactiveAccounts, 0, 0);
            this.tblShowHide.Controls.Add(this.chkShowVoucherDueDateHighlight, 3, 2);
            this.tblShowHide.Controls.Add(this.chkShowPosPriceInInvoice, 1, 0);
            this.tblShowHide.Controls.Add(this.chkPosEditPrice, 0, 1);
            this.tblShowHide.Controls.Add(this.chkEditInvoiceCost, 1, 1);
            this.tblShowHide.Controls.Add(this.chkAllowZeroWorkerSalary, 2, 1);
            this.tblShowHide.Controls.Add(this.chkHideOpenQty, 2, 0);
            this.tblShowHide.Controls.Add(this.chkInvoiceHideDetailsInOrders, 3, 0);
            this.tblShowHide.Controls.Add(this.chkShowNotifications, 3, 1);
            this.tblShowHide.Controls.Add(this.chkJournalAddNewRowOKeyDown, 0, 3);
            this.tblShowHide.Controls.Add(this.chkSelectDepCatConJobDefault, 1, 3);
            this.tblShowHide.Name = "tblShowHide";
            // 
            // chkShowVoucherBankDetails
            // 
            resources.ApplyResources(this.chkShowVoucherBankDetails, "chkShowVoucherBankDetails");
            this.chkShowVoucherBankDetails.Name = "chkShowVoucherBankDetails";
            this.chkShowVoucherBankDetails.UseVisualStyleBackColor = true;
            // 
            // chkShowInvoiceVoucherDetails
            // 
            resources.ApplyResources(this.chkShowInvoiceVoucherDetails, "chkShowInvoiceVoucherDetails");
            this.chkShowInvoiceVoucherDetails.Name = "chkShowInvoiceVoucherDetails";
            this.chkShowInvoiceVoucherDetails.UseVisualStyleBackColor = true;
            // 
            // chkInvoiceShowDesc2
            // 
            resources.ApplyResources(this.chkInvoiceShowDesc2, "chkInvoiceShowDesc2");
            this.chkInvoiceShowDesc2.Name = "chkInvoiceShowDesc2";
            this.chkInvoiceShowDesc2.UseVisualStyleBackColor = true;
            // 
            // chkShowInactiveAccounts
            // 
            resources.ApplyResources(this.chkShowInactiveAccounts, "chkShowInactiveAccounts");
            this.chkShowInactiveAccounts.Name = "chkShowInactiveAccounts";
            this.chkShowInactiveAccounts.UseVisualStyleBackColor = true;
            // 
            // chkShowVoucherDueDateHighlight
            // 
            resources.ApplyResources(this.chkShowVoucherDueDateHighlight, "chkShowVoucherDueDateHighlight");
            this.chkShowVoucherDueDateHighlight.Name = "chkShowVoucherDueDateHighlight";
            this.chkShowVoucherDueDateHighlight.UseVisualStyleBackColor = true;
            // 
            // chkShowPosPriceInInvoice
            // 
            resources.ApplyResources(this.chkShowPosPriceInInvoice, "chkShowPosPriceInInvoice");
            this.chkShowPosPriceInInvoice.Name = "chkShowPosPriceInInvoice";
            this.chkShowPosPriceInInvoice.UseVisualStyleBackColor = true;
            // 
            // chkPosEditPrice
            // 
            resources.ApplyResources(this.chkPosEditPrice, "chkPosEditPrice");
            this.chkPosEditPrice.Name = "chkPosEditPrice";
            this.chkPosEditPrice.UseVisualStyleBackColor = true;
            // 
            // chkEditInvoiceCost
            // 
            resources.ApplyResources(this.chkEditInvoiceCost, "chkEditInvoiceCost");
            this.chkEditInvoiceCost.Name = "chkEditInvoiceCost";
            this.chkEditInvoiceCost.UseVisualStyleBackColor = true;
            // 
            // chkAllowZeroWorkerSalary
            // 
            resources.ApplyResources(this.chkAllowZeroWorkerSalary, "chkAllowZeroWorkerSalary");
            this.chkAllowZeroWorkerSalary.Name = "chkAllowZeroWorkerSalary";
            this.chkAllowZeroWorkerSalary.UseVisualStyleBackColor = true;
            // 
            // chkHideOpenQty
            // 
            resources.ApplyResources(this.chkHideOpenQty, "chkHideOpenQty");
            this.chkHideOpenQty.Name = "chkHideOpenQty";
            this.chkHideOpenQty.UseVisualStyleBackColor = true;
            // 
            // chkInvoiceHideDetailsInOrders
            // 
            resources.ApplyResources(this.chkInvoiceHideDetailsInOrders, "chkInvoiceHideDetailsInOrders");
            this.chkInvoiceHideDetailsInOrders.Name = "chkInvoiceHideDetailsInOrders";
            this.chkInvoiceHideDetailsInOrders.UseVisualStyleBackColor = true;
            // 
            // chkShowNotifications
            // 
            resources.ApplyResources(this.chkShowNotifications, "chkShowNotifications");
            this.chkShowNotifications.Name = "chkShowNotifications";
            this.chkShowNotifications.UseVisualStyleBackColor = true;
            // 
            // chkJournalAddNewRowOKeyDown
            // 
            resources.ApplyResources(this.chkJournalAddNewRowOKeyDown, "chkJournalAddNewRowOKeyDown");
            this.chkJournalAddNewRowOKeyDown.Name = "chkJournalAddNewRowOKeyDown";
            this.chkJournalAddNewRowOKeyDown.UseVisualStyleBackColor = true;
            // 
            // chkSelectDepCatConJobDefault
            // 
            resources.ApplyResources(this.chkSelectDepCatConJobDefault, "chkSelectDepCatConJobDefault");
            this.tblShowHide.SetColumnSpan(this.chkSelectDepCatConJobDefault, 2);
            this.chkSelectDepCatConJobDefault.Name = "chkSelectDepCatConJobDefault";
            this.chkSelectDepCatConJobDefault.UseVisualStyleBackColor = true;
            // 
            // grpPaths
            // 
            resources.ApplyResources(this.grpPaths, "grpPaths");
            this.grpPaths.Controls.Add(this.tblPaths);
            this.grpPaths.Name = "grpPaths";
            this.grpPaths.TabStop = false;
            // 
            // tblPaths
            // 
            resources.ApplyResources(this.tblPaths, "tblPaths");
            this.tblPaths.Controls.Add(this.btnChangeImagesPath, 0, 0);
            this.tblPaths.Controls.Add(this.btnChangeAutoBackupPath, 0, 1);
            this.tblPaths.Controls.Add(this.txtChangeAutoBackupPath, 1, 1);
            this.tblPaths.Controls.Add(this.txtChangeImagesPath, 1, 0);
            this.tblPaths.Name = "tblPaths";
            // 
            // btnChangeImagesPath
            // 
            resources.ApplyResources(this.btnChangeImagesPath, "btnChangeImagesPath");
            this.btnChangeImagesPath.Name = "btnChangeImagesPath";
            this.btnChangeImagesPath.UseVisualStyleBackColor = true;
            this.btnChangeImagesPath.Click += new System.EventHandler(this.BtnChangeImagesPath_Click);
            // 
            // btnChangeAutoBackupPath
            // 
            resources.ApplyResources(this.btnChangeAutoBackupPath, "btnChangeAutoBackupPath");
            this.btnChangeAutoBackupPath.Name = "btnChangeAutoBackupPath";
            this.btnChangeAutoBackupPath.UseVisualStyleBackColor = true;
            this.btnChangeAutoBackupPath.Click += new System.EventHandler(this.BtnChangeAutoBackupPath_Click);
            // 
            // txtChangeAutoBackupPath
            // 
            resources.ApplyResources(this.txtChangeAutoBackupPath, "txtChangeAutoBackupPath");
            this.txtChangeAutoBackupPath.Name = "txtChangeAutoBackupPath";
            // 
            // txtChangeImagesPath
            // 
            resources.ApplyResources(this.txtChangeImagesPath, "txtChangeImagesPath");
            this.txtChangeImagesPath.Name = "txtChangeImagesPath";
            // 
            // grpGeneral
            // 
            resources.ApplyResources(this.grpGeneral, "grpGeneral");
            this.grpGeneral.Controls.Add(this.tblGeneral);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.TabStop = false;
            // 
            // tblGeneral
            // 
            resources.ApplyResources(this.tblGeneral, "tblGeneral");
            this.tblGeneral.Controls.Add(this.txtTopNumber, 1, 3);
            this.tblGeneral.Controls.Add(this.lblTopNumber, 0, 3);
            this.tblGeneral.Controls.Add(this.chkDblClickAccountDetail, 0, 1);
            this.tblGeneral.Controls.Add(this.chkCloseAccountAfterChoose, 1, 2);
            this.tblGeneral.Controls.Add(this.chkCloseVoucherByEsc, 2, 2);
            this.tblGeneral.Controls.Add(this.chkDblClickStockDetail, 2, 1);
            this.tblGeneral.Controls.Add(this.chkRefreshDblClickAccountDetail, 1, 1);
            this.tblGeneral.Controls.Add(this.chkRefreshDblClickStockDetail, 3, 1);
            this.tblGeneral.Controls.Add(this.chkUseEnglish, 0, 0);
            this.tblGeneral.Controls.Add(this.chkZeroQtyWarningInvoice, 1, 0);
            this.tblGeneral.Controls.Add(this.chkZeroPriceWarningInvoice, 2, 0);
            this.tblGeneral.Controls.Add(this.chkUpdateAsFile, 3, 0);
            this.tblGeneral.Controls.Add(this.chkStartupPatch, 4, 0);
            this.tblGeneral.Controls.Add(this.cbxEmptyUnitColorOnInsert, 4, 1);
            this.tblGeneral.Controls.Add(this.chkUseLastCostInInvoice, 1, 5);
            this.tblGeneral.Controls.Add(this.chkMainTotals, 3, 2);
            this.tblGeneral.Controls.Add(this.chkBackupOnClose, 3, 3);
            this.tblGeneral.Controls.Add(this.chkBackupOnOpen, 2, 3);
            this.tblGeneral.Controls.Add(this.chkInvShowBank, 0, 4);
            this.tblGeneral.Controls.Add(this.chkInvStretchImage, 1, 4);
            this.tblGeneral.Controls.Add(this.chkShowOptionsUcAccount, 2, 4);
            this.tblGeneral.Controls.Add(this.chkAllowEditTotal, 4, 2);
            this.tblGeneral.Controls.Add(this.chkAllowEditSubtotal, 4, 3);
            this.tblGeneral.Controls.Add(this.chkUseAvgSalesPrice, 0, 5);
            this.tblGeneral.Controls.Add(this.chkUseLastSalesPrice, 2, 5);
            this.tblGeneral.Controls.Add(this.chkUseChooseItem2, 0, 2);
            this.tblGeneral.Controls.Add(this.chkSearchInChooseItemAccountOnEnter, 4, 4);
            this.tblGeneral.Controls.Add(this.chkShowSimpleContextAccount, 3, 4);
            this.tblGeneral.Name = "tblGeneral";
            // 
            // txtTopNumber
            // 
            resources.ApplyResources(this.txtTopNumber, "txtTopNumber");
            this.txtTopNumber.IntegerValue = ((long)(1));
            this.txtTopNumber.Name = "txtTopNumber";
            // 
            // lblTopNumber
            // 
            resources.ApplyResources(this.lblTopNumber, "lblTopNumber");
            this.lblTopNumber.Name = "lblTopNumber";
            // 
            // chkDblClickAccountDetail
            // 
            resources.ApplyResources(this.chkDblClickAccountDetail, "chkDblClickAccountDetail");
            this.chkDblClickAccountDetail.Name = "chkDblClickAccountDetail";
            this.chkDblClickAccountDetail.UseVisualStyleBackColor = true;
            // 
            // chkCloseAccountAfterChoose
            // 
            resources.ApplyResources(this.chkCloseAccountAfterChoose, "chkCloseAccountAfterChoose");
            this.chkCloseAccountAfterChoose.Name = "chkCloseAccountAfterChoose";
            this.chkCloseAccountAfterChoose.UseVisualStyleBackColor = true;
            // 
            // chkCloseVoucherByEsc
            // 
            resources.ApplyResources(this.chkCloseVoucherByEsc, "chkCloseVoucherByEsc");
            this.chkCloseVoucherByEsc.Name = "chkCloseVoucherByEsc";
            this.chkCloseVoucherByEsc.UseVisualStyleBackColor = true;
            // 
            // chkDblClickStockDetail
            // 
            resources.ApplyResources(this.chkDblClickStockDetail, "chkDblClickStockDetail");
            this.chkDblClickStockDetail.Name = "chkDblClickStockDetail";
            this.chkDblClickStockDetail.UseVisualStyleBackColor = true;
            // 
            // chkRefreshDblClickAccountDetail
            // 
            resources.ApplyResources(this.chkRefreshDblClickAccountDetail, "chkRefreshDblClickAccountDetail");
            this.chkRefreshDblClickAccountDetail.Name = "chkRefreshDblClickAccountDetail";
            this.chkRefreshDblClickAccountDetail.UseVisualStyleBackColor = true;
            // 
            // chkRefreshDblClickStockDetail
            // 
            resources.ApplyResources(this.chkRefreshDblClickStockDetail, "chkRefreshDblClickStockDetail");
            this.chkRefreshDblClickStockDetail.Name = "chkRefreshDblClickStockDetail";
            this.chkRefreshDblClickStockDetail.UseVisualStyleBackColor = true;
            // 
            // chkUseEnglish
            // 
            resources.ApplyResources(this.chkUseEnglish, "chkUseEnglish");
            this.chkUseEnglish.Name = "chkUseEnglish";
            this.chkUseEnglish.UseVisualStyleBackColor = true;
            // 
            // chkZeroQtyWarningInvoice
            // 
            resources.ApplyResources(this.chkZeroQtyWarningInvoice, "chkZeroQtyWarningInvoice");
            this.chkZeroQtyWarningInvoice.Name = "chkZeroQtyWarningInvoice";
            this.chkZeroQtyWarningInvoice.UseVisualStyleBackColor = true;
            // 
            // chkZeroPriceWarningInvoice
            // 
            resources.ApplyResources(this.chkZeroPriceWarningInvoice, "chkZeroPriceWarningInvoice");
            this.chkZeroPriceWarningInvoice.Name = "chkZeroPriceWarningInvoice";
            this.chkZeroPriceWarningInvoice.UseVisualStyleBackColor = true;
            // 
            // chkUpdateAsFile
            // 
            resources.ApplyResources(this.chkUpdateAsFile, "chkUpdateAsFile");
            this.chkUpdateAsFile.Name = "chkUpdateAsFile";
            this.chkUpdateAsFile.UseVisualStyleBackColor = true;
            // 
            // chkStartupPatch
            // 
            resources.ApplyResources(this.chkStartupPatch, "chkStartupPatch");
            this.chkStartupPatch.Name = "chkStartupPatch";
            this.chkStartupPatch.UseVisualStyleBackColor = true;
            // 
            // cbxEmptyUnitColorOnInsert
            // 
            resources.ApplyResources(this.cbxEmptyUnitColorOnInsert, "cbxEmptyUnitColorOnInsert");
            this.cbxEmptyUnitColorOnInsert.Name = "cbxEmptyUnitColorOnInsert";
            this.cbxEmptyUnitColorOnInsert.UseVisualStyleBackColor = true;
            // 
            // chkUseLastCostInInvoice
            // 
            resources.ApplyResources(this.chkUseLastCostInInvoice, "chkUseLastCostInInvoice");
            this.chkUseLastCostInInvoice.Name = "chkUseLastCostInInvoice";
            this.chkUseLastCostInInvoice.UseVisualStyleBackColor = true;
            // 
            // chkMainTotals
            // 
            resources.ApplyResources(this.chkMainTotals, "chkMainTotals");
            this.chkMainTotals.Name = "chkMainTotals";
            this.chkMainTotals.UseVisualStyleBackColor = true;
            // 
            // chkBackupOnClose
            // 
            resources.ApplyResources(this.chkBackupOnClose, "chkBackupOnClose");
            this.chkBackupOnClose.Name = "chkBackupOnClose";
            this.chkBackupOnClose.UseVisualStyleBackColor = true;
            // 
            // chkBackupOnOpen
            // 
            resources.ApplyResources(this.chkBackupOnOpen, "chkBackupOnOpen");
            this.chkBackupOnOpen.Name = "chkBackupOnOpen";
            this.chkBackupOnOpen.UseVisualStyleBackColor = true;
            // 
            // chkInvShowBank
            // 
            resources.ApplyResources(this.chkInvShowBank, "chkInvShowBank");
            this.chkInvShowBank.Name = "chkInvShowBank";
            this.chkInvShowBank.UseVisualStyleBackColor = true;
            // 
            // chkInvStretchImage
            // 
            resources.ApplyResources(this.chkInvStretchImage, "chkInvStretchImage");
            this.chkInvStretchImage.Name = "chkInvStretchImage";
            this.chkInvStretchImage.UseVisualStyleBackColor = true;
            // 
            // chkShowOptionsUcAccount
            // 
            resources.ApplyResources(this.chkShowOptionsUcAccount, "chkShowOptionsUcAccount");
            this.chkShowOptionsUcAccount.Name = "chkShowOptionsUcAccount";
            this.chkShowOptionsUcAccount.UseVisualStyleBackColor = true;
            // 
            // chkAllowEditTotal
            // 
            resources.ApplyResources(this.chkAllowEditTotal, "chkAllowEditTotal");
            this.chkAllowEditTotal.Name = "chkAllowEditTotal";
            this.chkAllowEditTotal.UseVisualStyleBackColor = true;
            // 
            // chkAllowEditSubtotal
            // 
            resources.ApplyResources(this.chkAllowEditSubtotal, "chkAllowEditSubtotal");
            this.chkAllowEditSubtotal.Name = "chkAllowEditSubtotal";
            this.chkAllowEditSubtotal.UseVisualStyleBackColor = true;
            // 
            // chkUseAvgSalesPrice
            // 
            resources.ApplyResources(this.chkUseAvgSalesPrice, "chkUseAvgSalesPrice");
            this.chkUseAvgSalesPrice.Name = "chkUseAvgSalesPrice";
            this.chkUseAvgSalesPrice.UseVisualStyleBackColor = true;
            // 
            // chkUseLastSalesPrice
            // 
            resources.ApplyResources(this.chkUseLastSalesPrice, "chkUseLastSalesPrice");
            this.chkUseLastSalesPrice.Name = "chkUseLastSalesPrice";
            this.chkUseLastSalesPrice.UseVisualStyleBackColor = true;
            // 
            // chkUseChooseItem2
            // 
            resources.ApplyResources(this.chkUseChooseItem2, "chkUseChooseItem2");
            this.chkUseChooseItem2.Name = "chkUseChooseItem2";
            this.chkUseChooseItem2.UseVisualStyleBackColor = true;
            // 
            // chkSearchInChooseItemAccountOnEnter
            // 
            resources.ApplyResources(this.chkSearchInChooseItemAccountOnEnter, "chkSearchInChooseItemAccountOnEnter");
            this.chkSearchInChooseItemAccountOnEnter.Name = "chkSearchInChooseItemAccountOnEnter";
            this.chkSearchInChooseItemAccountOnEnter.UseVisualStyleBackColor = true;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.grpBarcodeGenerator);
            this.tabSettings.Controls.Add(this.lblPastDetailsMonths);
            this.tabSettings.Controls.Add(this.numPastDetailsMonths);
            this.tabSettings.Controls.Add(this.btnCreateShortcut);
            this.tabSettings.Controls.Add(this.btnDefaults);
            this.tabSettings.Controls.Add(this.cbxPriceType);
            this.tabSettings.Controls.Add(this.grpLetters);
            this.tabSettings.Controls.Add(this.lblPrice_Type);
            this.tabSettings.Controls.Add(this.grpNumbers);
            this.tabSettings.Controls.Add(this.grpOptions);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // grpBarcodeGenerator
            // 
            resources.ApplyResources(this.grpBarcodeGenerator, "grpBarcodeGenerator");
            this.grpBarcodeGenerator.Controls.Add(this.lytBarcodeGenerator);
            this.grpBarcodeGenerator.Name = "grpBarcodeGenerator";
            this.grpBarcodeGenerator.TabStop = false;
            // 
            // lytBarcodeGenerator
            // 
            this.lytBarcodeGenerator.Controls.Add(this.lblBarcodeDigitsValuesHint);
            this.lytBarcodeGenerator.Controls.Add(this.numBarcodeCostPercentage);
            this.lytBarcodeGenerator.Controls.Add(this.numBarcodeDigitsCount);
            this.lytBarcodeGenerator.Controls.Add(this.txtBarcodeDigitsValuesLeft);
            this.lytBarcodeGenerator.Controls.Add(this.txtBarcodeDigitsValuesRight);
            this.lytBarcodeGenerator.Controls.Add(this.chkBarcodeUseCur2);
            resources.ApplyResources(this.lytBarcodeGenerator, "lytBarcodeGenerator");
            this.lytBarcodeGenerator.Name = "lytBarcodeGenerator";
            this.lytBarcodeGenerator.Root = this.Root;
            // 
            // lblBarcodeDigitsValuesHint
            // 
            resources.ApplyResources(this.lblBarcodeDigitsValuesHint, "lblBarcodeDigitsValuesHint");
            this.lblBarcodeDigitsValuesHint.ForeColor = System.Drawing.Color.Red;
            this.lblBarcodeDigitsValuesHint.Name = "lblBarcodeDigitsValuesHint";
            // 
            // numBarcodeCostPercentage
            // 
            resources.ApplyResources(this.numBarcodeCostPercentage, "numBarcodeCostPercentage");
            this.numBarcodeCostPercentage.Name = "numBarcodeCostPercentage";
            // 
            // numBarcodeDigitsCount
            // 
            resources.ApplyResources(this.numBarcodeDigitsCount, "numBarcodeDigitsCount");
            this.numBarcodeDigitsCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numBarcodeDigitsCount.Name = "numBarcodeDigitsCount";
            // 
            // txtBarcodeDigitsValuesLeft
            // 
            resources.ApplyResources(this.txtBarcodeDigitsValuesLeft, "txtBarcodeDigitsValuesLeft");
            this.txtBarcodeDigitsValuesLeft.Name = "txtBarcodeDigitsValuesLeft";
            // 
            // txtBarcodeDigitsValuesRight
            // 
            resources.ApplyResources(this.txtBarcodeDigitsValuesRight, "txtBarcodeDigitsValuesRight");
            this.txtBarcodeDigitsValuesRight.Name = "txtBarcodeDigitsValuesRight";
            // 
            // chkBarcodeUseCur2
            // 
            resources.ApplyResources(this.chkBarcodeUseCur2, "chkBarcodeUseCur2");
            this.chkBarcodeUseCur2.Name = "chkBarcodeUseCur2";
            this.chkBarcodeUseCur2.Properties.Caption = resources.GetString("chkBarcodeUseCur2.Properties.Caption");
            this.chkBarcodeUseCur2.StyleController = this.lytBarcodeGenerator;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lytBarcodeDigitsCount,
            this.lytBarcodeDigitsValuesLeft,
            this.lytBarcodeDigitsValuesRight,
            this.lytHint,
            this.lytBarcodeCostPercentage,
            this.lytBarcodeUseCur2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(309, 164);
            this.Root.TextVisible = false;
            // 
            // lytBarcodeDigitsCount
            // 
            this.lytBarcodeDigitsCount.Control = this.numBarcodeDigitsCount;
            this.lytBarcodeDigitsCount.Location = new System.Drawing.Point(0, 0);
            this.lytBarcodeDigitsCount.Name = "lytBarcodeDigitsCount";
            this.lytBarcodeDigitsCount.Size = new System.Drawing.Size(289, 24);
            resources.ApplyResources(this.lytBarcodeDigitsCount, "lytBarcodeDigitsCount");
            this.lytBarcodeDigitsCount.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lytBarcodeDigitsValuesLeft
            // 
            this.lytBarcodeDigitsValuesLeft.Control = this.txtBarcodeDigitsValuesLeft;
            this.lytBarcodeDigitsValuesLeft.Location = new System.Drawing.Point(0, 24);
            this.lytBarcodeDigitsValuesLeft.Name = "lytBarcodeDigitsValuesLeft";
            this.lytBarcodeDigitsValuesLeft.Size = new System.Drawing.Size(289, 24);
            resources.ApplyResources(this.lytBarcodeDigitsValuesLeft, "lytBarcodeDigitsValuesLeft");
            this.lytBarcodeDigitsValuesLeft.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lytBarcodeDigitsValuesRight
            // 
            this.lytBarcodeDigitsValuesRight.Control = this.txtBarcodeDigitsValuesRight;
            resources.ApplyResources(this.lytBarcodeDigitsValuesRight, "lytBarcodeDigitsValuesRight");
            this.lytBarcodeDigitsValuesRight.Location = new System.Drawing.Point(0, 48);
            this.lytBarcodeDigitsValuesRight.Name = "lytBarcodeDigitsValuesRight";
            this.lytBarcodeDigitsValuesRight.Size = new System.Drawing.Size(289, 24);
            this.lytBarcodeDigitsValuesRight.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lytHint
            // 
            this.lytHint.Control = this.lblBarcodeDigitsValuesHint;
            this.lytHint.Location = new System.Drawing.Point(0, 72);
            this.lytHint.MinSize = new System.Drawing.Size(24, 24);
            this.lytHint.Name = "lytHint";
            this.lytHint.Size = new System.Drawing.Size(289, 24);
            this.lytHint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytHint.TextSize = new System.Drawing.Size(0, 0);
            this.lytHint.TextVisible = false;
            // 
            // lytBarcodeCostPercentage
            // 
            this.lytBarcodeCostPercentage.Control = this.numBarcodeCostPercentage;
            this.lytBarcodeCostPercentage.Location = new System.Drawing.Point(0, 96);
            this.lytBarcodeCostPercentage.Name = "lytBarcodeCostPercentage";
            this.lytBarcodeCostPercentage.Size = new System.Drawing.Size(289, 24);
            resources.ApplyResources(this.lytBarcodeCostPercentage, "lytBarcodeCostPercentage");
            this.lytBarcodeCostPercentage.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lytBarcodeUseCur2
            // 
            this.lytBarcodeUseCur2.Control = this.chkBarcodeUseCur2;
            this.lytBarcodeUseCur2.Location = new System.Drawing.Point(0, 120);
            this.lytBarcodeUseCur2.Name = "lytBarcodeUseCur2";
            this.lytBarcodeUseCur2.Size = new System.Drawing.Size(289, 24);
            this.lytBarcodeUseCur2.TextSize = new System.Drawing.Size(0, 0);
            this.lytBarcodeUseCur2.TextVisible = false;
            // 
            // lblPastDetailsMonths
            // 
            resources.ApplyResources(this.lblPastDetailsMonths, "lblPastDetailsMonths");
            this.lblPastDetailsMonths.Name = "lblPastDetailsMonths";
            // 
            // numPastDetailsMonths
            // 
            resources.ApplyResources(this.numPastDetailsMonths, "numPastDetailsMonths");
            this.numPastDetailsMonths.Name = "numPastDetailsMonths";
            // 
            // btnCreateShortcut
            // 
            resources.ApplyResources(this.btnCreateShortcut, "btnCreateShortcut");
            this.btnCreateShortcut.Name = "btnCreateShortcut";
            this.btnCreateShortcut.UseVisualStyleBackColor = true;
            this.btnCreateShortcut.Click += new System.EventHandler(this.BtnCreateShortcut_Click);
            // 
            // btnDefaults
            // 
            resources.ApplyResources(this.btnDefaults, "btnDefaults");
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // cbxPriceType
            // 
            resources.ApplyResources(this.cbxPriceType, "cbxPriceType");
            this.cbxPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriceType.FormattingEnabled = true;
            this.cbxPriceType.Name = "cbxPriceType";
            // 
            // grpLetters
            // 
            resources.ApplyResources(this.grpLetters, "grpLetters");
            this.grpLetters.Controls.Add(this.tblLetters);
            this.grpLetters.Name = "grpLetters";
            this.grpLetters.TabStop = false;
            // 
            // tblLetters
            // 
            resources.ApplyResources(this.tblLetters, "tblLetters");
            this.tblLetters.Controls.Add(this.btnLettersAllLower, 2, 2);
            this.tblLetters.Controls.Add(this.chkAccountsCapital, 0, 0);
            this.tblLetters.Controls.Add(this.btnLettersAllUpper, 1, 2);
            this.tblLetters.Controls.Add(this.btnLettersFirstUpper, 0, 2);
            this.tblLetters.Controls.Add(this.chkCategoriesCapital, 1, 0);
            this.tblLetters.Controls.Add(this.chkStockCapital, 2, 0);
            this.tblLetters.Name = "tblLetters";
            // 
            // btnLettersAllLower
            // 
            resources.ApplyResources(this.btnLettersAllLower, "btnLettersAllLower");
            this.btnLettersAllLower.BackColor = System.Drawing.Color.White;
            this.btnLettersAllLower.ForeColor = System.Drawing.Color.Blue;
            this.btnLettersAllLower.Name = "btnLettersAllLower";
            this.btnLettersAllLower.UseVisualStyleBackColor = false;
            this.btnLettersAllLower.Click += new System.EventHandler(this.btnLettersAllLower_Click);
            // 
            // chkAccountsCapital
            // 
            resources.ApplyResources(this.chkAccountsCapital, "chkAccountsCapital");
            this.chkAccountsCapital.ForeColor = System.Drawing.Color.Blue;
            this.chkAccountsCapital.Name = "chkAccountsCapital";
            this.chkAccountsCapital.UseVisualStyleBackColor = true;
            // 
            // btnLettersAllUpper
            // 
            resources.ApplyResources(this.btnLettersAllUpper, "btnLettersAllUpper");
            this.btnLettersAllUpper.BackColor = System.Drawing.Color.White;
            this.btnLettersAllUpper.ForeColor = System.Drawing.Color.Blue;
            this.btnLettersAllUpper.Name = "btnLettersAllUpper";
            this.btnLettersAllUpper.UseVisualStyleBackColor = false;
            this.btnLettersAllUpper.Click += new System.EventHandler(this.btnLettersAllUpper_Click);
            // 
            // btnLettersFirstUpper
            // 
            resources.ApplyResources(this.btnLettersFirstUpper, "btnLettersFirstUpper");
            this.btnLettersFirstUpper.BackColor = System.Drawing.Color.White;
            this.btnLettersFirstUpper.ForeColor = System.Drawing.Color.Blue;
            this.btnLettersFirstUpper.Name = "btnLettersFirstUpper";
            this.btnLettersFirstUpper.UseVisualStyleBackColor = false;
            this.btnLettersFirstUpper.Click += new System.EventHandler(this.btnLettersFirstUpper_Click);
            // 
            // chkCategoriesCapital
            // 
            resources.ApplyResources(this.chkCategoriesCapital, "chkCategoriesCapital");
            this.chkCategoriesCapital.ForeColor = System.Drawing.Color.Blue;
            this.chkCategoriesCapital.Name = "chkCategoriesCapital";
            this.chkCategoriesCapital.UseVisualStyleBackColor = true;
            // 
            // chkStockCapital
            // 
            resources.ApplyResources(this.chkStockCapital, "chkStockCapital");
            this.chkStockCapital.ForeColor = System.Drawing.Color.Blue;
            this.chkStockCapital.Name = "chkStockCapital";
            this.chkStockCapital.UseVisualStyleBackColor = true;
            // 
            // lblPrice_Type
            // 
            resources.ApplyResources(this.lblPrice_Type, "lblPrice_Type");
            this.lblPrice_Type.Name = "lblPrice_Type";
            // 
            // grpNumbers
            // 
            resources.ApplyResources(this.grpNumbers, "grpNumbers");
            this.grpNumbers.Controls.Add(this.tblNumbers);
            this.grpNumbers.Name = "grpNumbers";
            this.grpNumbers.TabStop = false;
            // 
            // tblNumbers
            // 
            resources.ApplyResources(this.tblNumbers, "tblNumbers");
            this.tblNumbers.Controls.Add(this.lblCurrencyDigit, 0, 0);
            this.tblNumbers.Controls.Add(this.numCurrencyDigits, 1, 0);
            this.tblNumbers.Controls.Add(this.lblCurrFormat, 0, 2);
            this.tblNumbers.Controls.Add(this.txtCurrency, 0, 3);
            this.tblNumbers.Controls.Add(this.radLeft, 1, 2);
            this.tblNumbers.Controls.Add(this.radRight, 1, 3);
            this.tblNumbers.Controls.Add(this.lblNumberDigit, 0, 1);
            this.tblNumbers.Controls.Add(this.numNumberDigits, 1, 1);
            this.tblNumbers.Name = "tblNumbers";
            // 
            // lblCurrencyDigit
            // 
            resources.ApplyResources(this.lblCurrencyDigit, "lblCurrencyDigit");
            this.lblCurrencyDigit.Name = "lblCurrencyDigit";
            // 
            // numCurrencyDigits
            // 
            resources.ApplyResources(this.numCurrencyDigits, "numCurrencyDigits");
            this.numCurrencyDigits.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numCurrencyDigits.Name = "numCurrencyDigits";
            // 
            // lblCurrFormat
            // 
            resources.ApplyResources(this.lblCurrFormat, "lblCurrFormat");
            this.lblCurrFormat.Name = "lblCurrFormat";
            // 
            // txtCurrency
            // 
            resources.ApplyResources(this.txtCurrency, "txtCurrency");
            this.txtCurrency.BeforeTouchSize = new System.Drawing.Size(201, 22);
            this.txtCurrency.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtCurrency.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Trigger;
            this.txtCurrency.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtCurrency.CalculatorButton.Image")));
            this.txtCurrency.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtCurrency.CalculatorButton.ImeMode")));
            this.txtCurrency.CalculatorButton.Name = "";
            this.txtCurrency.CalculatorButton.PreferredWidth = 24;
            this.txtCurrency.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtCurrency.CalculatorButton.TabIndex")));
            this.txtCurrency.CalculatorButton.ThemeName = "WindowsXP";
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.SelectionLength = 9;
            this.txtCurrency.ShowCalculator = false;
            this.txtCurrency.ShowTextBox = false;
            // 
            // 
            // 
            this.txtCurrency.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency.TextBox.DecimalValue = new decimal(new int[] {
            150000,
            0,
            0,
            131072});
            this.txtCurrency.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtCurrency.TextBox.Location")));
            this.txtCurrency.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtCurrency.TextBox.Margin")));
            this.txtCurrency.TextBox.Name = "";
            this.txtCurrency.TextBox.ReadOnly = true;
            this.txtCurrency.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtCurrency.TextBox.Size")));
            this.txtCurrency.TextBox.TabIndex = ((int)(resources.GetObject("txtCurrency.TextBox.TabIndex")));
            this.txtCurrency.TextBox.Text = resources.GetString("txtCurrency.TextBox.Text");
            this.txtCurrency.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtCurrency.TextBox.TextAlign")));
            // 
            // radLeft
            // 
            resources.ApplyResources(this.radLeft, "radLeft");
            this.radLeft.Name = "radLeft";
            this.radLeft.UseVisualStyleBackColor = true;
            this.radLeft.CheckedChanged += new System.EventHandler(this.radCurLeftRight_CheckedChanged);
            // 
            // radRight
            // 
            resources.ApplyResources(this.radRight, "radRight");
            this.radRight.Name = "radRight";
            this.radRight.UseVisualStyleBackColor = true;
            this.radRight.CheckedChanged += new System.EventHandler(this.radCurLeftRight_CheckedChanged);
            // 
            // lblNumberDigit
            // 
            resources.ApplyResources(this.lblNumberDigit, "lblNumberDigit");
            this.lblNumberDigit.Name = "lblNumberDigit";
            // 
            // numNumberDigits
            // 
            resources.ApplyResources(this.numNumberDigits, "numNumberDigits");
            this.numNumberDigits.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numNumberDigits.Name = "numNumberDigits";
            // 
            // grpOptions
            // 
            this.grpOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpOptions.Controls.Add(this.tblOptions);
            resources.ApplyResources(this.grpOptions, "grpOptions");
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.TabStop = false;
            // 
            // tblOptions
            // 
            resources.ApplyResources(this.tblOptions, "tblOptions");
            this.tblOptions.Controls.Add(this.chkPosAutoClose, 0, 8);
            this.tblOptions.Controls.Add(this.chkUseMovingAvgCost, 0, 6);
            this.tblOptions.Controls.Add(this.chkBigData, 0, 7);
            this.tblOptions.Controls.Add(this.chkUseAccountByCurrency, 0, 3);
            this.tblOptions.Controls.Add(this.chkPriceWithPack, 0, 1);
            this.tblOptions.Controls.Add(this.chkQtyWithPack, 0, 2);
            this.tblOptions.Controls.Add(this.btnCheckQtyWithPack, 1, 2);
            this.tblOptions.Controls.Add(this.chkVatIncluded, 0, 0);
            this.tblOptions.Controls.Add(this.lblAutoNb, 0, 4);
            this.tblOptions.Controls.Add(this.txtAutoNbLetter, 0, 5);
            this.tblOptions.Controls.Add(this.chkMultiPrice, 0, 9);
            this.tblOptions.Name = "tblOptions";
            // 
            // chkPosAutoClose
            // 
            resources.ApplyResources(this.chkPosAutoClose, "chkPosAutoClose");
            this.chkPosAutoClose.Checked = true;
            this.chkPosAutoClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblOptions.SetColumnSpan(this.chkPosAutoClose, 2);
            this.chkPosAutoClose.Name = "chkPosAutoClose";
            this.chkPosAutoClose.UseVisualStyleBackColor = true;
            // 
            // chkUseMovingAvgCost
            // 
            resources.ApplyResources(this.chkUseMovingAvgCost, "chkUseMovingAvgCost");
            this.chkUseMovingAvgCost.BackColor = System.Drawing.Color.Transparent;
            this.tblOptions.SetColumnSpan(this.chkUseMovingAvgCost, 2);
            this.chkUseMovingAvgCost.Name = "chkUseMovingAvgCost";
            this.chkUseMovingAvgCost.UseVisualStyleBackColor = false;
            // 
            // chkBigData
            // 
            resources.ApplyResources(this.chkBigData, "chkBigData");
            this.tblOptions.SetColumnSpan(this.chkBigData, 2);
            this.chkBigData.Name = "chkBigData";
            this.chkBigData.UseVisualStyleBackColor = true;
            // 
            // chkUseAccountByCurrency
            // 
            resources.ApplyResources(this.chkUseAccountByCurrency, "chkUseAccountByCurrency");
            this.chkUseAccountByCurrency.BackColor = System.Drawing.Color.Transparent;
            this.tblOptions.SetColumnSpan(this.chkUseAccountByCurrency, 2);
            this.chkUseAccountByCurrency.Name = "chkUseAccountByCurrency";
            this.chkUseAccountByCurrency.UseVisualStyleBackColor = false;
            // 
            // chkPriceWithPack
            // 
            resources.ApplyResources(this.chkPriceWithPack, "chkPriceWithPack");
            this.tblOptions.SetColumnSpan(this.chkPriceWithPack, 2);
            this.chkPriceWithPack.Name = "chkPriceWithPack";
            this.chkPriceWithPack.UseVisualStyleBackColor = true;
            // 
            // chkQtyWithPack
            // 
            resources.ApplyResources(this.chkQtyWithPack, "chkQtyWithPack");
            this.chkQtyWithPack.Name = "chkQtyWithPack";
            this.chkQtyWithPack.UseVisualStyleBackColor = true;
            // 
            // btnCheckQtyWithPack
            // 
            resources.ApplyResources(this.btnCheckQtyWithPack, "btnCheckQtyWithPack");
            this.btnCheckQtyWithPack.BackColor = System.Drawing.Color.White;
            this.btnCheckQtyWithPack.Name = "btnCheckQtyWithPack";
            this.btnCheckQtyWithPack.UseVisualStyleBackColor = false;
            this.btnCheckQtyWithPack.Click += new System.EventHandler(this.btnCheckQtyWithPack_Click);
            // 
            // chkVatIncluded
            // 
            resources.ApplyResources(this.chkVatIncluded, "chkVatIncluded");
            this.tblOptions.SetColumnSpan(this.chkVatIncluded, 2);
            this.chkVatIncluded.Name = "chkVatIncluded";
            this.chkVatIncluded.UseVisualStyleBackColor = true;
            // 
            // lblAutoNb
            // 
            resources.ApplyResources(this.lblAutoNb, "lblAutoNb");
            this.tblOptions.SetColumnSpan(this.lblAutoNb, 2);
            this.lblAutoNb.Name = "lblAutoNb";
            // 
            // txtAutoNbLetter
            // 
            resources.ApplyResources(this.txtAutoNbLetter, "txtAutoNbLetter");
            this.txtAutoNbLetter.Name = "txtAutoNbLetter";
            // 
            // chkMultiPrice
            // 
            resources.ApplyResources(this.chkMultiPrice, "chkMultiPrice");
            this.tblOptions.SetColumnSpan(this.chkMultiPrice, 2);
            this.chkMultiPrice.Name = "chkMultiPrice";
            this.chkMultiPrice.UseVisualStyleBackColor = true;
            // 
            // tabHomeView
            // 
            this.tabHomeView.Controls.Add(this.tblHomeMenu);
            resources.ApplyResources(this.tabHomeView, "tabHomeView");
            this.tabHomeView.Name = "tabHomeView";
            this.tabHomeView.UseVisualStyleBackColor = true;
            // 
            // tblHomeMenu
            // 
            resources.ApplyResources(this.tblHomeMenu, "tblHomeMenu");
            this.tblHomeMenu.Controls.Add(this.flwMenuItems, 0, 1);
            this.tblHomeMenu.Controls.Add(this.lblMenuItems, 0, 0);
            this.tblHomeMenu.Name = "tblHomeMenu";
            // 
            // flwMenuItems
            // 
            resources.ApplyResources(this.flwMenuItems, "flwMenuItems");
            this.tblHomeMenu.SetColumnSpan(this.flwMenuItems, 4);
            this.flwMenuItems.Name = "flwMenuItems";
            this.tblHomeMenu.SetRowSpan(this.flwMenuItems, 3);
            // 
            // lblMenuItems
            // 
            resources.ApplyResources(this.lblMenuItems, "lblMenuItems");
            this.tblHomeMenu.SetColumnSpan(this.lblMenuItems, 4);
            this.lblMenuItems.Name = "lblMenuItems";
            // 
            // tabBankDetails
            // 
            this.tabBankDetails.Controls.Add(this.tblBank);
            resources.ApplyResources(this.tabBankDetails, "tabBankDetails");
            this.tabBankDetails.Name = "tabBankDetails";
            this.tabBankDetails.UseVisualStyleBackColor = true;
            // 
            // tblBank
            // 
            resources.ApplyResources(this.tblBank, "tblBank");
            this.tblBank.Controls.Add(this.lblName, 0, 0);
            this.tblBank.Controls.Add(this.txtName, 1, 0);
            this.tblBank.Controls.Add(this.lblBranch, 0, 1);
            this.tblBank.Controls.Add(this.lblAddress, 0, 2);
            this.tblBank.Controls.Add(this.lblPhone, 0, 3);
            this.tblBank.Controls.Add(this.lblBeneficiary, 0, 4);
            this.tblBank.Controls.Add(this.lblSwift, 0, 5);
            this.tblBank.Controls.Add(this.lblAcc, 0, 6);
            this.tblBank.Controls.Add(this.lblIBAN, 0, 7);
            this.tblBank.Controls.Add(this.txtBranch, 1, 1);
            this.tblBank.Controls.Add(this.txtAddress, 1, 2);
            this.tblBank.Controls.Add(this.txtPhone, 1, 3);
            this.tblBank.Controls.Add(this.txtBeneficiary, 1, 4);
            this.tblBank.Controls.Add(this.txtSwift, 1, 5);
            this.tblBank.Controls.Add(this.txtAcc, 1, 6);
            this.tblBank.Controls.Add(this.txtIBAN, 1, 7);
            this.tblBank.Name = "tblBank";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // lblBranch
            // 
            resources.ApplyResources(this.lblBranch, "lblBranch");
            this.lblBranch.Name = "lblBranch";
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // lblPhone
            // 
            resources.ApplyResources(this.lblPhone, "lblPhone");
            this.lblPhone.Name = "lblPhone";
            // 
            // lblBeneficiary
            // 
            resources.ApplyResources(this.lblBeneficiary, "lblBeneficiary");
            this.lblBeneficiary.Name = "lblBeneficiary";
            // 
            // lblSwift
            // 
            resources.ApplyResources(this.lblSwift, "lblSwift");
            this.lblSwift.Name = "lblSwift";
            // 
            // lblAcc
            // 
            resources.ApplyResources(this.lblAcc, "lblAcc");
            this.lblAcc.Name = "lblAcc";
            // 
            // lblIBAN
            // 
            resources.ApplyResources(this.lblIBAN, "lblIBAN");
            this.lblIBAN.Name = "lblIBAN";
            // 
            // txtBranch
            // 
            resources.ApplyResources(this.txtBranch, "txtBranch");
            this.txtBranch.Name = "txtBranch";
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            // 
            // txtPhone
            // 
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Name = "txtPhone";
            // 
            // txtBeneficiary
            // 
            resources.ApplyResources(this.txtBeneficiary, "txtBeneficiary");
            this.txtBeneficiary.Name = "txtBeneficiary";
            // 
            // txtSwift
            // 
            resources.ApplyResources(this.txtSwift, "txtSwift");
            this.txtSwift.Name = "txtSwift";
            // 
            // txtAcc
            // 
            resources.ApplyResources(this.txtAcc, "txtAcc");
            this.txtAcc.Name = "txtAcc";
            // 
            // txtIBAN
            // 
            resources.ApplyResources(this.txtIBAN, "txtIBAN");
            this.txtIBAN.Name = "txtIBAN";
            // 
            // tblBottom
            // 
            this.tblBottom.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.btnClose, 0, 0);
            this.tblBottom.Controls.Add(this.btnSave, 2, 0);
            this.tblBottom.Name = "tblBottom";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.tblBottom.SetColumnSpan(this.btnClose, 2);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.tblBottom.SetColumnSpan(this.btnSave, 2);
            this.btnSave.ForeColor = System.Drawing.Color.Green;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // chkShowSimpleContextAccount
            // 
            resources.ApplyResources(this.chkShowSimpleContextAccount, "chkShowSimpleContextAccount");
            this.chkShowSimpleContextAccount.Name = "chkShowSimpleContextAccount";
            this.chkShowSimpleContextAccount.UseVisualStyleBackColor = true;
            // 
            // FrmSetting
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.tblBottom);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmSetting.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmSetting";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSetting_KeyDown);
            this.tabMain.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.grpShowHide.ResumeLayout(false);
            this.tblShowHide.ResumeLayout(false);
            this.tblShowHide.PerformLayout();
            this.grpPaths.ResumeLayout(false);
            this.tblPaths.ResumeLayout(false);
            this.tblPaths.PerformLayout();
            this.grpGeneral.ResumeLayout(false);
            this.tblGeneral.ResumeLayout(false);
            this.tblGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopNumber)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.grpBarcodeGenerator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeGenerator)).EndInit();
            this.lytBarcodeGenerator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBarcodeCostPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBarcodeDigitsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodeUseCur2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeDigitsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeDigitsValuesLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeDigitsValuesRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeCostPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBarcodeUseCur2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPastDetailsMonths)).EndInit();
            this.grpLetters.ResumeLayout(false);
            this.tblLetters.ResumeLayout(false);
            this.tblLetters.PerformLayout();
            this.grpNumbers.ResumeLayout(false);
            this.tblNumbers.ResumeLayout(false);
            this.tblNumbers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrencyDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberDigits)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.tblOptions.ResumeLayout(false);
            this.tblOptions.PerformLayout();
            this.tabHomeView.ResumeLayout(false);
            this.tblHomeMenu.ResumeLayout(false);
            this.tblHomeMenu.PerformLayout();
            this.tabBankDetails.ResumeLayout(false);
            this.tblBank.ResumeLayout(false);
            this.tblBank.PerformLayout();
            this.tblBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabMain;
        private TableLayoutPanel tblBottom;
        private TabPage tabOptions;
        private TableLayoutPanel tblShowHide;
        private Button btnSave;
        private Button btnClose;
        private CheckBox chkShowInactiveAccounts;
        private CheckBox chkUseEnglish;
        private CheckBox chkZeroQtyWarningInvoice;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtTopNumber;
        private CheckBox chkHideOpenQty;
        private Label lblTopNumber;
        private CheckBox chkZeroPriceWarningInvoice;
        private CheckBox chkDblClickAccountDetail;
        private CheckBox chkDblClickStockDetail;
        private CheckBox chkUpdateAsFile;
        private CheckBox cbxEmptyUnitColorOnInsert;
        private Button btnChangeImagesPath;
        private Button btnChangeAutoBackupPath;
        private TextBox txtChangeImagesPath;
        private TextBox txtChangeAutoBackupPath;
        private FolderBrowserDialog fbd;
        private CheckBox chkPosEditPrice;
        private CheckBox chkEditInvoiceCost;
        private CheckBox chkShowVoucherBankDetails;
        private CheckBox chkShowInvoiceVoucherDetails;
        private CheckBox chkStartupPatch;
        private CheckBox chkUseAvgSalesPrice;
        private GroupBox grpPaths;
        private TableLayoutPanel tblPaths;
        private GroupBox grpGeneral;
        private TableLayoutPanel tblGeneral;
        private GroupBox grpShowHide;
        private CheckBox chkInvoiceShowDesc2;
        private CheckBox chkInvoiceHideDetailsInOrders;
        private CheckBox chkCloseAccountAfterChoose;
        private CheckBox chkShowVoucherDueDateHighlight;
        private CheckBox chkAllowZeroWorkerSalary;
        private CheckBox chkCloseVoucherByEsc;
        private CheckBox chkMainTotals;
        private TabPage tabHomeView;
        private TableLayoutPanel tblHomeMenu;
        private FlowLayoutPanel flwMenuItems;
        private Label lblMenuItems;
        private CheckBox chkShowPosPriceInInvoice;
        private CheckBox chkRefreshDblClickAccountDetail;
        private CheckBox chkRefreshDblClickStockDetail;
        private TabPage tabSettings;
        private GroupBox grpOptions;
        private TableLayoutPanel tblOptions;
        private CheckBox chkPriceWithPack;
        private CheckBox chkQtyWithPack;
        private Button btnCheckQtyWithPack;
        private CheckBox chkVatIncluded;
        private Label lblAutoNb;
        private TextBox txtAutoNbLetter;
        private CheckBox chkUseAccountByCurrency;
        private GroupBox grpNumbers;
        private TableLayoutPanel tblNumbers;
        private Label lblCurrencyDigit;
        private NumericUpDown numCurrencyDigits;
        private Label lblCurrFormat;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtCurrency;
        private RadioButton radLeft;
        private RadioButton radRight;
        private Label lblNumberDigit;
        private NumericUpDown numNumberDigits;
        private GroupBox grpLetters;
        private TableLayoutPanel tblLetters;
        private Button btnLettersAllLower;
        private CheckBox chkAccountsCapital;
        private Button btnLettersAllUpper;
        private Button btnLettersFirstUpper;
        private CheckBox chkCategoriesCapital;
        private CheckBox chkStockCapital;
        private CheckBox chkMultiPrice;
        private CheckBox chkUseMovingAvgCost;
        private CheckBox chkBigData;
        private CheckBox chkPosAutoClose;
        private CheckBox chkShowNotifications;
        private CheckBox chkBackupOnClose;
        private ComboBox cbxPriceType;
        private Label lblPrice_Type;
        private Button btnDefaults;
        private CheckBox chkBackupOnOpen;
        private TabPage tabBankDetails;
        private TableLayoutPanel tblBank;
        private Label lblName;
        private TextBox txtName;
        private Label lblBranch;
        private Label lblAddress;
        private Label lblPhone;
        private Label lblBeneficiary;
        private Label lblSwift;
        private Label lblAcc;
        private Label lblIBAN;
        private TextBox txtBranch;
        private TextBox txtAddress;
        private TextBox txtPhone;
        private TextBox txtBeneficiary;
        private TextBox txtSwift;
        private TextBox txtAcc;
        private TextBox txtIBAN;
        private CheckBox chkInvShowBank;
        private CheckBox chkInvStretchImage;
        private CheckBox chkShowOptionsUcAccount;
        private CheckBox chkSearchInChooseItemAccountOnEnter;
        private CheckBox chkUseChooseItem2;
        private CheckBox chkAllowEditTotal;
        private CheckBox chkAllowEditSubtotal;
        private Button btnCreateShortcut;
        private CheckBox chkJournalAddNewRowOKeyDown;
        private CheckBox chkSelectDepCatConJobDefault;
        private Label lblPastDetailsMonths;
        private NumericUpDown numPastDetailsMonths;
        private CheckBox chkUseLastCostInInvoice;
        private CheckBox chkUseLastSalesPrice;
        private GroupBox grpBarcodeGenerator;
        private NumericUpDown numBarcodeCostPercentage;
        private TextBox txtBarcodeDigitsValuesLeft;
        private Label lblBarcodeDigitsValuesHint;
        private NumericUpDown numBarcodeDigitsCount;
        private DevExpress.XtraLayout.LayoutControl lytBarcodeGenerator;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lytBarcodeDigitsCount;
        private DevExpress.XtraLayout.LayoutControlItem lytBarcodeDigitsValuesLeft;
        private TextBox txtBarcodeDigitsValuesRight;
        private DevExpress.XtraLayout.LayoutControlItem lytBarcodeDigitsValuesRight;
        private DevExpress.XtraLayout.LayoutControlItem lytHint;
        private DevExpress.XtraLayout.LayoutControlItem lytBarcodeCostPercentage;
        private DevExpress.XtraEditors.CheckEdit chkBarcodeUseCur2;
        private DevExpress.XtraLayout.LayoutControlItem lytBarcodeUseCur2;
        private CheckBox chkShowSimpleContextAccount;
    }
}
