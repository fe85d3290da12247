using Prime.Properties;

namespace Prime
{
    partial class FrmMain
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
            components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.menuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuManageUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrivilegesList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDefaults = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTranslation = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrencies = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOtherTables = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShifts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWarehouses = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContacts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDepartments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStyles = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProfits = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOpenBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.viewBalancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCaptureImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemoteViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tlSendEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWorkers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddWorker = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPayWorker = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCustomers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSalesInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReceiptCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCredit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSuppliers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPurchaseInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPaySupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuByWarehouse = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdjustIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdjustOut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpeningQty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUpdateFromExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertFromExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertFromExcelAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProduction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarcodes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiscounts = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepTrialBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepAccountByCurrency = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRepSalaries = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalariesDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepStockPrices = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepSalesProfit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepProduction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepPOS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepPosSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepPosInvoices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRepUnpaidInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRepPivotTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepSalesPurchasePivot = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRepProfitLoss = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepIncomeStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRepAlerts = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLangEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLangArabic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLangFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLangGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSendErrors = new System.Windows.Forms.ToolStripMenuItem();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackupRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrip2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpeningBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJournalEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUpdateAccountsFromExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddIncome = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSeparateCloseDay = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCloseDay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSchedules = new System.Windows.Forms.ToolStripMenuItem();
            this.tl = new System.Windows.Forms.ToolStrip();
            this.tlHome = new System.Windows.Forms.ToolStripButton();
            this.tlAllAccounts = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tlLoans = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tlWorkers = new System.Windows.Forms.ToolStripButton();
            this.tlCustomers = new System.Windows.Forms.ToolStripButton();
            this.tlSuppliers = new System.Windows.Forms.ToolStripButton();
            this.tlStrip19 = new System.Windows.Forms.ToolStripSeparator();
            this.tlCash = new System.Windows.Forms.ToolStripButton();
            this.tlBank = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tlIncomes = new System.Windows.Forms.ToolStripButton();
            this.tlExpenses = new System.Windows.Forms.ToolStripButton();
            this.tlStrip20 = new System.Windows.Forms.ToolStripSeparator();
            this.tlStock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tlInvoices = new System.Windows.Forms.ToolStripButton();
            this.tlVouchers = new System.Windows.Forms.ToolStripButton();
            this.tlJournals = new System.Windows.Forms.ToolStripButton();
            this.tlAllJournals = new System.Windows.Forms.ToolStripButton();
            this.tlSpace = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.tlNotifications = new System.Windows.Forms.ToolStripButton();
            this.tlMainTotal = new System.Windows.Forms.ToolStripLabel();
            this.tlExit = new System.Windows.Forms.ToolStripButton();
            this.tlAbout = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslUsername = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslLoadTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tslTrial = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlCaps = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlIns = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlScroll = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tmrNotifications = new System.Windows.Forms.Timer(this.components);
            this.tmrLoop = new System.Windows.Forms.Timer(this.components);
            this.menu.SuspendLayout();
            this.tl.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuCompany
            // 
            this.menuCompany.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuManageUsers,
            this.mnuPrivilegesList,
            this.toolStripSeparator10,
            this.mnuInformation,
            this.mnuSettings,
            this.mnuPreferences,
            this.mnuDefaults,
            this.mnuTranslation,
            this.tlSeparator11,
            this.mnuCategories,
            this.mnuCurrencies,
            this.toolStripSeparator9,
            this.mnuOtherTables,
            this.mnuTransactions,
            this.mnuShifts,
            this.mnuWarehouses,
            this.mnuContacts,
            this.mnuDepartments,
            this.mnuMainAccount,
            this.toolStripSeparator21,
            this.mnuStyles});
            this.menuCompany.Name = "menuCompany";
            resources.ApplyResources(this.menuCompany, "menuCompany");
            // 
            // mnuManageUsers
            // 
            this.mnuManageUsers.Image = global::Prime.Properties.Resources.img_Customer;
            this.mnuManageUsers.Name = "mnuManageUsers";
            resources.ApplyResources(this.mnuManageUsers, "mnuManageUsers");
            this.mnuManageUsers.Click += new System.EventHandler(this.mnuManageUsers_Click);
            // 
            // mnuPrivilegesList
            // 
            this.mnuPrivilegesList.Image = global::Prime.Properties.Resources.img_Transactions;
            this.mnuPrivilegesList.Name = "mnuPrivilegesList";
            resources.ApplyResources(this.mnuPrivilegesList, "mnuPrivilegesList");
            this.mnuPrivilegesList.Click += new System.EventHandler(this.MnuPrivilegesList_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // mnuInformation
            // 
            this.mnuInformation.Image = global::Prime.Properties.Resources.img_About;
            this.mnuInformation.Name = "mnuInformation";
            resources.ApplyResources(this.mnuInformation, "mnuInformation");
            this.mnuInformation.Click += new System.EventHandler(this.MnuInformation_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Image = global::Prime.Properties.Resources.Settings;
            this.mnuSettings.Name = "mnuSettings";
            resources.ApplyResources(this.mnuSettings, "mnuSettings");
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuPreferences
            // 
            resources.ApplyResources(this.mnuPreferences, "mnuPreferences");
            this.mnuPreferences.Name = "mnuPreferences";
            this.mnuPreferences.Click += new System.EventHandler(this.MnuPreferences_Click);
            // 
            // mnuDefaults
            // 
            this.mnuDefaults.Image = global::Prime.Properties.Resources.Bank64;
            this.mnuDefaults.Name = "mnuDefaults";
            resources.ApplyResources(this.mnuDefaults, "mnuDefaults");
            this.mnuDefaults.Click += new System.EventHandler(this.MnuDefaults_Click);
            // 
            // mnuTranslation
            // 
            this.mnuTranslation.Image = global::Prime.Properties.Resources.img_Language;
            this.mnuTranslation.Name = "mnuTranslation";
            resources.ApplyResources(this.mnuTranslation, "mnuTranslation");
            this.mnuTranslation.Click += new System.EventHandler(this.mnuTranslation_Click);
            // 
            // tlSeparator11
            // 
            this.tlSeparator11.Name = "tlSeparator11";
            resources.ApplyResources(this.tlSeparator11, "tlSeparator11");
            // 
            // mnuCategories
            // 
            this.mnuCategories.Image = global::Prime.Properties.Resources.img_Category;
            this.mnuCategories.Name = "mnuCategories";
            resources.ApplyResources(this.mnuCategories, "mnuCategories");
            this.mnuCategories.Click += new System.EventHandler(this.mnuCategories_Click);
            // 
            // mnuCurrencies
            // 
            this.mnuCurrencies.Image = global::Prime.Properties.Resources.img_Currency;
            this.mnuCurrencies.Name = "mnuCurrencies";
            resources.ApplyResources(this.mnuCurrencies, "mnuCurrencies");
            this.mnuCurrencies.Click += new System.EventHandler(this.mnuCurrencies_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // mnuOtherTables
            // 
            this.mnuOtherTables.Image = global::Prime.Properties.Resources.img_Activate;
            this.mnuOtherTables.Name = "mnuOtherTables";
            resources.ApplyResources(this.mnuOtherTables, "mnuOtherTables");
            this.mnuOtherTables.Click += new System.EventHandler(this.MnuOtherTables_Click);
            // 
            // mnuTransactions
            // 
            this.mnuTransactions.Image = global::Prime.Properties.Resources.img_Config;
            this.mnuTransactions.Name = "mnuTransactions";
            resources.ApplyResources(this.mnuTransactions, "mnuTransactions");
            this.mnuTransactions.Click += new System.EventHandler(this.mnuTransactionsList_Click);
            // 
            // mnuShifts
            // 
            this.mnuShifts.Image = global::Prime.Properties.Resources.img_Time;
            this.mnuShifts.Name = "mnuShifts";
            resources.ApplyResources(this.mnuShifts, "mnuShifts");
            this.mnuShifts.Click += new System.EventHandler(this.mnuShifts_Click);
            // 
            // mnuWarehouses
            // 
            this.mnuWarehouses.Image = global::Prime.Properties.Resources.img_Warehouse;
            this.mnuWarehouses.Name = "mnuWarehouses";
            resources.ApplyResources(this.mnuWarehouses, "mnuWarehouses");
            this.mnuWarehouses.Click += new System.EventHandler(this.mnuWarehouses_Click);
            // 
            // mnuContacts
            // 
            this.mnuContacts.Image = global::Prime.Properties.Resources.img_Account;
            this.mnuContacts.Name = "mnuContacts";
            resources.ApplyResources(this.mnuContacts, "mnuContacts");
            this.mnuContacts.Click += new System.EventHandler(this.MnuContacts_Click);
            // 
            // mnuDepartments
            // 
            this.mnuDepartments.Image = global::Prime.Properties.Resources.img_Company;
            this.mnuDepartments.Name = "mnuDepartments";
            resources.ApplyResources(this.mnuDepartments, "mnuDepartments");
            this.mnuDepartments.Click += new System.EventHandler(this.mnuDepartments_Click);
            // 
            // mnuMainAccount
            // 
            this.mnuMainAccount.Image = global::Prime.Properties.Resources.reviewallowuserstoeditranges_16x16;
            this.mnuMainAccount.Name = "mnuMainAccount";
            resources.ApplyResources(this.mnuMainAccount, "mnuMainAccount");
            this.mnuMainAccount.Click += new System.EventHandler(this.MnuMainAccount_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // mnuStyles
            // 
            this.mnuStyles.Image = global::Prime.Properties.Resources.img_Model;
            this.mnuStyles.Name = "mnuStyles";
            resources.ApplyResources(this.mnuStyles, "mnuStyles");
            this.mnuStyles.Click += new System.EventHandler(this.mnuFormStyle_Click);
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProfits,
            this.tlStrip6,
            this.mnuOpenBalance,
            this.mnuCloseBalance,
            this.viewBalancesToolStripMenuItem,
            this.tlStrip7,
            this.mnuCalculator,
            this.mnuCaptureImage,
            this.mnuRemoteViewer,
            this.toolStripSeparator20,
            this.tlSendEmail});
            this.menuTools.Name = "menuTools";
            resources.ApplyResources(this.menuTools, "menuTools");
            // 
            // mnuProfits
            // 
            this.mnuProfits.Image = global::Prime.Properties.Resources.coin_add_icon;
            this.mnuProfits.Name = "mnuProfits";
            resources.ApplyResources(this.mnuProfits, "mnuProfits");
            this.mnuProfits.Click += new System.EventHandler(this.mnuProfits_Click);
            // 
            // tlStrip6
            // 
            this.tlStrip6.Name = "tlStrip6";
            resources.ApplyResources(this.tlStrip6, "tlStrip6");
            // 
            // mnuOpenBalance
            // 
            this.mnuOpenBalance.Image = global::Prime.Properties.Resources.img_Adjust_Out;
            this.mnuOpenBalance.Name = "mnuOpenBalance";
            resources.ApplyResources(this.mnuOpenBalance, "mnuOpenBalance");
            this.mnuOpenBalance.Click += new System.EventHandler(this.mnuOpenBalance_Click);
            // 
            // mnuCloseBalance
            // 
            this.mnuCloseBalance.Image = global::Prime.Properties.Resources.img_Adjust_In;
            this.mnuCloseBalance.Name = "mnuCloseBalance";
            resources.ApplyResources(this.mnuCloseBalance, "mnuCloseBalance");
            this.mnuCloseBalance.Click += new System.EventHandler(this.mnuCloseBalance_Click);
            // 
            // viewBalancesToolStripMenuItem
            // 
            this.viewBalancesToolStripMenuItem.Image = global::Prime.Properties.Resources.img_Expense;
            this.viewBalancesToolStripMenuItem.Name = "viewBalancesToolStripMenuItem";
            resources.ApplyResources(this.viewBalancesToolStripMenuItem, "viewBalancesToolStripMenuItem");
            this.viewBalancesToolStripMenuItem.Click += new System.EventHandler(this.repBalances_Click);
            // 
            // tlStrip7
            // 
            this.tlStrip7.Name = "tlStrip7";
            resources.ApplyResources(this.tlStrip7, "tlStrip7");
            // 
            // mnuCalculator
            // 
            this.mnuCalculator.Image = global::Prime.Properties.Resources.img_Calculator;
            this.mnuCalculator.Name = "mnuCalculator";
            resources.ApplyResources(this.mnuCalculator, "mnuCalculator");
            this.mnuCalculator.Click += new System.EventHandler(this.mnuCalculator_Click);
            // 
            // mnuCaptureImage
            // 
            this.mnuCaptureImage.Image = global::Prime.Properties.Resources.img_Add_Image;
            this.mnuCaptureImage.Name = "mnuCaptureImage";
            resources.ApplyResources(this.mnuCaptureImage, "mnuCaptureImage");
            this.mnuCaptureImage.Click += new System.EventHandler(this.MnuCaptureImage_Click);
            // 
            // mnuRemoteViewer
            // 
            this.mnuRemoteViewer.Image = global::Prime.Properties.Resources.img_RemoteViewer;
            this.mnuRemoteViewer.Name = "mnuRemoteViewer";
            resources.ApplyResources(this.mnuRemoteViewer, "mnuRemoteViewer");
            this.mnuRemoteViewer.Click += new System.EventHandler(this.mnuRemoteViewer_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // tlSendEmail
            // 
            this.tlSendEmail.Image = global::Prime.Properties.Resources.img_Email16;
            this.tlSendEmail.Name = "tlSendEmail";
            resources.ApplyResources(this.tlSendEmail, "tlSendEmail");
            this.tlSendEmail.Click += new System.EventHandler(this.tlSendEmail_Click);
            // 
            // menuWorkers
            // 
            this.menuWorkers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddWorker,
            this.tlStrip8,
            this.mnuPayWorker});
            this.menuWorkers.Name = "menuWorkers";
            resources.ApplyResources(this.menuWorkers, "menuWorkers");
            // 
            // mnuAddWorker
            // 
            this.mnuAddWorker.Image = global::Prime.Properties.Resources.Add_New_Person_Blue;
            this.mnuAddWorker.Name = "mnuAddWorker";
            resources.ApplyResources(this.mnuAddWorker, "mnuAddWorker");
            this.mnuAddWorker.Click += new System.EventHandler(this.mnuW_AddWorkerClick);
            // 
            // tlStrip8
            // 
            this.tlStrip8.Name = "tlStrip8";
            resources.ApplyResources(this.tlStrip8, "tlStrip8");
            // 
            // mnuPayWorker
            // 
            this.mnuPayWorker.Image = global::Prime.Properties.Resources.img_Payment;
            this.mnuPayWorker.Name = "mnuPayWorker";
            resources.ApplyResources(this.mnuPayWorker, "mnuPayWorker");
            this.mnuPayWorker.Click += new System.EventHandler(this.mnuW_PayCash_Click);
            // 
            // menuCustomers
            // 
            this.menuCustomers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddCustomer,
            this.tlStrip9,
            this.mnuSalesInvoice,
            this.mnuReturnSales,
            this.mnuSalesOrder,
            this.tlStrip10,
            this.mnuReceiptCustomer,
            this.toolStripSeparator18,
            this.mnuCredit});
            this.menuCustomers.Name = "menuCustomers";
            resources.ApplyResources(this.menuCustomers, "menuCustomers");
            // 
            // mnuAddCustomer
            // 
            this.mnuAddCustomer.Image = global::Prime.Properties.Resources.Add_New_Person_Blue;
            this.mnuAddCustomer.Name = "mnuAddCustomer";
            resources.ApplyResources(this.mnuAddCustomer, "mnuAddCustomer");
            this.mnuAddCustomer.Click += new System.EventHandler(this.mnuC_AddCustomer_Click);
            // 
            // tlStrip9
            // 
            this.tlStrip9.Name = "tlStrip9";
            resources.ApplyResources(this.tlStrip9, "tlStrip9");
            // 
            // mnuSalesInvoice
            // 
            this.mnuSalesInvoice.Image = global::Prime.Properties.Resources.img_Purchase;
            this.mnuSalesInvoice.Name = "mnuSalesInvoice";
            resources.ApplyResources(this.mnuSalesInvoice, "mnuSalesInvoice");
            this.mnuSalesInvoice.Click += new System.EventHandler(this.mnuC_SalesInvoice_Click);
            // 
            // mnuReturnSales
            // 
            this.mnuReturnSales.Image = global::Prime.Properties.Resources.img_Return;
            this.mnuReturnSales.Name = "mnuReturnSales";
            resources.ApplyResources(this.mnuReturnSales, "mnuReturnSales");
            this.mnuReturnSales.Click += new System.EventHandler(this.mnuC_ReturnSales_Click);
            // 
            // mnuSalesOrder
            // 
            this.mnuSalesOrder.Image = global::Prime.Properties.Resources.img_List;
            this.mnuSalesOrder.Name = "mnuSalesOrder";
            resources.ApplyResources(this.mnuSalesOrder, "mnuSalesOrder");
            this.mnuSalesOrder.Click += new System.EventHandler(this.mnuSalesOrder_Click);
            // 
            // tlStrip10
            // 
            this.tlStrip10.Name = "tlStrip10";
            resources.ApplyResources(this.tlStrip10, "tlStrip10");
            // 
            // mnuReceiptCustomer
            // 
            this.mnuReceiptCustomer.Image = global::Prime.Properties.Resources.coin_add_icon;
            this.mnuReceiptCustomer.Name = "mnuReceiptCustomer";
            resources.ApplyResources(this.mnuReceiptCustomer, "mnuReceiptCustomer");
            this.mnuReceiptCustomer.Click += new System.EventHandler(this.mnuC_ReceiptCashToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // mnuCredit
            // 
            this.mnuCredit.Image = global::Prime.Properties.Resources.img_Currency;
            this.mnuCredit.Name = "mnuCredit";
            resources.ApplyResources(this.mnuCredit, "mnuCredit");
            this.mnuCredit.Click += new System.EventHandler(this.mnuCredit_Click);
            // 
            // menuSuppliers
            // 
            this.menuSuppliers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddSupplier,
            this.tlStrip11,
            this.mnuPurchaseInvoice,
            this.mnuReturnPurchase,
            this.mnuPurchaseOrder,
            this.tlStrip12,
            this.mnuPaySupplier});
            this.menuSuppliers.Name = "menuSuppliers";
            resources.ApplyResources(this.menuSuppliers, "menuSuppliers");
            // 
            // mnuAddSupplier
            // 
            this.mnuAddSupplier.Image = global::Prime.Properties.Resources.Add_New_Person_Blue;
            this.mnuAddSupplier.Name = "mnuAddSupplier";
            resources.ApplyResources(this.mnuAddSupplier, "mnuAddSupplier");
            this.mnuAddSupplier.Click += new System.EventHandler(this.mnuS_AddSupplier_Click);
            // 
            // tlStrip11
            // 
            this.tlStrip11.Name = "tlStrip11";
            resources.ApplyResources(this.tlStrip11, "tlStrip11");
            // 
            // mnuPurchaseInvoice
            // 
            this.mnuPurchaseInvoice.Image = global::Prime.Properties.Resources.img_Purchase;
            this.mnuPurchaseInvoice.Name = "mnuPurchaseInvoice";
            resources.ApplyResources(this.mnuPurchaseInvoice, "mnuPurchaseInvoice");
            this.mnuPurchaseInvoice.Click += new System.EventHandler(this.mnuS_PurchaseInvoice_Click);
            // 
            // mnuReturnPurchase
            // 
            this.mnuReturnPurchase.Image = global::Prime.Properties.Resources.img_Return;
            this.mnuReturnPurchase.Name = "mnuReturnPurchase";
            resources.ApplyResources(this.mnuReturnPurchase, "mnuReturnPurchase");
            this.mnuReturnPurchase.Click += new System.EventHandler(this.mnuS_ReturnPurchase_Click);
            // 
            // mnuPurchaseOrder
            // 
            this.mnuPurchaseOrder.Image = global::Prime.Properties.Resources.img_List;
            this.mnuPurchaseOrder.Name = "mnuPurchaseOrder";
            resources.ApplyResources(this.mnuPurchaseOrder, "mnuPurchaseOrder");
            this.mnuPurchaseOrder.Click += new System.EventHandler(this.mnuPurchaseOrder_Click);
            // 
            // tlStrip12
            // 
            this.tlStrip12.Name = "tlStrip12";
            resources.ApplyResources(this.tlStrip12, "tlStrip12");
            // 
            // mnuPaySupplier
            // 
            this.mnuPaySupplier.Image = global::Prime.Properties.Resources.img_Payment;
            this.mnuPaySupplier.Name = "mnuPaySupplier";
            resources.ApplyResources(this.mnuPaySupplier, "mnuPaySupplier");
            this.mnuPaySupplier.Click += new System.EventHandler(this.mnuS_PayCash_Click);
            // 
            // menuStock
            // 
            this.menuStock.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddItem,
            this.mnuByWarehouse,
            this.tlStrip13,
            this.mnuAdjustIn,
            this.mnuAdjustOut,
            this.mnuOpeningQty,
            this.mnuTransfer,
            this.toolStripSeparator11,
            this.mnuUpdateFromExcel,
            this.mnuInsertFromExcel,
            this.mnuInsertFromExcelAuto,
            this.toolStripSeparator8,
            this.mnuProduction,
            this.mnuBarcodes,
            this.mnuDiscounts});
            this.menuStock.Name = "menuStock";
            resources.ApplyResources(this.menuStock, "menuStock");
            // 
            // mnuAddItem
            // 
            this.mnuAddItem.Image = global::Prime.Properties.Resources.Add_New_Blue;
            this.mnuAddItem.Name = "mnuAddItem";
            resources.ApplyResources(this.mnuAddItem, "mnuAddItem");
            this.mnuAddItem.Click += new System.EventHandler(this.mnuS_AddItem_Click);
            // 
            // mnuByWarehouse
            // 
            this.mnuByWarehouse.Image = global::Prime.Properties.Resources.img_Item;
            this.mnuByWarehouse.Name = "mnuByWarehouse";
            resources.ApplyResources(this.mnuByWarehouse, "mnuByWarehouse");
            this.mnuByWarehouse.Click += new System.EventHandler(this.mnuByWarehouse_Click);
            // 
            // tlStrip13
            // 
            this.tlStrip13.Name = "tlStrip13";
            resources.ApplyResources(this.tlStrip13, "tlStrip13");
            // 
            // mnuAdjustIn
            // 
            this.mnuAdjustIn.Image = global::Prime.Properties.Resources.img_Adjust_In;
            this.mnuAdjustIn.Name = "mnuAdjustIn";
            resources.ApplyResources(this.mnuAdjustIn, "mnuAdjustIn");
            this.mnuAdjustIn.Click += new System.EventHandler(this.mnuS_AdjustIn_Click);
            // 
            // mnuAdjustOut
            // 
            this.mnuAdjustOut.Image = global::Prime.Properties.Resources.img_Adjust_Out;
            this.mnuAdjustOut.Name = "mnuAdjustOut";
            resources.ApplyResources(this.mnuAdjustOut, "mnuAdjustOut");
            this.mnuAdjustOut.Click += new System.EventHandler(this.mnuS_AdjustOut_Click);
            // 
            // mnuOpeningQty
            // 
            this.mnuOpeningQty.Image = global::Prime.Properties.Resources.img_Numbers;
            this.mnuOpeningQty.Name = "mnuOpeningQty";
            resources.ApplyResources(this.mnuOpeningQty, "mnuOpeningQty");
            this.mnuOpeningQty.Click += new System.EventHandler(this.mnuOpeningQty_Click);
            // 
            // mnuTransfer
            // 
            this.mnuTransfer.Image = global::Prime.Properties.Resources.img_Refresh;
            this.mnuTransfer.Name = "mnuTransfer";
            resources.ApplyResources(this.mnuTransfer, "mnuTransfer");
            this.mnuTransfer.Click += new System.EventHandler(this.mnuTransfer_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // mnuUpdateFromExcel
            // 
            this.mnuUpdateFromExcel.Image = global::Prime.Properties.Resources.img_Calculator;
            this.mnuUpdateFromExcel.Name = "mnuUpdateFromExcel";
            resources.ApplyResources(this.mnuUpdateFromExcel, "mnuUpdateFromExcel");
            this.mnuUpdateFromExcel.Click += new System.EventHandler(this.mnuUpdateQty_Click);
            // 
            // mnuInsertFromExcel
            // 
            this.mnuInsertFromExcel.Image = global::Prime.Properties.Resources.img_Excel;
            this.mnuInsertFromExcel.Name = "mnuInsertFromExcel";
            resources.ApplyResources(this.mnuInsertFromExcel, "mnuInsertFromExcel");
            this.mnuInsertFromExcel.Click += new System.EventHandler(this.mnuInsertFromExcel_Click);
            // 
            // mnuInsertFromExcelAuto
            // 
            this.mnuInsertFromExcelAuto.Image = global::Prime.Properties.Resources.img_Excel;
            this.mnuInsertFromExcelAuto.Name = "mnuInsertFromExcelAuto";
            resources.ApplyResources(this.mnuInsertFromExcelAuto, "mnuInsertFromExcelAuto");
            this.mnuInsertFromExcelAuto.Click += new System.EventHandler(this.mnuInsertFromExcelAuto_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // mnuProduction
            // 
            this.mnuProduction.Image = global::Prime.Properties.Resources.img_Options;
            this.mnuProduction.Name = "mnuProduction";
            resources.ApplyResources(this.mnuProduction, "mnuProduction");
            this.mnuProduction.Click += new System.EventHandler(this.mnuProduction_Click);
            // 
            // mnuBarcodes
            // 
            this.mnuBarcodes.Image = global::Prime.Properties.Resources.img_Activate;
            this.mnuBarcodes.Name = "mnuBarcodes";
            resources.ApplyResources(this.mnuBarcodes, "mnuBarcodes");
            this.mnuBarcodes.Click += new System.EventHandler(this.mnuBarcodes_Click);
            // 
            // mnuDiscounts
            // 
            this.mnuDiscounts.Image = global::Prime.Properties.Resources.img_Expense;
            this.mnuDiscounts.Name = "mnuDiscounts";
            resources.ApplyResources(this.mnuDiscounts, "mnuDiscounts");
            this.mnuDiscounts.Click += new System.EventHandler(this.mnuDiscounts_Click);
            // 
            // menuReports
            // 
            this.menuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRepAccounts,
            this.mnuRepStock,
            this.mnuRepPOS,
            this.toolStripSeparator6,
            this.mnuRepUnpaidInvoice,
            this.toolStripSeparator14,
            this.mnuRepPivotTransactions,
            this.mnuRepSalesPurchasePivot,
            this.toolStripSeparator25,
            this.mnuRepProfitLoss,
            this.mnuRepIncomeStatement,
            this.toolStripSeparator24,
            this.mnuRepAlerts});
            this.menuReports.Name = "menuReports";
            resources.ApplyResources(this.menuReports, "menuReports");
            // 
            // mnuRepAccounts
            // 
            this.mnuRepAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRepTrialBalance,
            this.mnuRepAccountByCurrency,
            this.toolStripSeparator13,
            this.mnuRepSalaries,
            this.mnuSalariesDetails});
            this.mnuRepAccounts.Image = global::Prime.Properties.Resources.img_All_Accounts;
            this.mnuRepAccounts.Name = "mnuRepAccounts";
            resources.ApplyResources(this.mnuRepAccounts, "mnuRepAccounts");
            // 
            // mnuRepTrialBalance
            // 
            this.mnuRepTrialBalance.Image = global::Prime.Properties.Resources.img_All_Accounts;
            this.mnuRepTrialBalance.Name = "mnuRepTrialBalance";
            resources.ApplyResources(this.mnuRepTrialBalance, "mnuRepTrialBalance");
            this.mnuRepTrialBalance.Click += new System.EventHandler(this.mnuRepTrialBalance_Click);
            // 
            // mnuRepAccountByCurrency
            // 
            this.mnuRepAccountByCurrency.Image = global::Prime.Properties.Resources.img_Expense;
            this.mnuRepAccountByCurrency.Name = "mnuRepAccountByCurrency";
            resources.ApplyResources(this.mnuRepAccountByCurrency, "mnuRepAccountByCurrency");
            this.mnuRepAccountByCurrency.Click += new System.EventHandler(this.mnuRepAccountByCurrency_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // mnuRepSalaries
            // 
            this.mnuRepSalaries.Image = global::Prime.Properties.Resources.img_Currency;
            this.mnuRepSalaries.Name = "mnuRepSalaries";
            resources.ApplyResources(this.mnuRepSalaries, "mnuRepSalaries");
            this.mnuRepSalaries.Click += new System.EventHandler(this.mnuRepSalaries_Click);
            // 
            // mnuSalariesDetails
            // 
            this.mnuSalariesDetails.Image = global::Prime.Properties.Resources.Capital64;
            this.mnuSalariesDetails.Name = "mnuSalariesDetails";
            resources.ApplyResources(this.mnuSalariesDetails, "mnuSalariesDetails");
            this.mnuSalariesDetails.Click += new System.EventHandler(this.mnuRepSalariesDetails_Click);
            // 
            // mnuRepStock
            // 
            this.mnuRepStock.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRepItems,
            this.mnuRepStockPrices,
            this.mnuRepSalesProfit,
            this.mnuRepProduction});
            this.mnuRepStock.Image = global::Prime.Properties.Resources.img_Item;
            this.mnuRepStock.Name = "mnuRepStock";
            resources.ApplyResources(this.mnuRepStock, "mnuRepStock");
            // 
            // mnuRepItems
            // 
            this.mnuRepItems.Name = "mnuRepItems";
            resources.ApplyResources(this.mnuRepItems, "mnuRepItems");
            this.mnuRepItems.Click += new System.EventHandler(this.mnuRepItemTranx_Click);
            // 
            // mnuRepStockPrices
            // 
            this.mnuRepStockPrices.Name = "mnuRepStockPrices";
            resources.ApplyResources(this.mnuRepStockPrices, "mnuRepStockPrices");
            this.mnuRepStockPrices.Click += new System.EventHandler(this.mnuRepStockPrices_Click);
            // 
            // mnuRepSalesProfit
            // 
            this.mnuRepSalesProfit.Name = "mnuRepSalesProfit";
            resources.ApplyResources(this.mnuRepSalesProfit, "mnuRepSalesProfit");
            this.mnuRepSalesProfit.Click += new System.EventHandler(this.mnuRepSalesProfit_Click);
            // 
            // mnuRepProduction
            // 
            this.mnuRepProduction.Name = "mnuRepProduction";
            resources.ApplyResources(this.mnuRepProduction, "mnuRepProduction");
            this.mnuRepProduction.Click += new System.EventHandler(this.mnuRepProduction_Click);
            // 
            // mnuRepPOS
            // 
            this.mnuRepPOS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRepPosSales,
            this.mnuRepPosInvoices});
            this.mnuRepPOS.Image = global::Prime.Properties.Resources.img_Payment;
            this.mnuRepPOS.Name = "mnuRepPOS";
            resources.ApplyResources(this.mnuRepPOS, "mnuRepPOS");
            // 
            // mnuRepPosSales
            // 
            this.mnuRepPosSales.Name = "mnuRepPosSales";
            resources.ApplyResources(this.mnuRepPosSales, "mnuRepPosSales");
            this.mnuRepPosSales.Click += new System.EventHandler(this.mnuPosSales_Click);
            // 
            // mnuRepPosInvoices
            // 
            this.mnuRepPosInvoices.Name = "mnuRepPosInvoices";
            resources.ApplyResources(this.mnuRepPosInvoices, "mnuRepPosInvoices");
            this.mnuRepPosInvoices.Click += new System.EventHandler(this.mnuPosInvoices_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // mnuRepUnpaidInvoice
            // 
            this.mnuRepUnpaidInvoice.Image = global::Prime.Properties.Resources.reportss;
            this.mnuRepUnpaidInvoice.Name = "mnuRepUnpaidInvoice";
            resources.ApplyResources(this.mnuRepUnpaidInvoice, "mnuRepUnpaidInvoice");
            this.mnuRepUnpaidInvoice.Click += new System.EventHandler(this.mnuUnpaidInvoice_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // mnuRepPivotTransactions
            // 
            this.mnuRepPivotTransactions.Image = global::Prime.Properties.Resources.img_Transactions;
            this.mnuRepPivotTransactions.Name = "mnuRepPivotTransactions";
            resources.ApplyResources(this.mnuRepPivotTransactions, "mnuRepPivotTransactions");
            this.mnuRepPivotTransactions.Click += new System.EventHandler(this.MnuRepPivotTransactions_Click);
            // 
            // mnuRepSalesPurchasePivot
            // 
            this.mnuRepSalesPurchasePivot.Image = global::Prime.Properties.Resources.img_Transactions;
            this.mnuRepSalesPurchasePivot.Name = "mnuRepSalesPurchasePivot";
            resources.ApplyResources(this.mnuRepSalesPurchasePivot, "mnuRepSalesPurchasePivot");
            this.mnuRepSalesPurchasePivot.Click += new System.EventHandler(this.mnuRepPivots_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // mnuRepProfitLoss
            // 
            this.mnuRepProfitLoss.Image = global::Prime.Properties.Resources.img_Pay;
            this.mnuRepProfitLoss.Name = "mnuRepProfitLoss";
            resources.ApplyResources(this.mnuRepProfitLoss, "mnuRepProfitLoss");
            this.mnuRepProfitLoss.Click += new System.EventHandler(this.mnuRepProfitLoss_Click);
            // 
            // mnuRepIncomeStatement
            // 
            this.mnuRepIncomeStatement.Image = global::Prime.Properties.Resources.Capital64;
            this.mnuRepIncomeStatement.Name = "mnuRepIncomeStatement";
            resources.ApplyResources(this.mnuRepIncomeStatement, "mnuRepIncomeStatement");
            this.mnuRepIncomeStatement.Click += new System.EventHandler(this.mnuRepIncomeStatement_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // mnuRepAlerts
            // 
            this.mnuRepAlerts.Image = global::Prime.Properties.Resources.img_Alert;
            this.mnuRepAlerts.Name = "mnuRepAlerts";
            resources.ApplyResources(this.mnuRepAlerts, "mnuRepAlerts");
            this.mnuRepAlerts.Click += new System.EventHandler(this.Tl16Notifications_Click);
            // 
            // menuWindows
            // 
            this.menuWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCloseAll});
            this.menuWindows.Name = "menuWindows";
            resources.ApplyResources(this.menuWindows, "menuWindows");
            // 
            // mnuCloseAll
            // 
            this.mnuCloseAll.Image = global::Prime.Properties.Resources.cancel;
            this.mnuCloseAll.Name = "mnuCloseAll";
            resources.ApplyResources(this.mnuCloseAll, "mnuCloseAll");
            this.mnuCloseAll.Click += new System.EventHandler(this.mnuCloseAll_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWebsite,
            this.mnuCheckUpdates,
            this.mnuRegistration,
            this.toolStripSeparator17,
            this.mnuMaintenance,
            this.mnuChangeGroup,
            this.tlStrip18,
            this.mnuLanguage,
            this.mnuAbout,
            this.toolStripSeparator7,
            this.mnuSendErrors});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            // 
            // mnuWebsite
            // 
            this.mnuWebsite.Image = global::Prime.Properties.Resources.img_Help;
            this.mnuWebsite.Name = "mnuWebsite";
            resources.ApplyResources(this.mnuWebsite, "mnuWebsite");
            this.mnuWebsite.Click += new System.EventHandler(this.mnuWebsite_Click);
            // 
            // mnuCheckUpdates
            // 
            this.mnuCheckUpdates.Image = global::Prime.Properties.Resources.img_Check_Update;
            this.mnuCheckUpdates.Name = "mnuCheckUpdates";
            resources.ApplyResources(this.mnuCheckUpdates, "mnuCheckUpdates");
            this.mnuCheckUpdates.Click += new System.EventHandler(this.mnuCheckUpdates_Click);
            // 
            // mnuRegistration
            // 
            this.mnuRegistration.Image = global::Prime.Properties.Resources.img_Activate;
            this.mnuRegistration.Name = "mnuRegistration";
            resources.ApplyResources(this.mnuRegistration, "mnuRegistration");
            this.mnuRegistration.Click += new System.EventHandler(this.mnuRegistration_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // mnuMaintenance
            // 
            this.mnuMaintenance.Image = global::Prime.Properties.Resources.img_Maintenance;
            this.mnuMaintenance.Name = "mnuMaintenance";
            resources.ApplyResources(this.mnuMaintenance, "mnuMaintenance");
            this.mnuMaintenance.Click += new System.EventHandler(this.mnuMaintenance_Click);
            // 
            // mnuChangeGroup
            // 
            this.mnuChangeGroup.Image = global::Prime.Properties.Resources.img_Refresh;
            this.mnuChangeGroup.Name = "mnuChangeGroup";
            resources.ApplyResources(this.mnuChangeGroup, "mnuChangeGroup");
            this.mnuChangeGroup.Click += new System.EventHandler(this.mnuChangeGroup_Click);
            // 
            // tlStrip18
            // 
            this.tlStrip18.Name = "tlStrip18";
            resources.ApplyResources(this.tlStrip18, "tlStrip18");
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLangEnglish,
            this.mnuLangArabic,
            this.mnuLangFrench,
            this.mnuLangGerman});
            this.mnuLanguage.Image = global::Prime.Properties.Resources.img_Language;
            this.mnuLanguage.Name = "mnuLanguage";
            resources.ApplyResources(this.mnuLanguage, "mnuLanguage");
            // 
            // mnuLangEnglish
            // 
            this.mnuLangEnglish.Image = global::Prime.Properties.Resources.US_flag;
            this.mnuLangEnglish.Name = "mnuLangEnglish";
            resources.ApplyResources(this.mnuLangEnglish, "mnuLangEnglish");
            this.mnuLangEnglish.Click += new System.EventHandler(this.mnuLangEnglish_Click);
            // 
            // mnuLangArabic
            // 
            this.mnuLangArabic.Image = global::Prime.Properties.Resources.Lebanon_Flag;
            this.mnuLangArabic.Name = "mnuLangArabic";
            resources.ApplyResources(this.mnuLangArabic, "mnuLangArabic");
            this.mnuLangArabic.Click += new System.EventHandler(this.mnuLangArabic_Click);
            // 
            // mnuLangFrench
            // 
            this.mnuLangFrench.Image = global::Prime.Properties.Resources.img_Fr_Flag;
            this.mnuLangFrench.Name = "mnuLangFrench";
            resources.ApplyResources(this.mnuLangFrench, "mnuLangFrench");
            this.mnuLangFrench.Click += new System.EventHandler(this.mnuLangFrench_Click);
            // 
            // mnuLangGerman
            // 
            this.mnuLangGerman.Image = global::Prime.Properties.Resources.img_De_Flag;
            this.mnuLangGerman.Name = "mnuLangGerman";
            resources.ApplyResources(this.mnuLangGerman, "mnuLangGerman");
            this.mnuLangGerman.Click += new System.EventHandler(this.mnuLangGerman_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::Prime.Properties.Resources.img_About;
            this.mnuAbout.Name = "mnuAbout";
            resources.ApplyResources(this.mnuAbout, "mnuAbout");
            this.mnuAbout.Click += new System.EventHandler(this.Tl17About_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // mnuSendErrors
            // 
            this.mnuSendErrors.Image = global::Prime.Properties.Resources.img_Email16;
            this.mnuSendErrors.Name = "mnuSendErrors";
            resources.ApplyResources(this.mnuSendErrors, "mnuSendErrors");
            this.mnuSendErrors.Click += new System.EventHandler(this.mnuSendErrors_Click);
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.White;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuCompany,
            this.accountsToolStripMenuItem,
            this.menuTransactions,
            this.menuWorkers,
            this.menuCustomers,
            this.menuSuppliers,
            this.menuStock,
            this.menuTools,
            this.menuReports,
            this.menuWindows,
            this.menuHelp});
            resources.ApplyResources(this.menu, "menu");
            this.menu.MdiWindowListItem = this.menuWindows;
            this.menu.Name = "menu";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBackupRestore,
            this.toolStripSeparator4,
            this.mnuChangePassword,
            this.tlStrip2,
            this.mnuExit});
            this.menuFile.Name = "menuFile";
            resources.ApplyResources(this.menuFile, "menuFile");
            // 
            // mnuBackupRestore
            // 
            this.mnuBackupRestore.Image = global::Prime.Properties.Resources.restore;
            this.mnuBackupRestore.Name = "mnuBackupRestore";
            resources.ApplyResources(this.mnuBackupRestore, "mnuBackupRestore");
            this.mnuBackupRestore.Click += new System.EventHandler(this.mnuBackup_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mnuChangePassword
            // 
            this.mnuChangePassword.Image = global::Prime.Properties.Resources.Password;
            this.mnuChangePassword.Name = "mnuChangePassword";
            resources.ApplyResources(this.mnuChangePassword, "mnuChangePassword");
            this.mnuChangePassword.Click += new System.EventHandler(this.mnuChangePassword_Click);
            // 
            // tlStrip2
            // 
            this.tlStrip2.Name = "tlStrip2";
            resources.ApplyResources(this.tlStrip2, "tlStrip2");
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::Prime.Properties.Resources.img_exit;
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.Tl18Exit_Click);
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpeningBudget,
            this.mnuJournalEntry,
            this.toolStripSeparator16,
            this.mnuReceipt,
            this.mnuPay,
            this.toolStripSeparator12,
            this.mnuUpdateAccountsFromExcel});
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            resources.ApplyResources(this.accountsToolStripMenuItem, "accountsToolStripMenuItem");
            // 
            // mnuOpeningBudget
            // 
            this.mnuOpeningBudget.Image = global::Prime.Properties.Resources.img_Currency;
            this.mnuOpeningBudget.Name = "mnuOpeningBudget";
            resources.ApplyResources(this.mnuOpeningBudget, "mnuOpeningBudget");
            this.mnuOpeningBudget.Click += new System.EventHandler(this.mnuOpeningBudget_Click);
            // 
            // mnuJournalEntry
            // 
            this.mnuJournalEntry.Image = global::Prime.Properties.Resources.img_Income;
            this.mnuJournalEntry.Name = "mnuJournalEntry";
            resources.ApplyResources(this.mnuJournalEntry, "mnuJournalEntry");
            this.mnuJournalEntry.Click += new System.EventHandler(this.mnuJournalEntry_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Image = global::Prime.Properties.Resources.coin_add_icon;
            this.mnuReceipt.Name = "mnuReceipt";
            resources.ApplyResources(this.mnuReceipt, "mnuReceipt");
            this.mnuReceipt.Click += new System.EventHandler(this.mnuReceipt_Click);
            // 
            // mnuPay
            // 
            this.mnuPay.Image = global::Prime.Properties.Resources.img_Payment;
            this.mnuPay.Name = "mnuPay";
            resources.ApplyResources(this.mnuPay, "mnuPay");
            this.mnuPay.Click += new System.EventHandler(this.mnuPay_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // mnuUpdateAccountsFromExcel
            // 
            this.mnuUpdateAccountsFromExcel.Image = global::Prime.Properties.Resources.img_Excel;
            this.mnuUpdateAccountsFromExcel.Name = "mnuUpdateAccountsFromExcel";
            resources.ApplyResources(this.mnuUpdateAccountsFromExcel, "mnuUpdateAccountsFromExcel");
            this.mnuUpdateAccountsFromExcel.Click += new System.EventHandler(this.mnuUpdateAccountsFromExcel_Click);
            // 
            // menuTransactions
            // 
            this.menuTransactions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddExpense,
            this.mnuAddIncome,
            this.tlSeparateCloseDay,
            this.mnuCloseDay,
            this.toolStripSeparator5,
            this.mnuSchedules});
            this.menuTransactions.Name = "menuTransactions";
            resources.ApplyResources(this.menuTransactions, "menuTransactions");
            // 
            // mnuAddExpense
            // 
            this.mnuAddExpense.Image = global::Prime.Properties.Resources.img_Expense;
            this.mnuAddExpense.Name = "mnuAddExpense";
            resources.ApplyResources(this.mnuAddExpense, "mnuAddExpense");
            this.mnuAddExpense.Click += new System.EventHandler(this.mnuExpenses_Click);
            // 
            // mnuAddIncome
            // 
            this.mnuAddIncome.Image = global::Prime.Properties.Resources.img_Income;
            this.mnuAddIncome.Name = "mnuAddIncome";
            resources.ApplyResources(this.mnuAddIncome, "mnuAddIncome");
            this.mnuAddIncome.Click += new System.EventHandler(this.mnuIncomes_Click);
            // 
            // tlSeparateCloseDay
            // 
            this.tlSeparateCloseDay.Name = "tlSeparateCloseDay";
            resources.ApplyResources(this.tlSeparateCloseDay, "tlSeparateCloseDay");
            // 
            // mnuCloseDay
            // 
            this.mnuCloseDay.Image = global::Prime.Properties.Resources.img_Close_Order;
            this.mnuCloseDay.Name = "mnuCloseDay";
            resources.ApplyResources(this.mnuCloseDay, "mnuCloseDay");
            this.mnuCloseDay.Click += new System.EventHandler(this.mnuCloseDay_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mnuSchedules
            // 
            this.mnuSchedules.Image = global::Prime.Properties.Resources.img_Time1;
            this.mnuSchedules.Name = "mnuSchedules";
            resources.ApplyResources(this.mnuSchedules, "mnuSchedules");
            this.mnuSchedules.Click += new System.EventHandler(this.mnuSchedules_Click);
            // 
            // tl
            // 
            this.tl.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.tl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlHome,
            this.tlAllAccounts,
            this.toolStripSeparator15,
            this.tlLoans,
            this.toolStripSeparator23,
            this.tlWorkers,
            this.tlCustomers,
            this.tlSuppliers,
            this.tlStrip19,
            this.tlCash,
            this.tlBank,
            this.toolStripSeparator22,
            this.tlIncomes,
            this.tlExpenses,
            this.tlStrip20,
            this.tlStock,
            this.toolStripSeparator19,
            this.tlInvoices,
            this.tlVouchers,
            this.tlJournals,
            this.tlAllJournals,
            this.tlSpace,
            this.tlNotifications,
            this.tlMainTotal,
            this.tlExit,
            this.tlAbout});
            resources.ApplyResources(this.tl, "tl");
            this.tl.Name = "tl";
            // 
            // tlHome
            // 
            resources.ApplyResources(this.tlHome, "tlHome");
            this.tlHome.Image = global::Prime.Properties.Resources.img_Home;
            this.tlHome.Name = "tlHome";
            this.tlHome.Click += new System.EventHandler(this.Tl01Home_Click);
            // 
            // tlAllAccounts
            // 
            resources.ApplyResources(this.tlAllAccounts, "tlAllAccounts");
            this.tlAllAccounts.Image = global::Prime.Properties.Resources.img_All_Accounts;
            this.tlAllAccounts.Name = "tlAllAccounts";
            this.tlAllAccounts.Click += new System.EventHandler(this.Tl02AllAccounts_Click);

            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // tlLoans
            // 
            resources.ApplyResources(this.tlLoans, "tlLoans");
            this.tlLoans.Image = global::Prime.Properties.Resources.Currency64;
            this.tlLoans.Name = "tlLoans";
            this.tlLoans.Click += new System.EventHandler(this.Tl03Loans_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // tlWorkers
            // 
            resources.ApplyResources(this.tlWorkers, "tlWorkers");
            this.tlWorkers.Image = global::Prime.Properties.Resources.img_Worker;
            this.tlWorkers.Name = "tlWorkers";
            this.tlWorkers.Click += new System.EventHandler(this.Tl04WorkersList_Click);
            // 
            // tlCustomers
            // 
            resources.ApplyResources(this.tlCustomers, "tlCustomers");
            this.tlCustomers.Image = global::Prime.Properties.Resources.img_Customer;
            this.tlCustomers.Name = "tlCustomers";
            this.tlCustomers.Click += new System.EventHandler(this.Tl05CustomersList_Click);
            // 
            // tlSuppliers
            // 
            resources.ApplyResources(this.tlSuppliers, "tlSuppliers");
            this.tlSuppliers.Image = global::Prime.Properties.Resources.img_Supplier;
            this.tlSuppliers.Name = "tlSuppliers";
            this.tlSuppliers.Click += new System.EventHandler(this.Tl06SuppliersList_Click);
            // 
            // tlStrip19
            // 
            this.tlStrip19.Name = "tlStrip19";
            resources.ApplyResources(this.tlStrip19, "tlStrip19");
            // 
            // tlCash
            // 
            resources.ApplyResources(this.tlCash, "tlCash");
            this.tlCash.Image = global::Prime.Properties.Resources.Capital64;
            this.tlCash.Name = "tlCash";
            this.tlCash.Click += new System.EventHandler(this.Tl07Cash_Click);
            // 
            // tlBank
            // 
            resources.ApplyResources(this.tlBank, "tlBank");
            this.tlBank.Image = global::Prime.Properties.Resources.Bank64;
            this.tlBank.Name = "tlBank";
            this.tlBank.Click += new System.EventHandler(this.Tl08Bank_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // tlIncomes
            // 
            resources.ApplyResources(this.tlIncomes, "tlIncomes");
            this.tlIncomes.Image = global::Prime.Properties.Resources.img_Adjust_In;
            this.tlIncomes.Name = "tlIncomes";
            this.tlIncomes.Click += new System.EventHandler(this.Tl09Incomes_Click);
            // 
            // tlExpenses
            // 
            resources.ApplyResources(this.tlExpenses, "tlExpenses");
            this.tlExpenses.Image = global::Prime.Properties.Resources.img_Adjust_Out;
            this.tlExpenses.Name = "tlExpenses";
            this.tlExpenses.Click += new System.EventHandler(this.Tl10Expenses_Click);
            // 
            // tlStrip20
            // 
            this.tlStrip20.Name = "tlStrip20";
            resources.ApplyResources(this.tlStrip20, "tlStrip20");
            // 
            // tlStock
            // 
            resources.ApplyResources(this.tlStock, "tlStock");
            this.tlStock.Image = global::Prime.Properties.Resources.img_Item;
            this.tlStock.Name = "tlStock";
            this.tlStock.Click += new System.EventHandler(this.Tl11StockList_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // tlInvoices
            // 
            resources.ApplyResources(this.tlInvoices, "tlInvoices");
            this.tlInvoices.Image = global::Prime.Properties.Resources.img_Invoice;
            this.tlInvoices.Name = "tlInvoices";
            this.tlInvoices.Click += new System.EventHandler(this.Tl12Invoices_Click);
            // 
            // tlVouchers
            // 
            resources.ApplyResources(this.tlVouchers, "tlVouchers");
            this.tlVouchers.Image = global::Prime.Properties.Resources.img_Voucher;
            this.tlVouchers.Name = "tlVouchers";
            this.tlVouchers.Click += new System.EventHandler(this.Tl13Vouchers_Click);
            // 
            // tlJournals
            // 
            resources.ApplyResources(this.tlJournals, "tlJournals");
            this.tlJournals.Image = global::Prime.Properties.Resources.img_Journals;
            this.tlJournals.Name = "tlJournals";
            this.tlJournals.Click += new System.EventHandler(this.Tl14Journals_Click);
            // 
            // tlAllJournals
            // 
            resources.ApplyResources(this.tlAllJournals, "tlAllJournals");
            this.tlAllJournals.Image = global::Prime.Properties.Resources.img_List;
            this.tlAllJournals.Name = "tlAllJournals";
            this.tlAllJournals.Click += new System.EventHandler(this.Tl15AllJournals_Click);

            // 
            // tlSpace
            // 
            resources.ApplyResources(this.tlSpace, "tlSpace");
            this.tlSpace.CausesValidation = false;
            this.tlSpace.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tlSpace.Name = "tlSpace";
            this.tlSpace.Transparent = true;
            // 
            // tlNotifications
            // 
            resources.ApplyResources(this.tlNotifications, "tlNotifications");
            this.tlNotifications.Image = global::Prime.Properties.Resources.img_BellOff;
            this.tlNotifications.Name = "tlNotifications";
            this.tlNotifications.Click += new System.EventHandler(this.Tl16Notifications_Click);
            // 
            // tlMainTotal
            // 
            this.tlMainTotal.Name = "tlMainTotal";
            resources.ApplyResources(this.tlMainTotal, "tlMainTotal");
            // 
            // tlExit
            // 
            this.tlExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tlExit, "tlExit");
            this.tlExit.Image = global::Prime.Properties.Resources.img_exit;
            this.tlExit.Name = "tlExit";
            this.tlExit.Click += new System.EventHandler(this.Tl18Exit_Click);
            // 
            // tlAbout
            // 
            this.tlAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tlAbout, "tlAbout");
            this.tlAbout.Image = global::Prime.Properties.Resources.img_About;
            this.tlAbout.Name = "tlAbout";
            this.tlAbout.Click += new System.EventHandler(this.Tl17About_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslUsername,
            this.tlDate,
            this.tslLoadTime,
            this.tlProgress,
            this.tslTrial,
            this.tlCaps,
            this.tlIns,
            this.tlScroll,
            this.tlNum});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tslUsername
            // 
            this.tslUsername.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tslUsername.Name = "tslUsername";
            resources.ApplyResources(this.tslUsername, "tslUsername");
            this.tslUsername.Click += new System.EventHandler(this.Tl001General_Click);
            // 
            // tlDate
            // 
            this.tlDate.Name = "tlDate";
            resources.ApplyResources(this.tlDate, "tlDate");
            this.tlDate.Spring = true;
            this.tlDate.Click += new System.EventHandler(this.Tl002Date_Click);
            // 
            // tslLoadTime
            // 
            this.tslLoadTime.Name = "tslLoadTime";
            resources.ApplyResources(this.tslLoadTime, "tslLoadTime");
            this.tslLoadTime.Spring = true;
            // 
            // tlProgress
            // 
            this.tlProgress.Name = "tlProgress";
            resources.ApplyResources(this.tlProgress, "tlProgress");
            // 
            // tslTrial
            // 
            resources.ApplyResources(this.tslTrial, "tslTrial");
            this.tslTrial.ForeColor = System.Drawing.Color.Red;
            this.tslTrial.Name = "tslTrial";
            this.tslTrial.Spring = true;
            this.tslTrial.Click += new System.EventHandler(this.Tl003Trial_Click);
            // 
            // tlCaps
            // 
            this.tlCaps.Name = "tlCaps";
            resources.ApplyResources(this.tlCaps, "tlCaps");
            // 
            // tlIns
            // 
            this.tlIns.Name = "tlIns";
            resources.ApplyResources(this.tlIns, "tlIns");
            // 
            // tlScroll
            // 
            this.tlScroll.Name = "tlScroll";
            resources.ApplyResources(this.tlScroll, "tlScroll");
            // 
            // tlNum
            // 
            this.tlNum.Name = "tlNum";
            resources.ApplyResources(this.tlNum, "tlNum");
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // tmrNotifications
            // 
            this.tmrNotifications.Interval = 150000;
            this.tmrNotifications.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // tmrLoop
            // 
            this.tmrLoop.Tick += new System.EventHandler(this.TmrLoop_Tick);
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tl);
            this.Controls.Add(this.menu);
            this.DoubleBuffered = true;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMain.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.tl.ResumeLayout(false);
            this.tl.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private System.Windows.Forms.ToolStripMenuItem menuCompany;
        private System.Windows.Forms.ToolStripMenuItem mnuManageUsers;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuCategories;
        private System.Windows.Forms.ToolStripMenuItem mnuCurrencies;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripSeparator tlStrip6;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenBalance;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseBalance;
        private System.Windows.Forms.ToolStripSeparator tlStrip7;
        private System.Windows.Forms.ToolStripMenuItem mnuCalculator;
        private System.Windows.Forms.ToolStripMenuItem menuWorkers;
        private System.Windows.Forms.ToolStripMenuItem mnuAddWorker;
        private System.Windows.Forms.ToolStripSeparator tlStrip8;
        private System.Windows.Forms.ToolStripMenuItem mnuPayWorker;
        private System.Windows.Forms.ToolStripMenuItem menuCustomers;
        private System.Windows.Forms.ToolStripMenuItem mnuAddCustomer;
        private System.Windows.Forms.ToolStripSeparator tlStrip9;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnSales;
        private System.Windows.Forms.ToolStripSeparator tlStrip10;
        private System.Windows.Forms.ToolStripMenuItem mnuReceiptCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuSuppliers;
        private System.Windows.Forms.ToolStripMenuItem mnuAddSupplier;
        private System.Windows.Forms.ToolStripSeparator tlStrip11;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnPurchase;
        private System.Windows.Forms.ToolStripSeparator tlStrip12;
        private System.Windows.Forms.ToolStripMenuItem mnuPaySupplier;
        private System.Windows.Forms.ToolStripMenuItem menuStock;
        private System.Windows.Forms.ToolStripMenuItem mnuAddItem;
        private System.Windows.Forms.ToolStripSeparator tlStrip13;
        private System.Windows.Forms.ToolStripMenuItem mnuAdjustIn;
        private System.Windows.Forms.ToolStripMenuItem mnuAdjustOut;
        private System.Windows.Forms.ToolStripMenuItem menuReports;
        private System.Windows.Forms.ToolStripMenuItem menuWindows;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuWebsite;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckUpdates;
        private System.Windows.Forms.ToolStripMenuItem mnuRegistration;
        private System.Windows.Forms.ToolStripSeparator tlStrip18;
        private System.Windows.Forms.ToolStripMenuItem mnuLanguage;
        private System.Windows.Forms.ToolStripMenuItem mnuLangEnglish;
        private System.Windows.Forms.ToolStripMenuItem mnuLangArabic;
        private System.Windows.Forms.ToolStripMenuItem mnuLangFrench;
        private System.Windows.Forms.ToolStripMenuItem mnuLangGerman;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStrip tl;
        private System.Windows.Forms.ToolStripMenuItem menuTransactions;
        private System.Windows.Forms.ToolStripButton tlWorkers;
        private System.Windows.Forms.ToolStripButton tlCustomers;
        private System.Windows.Forms.ToolStripButton tlSuppliers;
        private System.Windows.Forms.ToolStripButton tlStock;
        private System.Windows.Forms.ToolStripButton tlInvoices;
        private System.Windows.Forms.ToolStripButton tlVouchers;
        private System.Windows.Forms.ToolStripButton tlExit;
        private System.Windows.Forms.ToolStripButton tlAbout;
        private System.Windows.Forms.ToolStripSeparator tlStrip19;
        private System.Windows.Forms.ToolStripSeparator tlStrip20;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoteViewer;
        private System.Windows.Forms.ToolStripMenuItem mnuMaintenance;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseAll;
        private System.Windows.Forms.ToolStripButton tlJournals;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuSendErrors;
        private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningBudget;
        private System.Windows.Forms.ToolStripMenuItem mnuJournalEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuRepProfitLoss;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseDay;
        private System.Windows.Forms.ToolStripMenuItem mnuProfits;
        private System.Windows.Forms.ToolStripMenuItem mnuAddExpense;
        private System.Windows.Forms.ToolStripMenuItem mnuAddIncome;
        private System.Windows.Forms.ToolStripSeparator tlSeparateCloseDay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator tlSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslUsername;
        private System.Windows.Forms.ToolStripStatusLabel tlDate;
        private System.Windows.Forms.ToolStripStatusLabel tslTrial;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateFromExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuRepAlerts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton tlAllAccounts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem mnuReceipt;
        private System.Windows.Forms.ToolStripMenuItem mnuPay;
        private System.Windows.Forms.ToolStripMenuItem mnuShifts;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouses;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuByWarehouse;
        private System.Windows.Forms.ToolStripMenuItem mnuTransfer;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuProduction;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mnuCredit;
        private System.Windows.Forms.ToolStripMenuItem mnuPrivilegesList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem tlSendEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem mnuStyles;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripButton tlHome;
        private System.Windows.Forms.ToolStripMenuItem mnuRepUnpaidInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuRepPOS;
        private System.Windows.Forms.ToolStripMenuItem mnuRepPosSales;
        private System.Windows.Forms.ToolStripMenuItem mnuRepPosInvoices;
        private System.Windows.Forms.ToolStripMenuItem mnuRepAccounts;
        private System.Windows.Forms.ToolStripMenuItem mnuRepTrialBalance;
        private System.Windows.Forms.ToolStripMenuItem mnuRepStock;
        private System.Windows.Forms.ToolStripMenuItem mnuRepItems;
        private System.Windows.Forms.ToolStripMenuItem mnuRepStockPrices;
        private System.Windows.Forms.ToolStripMenuItem mnuRepSalesProfit;
        private System.Windows.Forms.ToolStripMenuItem viewBalancesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuBackupRestore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePassword;
        private System.Windows.Forms.ToolStripSeparator tlStrip2;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuTranslation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuSchedules;
        private System.Windows.Forms.ToolStripMenuItem mnuRepSalesPurchasePivot;
        private System.Windows.Forms.ToolStripMenuItem mnuDepartments;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuOtherTables;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningQty;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertFromExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertFromExcelAuto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateAccountsFromExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem mnuBarcodes;
        private System.Windows.Forms.ToolStripButton tlIncomes;
        private System.Windows.Forms.ToolStripButton tlExpenses;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton tlAllJournals;
        private System.Windows.Forms.ToolStripButton tlNotifications;
        private System.Windows.Forms.Timer tmrNotifications;
        private System.Windows.Forms.ToolStripMenuItem mnuContacts;
        private System.Windows.Forms.ToolStripMenuItem mnuCaptureImage;
        private System.Windows.Forms.ToolStripMenuItem mnuInformation;
        private System.Windows.Forms.ToolStripButton tlCash;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem mnuRepSalaries;
        private System.Windows.Forms.ToolStripMenuItem mnuRepProduction;
        private System.Windows.Forms.ToolStripButton tlLoans;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        public System.Windows.Forms.ToolStripLabel tlMainTotal;
        private System.Windows.Forms.ToolStripMenuItem mnuRepIncomeStatement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem mnuRepAccountByCurrency;
        private System.Windows.Forms.ToolStripButton tlBank;
        private System.Windows.Forms.ToolStripMenuItem mnuDiscounts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuSalariesDetails;
        public System.Windows.Forms.ToolStripStatusLabel tslLoadTime;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem tlSpace;
        private System.Windows.Forms.ToolStripMenuItem mnuRepPivotTransactions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripStatusLabel tlCaps;
        private System.Windows.Forms.ToolStripStatusLabel tlIns;
        private System.Windows.Forms.ToolStripStatusLabel tlScroll;
        private System.Windows.Forms.ToolStripStatusLabel tlNum;
        private System.Windows.Forms.ToolStripProgressBar tlProgress;
        private System.Windows.Forms.Timer tmrLoop;
        private System.Windows.Forms.ToolStripMenuItem mnuMainAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuDefaults;
        private System.Windows.Forms.ToolStripMenuItem mnuPreferences;
    }
}
