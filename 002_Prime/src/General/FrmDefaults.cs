/*
 * Lets the user choose default ledger accounts, a warehouse, a department and a shift, and stores
 * them in two places: the first row of the defaults table and MyInformation.SettingsOptions. The
 * constructor opens one Entities context and reads that row. On load, the five settings-option
 * boxes are filled, the three combo boxes are bound, and then the row's IDs are copied into the
 * read-only boxes and the combo selections. Each choose button opens an account picker that writes
 * the chosen account into its matching box. Saving (button or Ctrl+S) writes every box back, saves
 * the context, writes the settings and reloads startup data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    public partial class FrmDefaults : Office2010Form
    {
        /// <summary>
        /// _default is read through this same context and BtnSave_Click saves through it, so the
        /// row and the save must use one instance.
        /// </summary>
        readonly Entities _ctx;
        /// <summary>
        /// FirstOrDefault gives null when the table is empty; Load and Save then throw inside their
        /// try blocks and only show the error.
        /// </summary>
        readonly @default _default;

        public FrmDefaults()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            
            _ctx = new Entities();
            _default = _ctx.defaults.FirstOrDefault();
        }

        #region Events
        /// <summary>
        /// The order is: settings options, then row fields, then SaveChanges, XmlWrite and
        /// LoadStartUpData. A throw at any step skips the rest and leaves the form open, but values
        /// already assigned stay in memory.
        /// </summary>
        void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // These five accounts go to SettingsOptions, not to the defaults row.
                MyInformation.SettingsOptions.AccountSalary = this.txtSalaries.Text.GetIntegerNumber();
                MyInformation.SettingsOptions.AccountStockVariation = this.txtStockVariation.Text.GetIntegerNumber();
                MyInformation.SettingsOptions.AccountAdjustIn = this.txtAdjustIn.Text.GetIntegerNumber();
                MyInformation.SettingsOptions.AccountAdjustOut = this.txtAdjustOut.Text.GetIntegerNumber();
                MyInformation.SettingsOptions.AccountProduction = this.txtProduction.Text.GetIntegerNumber();

                _default.CashID = this.txtCash.Text.GetIntegerNumber();
                _default.SalesID = this.txtSales.Text.GetIntegerNumber();
                _default.PurchasesID = this.txtPurchase.Text.GetIntegerNumber();
                _default.ExpensesID = this.txtExpense.Text.GetIntegerNumber();
                _default.IncomeID = this.txtIncome.Text.GetIntegerNumber();
                _default.StockID = this.txtStock.Text.GetIntegerNumber();
                _default.SalesVatID = this.txtSalesVat.Text.GetIntegerNumber();
                _default.PurchaseVatID = this.txtPurchaseVat.Text.GetIntegerNumber();
                
                // SelectedValue is the item's ID because LoadDefaults sets ValueMember to "ID".
                _default.WarehouseID = this.cbxWarehouse.SelectedValue.GetIntegerNumber();
                _default.DeptID = this.cbxDept.SelectedValue.GetIntegerNumber();
                _default.ShiftID = this.cbxShift.SelectedValue.GetIntegerNumber();
               
                // The database save comes before XmlWrite, so a failed save leaves the settings
                // unwritten.
                this._ctx.SaveChanges();
                MyInformation.SettingsOptions.XmlWrite();
                MyDb.LoadStartUpData();
                // The form is reached here, and closed, only when every step above has succeeded.
                this.Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        void FrmSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Ctrl+S reaches the form even while a child
            // control has focus.
            if (e.Control && e.KeyCode == Keys.S)
                BtnSave_Click(sender, e);
        }
        void FrmSetting_Load(object sender, EventArgs e)
        {
            try
            {
                txtSalaries.Text = MyInformation.SettingsOptions.AccountSalary.ToString();
                txtStockVariation.Text = MyInformation.SettingsOptions.AccountStockVariation.ToString();
                txtAdjustIn.Text = MyInformation.SettingsOptions.AccountAdjustIn.ToString();
                txtAdjustOut.Text = MyInformation.SettingsOptions.AccountAdjustOut.ToString();
                txtProduction.Text = MyInformation.SettingsOptions.AccountProduction.ToString();

                // The combo boxes must be bound before the SelectedValue assignments below.
                // Otherwise there are no items with an ID for those values to select.
                LoadDefaults();
                txtCash.Text = _default.CashID.ToString();
                txtSales.Text = _default.SalesID.ToString();
                txtPurchase.Text = _default.PurchasesID.ToString();
                txtExpense.Text = _default.ExpensesID.ToString();
                txtIncome.Text = _default.IncomeID.ToString();
                txtStock.Text = _default.StockID.ToString();
                txtSalesVat.Text = _default.SalesVatID.ToString();
                txtPurchaseVat.Text = _default.PurchaseVatID.ToString();
                
                cbxWarehouse.SelectedValue = _default.WarehouseID;
                cbxDept.SelectedValue = _default.DeptID;
                cbxShift.SelectedValue = _default.ShiftID;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        /// <summary>
        /// Each list is read in full and sorted by Name. If loading fails, the error is shown and
        /// swallowed here, so FrmSetting_Load still goes on to fill the text boxes.
        /// </summary>
        void LoadDefaults()
        {
            try
            {
                cbxWarehouse.DataSource = _ctx.warehouses.OrderBy(s => s.Name).ToList();
                cbxWarehouse.DisplayMember = "Name"; cbxWarehouse.ValueMember = "ID";

                cbxDept.DataSource = _ctx.departments.OrderBy(s => s.Name).ToList();
                cbxDept.DisplayMember = "Name"; cbxDept.ValueMember = "ID";
                
                cbxShift.DataSource = _ctx.shifts.OrderBy(s => s.Name).ToList();
                cbxShift.DisplayMember = "Name"; cbxShift.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        /// <summary>
        /// All thirteen choose buttons share this handler and are told apart by comparing Name.
        /// Each button picks the account group used to filter the picker. For example, Sales maps
        /// to Income and Purchase to Expense, while Stock, the two adjustments, Production and both
        /// VAT buttons pass None.
        /// </summary>
        void btnChoose_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as Button; if (btn == null) return;
                var group = MyTypes.TypeAccountGroup.None;
                if (btn.Name == btnCash.Name) group = MyTypes.TypeAccountGroup.Cash;
                else if (btn.Name == btnSales.Name) group = MyTypes.TypeAccountGroup.Income;
                else if (btn.Name == btnPurchase.Name) group = MyTypes.TypeAccountGroup.Expense;
                else if (btn.Name == btnExpense.Name) group = MyTypes.TypeAccountGroup.Expense;
                else if (btn.Name == btnIncome.Name) group = MyTypes.TypeAccountGroup.Income;
                else if (btn.Name == btnStock.Name) group = MyTypes.TypeAccountGroup.None;
                else if (btn.Name == btnSalaries.Name) group = MyTypes.TypeAccountGroup.Expense;
                else if (btn.Name == btnStockVariation.Name) group = MyTypes.TypeAccountGroup.Expense;
                else if (btn.Name == btnAdjustIn.Name) group = MyTypes.TypeAccountGroup.None;
                else if (btn.Name == btnAdjustOut.Name) group = MyTypes.TypeAccountGroup.None;
                else if (btn.Name == btnProduction.Name) group = MyTypes.TypeAccountGroup.None;
                else if (btn.Name == btnSalesVat.Name) group = MyTypes.TypeAccountGroup.None;
                else if (btn.Name == btnPurchaseVat.Name) group = MyTypes.TypeAccountGroup.None;

                var frm = new Choose.FrmChooseAccount(MyTypes.State.Select, group, 0, 0, false, true);
                // The delegate captures btn, so the chosen account ID is written into the box on
                // the same row as the button that was clicked. An unsuccessful choice leaves the
                // box unchanged.
                frm.ChooseAccount += delegate (object o, MyEvents.ChooseViewAccountEventArgs args) {
                    if (!args.Success) return;

                    if (btn.Name == btnCash.Name) txtCash.Text = args.Aid.ToString();
                    else if (btn.Name == btnSales.Name) txtSales.Text = args.Aid.ToString();
                    else if (btn.Name == btnPurchase.Name) txtPurchase.Text = args.Aid.ToString();
                    else if (btn.Name == btnExpense.Name) txtExpense.Text = args.Aid.ToString();
                    else if (btn.Name == btnIncome.Name) txtIncome.Text = args.Aid.ToString();
                    else if (btn.Name == btnStock.Name) txtStock.Text = args.Aid.ToString();
                    else if (btn.Name == btnSalaries.Name) txtSalaries.Text = args.Aid.ToString();
                    else if (btn.Name == btnStockVariation.Name) txtStockVariation.Text = args.Aid.ToString();
                    else if (btn.Name == btnAdjustIn.Name) txtAdjustIn.Text = args.Aid.ToString();
                    else if (btn.Name == btnAdjustOut.Name) txtAdjustOut.Text = args.Aid.ToString();
                    else if (btn.Name == btnProduction.Name) txtProduction.Text = args.Aid.ToString();
                    else if (btn.Name == btnSalesVat.Name) txtSalesVat.Text = args.Aid.ToString();
                    else if (btn.Name == btnPurchaseVat.Name) txtPurchaseVat.Text = args.Aid.ToString();
                };
                // The boxes are read-only, so apart from loading, this modal picker is the only
                // way their values change.
                frm.ShowDialog();
            }
            catch(Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        #endregion
    }
}
