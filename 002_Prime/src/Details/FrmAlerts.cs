/*
 * Builds an alerts window of eight tabs, each with a grid listing records that fail one data
 * check: vouchers whose due date differs from their date, low stock, invoices without items, items
 * costing more than a set price, the change history, invoices whose total does not add up,
 * journals whose invoice totals differ from their debits, and invoices with TranxID 15. The Load
 * handler styles the tabs and grids, then calls _Load. _Load runs every query in one DbContext and
 * assigns the resulting lists to each grid's BindingSource. Double-clicking a row in the
 * production grid opens that invoice for editing and then reloads all eight lists.
 */
using System;
using System.Linq;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using MyFunctions = Prime.Tools.MyFunctions;
using MyPrivileges = Prime.Tools.MyPrivileges;
using MyStyles = Prime.Tools.MyStyles;
using MyInformation = Prime.Tools.MyInformation;
using MyTypes = Prime.Tools.MyTypes;
using ViewInvoice = Prime.Data.view_invoices;
using FrmManageInvoice = Prime.Manage.FrmManageInvoice;
using DbContext = Prime.DbContext;
using ViewStock = Prime.Data.view_stock;
using ViewHistories = Prime.Data.view_histories;
using journal = Prime.Data.journal;
using Syncfusion.Windows.Forms.Grid;

namespace Prime.Details
{
    public class FrmAlerts : Syncfusion.Windows.Forms.Office2010Form
    {
        private TabControlAdv tabControlAdv1;
        private TabPageAdv tabDue;
        private TabPageAdv tabStock;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
        private GridGroupingControl gridDueDates;
        private GridGroupingControl gridStockAlerts;
        private TabPageAdv tabEmptyInvoice;
        private GridGroupingControl gridEmptyInv;
        /// <summary>
        /// Each grid has its own BindingSource, typed in InitializeComponent; _Load replaces each
        /// DataSource with a list, and the production double-click handler reads the Current row of
        /// viewinvoicesBindingSource2.
        /// </summary>
        private System.Windows.Forms.BindingSource viewvouchersBindingSource;
        private System.Windows.Forms.BindingSource viewstockBindingSource;
        private System.Windows.Forms.BindingSource viewinvoicesBindingSource;
        private TabPageAdv tabFalseItems;
        private GridGroupingControl gridFalseItems;
        private System.Windows.Forms.BindingSource viewstockBindingSource1;
        private TabPageAdv tabHistory;
        private GridGroupingControl gridHistory;
        private System.Windows.Forms.BindingSource viewhistoriesBindingSource;
        private TabPageAdv tabWrongInvoice;
        private GridGroupingControl gridWrongInvoiceTotals;
        private System.Windows.Forms.BindingSource viewinvoicesBindingSource1;
        private TabPageAdv tabWrongTransactions;
        private GridGroupingControl gridWrongTranx;
        private System.Windows.Forms.BindingSource journalBindingSource;
        private TabPageAdv tabWrongProduction;
        private GridGroupingControl gridWrongProduction;
        private System.Windows.Forms.BindingSource viewinvoicesBindingSource2;
        /// <summary>
        /// Owns the binding sources created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmAlerts()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the styling works on controls that must
            // already exist.
            MyStyles.Office2010FormStyle(this);
        }
        private void FrmAlerts_Load(object sender, EventArgs e)
        {
            try
            {
                tabControlAdv1.TabStyle = typeof(TabRendererOffice2010);
                tabControlAdv1.Office2010ColorTheme = Office2010Theme.Default;
                tabControlAdv1.BorderVisible = true;
                tabControlAdv1.BorderWidth = 10;
                tabControlAdv1.ShowTabCloseButton = true;
                // With both settings on, only the selected tab shows a close button.
                tabControlAdv1.ShowCloseButtonForActiveTabOnly = true;
                Office2010Colors.ApplyManagedColors(this, System.Drawing.Color.Green);

                // Hides the type column in the language not in use: with English translations on,
                // TypeAR is hidden; otherwise TypeEN is hidden. Only these three grids are
                // adjusted this way, so the history grid keeps both columns.
                gridDueDates.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
                gridEmptyInv.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
                gridWrongInvoiceTotals.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");

                gridDueDates.TableDescriptor.Name = "Dues";
                gridStockAlerts.TableDescriptor.Name = "Min Qty";
                gridEmptyInv.TableDescriptor.Name = "Empty Invoices";
                gridFalseItems.TableDescriptor.Name = "Items with Cost > Prices";
                gridHistory.TableDescriptor.Name = "History";
                gridWrongInvoiceTotals.TableDescriptor.Name = "Invoice total errors";
                gridWrongTranx.TableDescriptor.Name = "Wrong transactions totals";
                gridWrongProduction.TableDescriptor.Name = "Wrong production";

                MyStyles.GridGroupingControlStyle(gridDueDates, "AlertDueDates");
                MyStyles.GridGroupingControlStyle(gridStockAlerts, "AlertStockAlerts");
                MyStyles.GridGroupingControlStyle(gridEmptyInv, "AlertEmptyInv");
                MyStyles.GridGroupingControlStyle(gridFalseItems, "AlertFalseItems");
                MyStyles.GridGroupingControlStyle(gridHistory, "AlertHistory");
                MyStyles.GridGroupingControlStyle(gridWrongInvoiceTotals, "AlertWrongInvoices");
                MyStyles.GridGroupingControlStyle(gridWrongTranx, "AlertWrongTranx");
                MyStyles.GridGroupingControlStyle(gridWrongProduction, "AlertWrongProduction");


                this.gridWrongTranx.TableDescriptor.Relations.Reset();
                this.gridWrongTranx.TableDescriptor.Relations.RemoveAt(2);

                // Fills the grids only after their descriptors and styles are set.
                _Load();
            }
            catch (Exception xe) { MyInformation.Msg.ShowErrorMessageWithLog(xe); }
        }
        void _Load()
        {
            // Every query ends in ToList, so the bound lists stay in memory after the context is
            // disposed at the end of the using block.
            try
            {
                //0
                using (var db = new DbContext())
                {
                    // A voucher is listed whenever Date and DueDate differ, whether the due date
                    // is earlier or later.
                    var dues = db.view_vouchers.Where(s => s.Date != s.DueDate).ToList();
                    viewvouchersBindingSource.DataSource = dues;

                    //1
                    var lowStockItems = db.view_stock.Where(s => s.Qty < s.MinQty).ToList();
                    viewstockBindingSource.DataSource = lowStockItems;

                    //2
                    var emptyInvoices = db.invoices.Where(s => !s.items.Any()).ToList();
                    if (emptyInvoices.Count > 0)
                    {
                        var invoices = db.view_invoices.ToList();
                        // The full invoice view is loaded and matched in memory on InvID, so each
                        // empty invoice appears with its view columns.
                        var emptyInv = invoices.Where(s => emptyInvoices.Any(p => p.InvID == s.InvID)).ToList();
                        // If no empty invoices exist, this assignment is skipped and the grid
                        // keeps its design-time empty source.
                        viewinvoicesBindingSource.DataSource = emptyInv;
                    }

                    //3
                    var falseItemsList = db.view_stock.Where(s => s.Cost1 > s.Price_1 || (s.Cost1 > s.Price_2 && Math.Abs(s.Price_2) > 0) || (s.Cost1 > s.Price_3 && Math.Abs(s.Price_3) > 0)).ToList();
                    // Price_1 is always compared; Price_2 and Price_3 count only when nonzero.
                    // Example: Cost1 8, Price_1 10, Price_2 0, Price_3 7 skips Price_2, and 8 > 7
                    // lists the item.
                    viewstockBindingSource1.DataSource = falseItemsList;

                    //4
                    var lastActions = db.view_histories.OrderByDescending(s => s.Date).ThenByDescending(s => s.HID).ToList();
                    // Newest date first; rows on the same date are ordered by higher HID first.
                    viewhistoriesBindingSource.DataSource = lastActions;

                    //5
                    var wrongInvoices = db.view_invoices.Where(s => Math.Abs(s.Total - (s.Gross - s.Discount + s.Vat + s.Others)) > 0).ToList();
                    // Listed when Total differs from Gross - Discount + Vat + Others. Example:
                    // Gross 100, Discount 10, Vat 11, Others 0 gives 101, so a Total of 100 is
                    // listed.
                    viewinvoicesBindingSource1.DataSource = wrongInvoices;

                    //6
                    var wrongJournals = db.journals.Where(s => s.TranxID <= 15).Where(s => Math.Abs(s.invoices.ToList().Sum(t => t.Total) - s.saccounts.ToList().Sum(t => t.Debit)) > 0).ToList();
                    // Only journals with TranxID up to 15 are checked: one whose invoices total
                    // 150 while its saccounts debits sum to 140 is listed.
                    journalBindingSource.DataSource = wrongJournals;
                    //7
                    var productionOutInvoices = db.view_invoices.Where(s => s.TranxID == 15).ToList();
                    // Every invoice with TranxID 15 is listed; no total check is applied here.
                    viewinvoicesBindingSource2.DataSource = productionOutInvoices;
                }
            }
            catch (Exception xe) { MyInformation.Msg.ShowErrorMessageWithLog(xe); }
        }
        /// <summary>
        /// The only grid here with a double-click handler.
        /// </summary>
        private void gridWrongProduction_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            try
            {
                ViewInvoice row = viewinvoicesBindingSource2.Current as ViewInvoice;
                // Current is null when the grid has no rows, so nothing opens.
                if (row == null) return;

                if (!MyFunctions.CheckRegistration()) return;
                // The privilege required depends on the row: Closed == 0 needs the open-invoice
                // edit right, any other value the closed-invoice right.
                if (!MyFunctions.HavePrivilege(row.Closed == 0 ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice : MyPrivileges.P2Invoice.AllowEditClosedInvoice)) return;

                // Opens in update mode with the account, second account, journal and invoice IDs
                // of the selected row.
                FrmManageInvoice d = new FrmManageInvoice(MyTypes.State.Update, 14, row.AID, row.AAID, row.JID, row.InvID);
                d.ShowDialog();

                // ShowDialog blocks until the editor closes, so this reload re-runs all eight
                // queries and reflects the edit in every tab.
                _Load();
            }
            catch (Exception xe) { MyInformation.Msg.ShowErrorMessageWithLog(xe); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the eight tab pages and binds each grid to its BindingSource; the grids' column
        /// descriptors use the view and journal property names, and Load and the production
        /// double-click are the only events wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GridColumnDescriptor gridColumnDescriptor1 = new GridColumnDescriptor();
            GridColumnDescriptor gridColumnDescriptor2 = new GridColumnDescriptor();
            GridColumnDescriptor gridColumnDescriptor3 = new GridColumnDescriptor();
            GridColumnDescriptor gridColumnDescriptor4 = new GridColumnDescriptor();
            GridColumnDescriptor gridColumnDescriptor5 = new GridColumnDescriptor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlerts));
            this.tabControlAdv1 = new TabControlAdv();
            this.tabStock = new TabPageAdv();
            this.gridStockAlerts = new GridGroupingControl();
            this.viewstockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabEmptyInvoice = new TabPageAdv();
            this.gridEmptyInv = new GridGroupingControl();
            this.viewinvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabFalseItems = new TabPageAdv();
            this.gridFalseItems = new GridGroupingControl();
            this.viewstockBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabHistory = new TabPageAdv();
            this.gridHistory = new GridGroupingControl();
            this.viewhistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabDue = new TabPageAdv();
            this.gridDueDates = new GridGroupingControl();
            this.viewvouchersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabWrongInvoice = new TabPageAdv();
            this.gridWrongInvoiceTotals = new GridGroupingControl();
            this.viewinvoicesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabWrongTransactions = new TabPageAdv();
            this.gridWrongTranx = new GridGroupingControl();
            this.journalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabWrongProduction = new TabPageAdv();
            this.gridWrongProduction = new GridGroupingControl();
            this.viewinvoicesBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).BeginInit();
            this.tabControlAdv1.SuspendLayout();
            this.tabStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).BeginInit();
            this.tabEmptyInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmptyInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource)).BeginInit();
            this.tabFalseItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFalseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource1)).BeginInit();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewhistoriesBindingSource)).BeginInit();
            this.tabDue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDueDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewvouchersBindingSource)).BeginInit();
            this.tabWrongInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWrongInvoiceTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource1)).BeginInit();
            this.tabWrongTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWrongTranx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalBindingSource)).BeginInit();
            this.tabWrongProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWrongProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlAdv1
            // 
            this.tabControlAdv1.BeforeTouchSize = new System.Drawing.Size(1084, 548);
            this.tabControlAdv1.Controls.Add(this.tabStock);
            this.tabControlAdv1.Controls.Add(this.tabEmptyInvoice);
            this.tabControlAdv1.Controls.Add(this.tabFalseItems);
            this.tabControlAdv1.Controls.Add(this.tabHistory);
            this.tabControlAdv1.Controls.Add(this.tabDue);
            this.tabControlAdv1.Controls.Add(this.tabWrongInvoice);
            this.tabControlAdv1.Controls.Add(this.tabWrongTransactions);
            this.tabControlAdv1.Controls.Add(this.tabWrongProduction);
            this.tabControlAdv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAdv1.Location = new System.Drawing.Point(0, 60);
            this.tabControlAdv1.Name = "tabControlAdv1";
            this.tabControlAdv1.Size = new System.Drawing.Size(1084, 548);
            this.tabControlAdv1.TabIndex = 0;
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.gridStockAlerts);
            this.tabStock.Image = Prime.Properties.Resources.img_Item;
            this.tabStock.ImageSize = new System.Drawing.Size(20, 20);
            this.tabStock.Location = new System.Drawing.Point(1, 33);
            this.tabStock.Name = "tabStock";
            this.tabStock.ShowCloseButton = true;
            this.tabStock.Size = new System.Drawing.Size(1081, 513);
            this.tabStock.TabIndex = 3;
            this.tabStock.Text = "Stock Alert";
            this.tabStock.ThemesEnabled = false;
            // 
            // gridStockAlerts
            // 
            this.gridStockAlerts.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridStockAlerts.BackColor = System.Drawing.SystemColors.Window;
            this.gridStockAlerts.DataSource = this.viewstockBindingSource;
            this.gridStockAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockAlerts.GridVisualStyles = (GridVisualStyles)5;
            this.gridStockAlerts.Location = new System.Drawing.Point(0, 0);
            this.gridStockAlerts.Name = "gridStockAlerts";
            this.gridStockAlerts.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridStockAlerts.Size = new System.Drawing.Size(1081, 513);
            this.gridStockAlerts.TabIndex = 0;
            this.gridStockAlerts.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("Item"),
            new GridColumnDescriptor("Description"),
            new GridColumnDescriptor("Description2"),
            new GridColumnDescriptor("Price_1"),
            new GridColumnDescriptor("Price_2"),
            new GridColumnDescriptor("Price_3"),
            new GridColumnDescriptor("Qty"),
            new GridColumnDescriptor("Category"),
            new GridColumnDescriptor("Supplier"),
            new GridColumnDescriptor("Pack"),
            new GridColumnDescriptor("MinQty"),
            new GridColumnDescriptor("Unit"),
            new GridColumnDescriptor("Weight"),
            new GridColumnDescriptor("Color")});
            this.gridStockAlerts.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Item"),
            new GridVisibleColumnDescriptor("Description"),
            new GridVisibleColumnDescriptor("Description2"),
            new GridVisibleColumnDescriptor("Price_1"),
            new GridVisibleColumnDescriptor("Price_2"),
            new GridVisibleColumnDescriptor("Price_3"),
            new GridVisibleColumnDescriptor("Qty"),
            new GridVisibleColumnDescriptor("MinQty"),
            new GridVisibleColumnDescriptor("Category"),
            new GridVisibleColumnDescriptor("Supplier"),
            new GridVisibleColumnDescriptor("Pack"),
            new GridVisibleColumnDescriptor("Unit"),
            new GridVisibleColumnDescriptor("Weight"),
            new GridVisibleColumnDescriptor("Color")});
            this.gridStockAlerts.Text = "gridGroupingControl2";
            this.gridStockAlerts.UseRightToLeftCompatibleTextBox = true;
            this.gridStockAlerts.VersionInfo = "15.4450.0.17";
            // 
            // viewstockBindingSource
            // 
            this.viewstockBindingSource.DataSource = typeof(Prime.Data.view_stock);
            // 
            // tabEmptyInvoice
            // 
            this.tabEmptyInvoice.Controls.Add(this.gridEmptyInv);
            this.tabEmptyInvoice.Image = Prime.Properties.Resources.img_Activate;
            this.tabEmptyInvoice.ImageSize = new System.Drawing.Size(20, 20);
            this.tabEmptyInvoice.Location = new System.Drawing.Point(1, 33);
            this.tabEmptyInvoice.Name = "tabEmptyInvoice";
            this.tabEmptyInvoice.ShowCloseButton = true;
            this.tabEmptyInvoice.Size = new System.Drawing.Size(1081, 513);
            this.tabEmptyInvoice.TabIndex = 4;
            this.tabEmptyInvoice.Text = "Empty Invoice";
            this.tabEmptyInvoice.ThemesEnabled = false;
            // 
            // gridEmptyInv
            // 
            this.gridEmptyInv.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridEmptyInv.BackColor = System.Drawing.SystemColors.Window;
            this.gridEmptyInv.DataSource = this.viewinvoicesBindingSource;
            this.gridEmptyInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmptyInv.GridVisualStyles = (GridVisualStyles)7;
            this.gridEmptyInv.Location = new System.Drawing.Point(0, 0);
            this.gridEmptyInv.Name = "gridEmptyInv";
            this.gridEmptyInv.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridEmptyInv.Size = new System.Drawing.Size(1081, 513);
            this.gridEmptyInv.TabIndex = 0;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
            gridColumnDescriptor1.MappingName = "Date";
            this.gridEmptyInv.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("InvID"),
            gridColumnDescriptor1,
            new GridColumnDescriptor("JID"),
            new GridColumnDescriptor("Ref"),
            new GridColumnDescriptor("TypeAR"),
            new GridColumnDescriptor("TypeEN"),
            new GridColumnDescriptor("AID"),
            new GridColumnDescriptor("Account1"),
            new GridColumnDescriptor("Gross"),
            new GridColumnDescriptor("Discount"),
            new GridColumnDescriptor("Others"),
            new GridColumnDescriptor("Total"),
            new GridColumnDescriptor("Currency"),
            new GridColumnDescriptor("Rate"),
            new GridColumnDescriptor("Closed"),
            new GridColumnDescriptor("Notes"),
            new GridColumnDescriptor("AAID"),
            new GridColumnDescriptor("Account2"),
            new GridColumnDescriptor("Username"),
            new GridColumnDescriptor("TotalLC")});
            this.gridEmptyInv.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Date"),
            new GridVisibleColumnDescriptor("JID"),
            new GridVisibleColumnDescriptor("Ref"),
            new GridVisibleColumnDescriptor("TypeAR"),
            new GridVisibleColumnDescriptor("TypeEN"),
            new GridVisibleColumnDescriptor("AID"),
            new GridVisibleColumnDescriptor("Account1"),
            new GridVisibleColumnDescriptor("Total"),
            new GridVisibleColumnDescriptor("Currency"),
            new GridVisibleColumnDescriptor("Closed"),
            new GridVisibleColumnDescriptor("Notes"),
            new GridVisibleColumnDescriptor("Username")});
            this.gridEmptyInv.Text = "gridGroupingControl3";
            this.gridEmptyInv.UseRightToLeftCompatibleTextBox = true;
            this.gridEmptyInv.VersionInfo = "15.4450.0.17";
            // 
            // viewinvoicesBindingSource
            // 
            this.viewinvoicesBindingSource.DataSource = typeof(Prime.Data.view_invoices);
            // 
            // tabFalseItems
            // 
            this.tabFalseItems.Controls.Add(this.gridFalseItems);
            this.tabFalseItems.Image = Prime.Properties.Resources.cancel;
            this.tabFalseItems.ImageSize = new System.Drawing.Size(20, 20);
            this.tabFalseItems.Location = new System.Drawing.Point(1, 33);
            this.tabFalseItems.Name = "tabFalseItems";
            this.tabFalseItems.ShowCloseButton = true;
            this.tabFalseItems.Size = new System.Drawing.Size(1081, 513);
            this.tabFalseItems.TabIndex = 5;
            this.tabFalseItems.Text = "False Items";
            this.tabFalseItems.ThemesEnabled = false;
            // 
            // gridFalseItems
            // 
            this.gridFalseItems.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridFalseItems.BackColor = System.Drawing.SystemColors.Window;
            this.gridFalseItems.DataSource = this.viewstockBindingSource1;
            this.gridFalseItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFalseItems.Location = new System.Drawing.Point(0, 0);
            this.gridFalseItems.Name = "gridFalseItems";
            this.gridFalseItems.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridFalseItems.Size = new System.Drawing.Size(1081, 513);
            this.gridFalseItems.TabIndex = 0;
            this.gridFalseItems.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Item"),
            new GridVisibleColumnDescriptor("Description"),
            new GridVisibleColumnDescriptor("Description2"),
            new GridVisibleColumnDescriptor("Price_1"),
            new GridVisibleColumnDescriptor("Price_2"),
            new GridVisibleColumnDescriptor("Price_3"),
            new GridVisibleColumnDescriptor("Cost1"),
            new GridVisibleColumnDescriptor("Qty")});
            this.gridFalseItems.Text = "gridGroupingControl4";
            this.gridFalseItems.UseRightToLeftCompatibleTextBox = true;
            this.gridFalseItems.VersionInfo = "15.4450.0.17";
            // 
            // viewstockBindingSource1
            // 
            this.viewstockBindingSource1.DataSource = typeof(Prime.Data.view_stock);
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.gridHistory);
            this.tabHistory.Image = Prime.Properties.Resources.img_Alert;
            this.tabHistory.ImageSize = new System.Drawing.Size(20, 20);
            this.tabHistory.Location = new System.Drawing.Point(1, 33);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.ShowCloseButton = true;
            this.tabHistory.Size = new System.Drawing.Size(1081, 513);
            this.tabHistory.TabIndex = 6;
            this.tabHistory.Text = "History";
            this.tabHistory.ThemesEnabled = false;
            // 
            // gridHistory
            // 
            this.gridHistory.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridHistory.BackColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DataSource = this.viewhistoriesBindingSource;
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.Location = new System.Drawing.Point(0, 0);
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridHistory.Size = new System.Drawing.Size(1081, 513);
            this.gridHistory.TabIndex = 0;
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor2.MappingName = "Date";
            this.gridHistory.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("HID"),
            new GridColumnDescriptor("TypeId"),
            new GridColumnDescriptor("GroupEN"),
            new GridColumnDescriptor("GroupAR"),
            new GridColumnDescriptor("TranxId"),
            new GridColumnDescriptor("TypeAR"),
            new GridColumnDescriptor("TypeEN"),
            gridColumnDescriptor2,
            new GridColumnDescriptor("Time"),
            new GridColumnDescriptor("Ref"),
            new GridColumnDescriptor("FromValue"),
            new GridColumnDescriptor("ToValue"),
            new GridColumnDescriptor("UID"),
            new GridColumnDescriptor("Username"),
            new GridColumnDescriptor("ObjID"),
            new GridColumnDescriptor("Name"),
            new GridColumnDescriptor("Note")});
            this.gridHistory.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Date"),
            new GridVisibleColumnDescriptor("Time"),
            new GridVisibleColumnDescriptor("GroupEN"),
            new GridVisibleColumnDescriptor("GroupAR"),
            new GridVisibleColumnDescriptor("TypeAR"),
            new GridVisibleColumnDescriptor("TypeEN"),
            new GridVisibleColumnDescriptor("Ref"),
            new GridVisibleColumnDescriptor("FromValue"),
            new GridVisibleColumnDescriptor("ToValue"),
            new GridVisibleColumnDescriptor("ObjID"),
            new GridVisibleColumnDescriptor("Name"),
            new GridVisibleColumnDescriptor("Note"),
            new GridVisibleColumnDescriptor("Username")});
            this.gridHistory.Text = "gridGroupingControl5";
            this.gridHistory.UseRightToLeftCompatibleTextBox = true;
            this.gridHistory.VersionInfo = "15.4450.0.17";
            // 
            // viewhistoriesBindingSource
            // 
            this.viewhistoriesBindingSource.DataSource = typeof(Prime.Data.view_histories);
            // 
            // tabDue
            // 
            this.tabDue.Controls.Add(this.gridDueDates);
            this.tabDue.Image = Prime.Properties.Resources.img_Currency;
            this.tabDue.ImageSize = new System.Drawing.Size(20, 20);
            this.tabDue.Location = new System.Drawing.Point(1, 33);
            this.tabDue.Name = "tabDue";
            this.tabDue.ShowCloseButton = true;
            this.tabDue.Size = new System.Drawing.Size(1081, 513);
            this.tabDue.TabIndex = 2;
            this.tabDue.Text = "Due Checks";
            this.tabDue.ThemesEnabled = false;
            // 
            // gridDueDates
            // 
            this.gridDueDates.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 94, 171, 222);
            this.gridDueDates.BackColor = System.Drawing.SystemColors.Window;
            this.gridDueDates.DataSource = this.viewvouchersBindingSource;
            this.gridDueDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDueDates.GridOfficeScrollBars = (OfficeScrollBars)2;
            this.gridDueDates.GridVisualStyles = (GridVisualStyles)12;
            this.gridDueDates.Location = new System.Drawing.Point(0, 0);
            this.gridDueDates.Name = "gridDueDates";
            this.gridDueDates.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridDueDates.Size = new System.Drawing.Size(1081, 513);
            this.gridDueDates.TabIndex = 0;
            this.gridDueDates.TableDescriptor.AllowNew = false;
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
            gridColumnDescriptor3.MappingName = "Date";
            gridColumnDescriptor4.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
            gridColumnDescriptor4.MappingName = "DueDate";
            this.gridDueDates.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("VID"),
            gridColumnDescriptor3,
            new GridColumnDescriptor("JID"),
            new GridColumnDescriptor("Ref"),
            new GridColumnDescriptor("TypeAR"),
            new GridColumnDescriptor("TypeEN"),
            new GridColumnDescriptor("AID"),
            new GridColumnDescriptor("Account1"),
            new GridColumnDescriptor("Amount"),
            new GridColumnDescriptor("Currency"),
            new GridColumnDescriptor("Rate"),
            new GridColumnDescriptor("CheckNum"),
            gridColumnDescriptor4,
            new GridColumnDescriptor("Bank"),
            new GridColumnDescriptor("Notes"),
            new GridColumnDescriptor("AAID"),
            new GridColumnDescriptor("Account2"),
            new GridColumnDescriptor("Username"),
            new GridColumnDescriptor("AmountLC")});
            this.gridDueDates.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 25;
            this.gridDueDates.TableDescriptor.TableOptions.RecordRowHeight = 25;
            this.gridDueDates.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Date"),
            new GridVisibleColumnDescriptor("JID"),
            new GridVisibleColumnDescriptor("Ref"),
            new GridVisibleColumnDescriptor("TypeAR"),
            new GridVisibleColumnDescriptor("TypeEN"),
            new GridVisibleColumnDescriptor("AID"),
            new GridVisibleColumnDescriptor("Account1"),
            new GridVisibleColumnDescriptor("Amount"),
            new GridVisibleColumnDescriptor("Currency"),
            new GridVisibleColumnDescriptor("CheckNum"),
            new GridVisibleColumnDescriptor("DueDate"),
            new GridVisibleColumnDescriptor("Bank"),
            new GridVisibleColumnDescriptor("Notes"),
            new GridVisibleColumnDescriptor("Username")});
            this.gridDueDates.TableOptions.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.gridDueDates.TableOptions.SelectionTextColor = System.Drawing.SystemColors.HighlightText;
            this.gridDueDates.Text = "gridGroupingControl1";
            this.gridDueDates.UseRightToLeftCompatibleTextBox = true;
            this.gridDueDates.VersionInfo = "15.4450.0.17";
            // 
            // viewvouchersBindingSource
            // 
            this.viewvouchersBindingSource.DataSource = typeof(Prime.Data.view_vouchers);
            // 
            // tabWrongInvoice
            // 
            this.tabWrongInvoice.Controls.Add(this.gridWrongInvoiceTotals);
            this.tabWrongInvoice.Image = Prime.Properties.Resources.Capital64;
            this.tabWrongInvoice.ImageSize = new System.Drawing.Size(20, 20);
            this.tabWrongInvoice.Location = new System.Drawing.Point(1, 33);
            this.tabWrongInvoice.Name = "tabWrongInvoice";
            this.tabWrongInvoice.ShowCloseButton = true;
            this.tabWrongInvoice.Size = new System.Drawing.Size(1081, 513);
            this.tabWrongInvoice.TabIndex = 7;
            this.tabWrongInvoice.Text = "Wrong Invoice Total";
            this.tabWrongInvoice.ThemesEnabled = false;
            // 
            // gridWrongInvoiceTotals
            // 
            this.gridWrongInvoiceTotals.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridWrongInvoiceTotals.BackColor = System.Drawing.SystemColors.Window;
            this.gridWrongInvoiceTotals.DataSource = this.viewinvoicesBindingSource1;
            this.gridWrongInvoiceTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWrongInvoiceTotals.GridVisualStyles = (GridVisualStyles)7;
            this.gridWrongInvoiceTotals.Location = new System.Drawing.Point(0, 0);
            this.gridWrongInvoiceTotals.Name = "gridWrongInvoiceTotals";
            this.gridWrongInvoiceTotals.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridWrongInvoiceTotals.Size = new System.Drawing.Size(1081, 513);
            this.gridWrongInvoiceTotals.TabIndex = 1;
            gridColumnDescriptor5.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
            gridColumnDescriptor5.MappingName = "Date";
            this.gridWrongInvoiceTotals.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("InvID"),
            gridColumnDescriptor5,
            new GridColumnDescriptor("JID"),
            new GridColumnDescriptor("Ref"),
            new GridColumnDescriptor("TypeAR"),
            new GridColumnDescriptor("TypeEN"),
            new GridColumnDescriptor("AID"),
            new GridColumnDescriptor("Account1"),
            new GridColumnDescriptor("Gross"),
            new GridColumnDescriptor("Discount"),
            new GridColumnDescriptor("Others"),
            new GridColumnDescriptor("Total"),
            new GridColumnDescriptor("Currency"),
            new GridColumnDescriptor("Rate"),
            new GridColumnDescriptor("Closed"),
            new GridColumnDescriptor("Notes"),
            new GridColumnDescriptor("AAID"),
            new GridColumnDescriptor("Account2"),
            new GridColumnDescriptor("Username"),
            new GridColumnDescriptor("TotalLC"),
            new GridColumnDescriptor("Vat"),
            new GridColumnDescriptor("Total2")});
            this.gridWrongInvoiceTotals.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Date"),
            new GridVisibleColumnDescriptor("JID"),
            new GridVisibleColumnDescriptor("Ref"),
            new GridVisibleColumnDescriptor("TypeAR"),
            new GridVisibleColumnDescriptor("TypeEN"),
            new GridVisibleColumnDescriptor("AID"),
            new GridVisibleColumnDescriptor("Account1"),
            new GridVisibleColumnDescriptor("Gross"),
            new GridVisibleColumnDescriptor("Discount"),
            new GridVisibleColumnDescriptor("Others"),
            new GridVisibleColumnDescriptor("Vat"),
            new GridVisibleColumnDescriptor("Total"),
            new GridVisibleColumnDescriptor("Currency"),
            new GridVisibleColumnDescriptor("Rate"),
            new GridVisibleColumnDescriptor("Total2"),
            new GridVisibleColumnDescriptor("Closed"),
            new GridVisibleColumnDescriptor("Notes"),
            new GridVisibleColumnDescriptor("Username")});
            this.gridWrongInvoiceTotals.Text = "gridGroupingControl3";
            this.gridWrongInvoiceTotals.UseRightToLeftCompatibleTextBox = true;
            this.gridWrongInvoiceTotals.VersionInfo = "15.4450.0.17";
            // 
            // viewinvoicesBindingSource1
            // 
            this.viewinvoicesBindingSource1.DataSource = typeof(Prime.Data.view_invoices);
            // 
            // tabWrongTransactions
            // 
            this.tabWrongTransactions.Controls.Add(this.gridWrongTranx);
            this.tabWrongTransactions.Image = Prime.Properties.Resources.img_About;
            this.tabWrongTransactions.ImageSize = new System.Drawing.Size(20, 20);
            this.tabWrongTransactions.Location = new System.Drawing.Point(1, 33);
            this.tabWrongTransactions.Name = "tabWrongTransactions";
            this.tabWrongTransactions.ShowCloseButton = true;
            this.tabWrongTransactions.Size = new System.Drawing.Size(1081, 513);
            this.tabWrongTransactions.TabIndex = 8;
            this.tabWrongTransactions.Text = "Wrong transactions";
            this.tabWrongTransactions.ThemesEnabled = false;
            // 
            // gridWrongTranx
            // 
            this.gridWrongTranx.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridWrongTranx.BackColor = System.Drawing.SystemColors.Window;
            this.gridWrongTranx.DataSource = this.journalBindingSource;
            this.gridWrongTranx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWrongTranx.Location = new System.Drawing.Point(0, 0);
            this.gridWrongTranx.Name = "gridWrongTranx";
            this.gridWrongTranx.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridWrongTranx.Size = new System.Drawing.Size(1081, 513);
            this.gridWrongTranx.TabIndex = 0;
            this.gridWrongTranx.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("Date"),
            new GridColumnDescriptor("Ref"),
            new GridColumnDescriptor("AutoRef"),
            new GridColumnDescriptor("IsTVA"),
            new GridColumnDescriptor("DueDate"),
            new GridColumnDescriptor("Amount"),
            new GridColumnDescriptor("CurrRate"),
            new GridColumnDescriptor("AutoNb"),
            new GridColumnDescriptor("account_Name"),
            new GridColumnDescriptor("currency_CurName"),
            new GridColumnDescriptor("type_tranx_ar"),
            new GridColumnDescriptor("type_tranx_en")});
            this.gridWrongTranx.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[] {
            new GridVisibleColumnDescriptor("Date"),
            new GridVisibleColumnDescriptor("Ref"),
            new GridVisibleColumnDescriptor("AutoRef"),
            new GridVisibleColumnDescriptor("AutoNb"),
            new GridVisibleColumnDescriptor("IsTVA"),
            new GridVisibleColumnDescriptor("Amount"),
            new GridVisibleColumnDescriptor("CurrRate"),
            new GridVisibleColumnDescriptor("account_Name"),
            new GridVisibleColumnDescriptor("currency_CurName"),
            new GridVisibleColumnDescriptor("type_tranx_ar"),
            new GridVisibleColumnDescriptor("type_tranx_en"),
            new GridVisibleColumnDescriptor("user_login_Username")});
            this.gridWrongTranx.Text = "gridGroupingControl1";
            this.gridWrongTranx.UseRightToLeftCompatibleTextBox = true;
            this.gridWrongTranx.VersionInfo = "18.1450.0.42";
            // 
            // journalBindingSource
            // 
            this.journalBindingSource.DataSource = typeof(Prime.Data.journal);
            // 
            // tabWrongProduction
            // 
            this.tabWrongProduction.Controls.Add(this.gridWrongProduction);
            this.tabWrongProduction.Image = Prime.Properties.Resources.img_Bell;
            this.tabWrongProduction.ImageSize = new System.Drawing.Size(20, 20);
            this.tabWrongProduction.Location = new System.Drawing.Point(1, 33);
            this.tabWrongProduction.Name = "tabWrongProduction";
            this.tabWrongProduction.ShowCloseButton = true;
            this.tabWrongProduction.Size = new System.Drawing.Size(1081, 513);
            this.tabWrongProduction.TabIndex = 9;
            this.tabWrongProduction.Text = "Wrong Production";
            this.tabWrongProduction.ThemesEnabled = false;
            // 
            // gridWrongProduction
            // 
            this.gridWrongProduction.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            this.gridWrongProduction.BackColor = System.Drawing.SystemColors.Window;
            this.gridWrongProduction.DataSource = this.viewinvoicesBindingSource2;
            this.gridWrongProduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWrongProduction.GridVisualStyles = (GridVisualStyles)7;
            this.gridWrongProduction.Location = new System.Drawing.Point(0, 0);
            this.gridWrongProduction.Name = "gridWrongProduction";
            this.gridWrongProduction.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridWrongProduction.Size = new System.Drawing.Size(1081, 513);
            this.gridWrongProduction.TabIndex = 2;
            this.gridWrongProduction.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[] {
            new GridColumnDescriptor("Date"),
            new GridColumnDescriptor("Ref"),
            new GridColumnDescriptor("TypeAR"),
            new GridColumnDescriptor("TypeEN"),
            new GridColumnDescriptor("AID"),
            new GridColumnDescriptor("Account1"),
            new GridColumnDescriptor("Total"),
            new GridColumnDescriptor("Currency"),
            new GridColumnDescriptor("Rate"),
            new GridColumnDescriptor("Notes"),
            new GridColumnDescriptor("Username"),
            new GridColumnDescriptor("TotalLC"),
            new GridColumnDescriptor("Total2")});
            this.gridWrongProduction.Text = "gridGroupingControl3";
            this.gridWrongProduction.UseRightToLeftCompatibleTextBox = true;
            this.gridWrongProduction.VersionInfo = "15.4450.0.17";
            this.gridWrongProduction.TableControlCellDoubleClick += new GridTableControlCellClickEventHandler(this.gridWrongProduction_TableControlCellDoubleClick);
            // 
            // viewinvoicesBindingSource2
            // 
            this.viewinvoicesBindingSource2.DataSource = typeof(Prime.Data.view_invoices);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 60);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = Prime.Properties.Resources.img_Close;
            this.btnClose.Location = new System.Drawing.Point(975, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 54);
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // FrmAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 608);
            this.Controls.Add(this.tabControlAdv1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAlerts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alerts";
            this.Load += new System.EventHandler(this.FrmAlerts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).EndInit();
            this.tabControlAdv1.ResumeLayout(false);
            this.tabStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource)).EndInit();
            this.tabEmptyInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmptyInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource)).EndInit();
            this.tabFalseItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFalseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewstockBindingSource1)).EndInit();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewhistoriesBindingSource)).EndInit();
            this.tabDue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDueDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewvouchersBindingSource)).EndInit();
            this.tabWrongInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWrongInvoiceTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource1)).EndInit();
            this.tabWrongTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWrongTranx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalBindingSource)).EndInit();
            this.tabWrongProduction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWrongProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
