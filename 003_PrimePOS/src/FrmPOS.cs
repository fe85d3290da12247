/*
 * Runs a point-of-sale screen where a cashier scans or searches items into a read-only grid,
 * adjusts quantities, prices or rows, and then pays, after which the sale is written to the
 * database. The barcode box, the name search and the item list dialog all feed AddItem, which adds
 * or groups a row and then calls GetTotals. GetTotals recomputes each row's subtotal, discount and
 * VAT split, plus the running AllTotal and _allVat. Payment goes through FrmPayments, whose
 * paymentMade event drives F_PaymentMade. That handler updates account totals, builds one journal
 * with its invoice, item lines and sub-account lines, reduces stock, saves once and optionally
 * prints. The shared _ctx context holds every tracked change until that save, and it is replaced
 * after each sale and on refresh.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.General;
using Prime.Manage;
using Prime.Properties;
using Prime.Reports;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using static Prime.Tools.MyEvents;
using static Prime.Tools.MyTypes;
using Syncfusion.Windows.Forms;


namespace PrimePOS
{
    /// <summary>
    /// Form that keeps the open sale only in dataGridView1; at payment, F_PaymentMade reads every
    /// row's cells back into invoice item entities.
    /// </summary>
    public class FrmPos : Office2010Form
    {
        #region Variables
        /// <summary>
        /// Receipt builder used by CreateMainReceipt; it is recreated after the settings dialog
        /// closes.
        /// </summary>
        private MyInvoices _invoice;
        /// <summary>
        /// Read once in the constructor. When true, row totals already contain VAT and GetTotals
        /// splits it out; otherwise it adds VAT on top. Because the field is readonly, a changed
        /// option takes effect only in a new form.
        /// </summary>
        private readonly bool _vatIncluded;
        /// <summary>
        /// Running sale total and VAT, rebuilt from zero by GetTotals on every grid change; _allVat
        /// also decides in btnPay_Click and F_PaymentMade whether VAT must be posted to an account.
        /// </summary>
        private double _allTotal, _allVat;
        /// <summary>
        /// Flipped on each timer1 tick to switch the barcode box between red and white.
        /// </summary>
        private bool _blink;
        /// <summary>
        /// Ticks left in the not-found alert; PlayBeep keeps beeping while it is nonzero, and
        /// timer1_Tick resets it to 5 once it reaches zero.
        /// </summary>
        private int _blinkTimes = 5;
        /// <summary>
        /// Background thread running PlayBeep, started by StartBeep when a scan finds nothing and
        /// aborted by timer1_Tick.
        /// </summary>
        private Thread _beepThread;
        /// <summary>
        /// Entity Framework context shared by lookups, stock changes and posting; everything it
        /// tracks during a sale is written by the single SaveChanges in F_PaymentMade.
        /// </summary>
        private Entities _ctx;
        /// <summary>
        /// Account printed on the receipt; RefreshAll sets it to the default cash account, and
        /// CreateMainReceipt sets it to the paying account.
        /// </summary>
        private view_accounts _customer;
        /// <summary>
        /// Discount rules loaded in RefreshAll; AddItem applies a rule only when both its item and
        /// its quantity match the line being added.
        /// </summary>
        private List<discount> _discounts;
        /// <summary>
        /// InvID of the last saved invoice, which CreateMainReceipt looks up while printing; -1
        /// until the first sale is saved.
        /// </summary>
        private int _invoiceIdAfterInsert = -1;
        /// <summary>
        /// POS reference of the sale being posted, taken from the nexts row; the header then shows
        /// this value plus one.
        /// </summary>
        private int _nextInvoiceRef = 1;
        /// <summary>
        /// Details of the last successful payment; CreateMainReceipt uses its Aid to pick the
        /// receipt account, and a sale or a discard resets it to an empty instance.
        /// </summary>
        private PaymentMadeEventArgs _paymentEvent = new PaymentMadeEventArgs();
        #endregion


        /// <summary>
        /// Every assignment, including the += in GetTotals, also pushes the value into txtTotal, so
        /// the screen follows the total with no separate refresh.
        /// </summary>
        private double AllTotal
        {
            get => _allTotal;
            set
            {
                _allTotal = value;
                txtTotal.DecimalValue = (decimal)_allTotal;
            }
        }

        #region Constructor & Form Events
        /// <summary>
        /// Builds the controls and reads the VAT mode; data loading waits for frmPOS_Load, so _ctx
        /// stays null until RefreshAll runs.
        /// </summary>
        public FrmPos()
        {

            InitializeComponent();
            _invoice = new MyInvoices();
            tblSideBar.ControlDecimalStyle(MyInformation.LcCurrencyName);
            lblDate.Text = DateTime.Now.Date.ToShortDateString();
            // NumPad_Click routes on the button text, so this text must stay "00" for the
            // double-zero case to match.
            btn00.Text = "00";
            _vatIncluded = MyInformation.Options.VatIncluded == 1;
        }

        /// <summary>
        /// Adds a grid line for a stock item. When GroupQtyByItem is on and the barcode is already
        /// in the grid, it adds qty to that row instead. isPlu marks a scale-label sale, and
        /// fromItems marks a pick from the item list or name search. A nonzero price replaces the
        /// price-type price, except on a scale label, whose amount buys price / item price of the item,
        /// and zero costs fall back to the stock item's costs.
        /// </summary>
        private void AddItem(bool isPlu, bool fromItems, stock item, string barcode, double pack, double price,
            double cost1, double cost2, double qty = 1)
        {
            try
            {
                // Starts from the item's price for the POS price type set in the options.
                var itemPrice = ClsTypePrice.GetPriceTypeValue(MyInformation.Options.PIDPos, item);
                if (Math.Abs(price) > 0 && !isPlu) itemPrice = price;
                // A price of zero or less blocks the line unless the POS setting allows zero
                // prices; focus returns to the barcode box so scanning can go on.
                if (itemPrice <= 0 && !MyInformation.SettingsPos.AllowPosZeroPrice)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Price + " <= 0");
                    txtBarcode.Focus();
                    return;
                }

                // A scale label adds the weight its amount buys, to stock check and grouped row alike.
                if (isPlu) qty = price / itemPrice;
                // Compares only the quantity of this call with item.Qty, since rows already in the
                // grid are not counted; the check is skipped when the setting allows selling
                // beyond stock.
                if (qty > item.Qty && !MyInformation.SettingsPos.AllowPosZeroQty)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Qty + @" > " + Resources.msg_Stock);
                    txtBarcode.Focus();
                    return;
                }

                // The Abs(...) <= 0 test means exact equality, so a rule for quantity 3 applies
                // when 3 is added, not when 2 or 4 is added.
                var discountItem = _discounts?.FirstOrDefault(s => s.Item == item.Item && Math.Abs(s.Qty - qty) <= 0);


                bool found = false;

                // With grouping on, each row whose barcode matches gets qty added and is selected;
                // that row keeps its own price and discount, and only its quantity grows.
                if (MyInformation.SettingsPos.GroupQtyByItem)
                {
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        // Rows are matched on the stored barcode, so a stock code and a package
                        // barcode of the same item stay in separate rows.
                        if (dr.Cells[colBarcode.Index].Value.Equals(barcode))
                        {
                            var currentQty = dr.Cells[colMyQty.Index].Value.GetDoubleNumber();
                            dr.Cells[colMyQty.Index].Value = currentQty + qty;
                            dr.Selected = true;
                            found = true;
                        }
                    }
                }


                // A grouped add creates no row but still recomputes totals and clears the inputs,
                // just like a new line.
                if (found)
                {
                    GetTotals();
                    txtBarcode.Clear();
                    txtQty.Clear();
                    txtBarcode.Focus();
                    return;
                }

                // AllowUserToAddRows is off, so no blank row follows the new one and the last
                // index is the row just added.
                dataGridView1.Rows.Add();
                var selectedRow = dataGridView1.Rows[dataGridView1.Rows.Count - 1];

                selectedRow.Cells[colItem.Index].Value = item.Item;
                selectedRow.Cells[colDescription.Index].Value = item.Description;
                selectedRow.Cells[colBarcode.Index].Value = barcode;
                selectedRow.Cells[colPack.Index].Value = pack;
                // A zero cost from the caller falls back to the stock item's cost; for example, a
                // package barcode with Cost_Price 0 takes item.Cost_Price.
                selectedRow.Cells[colCost1.Index].Value = Math.Abs(cost1) <= 0 ? item.Cost_Price : cost1;
                selectedRow.Cells[colCost2.Index].Value = Math.Abs(cost2) <= 0 ? item.Cost2 : cost2;
                selectedRow.Cells[colUnit.Index].Value = item.Unit;
                selectedRow.Cells[colWeight.Index].Value = item.Weight;


                // All three branches store the same unit price. For a scale label the quantity is
                // price / itemPrice again, equal to qty above: a label amount of 2.50 on an item
                // priced 5.00 gives 0.5.
                if (fromItems)
                {
                    selectedRow.Cells[colUnit_Price.Index].Value = itemPrice;
                    selectedRow.Cells[colMyQty.Index].Value = qty;
                }
                else if (isPlu)
                {
                    selectedRow.Cells[colUnit_Price.Index].Value = itemPrice;
                    selectedRow.Cells[colMyQty.Index].Value = price / itemPrice;
                }
                else
                {
                    selectedRow.Cells[colUnit_Price.Index].Value = itemPrice;
                    selectedRow.Cells[colMyQty.Index].Value = qty;
                }


                // A matching discount rule's Discount1 takes the place of the item's own sales
                // discount percentage.
                selectedRow.Cells[colDiscountPerc.Index].Value = discountItem?.Discount1 ?? item.Sales_Discount_Perc;
                selectedRow.Cells[colVatPerc.Index].Value = item.VatPerc;
                selectedRow.Selected = true;
                // Totals are recomputed from the whole grid, then both inputs clear so the next
                // scan starts fresh.
                GetTotals();
                txtBarcode.Clear();
                txtQty.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                // Errors are shown and logged here rather than passed up to the key or click
                // handler that called AddItem.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Tries the barcode box text in order as a scale label, then a stock code, then a package
        /// barcode. A match adds the item and ends the blink; a miss starts the blinking and the
        /// beeping.
        /// </summary>
        private void ChooseItem()
        {
            try
            {
                if (txtBarcode.Text.Trim().Length == 0) return;
                if (ClsPos.CheckIfScaleBarcode(txtBarcode.Text.Trim()))
                {
                    // Scale-label layout: the five characters from index 2 hold the item Code, and
                    // the five from index 7 hold the amount; text shorter than 12 characters
                    // throws and is logged below.
                    var itemCode = txtBarcode.Text.Trim().Substring(2, 5);
                    double price = txtBarcode.Text.Trim().Substring(7, 5).GetDoubleNumber();
                    // Scale labels look stock up by Code, not by Item. An unknown code goes
                    // straight to the not-found alert, with no package barcode lookup.
                    var item = _ctx?.stocks.FirstOrDefault(s => s.Code == itemCode);
                    if (item != null)
                    {
                        // The stock code is stored as the row barcode, so with grouping on, a
                        // scale sale adds its weight to a row of the same item scanned by stock
                        // code.
                        AddItem(true, false, item, item.Item, item.Pack, price, 0, 0);

                        // Ends the not-found blink and sets the barcode box back to white.
                        timer1.Enabled = false;
                        txtBarcode.BackColor = Color.White;
                        return;
                    }
                }
                else
                {
                    var barcode = txtBarcode.Text.Trim();
                    // The stock code is tried first, so a text that is both a stock code and a
                    // package barcode resolves to the stock item.
                    var item = _ctx?.stocks.FirstOrDefault(s => s.Item == barcode);
                    double qty = txtQty.Text.GetDoubleNumber();
                    // A zero result from the quantity box becomes 1; a negative value such as -2
                    // is kept and passed on with its sign.
                    if (Math.Abs(qty) <= 0) qty = 1;
                    if (item != null)
                    {
                        AddItem(false, false, item, item.Item, item.Pack, 0, 0, 0, qty);

                        timer1.Enabled = false;
                        txtBarcode.BackColor = Color.White;
                        return;
                    }

                    // Package barcodes bring their own pack, sale price and costs; the barcode
                    // itself goes on the row, which is how GetTotals tells the row apart from a
                    // base-item row.
                    var itemPackage = _ctx?.barcodes.FirstOrDefault(s => s.Barcode1 == barcode);
                    if (itemPackage != null)
                    {
                        item = itemPackage.stock;
                        AddItem(false, false, item, itemPackage.Barcode1, itemPackage.Pack, itemPackage.Sale_Price1,
                            itemPackage.Cost_Price, itemPackage.Cost_Price2, qty);

                        timer1.Enabled = false;
                        txtBarcode.BackColor = Color.White;
                        return;
                    }
                }

                // Reached only when nothing matched; the timer blinks the box while a background
                // thread beeps.
                timer1.Enabled = true;
                StartBeep();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }


        /// <summary>
        /// Recomputes every row's derived cells and both running totals from scratch; it runs after
        /// each grid change, so the cells that payment reads hold current values.
        /// </summary>
        private void GetTotals()
        {
            try
            {
                // Resetting through the property also zeroes the displayed total, so an empty grid
                // shows 0.
                AllTotal = 0;
                _allVat = 0;
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    double unitPrice = r.Cells[colUnit_Price.Index].Value.GetDoubleNumber();
                    string item = r.Cells[colItem.Index].Value.ToString();
                    string barcode = r.Cells[colBarcode.Index].Value.ToString();
                    double pack = r.Cells[colPack.Index].Value.GetDoubleNumber();
                    double qty = r.Cells[colMyQty.Index].Value.GetDoubleNumber();
                    double discountPerc = r.Cells[colDiscountPerc.Index].Value.GetDoubleNumber();
                    double vatPerc = r.Cells[colVatPerc.Index].Value.GetDoubleNumber();
                    double itemQty = qty;
                    // Base-unit quantity: for a package row (item differs from barcode), when the
                    // option is 1, qty is multiplied by pack, so 3 of a 12-pack gives 36.
                    // Stock-code rows keep qty.
                    if (!item.Equals(barcode) && MyInformation.Options.UseQtyWithPack == 1) itemQty *= pack;


                    // Priced on qty, not itemQty, because a package row carries the package's own
                    // price as its unit price.
                    double subTotal = unitPrice * qty;

                    r.Cells[colAllQty.Index].Value = itemQty;
                    r.Cells[colSubTotal.Index].Value = subTotal;
                    double total= ElveVoNumbers.SetDiscount(subTotal, discountPerc, 3);
                    r.Cells[colTotal.Index].Value = total;
                    // For example, with VAT included, a total of 111 at 11% gives NovTotal 100 and
                    // adds 11 to _allVat. With VAT excluded, a total of 100 at 11% gives
                    // colVatAmount 111 and also adds 11.
                    if (_vatIncluded)
                    {
                        // In both modes colVatAmount holds the gross amount including VAT, not the
                        // VAT part alone.
                        r.Cells[colVatAmount.Index].Value = total;
                        r.Cells[colNovTotal.Index].Value = total / (1 + (vatPerc / 100));
                        _allVat += total - (total / (1 + (vatPerc / 100)));

                    }
                    else
                    {
                        r.Cells[colVatAmount.Index].Value = total * (1 + (vatPerc / 100));
                        r.Cells[colNovTotal.Index].Value = total;
                        _allVat += (total * (1 + (vatPerc / 100))) - total;

                    }

                    // AllTotal sums the row totals, which are gross when VAT is included and net
                    // when it is not; in the second mode the VAT exists only in _allVat.
                    AllTotal +=total;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Applies the column visibility settings; hidden columns still hold values, because
        /// GetTotals and payment read the cells whether or not they are shown.
        /// </summary>
        private void Options()
        {
            colItem.Visible = MyInformation.SettingsPos.ShowGridItem;
            colDescription.Visible = MyInformation.SettingsPos.ShowGridName;
            colMyQty.Visible = MyInformation.SettingsPos.ShowGridQty;
            colPack.Visible = MyInformation.SettingsPos.ShowGridPack;
            colAllQty.Visible = MyInformation.SettingsPos.ShowGridAllQty;
            colUnit.Visible = MyInformation.SettingsPos.ShowGridUnit;
            colWeight.Visible = MyInformation.SettingsPos.ShowGridWeight;
            colUnit_Price.Visible = MyInformation.SettingsPos.ShowGridPrice;
            colSubTotal.Visible = MyInformation.SettingsPos.ShowGridSubtotal;
            colDiscountPerc.Visible = MyInformation.SettingsPos.ShowGridDiscount;
            colTotal.Visible = MyInformation.SettingsPos.ShowGridTotal;
            colBarcode.Visible = MyInformation.SettingsPos.ShowGridBarcode;
            colVatPerc.Visible = MyInformation.SettingsPos.ShowGridVat;
        }

        /// <summary>
        /// Replaces the data context, then reloads the cash account, the discount rules and the
        /// name-search suggestions, and refreshes descriptions on rows already in the grid;
        /// quantities and prices on those rows are kept.
        /// </summary>
        private void RefreshAll()
        {
            try
            {
                _ctx = new Prime.DbContext();
                // First throws if the default cash account is missing; the rest of the refresh is
                // then skipped and the error is shown.
                _customer =
                    _ctx.view_accounts.First(s => s.AID == MyInformation.Defaults.CashID);
                _discounts = _ctx.discounts.ToList();
                txtSearchItem.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtSearchItem.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // Suggestions are stock descriptions, which fits the exact Description lookup in
                // txtSearchItem_KeyDown.
                txtSearchItem.AutoCompleteCustomSource = GetItems();
                // Only descriptions are refreshed; price, cost and VAT on existing rows keep the
                // values they were added with.
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    string item = r.Cells[colItem.Index].Value.ToString();
                    var prod = _ctx.stocks.FirstOrDefault(s => s.Item == item);
                    if (prod != null)
                    {
                        r.Cells[colDescription.Index].Value = prod.Description;
                    }
                }

                dataGridView1.Refresh();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            // Focus returns to the barcode box even when loading failed.
            txtBarcode.Focus();
        }


        /// <summary>
        /// Subtracts the sold base-unit quantity from the tracked stock entity; nothing is written
        /// until the caller's SaveChanges, and a negative quantity adds stock back.
        /// </summary>
        private void UpdateQuantity(string item, double quantity)
        {
            try
            {
                var stock = _ctx?.stocks.FirstOrDefault(s => s.Item == item);
                if (stock != null) stock.Qty -= quantity;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens the item editor in create mode after the registration and privilege checks, then
        /// reloads everything so the new item can be scanned and searched at once.
        /// </summary>
        private void btnAddNewItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.CheckRegistration(true)) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;

                var f = new FrmManageItem(State.Create, null, "");
                f.ShowDialog();
                RefreshAll();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// Clears only the pending quantity; the barcode box and the grid are left as they are.
        /// </summary>
        private void btnC_Click(object sender, EventArgs e)
        {
            txtQty.Text = "";
            txtBarcode.Focus();
        }


        /// <summary>
        /// Lets a user with the price privilege type a new unit price for the selected row in the
        /// calculator dialog; an empty entry or zero keeps the old price, while a negative price is
        /// accepted.
        /// </summary>
        private void btnChangePrice_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.CheckRegistration(true)) return;
                if (dataGridView1.RowCount == 0) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.PosChangePrice)) return;
                var dr = dataGridView1.SelectedRows[0];
                // The entered value is read from this text box after the dialog closes.
                var tb = new TextBox();
                var f = new FrmCalculator(tb) { Text = dr.Cells[colDescription.Index].Value.ToString() };
                f.ShowDialog();
                if (string.IsNullOrEmpty(tb.Text)) return;
                double price = tb.Text.GetDoubleNumber();
                if (price == 0) return;
                dr.Cells[colUnit_Price.Index].Value = price;
                GetTotals();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// Same flow as the price change but for the selected row's quantity, with no privilege
        /// check; zero is ignored, and the stock check in AddItem is not applied here.
        /// </summary>
        private void btnChangeQty_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.CheckRegistration(true)) return;
                if (dataGridView1.RowCount == 0) return;
                var dr = dataGridView1.SelectedRows[0];
                var tb = new TextBox();
                var f = new FrmCalculator(tb) { Text = dr.Cells[colDescription.Index].Value.ToString() };
                f.ShowDialog();
                if (string.IsNullOrEmpty(tb.Text)) return;
                double qty = tb.Text.GetDoubleNumber();
                if (qty == 0) return;
                // Discount rules are not matched again, so the row keeps the discount it got when
                // it was added.
                dr.Cells[colMyQty.Index].Value = qty;
                GetTotals();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// Empties the sale after a Yes answer; nothing has been saved yet, so only the grid, the
        /// inputs, the total and the payment state need resetting.
        /// </summary>
        private void btnDiscard_Click(object sender, EventArgs e)
        {
            var res = MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete, MessageBoxButtons.YesNo);
            if (res != DialogResult.Yes) return;
            txtBarcode.Clear();
            dataGridView1.Rows.Clear();
            txtQty.Clear();
            AllTotal = 0;
            _paymentEvent = new PaymentMadeEventArgs();
            txtBarcode.Focus();
        }

        /// <summary>
        /// Prints a document with no PrintPage handler to Printer1, or to the default printer when
        /// none is set; the print dialog is never shown.
        /// </summary>
        private void btnDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                var printDialog1 = new PrintDialog();
                var pd = new PrintDocument();
                printDialog1.Document = pd; //add the document to the dialog box

                //print the page

                if (!string.IsNullOrEmpty(MyInformation.SettingsPos.Printer1)) pd.PrinterSettings.PrinterName = MyInformation.SettingsPos.Printer1;
                if (pd.PrinterSettings.IsValid) pd.Print();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// Opens the item list; each pick it reports through SoldByUnit reaches F_ListItems while
        /// the dialog is still open.
        /// </summary>
        private void btnItems_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FrmItems();
                form.SoldByUnit += F_ListItems;
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// Opens the payment dialog only when the grid has rows, after the transaction permission
        /// check and, when any VAT was computed, a check that a sales VAT account is set.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    if (!MyFunctions.AllowAddTranx(20)) return;
                    var accountVatId =MyInformation.Defaults.SalesVatID;
                    if (accountVatId<=0 && _allVat>0)
                    {
                        MyInformation.Msg.ShowWarningMessage("Invoice has vat, please select vat account from admin");
                        return;
                    }
                    // FrmPayments receives AllTotal; all work after payment happens in
                    // F_PaymentMade through this event.
                    var f = new FrmPayments(AllTotal);
                    f.paymentMade += F_PaymentMade;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshAll();
        }

        /// <summary>
        /// Removes the selected row, recomputes totals and selects the first row, so
        /// SelectedRows[0] points to a row for the next edit.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count <= 0) return;
                dataGridView1.Rows.RemoveAt(dataGridView1.SelectedRows[0].Index);
                GetTotals();
                txtQty.Clear();
                if (dataGridView1.Rows.Count > 0) dataGridView1.Rows[0].Selected = true;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// After the settings dialog closes, column visibility is applied again and the receipt
        /// builder is recreated; the VAT mode read in the constructor stays as it was.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            var f = new FrmSettings();
            f.ShowDialog();
            Options();
            _invoice = new MyInvoices();
            txtBarcode.Focus();
        }

        /// <summary>
        /// PrintPage handler: loads the invoice just saved, and its items, by _invoiceIdAfterInsert
        /// from the context that saved them, picks the account to show, and leaves the drawing to
        /// the receipt builder.
        /// </summary>
        private void CreateMainReceipt(object sender, PrintPageEventArgs e)
        {
            try
            {
                
                var invoice = _ctx.invoices.First(s => s.InvID == _invoiceIdAfterInsert);
                var items = _ctx.view_items.Where(s => s.InvID == _invoiceIdAfterInsert).ToList();

                // A non-cash payment prints the payer's account; otherwise the default cash
                // account is used.
                if (_paymentEvent.Aid != MyInformation.Defaults.CashID)
                    _customer = _ctx.view_accounts.First(s => s.AID == _paymentEvent.Aid);
                else
                    _customer = _ctx.view_accounts.First(s => s.AID == MyInformation.Defaults.CashID);

                // _nextInvoiceRef still holds this sale's reference, because F_PaymentMade prints
                // before it resets the screen.
                _invoice?.InvoicePosType1Main(e, _nextInvoiceRef, _invoiceIdAfterInsert, items, invoice, _customer);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }


        #region Methods

        /// <summary>
        /// Handles a pick from the item list: loads the stock entity by id and adds it as a
        /// from-items line, so a nonzero SalePrice takes the place of the price-type price.
        /// </summary>
        private void F_ListItems(object sender, SoldByUnitEventArgs e)
        {
            try
            {
                if (!e.Success) return;

                var item = _ctx.stocks.First(i => i.Item == e.ItemId);
                AddItem(false, true, item, item.Item, item.Pack, e.SalePrice, 0, 0, e.Qty);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Posts a paid sale with a single SaveChanges. It advances the transaction and POS
        /// counters, updates the debit, sales and VAT account totals, and builds a journal holding
        /// the invoice, one item per grid row, and two or three sub-account lines. It then reduces
        /// stock, prints and resets the screen. A failed payment, or a missing debit or sales
        /// account, returns before any save.
        /// </summary>
        private void F_PaymentMade(object sender, PaymentMadeEventArgs e)
        {
            try
            {
                if (!e.PaymentSuccess) return;
                // Stored for CreateMainReceipt, which reads the payer's Aid while printing.
                _paymentEvent = e;
                // Loads the transaction type row with TranxID 8, the same id written on every
                // entity below; its NextNb counter supplies AutoRef.
                var typeTranx = _ctx.type_tranx.First(s => s.TranxID == 8);
                int debitAid = e.Aid;
                int creditAid = MyInformation.Defaults.SalesID;
                int accountVatId = MyInformation.Defaults.SalesVatID;
                // Post-increment: autoRef takes the old value and the row keeps that value plus
                // one. A stored 0 gives ref 1 and moves the counter to 2.
                var autoRef =typeTranx.NextNb++;
                if (autoRef == 0)
                {
                    autoRef = 1;
                    typeTranx.NextNb++;
                }

                // The single nexts row hands out the journal AutoNb, prefixed by the option
                // letter, and the POS reference, and both move on for the next sale; NextPosNb 41
                // gives this sale Ref 41 and stores 42.
                var next = _ctx.nexts.First();
                var autoNb = MyInformation.Options.AutoNbLetter + next.NextAutoNb;
                _nextInvoiceRef = next.NextPosNb;
                next.NextAutoNb++;
                next.NextPosNb++;

                // Rate of the currency the customer paid in, stored as CurrRate3 on the journal
                // and on the debit line; First throws if that currency is not listed.
                var paymentRate = MyInformation.Currencies.First(s => s.CurID == e.CurId).CurRate;

                var accountDebit = _ctx.accounts.FirstOrDefault(s => s.AID == debitAid);
                var accountCredit = _ctx.accounts.FirstOrDefault(s => s.AID == creditAid);
                var accountVat = _ctx.accounts.FirstOrDefault(s => s.AID == accountVatId);
                // Without both the debit and the sales account the sale is not posted, and the
                // grid stays as it is.
                if (accountDebit == null || accountCredit == null) return;
                // No VAT on the sale means no VAT account update and no VAT sub-account line, even
                // when a VAT account is set.
                if (_allVat <= 0)
                {
                    accountVat = null;
                }

                double debitCurrency;
                double creditCurrency;
                double vatCurrency= 0;


                // Converts the total into the debit account's currency. Currency 1 takes it as is,
                // currency 2 divides by the rate of the second list entry, and others divide by
                // their own rate; 150000 at rate 1500 gives 100.
                switch (accountDebit.CurId)
                {
                    case 1:
                        debitCurrency = e.Total;
                        break;

                    case 2:
                        debitCurrency = e.Total / MyInformation.Currencies[1].CurRate;
                        break;
                    default:
                        debitCurrency = e.Total / MyInformation.Currencies.First(s => s.CurID == accountDebit.CurId)
                            .CurRate;
                        break;
                }


                // The sales account is credited with the total net of VAT, converted the same way;
                // a total of 111 with 11 VAT credits 100 before conversion.
                switch (accountCredit.CurId)
                {
                    case 1:
                        creditCurrency = e.Total-_allVat;
                        break;

                    case 2:
                        creditCurrency = (e.Total-_allVat) / MyInformation.Currencies[1].CurRate;
                        break;
                    default:
                        creditCurrency = (e.Total-_allVat) / MyInformation.Currencies.First(s => s.CurID == accountCredit.CurId)
                            .CurRate;
                        break;
                }


                // VAT amount converted into the VAT account's currency; it stays 0 when no VAT
                // account applies.
                if (accountVat!=null)
                {
                    switch (accountVat.CurId)
                    {
                        case 1:
                            vatCurrency = _allVat;
                            break;

                        case 2:
                            vatCurrency = _allVat / MyInformation.Currencies[1].CurRate;
                            break;
                        default:
                            vatCurrency = _allVat / MyInformation.Currencies.First(s => s.CurID == accountVat.CurId)
                                .CurRate;
                            break;
                    }
                }

                // Option 1 posts each account in its own currency; otherwise every account gets
                // the base-currency amounts. Either way, the debit equals sales plus VAT before
                // conversion.
                if (MyInformation.Options.AccountByCurrency == 1)
                {
                    accountDebit.Debit += debitCurrency;
                    accountCredit.Credit += creditCurrency;
                    if (accountVat != null) accountVat.Credit += vatCurrency;

                }
                else
                {
                    accountDebit.Debit += e.Total;
                    accountCredit.Credit += (e.Total-_allVat);
                    if (accountVat != null) accountVat.Credit += _allVat;
                }


                // Balances are recomputed as Debit minus Credit from the updated running totals.
                accountDebit.Balance = accountDebit.Debit - accountDebit.Credit;
                accountCredit.Balance = accountCredit.Debit - accountCredit.Credit;
                if(accountVat!=null)accountVat.Balance = accountVat.Debit - accountVat.Credit;
                // The journal is the root entity; the invoice and the sub-account lines are
                // attached to it and saved with it.
                var journal = new journal
                {
                    AAID = creditAid,
                    AID = debitAid,
                    Amount = e.Total,
                    CurrID = 1,
                    CurrRate = 1,
                    Date = DateTime.Now.Date,
                    TranxID = 8,
                    UID = MyInformation.User.UID,
                    AutoNb = autoNb,
                    Ref = _nextInvoiceRef,
                    DueDate = DateTime.Now.Date,
                    CurrRate2 = MyInformation.Currencies[1].CurRate,
                    CurrRate3 = paymentRate,
                    AutoRef = autoRef,
                    IsTVA = 1

                };

                // Debit line for the payer: the base amount in Debit and Debit1, the amount
                // divided by the second currency's rate in Debit2, and the account-currency value
                // in DebitCurrency.
                var saccountDebit = new saccount
                {
                    AID = debitAid,
                    CurrID = 1,
                    CurrRate = 1,
                    Date = DateTime.Now.Date,
                    Debit = e.Total,
                    Credit = 0,
                    Debit1 = e.Total,
                    Credit1 = 0,
                    Debit2 = e.Total / MyInformation.Currencies[1].CurRate,
                    Credit2 = 0,
                    DebitCurrency = debitCurrency,
                    CreditCurrency = 0,
                    Notes = "",
                    Ref = _nextInvoiceRef,
                    TranxID = 8,
                    AutoNb = autoNb,
                    DeptID = MyInformation.Defaults.DeptID,
                    DueDate = DateTime.Now.Date,
                    CurrRate2 = MyInformation.Currencies[1].CurRate,
                    CurrRate3 = paymentRate,
                    IsTVA = 1,
                    Contact_ID = TypesDefaults.Contact,
                    Category_ID = TypesDefaults.Category,
                    Job_ID = TypesDefaults.Job
                };
                // Credit line for the sales account, carrying the VAT-free amount in the same
                // three forms.
                var saccountCredit = new saccount
                {
                    AID = creditAid,
                    CurrID = 1,
                    CurrRate = 1,
                    Date = DateTime.Now.Date,
                    Debit = 0,
                    Credit = e.Total-_allVat,
                    Debit1 = 0,
                    Credit1 = e.Total-_allVat,
                    Debit2 = 0,
                    Credit2 = (e.Total-_allVat) / MyInformation.Currencies[1].CurRate,
                    DebitCurrency = 0,
                    CreditCurrency = creditCurrency,
                    Notes = "",
                    Ref = _nextInvoiceRef,
                    TranxID = 8,
                    AutoNb = autoNb,
                    DeptID = MyInformation.Defaults.DeptID,
                    DueDate = DateTime.Now.Date,
                    CurrRate2 = MyInformation.Currencies[1].CurRate,
                    CurrRate3 = 1,
                    Contact_ID = TypesDefaults.Contact,
                    Category_ID = TypesDefaults.Category,
                    Job_ID = TypesDefaults.Job,
                    IsTVA = 1
                };
                // VAT line, built every time but attached only when _allVat is positive; its
                // fallback AID, the sales account, is used when VAT exists but the VAT account id
                // matched no account.
                var saccountVat = new saccount
                {
                    AID = accountVat?.AID ?? creditAid,
                    CurrID = 1,
                    CurrRate = 1,
                    Date = DateTime.Now.Date,
                    Debit = 0,
                    Credit = _allVat,
                    Debit1 = 0,
                    Credit1 = _allVat,
                    Debit2 = 0,
                    Credit2 = _allVat / MyInformation.Currencies[1].CurRate,
                    DebitCurrency = 0,
                    CreditCurrency = vatCurrency,
                    Notes = "",
                    Ref = _nextInvoiceRef,
                    TranxID = 8,
                    AutoNb = autoNb,
                    DeptID = MyInformation.Defaults.DeptID,
                    DueDate = DateTime.Now.Date,
                    CurrRate2 = MyInformation.Currencies[1].CurRate,
                    CurrRate3 = 1,
                    Contact_ID = TypesDefaults.Contact,
                    Category_ID = TypesDefaults.Category,
                    Job_ID = TypesDefaults.Job,
                    IsTVA = 1
                };
                
                // Gross adds the payment discount back onto the amount paid, so paid 90 with
                // discount 10 gives Gross 100; CusPaid and CusChange record the cash tendered and
                // the change.
                var invoice = new invoice
                {
                    Ref = _nextInvoiceRef,
                    TranxID = 8,
                    Date = DateTime.Now.Date,
                    Gross = e.Total + e.DiscountAmount,
                    Discount = e.DiscountAmount,
                    Total = e.Total,
                    Closed = MyInformation.Options.AutoClosePos,
                    UID = MyInformation.User.UID,
                    Notes = "",
                    AID = debitAid,
                    AAID = creditAid,
                    CurrID = 1,
                    CurrRate = 1,
                    Others = 0,
                    CusPaid = e.CashTendered,
                    CusChange = e.CashRemaining,
                    CloseDay = 0,
                    Warehouse_ID = MyInformation.Defaults.WarehouseID,
                    Shift_ID = MyInformation.Defaults.ShiftID,
                    Dept_ID = MyInformation.Defaults.DeptID,
                    DueDate = DateTime.Now.Date,
                    CurrRate2 = MyInformation.Currencies[1].CurRate,
                    Contact_ID = TypesDefaults.Contact,
                    Category_ID = TypesDefaults.Category,
                    Job_ID = TypesDefaults.Job,
                    IsTVA = 1,
                    Vat=_allVat,
                    Vat_ID=accountVatId
                };
                
                // Each grid row becomes one item line, read back from the cells GetTotals filled,
                // and its base-unit quantity is taken off stock.
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    string item = r.Cells[colItem.Index].Value.ToString();
                    string barcode = r.Cells[colBarcode.Index].Value.ToString();
                    double qty = r.Cells[colMyQty.Index].Value.ToString().GetDoubleNumber();
                    double itemQty = r.Cells[colAllQty.Index].Value.ToString().GetDoubleNumber();
                    double pack = r.Cells[colPack.Index].Value.ToString().GetDoubleNumber();
                    double cost1 = r.Cells[colCost1.Index].Value.ToString().GetDoubleNumber();
                    double cost2 = r.Cells[colCost2.Index].Value.ToString().GetDoubleNumber();
                    double unitPrice = r.Cells[colUnit_Price.Index].Value.GetDoubleNumber();
                    double subTotal = r.Cells[colSubTotal.Index].Value.GetDoubleNumber();
                    double discount = r.Cells[colDiscountPerc.Index].Value.GetDoubleNumber();
                    double vatPerc = r.Cells[colVatPerc.Index].Value.GetDoubleNumber();
                    double noV= r.Cells[colNovTotal.Index].Value.GetDoubleNumber();
                    double total = r.Cells[colTotal.Index].Value.GetDoubleNumber();

                    // The sign of itemQty picks the column: a positive quantity goes to CrQty, a
                    // negative one goes to DrQty as its absolute value, so -2 gives DrQty 2 and
                    // CrQty 0.
                    var itemDetails = new item
                    {
                        Ref = _nextInvoiceRef,
                        TranxID = 8,
                        Date = DateTime.Now,
                        Item1 = item,
                        Barcode = barcode,
                        Pack = pack,
                        MyQty = qty,
                        Qty = itemQty,
                        DrQty = itemQty < 0 ? Math.Abs(itemQty) : 0,
                        CrQty = itemQty > 0 ? itemQty : 0,
                        CostLC = cost1,
                        Cost2 = cost2,
                        UnitPrice = unitPrice,
                        Subtotal = subTotal,
                        Total = total,
                        UID = MyInformation.User.UID,
                        CurrID = 1,
                        CurrRate = 1,
                        DiscountPerc = discount,
                        AID = debitAid,
                        Notes = "",
                        Warehouse_ID = MyInformation.Defaults.WarehouseID,
                        Dept_ID = MyInformation.Defaults.DeptID,
                        CurrRate2 = MyInformation.Currencies[1].CurRate,
                        IsTVA=1,
                        VatPerc=vatPerc,
                        NovTotal=noV,
                        VatAmount=total-noV,
                        Category_ID = TypesDefaults.Category,
                        Job_ID = TypesDefaults.Job,


                    };
                    // Added through the invoice, so the item is linked to it when saved.
                    invoice.items.Add(itemDetails);
                    // Stock drops by itemQty, the pack-expanded quantity, in the same context that
                    // SaveChanges writes.
                    UpdateQuantity(item, itemQty);
                }

                journal.invoices.Add(invoice);
                journal.saccounts.Add(saccountDebit);
                journal.saccounts.Add(saccountCredit);
                if (_allVat>0) journal.saccounts.Add(saccountVat);
                _ctx.journals.Add(journal);
                // A single call writes counters, account totals, the journal, the invoice, the
                // items, the sub-account lines and the stock changes.
                _ctx.SaveChanges();
                // The save fills InvID, and it must be stored before printing, since the receipt
                // handler looks the invoice up by it.
                _invoiceIdAfterInsert = invoice.InvID;

                // Prints Printer1Count copies, each as a separate print job through
                // CreateMainReceipt; a count of 0 prints nothing.
                if (e.PrintInvoice)
                {
                    for (int f = 0; f < MyInformation.SettingsPos.Printer1Count; f++)
                        PrintInvoice(MyInformation.SettingsPos.Printer1, CreateMainReceipt);
                }

                txtBarcode.Clear();
                txtTotal.Text = "";
                dataGridView1.Rows.Clear();
                txtQty.Clear();
                // Shows this sale's reference plus one, the same value just stored in nexts.
                txtInvoiceNb.Text = (_nextInvoiceRef + 1).ToString();
                AllTotal = 0;
                _paymentEvent = new PaymentMadeEventArgs();
                Console.Beep();
                // A fresh context drops the entities tracked for this sale before the next one
                // starts.
                _ctx = new Prime.DbContext();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these function keys work whichever control has focus; each one
        /// calls the matching click handler.
        /// </summary>
        private void frmPOS_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnChangeQty_Click(sender, e);
                    break;
                case Keys.F3:
                    btnSettings_Click(sender, e);
                    break;
                case Keys.F4:
                    btnAddNewItem_Click(sender, e);
                    break;
                case Keys.F5:
                    btnRefresh_Click(sender, e);
                    break;
                case Keys.F6:
                    btnChangePrice_Click(sender, e);
                    break;
                case Keys.F7:
                    btnDrawer_Click(sender, e);
                    break;
                case Keys.F8:
                    btnPay_Click(sender, e);
                    break;
                case Keys.F9:
                    btnRemove_Click(sender, e);
                    break;
                case Keys.F10:
                    btnDiscard_Click(sender, e);
                    break;
                case Keys.F12:
                    btnItems_Click(sender, e);
                    break;
            }

            // Alt shortcuts jump to the name search or the barcode box, or open the invoices
            // report.
            if (e.Alt && e.KeyCode == Keys.I) txtSearchItem.Focus();
            if (e.Alt && e.KeyCode == Keys.B) txtBarcode.Focus();
            if (e.Alt && e.KeyCode == Keys.T) btnInvoices_Click(sender, e);
        }

        /// <summary>
        /// Loads data, adds shortcut labels to the buttons, shows the next POS number, and formats
        /// grid columns from the decimal-digit options.
        /// </summary>
        private void frmPOS_Load(object sender, EventArgs e)
        {
            try
            {
                if (MyInformation.SettingsOptions.AllowMultiData) Text += @" @" + MyConnection.DbName;
                if (!MyInformation.IsRegistered) Text += @" -- Trial Version";

                // Must run first, because it creates _ctx, which every lookup needs.
                RefreshAll();
                btnChangeQty.Text += @" F2";
                btnSettings.Text += @" F3";
                btnAddNewItem.Text += @" F4";
                btnRefresh.Text += @" F5";
                btnChangePrice.Text += @" F6";
                btnDrawer.Text += @" F7";
                btnPay.Text += @" F8";
                btnRemove.Text += @" F9";
                btnClearAll.Text += @" F10";
                btnInvoices.Text+= @" ALT+T";
                btnItemsList.Text += @" F12";
                
                lblShortcutBarcode.Text = @"ALT+B";
                lblShortcutItemName.Text = @"ALT+I";
                // The dot key shows the culture's decimal separator; NumPad_Click accepts both "."
                // and ",", so either label works.
                btnDot.Text = ElveVoNumbers.GetDecimalSeparator();
                AllTotal = 0;
                // The first number comes from MyInformation.Next; after each sale, later numbers
                // come from the nexts row.
                txtInvoiceNb.Text = MyInformation.Next.NextPosNb.ToString();
                lblCashier.Text = @"Cashier : " + MyInformation.User.Username;
                Options();

                // Quantity columns use the number digit setting and money columns the currency
                // digit setting; a setting of 2 gives format N2.
                dataGridView1.Columns[colAllQty.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.NumberDecimalDigit}";
                dataGridView1.Columns[colMyQty.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.NumberDecimalDigit}";

                dataGridView1.Columns[colCost1.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colCost2.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colUnit_Price.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colSubTotal.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colTotal.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colVatAmount.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";
                dataGridView1.Columns[colNovTotal.Index].DefaultCellStyle.Format =
                    $"N{MyInformation.Options.CurrencyDecimalDigit}";


                // The cell font size comes from the POS setting and replaces the designer's
                // default cell font.
                dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma",MyInformation.SettingsPos.ColumnsFontSize);
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Builds the name-search suggestions from the description of every stock row.
        /// </summary>
        private AutoCompleteStringCollection GetItems()
        {
            var list = new AutoCompleteStringCollection();
            var items = _ctx.stocks.ToList();
            items.ForEach(s => list.Add(s.Description));
            return list;
        }

        /// <summary>
        /// Opens the item editor for the selected row's item, then RefreshAll updates descriptions
        /// in the grid; prices on existing rows are not changed.
        /// </summary>
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count <= 0) return;
                var dr = dataGridView1.SelectedRows[0];
                if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Edit)) return;
                string item = dr.Cells[colItem.Index].Value.ToString();
                var f = new FrmManageItem(State.Modify, null, item);
                f.ShowDialog();
                RefreshAll();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

            txtBarcode.Focus();
        }


        /// <summary>
        /// Appends the pressed key's text to the quantity box, then returns focus to the barcode
        /// box so typing a quantity and scanning can alternate.
        /// </summary>
        private void NumPad_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            switch (key)
            {
                //Number
                case "0":
                    txtQty.Text += "0";
                    break;
                case "00":
                    txtQty.Text += "00";
                    break;
                case "1":
                    txtQty.Text += "1";
                    break;
                case "2":
                    txtQty.Text += "2";
                    break;
                case "3":
                    txtQty.Text += "3";
                    break;
                case "4":
                    txtQty.Text += "4";
                    break;
                case "5":
                    txtQty.Text += "5";
                    break;
                case "6":
                    txtQty.Text += "6";
                    break;
                case "7":
                    txtQty.Text += "7";
                    break;
                case "8":
                    txtQty.Text += "8";
                    break;
                case "9":
                    txtQty.Text += "9";
                    break;
                // Adds the culture's separator once; a second press does nothing.
                case ".":
                case ",":
                    if (!txtQty.Text.Contains(ElveVoNumbers.GetDecimalSeparator()))
                        txtQty.Text += ElveVoNumbers.GetDecimalSeparator();
                    break;
                // Minus replaces the whole box with "-" unless a separator is already there, so
                // "12" followed by minus leaves "-".
                case "-":
                    if (!txtQty.Text.Contains(ElveVoNumbers.GetDecimalSeparator()))
                        txtQty.Text = "-";
                    break;
            }

            txtBarcode.Focus();
        }

        /// <summary>
        /// Prints one document to the named printer, or to the default printer when the name is
        /// empty, drawing pages through the given handler; when the printer settings are invalid,
        /// nothing prints and no error is raised.
        /// </summary>
        private void PrintInvoice(string printerName, PrintPageEventHandler printPageEventHandler)
        {
            try
            {
                var printDialog1 = new PrintDialog();
                var pd = new PrintDocument();

                printDialog1.Document = pd; //add the document to the dialog box
                pd.PrintPage += printPageEventHandler;

                //print the page

                if (!string.IsNullOrEmpty(printerName)) pd.PrinterSettings.PrinterName = printerName;
                if (pd.PrinterSettings.IsValid) pd.Print();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Enter in the barcode box starts the lookup.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ChooseItem();
        }

        /// <summary>
        /// Enter adds the stock item whose Description matches the text exactly, with the numpad
        /// quantity, or 1 when that is zero; text with no match is left in place for editing.
        /// </summary>
        private void txtSearchItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return) return;
                string desc = txtSearchItem.Text;
                var item = _ctx.stocks.FirstOrDefault(i => i.Description == desc);
                if (item != null)
                {
                    var qty = txtQty.Text.GetDoubleNumber();
                    if (Math.Abs(qty) <= 0) qty = 1;
                    // In AddItem a nonzero Sale_Price1 takes the place of the POS price-type
                    // price, while zero falls back to it.
                    AddItem(false, true, item, item.Item, item.Pack, item.Sale_Price1, 0, 0, qty);
                    txtSearchItem.Clear();
                }

                // The Enter key is swallowed whether or not an item matched.
                e.SuppressKeyPress = true;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Beeps at 3000 Hz for 300 ms again and again until _blinkTimes is 0 when the loop checks
        /// it, or the thread is aborted.
        /// </summary>
        private void PlayBeep()
        {
            while (_blinkTimes != 0) Console.Beep(3000, 300);
        }

        /// <summary>
        /// A background thread does not keep the process alive; each scan that finds nothing starts
        /// a new one.
        /// </summary>
        private void StartBeep()
        {
            _beepThread = new Thread(PlayBeep) { IsBackground = true };
            _beepThread.Start();
        }

        /// <summary>
        /// Each tick flips the barcode box color and counts down. Once the count is 0, the next
        /// tick stops the timer, aborts the beep thread and resets the count to 5 before the flip.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_blinkTimes == 0)
                {
                    timer1.Enabled = false;
                    _beepThread.Abort();
                    _blinkTimes = 5;
                }

                txtBarcode.BackColor = _blink ? Color.Red : Color.White;
                _blink = !_blink;
                _blinkTimes--;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens the POS invoices report for users with that report privilege.
        /// </summary>
        private void btnInvoices_Click(object sender, EventArgs e)
        {
            if (!MyFunctions.HavePrivilege(MyPrivileges.P5Report.PosInvoices)) return;
            var f= new RptPosInvoices();
            f.ShowDialog();
        }
        #endregion
        #region Generate Code

        /// <summary>
        /// Disposes the designer container, which owns the timer and the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the grid's read-only columns, so values change only through
        /// code, and wires buttons, menu items and keys to the handlers above; KeyPreview lets the
        /// form see keys before its controls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPos));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            pictureLogo = new PictureBox();
            dataGridView1 = new DataGridView();
            colItem = new DataGridViewTextBoxColumn();
            colDescription = new DataGridViewTextBoxColumn();
            colMyQty = new DataGridViewTextBoxColumn();
            colPack = new DataGridViewTextBoxColumn();
            colAllQty = new DataGridViewTextBoxColumn();
            colWeight = new DataGridViewTextBoxColumn();
            colUnit = new DataGridViewTextBoxColumn();
            colCost1 = new DataGridViewTextBoxColumn();
            colCost2 = new DataGridViewTextBoxColumn();
            colUnit_Price = new DataGridViewTextBoxColumn();
            colSubTotal = new DataGridViewTextBoxColumn();
            colDiscountPerc = new DataGridViewTextBoxColumn();
            colVatPerc = new DataGridViewTextBoxColumn();
            colTotal = new DataGridViewTextBoxColumn();
            colVatAmount = new DataGridViewTextBoxColumn();
            colNovTotal = new DataGridViewTextBoxColumn();
            colBarcode = new DataGridViewTextBoxColumn();
            contextMenuStrip1 = new ContextMenuStrip(components);
            mnuAdd = new ToolStripMenuItem();
            mnuEdit = new ToolStripMenuItem();
            mnuDelete = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnuRefresh = new ToolStripMenuItem();
            btnPay = new Button();
            btnItemsList = new Button();
            btnClearAll = new Button();
            btnAddNewItem = new Button();
            lblTotal = new Label();
            txtQty = new TextBox();
            btnC = new Button();
            btn7 = new Button();
            btn0 = new Button();
            btn9 = new Button();
            btn1 = new Button();
            btn8 = new Button();
            btn2 = new Button();
            btn6 = new Button();
            btn3 = new Button();
            btn5 = new Button();
            btn4 = new Button();
            txtBarcode = new TextBox();
            timer1 = new System.Windows.Forms.Timer(components);
            tblHeader = new TableLayoutPanel();
            txtInvoiceNb = new Label();
            lblCompany = new Label();
            lblCashier = new Label();
            lblInvoiceId = new Label();
            lblBarcode = new Label();
            lblItemName = new Label();
            lblShortcutBarcode = new Label();
            lblShortcutItemName = new Label();
            lblDate = new Label();
            txtSearchItem = new TextBox();
            btnExit = new Button();
            tableLayoutPanel3 = new TableLayoutPanel();
            tblQty = new TableLayoutPanel();
            lblQty = new Label();
            btn00 = new Button();
            btnDot = new Button();
            btnMinus = new Button();
            txtTotal = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            btnChangeQty = new Button();
            btnSettings = new Button();
            tblSideBar = new TableLayoutPanel();
            btnRemove = new Button();
            btnChangePrice = new Button();
            btnLogout = new Button();
            btnRefresh = new Button();
            btnDrawer = new Button();
            btnInvoices = new Button();
            ((System.ComponentModel.ISupportInitialize)(pictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            tblHeader.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tblQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTotal.TextBox)).BeginInit();
            tblSideBar.SuspendLayout();
            SuspendLayout();
            // 
            // pictureLogo
            // 
            resources.ApplyResources(pictureLogo, "pictureLogo");
            pictureLogo.BackgroundImage = PrimePOS.Properties.Resources.elvevo;
            pictureLogo.Name = "pictureLogo";
            tblHeader.SetRowSpan(pictureLogo, 3);
            pictureLogo.TabStop = false;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Beige;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = Color.Linen;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 7.8F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                colItem,
                colDescription,
                colMyQty,
                colPack,
                colAllQty,
                colWeight,
                colUnit,
                colCost1,
                colCost2,
                colUnit_Price,
                colSubTotal,
                colDiscountPerc,
                colVatPerc,
                colTotal,
                colVatAmount,
                colNovTotal,
                colBarcode
            });
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 7.8F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 7.8F, FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // colItem
            // 
            colItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colItem, "colItem");
            colItem.Name = "colItem";
            colItem.ReadOnly = true;
            // 
            // colDescription
            // 
            resources.ApplyResources(colDescription, "colDescription");
            colDescription.Name = "colDescription";
            colDescription.ReadOnly = true;
            // 
            // colMyQty
            // 
            colMyQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colMyQty, "colMyQty");
            colMyQty.Name = "colMyQty";
            colMyQty.ReadOnly = true;
            // 
            // colPack
            // 
            colPack.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colPack, "colPack");
            colPack.Name = "colPack";
            colPack.ReadOnly = true;
            // 
            // colAllQty
            // 
            colAllQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colAllQty, "colAllQty");
            colAllQty.Name = "colAllQty";
            colAllQty.ReadOnly = true;
            // 
            // colWeight
            // 
            colWeight.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colWeight, "colWeight");
            colWeight.Name = "colWeight";
            colWeight.ReadOnly = true;
            // 
            // colUnit
            // 
            colUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colUnit, "colUnit");
            colUnit.Name = "colUnit";
            colUnit.ReadOnly = true;
            // 
            // colCost1
            // 
            colCost1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colCost1, "colCost1");
            colCost1.Name = "colCost1";
            colCost1.ReadOnly = true;
            // 
            // colCost2
            // 
            resources.ApplyResources(colCost2, "colCost2");
            colCost2.Name = "colCost2";
            colCost2.ReadOnly = true;
            // 
            // colUnit_Price
            // 
            colUnit_Price.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colUnit_Price, "colUnit_Price");
            colUnit_Price.Name = "colUnit_Price";
            colUnit_Price.ReadOnly = true;
            // 
            // colSubTotal
            // 
            colSubTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colSubTotal, "colSubTotal");
            colSubTotal.Name = "colSubTotal";
            colSubTotal.ReadOnly = true;
            // 
            // colDiscountPerc
            // 
            colDiscountPerc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colDiscountPerc, "colDiscountPerc");
            colDiscountPerc.Name = "colDiscountPerc";
            colDiscountPerc.ReadOnly = true;
            // 
            // colVatPerc
            // 
            colVatPerc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colVatPerc, "colVatPerc");
            colVatPerc.Name = "colVatPerc";
            colVatPerc.ReadOnly = true;
            // 
            // colTotal
            // 
            colTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colTotal, "colTotal");
            colTotal.Name = "colTotal";
            colTotal.ReadOnly = true;
            // 
            // colVatAmount
            // 
            colVatAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colVatAmount, "colVatAmount");
            colVatAmount.Name = "colVatAmount";
            colVatAmount.ReadOnly = true;
            // 
            // colNovTotal
            // 
            colNovTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colNovTotal, "colNovTotal");
            colNovTotal.Name = "colNovTotal";
            colNovTotal.ReadOnly = true;
            // 
            // colBarcode
            // 
            colBarcode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(colBarcode, "colBarcode");
            colBarcode.Name = "colBarcode";
            colBarcode.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                mnuAdd,
                mnuEdit,
                mnuDelete,
                toolStripSeparator1,
                mnuRefresh
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            // 
            // mnuAdd
            // 
            resources.ApplyResources(mnuAdd, "mnuAdd");
            mnuAdd.Name = "mnuAdd";
            mnuAdd.Click += btnAddNewItem_Click;
            // 
            // mnuEdit
            // 
            resources.ApplyResources(mnuEdit, "mnuEdit");
            mnuEdit.Name = "mnuEdit";
            mnuEdit.Click += mnuEdit_Click;
            // 
            // mnuDelete
            // 
            resources.ApplyResources(mnuDelete, "mnuDelete");
            mnuDelete.Name = "mnuDelete";
            mnuDelete.Click += btnRemove_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuRefresh
            // 
            resources.ApplyResources(mnuRefresh, "mnuRefresh");
            mnuRefresh.Name = "mnuRefresh";
            mnuRefresh.Click += btnRefresh_Click;
            // 
            // btnPay
            // 
            resources.ApplyResources(btnPay, "btnPay");
            btnPay.BackColor = Color.LightSkyBlue;
            tblSideBar.SetColumnSpan(btnPay, 2);
            btnPay.Image = PrimePOS.Properties.Resources.img_Donate;
            btnPay.Name = "btnPay";
            btnPay.UseVisualStyleBackColor = false;
            btnPay.Click += btnPay_Click;
            // 
            // btnItemsList
            // 
            resources.ApplyResources(btnItemsList, "btnItemsList");
            btnItemsList.BackColor = Color.White;
            btnItemsList.Image = PrimePOS.Properties.Resources.img_List;
            btnItemsList.Name = "btnItemsList";
            btnItemsList.UseVisualStyleBackColor = false;
            btnItemsList.Click += btnItems_Click;
            // 
            // btnClearAll
            // 
            resources.ApplyResources(btnClearAll, "btnClearAll");
            btnClearAll.BackColor = Color.Bisque;
            btnClearAll.ForeColor = Color.FromArgb(64, 131, 185);
            btnClearAll.Image = PrimePOS.Properties.Resources.img_Trash;
            btnClearAll.Name = "btnClearAll";
            btnClearAll.UseVisualStyleBackColor = false;
            btnClearAll.Click += btnDiscard_Click;
            // 
            // btnAddNewItem
            // 
            resources.ApplyResources(btnAddNewItem, "btnAddNewItem");
            btnAddNewItem.BackColor = Color.LightCoral;
            btnAddNewItem.ForeColor = Color.Black;
            btnAddNewItem.Image = PrimePOS.Properties.Resources.img_Add_Item;
            btnAddNewItem.Name = "btnAddNewItem";
            btnAddNewItem.UseVisualStyleBackColor = false;
            btnAddNewItem.Click += btnAddNewItem_Click;
            // 
            // lblTotal
            // 
            resources.ApplyResources(lblTotal, "lblTotal");
            lblTotal.BackColor = Color.Snow;
            lblTotal.BorderStyle = BorderStyle.Fixed3D;
            tblSideBar.SetColumnSpan(lblTotal, 2);
            lblTotal.ForeColor = Color.SandyBrown;
            lblTotal.Name = "lblTotal";
            // 
            // txtQty
            // 
            resources.ApplyResources(txtQty, "txtQty");
            txtQty.Name = "txtQty";
            // 
            // btnC
            // 
            resources.ApplyResources(btnC, "btnC");
            btnC.BackColor = Color.DimGray;
            btnC.ForeColor = Color.White;
            btnC.Name = "btnC";
            btnC.UseVisualStyleBackColor = false;
            btnC.Click += btnC_Click;
            // 
            // btn7
            // 
            resources.ApplyResources(btn7, "btn7");
            btn7.BackColor = Color.DimGray;
            btn7.ForeColor = Color.White;
            btn7.Name = "btn7";
            btn7.UseVisualStyleBackColor = false;
            btn7.Click += NumPad_Click;
            // 
            // btn0
            // 
            resources.ApplyResources(btn0, "btn0");
            btn0.BackColor = Color.DimGray;
            btn0.ForeColor = Color.White;
            btn0.Name = "btn0";
            btn0.Tag = "";
            btn0.UseVisualStyleBackColor = false;
            btn0.Click += NumPad_Click;
            // 
            // btn9
            // 
            resources.ApplyResources(btn9, "btn9");
            btn9.BackColor = Color.DimGray;
            btn9.ForeColor = Color.White;
            btn9.Name = "btn9";
            btn9.UseVisualStyleBackColor = false;
            btn9.Click += NumPad_Click;
            // 
            // btn1
            // 
            resources.ApplyResources(btn1, "btn1");
            btn1.BackColor = Color.DimGray;
            btn1.ForeColor = Color.White;
            btn1.Name = "btn1";
            btn1.UseVisualStyleBackColor = false;
            btn1.Click += NumPad_Click;
            // 
            // btn8
            // 
            resources.ApplyResources(btn8, "btn8");
            btn8.BackColor = Color.DimGray;
            btn8.ForeColor = Color.White;
            btn8.Name = "btn8";
            btn8.UseVisualStyleBackColor = false;
            btn8.Click += NumPad_Click;
            // 
            // btn2
            // 
            resources.ApplyResources(btn2, "btn2");
            btn2.BackColor = Color.DimGray;
            btn2.ForeColor = Color.White;
            btn2.Name = "btn2";
            btn2.UseVisualStyleBackColor = false;
            btn2.Click += NumPad_Click;
            // 
            // btn6
            // 
            resources.ApplyResources(btn6, "btn6");
            btn6.BackColor = Color.DimGray;
            btn6.ForeColor = Color.White;
            btn6.Name = "btn6";
            btn6.UseVisualStyleBackColor = false;
            btn6.Click += NumPad_Click;
            // 
            // btn3
            // 
            resources.ApplyResources(btn3, "btn3");
            btn3.BackColor = Color.DimGray;
            btn3.ForeColor = Color.White;
            btn3.Name = "btn3";
            btn3.UseVisualStyleBackColor = false;
            btn3.Click += NumPad_Click;
            // 
            // btn5
            // 
            resources.ApplyResources(btn5, "btn5");
            btn5.BackColor = Color.DimGray;
            btn5.ForeColor = Color.White;
            btn5.Name = "btn5";
            btn5.UseVisualStyleBackColor = false;
            btn5.Click += NumPad_Click;
            // 
            // btn4
            // 
            resources.ApplyResources(btn4, "btn4");
            btn4.BackColor = Color.DimGray;
            btn4.ForeColor = Color.White;
            btn4.Name = "btn4";
            btn4.UseVisualStyleBackColor = false;
            btn4.Click += NumPad_Click;
            // 
            // txtBarcode
            // 
            resources.ApplyResources(txtBarcode, "txtBarcode");
            txtBarcode.BackColor = Color.White;
            txtBarcode.ForeColor = Color.Black;
            txtBarcode.Name = "txtBarcode";
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // tblHeader
            // 
            resources.ApplyResources(tblHeader, "tblHeader");
            tblHeader.Controls.Add(txtInvoiceNb, 4, 0);
            tblHeader.Controls.Add(txtBarcode, 4, 1);
            tblHeader.Controls.Add(pictureLogo, 0, 0);
            tblHeader.Controls.Add(lblCompany, 1, 0);
            tblHeader.Controls.Add(lblCashier, 1, 2);
            tblHeader.Controls.Add(lblInvoiceId, 3, 0);
            tblHeader.Controls.Add(lblBarcode, 3, 1);
            tblHeader.Controls.Add(lblItemName, 3, 2);
            tblHeader.Controls.Add(lblShortcutBarcode, 5, 1);
            tblHeader.Controls.Add(lblShortcutItemName, 5, 2);
            tblHeader.Controls.Add(lblDate, 2, 1);
            tblHeader.Controls.Add(txtSearchItem, 4, 2);
            tblHeader.Controls.Add(btnExit, 5, 0);
            tblHeader.Name = "tblHeader";
            // 
            // txtInvoiceNb
            // 
            resources.ApplyResources(txtInvoiceNb, "txtInvoiceNb");
            txtInvoiceNb.Name = "txtInvoiceNb";
            // 
            // lblCompany
            // 
            resources.ApplyResources(lblCompany, "lblCompany");
            lblCompany.ForeColor = Color.Blue;
            lblCompany.Name = "lblCompany";
            // 
            // lblCashier
            // 
            resources.ApplyResources(lblCashier, "lblCashier");
            lblCashier.ForeColor = Color.Red;
            lblCashier.Name = "lblCashier";
            // 
            // lblInvoiceId
            // 
            resources.ApplyResources(lblInvoiceId, "lblInvoiceId");
            lblInvoiceId.Name = "lblInvoiceId";
            // 
            // lblBarcode
            // 
            resources.ApplyResources(lblBarcode, "lblBarcode");
            lblBarcode.Name = "lblBarcode";
            // 
            // lblItemName
            // 
            resources.ApplyResources(lblItemName, "lblItemName");
            lblItemName.Name = "lblItemName";
            // 
            // lblShortcutBarcode
            // 
            resources.ApplyResources(lblShortcutBarcode, "lblShortcutBarcode");
            lblShortcutBarcode.Name = "lblShortcutBarcode";
            // 
            // lblShortcutItemName
            // 
            resources.ApplyResources(lblShortcutItemName, "lblShortcutItemName");
            lblShortcutItemName.Name = "lblShortcutItemName";
            // 
            // lblDate
            // 
            resources.ApplyResources(lblDate, "lblDate");
            lblDate.ForeColor = Color.DarkGoldenrod;
            lblDate.Name = "lblDate";
            // 
            // txtSearchItem
            // 
            resources.ApplyResources(txtSearchItem, "txtSearchItem");
            txtSearchItem.Name = "txtSearchItem";
            txtSearchItem.KeyDown += txtSearchItem_KeyDown;
            // 
            // btnExit
            // 
            resources.ApplyResources(btnExit, "btnExit");
            btnExit.BackColor = Color.White;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = PrimePOS.Properties.Resources.img_Exit24;
            btnExit.Name = "btnExit";
            btnExit.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Controls.Add(tblQty, 11, 0);
            tableLayoutPanel3.Controls.Add(btn00, 10, 0);
            tableLayoutPanel3.Controls.Add(btn1, 0, 0);
            tableLayoutPanel3.Controls.Add(btn2, 1, 0);
            tableLayoutPanel3.Controls.Add(btn9, 8, 0);
            tableLayoutPanel3.Controls.Add(btn7, 6, 0);
            tableLayoutPanel3.Controls.Add(btn8, 7, 0);
            tableLayoutPanel3.Controls.Add(btn3, 2, 0);
            tableLayoutPanel3.Controls.Add(btn4, 3, 0);
            tableLayoutPanel3.Controls.Add(btn5, 4, 0);
            tableLayoutPanel3.Controls.Add(btn6, 5, 0);
            tableLayoutPanel3.Controls.Add(btn0, 9, 0);
            tableLayoutPanel3.Controls.Add(btnDot, 14, 0);
            tableLayoutPanel3.Controls.Add(btnC, 12, 0);
            tableLayoutPanel3.Controls.Add(btnMinus, 13, 0);
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tblQty
            // 
            resources.ApplyResources(tblQty, "tblQty");
            tblQty.Controls.Add(txtQty, 0, 1);
            tblQty.Controls.Add(lblQty, 0, 0);
            tblQty.Name = "tblQty";
            // 
            // lblQty
            // 
            resources.ApplyResources(lblQty, "lblQty");
            lblQty.Name = "lblQty";
            // 
            // btn00
            // 
            resources.ApplyResources(btn00, "btn00");
            btn00.BackColor = Color.DimGray;
            btn00.ForeColor = Color.White;
            btn00.Name = "btn00";
            btn00.Tag = "";
            btn00.UseVisualStyleBackColor = false;
            btn00.Click += NumPad_Click;
            // 
            // btnDot
            // 
            resources.ApplyResources(btnDot, "btnDot");
            btnDot.BackColor = Color.DimGray;
            btnDot.ForeColor = Color.White;
            btnDot.Name = "btnDot";
            btnDot.Tag = "";
            btnDot.UseVisualStyleBackColor = false;
            btnDot.Click += NumPad_Click;
            // 
            // btnMinus
            // 
            resources.ApplyResources(btnMinus, "btnMinus");
            btnMinus.BackColor = Color.DimGray;
            btnMinus.ForeColor = Color.White;
            btnMinus.Name = "btnMinus";
            btnMinus.UseVisualStyleBackColor = false;
            btnMinus.Click += NumPad_Click;
            // 
            // txtTotal
            // 
            resources.ApplyResources(txtTotal, "txtTotal");
            txtTotal.BeforeTouchSize = new Size(258, 44);
            txtTotal.CalculatorButton.BackColor = SystemColors.ControlLight;
            txtTotal.CalculatorButton.ButtonType = (Syncfusion.Windows.Forms.Tools.ButtonTypes)1;
            txtTotal.CalculatorButton.Image = (Image)resources.GetObject("txtTotal.CalculatorButton.Image");
            txtTotal.CalculatorButton.Name = "";
            txtTotal.CalculatorButton.PreferredWidth = 24;
            txtTotal.CalculatorButton.TabIndex = (int)resources.GetObject("txtTotal.CalculatorButton.TabIndex");
            txtTotal.CalculatorButton.ThemeName = "WindowsXP";
            tblSideBar.SetColumnSpan(txtTotal, 2);
            txtTotal.Name = "txtTotal";
            txtTotal.ShowCalculator = false;
            // 
            // txtTotal.TextBox
            // 
            txtTotal.TextBox.BeforeTouchSize = new Size(259, 16);
            txtTotal.TextBox.BorderStyle = BorderStyle.None;
            txtTotal.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            txtTotal.TextBox.Location = (Point)resources.GetObject("txtTotal.TextBox.Location");
            txtTotal.TextBox.Margin = (Padding)resources.GetObject("txtTotal.TextBox.Margin");
            txtTotal.TextBox.Name = "";
            txtTotal.TextBox.ReadOnly = true;
            txtTotal.TextBox.Size = (Size)resources.GetObject("txtTotal.TextBox.Size");
            txtTotal.TextBox.TabIndex = (int)resources.GetObject("txtTotal.TextBox.TabIndex");
            txtTotal.TextBox.Text = resources.GetString("txtTotal.TextBox.Text");
            txtTotal.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("txtTotal.TextBox.TextAlign");
            // 
            // btnChangeQty
            // 
            resources.ApplyResources(btnChangeQty, "btnChangeQty");
            btnChangeQty.BackColor = Color.MistyRose;
            btnChangeQty.ForeColor = Color.Black;
            btnChangeQty.Image = PrimePOS.Properties.Resources.img_Transfer2;
            btnChangeQty.Name = "btnChangeQty";
            btnChangeQty.UseVisualStyleBackColor = false;
            btnChangeQty.Click += btnChangeQty_Click;
            // 
            // btnSettings
            // 
            resources.ApplyResources(btnSettings, "btnSettings");
            btnSettings.BackColor = Color.LightGray;
            btnSettings.Image = PrimePOS.Properties.Resources.img_Options;
            btnSettings.Name = "btnSettings";
            btnSettings.UseVisualStyleBackColor = false;
            btnSettings.Click += btnSettings_Click;
            // 
            // tblSideBar
            // 
            resources.ApplyResources(tblSideBar, "tblSideBar");
            tblSideBar.Controls.Add(btnRemove, 0, 0);
            tblSideBar.Controls.Add(btnPay, 0, 9);
            tblSideBar.Controls.Add(btnSettings, 1, 0);
            tblSideBar.Controls.Add(btnItemsList, 0, 2);
            tblSideBar.Controls.Add(btnChangeQty, 0, 1);
            tblSideBar.Controls.Add(btnClearAll, 1, 2);
            tblSideBar.Controls.Add(btnChangePrice, 1, 1);
            tblSideBar.Controls.Add(txtTotal, 0, 8);
            tblSideBar.Controls.Add(lblTotal, 0, 7);
            tblSideBar.Controls.Add(btnLogout, 0, 6);
            tblSideBar.Controls.Add(btnRefresh, 0, 4);
            tblSideBar.Controls.Add(btnAddNewItem, 1, 4);
            tblSideBar.Controls.Add(btnDrawer, 0, 5);
            tblSideBar.Controls.Add(btnInvoices, 1, 5);
            tblSideBar.Name = "tblSideBar";
            // 
            // btnRemove
            // 
            resources.ApplyResources(btnRemove, "btnRemove");
            btnRemove.BackColor = Color.FromArgb(255, 255, 192);
            btnRemove.ForeColor = Color.Black;
            btnRemove.Image = PrimePOS.Properties.Resources.img_Cancel;
            btnRemove.Name = "btnRemove";
            btnRemove.UseVisualStyleBackColor = false;
            btnRemove.Click += btnRemove_Click;
            // 
            // btnChangePrice
            // 
            resources.ApplyResources(btnChangePrice, "btnChangePrice");
            btnChangePrice.BackColor = Color.FromArgb(128, 255, 128);
            btnChangePrice.ForeColor = Color.Black;
            btnChangePrice.Image = PrimePOS.Properties.Resources.edit_img32;
            btnChangePrice.Name = "btnChangePrice";
            btnChangePrice.UseVisualStyleBackColor = false;
            btnChangePrice.Click += btnChangePrice_Click;
            // 
            // btnLogout
            // 
            resources.ApplyResources(btnLogout, "btnLogout");
            btnLogout.BackColor = Color.White;
            btnLogout.DialogResult = DialogResult.OK;
            btnLogout.Image = PrimePOS.Properties.Resources.img_Logout1;
            btnLogout.Name = "btnLogout";
            btnLogout.UseVisualStyleBackColor = false;
            // 
            // btnRefresh
            // 
            resources.ApplyResources(btnRefresh, "btnRefresh");
            btnRefresh.BackColor = Color.FromArgb(192, 255, 255);
            btnRefresh.Image = PrimePOS.Properties.Resources.img_Refresh;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.UseVisualStyleBackColor = false;
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnDrawer
            // 
            resources.ApplyResources(btnDrawer, "btnDrawer");
            btnDrawer.BackColor = Color.FromArgb(255, 192, 255);
            btnDrawer.ForeColor = Color.Black;
            btnDrawer.Image = PrimePOS.Properties.Resources.img_Drawer;
            btnDrawer.Name = "btnDrawer";
            btnDrawer.UseVisualStyleBackColor = false;
            btnDrawer.Click += btnDrawer_Click;
            // 
            // btnInvoices
            // 
            resources.ApplyResources(btnInvoices, "btnInvoices");
            btnInvoices.BackColor = Color.FromArgb(255, 255, 192);
            btnInvoices.ForeColor = Color.Black;
            btnInvoices.Image = PrimePOS.Properties.Resources.img_Close_Order;
            btnInvoices.Name = "btnInvoices";
            btnInvoices.UseVisualStyleBackColor = false;
            btnInvoices.Click += btnInvoices_Click;
            // 
            // FrmPos
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            Controls.Add(dataGridView1);
            Controls.Add(tblSideBar);
            Controls.Add(tableLayoutPanel3);
            Controls.Add(tblHeader);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            Name = "FrmPos";
            WindowState = FormWindowState.Maximized;
            Load += frmPOS_Load;
            KeyDown += frmPOS_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(pictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            tblHeader.ResumeLayout(false);
            tblHeader.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tblQty.ResumeLayout(false);
            tblQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTotal.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTotal)).EndInit();
            tblSideBar.ResumeLayout(false);
            tblSideBar.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Owns timer1 and contextMenuStrip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureLogo;
        private Button btnPay;
        private Button btnC;
        private Button btn0;
        private Button btn1;
        private Button btn2;
        private Button btn3;
        private Button btn4;
        private Button btn5;
        private Button btn6;
        private Button btn7;
        private Button btn8;
        private Button btn9;
        /// <summary>
        /// Main input for scans and Enter lookups, and the target of the blink; most handlers
        /// return focus here.
        /// </summary>
        private TextBox txtBarcode;
        /// <summary>
        /// Holds the open sale; with single full-row selection, SelectedRows[0] is the row that
        /// edits act on.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Pending quantity for the next add, filled by the numpad and cleared after each add.
        /// </summary>
        private TextBox txtQty;
        private Button btnItemsList;
        private Button btnAddNewItem;
        private Button btnClearAll;
        private Label lblTotal;
        /// <summary>
        /// Drives the not-found blink; ChooseItem enables it on a miss.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private TableLayoutPanel tblHeader;
        private Label lblCompany;
        private Label lblCashier;
        private Label lblInvoiceId;
        private Label lblBarcode;
        private Label lblItemName;
        /// <summary>
        /// Shows the next POS reference number.
        /// </summary>
        private Label txtInvoiceNb;
        private Label lblShortcutBarcode;
        private Label lblShortcutItemName;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btnDot;
        private Button btn00;
        private Button btnSettings;
        private Button btnChangeQty;
        private Label lblDate;
        /// <summary>
        /// Read-only total display, written by the AllTotal setter.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtTotal;
        private TableLayoutPanel tblSideBar;
        /// <summary>
        /// Name search with suggestions from GetItems; Enter adds an exact description match.
        /// </summary>
        private TextBox txtSearchItem;
        private Button btnRemove;
        private TableLayoutPanel tblQty;
        private Label lblQty;
        /// <summary>
        /// Has no click handler; its DialogResult of Cancel closes the form when it is shown as a
        /// dialog.
        /// </summary>
        private Button btnExit;
        /// <summary>
        /// Has no click handler; its DialogResult of OK closes the form when it is shown as a
        /// dialog.
        /// </summary>
        private Button btnLogout;
        private Button btnChangePrice;
        private Button btnMinus;
        private Button btnDrawer;
        private Button btnRefresh;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuAdd;
        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuRefresh;
        private Button btnInvoices;
        /// <summary>
        /// Stock item code; GetTotals compares it with colBarcode to tell package rows from
        /// base-item rows.
        /// </summary>
        private DataGridViewTextBoxColumn colItem;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colMyQty;
        private DataGridViewTextBoxColumn colPack;
        /// <summary>
        /// Base-unit quantity set by GetTotals, posted as the item's Qty and taken off stock.
        /// </summary>
        private DataGridViewTextBoxColumn colAllQty;
        private DataGridViewTextBoxColumn colWeight;
        private DataGridViewTextBoxColumn colUnit;
        private DataGridViewTextBoxColumn colCost1;
        private DataGridViewTextBoxColumn colCost2;
        private DataGridViewTextBoxColumn colUnit_Price;
        private DataGridViewTextBoxColumn colSubTotal;
        private DataGridViewTextBoxColumn colDiscountPerc;
        private DataGridViewTextBoxColumn colVatPerc;
        private DataGridViewTextBoxColumn colTotal;
        /// <summary>
        /// Gross amount including VAT, in both VAT modes.
        /// </summary>
        private DataGridViewTextBoxColumn colVatAmount;
        /// <summary>
        /// Row total without VAT.
        /// </summary>
        private DataGridViewTextBoxColumn colNovTotal;
        /// <summary>
        /// Code the row was entered by, and the key AddItem groups quantities on.
        /// </summary>
        private DataGridViewTextBoxColumn colBarcode;

        #endregion
        #endregion
    }
}
