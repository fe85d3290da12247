/*
 * Creates or edits an invoice together with its journal, two saccount lines and, for transaction
 * type 11, a transfer, all tracked by one DbContext that lives as long as the form. The
 * constructor opens that context, loads all stocks and barcodes into it, and resolves the two
 * accounts, the transaction type and the first account's currency rate. The Load handler then
 * either reads the existing invoice, items, journal and saccounts by id (Update) or builds a new
 * journal graph and adds it to the context. The private fields carry these entities and flags from
 * construction and loading to the rest of the form.
 */
using NorviLin;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Prime.Data;
using Prime.Tools;
using static Prime.Tools.MyTypes;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Z.EntityFramework.Extensions;

namespace Prime.Manage
{
    public partial class FrmManageInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True only when the AccountByCurrency option equals 1; fixed at construction.
        /// </summary>
        private readonly bool _accByCurrency;
        /// <summary>
        /// Currency name of the first account, taken from the currency whose CurID matches that
        /// account's CurId.
        /// </summary>
        private readonly string _accCurrencyName;
        /// <summary>
        /// Not readonly, unlike most of the other constructor-set fields; the Update branch of the
        /// Load handler uses its AID to find the journal's second saccount line.
        /// </summary>
        private account _account2Old;
        private readonly DbContext _ctx;
        private readonly int _jid;
        private readonly type_tranx _tranx;
        private readonly int _tranxId;

        private account _account1;
        private account _account2New;
        private List<account> _accountsList;
        /// <summary>
        /// Id of the invoice to load in Update state; it stays at its default of 0 when the caller
        /// omits it.
        /// </summary>
        private int _invId;
        private readonly bool _saveAndCloseOnly;
        private invoice _invoice;
        private bool _isShown;
        private List<item> _items;
        private journal _journal;
        private double _mainPrice;
        private double _mainTotal;
        /// <summary>
        /// Invoice value at load time in the rate-adjusted unit, Total times CurrRate; e.g. a Total
        /// of 100 at a CurrRate of 1500 gives 150000. It stays 0 for new invoices.
        /// </summary>
        private double _oldValue;
        private saccount _sAccount1;
        private saccount _sAccount2;
        private State _state;
        private List<string> _toUpdateCosts;
        private transfer _transfer;
        /// <summary>
        /// True only when the VatIncluded option equals 1.
        /// </summary>
        private readonly bool _vatIncluded;
        /// <summary>
        /// All accounts whose TID is the VAT account type, ordered by name; filled in the Load
        /// handler.
        /// </summary>
        private List<account> _vatList;
        private account _vat;
        private saccount _sAccountVat;
        /// <summary>
        /// VAT account the invoice had when loaded; in Update it starts as the same instance as
        /// _vat.
        /// </summary>
        private account _vatOld;

        /// <summary>
        /// aid and aAid are account ids, jid is a journal id and invId an invoice id; jid and invId
        /// are only looked up in Update state.
        /// </summary>
        public FrmManageInvoice(State state, int tranxId, int aid, int aAid, int jid = 0, int invId = 0,
            bool saveAndCloseOnly = false)
        {
            // Started before InitializeComponent, so both logged timings include designer setup
            // and the preloading below.
            _stopwatch = new Stopwatch();
            _stopwatch.Start();

            InitializeComponent();
            MyStyles.ApplyFormStyle(this, true, false);
            MyStyles.ControlDecimalStyle(tblProduction, MyInformation.LcCurrencyName);
            _state = state;
            _tranxId = tranxId;
            _jid = jid;
            _invId = invId;
            _saveAndCloseOnly = saveAndCloseOnly;

            _ctx = new DbContext();
            // Load() runs the query and brings every stock and barcode row into this context's
            // tracked set at once, so the whole tables are read each time the form opens.
            _ctx.stocks.Load();
            _ctx.barcodes.Load();

            // FirstOrDefault gives null when no account has the id; both queries go through the
            // same context, so repeated ids resolve to one tracked instance.
            _account1 = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
            _account2Old = _ctx.accounts.FirstOrDefault(s => s.AID == aAid);
            // _account2Old and _account2New are loaded by the same query, so both start as the
            // same tracked entity from this context. The old one is used to find the existing
            // saccount line of the journal, and each save moves it on to the account it posted to.
            _account2New = _ctx.accounts.FirstOrDefault(s => s.AID == aAid);
            _tranx = _ctx.type_tranx.FirstOrDefault(s => s.TranxID == _tranxId);
            if (_tranx == null) Close();
            _accByCurrency = MyInformation.Options.AccountByCurrency == 1;

            // First throws InvalidOperationException when no loaded currency has the account's
            // CurId.
            currency cur = MyInformation.Currencies.First(s => s.CurID == _account1.CurId);
            _accCurrencyName = cur.CurName;
            // Shows the account currency's rate, prefixed with an empty verbatim string so the
            // value is turned into text.
            txtRate3.Text = @"" + cur.CurRate;
            lblRate3.Text = Properties.Resources.Rate_msg + @" " + _accCurrencyName;
            _vatIncluded = MyInformation.Options.VatIncluded == 1;
            // Elapsed time since the stopwatch started, written to the console.
            TimeSpan elapsed = _stopwatch.Elapsed;
            var x = $"Loaded stock in {elapsed.TotalSeconds} seconds";
            Console.WriteLine(x);
        }

        private void frmInvoice_Load(object sender, EventArgs e)
        {
            // Any exception in the setup below is shown and logged by the shared message helper;
            // fields set before the failure keep their values.
            try
            {
                lblDepartment.Text = @MyFunctions.FieldLanguage(FieldTrans.Dep);
                lblContact.Text = @MyFunctions.FieldLanguage(FieldTrans.Con);
                lblCategory.Text = @MyFunctions.FieldLanguage(FieldTrans.Cat);
                lblJob.Text = @MyFunctions.FieldLanguage(FieldTrans.Job);

                // Appends " *" to each of these labels.
                lblCurrency.Text += @" *";
                lblAcc2.Text += @" *";
                lblWarehouse.Text += @" *";
                lblFromWarehouse.Text += @" *";
                lblShift.Text += @" *";
                lblDepartment.Text += @" *";

                colCost.HeaderText = Properties.Resources.Cost_msg + @" " + MyInformation.LcCurrencyName;
                // Cost, Total and Subtotal columns become read-only whenever the matching setting
                // is false.
                colCost.ReadOnly = MyInformation.SettingsOptions.InvoiceEditCost == false;
                colTotal.ReadOnly = MyInformation.SettingsOptions.AllowEditTotal == false;
                colSubtotal.ReadOnly = MyInformation.SettingsOptions.AllowEditSubtotal == false;

                // INVENTORY
                tlMakeNegativeQtyZero.Visible = _tranxId == 6;

                // Indexes 0 and 1 require at least two loaded currencies; index 1 throws
                // ArgumentOutOfRangeException otherwise.
                string cur1 = MyInformation.Currencies[0].CurName;
                string cur2 = MyInformation.Currencies[1].CurName;


                lblRate2.Text = Properties.Resources.Rate_msg + @" " + cur2;
                lblPrice1.Text = Properties.Resources.msg_Price + @" " + cur1;
                lblPrice2.Text = Properties.Resources.msg_Price + @" " + cur2;
                lblMainTotal1.Text = Properties.Resources.msg_Total + @" " + cur1;
                lblMainTotal2.Text = Properties.Resources.msg_Total + @" " + cur2;

                // Currency symbols are cleared because the labels above already name the currency
                // of each price and total box.
                txtPrice1.TextBox.CurrencySymbol = "";
                txtPrice2.TextBox.CurrencySymbol = "";
                txtMainTotal1.TextBox.CurrencySymbol = "";
                txtMainTotal2.TextBox.CurrencySymbol = "";

                new CodeTecDgvColumnSelector(dataGridView1);

                // Transaction type 14 shows the production panel; types 12, 13 and 14 hide both
                // payment menu items.
                tblProduction.Visible = _tranxId == 14;
                mnuViewPayments.Visible = mnuPay.Visible = !(_tranxId == 12 || _tranxId == 13 || _tranxId == 14);
                tlBeginingFromOpenQty.Visible = _tranxId == 7;
                // Type 7 shows the opening-quantity option; the second option also needs
                // AllowMultiData.
                tlOpeningFromOld.Visible = _tranxId == 7 && MyInformation.SettingsOptions.AllowMultiData;
                _vatList = _ctx.accounts.Where(s => s.TID == (int)MyTypes.TypeAccount.Vat).OrderBy(s => s.Name).ToList();

                // Update branch: reads every entity from the database by id; the else branch
                // creates them instead.
                if (_state == State.Update)
                {
                    // The VAT checkbox can only be changed while creating an invoice.
                    chkIsTVA.Enabled = false;
                    // Main-item add and refresh buttons are shown only for type 14.
                    btnAddMainItem.Visible = _tranx.TranxID == 14;
                    btnRefresh.Visible = _tranx.TranxID == 14;
                    _invoice = _ctx.invoices.FirstOrDefault(s => s.InvID == _invId);
                    // Items are matched on the invoice id, so they come back even when the invoice
                    // row is not found.
                    _items = _ctx.items.Where(s => s.InvID == _invId).ToList();

                    // Hide items not owned by invoice
                    if (_tranx.TranxID == 11)
                        _items = _items.Where(s => s.CrQty == 0).ToList();

                    _journal = _ctx.journals.FirstOrDefault(s => s.JID == _jid);
                    // Each saccount line is found by journal id plus account id; FirstOrDefault
                    // leaves the field null when no line matches.
                    _sAccount1 = _ctx.saccounts.FirstOrDefault(s => s.JID == _jid && s.AID == _account1.AID);
                    _sAccount2 = _ctx.saccounts.FirstOrDefault(s => s.JID == _jid && s.AID == _account2Old.AID);
                    if (_invoice != null)
                    {
                        // Captures the value before any edits, e.g. Total 100 at rate 1500 gives
                        // 150000.
                        _oldValue = _invoice.Total * _invoice.CurrRate;
                        // Uses the invoice's first transfer; with none, a new transfer is created
                        // but not attached to the invoice.
                        _transfer = _invoice.transfers.Count > 0 ? _invoice.transfers.First() : new transfer();
                    }

                    // Both fields point to the VAT account with the invoice's Vat_ID, or both are
                    // null when no VAT account matches.
                    _vatOld = _vat = _vatList.FirstOrDefault(s => s.AID == _invoice.Vat_ID);
                }
                else
                {
                    // Builds a fresh object graph; nothing reaches the database until the context
                    // is saved.
                    _invoice = new invoice();
                    _items = new List<item>();
                    _journal = new journal();
                    _sAccount1 = new saccount();
                    _sAccount2 = new saccount();
                    _transfer = new transfer();

                    // Only type 11 gets a transfer attached to the new invoice.
                    if (_tranxId == 11)
                        _invoice.transfers.Add(_transfer);

                    // Adding the journal to its DbSet also adds the invoice and both saccounts,
                    // because Entity Framework marks every new entity reachable through navigation
                    // collections as Added.
                    _journal.invoices.Add(_invoice);
                    _journal.saccounts.Add(_sAccount1);
                    _journal.saccounts.Add(_sAccount2);
                    _ctx.journals.Add(_journal);
                }

                // INVENTORY TRANSAFER
                if (_tranx.TranxID == 11)
                {
                    // The source-warehouse label and combo box are shown only for type 11.
                    lblFromWarehouse.Show();
                    cbxFromWarehouse.Show();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }

            // Same stopwatch as the constructor, so this figure is cumulative from construction,
            // not the Load time alone.
            TimeSpan elapsed = _stopwatch.Elapsed;
            var x = $"Loaded 2 stock in {elapsed.TotalSeconds} seconds";
            Console.WriteLine(x);
        }

        private Panel pnlBody;
        private TableLayoutPanel tblHeader;
        private Label lblAcc1Name;
        private Label lblAcc1Balance;
        private TableLayoutPanel tblInvoiceDetails;
        private Label lblDate;
        private Label lblCurrency;
        private TextBox txtRef;
        private DateTimePicker dteDate;
        private ComboBox cbxCurr;
        private TableLayoutPanel tblBottom;
        private RichTextBox rtxNotes;
        private Label lblGross;
        private Label lblDiscount;
        private Label lblTotal;
        private Button btnSave;
        private Button btnClose;
        private DataGridView dataGridView1;
        private BindingNavigator bindingNavigator1;
        private ToolStripLabel bdgRowsNb;
        private ToolStripButton bdgDelete;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bdgAdd;
        private ErrorProvider errorProvider1;
        private Label lblType;
        private CheckBox chkCloseInvoice;
        private Label lblRef;
        private Label lblOthers;
        private Label lblNotes;
        private Label lblPriceType;
        private ComboBox cbxPriceType;
        private Label lblAcc2;
        private ComboBox cbxAccount2;
        private Label lblAcc1;
        private Label lblAcc1Nb;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox bdgItem;
        private ToolStripButton bdgFind;
        private DataGridViewTextBoxColumn colItem;
        private DataGridViewTextBoxColumn colMyQty;
        private DataGridViewTextBoxColumn colPack;
        private DataGridViewTextBoxColumn colTotalQty;
        private DataGridViewTextBoxColumn colUnit;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAllQty;
        private Label lblAllTotal;
        private Label lblAllSubtotal;
        private Label lblTotalCurr2;
        private ComboBox cbxToWarehouse;
        private Label lblWarehouse;
        private DataGridViewTextBoxColumn colCost;
        private DataGridViewTextBoxColumn colUnit_Price;
        private DataGridViewTextBoxColumn colSubtotal;
        private DataGridViewTextBoxColumn colDiscountPerc;
        private DataGridViewTextBoxColumn colVatPerc;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colVatAmount;
        private DataGridViewTextBoxColumn colNovTotal;
        private DataGridViewTextBoxColumn colOnHand;
        private DataGridViewTextBoxColumn colBarcode;
        private ComboBox cbxShift;
        private Label lblShift;
        private TextBox txtRate;
        private ComboBox cbxFromWarehouse;
        private Label lblRate;
        private Label lblFromWarehouse;
        private TableLayoutPanel tblMain;
        private TableLayoutPanel tblProduction;
        private Label lblItem;
        private Label lblDesc;
        private Label lblMainQty;
        private DataGridViewTextBoxColumn colDescription2;
        private Label lblPrice1;
        private Label lblMainTotal1;
        private TextBox txtMainDescription;
        private DoubleTextBox txtMainQty;
        private CurrencyEdit txtPrice1;
        private CurrencyEdit txtMainTotal1;
        private DataGridViewTextBoxColumn colNotes;
        private Button btnRefresh;
        private DataGridViewTextBoxColumn colOldPrice1;
        private DataGridViewTextBoxColumn colOldQty1;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit btnMainItem;
        private ButtonEditChildButton btnAddMainItem;
        private TextBoxExt txtMainItem;
        private Button btnRefreshPrice;
        private Button btnRefreshCurrency;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuAddSchedule;
        private ToolStripMenuItem mnuViewPayments;
        private ToolStripMenuItem mnuPay;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tlPrintEn;
        private ToolStripMenuItem tlPrintAr;
        private ToolStripMenuItem tlPrintPOS1;
        private Label lblDepartment;
        private ComboBox cbxDepartment;
        private toolstripitem toolstripitem1;
        private toolstripitem toolstripitem2;
        private toolstripitem toolstripitem3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tlClearAll;
        private Label lblDueDate;
        private DateTimePicker dteDueDate;
        private ToolStripMenuItem tlImportFromInvoice;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tlDeliveryNote;
        private ToolStripMenuItem tlBeginingFromOpenQty;
        private ToolStripMenuItem tlOpeningFromOld;
        private Label lblContact;
        private ComboBox cbxContact;
        private Button btnPrint;
        private PercentTextBox txtDiscountPerc;
        private PercentTextBox txtOthersPerc;
        private Label lblRate2;
        private TextBox txtRate2;
        private Button btnRate;
        private Button btnRate2;
        private Label lblPrice2;
        private CurrencyEdit txtPrice2;
        private CurrencyEdit txtMainTotal2;
        private Label lblMainTotal2;
        private Button btnOptions;
        private DataGridViewTextBoxColumn colDescription;
        private Label lblAutoNb;
        private TextBox txtAutoNb;
        private Label lblRate3;
        private TextBox txtRate3;
        private CheckBox chkIsTVA;
        private Label lblVatAccount;
        private ComboBox cbxVatAccount;
        private TableLayoutPanel tblTotals;
        private CurrencyTextBox txtTotal;
        private CurrencyTextBox txtDiscount;
        private CurrencyTextBox txtGross;
        private CurrencyTextBox txtOthers;
        private Label lblVat;
        private CurrencyTextBox txtVat;
        /// <summary>
        /// Flag kept among the control fields; the constructor and Load handler shown here do not
        /// set it.
        /// </summary>
        private bool _usePriceAndCostCur2;
        private ToolStripMenuItem tlPrintPOS2;
        private ToolStripMenuItem tlMakeNegativeQtyZero;
        /// <summary>
        /// Created and started in the constructor and read in the constructor and at the end of the
        /// Load handler for console timing.
        /// </summary>
        private Stopwatch _stopwatch;
        private DataGridViewTextBoxColumn colPosPrice;
        private Label lblDesc2;
        private TextBox txtMainDescription2;
        private ToolStripMenuItem tlImportFromExcel;
        /// <summary>
        /// Category and job combo boxes are public, unlike the other controls, so code outside the
        /// form can reach them.
        /// </summary>
        public ComboBox cbxCategory;
        public ComboBox cbxJob;
        private Button btnAddJob;
        private Button btnAddCategory;
        private Label lblCategory;
        private Label lblJob;
        private Button btnAddContact;
        private Button btnAddDept;
        private ToolStripMenuItem tlMakeQtyZero;
        private ToolStripMenuItem tlMakePriceZero;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Container for designer components; it is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
