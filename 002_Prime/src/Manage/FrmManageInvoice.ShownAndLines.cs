/*
 * Fills an invoice form once it is shown and keeps its item grid and totals in step with what the
 * user enters. The Shown handler formats the money columns, fills and preselects the lookup lists,
 * then either restores a saved invoice's header, totals and lines (update state) or applies the
 * first account's defaults to a new one, and finally hides the grid columns configured for the
 * transaction type. Lines reach the grid through RecordAdd (one stock item with its price and cost
 * worked out), RecordAddValues (values taken as given) or RecordList (saved lines), and
 * RecordChoose opens a picker that feeds RecordAdd. RecordSum rebuilds every visible row's figures
 * and the footer totals, VAT, currency-2 total and main-item fields from the grid. Errors in most
 * of these methods are shown and logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Table;
using Prime.Choose;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using NorviLin;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using FireSharp.Response;
using MySql.Data.MySqlClient;

namespace Prime.Manage
{
    public partial class FrmManageInvoice : XtraForm
    {
        #region ======================================================== Methods
        /// <summary>
        /// Runs once the form is shown. Lists are filled before any value is selected in them, and
        /// saved or default values are applied last so they win over earlier defaults; the timing
        /// output and the save-only shortcut at the end run whether or not the setup inside the try
        /// finished.
        /// </summary>
        private void frmInvoice_Shown(object sender, EventArgs e)
        {
            try
            {
                #region ================================================ Columns Formatting

                // Money columns use the configured currency digit count, so a CurrencyDecimalDigit
                // of 2 gives the format "N2" and 1234.5 shows as 1,234.50.
                dataGridView1.Columns[colSubtotal.Index].DefaultCellStyle.Format = $@"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colTotal.Index].DefaultCellStyle.Format = $@"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colVatAmount.Index].DefaultCellStyle.Format = $@"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colNovTotal.Index].DefaultCellStyle.Format = $@"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colPosPrice.Index].DefaultCellStyle.Format = $@"N{MyInformation.Options.CurrencyDecimalDigit}";

                #endregion

                #region ================================================ ComboBoxes

                // The lists are filled here because every SelectedValue set further down needs its
                // list to hold the value first.
                cbxCurr.InitCbxCurrency();
                cbxDepartment.InitCbxDepartment();
                cbxContact.InitCbxContact();
                cbxPriceType.InitCbxPrice();
                cbxCategory.InitCbxOthers(MyTypes.TypeOthers.Categories);
                cbxJob.InitCbxOthers(MyTypes.TypeOthers.Job);
                cbxShift.InitCbxShift();
                // Both warehouse lists show the same list; a binding context of its own keeps the
                // "from" selection apart from the "to" one, as a transfer needs.
                cbxFromWarehouse.BindingContext = new BindingContext();
                cbxFromWarehouse.InitCbxWarehouse();
                cbxToWarehouse.InitCbxWarehouse();

                // All accounts are read first and filtered in memory, so the first-character test
                // on TID runs in C# rather than in the query. Kept are active accounts whose TID
                // starts with the same digit as the old second account's (TID 41 and 42 both match
                // '4') and whose currency id is at most 2, newest AID first.
                _accountsList = _ctx.accounts.ToList().Where(s => s.Active == 1 && s.TID.ToString()[0] == _account2Old.TID.ToString()[0] && s.CurId <= 2).OrderByDescending(s => s.AID).ToList();
                cbxAccount2.DataSource = _accountsList;
                cbxAccount2.DisplayMember = "Name";
                cbxAccount2.ValueMember = "AID";

                cbxVatAccount.DataSource = _vatList;
                cbxVatAccount.DisplayMember = "Name";
                cbxVatAccount.ValueMember = "AID";

                // The first account is fixed for this form, so it is shown as labels rather than a
                // list.
                lblAcc1Name.Text = _account1.Name;
                lblAcc1Nb.Text = _account1.AID.ToString();
                lblAcc1Balance.Text = MyFunctions.SetCurrencyFormat(_account1.Balance, _accCurrencyName);
                cbxAccount2.SelectedValue = _account2Old.AID;

                // Cleared first so a transaction type other than 1 to 4 leaves no VAT account
                // selected unless the saved invoice has one.
                cbxVatAccount.SelectedIndex = -1;
                // Sales types 1 and 2 take the default sales VAT account, purchase types 3 and 4
                // the default purchase one.
                if (_tranxId == 1 || _tranxId == 2) cbxVatAccount.SelectedValue = MyInformation.Defaults.SalesVatID;
                else if (_tranxId == 3 || _tranxId == 4) cbxVatAccount.SelectedValue = MyInformation.Defaults.PurchaseVatID;
                // A saved invoice shows, and keeps, the VAT account it was saved with.
                if (_vatOld != null) cbxVatAccount.SelectedValue = _vatOld.AID;
                // A null selection turns into 0, and an id with no match in _vatList leaves _vat
                // null.
                var vatId = (cbxVatAccount.SelectedValue ?? 0).GetIntegerNumber();
                _vat = _vatList.FirstOrDefault(s => s.AID == vatId);
                // _vatOld stays the invoice's own VAT account (set in Load), from which its old
                // posting is reversed; a new invoice, or one without it, takes this one.
                _vatOld ??= _vat;

                // The transaction type's name is shown in English or the other language, depending
                // on the translation setting.
                lblType.Text = !MyInformation.SettingsOptions.EnglishTranslations ? _tranx.ar : _tranx.en;
                // The invoice rate starts at 1, and the second rate takes the rate of the second
                // entry in Currencies, which RecordSum divides by for the currency-2 total.
                txtRate.Text = @"1";
                txtRate2.Text = MyInformation.Currencies[1].CurRate.ToString();
                // Types 12, 1 and 2 default to price type 2, type 8 to the configured POS price
                // type, and all others to type 1. RecordAdd reads this text: types 2, 3 and 4 pick
                // Sale_Price1, Sale_Price2 and Sale_Price3, and any other type falls back to cost.
                switch (_tranx.TranxID)
                {
                    case 12:
                    case 1:
                    case 2:
                        cbxPriceType.Text = ClsTypePrice.GetName(2);
                        break;
                    case 8:
                        cbxPriceType.Text = ClsTypePrice.GetName(MyInformation.Options.PIDPos);
                        break;
                    default:
                        cbxPriceType.Text = ClsTypePrice.GetName(1);
                        break;
                }

                // Global defaults come first; the account's own values and a saved invoice's
                // values below may replace them.
                cbxToWarehouse.SelectedValue = MyInformation.Defaults.WarehouseID;
                cbxDepartment.SelectedValue = MyInformation.Defaults.DeptID;
                cbxShift.SelectedValue = MyInformation.Defaults.ShiftID;

                // With this setting on, each of the first account's job, category, department and
                // contact replaces the default only when it is non-zero; zero leaves the default
                // in place.
                if (MyInformation.SettingsOptions.SelectDepCatConJobDefault)
                {
                    if (_account1.Job_ID != 0) cbxJob.SelectedValue = _account1.Job_ID;
                    if (_account1.Category_ID != 0) cbxCategory.SelectedValue = _account1.Category_ID;
                    if (_account1.Dept_ID != 0) cbxDepartment.SelectedValue = _account1.Dept_ID;
                    if (_account1.Contact_ID != 0) cbxContact.SelectedValue = _account1.Contact_ID;
                }

                #endregion

                if (_state == MyTypes.State.Update)
                {
                    #region ============================================ UPDATE

                    // Update state: header fields come from the saved invoice and its journal.
                    txtAutoNb.Text = _invoice.journal.AutoRef.ToString();
                    txtRef.Text = _invoice.Ref.ToString();
                    dteDate.Value = _invoice.Date;
                    dteDueDate.Value = _invoice.DueDate;
                    rtxNotes.Text = _invoice.Notes;
                    // The currency is set before HideShowRates so the rate boxes shown match the
                    // invoice's currency.
                    cbxCurr.SelectedValue = _invoice.CurrID;
                    HideShowRates();

                    #region Others

                    cbxDepartment.SelectedValue = _invoice.Dept_ID;
                    cbxToWarehouse.SelectedValue = _invoice.Warehouse_ID;
                    cbxShift.SelectedValue = _invoice.Shift_ID;
                    cbxContact.SelectedValue = _invoice.Contact_ID;
                    // A saved invoice with no category or job falls back to the type defaults.
                    cbxCategory.SelectedValue = _invoice.Category_ID ?? MyTypes.TypesDefaults.Contact;
                    cbxJob.SelectedValue = _invoice.Job_ID ?? MyTypes.TypesDefaults.Job;
                    // The from-warehouse is set only when the transfer record holds one, that is
                    // an id of 1 or more.
                    if (_transfer.FromWarehouseID >= 1) cbxFromWarehouse.SelectedValue = _transfer.FromWarehouseID;

                    #endregion

                    #region Totals

                    // Saved totals and rates are shown first; the third rate comes from the
                    // journal, not the invoice.
                    txtGross.DecimalValue = (decimal)_invoice.Gross;
                    txtVat.DecimalValue = (decimal)_invoice.Vat;
                    txtDiscount.DecimalValue = (decimal)_invoice.Discount;
                    txtOthers.DecimalValue = (decimal)_invoice.Others;
                    txtTotal.DecimalValue = (decimal)_invoice.Total;
                    txtRate.Text = _invoice.CurrRate.ToString();
                    txtRate2.Text = _invoice.CurrRate2.ToString();
                    txtRate3.Text = _journal.CurrRate3.ToString();
                    chkCloseInvoice.Checked = _invoice.Closed == 1;

                    #endregion

                    // RecordList fills the grid, then RecordSum recalculates from those rows and
                    // overwrites the gross, VAT and total just loaded, while the saved discount
                    // and others amounts stay and go into the new total.
                    RecordList(_items);
                    RecordSum();
                    RecordCount();

                    #endregion
                }
                else
                {
                    // New invoice: the due date is today plus the account's credit days, so 30
                    // days gives a date one month ahead.
                    dteDueDate.Value = DateTime.Now.AddDays(_account1.Days);
                    // The account's own price type replaces the type-based default only when it
                    // has one.
                    if (_account1.PID != 0) cbxPriceType.SelectedValue = _account1.PID;
                    cbxCurr.SelectedValue = _account1.CurId;
                    HideShowRates();
                    MyStyles.ControlDecimalStyle(tblInvoiceDetails, cbxCurr.Text);
                    // The rate of the selected currency is copied from the currency table; if that
                    // currency is missing, First throws and the error is shown by the catch below.
                    var curId = cbxCurr.SelectedValue.GetIntegerNumber();
                    txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId).CurRate.ToString();
                    // The preselected second account is read from the database so the new invoice
                    // has an entity to post to.
                    var aid = cbxAccount2.SelectedValue.GetIntegerNumber();
                    _account2New = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
                }

                colPosPrice.Visible = MyInformation.SettingsOptions.ShowPosPriceInInvoice;
                // Attached after the POS-price column is set but before the hidden-column step, so
                // hiding columns below raises this handler and the earlier change does not.
                dataGridView1.ColumnStateChanged += DataGridView1_ColumnStateChanged;

                #region Sales Hidden Columns

                // Sales types 1, 2 and 8, purchase types 3 and 4, and all other types each use
                // their own hidden-column list; a name that matches no column's Name hides
                // nothing.
                switch (_tranxId)
                {
                    case 1:
                    case 2:
                    case 8:
                        MyInformation.SettingsOptions.InvoiceHiddenColumnsSales.ForEach(delegate (string s)
                        {
                            foreach (DataGridViewColumn c in dataGridView1.Columns)
                            {
                                if (c.Name == s) c.Visible = false;
                            }
                        });
                        break;
                    case 3:
                    case 4:
                        MyInformation.SettingsOptions.InvoiceHiddenColumnsPurchase.ForEach(delegate (string s)
                        {
                            foreach (DataGridViewColumn c in dataGridView1.Columns)
                            {
                                if (c.Name == s) c.Visible = false;
                            }
                        });
                        break;
                    default:
                        MyInformation.SettingsOptions.InvoiceHiddenColumnsOthers.ForEach(delegate (string s)
                        {
                            foreach (DataGridViewColumn c in dataGridView1.Columns)
                            {
                                if (c.Name == s) c.Visible = false;
                            }
                        });
                        break;
                }

                #endregion

                // Set only when the setup above finished without an exception; focus then goes to
                // the item box for the first entry.
                _isShown = true;
                bdgItem.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }

            // The time since the stopwatch started is written to the console and the stopwatch is
            // stopped.
            var ts = _stopwatch.Elapsed;
            var elapsedText = string.Format($"Loaded 3 stock in {ts.TotalSeconds} seconds");
            Console.WriteLine(elapsedText);
            _stopwatch.Stop();
            // In save-only mode the form saves straight away through the save button's handler,
            // passing on the same sender and arguments.
            if (_saveAndCloseOnly) btnSave_Click(sender, e);
        }

        private void DigitWithDot_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }

        /// <summary>
        /// Adds one grid row for a stock item. A price or cost of 0 means look it up; warning false
        /// silences both zero warnings; the default vat of -1 keeps the item's VAT %; isImport
        /// keeps the given price for purchase-type invoices. Totals are not updated here, so
        /// callers run RecordSum afterwards.
        /// </summary>
        private void RecordAdd(stock item, string barcode, double pack, double price = 0, double cost = 0, double qty = 1, bool warning = true, double vat = -1.0, bool isImport = false)
        {
            #region Validation

            try
            {
                // No row is added when an existing row's item cell equals both item.Item and the
                // barcode.
                if (dataGridView1.Rows.Cast<DataGridViewRow>()
                    .Any(row => row.Cells[colItem.Index].Value.ToString().Equals(item.Item)
                                && row.Cells[colItem.Index].Value.ToString().Equals(barcode)))
                {
                    return;
                }

                // For types 14, 1, 4 and 8 a stock on hand of zero or less only raises a warning
                // when the setting and the warning flag are on; the row is still added.
                if ((_tranxId == 14 ||
                    _tranxId == 1 ||
                    _tranxId == 4 ||
                    _tranxId == 8)
                    && item.Qty <= 0
                    && MyInformation.SettingsOptions.ZeroQtyWarningInvoice && warning)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Qty + " <= 0");
                }

                #endregion

                dataGridView1.Rows.Add();

                // The added row is taken as the last one in the grid.
                var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                row.Cells[colItem.Index].Value = item.Item;
                row.Cells[colBarcode.Index].Value = barcode;
                row.Cells[colPack.Index].Value = pack;
                row.Cells[colMyQty.Index].Value = qty;
                var _cost = cost;

                // With no cost given, the stock cost is chosen by two switches: currency-2 mode
                // picks LastCost2 or Cost2, otherwise LastCostLC or Cost_Price, each by the
                // last-cost setting.
                if (Math.Abs(_cost) <= 0)
                {
                    if (_usePriceAndCostCur2)
                    {
                        _cost = MyInformation.SettingsOptions.UseLastCostInInvoice ? item.LastCost2 : item.Cost2;
                    }
                    else
                    {
                        _cost = MyInformation.SettingsOptions.UseLastCostInInvoice ? item.LastCostLC : item.Cost_Price;
                    }
                }

                row.Cells[colCost.Index].Value = _cost;
                row.Cells[colDescription.Index].Value = item.Description;
                row.Cells[colDescription2.Index].Value = item.Description2;
                row.Cells[colUnit.Index].Value = item.Unit;
                row.Cells[colPosPrice.Index].Value = item.Sale_Price1;

                // The rate is the currency table's rate for the chosen currency, replaced by the
                // rate box when it holds a positive number; text that is not a number makes Parse
                // throw, and the catch shows it.
                var curId = cbxCurr.SelectedValue.GetIntegerNumber();
                var curRate = MyInformation.Currencies.First(s => s.CurID == curId).CurRate;

                if (!string.IsNullOrEmpty(txtRate.Text))
                {
                    var rate = double.Parse(txtRate.Text);
                    if (rate > 0) curRate = rate;
                }

                double _price;
                // With no price given, the price type picks the sale price and converts it into
                // the invoice currency at three decimals: Sale_Price1 of 15000 at rate 1500 gives
                // 10. In currency-2 mode every sale type takes Sale_Price_Cur2 unconverted, and
                // other price types take cost.
                if (Math.Abs(price) <= 0)
                {
                    if (cbxPriceType.Text == ClsTypePrice.GetName(2))
                        _price = _usePriceAndCostCur2 ? item.Sale_Price_Cur2 : Math.Round(item.Sale_Price1 / curRate, 3);
                    else if (cbxPriceType.Text == ClsTypePrice.GetName(3))
                        _price = _usePriceAndCostCur2 ? item.Sale_Price_Cur2 : Math.Round(item.Sale_Price2 / curRate, 3);
                    else if (cbxPriceType.Text == ClsTypePrice.GetName(4))
                        _price = _usePriceAndCostCur2 ? item.Sale_Price_Cur2 : Math.Round(item.Sale_Price3 / curRate, 3);
                    else
                        _price = _usePriceAndCostCur2 ? MyInformation.SettingsOptions.UseLastCostInInvoice ? item.LastCost2 : item.Cost2 : Math.Round(item.Cost_Price / curRate, 3);

                    #region Use Last Sales Price of Customer

                    // For type 1 with the setting on, the customer's most recent line for the same
                    // item and barcode supplies the price, limited to currency-2 lines in
                    // currency-2 mode; with no earlier line the price above stays.
                    if (_tranxId == 1
                        && MyInformation.SettingsOptions.UseLastSalesPrice)
                    {
                        var lastPrice = _ctx.items.Where(s => s.Item1 == item.Item && s.Barcode == barcode && s.AID == _account1.AID && (!_usePriceAndCostCur2 || s.CurrID == 2)).OrderByDescending(s => s.Date).FirstOrDefault();
                        if (lastPrice != null) _price = lastPrice.UnitPrice;
                    }

                    #endregion
                }
                else
                {
                    // A given price is replaced by the cost for types 3, 4, 14 and 15 unless the
                    // line is imported.
                    _price = (_tranxId == 3 || _tranxId == 4 || _tranxId == 14 || _tranxId == 15) && !isImport ? _cost : price;
                }

                // Types 5 and 6 never warn about a price of zero or less; the row still gets the
                // price.
                if ((_tranxId != 6
                    && _tranxId != 5
                    && _price <= 0) && MyInformation.SettingsOptions.ZeroPriceWarningInvoice && warning)
                {
                    MyInformation.Msg.ShowWarningMessage(colUnit_Price.HeaderText + " <= 0");
                }

                row.Cells[colUnit_Price.Index].Value = _price;
                // Only sales types 1, 12, 2 and 8 take the item's sales discount percentage; other
                // types get an empty cell.
                row.Cells[colDiscountPerc.Index].Value = _tranx.TranxID == 1 || _tranx.TranxID == 12 || _tranx.TranxID == 2 || _tranx.TranxID == 8
                    ? (object)item.Sales_Discount_Perc
                    : "";

                row.Cells[colOnHand.Index].Value = item.Qty;
                // Only the default vat of -1 or less takes the item's VAT %; any other value sets
                // the cell to 0.
                row.Cells[colVatPerc.Index].Value = vat <= -1 ? item.VatPerc : 0;
                // The entry box is cleared and refocused so the next code can be typed or scanned.
                bdgItem.Clear();
                bdgItem.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Adds a row from values taken as given, with no duplicate check, lookups or warnings. The
        /// barcode cell gets the item code, so RecordSum treats the row as a base unit and never
        /// multiplies its quantity by the pack.
        /// </summary>
        private void RecordAddValues(stock item, double pack, double price, double cost, double qty, double vat, double discount)
        {
            #region Validation

            try
            {
                dataGridView1.Rows.Add();

                #endregion

                DataGridViewRow row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                row.Cells[colItem.Index].Value = item.Item;
                row.Cells[colBarcode.Index].Value = item.Item;
                row.Cells[colPack.Index].Value = pack;
                row.Cells[colMyQty.Index].Value = qty;
                row.Cells[colCost.Index].Value = cost;
                row.Cells[colDescription.Index].Value = item.Description;
                row.Cells[colDescription2.Index].Value = item.Description2;
                row.Cells[colUnit.Index].Value = item.Unit;
                row.Cells[colPosPrice.Index].Value = item.Sale_Price1;
                row.Cells[colUnit_Price.Index].Value = price;
                row.Cells[colDiscountPerc.Index].Value = discount;

                row.Cells[colOnHand.Index].Value = item.Qty;
                row.Cells[colVatPerc.Index].Value = vat;
                bdgItem.Clear();
                bdgItem.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Opens one of two item pickers, chosen by a setting and prefilled with the typed text.
        /// Each successful choice adds a row with default values and the item code as barcode, then
        /// refreshes the totals; after the modal picker closes, the stock rows are loaded into the
        /// context again.
        /// </summary>
        private void RecordChoose()
        {
            try
            {
                if (MyInformation.SettingsOptions.UseChooseItem2)
                {
                    var frm = new FrmChooseItem2(false, false) { txtSearch = { Text = bdgItem.Text } };
                    frm.ChooseStock += delegate (object _, MyEvents.ChooseStockEventArgs args)
                    {
                        // A cancelled or empty choice adds nothing.
                        if (!args.ItemChosenSuccess) return;
                        if (args.Item == null) return;
                        RecordAdd(args.Item, args.Item.Item, args.Item.Pack, 0, 0, 1, true, -1, false);
                        dataGridView1.Focus();
                        RecordSum();
                    };
                    frm.ShowDialog();
                }
                else
                {
                    var frm = new FrmChooseItem(false, false) { txtSearch = { Text = bdgItem.Text } };

                    frm.ChooseStock += delegate (object _, MyEvents.ChooseStockEventArgs args)
                    {
                        if (!args.ItemChosenSuccess) return;
                        if (args.Item == null) return;
                        RecordAdd(args.Item, args.Item.Item, args.Item.Pack, 0, 0, 1, true, -1, false);
                        dataGridView1.Focus();
                        RecordSum();
                    };
                    frm.ShowDialog();
                }

                _ctx.stocks.Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Only visible rows are counted, matching the rows RecordSum adds up; 5 rows show as " {5}
        /// ".
        /// </summary>
        private void RecordCount()
        {
            var rows = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Visible);
            bdgRowsNb.Text = $@" {{{rows}}} ";
        }

        /// <summary>
        /// Type-14 lines describe the main item and fill the main-item fields instead of the grid;
        /// all other lines become rows.
        /// </summary>
        private void RecordList(IEnumerable<item> items)
        {
            try
            {
                foreach (var item in items)
                {
                    if (item.TranxID == 14)
                    {
                        txtMainItem.Text = item.Item1;
                        txtMainDescription.Text = item.stock.Description;
                        txtMainQty.Text = item.Qty.ToString();
                        txtPrice1.Text = item.CostLC.ToString();
                        txtPrice2.Text = item.Cost2.ToString();
                    }
                    else
                    {
                        dataGridView1.Rows.Add();
                        DataGridViewRow row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                        row.Cells[colItem.Index].Value = item.Item1;
                        row.Cells[colBarcode.Index].Value = item.Barcode;
                        row.Cells[colDescription.Index].Value = item.stock.Description;
                        row.Cells[colDescription2.Index].Value = item.stock.Description2;
                        row.Cells[colNotes.Index].Value = item.Notes;
                        row.Cells[colMyQty.Index].Value = item.MyQty;
                        row.Cells[colTotalQty.Index].Value = item.Qty;
                        row.Cells[colPack.Index].Value = item.Pack;
                        row.Cells[colUnit.Index].Value = item.stock.Unit;
                        // The cost column shows the currency-2 cost or the local one, following
                        // the same mode that RecordAdd uses.
                        row.Cells[colCost.Index].Value = _usePriceAndCostCur2 ? item.Cost2 : item.CostLC;
                        row.Cells[colUnit_Price.Index].Value = item.UnitPrice;
                        // The old price and quantity columns keep the saved values, while the
                        // editable cells next to them may change.
                        row.Cells[colOldPrice1.Index].Value = item.UnitPrice;
                        row.Cells[colOldQty1.Index].Value = item.MyQty;
                        row.Cells[colSubtotal.Index].Value = item.Subtotal;
                        row.Cells[colDiscountPerc.Index].Value = item.DiscountPerc;
                        row.Cells[colVatPerc.Index].Value = item.VatPerc;
                        row.Cells[colTotal.Index].Value = item.Total;
                        row.Cells[colOnHand.Index].Value = item.stock.Qty;
                        row.Cells[colPosPrice.Index].Value = item.stock.Sale_Price1;
                    }
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Recalculates each visible row and the footer from the grid and returns the grand total,
        /// or 0 after a shown error.
        /// </summary>
        private double RecordSum()
        {
            double totalQty, sum, discountedTotal, vatAll;
            try
            {
                // Validation and EndEdit commit the cell being edited, so the values read below
                // include what is still being typed.
                Validate();
                dataGridView1.EndEdit();
                dataGridView1.RefreshEdit();

                totalQty = 0;
                sum = 0;
                discountedTotal = 0;
                vatAll = 0;

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (!row.Visible) continue;
                    var itemName = row.Cells[colItem.Index].Value.ToString();
                    var itemBarcode = row.Cells[colBarcode.Index].Value.ToString();

                    double qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colMyQty.Index].Value.ToString(), 3, false);
                    double pack = CodeTecNumbers.GetDoubleNumber(row.Cells[colPack.Index].Value.ToString(), 3, false);
                    var finalQty = qty;
                    // A row whose item code differs from its barcode is a pack line; with
                    // UseQtyWithPack on, 2 packs of 12 count as 24.
                    if (!itemName.Equals(itemBarcode) && MyInformation.Options.UseQtyWithPack == 1) finalQty *= pack;
                    totalQty += finalQty;
                    row.Cells[colTotalQty.Index].Value = finalQty;

                    double unitPrice = CodeTecNumbers.GetDoubleNumber(row.Cells[colUnit_Price.Index].Value.ToString(), 3, false);
                    double disc = CodeTecNumbers.GetDoubleNumber(row.Cells[colDiscountPerc.Index].Value.ToString(), 3, false);
                    double vat = CodeTecNumbers.GetDoubleNumber(row.Cells[colVatPerc.Index].Value.ToString(), 3, false);

                    // The subtotal uses the entered quantity and is multiplied by the pack only
                    // when UsePriceWithPack is on: quantity 2 at price 5 with pack 12 gives 10, or
                    // 120.
                    var subTotal = qty * unitPrice;
                    if (MyInformation.Options.UsePriceWithPack == 1) subTotal *= pack;
                    sum += subTotal;
                    // lblAllTotal and the grand total are built from the discounted line totals.
                    double total = subTotal.SetDiscount(disc, 3);
                    discountedTotal += total;

                    row.Cells[colSubtotal.Index].Value = subTotal;
                    row.Cells[colTotal.Index].Value = total;

                    // With VAT included, the line total already holds VAT: 110 at 10% gives a net
                    // of 100 and VAT of 10, and the VAT-amount column keeps 110. Without it, 100
                    // becomes 110 with VAT, again adding 10.
                    if (_vatIncluded)
                    {
                        row.Cells[colVatAmount.Index].Value = total;
                        row.Cells[colNovTotal.Index].Value = total / (1 + vat / 100);
                        vatAll += total - (total / (1 + vat / 100));
                    }
                    else
                    {
                        row.Cells[colVatAmount.Index].Value = total * (1 + vat / 100);
                        row.Cells[colNovTotal.Index].Value = total;
                        vatAll += (total * (1 + vat / 100)) - total;
                    }
                }

                lblAllSubtotal.Text = CodeTecNumbers.SetCommas(sum);
                lblAllTotal.Text = CodeTecNumbers.SetCommas(discountedTotal);
                // The typed invoice discount is read before the totals are rewritten; zero lets
                // the account's discount apply below.
                var disc2 = (double)txtDiscount.DecimalValue;
                lblAllQty.Text = CodeTecNumbers.SetCommas(totalQty);
                // Gross is the net amount, so included VAT is taken out of it.
                txtGross.DecimalValue = _vatIncluded ? (decimal)(discountedTotal - vatAll) : (decimal)discountedTotal;
                txtVat.DecimalValue = (decimal)vatAll;

                // With no invoice discount and a non-zero account discount %, the discount becomes
                // the difference between the discounted total and SetDiscount applied to it at
                // that percentage.
                if (Math.Abs(disc2) <= 0 && Math.Abs(_account1.DiscPerc) > 0)
                {
                    disc2 = discountedTotal - discountedTotal.SetDiscount(_account1.DiscPerc, 3);
                    txtDiscount.Text = disc2.ToString();
                }

                // Grand total is the discounted lines plus VAT only when it is not already
                // included, plus others, minus the discount: 1000 + 100 + 20 - 50 = 1070.
                var total2 = discountedTotal + (double)((_vatIncluded ? 0 : txtVat.DecimalValue) + txtOthers.DecimalValue - txtDiscount.DecimalValue);
                txtTotal.DecimalValue = (decimal)total2;

                // The invoice rate is found the same way as in RecordAdd.
                var curId = cbxCurr.SelectedValue.GetIntegerNumber();
                var curRate = MyInformation.Currencies.First(s => s.CurID == curId).CurRate;

                if (!string.IsNullOrEmpty(txtRate.Text))
                {
                    var rate = double.Parse(txtRate.Text);
                    if (rate > 0) curRate = rate;
                }

                // The currency-2 rate comes from CurID 2, replaced by a positive rate box value.
                var curRate2 = MyInformation.Currencies.First(s => s.CurID == 2).CurRate;
                if (!string.IsNullOrEmpty(txtRate2.Text))
                {
                    var rate = double.Parse(txtRate2.Text);
                    if (rate > 0) curRate2 = rate;
                }

                // Converts the grand total to currency 2 at three decimals: 150,000 at an invoice
                // rate of 1 and a currency-2 rate of 1,500 gives 100.
                double usd = Math.Round(total2 * curRate / curRate2, 3);

                lblTotalCurr2.Text = $@"{CodeTecNumbers.SetCommas(usd)} {MyInformation.Currencies[1].CurName}";

                #region Main Item Data Entry

                // Main-item totals are the discounted line totals in local currency and in
                // currency 2, divided by the main quantity for unit prices. A main quantity of 0
                // makes the decimal division throw, so the catch shows the error and 0 is returned
                // after the fields above are already set.
                txtMainTotal1.DecimalValue = (decimal)(discountedTotal * curRate);
                txtMainTotal2.DecimalValue = (decimal)(discountedTotal * curRate / curRate2);
                txtPrice1.DecimalValue = txtMainTotal1.DecimalValue / (decimal)txtMainQty.DoubleValue;
                txtPrice2.DecimalValue = txtMainTotal2.DecimalValue / (decimal)txtMainQty.DoubleValue;
                // The main total and price are kept in the invoice currency, before any rate is
                // applied.
                _mainTotal = discountedTotal;
                _mainPrice = discountedTotal / txtMainQty.DoubleValue;

                #endregion

                return total2;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                return 0;
            }
        }

        #endregion
    }
}
