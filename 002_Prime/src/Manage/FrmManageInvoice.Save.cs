/*
 * Saves an invoice form in one database transaction. It reads the header controls and the grid,
 * converts the total into each posting account's currency, and subtracts what the previous save
 * posted to the accounts and stock. It then posts the new amounts and rewrites the journal lines,
 * the invoice header and the item rows. Form fields carried between saves (_sAccount1, _sAccount2,
 * _items, _account2Old, _vatOld, _state) are what let a later save undo an earlier one, and after
 * each commit the handler refreshes them. Changing the second account combo only sets
 * _account2New, and two small handlers open the payments list and the options menu.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using NorviLin;
using System.Data.Entity;

namespace Prime.Manage
{
    public partial class FrmManageInvoice : XtraForm
    {
        /// <summary>
        /// Checks the input, then recomputes and posts the whole invoice inside one transaction.
        /// The early checks only warn or return and write nothing to the database; all data changes
        /// happen in the try block.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate() runs validation for the focused control, and EndEdit commits a cell still
            // being edited, so the row loop below reads the last typed values.
            Validate();
            dataGridView1.EndEdit();
            // The main item field is required only for type 14, where it drives the extra item row
            // and the direct stock change built further down.
            if (string.IsNullOrEmpty(txtMainItem.Text) && _tranxId == 14)
                errorProvider1.SetError(txtMainItem, Properties.Resources.msg_Required);
            else
            {
                errorProvider1.Clear();
                // For types 12 and 13 every amount on the journal lines is written as zero, no new
                // account posting is made and RecordUpdate is not called.
                var hasStock = _tranxId == 12 || _tranxId == 13;
                // A missing department is set to the first entry instead of being reported by the
                // check below.
                if (cbxDepartment.SelectedIndex < 0) cbxDepartment.SelectedIndex = 0;
                // The VAT account, contact, category and job combos are not checked here; they are
                // read below with a fallback of 0.
                if (cbxCurr.SelectedIndex == -1 || cbxAccount2.SelectedIndex == -1 || cbxToWarehouse.SelectedIndex == -1 ||
                    cbxFromWarehouse.SelectedIndex == -1 || cbxShift.SelectedIndex == -1 || cbxDepartment.SelectedIndex == -1)
                {
                    MyInformation.Msg.ShowWarningMessage(lblCurrency.Text + ", " + lblAcc2.Text + ", " + lblFromWarehouse.Text + ", " + lblWarehouse.Text + ", " +
                                                         lblShift.Text + " & " + lblDepartment.Text + ": " + Properties.Resources.msg_Required + " !!");
                }
                else
                {
                    if (_state == MyTypes.State.Insert)
                    {
                        // Only a new invoice needs at least one grid row, and without one it
                        // returns with no message. An existing invoice can be saved with an empty
                        // grid, which deletes all its stored item rows.
                        if (dataGridView1.RowCount == 0) return;
                    }

                    // recordSum becomes the journal Amount and the invoice Total, and it is the
                    // base of every posted amount below.
                    var recordSum = RecordSum();
                    var curId = ElveVoNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
                    // curr starts as the stored rate of the selected currency; First throws if
                    // that id is not in the list.
                    var curr = MyInformation.Currencies.First(s => s.CurID == curId).CurRate;
                    // A positive rate typed in txtRate overrides the stored one; zero or a
                    // negative value keeps the stored rate.
                    if (!string.IsNullOrEmpty(txtRate.Text))
                    {
                        var rate = double.Parse(txtRate.Text);
                        if (rate > 0)
                            curr = rate;
                    }
                    // usd is the rate of currency 2, with the same positive-only override from
                    // txtRate2; every "2" amount below is divided by it.
                    var usd = MyInformation.Currencies.First(s => s.CurID == 2).CurRate;
                    if (!string.IsNullOrEmpty(txtRate2.Text))
                    {
                        var rate = double.Parse(txtRate2.Text);
                        if (rate > 0)
                            usd = rate;
                    }
                    // curr3 is the rate of account 1's currency, overridable by txtRate3. It is
                    // stored as CurrRate3 on the journal and the first line only.
                    var curr3 = MyInformation.Currencies.First(s => s.CurID == _account1.CurId).CurRate;
                    if (!string.IsNullOrEmpty(txtRate3.Text))
                    {
                        var rate = double.Parse(txtRate3.Text);
                        if (rate > 0)
                            curr3 = rate;
                    }

                    // Each combo falls back to 0 when nothing is selected, so an unset contact,
                    // category or job is saved as 0.
                    var toWarehouse = ElveVoNumbers.GetIntegerNumber(cbxToWarehouse.SelectedValue ?? 0);
                    var fromWarehouse = ElveVoNumbers.GetIntegerNumber(cbxFromWarehouse.SelectedValue ?? 0);
                    var shift = ElveVoNumbers.GetIntegerNumber(cbxShift.SelectedValue ?? 0);
                    var vatId = ElveVoNumbers.GetIntegerNumber(cbxVatAccount.SelectedValue ?? 0);
                    var dept = ElveVoNumbers.GetIntegerNumber(cbxDepartment.SelectedValue ?? 0);
                    var contact = ElveVoNumbers.GetIntegerNumber(cbxContact.SelectedValue ?? 0);
                    var category = ElveVoNumbers.GetIntegerNumber(cbxCategory.SelectedValue ?? 0);
                    int jobId = ElveVoNumbers.GetIntegerNumber(cbxJob.SelectedValue ?? 0);
                    // With no VAT account selected, _vat is dropped even if one was loaded, so a
                    // positive VAT amount then stops the save until one is chosen.
                    if (vatId == 0) _vat = null;
                    double vat = (double?)txtVat.DecimalValue ?? 0;
                    if (vat > 0 && _vat == null)
                    {
                        MyInformation.Msg.ShowWarningMessage("Invoice has vat, please select vat account");
                        return;
                    }
                    // For these type ids account 1 is debited and account 2 and VAT are credited;
                    // every other type swaps the sides. The same flag also sets CrQty or DrQty on
                    // the item rows.
                    var debit = _tranxId == 1 || _tranxId == 4 || _tranxId == 12 || _tranxId == 5 || _tranxId == 8 || _tranxId == 14;
                    double total1Curr = 0, total2Curr = 0, totalVatCurr = 0;
                    // The full total is multiplied by curr. For currency 1 that product is the
                    // result; for any other currency it is then divided by that currency's rate.
                    // Example: recordSum 200, curr 3 and usd 1.5 give 600 for currency 1 and 400
                    // for currency 2.
                    switch (_account1.CurId)
                    {
                        case 1:
                            total1Curr = recordSum * curr;
                            break;
                        case 2:
                            total1Curr = recordSum * curr / usd;
                            break;
                        default:
                            total1Curr = recordSum * curr / MyInformation.Currencies.First(s => s.CurID == _account1.CurId).CurRate;
                            break;
                    }
                    // Account 2 gets the same conversion on the total less VAT, because the VAT
                    // part goes to its own account. Example: recordSum 200, vat 20 and curr 3 give
                    // 540 for currency 1, or 360 for currency 2 with usd 1.5.
                    switch (_account2New.CurId)
                    {
                        case 1:
                            total2Curr = (recordSum - vat) * curr;
                            break;
                        case 2:
                            total2Curr = (recordSum - vat) * curr / usd;
                            break;
                        default:
                            total2Curr = (recordSum - vat) * curr / MyInformation.Currencies.First(s => s.CurID == _account2New.CurId).CurRate;
                            break;
                    }
                    // The VAT amount is converted the same way into the VAT account's currency; it
                    // stays 0 when no VAT account is set.
                    if (_vat != null)
                    {
                        switch (_vat.CurId)
                        {
                            case 1:
                                totalVatCurr = (double)txtVat.DecimalValue * curr; break;
                            case 2:
                                totalVatCurr = (double)txtVat.DecimalValue * curr / usd; break;
                            default:
                                totalVatCurr = (double)txtVat.DecimalValue * curr / MyInformation.Currencies.First(s => s.CurID == _vat.CurId).CurRate; break;
                        }
                    }

                    // Entity changes below are only tracked until SaveChanges near the end. The
                    // transaction makes that save and the commit one unit, and the catch rolls it
                    // back on any exception thrown inside the try.
                    using (var transaction = _ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            // Existing lines whose account has TID 442 are removed, and one new VAT
                            // line is added only when VAT is above zero. The lines of a new
                            // journal have no account yet. The removed line is kept in oldVat for
                            // the reversal below.
                            var oldVatLines = _journal.saccounts.Where(s => s.account?.TID == (int)MyTypes.TypeAccount.Vat).ToList();
                            saccount oldVat = oldVatLines.FirstOrDefault();
                            if (oldVatLines.Count > 0)
                                _ctx.saccounts.RemoveRange(oldVatLines);
                            if (_vat != null && txtVat.DecimalValue > 0)
                            {
                                // The new line is attached to the journal's collection, so
                                // SaveChanges inserts it as one of that journal's lines. It is
                                // filled further down only under this same condition.
                                _sAccountVat = new saccount();
                                _journal.saccounts.Add(_sAccountVat);
                            }


                            // Types 12 and 13 carry stock only. No account debit or credit is
                            // posted for them, and their journal lines below get zero amounts; what
                            // an earlier save posted is still reversed, as a sale changed into an
                            // order has posted.
                            {
                                // The amounts the previous save posted are subtracted from
                                // the old accounts before the new totals are added. Saving
                                // the same invoice twice therefore leaves each account
                                // changed only once. This relies on _sAccount1, _sAccount2
                                // and _sAccountVat still holding the values from that
                                // previous save. Each line is reversed on the sides it was
                                // posted on (the type may have been changed since).
                                if (_accByCurrency)
                                {
                                    _account1.Credit -= _sAccount1.CreditCurrency;
                                    _account2Old.Debit -= _sAccount2.DebitCurrency;
                                    // _sAccountVat was just replaced with a new, empty
                                    // saccount whenever VAT is present, so the VAT posted
                                    // before is taken from the replaced line.
                                    if (_vatOld != null && oldVat != null)
                                        _vatOld.Debit -= oldVat.DebitCurrency;
                                    // Each old line has at most one nonzero side, because the
                                    // assignments below write the unused side as 0, so subtracting
                                    // both sides removes only what was posted. Example: a previous
                                    // save credited account 1 with 600, leaving CreditCurrency 600
                                    // and DebitCurrency 0; Credit drops by 600 and Debit is
                                    // unchanged.
                                    _account1.Debit -= _sAccount1.DebitCurrency;
                                    _account2Old.Credit -= _sAccount2.CreditCurrency;
                                    if (_vatOld != null && oldVat != null)
                                        _vatOld.Credit -= oldVat.CreditCurrency;
                                }
                                else
                                {
                                    // In local-currency mode, the old posting is taken from
                                    // the journal lines in local currency (amount × rate).
                                    _account1.Credit -= MyFunctions.GetLocalCurrencyAmount(_sAccount1.Credit, _sAccount1.CurrRate, 3);
                                    _account2Old.Debit -= MyFunctions.GetLocalCurrencyAmount(_sAccount2.Debit, _sAccount2.CurrRate, 3);
                                    if (_vatOld != null && oldVat != null) _vatOld.Debit -= MyFunctions.GetLocalCurrencyAmount(oldVat.Debit, oldVat.CurrRate, 3);
                                    _account1.Debit -= MyFunctions.GetLocalCurrencyAmount(_sAccount1.Debit, _sAccount1.CurrRate, 3);
                                    _account2Old.Credit -= MyFunctions.GetLocalCurrencyAmount(_sAccount2.Credit, _sAccount2.CurrRate, 3);
                                    if (_vatOld != null && oldVat != null) _vatOld.Credit -= MyFunctions.GetLocalCurrencyAmount(oldVat.Credit, oldVat.CurrRate, 3);
                                }

                                // For non-debit types, account 1 is credited with the full total,
                                // and account 2 and the VAT account are debited with the net and
                                // VAT parts. Example with _accByCurrency set, all accounts in
                                // currency 1, recordSum 200, vat 20 and curr 3: 600 credited, and
                                // 540 and 60 debited.
                                if (!hasStock && !debit)
                                {
                                    if (_accByCurrency)
                                    {
                                        _account1.Credit += total1Curr;
                                        _account2New.Debit += total2Curr;
                                        if (_vat != null) _vat.Debit += totalVatCurr;
                                    }
                                    else
                                    {
                                        _account1.Credit += MyFunctions.GetLocalCurrencyAmount(recordSum, curr, 3);
                                        _account2New.Debit += MyFunctions.GetLocalCurrencyAmount(recordSum - vat, curr, 3);
                                        if (_vat != null) _vat.Debit += MyFunctions.GetLocalCurrencyAmount(vat, curr, 3);
                                    }
                                }
                                else if (!hasStock)
                                {
                                    // Debit types post the mirror image: account 1 debited with
                                    // the full total, account 2 and the VAT account credited.
                                    if (_accByCurrency)
                                    {
                                        _account1.Debit += total1Curr;
                                        _account2New.Credit += total2Curr;
                                        if (_vat != null) _vat.Credit += totalVatCurr;
                                    }
                                    else
                                    {
                                        _account1.Debit += MyFunctions.GetLocalCurrencyAmount(recordSum, curr, 3);
                                        _account2New.Credit += MyFunctions.GetLocalCurrencyAmount(recordSum - vat, curr, 3);
                                        if (_vat != null) _vat.Credit += MyFunctions.GetLocalCurrencyAmount(vat, curr, 3);
                                    }
                                }
                            }

                            // Balance is always recomputed as Debit minus Credit, after both the
                            // reversal and the new posting. The old and new account 2 (and VAT
                            // account) are recomputed separately because they can be different accounts.
                            _account1.Balance = _account1.Debit - _account1.Credit;
                            // _account2Old and _account2New can be the same object, in which case
                            // the reversal and the new posting both act on it and this
                            // recomputation sees the final sums. Example: Debit 900 and Credit 600
                            // give Balance 300.
                            _account2Old.Balance = _account2Old.Debit - _account2Old.Credit;
                            _account2New.Balance = _account2New.Debit - _account2New.Credit;
                            if (_vat != null) _vat.Balance = _vat.Debit - _vat.Credit;
                            // When _vatOld and _vat are the same account, recomputing twice gives
                            // the same value because both lines read the final Debit and Credit.
                            if (_vatOld != null) _vatOld.Balance = _vatOld.Debit - _vatOld.Credit;

                            string autoNb;
                            int autoRef;
                            // For a new journal, autoNb joins the option letter with the counter
                            // in the first nexts row, then advances that counter. The counter
                            // change is written by the same SaveChanges as everything else.
                            if (_state == MyTypes.State.Insert)
                            {
                                var next = _ctx.nexts.First();
                                autoNb = MyInformation.Options.AutoNbLetter + next.NextAutoNb;
                                next.NextAutoNb += 1;
                                var tType = _ctx.type_tranx.First(s => s.TranxID == _tranxId);
                                // chkIsTVA picks one of the two per-type counters. The postfix ++
                                // returns the current value and then advances it; example: NextNb
                                // 7 gives autoRef 7 and leaves NextNb at 8.
                                autoRef = chkIsTVA.Checked == false ? tType.NextNbNoVat++ : tType.NextNb++;
                                // A counter value of 0 is replaced by reference 1, and NextNb is
                                // advanced one extra step.
                                if (autoRef == 0)
                                {
                                    autoRef = 1;
                                    tType.NextNb++;
                                }
                            }
                            else
                            {
                                // An update keeps the numbers assigned at insert, so repeated
                                // saves of one invoice consume no counters.
                                autoNb = _journal.AutoNb;
                                autoRef = _journal.AutoRef;
                            }

                            var invRef = _invoice.Ref;
                            // A typed reference is parsed as a number; a blank field takes the
                            // next number that GetNextAutoNb returns for the invoice table.
                            if (_state == MyTypes.State.Insert)
                                invRef = txtRef.Text.Trim().Length == 0
                                    ? MyConnection.GetNextAutoNb(MyTables.TblInvoice)
                                    : ElveVoNumbers.GetIntegerNumber(txtRef.Text);

                            // The journal header points AID at account 1 and AAID at the current
                            // account 2, the same pair the invoice header gets below.
                            _journal.AAID = _account2New.AID;
                            _journal.AID = _account1.AID;
                            _journal.Amount = recordSum;
                            _journal.CurrID = curId;
                            _journal.CurrRate = curr;
                            _journal.CurrRate2 = usd;
                            _journal.CurrRate3 = curr3;
                            _journal.Date = dteDate.Value;
                            _journal.DueDate = dteDueDate.Value;
                            _journal.TranxID = _tranxId;
                            _journal.UID = MyInformation.User.UID;
                            _journal.Ref = invRef;
                            _journal.AutoNb = autoNb;
                            _journal.AutoRef = autoRef;
                            _journal.IsTVA = chkIsTVA.Checked ? 1 : 0;

                            _sAccount1.AID = _account1.AID;
                            _sAccount1.IsTVA = chkIsTVA.Checked ? 1 : 0;
                            _sAccount1.Debit = debit && !hasStock ? recordSum : 0;
                            _sAccount1.Credit = !debit && !hasStock ? recordSum : 0;
                            _sAccount1.Debit1 = debit && !hasStock ? recordSum * curr : 0;
                            _sAccount1.Credit1 = !debit && !hasStock ? recordSum * curr : 0;
                            _sAccount1.Debit2 = debit && !hasStock ? recordSum * curr / usd : 0;
                            _sAccount1.Credit2 = !debit && !hasStock ? recordSum * curr / usd : 0;
                            _sAccount1.DebitCurrency = debit && !hasStock ? total1Curr : 0;
                            _sAccount1.CreditCurrency = !debit && !hasStock ? total1Curr : 0;
                            _sAccount1.CurrID = curId;
                            _sAccount1.CurrRate = curr;
                            _sAccount1.CurrRate2 = usd;
                            _sAccount1.CurrRate3 = curr3;
                            _sAccount1.Date = dteDate.Value;
                            _sAccount1.DueDate = dteDueDate.Value;
                            _sAccount1.Notes = rtxNotes.Text;
                            _sAccount1.Ref = invRef;
                            _sAccount1.TranxID = _tranxId;
                            _sAccount1.DeptID = dept;
                            _sAccount1.Contact_ID = contact;
                            _sAccount1.Category_ID = category;
                            _sAccount1.Job_ID = jobId;
                            _sAccount1.AutoNb = autoNb;

                            _sAccount2.AID = _account2New.AID;
                            _sAccount2.IsTVA = chkIsTVA.Checked ? 1 : 0;
                            _sAccount2.Credit = debit && !hasStock ? recordSum - vat : 0;
                            _sAccount2.Debit = !debit && !hasStock ? recordSum - vat : 0;
                            _sAccount2.Credit1 = debit && !hasStock ? (recordSum - vat) * curr : 0;
                            _sAccount2.Debit1 = !debit && !hasStock ? (recordSum - vat) * curr : 0;
                            _sAccount2.Credit2 = debit && !hasStock ? (recordSum - vat) * curr / usd : 0;
                            _sAccount2.Debit2 = !debit && !hasStock ? (recordSum - vat) * curr / usd : 0;
                            _sAccount2.CreditCurrency = debit && !hasStock ? total2Curr : 0;
                            _sAccount2.DebitCurrency = !debit && !hasStock ? total2Curr : 0;
                            _sAccount2.CurrID = curId;
                            _sAccount2.CurrRate = curr;
                            _sAccount2.CurrRate2 = usd;
                            // CurrID was just set to curId, so CurrRate3 is 1 when the invoice
                            // currency is 1 and usd otherwise.
                            _sAccount2.CurrRate3 = _sAccount2.CurrID == 1 ? 1 : usd;
                            _sAccount2.Date = dteDate.Value;
                            _sAccount2.DueDate = dteDueDate.Value;
                            _sAccount2.Notes = rtxNotes.Text;
                            _sAccount2.Ref = invRef;
                            _sAccount2.TranxID = _tranxId;
                            _sAccount2.DeptID = dept;
                            _sAccount2.Contact_ID = contact;
                            _sAccount2.Category_ID = category;
                            _sAccount2.Job_ID = jobId;
                            _sAccount2.AutoNb = autoNb;

                            // This is the same condition under which _sAccountVat was created
                            // above, so only that fresh line is filled. With no VAT, the old lines
                            // stay removed and no VAT line is written.
                            if (_vat != null && txtVat.DecimalValue > 0)
                            {
                                _sAccountVat.AID = _vat.AID;
                                _sAccountVat.IsTVA = chkIsTVA.Checked ? 1 : 0;
                                _sAccountVat.Debit = !debit && !hasStock ? vat : 0;
                                _sAccountVat.Credit = debit && !hasStock ? vat : 0;
                                _sAccountVat.Debit1 = !debit && !hasStock ? vat * curr : 0;
                                _sAccountVat.Credit1 = debit && !hasStock ? vat * curr : 0;
                                _sAccountVat.Debit2 = !debit && !hasStock ? vat * curr / usd : 0;
                                _sAccountVat.Credit2 = debit && !hasStock ? vat * curr / usd : 0;
                                _sAccountVat.DebitCurrency = !debit && !hasStock ? totalVatCurr : 0;
                                _sAccountVat.CreditCurrency = debit && !hasStock ? totalVatCurr : 0;
                                _sAccountVat.CurrID = curId;
                                _sAccountVat.CurrRate = curr;
                                _sAccountVat.CurrRate2 = usd;
                                _sAccountVat.CurrRate3 = _sAccount2.CurrID == 1 ? 1 : usd;
                                _sAccountVat.Date = dteDate.Value;
                                _sAccountVat.DueDate = dteDueDate.Value;
                                _sAccountVat.Notes = rtxNotes.Text;
                                _sAccountVat.Ref = invRef;
                                _sAccountVat.TranxID = _tranxId;
                                _sAccountVat.AutoNb = autoNb;
                                _sAccountVat.DeptID = dept;
                                _sAccountVat.Contact_ID = contact;
                                _sAccountVat.Category_ID = category;
                                _sAccountVat.Job_ID = jobId;
                            }

                            // Paid and change amounts are zeroed only for a new invoice; an update
                            // keeps the stored values.
                            if (_state == MyTypes.State.Insert)
                            {
                                _invoice.CusPaid = 0;
                                _invoice.CusChange = 0;
                            }

                            // The invoice header repeats the journal's accounts, rates and dates
                            // and adds the footer amounts. Vat_ID becomes 0 when no VAT account is
                            // set.
                            _invoice.AID = _account1.AID;
                            _invoice.IsTVA = chkIsTVA.Checked ? 1 : 0;
                            _invoice.AAID = _account2New.AID;
                            _invoice.Closed = chkCloseInvoice.Checked ? 1 : 0;
                            _invoice.UID = MyInformation.User.UID;
                            _invoice.CloseDay = 0;
                            _invoice.CurrID = curId;
                            _invoice.CurrRate = curr;
                            _invoice.CurrRate2 = usd;
                            _invoice.Date = dteDate.Value;
                            _invoice.DueDate = dteDueDate.Value;
                            _invoice.Discount = ElveVoNumbers.GetDoubleNumber(txtDiscount.DecimalValue);
                            _invoice.Gross = ElveVoNumbers.GetDoubleNumber(txtGross.DecimalValue);
                            _invoice.Notes = rtxNotes.Text;
                            _invoice.Others = ElveVoNumbers.GetDoubleNumber(txtOthers.DecimalValue);
                            _invoice.Vat = ElveVoNumbers.GetDoubleNumber(txtVat.DecimalValue);
                            _invoice.Vat_ID = _vat?.AID ?? 0;
                            _invoice.Ref = invRef;
                            _invoice.Total = recordSum;
                            _invoice.TranxID = _tranx.TranxID;
                            _invoice.Warehouse_ID = toWarehouse;
                            _invoice.Shift_ID = shift;
                            _invoice.Dept_ID = dept;
                            _invoice.Contact_ID = contact;
                            _invoice.Category_ID = category;
                            _invoice.Job_ID = jobId;

                            // For type 11 the transfer record gets both warehouses; no other type
                            // stores the From warehouse.
                            if (_tranx.TranxID == 11)
                            {
                                _transfer.FromWarehouseID = fromWarehouse;
                                _transfer.ToWarehouseID = toWarehouse;
                                _transfer.Date = dteDate.Value;
                                _transfer.Ref = invRef;
                            }

                            var adjustmentItem = (item)null;
                            // _toUpdateCosts collects item names for MyDb.CheckAvgCost after the
                            // commit. It is reset here so each save checks only its own items.
                            _toUpdateCosts = new List<string>();

                            if (_tranx.TranxID == 14)
                            {
                                // Local searches only stocks already loaded into the context. A
                                // missing match makes First throw, which the catch turns into a
                                // rollback and an error message.
                                var stock = _ctx.stocks.Local.First(s => s.Item == txtMainItem.Text);
                                // The main item becomes one extra row whose whole quantity is
                                // DrQty and whose CrQty is 0; the grid rows below get type 15
                                // instead of 14.
                                adjustmentItem = new item
                                {
                                    Ref = invRef,
                                    TranxID = _tranxId,
                                    Qty = (double)txtMainQty.DoubleValue,
                                    MyQty = (double)txtMainQty.DoubleValue,
                                    DrQty = (double)txtMainQty.DoubleValue,
                                    CrQty = 0,
                                    Item1 = txtMainItem.Text,
                                    Barcode = txtMainItem.Text,
                                    Date = dteDate.Value,
                                    Pack = stock.Pack,
                                    CostLC = (double)txtPrice1.DecimalValue,
                                    Cost2 = (double)txtPrice2.DecimalValue,
                                    UnitPrice = _mainPrice,
                                    Subtotal = _mainTotal,
                                    Total = _mainTotal,
                                    AID = _account1.AID,
                                    UID = MyInformation.User.UID,
                                    CurrID = curId,
                                    CurrRate = curr,
                                    CurrRate2 = usd,
                                    DiscountPerc = 0,
                                    Notes = "",
                                    Warehouse_ID = toWarehouse,
                                    Dept_ID = dept,
                                    IsTVA = chkIsTVA.Checked ? 1 : 0,
                                    Category_ID = category,
                                    Job_ID = jobId
                                };

                                // With AllowFTP equal to 1, only the last costs are set and the
                                // item is queued for CheckAvgCost. Otherwise the cost price fields
                                // are overwritten too. Both paths round to three decimals.
                                if (MyInformation.Options.AllowFTP == 1)
                                {
                                    _toUpdateCosts.Add(txtMainItem.Text);
                                    stock.LastCostLC = Math.Round((double)txtPrice1.DecimalValue, 3);
                                    stock.LastCost2 = Math.Round((double)txtPrice2.DecimalValue, 3);
                                }
                                else
                                {
                                    stock.Cost_Price = Math.Round((double)txtPrice1.DecimalValue, 3);
                                    stock.Cost2 = Math.Round((double)txtPrice2.DecimalValue, 3);
                                    stock.LastCostLC = Math.Round((double)txtPrice1.DecimalValue, 3);
                                    stock.LastCost2 = Math.Round((double)txtPrice2.DecimalValue, 3);
                                }

                                // The stock quantity is raised directly by the main quantity here,
                                // not through RecordUpdate.
                                stock.Qty += (double)txtMainQty.DoubleValue;
                            }

                            if (_tranxId != 11)
                            {
                                _items.ForEach(s =>
                                {
                                    // Before the old item rows are deleted, their effect on stock
                                    // is undone. CrQty adds back and DrQty takes away. This has to
                                    // run before the RemoveRange below and use _items from the
                                    // last save. Transfers (11) are not reversed here, nor
                                    // order rows (12, 13), which never moved stock.
                                    if (s.TranxID != 12 && s.TranxID != 13) s.stock.Qty += s.CrQty - s.DrQty;
                                });
                            }

                            // Every stored row of this invoice is loaded and marked for deletion.
                            // The grid loop below creates the rows anew, and the adjustment row is
                            // added first.
                            _ctx.items.RemoveRange(_ctx.items.Where(s => s.InvID == _invId).ToList());

                            if (_tranxId == 14)
                            {
                                if (adjustmentItem != null)
                                    _invoice.items.Add(adjustmentItem);

                            }

                            // Each grid row becomes one item row, or two for type 11.
                            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                            {
                                // qty becomes CrQty for debit types and DrQty for the rest, the
                                // pair the next save's stock reversal reads.
                                var qty = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colTotalQty.Index].Value);
                                var innerQty = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colMyQty.Index].Value);
                                var cost = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colCost.Index].Value);
                                var price = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colUnit_Price.Index].Value);
                                var oldPrice = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colOldPrice1.Index].Value);
                                var subTotal = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colSubtotal.Index].Value);
                                var discountPerc = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colDiscountPerc.Index].Value);
                                var vatPerc = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colVatPerc.Index].Value);
                                // VatAmount is stored as total minus novTotal; example: 118 and
                                // 100 give 18.
                                var novTotal = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colNovTotal.Index].Value);
                                var total = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colTotal.Index].Value);
                                var pack = ElveVoNumbers.GetDoubleNumber(dgvr.Cells[colPack.Index].Value);
                                // The item, barcode and notes cells must hold a value: ToString()
                                // on a null Value throws, and the catch rolls back the whole save.
                                var itemName = dgvr.Cells[colItem.Index].Value.ToString();
                                var barcode = dgvr.Cells[colBarcode.Index].Value.ToString();
                                var notes = dgvr.Cells[colNotes.Index].Value.ToString();
                                // For types 3 and 15, a zero cost is replaced by the unit price.
                                // With _usePriceAndCostCur2 set, CostLC is value × curr and Cost2
                                // is the value. Otherwise CostLC is the value and Cost2 is value /
                                // usd, or price × curr / usd when the price stands in. Example,
                                // type 3 with cost 0, price 10, curr 3 and usd 1.5: flag off gives
                                // CostLC 10 and Cost2 20; flag on gives CostLC 30 and Cost2 10.
                                var rec = new item
                                {
                                    Ref = invRef,
                                    TranxID = _tranx.TranxID == 14 ? 15 : _tranxId,
                                    Date = dteDate.Value,
                                    Item1 = itemName,
                                    Barcode = barcode,
                                    Pack = pack,
                                    MyQty = innerQty,
                                    Qty = qty,
                                    CurrID = curId,
                                    CurrRate = curr,
                                    CurrRate2 = usd,
                                    CostLC = (_tranxId == 3 || _tranxId == 15) && Math.Abs(cost) <= 0 ? _usePriceAndCostCur2 ? price * curr : price : _usePriceAndCostCur2 ? cost * curr : cost,
                                    Cost2 = (_tranxId == 3 || _tranxId == 15) && Math.Abs(cost) <= 0 ? _usePriceAndCostCur2 ? Math.Round(price, 3) : Math.Round(price * curr / usd, 3) : _usePriceAndCostCur2 ? Math.Round(cost, 3) : Math.Round(cost / usd, 3),
                                    UnitPrice = price,
                                    Subtotal = subTotal,
                                    DiscountPerc = discountPerc,
                                    Total = total,
                                    AID = _account1.AID,
                                    UID = MyInformation.User.UID,
                                    Notes = notes,
                                    Warehouse_ID = toWarehouse,
                                    Dept_ID = dept,
                                    CrQty = debit ? qty : 0,
                                    DrQty = !debit ? qty : 0,
                                    IsTVA = chkIsTVA.Checked ? 1 : 0,
                                    VatPerc = vatPerc,
                                    VatAmount = total - novTotal,
                                    NovTotal = novTotal,
                                    Category_ID = category,
                                    Job_ID = jobId
                                };

                                // RecordUpdate runs once per row for every type except 11, 12 and
                                // 13, with the row's quantity, price, both rates and account 1.
                                if (!hasStock && _tranxId != 11)
                                {
                                    RecordUpdate(itemName, qty, _account1.AID, price, curr, barcode, usd);
                                }

                                // Any difference from the grid's old price queues the item for a
                                // cost check. An item on two rows can be queued twice.
                                if (Math.Abs(oldPrice - price) > 0)
                                    _toUpdateCosts.Add(itemName);
                                _invoice.items.Add(rec);

                                if (_tranx.TranxID == 11)
                                {
                                    // The second transfer row takes the same quantity out of the
                                    // From warehouse as CrQty, while the first row moves it into
                                    // the To warehouse on the side set by debit. Cost2 here is
                                    // cost / usd without rounding.
                                    var recFrom = new item
                                    {
                                        Ref = invRef,
                                        TranxID = _tranxId,
                                        Date = dteDate.Value,
                                        Item1 = itemName,
                                        Barcode = barcode,
                                        Pack = pack,
                                        Qty = qty,
                                        MyQty = innerQty,
                                        CurrID = curId,
                                        CurrRate = curr,
                                        CurrRate2 = usd,
                                        CostLC = cost,
                                        Cost2 = cost / usd,
                                        UnitPrice = price,
                                        Subtotal = subTotal,
                                        DiscountPerc = discountPerc,
                                        Total = total,
                                        AID = _account1.AID,
                                        UID = MyInformation.User.UID,
                                        Notes = notes,
                                        Warehouse_ID = fromWarehouse,
                                        CrQty = qty,
                                        DrQty = 0,
                                        Dept_ID = dept,
                                        IsTVA = chkIsTVA.Checked ? 1 : 0,
                                        Category_ID = category,
                                        Job_ID = jobId
                                    };

                                    _invoice.items.Add(recFrom);
                                }
                            }


                            if (_state == MyTypes.State.Update)
                            {
                                // A history entry is written only on update, and only when
                                // _oldValue differs from Total × CurrRate. Example: _oldValue 600
                                // and a new total 250 at rate 3 record 600 → 750.
                                if (_oldValue != _invoice.Total * _invoice.CurrRate)
                                {
                                    var hist = new history
                                    {
                                        Name = _account1.Name,
                                        FromValue = _oldValue.ToString() ?? "",
                                        Date = DateTime.Now.Date,
                                        Time = DateTime.Now.TimeOfDay,
                                        ToValue = (_invoice.Total * _invoice.CurrRate).ToString() ?? "",
                                        Ref = _invoice.Ref,
                                        TranxId = _tranx.TranxID,
                                        TypeId = 9,
                                        UID = MyInformation.User.UID,
                                        Note = "",
                                        ObjID = _account1.AID.ToString()
                                    };
                                    _ctx.histories.Add(hist);
                                }
                            }

                            // SaveChanges writes every tracked change above in one call, and the
                            // commit follows only if it succeeds.
                            _ctx.SaveChanges();
                            transaction.Commit();
                            // Cost checks run after the commit and outside the transaction, so an
                            // exception earlier in the try skips them.
                            _toUpdateCosts.ForEach(s => MyDb.CheckAvgCost(s));
                            if (!_saveAndCloseOnly) MyInformation.Msg.ShowOkMessage();
                            lblAcc1Balance.Text = MyFunctions.SetCurrencyFormat(_account1.Balance, _accCurrencyName);
                            // _items now holds the rows just saved, which the next save's stock
                            // reversal reads.
                            _items = _invoice.items.ToList();
                            // The accounts just posted to are the ones the next save reverses.
                            _account2Old = _account2New;
                            _vatOld = _vat;
                            // After the first save the form switches to update mode. Later saves
                            // then reuse the numbers assigned here and reverse this save's lines.
                            if (_state == MyTypes.State.Insert)
                            {
                                _state = MyTypes.State.Update;
                                _invId = _invoice.InvID;
                                txtAutoNb.Text = autoRef.ToString() ?? "";
                                txtRef.Text = invRef.ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                        }
                    }
                    // On a form shown with ShowDialog, assigning DialogResult closes it. This line
                    // runs after both the committed and the rolled-back path.
                    if (_saveAndCloseOnly) DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
            }
        }

        /// <summary>
        /// Payments open only for an invoice already saved; FrmPayments gets its id and the total
        /// multiplied by the invoice's rate.
        /// </summary>
        private void btnVouchers_Click(object sender, EventArgs e)
        {
            try
            {
                if (_state != MyTypes.State.Update)
                {
                    MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_SaveBeforePrint);
                    return;
                }
                List.FrmPayments frm = new List.FrmPayments(_invId, _invoice.Total * _invoice.CurrRate);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The cursor position is already in screen coordinates.
            contextMenuStrip1.Show(Cursor.Position);
        }

        /// <summary>
        /// Only _account2New is replaced, and _account2Old keeps the account last posted to, so the
        /// next save reverses on the old account and posts on the new one. Events before _isShown
        /// is set are ignored, and an id with no matching account sets _account2New to null.
        /// </summary>
        private void cbxAccount2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isShown) return;
            var aid = ElveVoNumbers.GetIntegerNumber(cbxAccount2.SelectedValue);
            _account2New = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
        }
    }
}
