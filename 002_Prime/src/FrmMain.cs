/*
 * Main MDI window of the app: it hosts one cached user-control view at a time in pnlMain, opens
 * modal forms from the menus after privilege checks, and keeps the status-strip indicators and a
 * notification bell current on timers. On load, _ShowHideOptions applies settings and publishes
 * status labels through MyInformation. A background worker then takes an optional backup and
 * checks this install's record in Firebase. The toolbar handlers create views lazily and reuse
 * them; after a modal that may change data, RefreshData reloads only the views now in the panel.
 * The form also implements ICodeTecUpdater, so the updater built in _ShowHideOptions reads the
 * app's id, name, version and update file location from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NorviLin;
using CodeTecUpdate;
using DevExpress.XtraEditors;
using FireSharp;
using FireSharp.Config;
using FireSharp.Interfaces;
using FireSharp.Response;
using Prime.Choose;
using Prime.Data;
using Prime.Details;
using Prime.General;
using Prime.List;
using Prime.Manage;
using Prime.Others;
using Prime.Pivots;
using Prime.Reports;
using Prime.Tools;
using Prime.Uc;
using static Prime.Tools.MyClasses;

namespace Prime;

public partial class FrmMain : XtraForm, ICodeTecUpdater
{
    #region "Members"

    /// <summary>
    /// One cached view per account group. Each is created on first use by its toolbar handler, kept
    /// between clicks, and rebuilt only once it reports IsDisposed, as it does after
    /// mnuCloseAll_Click.
    /// </summary>
    private UcAccounts _ucAccountsAll;
    private UcAccounts _ucAccountsBank;
    private UcAccounts _ucAccountsCash;
    private UcAccounts _ucAccountsCustomer;
    private UcAccounts _ucAccountsExpense;
    private UcAccounts _ucAccountsIncome;
    private UcAccounts _ucAccountsLoans;
    private UcAccounts _ucAccountsSupplier;
    private UcAccounts _ucAccountsWorker;
    /// <summary>
    /// Journal, invoice, stock and voucher views follow the same create-once, reuse-until-disposed
    /// rule as the account views.
    /// </summary>
    private UcAllJournals _ucAllJournals;
    /// <summary>
    /// The home view is created in FrmMain_Load and created again by Tl01Home_Click when disposed,
    /// and always by mnuCloseAll_Click.
    /// </summary>
    private UcHome _ucHome;
    private UcInvoice _ucInvoice;
    private UcJournals _ucJournals;
    private UcStock _ucStock;
    private UcVouchers _ucVouchers;
    /// <summary>
    /// Gives the updater the form's icon through ICodeTecUpdater.
    /// </summary>
    public Icon ApplicationIcon => base.Icon;

    #endregion

    #region "Update"

    /// <summary>
    /// The id is the simple name of the executing assembly; the name and version come from the
    /// product attributes.
    /// </summary>
    public string ApplicationId => Assembly.GetExecutingAssembly().GetName().Name;
    public string ApplicationName => Application.ProductName;
    /// <summary>
    /// Version parsing throws FormatException when ProductVersion is not in dotted numeric
    /// major.minor[.build[.revision]] form, so the product version attribute must keep that shape.
    /// </summary>
    public Version ApplicationVersion => new(Application.ProductVersion);
    /// <summary>
    /// The updater gets this form as its owner window.
    /// </summary>
    public Form Context => this;
    // The UpdateXmlUrl application setting points the check elsewhere (e.g. at this machine).
    public Uri UpdateXmlLocation => new(System.Configuration.ConfigurationManager.AppSettings["UpdateXmlUrl"] ?? "http://vendor.example/Apps/update.xml");
    /// <summary>
    /// Replaced on every _ShowHideOptions call; mnuCheckUpdates_Click uses whichever instance is
    /// current.
    /// </summary>
    private CodeTecUpdater _updater;

    #endregion

    #region "FireBase"

    /// <summary>
    /// Built once by the field initializer when FrmMain is constructed, from MyInformation's
    /// Firebase secret and base path, so those values must be set before the form is created.
    /// </summary>
    private readonly IFirebaseConfig _config = new FirebaseConfig
    {
        AuthSecret = MyInformation.FireBaseSecret,
        BasePath = MyInformation.FireBasePath
    };

    /// <summary>
    /// Created only in backgroundWorker1_DoWork when an internet connection is found; otherwise it
    /// stays null and FireSharpTest never runs.
    /// </summary>
    private IFirebaseClient _client;

    #endregion

    /// <summary>
    /// Styling runs after InitializeComponent because it works on controls that must already exist.
    /// </summary>
    public FrmMain()
    {
        InitializeComponent();
        MyStyles.ApplyFormStyle(this);
    }

    #region "Functions"

    /// <summary>
    /// Only a close that the user starts asks for confirmation. Application.Exit below raises
    /// FormClosing again with a different CloseReason, and the first check lets that pass without a
    /// second prompt.
    /// </summary>
    private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (e.CloseReason != CloseReason.UserClosing)
            return;
        if (Exit())
        {
            // The close-time backup is named with the database name plus _Close and passes true
            // for all three flags; the open-time backup in backgroundWorker1_DoWork passes false,
            // true, false.
            if (MyInformation.SettingsOptions.BackupOnClose)
            {
                MyBackup.BackupByDate(MyConnection.DbName + "_Close", true, true, true);
            }

            Application.Exit();
        }
        else
        {
            // Answering No cancels the close and keeps the window open.
            e.Cancel = true;
        }
    }

    private void FrmMain_KeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl+J goes through the same handler as the Journal Entry menu item, so the same
        // transaction and privilege checks apply.
        if (e.Control && e.KeyCode == Keys.J)
            mnuJournalEntry_Click(sender, e);
    }

    private void FrmMain_Load(object sender, EventArgs e)
    {
        // Settings are applied first so that MyInformation.FrmMain and the status labels are set
        // before anything else uses them.
        _ShowHideOptions();
        // RunWorkerAsync throws InvalidOperationException if the worker is already running, hence
        // the IsBusy guard.
        if (!backgroundWorker1.IsBusy)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        // The cash view goes in first and the home view is added over it; BringToFront leaves home
        // on top. The cash view is not loaded here.
        _ucAccountsCash = new UcAccounts(MyTypes.TypeAccountGroup.Cash);
        pnlMain.Controls.Add(_ucAccountsCash);
        _ucAccountsCash.Dock = DockStyle.Fill;
        _ucHome = new UcHome();
        pnlMain.Controls.Add(_ucHome);
        _ucHome.Dock = DockStyle.Fill;
        _ucHome.BringToFront();
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Wired to a click on the username status label. It opens the developer form only when the
    /// typed text equals the current year followed by the day of the month with no padding; on day
    /// 7 that is the four-digit year followed by 7. Options are reapplied afterwards so the window
    /// reflects whatever the developer form changed.
    /// </summary>
    private void Tl001General_Click(object sender, EventArgs e)
    {
        var txt = new TextBox();
        FrmInputDialog inputDialog = new(txt, false);
        if (inputDialog.ShowDialog() != DialogResult.OK) return;
        if (!txt.Text.Equals($"{DateTime.Now.Year}{DateTime.Now.Day}")) return;
        FrmDeveloper fDeveloper = new();
        fDeveloper.ShowDialog();
        _ShowHideOptions();
    }

    /// <summary>
    /// Wired to a click on the date status label. The gate is just the day of the month, so on day
    /// 7 the user types 7.
    /// </summary>
    private void Tl002Date_Click(object sender, EventArgs e)
    {
        var txt = new TextBox();
        FrmInputDialog inputDialog = new(txt, false);
        if (inputDialog.ShowDialog() != DialogResult.OK) return;
        if (!txt.Text.Equals($"{DateTime.Now.Day}")) return;
        try
        {
            // Opens the newest file in the product's log folder, by creation time, in Notepad. An
            // empty folder returns quietly; a missing folder makes GetFiles throw, and that error
            // is shown and logged.
            var dFolder = $"C:/logs/{Application.ProductName}";
            var files = Directory.GetFiles(dFolder);
            var latestFile = files.OrderByDescending(f => new FileInfo(f).CreationTime).FirstOrDefault();
            if (latestFile == null) return;
            var startInfo = new ProcessStartInfo
            {
                FileName = "notepad.exe",
                Arguments = latestFile
            };
            Process.Start(startInfo);
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    /// <summary>
    /// Wired to a click on the trial status label and uses the same day-of-month gate. It then
    /// opens the single file at MyInformation.LogFilePath and does nothing when that file does not
    /// exist.
    /// </summary>
    private void Tl003Trial_Click(object sender, EventArgs e)
    {
        var txt = new TextBox();
        FrmInputDialog inputDialog = new(txt, false);
        if (inputDialog.ShowDialog() != DialogResult.OK) return;
        if (!txt.Text.Equals($"{DateTime.Now.Day}")) return;
        try
        {
            if (!File.Exists(MyInformation.LogFilePath)) return;
            var startInfo = new ProcessStartInfo
            {
                FileName = "notepad.exe",
                Arguments = MyInformation.LogFilePath
            };
            Process.Start(startInfo);
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    /// <summary>
    /// Home is reloaded on every click, unlike the account views, which load only when first
    /// created.
    /// </summary>
    private void Tl01Home_Click(object sender, EventArgs e)
    {
        if (_ucHome == null || _ucHome.IsDisposed) _ucHome = new UcHome();
        if (!pnlMain.Controls.Contains(_ucHome))
        {
            pnlMain.Controls.Add(_ucHome);
            _ucHome.Dock = DockStyle.Fill;
        }

        _ucHome.LoadData();
        _ucHome.BringToFront();
    }

    /// <summary>
    /// The toolbar view pattern: check the view privilege, create and load the view once, add it
    /// docked to pnlMain if it is not there yet, make its grid the focused one, then bring it to
    /// front. A missing privilege returns early and leaves the current view showing.
    /// </summary>
    private void Tl02AllAccounts_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsAll == null || _ucAccountsAll.IsDisposed)
        {
            _ucAccountsAll = new UcAccounts(MyTypes.TypeAccountGroup.None);
            _ucAccountsAll.LoadData();
        }

        if (!pnlMain.Controls.Contains(_ucAccountsAll))
        {
            pnlMain.Controls.Add(_ucAccountsAll);
            _ucAccountsAll.Dock = DockStyle.Fill;
        }

        // MyInformation.FocusedGridView tells shared code which grid is on screen; among the
        // hosted views, only the account views set it.
        MyInformation.FocusedGridView = _ucAccountsAll.gridView1;
        _ucAccountsAll.BringToFront();
    }

    /// <summary>
    /// Loans, like cash and bank, is created here without a LoadData call.
    /// </summary>
    private void Tl03Loans_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsLoans == null || _ucAccountsLoans.IsDisposed)
            _ucAccountsLoans = new UcAccounts(MyTypes.TypeAccountGroup.Loans);
        if (!pnlMain.Controls.Contains(_ucAccountsLoans))
        {
            pnlMain.Controls.Add(_ucAccountsLoans);
            _ucAccountsLoans.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsLoans.gridView1;
        _ucAccountsLoans.BringToFront();
    }

    private void Tl04WorkersList_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsWorker == null || _ucAccountsWorker.IsDisposed)
        {
            _ucAccountsWorker = new UcAccounts(MyTypes.TypeAccountGroup.Employee);
            _ucAccountsWorker.LoadData();
        }

        if (!pnlMain.Controls.Contains(_ucAccountsWorker))
        {
            pnlMain.Controls.Add(_ucAccountsWorker);
            _ucAccountsWorker.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsWorker.gridView1;
        _ucAccountsWorker.BringToFront();
    }

    private void Tl05CustomersList_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsCustomer == null || _ucAccountsCustomer.IsDisposed)
        {
            _ucAccountsCustomer = new UcAccounts(MyTypes.TypeAccountGroup.Customer);
            _ucAccountsCustomer.LoadData();
        }

        if (!pnlMain.Controls.Contains(_ucAccountsCustomer))
        {
            pnlMain.Controls.Add(_ucAccountsCustomer);
            _ucAccountsCustomer.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsCustomer.gridView1;
        _ucAccountsCustomer.BringToFront();
    }

    private void Tl06SuppliersList_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsSupplier == null || _ucAccountsSupplier.IsDisposed)
        {
            _ucAccountsSupplier = new UcAccounts(MyTypes.TypeAccountGroup.Supplier);
            _ucAccountsSupplier.LoadData();
        }

        if (!pnlMain.Controls.Contains(_ucAccountsSupplier))
        {
            pnlMain.Controls.Add(_ucAccountsSupplier);
            _ucAccountsSupplier.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsSupplier.gridView1;
        _ucAccountsSupplier.BringToFront();
    }

    /// <summary>
    /// The cash view already exists from FrmMain_Load, so this normally only re-adds it if needed
    /// and raises it.
    /// </summary>
    private void Tl07Cash_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsCash == null || _ucAccountsCash.IsDisposed)
            _ucAccountsCash = new UcAccounts(MyTypes.TypeAccountGroup.Cash);
        if (!pnlMain.Controls.Contains(_ucAccountsCash))
        {
            pnlMain.Controls.Add(_ucAccountsCash);
            _ucAccountsCash.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsCash.gridView1;
        _ucAccountsCash.BringToFront();
    }

    private void Tl08Bank_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsBank == null || _ucAccountsBank.IsDisposed)
            _ucAccountsBank = new UcAccounts(MyTypes.TypeAccountGroup.Bank);
        if (!pnlMain.Controls.Contains(_ucAccountsBank))
        {
            pnlMain.Controls.Add(_ucAccountsBank);
            _ucAccountsBank.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsBank.gridView1;
        _ucAccountsBank.BringToFront();
    }

    private void Tl09Incomes_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsIncome == null || _ucAccountsIncome.IsDisposed)
        {
            _ucAccountsIncome = new UcAccounts(MyTypes.TypeAccountGroup.Income);
            _ucAccountsIncome.LoadData();
        }

        if (!pnlMain.Controls.Contains(_ucAccountsIncome))
        {
            pnlMain.Controls.Add(_ucAccountsIncome);
            _ucAccountsIncome.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsIncome.gridView1;
        _ucAccountsIncome.BringToFront();
    }

    private void Tl10Expenses_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.View)) return;
        if (_ucAccountsExpense == null || _ucAccountsExpense.IsDisposed)
        {
            _ucAccountsExpense = new UcAccounts(MyTypes.TypeAccountGroup.Expense);
            _ucAccountsExpense.LoadData();
        }

        if (!pnlMain.Controls.Contains(_ucAccountsExpense))
        {
            pnlMain.Controls.Add(_ucAccountsExpense);
            _ucAccountsExpense.Dock = DockStyle.Fill;
        }

        MyInformation.FocusedGridView = _ucAccountsExpense.gridView1;
        _ucAccountsExpense.BringToFront();
    }

    /// <summary>
    /// Stock is loaded through _Load rather than LoadData and does not set FocusedGridView.
    /// </summary>
    private void Tl11StockList_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.View)) return;
        if (_ucStock == null || _ucStock.IsDisposed)
        {
            _ucStock = new UcStock();
            _ucStock._Load();
        }

        if (!pnlMain.Controls.Contains(_ucStock))
        {
            pnlMain.Controls.Add(_ucStock);
            _ucStock.Dock = DockStyle.Fill;
        }

        _ucStock.BringToFront();
    }

    /// <summary>
    /// Invoice, voucher and journal views are created without a load call here; RefreshData reloads
    /// them later while they are in the panel.
    /// </summary>
    private void Tl12Invoices_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.View)) return;
        if (_ucInvoice == null || _ucInvoice.IsDisposed) _ucInvoice = new UcInvoice(MyTypes.State.View);
        if (!pnlMain.Controls.Contains(_ucInvoice))
        {
            pnlMain.Controls.Add(_ucInvoice);
            _ucInvoice.Dock = DockStyle.Fill;
        }

        _ucInvoice.BringToFront();
    }

    private void Tl13Vouchers_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.View)) return;
        if (_ucVouchers == null || _ucVouchers.IsDisposed) _ucVouchers = new UcVouchers();
        if (!pnlMain.Controls.Contains(_ucVouchers))
        {
            pnlMain.Controls.Add(_ucVouchers);
            _ucVouchers.Dock = DockStyle.Fill;
        }

        _ucVouchers.BringToFront();
    }

    /// <summary>
    /// Both journal views need the same P7Other.Journals privilege.
    /// </summary>
    private void Tl14Journals_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Journals)) return;
        if (_ucJournals == null || _ucJournals.IsDisposed) _ucJournals = new UcJournals();
        if (!pnlMain.Controls.Contains(_ucJournals))
        {
            pnlMain.Controls.Add(_ucJournals);
            _ucJournals.Dock = DockStyle.Fill;
        }

        _ucJournals.BringToFront();
    }

    private void Tl15AllJournals_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Journals)) return;
        if (_ucAllJournals == null || _ucAllJournals.IsDisposed) _ucAllJournals = new UcAllJournals();
        if (!pnlMain.Controls.Contains(_ucAllJournals))
        {
            pnlMain.Controls.Add(_ucAllJournals);
            _ucAllJournals.Dock = DockStyle.Fill;
        }

        _ucAllJournals.BringToFront();
    }

    /// <summary>
    /// The Alerts report menu item also uses this handler.
    /// </summary>
    private void Tl16Notifications_Click(object sender, EventArgs e)
    {
        FrmAlerts frmAlerts = new();
        frmAlerts.ShowDialog();
    }

    private void Tl17About_Click(object sender, EventArgs e)
    {
        FrmAbout frmAbout = new();
        frmAbout.ShowDialog();
    }

    /// <summary>
    /// Close goes through FrmMain_FormClosing, so the exit confirmation applies; the File menu's
    /// Exit item uses this handler too.
    /// </summary>
    private void Tl18Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Called after each modal that may add data, with flags for what it touched; a sales invoice,
    /// for example, passes invoice, stock and account. A view reloads only if it is in pnlMain now,
    /// so views that are hidden or were never opened are left alone. When Options.BigData is
    /// non-zero, journals, stock and account views are skipped and only vouchers and invoices
    /// reload. The account flag reaches only the all, customer, supplier and worker views.
    /// </summary>
    public void RefreshData(bool invoice, bool voucher, bool stock, bool account)
    {
        // The null-conditional calls cover views that were never created.
        if (pnlMain.Controls.Contains(_ucJournals)
            && (invoice || voucher) && MyInformation.Options.BigData == 0)
            _ucJournals?._Load();
        if (pnlMain.Controls.Contains(_ucAllJournals)
            && (invoice || voucher) && MyInformation.Options.BigData == 0)
            _ucAllJournals?._Load();
        if (pnlMain.Controls.Contains(_ucVouchers) && voucher) _ucVouchers?._Load();
        if (pnlMain.Controls.Contains(_ucInvoice) && invoice) _ucInvoice?._Load();
        if (pnlMain.Controls.Contains(_ucStock) && stock && MyInformation.Options.BigData == 0) _ucStock?._Load();
        if (pnlMain.Controls.Contains(_ucAccountsAll) && account && MyInformation.Options.BigData == 0)
            _ucAccountsAll?.LoadData();
        if (pnlMain.Controls.Contains(_ucAccountsCustomer) && account && MyInformation.Options.BigData == 0)
            _ucAccountsCustomer?.LoadData();
        if (pnlMain.Controls.Contains(_ucAccountsSupplier) && account && MyInformation.Options.BigData == 0)
            _ucAccountsSupplier?.LoadData();
        if (pnlMain.Controls.Contains(_ucAccountsWorker) && account && MyInformation.Options.BigData == 0)
            _ucAccountsWorker?.LoadData();
    }

    #endregion

    #region "_ShowHideOptions"

    /// <summary>
    /// Runs on load and again after the developer, settings, information, style and language
    /// changes. Every step must therefore be safe to repeat: it rebuilds the updater, restarts the
    /// timers, and resets the captions and toolbar visibility each time.
    /// </summary>
    private void _ShowHideOptions()
    {
        try
        {
            MyInformation.FrmMain = this;
            _updater = new CodeTecUpdater(this);
            // tmrLoop always runs; the notification timer starts only when notifications are
            // enabled. Starting a timer that is already running has no further effect.
            tmrLoop.Start();
            if (MyInformation.SettingsOptions.ShowNotifications) tmrNotifications.Start();
            Text = Application.ProductName + @" " + Application.ProductVersion;
            tlNotifications.Visible = MyInformation.SettingsOptions.ShowNotifications;
            // The POS report menu, the close-day item and its separator show only when
            // Options.ShowPosTools is 1.
            mnuRepPOS.Visible = MyInformation.Options.ShowPosTools == 1;
            tlSeparateCloseDay.Visible = MyInformation.Options.ShowPosTools == 1;
            mnuCloseDay.Visible = MyInformation.Options.ShowPosTools == 1;
            tlMainTotal.Visible = MyInformation.SettingsOptions.MainTotals;
            tslUsername.Text = @"User: " + MyInformation.User.Username;
            // The edition text depends only on MyInformation.IsRegistered.
            tslTrial.Text = MyInformation.IsRegistered ? "Full Version " + DateTime.Now.Year : "Trial Version " + DateTime.Now.Year;
            // When several databases are allowed, the title also names the open database after an
            // @.
            if (MyInformation.SettingsOptions.AllowMultiData) Text += " @" + MyConnection.DbName;

            // A default toolbar layout is built from the designer items, skipping the total label
            // and the spacer. Items with empty text, such as separators, are stored with | as
            // their text.
            MyInformation.MenuRoot = new ClsMenuItems { MyMenu = new ArrayList() };
            foreach (ToolStripItem item in tl.Items)
            {
                if (!item.Name.Equals(tlMainTotal.Name) && !item.Name.Equals(tlSpace.Name))
                    MyInformation.MenuRoot.MyMenu.Add
                    (new MyMenu { Name = item.Name, Text = string.IsNullOrEmpty(item.Text) ? "|" : item.Text, Shown = item.Visible });
            }
            // A saved layout file, when it exists and loads to a non-null object, replaces that
            // default. Each toolbar item whose name matches gets its saved visibility, which is
            // also copied to Tag; items not in the file keep their designer visibility.
            if (File.Exists(MyInformation.MenuListFileName))
            {
                ClsMenuItems gMenuItems = MyObjectXmlSerializer<ClsMenuItems>.Load(MyInformation.MenuListFileName);
                if (gMenuItems != null)
                {
                    MyInformation.MenuRoot = gMenuItems;
                    foreach (ToolStripItem tlcItems in tl.Items)
                    {
                        foreach (MyMenu item in MyInformation.MenuRoot.MyMenu)
                        {
                            if (item.Name != tlcItems.Name) continue;
                            tlcItems.Visible = item.Shown;
                            tlcItems.Tag = item.Shown;
                        }
                    }
                }
            }

            // Publishes the status labels and the spinner item so other code can report load time
            // and totals. After ChangeLanguage rebuilds the controls, this repoints them at the
            // new instances.
            MyInformation.LblLoadingStatus = tslLoadTime;
            MyInformation.LblTotalStatus = tlMainTotal;
            MyInformation.LblSpinStatus = tlSpace;
        }
        catch (Exception ex)
        {
            // A failure here is shown and logged, and the window stays open with whatever had been
            // applied before it.
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    #endregion

    #region "FireBase"

    /// <summary>
    /// Runs on a worker thread. An optional backup is taken on open. If the machine is online, a
    /// Firebase client is created and FireSharpTest is started without waiting for it. Offline, the
    /// app keeps running only if SettingsGeneral.FireBase is already true, which FireSharpTest sets
    /// after an online check finds the install active; an install that has never passed that check
    /// is stopped. Any exception here is swallowed.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            if (MyInformation.SettingsOptions.BackupOnOpen)
                MyBackup.BackupByDate(MyConnection.DbName, false, true, false);
            if (MyFunctions.CheckForInternetConnection())
            {
                _client = new FirebaseClient(_config);
                FireSharpTest();
                return;
            }

            if (MyInformation.SettingsGeneral.FireBase) return;
            MyInformation.Msg.ShowWarningMessage("Can not use the application");
            Application.Exit();
        }
        catch (Exception)
        {
        }
    }

    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        try
        {
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Returns true only when the user answers Yes to the exit confirmation.
    /// </summary>
    private bool Exit()
    {
        var res = MyInformation.Msg.ShowQuestionMessage(Prime.Properties.Resources.msg_ConfirmExit, MessageBoxButtons.YesNo);
        return res == DialogResult.Yes;
    }

    /// <summary>
    /// Reads the record stored under SharpApps, then product name, machine serial and database
    /// name, so each machine and database has its own entry. A missing record skips the status
    /// check. Active 0 clears the local FireBase flag, saves the settings and exits; Active 1 sets
    /// the flag if it was unset. The record is then written back with company contact details,
    /// serial, activation key, version, Active 1 and LastUsed in UTC. All errors, network ones
    /// included, are ignored.
    /// </summary>
    private async void FireSharpTest()
    {
        try
        {
            var response = await _client.GetAsync("SharpApps/" + Application.ProductName + "/" + CodeTecSerials.GetSerialNumber() + "/" +
                                        MyConnection.DbName);
            var old = response.ResultAs<ClsFireBaseSharp>();
            if (old != null)
            {
                if (old.Active == 0)
                {
                    MyInformation.SettingsGeneral.FireBase = false;
                    MyFunctions.XmlWrite(MyInformation.SettingsGeneral);
                    MyInformation.Msg.ShowWarningMessage("Can not use the application. Please contact company.");
                    Application.Exit();
                }
                else if (old.Active == 1 && !MyInformation.SettingsGeneral.FireBase)
                {
                    MyInformation.SettingsGeneral.FireBase = true;
                    MyFunctions.XmlWrite(MyInformation.SettingsGeneral);
                }
            }

            var firetruck = new ClsFireBaseSharp
            {
                ActivationKey = MyInformation.SettingsGeneral.Key,
                Address = MyInformation.Settings.Address,
                Company = MyInformation.Settings.Company,
                Email = MyInformation.Settings.Email,
                Fax = MyInformation.Settings.Fax,
                Mobile = MyInformation.Settings.Mobile,
                Phone = MyInformation.Settings.Phone,
                Website = MyInformation.Settings.Website,
                SerialKey = CodeTecSerials.GetSerialNumber(),
                Active = 1,
                LastUsed = DateTime.Now.ToUniversalTime(),
                Version = ApplicationVersion.ToString()
            };
            await _client.SetAsync("SharpApps/" + Application.ProductName + "/" + CodeTecSerials.GetSerialNumber() + "/" +
                             MyConnection.DbName, firetruck);

        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region "Timers"

    /// <summary>
    /// Fires every 150 seconds (Interval 150000 ms). The bell lights if any voucher's Date differs
    /// from its DueDate or any stock row has Qty below MinQty; Qty 3 with MinQty 5 lights it, Qty 5
    /// does not. A database error leaves the icon as it was.
    /// </summary>
    private void Timer1_Tick(object sender, EventArgs e)
    {
        try
        {
            // The using declaration disposes the context when the try block ends, so each tick
            // opens a fresh one.
            using var db = new DbContext();
            var v1 = db.view_vouchers.Any(s => s.Date != s.DueDate);
            var v2 = db.view_stock.Any(s => s.Qty < s.MinQty);
            if (MyInformation.SettingsOptions.ShowNotifications && (v1 || v2))
                tlNotifications.Image = Prime.Properties.Resources.img_Bell;
            else
                tlNotifications.Image = Prime.Properties.Resources.img_BellOff;
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    /// No Interval is set, so the WinForms default of 100 ms applies: the clock and the lock-key
    /// indicators refresh about ten times a second, and a locked key shows light sky blue.
    /// </summary>
    private void TmrLoop_Tick(object sender, EventArgs e)
    {
        tlDate.Text = DateTime.Now.ToString(CultureInfo.CurrentCulture);
        tlCaps.BackColor = Control.IsKeyLocked(Keys.Capital) ? Color.LightSkyBlue : Color.White;
        // Mono tells only the Caps, Num and Scroll lock states
        try { tlIns.BackColor = Control.IsKeyLocked(Keys.Insert) ? Color.LightSkyBlue : Color.White; } catch (NotSupportedException) { }
        tlScroll.BackColor = Control.IsKeyLocked(Keys.Scroll) ? Color.LightSkyBlue : Color.White;
        tlNum.BackColor = Control.IsKeyLocked(Keys.NumLock) ? Color.LightSkyBlue : Color.White;
        // Start-up data reloads on every tick whose minute is 0 or 30. Minute 30 gives 30 % 30 ==
        // 0 and reloads; minute 31 gives 1 and does not.
        if (DateTime.Now.Minute % 30 == 0)
            MyDb.LoadStartUpData();
    }



    #endregion



    #region "Menu Item Click"

    #region "File"

    /// <summary>
    /// Backup and password change need no privilege check.
    /// </summary>
    private void mnuBackup_Click(object sender, EventArgs e)
    {
        FrmBackup frm = new();
        frm.ShowDialog();
    }

    private void mnuChangePassword_Click(object sender, EventArgs e)
    {
        FrmChangePassword frm = new();
        frm.ShowDialog();
    }

    #endregion

    #region "Company"

    #region "List"

    /// <summary>
    /// Company items follow one pattern: return when HavePrivilege fails, otherwise show the form
    /// modally.
    /// </summary>
    private void mnuManageUsers_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P6User.View)) return;
        FrmUsers frm = new();
        frm.ShowDialog();
    }

    /// <summary>
    /// The settings dialog can change values that _ShowHideOptions reads, so options are reapplied
    /// once it closes.
    /// </summary>
    private void mnuSettings_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Settings)) return;
        FrmSetting fSetting = new();
        fSetting.ShowDialog();
        _ShowHideOptions();
    }

    private void mnuCategories_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Categories)) return;
        FrmCategories frm = new(MyTypes.TypeCategory.Cat);
        frm.ShowDialog();
    }

    private void mnuCurrencies_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Currencies)) return;
        FrmCurrencies frm = new();
        frm.ShowDialog();
    }

    /// <summary>
    /// FrmOthers opens on the Units table.
    /// </summary>
    private void MnuOtherTables_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmOthers frm = new(MyTypes.TypeOthers.Units);
        frm.ShowDialog();
    }

    /// <summary>
    /// Transactions, shifts, warehouses, contacts, departments and main accounts all share the
    /// OtherTables privilege.
    /// </summary>
    private void mnuTransactionsList_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmTransactions frm = new();
        frm.ShowDialog();
    }

    private void mnuShifts_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmShifts frm = new();
        frm.ShowDialog();
    }

    private void mnuWarehouses_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmWarehouses frm = new();
        frm.ShowDialog();
    }

    private void MnuContacts_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmContacts frm = new();
        frm.ShowDialog();
    }

    private void mnuDepartments_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmDepartments frm = new();
        frm.ShowDialog();
    }

    private void MnuMainAccount_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        FrmMainAccounts frm = new();
        frm.ShowDialog();
    }

    #endregion
    /// <summary>
    /// The style is reapplied to this form before the options, so the new look shows without a
    /// restart.
    /// </summary>
    private void mnuFormStyle_Click(object sender, EventArgs e)
    {
        FrmStyling frm = new();
        frm.ShowDialog();
        MyStyles.ApplyFormStyle(this);
        _ShowHideOptions();
    }

    /// <summary>
    /// Registration is checked before the privilege, so an unregistered copy stops here whatever
    /// the user's rights.
    /// </summary>
    private void mnuTranslation_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.CheckRegistration(true)) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Settings)) return;
        FrmTranslations frm = new();
        frm.ShowDialog();
    }

    private void MnuPrivilegesList_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.CheckRegistration(true)) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P6User.View)) return;
        FrmPrivileges fPrivileges = new();
        fPrivileges.ShowDialog();
    }

    /// <summary>
    /// Options are reapplied after this dialog, as after the settings dialog.
    /// </summary>
    private void MnuInformation_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Settings)) return;
        FrmInformation frm = new();
        frm.ShowDialog();
        _ShowHideOptions();
    }

    private void MnuPreferences_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Settings)) return;
        FrmPreferences frm = new();
        frm.ShowDialog();
    }

    private void MnuDefaults_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Settings)) return;
        FrmDefaults frm = new();
        frm.ShowDialog();
    }

    #endregion

    #region "Tools"

    #region "Balance"

    /// <summary>
    /// Open and close balance share FrmBalance and differ only in the BalanceState passed.
    /// </summary>
    private void mnuOpenBalance_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Balance)) return;
        FrmBalance fBalance = new(MyTypes.BalanceState.OpenBalance);
        fBalance.ShowDialog();
    }

    private void mnuCloseBalance_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Balance)) return;
        FrmBalance fBalance = new(MyTypes.BalanceState.CloseBalance);
        fBalance.ShowDialog();
    }

    private void repBalances_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.Balances)) return;
        RptBalances rptBalances = new();
        rptBalances.ShowDialog();
    }

    #endregion

    #region "Calculator"

    /// <summary>
    /// Starts the system calculator.
    /// </summary>
    private void mnuCalculator_Click(object sender, EventArgs e)
    {
        Process.Start("calc.exe");
    }

    private void MnuCaptureImage_Click(object sender, EventArgs e)
    {
        FrmCapture frm = new();
        frm.ShowDialog();
    }

    #endregion

    #region "Profits"

    private void mnuProfits_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Profit)) return;
        FrmProfits frm = new();
        frm.ShowDialog();
    }

    #endregion

    #region "AnyDesk"

    /// <summary>
    /// Runs the remote-viewer executable kept in the application's startup folder; nothing happens
    /// if the file is missing.
    /// </summary>
    private void mnuRemoteViewer_Click(object sender, EventArgs e)
    {
        if (File.Exists(Application.StartupPath + @"\AnyDesk.exe"))
            Process.Start(Application.StartupPath + @"\AnyDesk.exe");
    }

    #endregion

    private void tlSendEmail_Click(object sender, EventArgs e)
    {
        FrmEmail frm = new(null);
        frm.ShowDialog();
    }

    #endregion

    #region "Workers"

    /// <summary>
    /// Adding an account needs a registered copy and the Add privilege; afterwards only the account
    /// views are refreshed.
    /// </summary>
    private void mnuW_AddWorkerClick(object sender, EventArgs e)
    {
        if (!MyFunctions.CheckRegistration(true)) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
        FrmManageAccount frmManageAccount = new(MyTypes.State.Insert, MyTypes.TypeAccountGroup.Employee, null);
        frmManageAccount.ShowDialog();
        RefreshData(false, false, false, true);
    }

    /// <summary>
    /// Every data-entry item checks AllowAddTranx before the privilege. This chooser opens on the
    /// employee group with Defaults.CashID; the supplier pay and account pay items pass the same 20
    /// with a different group.
    /// </summary>
    private void mnuW_PayCash_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Pay)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Employee, 20,
            MyInformation.Defaults.CashID, false);
        fchoose.ShowDialog();
        RefreshData(false, true, false, true);
    }

    #endregion

    #region "Customers"

    private void mnuC_AddCustomer_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.CheckRegistration(true)) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
        FrmManageAccount frmManageAccount = new(MyTypes.State.Insert, MyTypes.TypeAccountGroup.Customer, null);
        frmManageAccount.ShowDialog();
        RefreshData(false, false, false, true);
    }

    /// <summary>
    /// Customer invoice, return and order items pass Defaults.SalesID. Afterwards the invoice,
    /// stock and account views are refreshed.
    /// </summary>
    private void mnuC_SalesInvoice_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Sales)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Customer, 1,
            MyInformation.Defaults.SalesID, false);
        fchoose.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuC_ReturnSales_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.RSales)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Customer, 2,
            MyInformation.Defaults.SalesID, false);
        fchoose.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuSalesOrder_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.SalesOrder)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Customer, 12,
            MyInformation.Defaults.SalesID, false);
        fchoose.ShowDialog();
        RefreshData(true, false, true, true);
    }

    /// <summary>
    /// Receipt and credit pass Defaults.CashID and then refresh the voucher and account views.
    /// </summary>
    private void mnuC_ReceiptCashToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Receipt)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Customer, 22,
            MyInformation.Defaults.CashID, false);
        fchoose.ShowDialog();
        RefreshData(false, true, false, true);
    }

    private void mnuCredit_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Credit)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Customer, 28,
            MyInformation.Defaults.CashID, false);
        fchoose.ShowDialog();
        RefreshData(false, true, false, true);
    }

    #endregion

    #region "Suppliers"

    private void mnuS_AddSupplier_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.CheckRegistration(true)) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
        FrmManageAccount frmManageAccount = new(MyTypes.State.Insert, MyTypes.TypeAccountGroup.Supplier, null);
        frmManageAccount.ShowDialog();
        RefreshData(false, false, false, true);
    }

    /// <summary>
    /// Supplier invoice, return and order items pass Defaults.PurchasesID.
    /// </summary>
    private void mnuS_PurchaseInvoice_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Purchase)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Supplier, 3,
            MyInformation.Defaults.PurchasesID, false);
        fchoose.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuS_ReturnPurchase_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.RPurchase)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Supplier, 4,
            MyInformation.Defaults.PurchasesID, false);
        fchoose.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuPurchaseOrder_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.PurchaseOrder)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Supplier, 13,
            MyInformation.Defaults.PurchasesID, false);
        fchoose.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuS_PayCash_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Pay)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.Supplier, 20,
            MyInformation.Defaults.CashID, false);
        fchoose.ShowDialog();
        RefreshData(false, true, false, true);
    }

    #endregion

    #region "Stock"

    #region "List"

    /// <summary>
    /// Barcodes and stock by warehouse need only the view privilege. Quantity discounts also
    /// require AllowAddTranx and the Edit privilege.
    /// </summary>
    private void mnuBarcodes_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.View)) return;
        FrmBarcodes frm = new();
        frm.ShowDialog();
    }

    private void mnuByWarehouse_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.View)) return;
        FrmStockByWarehouse frm = new();
        frm.ShowDialog();
    }

    private void mnuDiscounts_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Edit)) return;
        FrmStockQtyDiscount frm = new();
        frm.ShowDialog();
    }

    #endregion

    #region "Excel"

    /// <summary>
    /// The insert item passes (false, false), the automatic insert below passes (false, true), and
    /// mnuUpdateQty_Click passes (true, false).
    /// </summary>
    private void mnuInsertFromExcel_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
        FrmUpdateStock frm = new(false, false);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuInsertFromExcelAuto_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
        FrmUpdateStock frm = new(false, true);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    #endregion

    #region "Add"

    /// <summary>
    /// After adding an item, only the stock views are refreshed.
    /// </summary>
    private void mnuS_AddItem_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.CheckRegistration(true)) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
        FrmManageItem frmManageItem = new(MyTypes.State.Insert, null, "");
        frmManageItem.ShowDialog();
        RefreshData(false, false, true, false);
    }

    #endregion

    #region "Invoices"

    /// <summary>
    /// Opening quantity and transfer pass the stock account for both account arguments. Adjust in,
    /// adjust out and production take their second account from SettingsOptions.
    /// </summary>
    private void mnuOpeningQty_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.OpeningQty)) return;
        FrmManageInvoice frm = new(MyTypes.State.Insert, 7, MyInformation.Defaults.StockID,
            MyInformation.Defaults.StockID);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuS_AdjustIn_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.AdjustIn)) return;
        FrmManageInvoice frm = new(MyTypes.State.Insert, 6, MyInformation.Defaults.StockID,
            MyInformation.SettingsOptions.AccountAdjustIn);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuS_AdjustOut_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.AdjustOut)) return;
        FrmManageInvoice frm = new(MyTypes.State.Insert, 5, MyInformation.Defaults.StockID,
            MyInformation.SettingsOptions.AccountAdjustOut);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuTransfer_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Transfer)) return;
        FrmManageInvoice frm = new(MyTypes.State.Insert, 11, MyInformation.Defaults.StockID,
            MyInformation.Defaults.StockID);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    #endregion

    private void mnuUpdateQty_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.UpdateQty)) return;
        FrmUpdateStock frm = new(true, false);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    private void mnuProduction_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Production)) return;
        FrmManageInvoice frm = new(MyTypes.State.Insert, 14, MyInformation.Defaults.StockID,
            MyInformation.SettingsOptions.AccountProduction);
        frm.ShowDialog();
        RefreshData(true, false, true, true);
    }

    #endregion

    #region "Transactions"

    /// <summary>
    /// Expense and income vouchers pair the default expense or income account with the default cash
    /// account.
    /// </summary>
    private void mnuExpenses_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AddExpense)) return;
        FrmManageVoucher frm = new(MyTypes.State.Insert, 24, MyInformation.Defaults.ExpensesID,
            MyInformation.Defaults.CashID);
        frm.ShowDialog();
        RefreshData(false, true, false, true);
    }

    private void mnuIncomes_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AddIncome)) return;
        FrmManageVoucher frm = new(MyTypes.State.Insert, 25, MyInformation.Defaults.IncomeID,
            MyInformation.Defaults.CashID);
        frm.ShowDialog();
        RefreshData(false, true, false, true);
    }

    /// <summary>
    /// Reachable only when POS tools are shown, since _ShowHideOptions hides this item otherwise.
    /// </summary>
    private void mnuCloseDay_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.CloseDay)) return;
        FrmCloseInvoices frm = new();
        frm.ShowDialog();
    }

    private void mnuSchedules_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Schedule)) return;
        FrmSchedule frmSchedule = new();
        frmSchedule.ShowDialog();
    }

    #endregion

    #region "Accounts"

    /// <summary>
    /// Opening budget and journal entry both use FrmManageJournal and differ by the number passed;
    /// only the journal entry refreshes the account views afterwards.
    /// </summary>
    private void mnuOpeningBudget_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.OpeningBudget)) return;
        FrmManageJournal frm = new(MyTypes.State.Insert, 27, 0);
        frm.ShowDialog();
    }

    private void mnuJournalEntry_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.JournalEntry)) return;
        FrmManageJournal frm = new(MyTypes.State.Insert, 26, 0);
        frm.ShowDialog();
        RefreshData(false, false, false, true);
    }

    /// <summary>
    /// Receipt and pay from the Accounts menu pass the None group instead of a fixed one and use
    /// the four-argument chooser constructor.
    /// </summary>
    private void mnuReceipt_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Receipt)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.None, 22,
            MyInformation.Defaults.CashID);
        fchoose.ShowDialog();
        RefreshData(false, true, false, true);
    }

    private void mnuPay_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.AllowAddTranx()) return;
        if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.Pay)) return;
        FrmChooseAccount fchoose = new(MyTypes.State.View, MyTypes.TypeAccountGroup.None, 20,
            MyInformation.Defaults.CashID);
        fchoose.ShowDialog();
        RefreshData(false, true, false, true);
    }

    private void mnuUpdateAccountsFromExcel_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
        FrmUpdateAccounts frm = new();
        frm.ShowDialog();
    }

    #endregion

    #region "Reports"

    /// <summary>
    /// Report items check their report privilege, show the report modally and refresh no view.
    /// </summary>
    private void mnuRepProfitLoss_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.ProfitLoss)) return;
        RptProfit frm = new();
        frm.ShowDialog();
    }

    private void mnuRepIncomeStatement_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.IncomeStatement)) return;
        RptIncomeStatement frm = new();
        frm.ShowDialog();
    }

    private void mnuPosInvoices_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.PosInvoices)) return;
        RptPosInvoices frm = new();
        frm.ShowDialog();
    }

    /// <summary>
    /// Both the POS sales and the item transaction reports use rptItems, with different number
    /// pairs.
    /// </summary>
    private void mnuPosSales_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.PosSales)) return;
        rptItems frm = new(8, 8);
        frm.ShowDialog();
    }

    private void mnuRepAccountByCurrency_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.AccountTranx)) return;
        RptAccountByCurrency frm = new(0, true);
        frm.ShowDialog();
    }

    private void mnuRepTrialBalance_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.TrialBalance)) return;
        RptTrialBalance frm = new();
        frm.ShowDialog();
    }

    private void mnuRepItemTranx_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.ItemTranx)) return;
        rptItems frm = new(0, 30);
        frm.ShowDialog();
    }

    private void mnuRepStockPrices_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.StockPrices)) return;
        RptStockPrices frm = new();
        frm.ShowDialog();
    }

    private void mnuRepSalesProfit_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.SalesProfit)) return;
        RptSales frm = new();
        frm.ShowDialog();
    }

    private void mnuRepPivots_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.Pivot)) return;
        PivotSalesPurchases frm = new();
        frm.ShowDialog();
    }

    private void MnuRepPivotTransactions_Click(object sender, EventArgs e)
    {
        PivotTransactions frm = new();
        frm.ShowDialog();
    }

    private void mnuUnpaidInvoice_Click(object sender, EventArgs e)
    {
        RptUnpaidInvoices frmReport = new(0);
        frmReport.ShowDialog();
    }

    #region "Payroll"

    private void mnuRepSalaries_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.Salaries)) return;
        RptSalaries frm = new(0);
        frm.ShowDialog();
    }

    private void mnuRepSalariesDetails_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.TrialBalance)) return;
        RptSalariesPayments frm = new();
        frm.ShowDialog();
    }

    #endregion

    private void mnuRepProduction_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.ItemTranx)) return;
        rptProductions frmReport = new();
        frmReport.ShowDialog();
    }

    #endregion

    #region "Window"

    /// <summary>
    /// Disposes every hosted view, so the cached fields report IsDisposed and the toolbar handlers
    /// build fresh views on the next click. A new home view is then put into the emptied panel.
    /// </summary>
    private void mnuCloseAll_Click(object sender, EventArgs e)
    {
        foreach (Control c in pnlMain.Controls) c.Dispose();
        pnlMain.Controls.Clear();
        _ucHome = new UcHome();
        if (!pnlMain.Controls.Contains(_ucHome))
        {
            pnlMain.Controls.Add(_ucHome);
            _ucHome.Dock = DockStyle.Fill;
        }

        _ucHome.BringToFront();
    }

    #endregion

    #region "Help"
    /// <summary>
    /// Closes the MDI children, switches this thread's UI culture, clears every control and runs
    /// InitializeComponent again so the designer resources load for the new culture. The choice is
    /// saved to CultureUI for the next start.
    /// </summary>
    private void ChangeLanguage(string language)
    {
        foreach (var c in MdiChildren)
            c.Close();
        // The culture must be set before InitializeComponent, because ComponentResourceManager
        // picks resources for the current UI culture.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
        // the MDI area is dropped with the controls, and made again by InitializeComponent
        IsMdiContainer = false;
        // Controls.Clear removes controls without disposing them, so the cached views keep their
        // instances. They are not in the new pnlMain, so the toolbar handlers add them back when
        // clicked.
        Controls.Clear();
        Prime.Properties.Settings.Default.CultureUI = language;
        Prime.Properties.Settings.Default.Save();
        InitializeComponent();
        _ShowHideOptions();
        // Toggling the window state forces a full resize of the rebuilt controls.
        WindowState = FormWindowState.Minimized;
        WindowState = FormWindowState.Maximized;
        // Yes restarts the app; No keeps the rebuilt window in the new language.
        var res = MyInformation.Msg.ShowQuestionMessage(Prime.Properties.Resources.msg_RestartApp, MessageBoxButtons.YesNo);
        if (res == DialogResult.Yes) Application.Restart();
    }
    /// <summary>
    /// Each language item passes a neutral culture name, such as ar, to ChangeLanguage.
    /// </summary>
    private void mnuLangArabic_Click(object sender, EventArgs e)
    {
        ChangeLanguage("ar");
    }

    private void mnuLangEnglish_Click(object sender, EventArgs e)
    {
        ChangeLanguage("en");
    }

    private void mnuLangFrench_Click(object sender, EventArgs e)
    {
        ChangeLanguage("fr");
    }

    private void mnuLangGerman_Click(object sender, EventArgs e)
    {
        ChangeLanguage("de");
    }

    /// <summary>
    /// After maintenance, all four kinds of views are refreshed.
    /// </summary>
    private void mnuMaintenance_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Maintenance)) return;
        FrmMaintenance frmMaintenance = new();
        frmMaintenance.ShowDialog();
        RefreshData(true, true, true, true);
    }

    /// <summary>
    /// Changing groups uses the same Maintenance privilege.
    /// </summary>
    private void mnuChangeGroup_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Maintenance)) return;
        FrmChangeGroup frm = new();
        frm.ShowDialog();
    }

    /// <summary>
    /// With UpdateAsFile set, the installer is opened in the default browser after a Yes. Otherwise
    /// the updater built in _ShowHideOptions runs with this form's ICodeTecUpdater values.
    /// </summary>
    private void mnuCheckUpdates_Click(object sender, EventArgs e)
    {
        if (MyInformation.SettingsOptions.UpdateAsFile)
        {
            var res = MyInformation.Msg.ShowQuestionMessage("Download?", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
                Process.Start("http://vendor.example/Apps/Prime_Setup.msi");
        }
        else
        {
            _updater.DoUpdate();
        }
    }

    private void mnuRegistration_Click(object sender, EventArgs e)
    {
        FrmRegistration frm = new();
        frm.ShowDialog();
    }

    /// <summary>
    /// Sends the error logs to a fixed address with the product and company names, and maps each
    /// response to a message; any other response shows its name. The wait cursor is reset on both
    /// the normal and the exception path.
    /// </summary>
    private void mnuSendErrors_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            var res = MyInformation.CodeTecMail.SendErrorLogsByEmail("errors@vendor.example", Application.ProductName,
                MyInformation.Settings.Company);
            switch (res)
            {
                case CodeTecMail.Response.Success:
                    MyInformation.Msg.ShowOkMessage();
                    break;
                case CodeTecMail.Response.CheckConnection:
                    MyInformation.Msg.ShowWarningMessage("Check Internet Connection");
                    break;
                case CodeTecMail.Response.CheckEmail:
                    MyInformation.Msg.ShowWarningMessage("Check Email");
                    break;
                default:
                    MyInformation.Msg.ShowWarningMessage($"Error: {res}");
                    break;
            }

            Cursor.Current = Cursors.Default;
        }
        catch (Exception exception)
        {
            Cursor.Current = Cursors.Default;
            MyInformation.Msg.ShowErrorMessageWithLog(exception, true);
        }
    }

    /// <summary>
    /// Opens the product website in the default browser.
    /// </summary>
    private void mnuWebsite_Click(object sender, EventArgs e)
    {
        Process.Start("http://www.vendor.example/");
    }

    #endregion

    #endregion
}
