/*
 * Event handlers for the invoice editing form. They cover grid cell edits, the currency and rate
 * controls, the discount fields, import tools and printing. Most grid handlers change rows and
 * then call the form's RecordSum, RecordCount or RecordChoose helpers, so totals and counts follow
 * each edit. Handlers share form state: _isShown and _state decide whether a handler acts,
 * _account1 supplies the account's currency and day count, and _usePriceAndCostCur2, set when the
 * currency changes, later decides which cost is used for added rows. Column visibility choices are
 * saved to the settings object and written out with XmlWrite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Choose;
using Prime.Data;
using Prime.General;
using Prime.Invoices;
using Prime.Others;
using Prime.Properties;
using Prime.Tools;
using DevExpress.XtraEditors;
using static Prime.Tools.MyTypes;
using System.Drawing.Printing;
using System.Drawing;

namespace Prime.Manage
{
    public partial class FrmManageInvoice : XtraForm
    {
        private void cbxCur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until _isShown is set, selection changes leave the rate controls and column headers
            // untouched.
            if (!_isShown) return;
            HideShowRates();
        }

        /// <summary>
        /// Count and sums are refreshed after the clear so the totals area does not keep figures
        /// for rows that are gone.
        /// </summary>
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            RecordCount();
            RecordSum();
        }

        /// <summary>
        /// Runs four independent steps when a cell is left. It back-calculates the unit price from
        /// an edited total or subtotal, re-sums, colours the row against the POS price, and gives
        /// the zero-quantity warning. Any exception is logged and shown, not rethrown.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == colTotal.Index && MyInformation.SettingsOptions.AllowEditTotal)
                {
                    var row = dataGridView1.Rows[e.RowIndex];
                    var quantity = ElveVoNumbers.GetDoubleNumber(row.Cells[colTotalQty.Index].Value, 3);
                    // EditedFormattedValue reads what the user typed, which may not yet be
                    // committed to Value while the cell is being left.
                    var total = ElveVoNumbers.GetDoubleNumber(row.Cells[colTotal.Index].EditedFormattedValue, 3);
                    // Rewrites the unit price so that quantity × price gives back the total the
                    // user typed. Example: quantity 4 and total 10 give a price of 2.5. A quantity
                    // of 0 leaves the price as it is.
                    if (quantity != 0) row.Cells[colUnit_Price.Index].Value = Math.Round(total / quantity, 3);
                }

                // Same back-calculation for the subtotal column, under its own setting. Example:
                // quantity 5 and subtotal 12 give a unit price of 2.4, rounded to 3 decimals.
                if (e.ColumnIndex == colSubtotal.Index && MyInformation.SettingsOptions.AllowEditSubtotal)
                {
                    var row = dataGridView1.Rows[e.RowIndex];
                    var quantity = ElveVoNumbers.GetDoubleNumber(row.Cells[colTotalQty.Index].Value, 3);
                    var subtotal = ElveVoNumbers.GetDoubleNumber(row.Cells[colSubtotal.Index].EditedFormattedValue, 3);
                    if (quantity != 0) row.Cells[colUnit_Price.Index].Value = Math.Round(subtotal / quantity, 3);
                }

                // Runs on every cell leave, whatever the column, and after any unit price rewrite
                // above, so the sums use the new price.
                RecordSum();

                //  SHOW POS PRICE IN RED COLOR
                if (e.ColumnIndex == colUnit_Price.Index && MyInformation.SettingsOptions.ShowPosPriceInInvoice)
                {
                    DataGridViewRow row = dataGridView1.Rows[e.RowIndex];

                    double price = ElveVoNumbers.GetDoubleNumber(row.Cells[colUnit_Price.Index].Value, 3);
                    double posPrice = ElveVoNumbers.GetDoubleNumber(row.Cells[colPosPrice.Index].Value, 3);

                    if (price > posPrice)
                        row.DefaultCellStyle.ForeColor = Color.DarkRed;
                    else
                        row.DefaultCellStyle.ForeColor = Color.Black;
                }

                //  ZERO QTY WARNING
                if ((e.ColumnIndex == colTotalQty.Index || e.ColumnIndex == colMyQty.Index) && 
                    _state == State.Insert &&
                    MyInformation.SettingsOptions.ZeroQtyWarningInvoice)
                {
                    var row = dataGridView1.Rows[e.RowIndex];
                    string text = row.Cells[colItem.Index].Value?.ToString() + " :: " + row.Cells[colDescription.Index].Value?.ToString();
                    double qty = ElveVoNumbers.GetDoubleNumber(row.Cells[colTotalQty.Index].Value, 3);
                    double onHand = ElveVoNumbers.GetDoubleNumber(row.Cells[colOnHand.Index].Value, 3);
                    if ((_tranxId == 14 || _tranxId == 1 || _tranxId == 4 || _tranxId == 8) && qty > onHand)
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.msg_Qty + " > " + colOnHand.HeaderText + "\n=>" + text);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Only visibility changes matter here. The hidden-column list chosen by _tranxId is
        /// replaced with a new list holding the name of every column that is now hidden. Ids 1, 2
        /// and 8 use the sales list, 3 and 4 the purchase list, and any other id the others list.
        /// The whole settings object is then written.
        /// </summary>
        private void DataGridView1_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (e.StateChanged != DataGridViewElementStates.Visible)
                return;

            switch (_tranxId)
            {
                case 1:
                case 2:
                case 8:
                    MyInformation.SettingsOptions.InvoiceHiddenColumnsSales = [];

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                        if (!col.Visible)
                            MyInformation.SettingsOptions.InvoiceHiddenColumnsSales.Add(col.Name);
                    break;
                case 3:
                case 4:
                    MyInformation.SettingsOptions.InvoiceHiddenColumnsPurchase = [];

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                        if (!col.Visible)
                            MyInformation.SettingsOptions.InvoiceHiddenColumnsPurchase.Add(col.Name);
                    break;
                default:
                    MyInformation.SettingsOptions.InvoiceHiddenColumnsOthers = [];

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                        if (!col.Visible)
                            MyInformation.SettingsOptions.InvoiceHiddenColumnsOthers.Add(col.Name);
                    break;
            }

            MyFunctions.XmlWrite(MyInformation.SettingsOptions);
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //  TO PREVENT LOOP
            e.Control.KeyPress -= DigitWithDot_KeyPress;
            // The handler is removed first because the grid reuses editing controls between cells.
            // Without the removal, the digit filter would be attached again on each edit, and it
            // would stay on text columns entered later. It is attached only for the quantity,
            // price, VAT %, total and discount % columns.
            if (dataGridView1.CurrentCell.ColumnIndex == colMyQty.Index || dataGridView1.CurrentCell.ColumnIndex == colTotalQty.Index ||
                dataGridView1.CurrentCell.ColumnIndex == colUnit_Price.Index || dataGridView1.CurrentCell.ColumnIndex == colVatPerc.Index ||
                dataGridView1.CurrentCell.ColumnIndex == colTotal.Index || dataGridView1.CurrentCell.ColumnIndex == colDiscountPerc.Index)
                if (e.Control is TextBox tb)
                    tb.KeyPress += DigitWithDot_KeyPress;
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same choose-then-count sequence as a double click on the grid.
            if (e.KeyCode == Keys.Return)
            {
                RecordChoose();
                RecordCount();
            }
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            // Leaving the grid re-sums in case the last edit did not pass through CellLeave.
            RecordSum();
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only a cell left empty (null) is changed, so an emptied cell never stays null.
                // Notes get an empty string, the first quantity column gets 1, and every other
                // column gets 0.
                if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    return;
                //  TEXT
                if (e.ColumnIndex == colNotes.Index)
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                //  INTEGER 1
                else if (e.ColumnIndex == colMyQty.Index)
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                //  INTEGER 0 && DECIMAL
                else
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RecordChoose();
            RecordCount();
        }

        /// <summary>
        /// Gives the row at e.RowIndex its defaults: text columns empty, both quantity columns "1",
        /// and price, cost and total columns "0" as strings. The old price, old quantity, POS price
        /// and VAT columns get the number 0 instead.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //  TEXT
            dataGridView1.Rows[e.RowIndex].Cells[colItem.Index].Value = "";
            dataGridView1.Rows[e.RowIndex].Cells[colDescription.Index].Value = "";
            dataGridView1.Rows[e.RowIndex].Cells[colDescription2.Index].Value = "";
            //  STRING
            dataGridView1.Rows[e.RowIndex].Cells[colMyQty.Index].Value = "1";
            dataGridView1.Rows[e.RowIndex].Cells[colTotalQty.Index].Value = "1";
            dataGridView1.Rows[e.RowIndex].Cells[colPack.Index].Value = "";
            dataGridView1.Rows[e.RowIndex].Cells[colUnit.Index].Value = "";
            //  DECIMAL
            dataGridView1.Rows[e.RowIndex].Cells[colCost.Index].Value = "0";
            dataGridView1.Rows[e.RowIndex].Cells[colUnit_Price.Index].Value = "0";
            dataGridView1.Rows[e.RowIndex].Cells[colSubtotal.Index].Value = "0";
            dataGridView1.Rows[e.RowIndex].Cells[colDiscountPerc.Index].Value = "0";
            dataGridView1.Rows[e.RowIndex].Cells[colTotal.Index].Value = "0";
            dataGridView1.Rows[e.RowIndex].Cells[colOnHand.Index].Value = "0";
            dataGridView1.Rows[e.RowIndex].Cells[colNotes.Index].Value = "";
            dataGridView1.Rows[e.RowIndex].Cells[colOldPrice1.Index].Value = 0;
            dataGridView1.Rows[e.RowIndex].Cells[colOldQty1.Index].Value = 0;
            dataGridView1.Rows[e.RowIndex].Cells[colPosPrice.Index].Value = 0;
            dataGridView1.Rows[e.RowIndex].Cells[colVatPerc.Index].Value = 0;
            dataGridView1.Rows[e.RowIndex].Cells[colVatAmount.Index].Value = 0;
        }

        private void DteDate_ValueChanged(object sender, EventArgs e)
        {
            // Acts only after the form is shown. The due date is reset to date + _account1.Days
            // when inserting, or when the current due date falls before the invoice date or after
            // that limit. Example: with 30 days, a due date 10 days after the invoice date is kept
            // when editing, but one 40 days after it is reset to 30 days.
            if (_isShown)
                if (_state == State.Insert || dteDueDate.Value < dteDate.Value || dteDueDate.Value > dteDate.Value.AddDays(_account1.Days))
                    dteDueDate.Value = dteDate.Value.AddDays(_account1.Days);
        }

        private void frmInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S goes through the same path as the Save button.
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);

            // Ctrl+Alt+D opens the designer on the invoice report file.
            if (e.Control && e.Alt && e.KeyCode == Keys.D)
            {
                FrmReportDesign frm = new(MyReports.GetReportPath(MyReports.RepInvoice));
                frm.ShowDialog();
            }
        }

        private void mnuAddSchedule_Click(object sender, EventArgs e)
        {
            // A schedule needs a saved invoice id, so it is refused while inserting.
            if (_state == State.Insert)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrint);
                return;
            }

            try
            {
                // The schedule form opens in insert mode for this invoice, with the currency and
                // the invoice total already filled in.
                FrmManageSchedule frm = new(State.Insert, 0, _invId) {cbxCurrency = {SelectedValue = cbxCurr.SelectedValue}, txtAmount = {DoubleValue = _invoice.Total}};
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlBeginningFromOpenQty_Click(object sender, EventArgs e)
        {
            try
            {
                // The question is asked before anything else. Rows are added for stocks with a
                // nonzero opening quantity whatever the answer; only Yes also sets OpenQty to 0 on
                // the loaded stock objects.
                DialogResult result = MyInformation.Msg.ShowQuestionMessage(Resources.msg_ResetOpenQty + "?", MessageBoxButtons.YesNo);
                var stocks = _ctx.stocks.ToList();
                stocks.ForEach(s =>
                {
                    // Math.Abs(...) > 0 means any nonzero value, so negative opening quantities
                    // are added as well.
                    if (Math.Abs(s.OpenQty) > 0)
                        RecordAdd(s, s.Item, s.Pack, 0, 0, s.OpenQty);
                   
                    if (result == DialogResult.Yes)
                        s.OpenQty = 0;
                });
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlDeliveryNote_Click(object sender, EventArgs e)
        {
            try
            {
                // The delivery note is built from the saved journal, so an invoice that is still
                // being inserted is refused.
                if (_state == State.Insert)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrint);
                    return;
                }

                InvInvoice frm = new(InvInvoice.MyType.Delivery, _journal.JID);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlImportFromInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The invoice chooser is limited to the current account. InvoiceId 0 means nothing
                // was chosen.
                FrmChooseInvoice frmFrmChooseInvoice = new(_account1.AID, false);
                frmFrmChooseInvoice.ShowDialog();

                if (frmFrmChooseInvoice.InvoiceId == 0) return;

                int id = frmFrmChooseInvoice.InvoiceId;
                // All item rows of the chosen invoice are loaded and handed to RecordList in one
                // call.
                List<item> items = _ctx.items.Where(s => s.InvID == id).ToList();

                RecordList(items);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlOpeningFromOld_Click(object sender, EventArgs e)
        {
            ElveVoProgress ctp = new();

            try
            {
                FrmChooseDb frm = new(true);
                
                // A cancelled dialog or an empty database name returns before the progress display
                // starts. The finally block still calls StopProgress on those paths.
                if (frm.ShowDialog() != DialogResult.OK) return;

                string dbName = frm.cbxDatabases.Text;

                if (string.IsNullOrEmpty(dbName)) return;

                ctp.StartProgress();

                // A separate context is switched to the chosen database, so stocks are read from
                // there while rows are added to this form. `using var` disposes it when the try
                // block ends.
                using var ms = new DbContext();
                ms.ChangeDatabase(dbName);
                var stocks = ms.stocks.ToList();
                stocks.ForEach(s =>
                {
                    // Each stock with a nonzero current quantity, including negatives, becomes one
                    // invoice row.
                    if (Math.Abs(s.Qty) > 0)
                        RecordAdd(s, s.Item, s.Pack, 0, 0, s.Qty);
                });

                MyInformation.Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            finally
            {
                ctp.StopProgress();
            }
        }

        private void txtControls_ValueChanged(object sender, EventArgs e)
        {
            // Any change in a totals control recomputes the sums.
            RecordSum();
        }

        /// <summary>
        /// Keeps each amount and its percentage in step in both directions, and the focused box
        /// decides which one is recalculated. Gross here is txtGross plus txtVat. The "others" pair
        /// is based on gross minus the discount, so it applies after the discount.
        /// </summary>
        private void txtOthersDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double gross = ElveVoNumbers.GetDoubleNumber((txtGross.DecimalValue + txtVat.DecimalValue), 3);
                double discount = ElveVoNumbers.GetDoubleNumber(txtDiscount.DecimalValue, 3);
                double discountPerc = txtDiscountPerc.PercentValue;
                double others = ElveVoNumbers.GetDoubleNumber(txtOthers.DecimalValue, 3);
                double othersPerc = txtOthersPerc.PercentValue;
                
                if (txtDiscount.Focused)
                {
                    // A discount of zero or less forces the percentage to 0 instead of calling the
                    // helper.
                    if (txtDiscount.DecimalValue <= 0)
                        txtDiscountPerc.PercentValue = 0;
                    else
                        txtDiscountPerc.PercentValue = 100 - ElveVoNumbers.GetDiscountPercentage(gross, discount);
                }
                else if (txtDiscountPerc.Focused)
                {
                    // The caret position in the percentage box is saved before the amount is
                    // rewritten. It is put back afterwards so the user keeps typing in the same
                    // place.
                    var txtSelectionStart = txtDiscountPerc.SelectionStart;

                    txtDiscount.Text = ElveVoNumbers.SetDiscount(gross, 100 - discountPerc, 3) + "";
                    txtDiscountPerc.SelectionStart = txtSelectionStart;
                    txtDiscountPerc.SelectionLength = 0;
                }
                else if (txtOthers.Focused)
                {
                    if (txtOthers.DecimalValue <= 0)
                        txtOthersPerc.PercentValue = 0;
                    else
                    {
                        // Subtracting the discount first makes the "others" percentage relative to
                        // the already discounted amount.
                        gross -= discount;
                        txtOthersPerc.PercentValue = 100 - ElveVoNumbers.GetDiscountPercentage(gross, others);
                    }
                }
                else if (txtOthersPerc.Focused)
                {
                    var txtSelectionStart = txtOthersPerc.SelectionStart;

                    gross -= discount;
                    txtOthers.Text = ElveVoNumbers.SetDiscount(gross, 100 - othersPerc, 3) + "";
                    txtOthersPerc.SelectionStart = txtSelectionStart;
                    txtOthersPerc.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void txtRef_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The reference box accepts digits only.
            ElveVoNumbers.SetOnlyDigit(sender, e);
        }

        private void tlMakeNegativeQtyZero_Click(object sender, EventArgs e)
        {
            try
            {
                // Every stock with a negative quantity gets one row whose quantity is the absolute
                // value, e.g. -3 becomes 3. Its cost is Cost2 when the selected currency is id 2
                // (_usePriceAndCostCur2) and Cost_Price otherwise.
                var stocks = _ctx.stocks.Where(s => s.Qty < 0).ToList();
                stocks.ForEach(item =>
                {
                    RecordAddValues(item, item.Pack, 0, _usePriceAndCostCur2 ? item.Cost2 : item.Cost_Price, Math.Abs(item.Qty), 0, 0);
                });
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void tlPrintPOS2_Click(object sender, EventArgs e)
        {
            try
            {
                // POS printing needs a saved invoice with a positive id.
                if (_state == State.Insert)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrint);
                    return;
                }
                if (_invId > 0)
                {
                    System.Drawing.Printing.PrintDocument pd = new();
                    System.Windows.Forms.PrintDialog ppd = new() { Document = pd };

                    pd.PrintPage += PrintDocument_PrintPage;

                    // Printing goes straight to the document's default printer settings, and only
                    // when they are valid. Drawing happens in PrintDocument_PrintPage.
                    if (pd.PrinterSettings.IsValid)
                        pd.Print();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Re-reads the invoice, its item view rows and its account by _invId, so the print shows
        /// saved data, not unsaved grid edits. If the invoice is missing, nothing is drawn.
        /// HasMorePages is left false, so each print is one page.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                MyInvoices mi = new();
                var invoice = _ctx.invoices.FirstOrDefault(s => s.InvID == _invId);
                if (invoice == null) return;
                var items = _ctx.view_items.Where(s => s.InvID == invoice.InvID).ToList();
                var account = _ctx.view_accounts.FirstOrDefault(s => s.AID == invoice.AID);
                mi.InvoicePosType1Main(e, invoice.Ref, invoice.InvID, items, invoice, account);            
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }


        private void btnRate_Click(object sender, EventArgs e)
        {
            // First requires the selected currency id to exist in MyInformation.Currencies.
            var curId = ElveVoNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
            txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId).CurRate + "";
        }

        private void btnRate2_Click(object sender, EventArgs e)
        {
            // The second rate always comes from currency id 2.
            txtRate2.Text = MyInformation.Currencies.First(s => s.CurID == 2).CurRate + "";
        }

        /// <summary>
        /// Recomputes rate visibility, the cost header, the rate text and the totals format for the
        /// selected currency. It also sets _usePriceAndCostCur2.
        /// </summary>
        private void HideShowRates()
        {
            int curId2 = _account1.CurId;
            var curId = ElveVoNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
            var currency = MyInformation.Currencies.First(s => s.CurID == curId);

            // Rate 2 is shown unless currency id 2 is selected. Rate 3 is shown when the account's
            // currency id is above 2 and differs from the selected one. Example: account currency
            // 3 with currency 1 selected shows rate 3; selecting currency 3 hides it.
            lblRate2.Visible = txtRate2.Visible = btnRate2.Visible = curId != 2;
            lblRate3.Visible = txtRate3.Visible = curId2 > 2 && curId != curId2;

            // The cost header names currency id 2 when that is selected, and the local currency
            // name otherwise.
            colCost.HeaderText = Resources.Cost_msg + " " + (curId == 2 ? currency.CurName : MyInformation.LcCurrencyName);
            txtRate.Text = currency.CurRate + "";
            MyStyles.ControlDecimalStyle(tblTotals, cbxCurr.Text);
            _usePriceAndCostCur2 = curId == 2;
        }

        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            var curId = ElveVoNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
            // Typing a rate copies it to rate 2 when currency id 2 is selected, and to rate 3 when
            // the selection matches the account's currency, so the hidden rate boxes hold the same
            // value.
            if (curId == 2) txtRate2.Text = txtRate.Text;
            if (_account1.CurId == curId) txtRate3.Text = txtRate.Text;
        }

        private void cbxVatAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isShown) return;

                //  VAT
                int vatId = ElveVoNumbers.GetIntegerNumber(cbxVatAccount.SelectedValue ?? 0);
                _vat = _vatList.FirstOrDefault(s => s.AID == vatId);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
