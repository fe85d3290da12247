/*
 * Edits one voucher that moves an amount between a fixed first account and a second account picked
 * from a list. It keeps the voucher, its journal row, two sub-account rows, an optional invoice
 * payment link and both accounts' running totals in step. The constructor loads the accounts and
 * transaction type into one context that lives as long as the form. Load either reads the stored
 * voucher graph (Update) or builds and attaches a new one (Insert), and Shown then fills the combo
 * boxes, copies the voucher into the controls and only then sets _formShown. Save takes back the
 * amounts posted before, posts the new ones, sets every field and commits, after which the form
 * stays on the same tracked objects in Update state until New replaces them.
 */
using Prime.Choose;
using Prime.Data;
using Prime.Invoices;
using Prime.List;
using Prime.Others;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorviLin;

namespace Prime.Manage
{
    public partial class FrmManageVoucher : Office2010Form
    {
        /// <summary>
        /// True when the options hold AccountByCurrency as 1; Save then adjusts the account totals
        /// with the per-currency sub-account amounts instead of amounts converted through the
        /// voucher's own rate.
        /// </summary>
        private readonly bool _accByCurrency;
        /// <summary>
        /// Name of the first account's currency, used to format the balance label and the third
        /// rate label.
        /// </summary>
        private readonly string _accCurrencyName;
        /// <summary>
        /// The account this window was opened for; it never changes, and every save posts to it.
        /// </summary>
        private readonly account _account1;
        /// <summary>
        /// The second account as it was when the form opened; Save takes the previously posted
        /// amount back out of it.
        /// </summary>
        private readonly account _account2Old;
        private readonly int _jid;
        private readonly type_tranx _tranx;
        private readonly int _tranxId;
        /// <summary>
        /// The second account as selected now; it starts on the same AID as _account2Old, follows
        /// the combo box once the form is shown, and receives the new amount on save.
        /// </summary>
        private account _account2New;
        private List<account> _accountsList;
        /// <summary>
        /// Set by the change handlers after the form is shown and cleared after a save; while set,
        /// printing is refused and New asks before discarding.
        /// </summary>
        private bool _changeExist;
        /// <summary>
        /// One context for the form's whole life, so entities read in Load or added by New stay
        /// tracked and each later SaveChanges writes them.
        /// </summary>
        private Entities _ctx;
        /// <summary>
        /// False while Load and Shown fill the controls, so those programmatic changes neither flag
        /// edits nor swap the second account.
        /// </summary>
        private bool _formShown;
        private journal _journal;
        /// <summary>
        /// Amount times CurrRate of the voucher as read in Load; an update save writes a history
        /// row only when the new product differs from it.
        /// </summary>
        private double _oldValue;
        private payment _payment;
        private saccount _sAccount1;
        private saccount _sAccount2;
        /// <summary>
        /// Insert until the first save succeeds, then Update; New sets it back to Insert.
        /// </summary>
        private MyTypes.State _state;
        /// <summary>
        /// Id of the voucher being edited; zero for a new one until its first save assigns it.
        /// </summary>
        private int _vid;
        private voucher _voucher;

        /// <summary>
        /// aid picks the first account and aAid the second; both second-account fields are loaded
        /// from aAid. jid and voucherId are read only in Update state, by Load.
        /// </summary>
        public FrmManageVoucher(MyTypes.State state, int tranxId, int aid, int aAid, int jid = 0, int voucherId = 0)
        {
            InitializeComponent();

            MyStyles.Office2010FormStyle(this);

            _state = state;
            _tranxId = tranxId;
            _vid = voucherId;
            _jid = jid;

            // Starts the decimal display with the local currency name; Shown restyles it with the
            // selected currency.
            MyStyles.ControlDecimalStyle(tblMain, MyInformation.LcCurrencyName);

            _ctx = new DbContext();

            // _account1 must exist: the constructor itself reads its CurId a few lines on, and
            // most handlers read it again.
            _account1 = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
            _account2Old = _ctx.accounts.FirstOrDefault(s => s.AID == aAid);
            _account2New = _ctx.accounts.FirstOrDefault(s => s.AID == aAid);

            _tranx = _ctx.type_tranx.FirstOrDefault(s => s.TranxID == tranxId);

            // Read once here, so a change to this option only affects windows opened afterwards.
            _accByCurrency = MyInformation.Options.AccountByCurrency == 1;

            // First throws when the account's currency is not in the cached list, which aborts
            // construction.
            var accCurrency = MyInformation.Currencies.First(s => s.CurID == _account1.CurId);
            _accCurrencyName = accCurrency.CurName;

            // The third rate box starts with the first account's currency rate; Update reloads it
            // from the journal in Shown.
            txtRate3.Text = accCurrency.CurRate.ToString();
            lblRate3.Text = Resources.Rate_msg + " " + _accCurrencyName;
        }

        /// <summary>
        /// The chooser is limited to the first account's invoices; an InvoiceId of 0 means nothing
        /// was picked and the box is left alone. Setting the text fires txtInvID_TextChanged, which
        /// loads the invoice grid.
        /// </summary>
        private void btnInvoiceID_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmChooseInvoice(_account1.AID, false);
                frm.ShowDialog();
                if (frm.InvoiceId != 0)
                    txtInvID.Text = frm.InvoiceId.ToString();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnPrintArabic_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a stored voucher whose controls match it, so a new voucher or one
                // with pending edits only shows the save-first warning.
                if (_state == MyTypes.State.Insert || _changeExist)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrint);
                    return;
                }
                // The report is looked up by the voucher's journal id.
                var frmManage = new InvInvoice(InvInvoice.MyType.VouAr, _voucher.JID);
                frmManage.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same rule as the Arabic button, with the English layout.
        /// </summary>
        private void btnPrintEnglish_Click(object sender, EventArgs e)
        {
            try
            {
                if (_state == MyTypes.State.Insert || _changeExist)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrint);
                    return;
                }
                var frmManage = new InvInvoice(InvInvoice.MyType.VouEn, _voucher.JID);
                frmManage.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Clearing the text first makes txtInvID_TextChanged return early on the empty box, so the
        /// grid source is cleared here by hand.
        /// </summary>
        private void BtnRemoveInvoice_Click(object sender, EventArgs e)
        {
            txtInvID.Text = "";
            viewinvoicesBindingSource.DataSource = null;
        }

        /// <summary>
        /// Recomputes salary and remainder for the month of the chosen due date.
        /// </summary>
        private void btnSalary_Click(object sender, EventArgs e)
        {
            GetRemain(dteDueDate.Value);
        }

        /// <summary>
        /// Order matters: rates are resolved, checks run, account totals are reversed and reposted,
        /// numbers assigned, then journal, voucher, sub-accounts and payment are filled and
        /// committed together. Any exception, including an unparsable rate, lands in the catch
        /// before SaveChanges, leaving the database untouched.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Form.Validate raises validation for the control that has focus, so a value still
                // being typed is taken in before the reads below.
                Validate();
                var curId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);

                // Defaults the department to the first row before the required check below.
                if (cbxDepartment.SelectedIndex < 0)
                    cbxDepartment.SelectedIndex = 0;

                // The stored rate of the chosen currency is the default; a positive number typed
                // in the rate box replaces it. Example: stored 1500 and box "1510" gives 1510; box
                // "0" keeps 1500; box "abc" throws from double.Parse.
                var currRate = MyInformation.Currencies.First(s => s.CurID == curId).CurRate;
                if (!string.IsNullOrEmpty(txtRate.Text))
                {
                    var rate = double.Parse(txtRate.Text);
                    if (rate > 0)
                        currRate = rate;
                }
                // Same rule for the rate of currency id 2, taken from the second rate box.
                var currRate2 = MyInformation.Currencies.First(s => s.CurID == 2).CurRate;
                if (!string.IsNullOrEmpty(txtRate2.Text))
                {
                    var rate = double.Parse(txtRate2.Text);
                    if (rate > 0)
                        currRate2 = rate;
                }
                // Same rule for the first account's own currency, from the third rate box.
                var currRate3 = MyInformation.Currencies.First(s => s.CurID == _account1.CurId).CurRate;
                if (!string.IsNullOrEmpty(txtRate3.Text))
                {
                    var rate = double.Parse(txtRate3.Text);
                    if (rate > 0)
                        currRate3 = rate;
                }

                // Currency and second account are required; the message joins their labels with
                // the department label.
                if (cbxCurr.SelectedIndex == -1 || cbxAccount2.SelectedIndex == -1 || cbxDepartment.SelectedIndex == -1)
                {
                    MyInformation.Msg.ShowWarningMessage(lblCurr.Text + ", " + lblAccType2.Text + " & " + lblDepartment.Text + ": " + Resources.msg_Required + " !!");
                    return;
                }

                /********** Check Worker Salary **********/
                if (_account1.type_acc.AccountGroupId == 2 && !chkIsBonus.Checked && !MyInformation.SettingsOptions.AllowZeroWorkerSalary &&
                    _account1.Salary != 0)
                    if ((double)txtAmount.DecimalValue * currRate > txtRemain.DoubleValue)
                    {
                        // Marks both fields; the check applies only to accounts in group 2 with a
                        // nonzero salary, non-bonus payments, and AllowZeroWorkerSalary off.
                        // Example: remain 400, amount 500 at rate 1 gives 500 > 400 and stops the
                        // save.
                        errorProvider1.SetError(txtAmount, "!");
                        errorProvider1.SetError(txtRemain, "!");
                        MyInformation.Msg.ShowWarningMessage(lblAmount.Text + " > " + lblRemain.Text);
                        return;
                    }
                // Clears earlier markers once the checks pass.
                errorProvider1.Clear();

                // An empty reference takes the next voucher number; anything typed is converted to
                // an integer.
                var lRef = txtRef.Text.Trim().Length == 0
                    ? MyConnection.GetNextAutoNb(MyTables.TblVoucher)
                    : CodeTecNumbers.GetIntegerNumber(txtRef.Text);
                var amount = (double)txtAmount.DecimalValue;

                // Each ?? 0 turns an empty selection into id 0 before conversion.
                var deptId = CodeTecNumbers.GetIntegerNumber(cbxDepartment.SelectedValue ?? 0);
                var conId = CodeTecNumbers.GetIntegerNumber(cbxContact.SelectedValue ?? 0);
                var catId = CodeTecNumbers.GetIntegerNumber(cbxCategory.SelectedValue ?? 0);
                var jobId = CodeTecNumbers.GetIntegerNumber(cbxJob.SelectedValue ?? 0);
                // Transaction ids 20, 21, 24 and 28 debit the first account and credit the second;
                // every other id does the opposite.
                var tranxtype = _tranxId == 20 || _tranxId == 24 || _tranxId == 21 || _tranxId == 28 ? 1 : 0;

                // Converts the amount into the first account's currency. Example with amount 100,
                // currRate 1500, currRate2 1500: CurId 1 gives 150000, CurId 2 gives 100, and
                // another currency whose stored rate is 3000 gives 50.
                double accAmount;
                switch (_account1.CurId)
                {
                    case 1: accAmount = amount * currRate; break;
                    case 2: accAmount = amount * currRate / currRate2; break;
                    default:
                        accAmount = amount * currRate / MyInformation.Currencies.First(s => s.CurID == _account1.CurId).CurRate; break;
                }
                // The same conversion for the currently selected second account.
                double account2Amount;
                switch (_account2New.CurId)
                {
                    case 1: account2Amount = amount * currRate; break;
                    case 2: account2Amount = amount * currRate / currRate2; break;
                    default:
                        account2Amount = amount * currRate / MyInformation.Currencies.First(s => s.CurID == _account2New.CurId).CurRate; break;
                }

                #region Update New Data

                // Edits first take back what the previous save posted and then add the new
                // amounts, so the totals hold only the latest version of this voucher.
                if (tranxtype == 0)
                {
                    if (_accByCurrency)
                    {
                        // The old side is read from the sub-account currency amounts written by
                        // the last save; the first account and the old second account are the ones
                        // it affected.
                        _account1.Credit -= _sAccount1.CreditCurrency;
                        _account2Old.Debit -= _sAccount2.DebitCurrency;

                        _account1.Credit += accAmount;
                        _account2New.Debit += account2Amount;
                    }
                    else
                    {
                        // Without per-currency accounts the old side is recomputed from the
                        // voucher's stored amount and rate, and both accounts move by the same
                        // converted value.
                        _account1.Credit -= MyFunctions.GetLocalCurrencyAmount(_voucher.Amount, _voucher.CurrRate);
                        _account2Old.Debit -= MyFunctions.GetLocalCurrencyAmount(_voucher.Amount, _voucher.CurrRate);

                        _account1.Credit += MyFunctions.GetLocalCurrencyAmount(amount, currRate);
                        _account2New.Debit += MyFunctions.GetLocalCurrencyAmount(amount, currRate);
                    }
                }
                else
                {
                    // Mirror image of the branch above with debit and credit swapped.
                    if (_accByCurrency)
                    {
                        _account1.Debit -= _sAccount1.DebitCurrency;
                        _account2Old.Credit -= _sAccount2.CreditCurrency;

                        _account1.Debit += accAmount;
                        _account2New.Credit += account2Amount;
                    }
                    else
                    {
                        _account1.Debit -= MyFunctions.GetLocalCurrencyAmount(_voucher.Amount, _voucher.CurrRate);
                        _account2Old.Credit -= MyFunctions.GetLocalCurrencyAmount(_voucher.Amount, _voucher.CurrRate);

                        _account1.Debit += MyFunctions.GetLocalCurrencyAmount(amount, currRate);
                        _account2New.Credit += MyFunctions.GetLocalCurrencyAmount(amount, currRate);
                    }
                }
                // Balance is always Debit minus Credit for all three accounts, recomputed after
                // the adjustments.
                _account1.Balance = _account1.Debit - _account1.Credit;
                _account2Old.Balance = _account2Old.Debit - _account2Old.Credit;
                _account2New.Balance = _account2New.Debit - _account2New.Credit;

                #endregion Update New Data

                string autoNb;
                int autoRef;
                // Only a new voucher draws numbers; an update keeps those already in the journal.
                if (_state == MyTypes.State.Insert)
                {
                    // autoNb combines the letter prefix with the counter value read before it is
                    // advanced.
                    var next = _ctx.nexts.First();
                    autoNb = MyInformation.Options.AutoNbLetter + next.NextAutoNb;
                    next.NextAutoNb += 1;

                    var tranx = _ctx.type_tranx.First(s => s.TranxID == _tranxId);
                    // Post-increment returns the counter value before advancing it; the TVA box
                    // picks which of the two counters is used.
                    var tranxNb = !chkIsTVA.Checked ? tranx.NextNbNoVat++ : tranx.NextNb++;
                    autoRef = tranxNb;
                    // A counter that started at 0 yields reference 1 instead. Example: NextNb 0
                    // gives autoRef 1 and leaves NextNb at 2.
                    if (autoRef == 0)
                    {
                        autoRef = 1;
                        tranx.NextNb++;
                    }
                }
                else
                {
                    // Reuses the stored numbers so an edit never changes them.
                    autoNb = _journal.AutoNb;
                    autoRef = _journal.AutoRef;
                }

                /********** Update Journal **********/
                _journal.AAID = _account2New.AID;
                // The journal gets the same accounts, amount, currency and reference as the
                // voucher, plus all three rates.
                _journal.AID = _account1.AID;
                _journal.Amount = amount;
                _journal.CurrID = curId;
                _journal.Ref = lRef;
                _journal.AutoNb = autoNb;
                _journal.AutoRef = autoRef;
                // The TVA flag is stored as 1 or 0 on journal, voucher and first sub-account.
                _journal.IsTVA = chkIsTVA.Checked ? 1 : 0;
                _journal.CurrRate = currRate;
                _journal.CurrRate2 = currRate2;
                _journal.CurrRate3 = currRate3;
                _journal.Date = dteDate.Value;
                _journal.DueDate = dteDueDate.Value;
                _journal.TranxID = _tranxId;
                _journal.UID = MyInformation.User.UID;

                /********** Update Voucher **********/
                _voucher.Ref = lRef;
                _voucher.TranxID = _tranxId;
                _voucher.IsTVA = chkIsTVA.Checked ? 1 : 0;
                _voucher.Date = dteDate.Value;
                _voucher.Amount = amount;
                _voucher.AID = _account1.AID;
                _voucher.AAID = _account2New.AID;
                _voucher.CurrID = curId;
                _voucher.CurrRate = currRate;
                _voucher.CurrRate2 = currRate2;
                _voucher.Dept_ID = deptId;
                _voucher.Contact_ID = conId;
                _voucher.Category_ID = catId;
                _voucher.Job_ID = jobId;
                _voucher.CheckNum = txtCheckNumber.Text;
                _voucher.DueDate = dteDueDate.Value;
                _voucher.Bank = txtBank.Text;
                _voucher.IsBonus = chkIsBonus.Checked ? 1 : 0;
                // Salary is copied from the account at save time.
                _voucher.Salary = _account1.Salary;
                _voucher.Notes = rtxNotes.Text;
                _voucher.UID = MyInformation.User.UID;

                /********** Update Sub Accounts **********/
                _sAccount1.AID = _account1.AID;
                _sAccount1.IsTVA = chkIsTVA.Checked ? 1 : 0;
                // With tranxtype 1 the first sub-account takes the debit side and the second the
                // credit side; otherwise the sides swap. The other side is written as 0.
                _sAccount1.Debit = tranxtype == 1 ? amount : 0;
                _sAccount1.Credit = tranxtype == 1 ? 0 : amount;
                // Column 1 is the amount times currRate; column 2 divides that by currRate2.
                // Example: 100 at 1500 with currRate2 1500 gives 150000 and 100.
                _sAccount1.Debit1 = tranxtype == 1 ? amount * currRate : 0;
                _sAccount1.Credit1 = tranxtype == 1 ? 0 : amount * currRate;
                _sAccount1.Debit2 = tranxtype == 1 ? amount * currRate / currRate2 : 0;
                _sAccount1.Credit2 = tranxtype == 1 ? 0 : amount * currRate / currRate2;
                // The currency columns hold accAmount; the per-currency branch above subtracts
                // them on the next save.
                _sAccount1.DebitCurrency = tranxtype == 1 ? accAmount : 0;
                _sAccount1.CreditCurrency = tranxtype == 1 ? 0 : accAmount;
                _sAccount1.CurrID = curId;
                _sAccount1.CurrRate = currRate;
                _sAccount1.CurrRate2 = currRate2;
                _sAccount1.CurrRate3 = currRate3;
                _sAccount1.Date = dteDate.Value;
                _sAccount1.DueDate = dteDueDate.Value;
                _sAccount1.Notes = rtxNotes.Text;
                _sAccount1.Ref = lRef;
                _sAccount1.TranxID = _tranxId;
                _sAccount1.AutoNb = autoNb;
                _sAccount1.DeptID = deptId;
                _sAccount1.Contact_ID = conId;
                _sAccount1.Category_ID = catId;
                _sAccount1.Job_ID = jobId;
                // Second sub-account: same values on the opposite side, tied to the currently
                // selected account.
                _sAccount2.AID = _account2New.AID;
                _sAccount2.IsTVA = chkIsTVA.Checked ? 1 : 0;
                _sAccount2.Credit = tranxtype == 1 ? amount : 0;
                _sAccount2.Debit = tranxtype == 1 ? 0 : amount;
                _sAccount2.Credit1 = tranxtype == 1 ? amount * currRate : 0;
                _sAccount2.Debit1 = tranxtype == 1 ? 0 : amount * currRate;
                _sAccount2.Credit2 = tranxtype == 1 ? amount * currRate / currRate2 : 0;
                _sAccount2.Debit2 = tranxtype == 1 ? 0 : amount * currRate / currRate2;
                // Uses the amount converted for the second account's currency.
                _sAccount2.CreditCurrency = tranxtype == 1 ? account2Amount : 0;
                _sAccount2.DebitCurrency = tranxtype == 1 ? 0 : account2Amount;
                _sAccount2.CurrID = curId;
                _sAccount2.CurrRate = currRate;
                _sAccount2.CurrRate2 = currRate2;
                // CurrRate3 here is 1 when the voucher currency id is 1, otherwise the rate of
                // currency id 2.
                _sAccount2.CurrRate3 = _sAccount2.CurrID == 1 ? 1 : currRate2;
                _sAccount2.Date = dteDate.Value;
                _sAccount2.DueDate = dteDueDate.Value;
                _sAccount2.Notes = rtxNotes.Text;
                _sAccount2.Ref = lRef;
                _sAccount2.TranxID = _tranxId;
                _sAccount2.AutoNb = autoNb;
                _sAccount2.DeptID = deptId;
                _sAccount2.Contact_ID = conId;
                _sAccount2.Category_ID = catId;
                _sAccount2.Job_ID = jobId;
                // invoice is null when no row matches the id; the payment's AutoNb is then an
                // empty string.
                var invId = CodeTecNumbers.GetIntegerNumber(txtInvID.Text);
                var invoice = _ctx.invoices.FirstOrDefault(s => s.InvID == invId);
                _payment.Inv_ID = invId;
                _payment.Ref = lRef;
                _payment.AutoNb = invoice == null ? "" : invoice.journal.AutoNb;
                _payment.Date = dteDate.Value;
                // Commits journal, voucher, sub-accounts, payment, account totals and, for Insert,
                // the advanced counters.
                _ctx.SaveChanges();

                MyInformation.Msg.ShowOkMessage();

                // The same context goes on tracking _account1, both second-account fields,
                // _journal, the sub-accounts and _payment, so a later save or New of this window
                // still reaches them.
                chkIsTVA.Enabled = false;

                // After the first save the window continues editing the same voucher in Update
                // state.
                if (_state == MyTypes.State.Insert)
                {
                    // VID is read only after SaveChanges, once the insert has given it a value.
                    _vid = _voucher.VID;
                    txtAutoNb.Text = _journal.AutoRef.ToString();
                    if (txtRef.Text.Trim().Length == 0)
                        txtRef.Text = _voucher.Ref.ToString();
                    _state = MyTypes.State.Update;
                }
                else if (_oldValue != _voucher.Amount * _voucher.CurrRate)
                {
                    // Logs the old and new value of an edited voucher in its own save.
                    _ctx.histories.Add(new history
                                       {
                                           Name = _account1.Name,
                                           Date = DateTime.Now.Date,
                                           Time = DateTime.Now.TimeOfDay,
                                           FromValue = _oldValue.ToString(),
                                           ToValue = (_voucher.Amount * _voucher.CurrRate).ToString(),
                                           Ref = _voucher.Ref,
                                           TranxId = _voucher.TranxID,
                                           TypeId = 9,
                                           UID = MyInformation.User.UID,
                                           Note = "",
                                           ObjID = _voucher.AID.ToString()
                                       });
                    _ctx.SaveChanges();
                }

                // Reads the saved voucher back through the context.
                _voucher = _ctx.vouchers.FirstOrDefault(s => s.VID == _vid);
                // Refreshes the remainder so it includes this payment.
                if (_account1.type_acc.AccountGroupId == 2 && !chkIsBonus.Checked)
                    GetRemain(_voucher.DueDate);
                lblAccBalance.Text = _account1.Balance.SetCurrencyFormat(_accCurrencyName);
                // New is enabled only once a voucher is stored.
                btnAddNew.Enabled = _state == MyTypes.State.Update;
                _changeExist = false;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Before Shown ends, the binding and SelectedValue assignments would otherwise replace
        /// _account2New; Shown sets it itself.
        /// </summary>
        private void cbxAccount2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_formShown)
                return;
            var accountId = CodeTecNumbers.GetIntegerNumber(cbxAccount2.SelectedValue);
            _account2New = _ctx.accounts.FirstOrDefault(s => s.AID == accountId);
        }

        /// <summary>
        /// Skipped while Shown loads the controls; afterwards a currency change restyles the
        /// amounts, reloads the stored rate and updates which rate rows show.
        /// </summary>
        private void cbxCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_formShown)
                return;

            MyStyles.ControlDecimalStyle(tblMain, cbxCurr.Text);

            var curId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
            // Writing the rate fires txtRate_TextChanged, which copies it into the second or third
            // rate box when they refer to the same currency.
            txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId).CurRate.ToString();

            HideShowRates();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts fire whichever control has focus.
        /// </summary>
        private void frmManageVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);

            if (e.Control && e.KeyCode == Keys.N)
                btnAddNew_Click(sender, e);

            // Ctrl+Alt+D opens the report designer on the invoice report path.
            if (e.Control && e.Alt && e.KeyCode == Keys.D)
            {
                var frmReportDesign = new FrmReportDesign(MyReports.GetReportPath(MyReports.RepInvoice));
                frmReportDesign.ShowDialog();
            }
        }

        /// <summary>
        /// Runs before Shown: sets labels and visibility, and prepares the voucher graph that every
        /// later handler uses.
        /// </summary>
        private void FrmManageVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                lblDepartment.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Dep);
                lblContact.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Con);
                lblCategory.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Cat);
                lblJob.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Job);

                // With this option Esc triggers the close button.
                if (MyInformation.SettingsOptions.CloseVoucherOnEsc)
                    CancelButton = btnClose;

                // The salary row is hidden when zero salaries are allowed or the account has none.
                if (MyInformation.SettingsOptions.AllowZeroWorkerSalary ||
                     _account1.Salary == 0)
                {
                    lblSalary.Hide();
                    txtSalary.Hide();
                    lblRemain.Hide();
                    txtRemain.Hide();
                    btnSalary.Hide();
                }

                // For group 2 accounts with the check active, the due date becomes a month picker
                // and the remainder is shown for the current month; otherwise the salary row and
                // the bonus box are hidden.
                if (_account1.type_acc.AccountGroupId == 2 && !MyInformation.SettingsOptions.AllowZeroWorkerSalary)
                {
                    lblDueDate.Text = Resources.msg_Month;
                    dteDueDate.Format = DateTimePickerFormat.Custom;
                    dteDueDate.CustomFormat = @"MMM-yyyy";
                    dteDueDate.ShowUpDown = true;

                    GetRemain(DateTime.Today);
                }
                else
                {
                    txtSalary.Hide();
                    lblSalary.Hide();
                    txtRemain.Hide();
                    lblRemain.Hide();
                    btnSalary.Hide();
                    chkIsBonus.Hide();
                }

                // Only one of the two transaction type name columns shows, following the language
                // setting.
                typeARDataGridViewTextBoxColumn.Visible = !MyInformation.SettingsOptions.EnglishTranslations;
                typeENDataGridViewTextBoxColumn.Visible = MyInformation.SettingsOptions.EnglishTranslations;

                // The bank and cheque fields show only when the option is on.
                lblBank.Visible = MyInformation.SettingsOptions.ShowVoucherBankDetails;
                lblCheck.Visible = MyInformation.SettingsOptions.ShowVoucherBankDetails;
                txtBank.Visible = MyInformation.SettingsOptions.ShowVoucherBankDetails;
                txtCheckNumber.Visible = MyInformation.SettingsOptions.ShowVoucherBankDetails;

                // The second rate label names the currency at list index 1.
                lblRate2.Text = Resources.Rate_msg + " " + MyInformation.Currencies[1].CurName;

                // Update reads the stored voucher, journal, both sub-accounts and first payment by
                // the ids passed to the constructor.
                if (_state == MyTypes.State.Update)
                {
                    _voucher = _ctx.vouchers.FirstOrDefault(s => s.VID == _vid);
                    if (_voucher == null)
                        Close();
                    _journal = _ctx.journals.FirstOrDefault(s => s.JID == _jid);
                    // Each sub-account row is found by journal id together with its account id.
                    _sAccount1 = _ctx.saccounts.FirstOrDefault(s => s.JID == _jid && s.AID == _account1.AID);
                    _sAccount2 = _ctx.saccounts.FirstOrDefault(s => s.JID == _jid && s.AID == _account2Old.AID);
                    _oldValue = _voucher.Amount * _voucher.CurrRate;

                    // A voucher without a payment row gets one, so Save can always set the invoice
                    // link.
                    _payment = _voucher.payments.FirstOrDefault();
                    if (_payment == null)
                    {
                        _payment = new payment();
                        _voucher.payments.Add(_payment);
                    }

                    // The TVA choice is fixed once a voucher exists, because it chose the
                    // numbering counter.
                    chkIsTVA.Enabled = false;
                }
                else
                {
                    // Insert builds a new voucher graph; adding the journal to the context brings
                    // the linked voucher, payment and sub-accounts with it.
                    _voucher = new voucher();
                    _journal = new journal();
                    _sAccount1 = new saccount();
                    _sAccount2 = new saccount();
                    _payment = new payment();

                    _voucher.payments.Add(_payment);
                    _journal.vouchers.Add(_voucher);
                    _journal.saccounts.Add(_sAccount1);
                    _journal.saccounts.Add(_sAccount2);
                    _ctx.journals.Add(_journal);
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Binds the lists and copies the voucher into the controls; _formShown is set last, so
        /// every change made here is ignored by the edit and account handlers.
        /// </summary>
        private void frmManageVoucher_Shown(object sender, EventArgs e)
        {
            try
            {
                cbxCurr.InitCbxCurrency();

                cbxDepartment.DataSource = _ctx.departments.OrderBy(s => s.Name).ToList();
                cbxDepartment.DisplayMember = "Name";
                cbxDepartment.ValueMember = "ID";

                cbxContact.DataSource = _ctx.contacts.OrderBy(s => s.Name).ToList();
                cbxContact.DisplayMember = "Name";
                cbxContact.ValueMember = "ID";

                cbxCategory.DataSource = _ctx.others.Where(s => s.Type == 3).OrderBy(s => s.Name).ToList();
                cbxCategory.DisplayMember = "Name";
                cbxCategory.ValueMember = "ID";

                cbxJob.DataSource = _ctx.others.Where(s => s.Type == 4).OrderBy(s => s.Name).ToList();
                cbxJob.DisplayMember = "Name";
                cbxJob.ValueMember = "ID";

                // The second-account list holds only active accounts of groups 5 or 6 whose CurId
                // is at most 2, newest first.
                _accountsList = _ctx.accounts.Where(s => s.Active == 1).Where(s => s.type_acc.AccountGroupId == 6 || s.type_acc.AccountGroupId == 5)
                    .Where(s => s.CurId <= 2).OrderByDescending(s => s.AID).ThenBy(s => s.Name).ToList();
                cbxAccount2.DataSource = _accountsList;
                cbxAccount2.DisplayMember = "Name";
                cbxAccount2.ValueMember = "AID";

                // Placeholder values; both branches below replace the first rate.
                txtRate.Text = "1";
                txtRate2.Text = MyInformation.Currencies[1].CurRate.ToString();

                // Transactions 22, 23 and 25 label the first account as credit and the second as
                // debit; all others the reverse.
                if (_tranxId == 22 || _tranxId == 23 || _tranxId == 25)
                {
                    lblAccType1.Text = @"Credit Balance";
                    lblAccType2.Text = @"Debit Balance";
                }
                else
                {
                    lblAccType1.Text = @"Debit Balance";
                    lblAccType2.Text = @"Credit Balance";
                }

                lblAccName.Text = _account1.Name;
                lblAccNb.Text = _account1.AID.ToString();
                lblAccBalance.Text = _account1.Balance.SetCurrencyFormat(_accCurrencyName);

                // This selection fires cbxAccount2_SelectedIndexChanged, which returns early
                // because _formShown is still false.
                cbxAccount2.SelectedValue = _account2Old.AID;
                txtType.Text = !MyInformation.SettingsOptions.EnglishTranslations ? _tranx.ar : _tranx.en;
                // The default department applies first; the account's own defaults and a stored
                // voucher's values override it in turn.
                cbxDepartment.SelectedValue = MyInformation.Defaults.DeptID;

                if (MyInformation.SettingsOptions.SelectDepCatConJobDefault)
                {
                    if (_account1.Job_ID != 0) cbxJob.SelectedValue = _account1.Job_ID;
                    if (_account1.Category_ID != 0) cbxCategory.SelectedValue = _account1.Category_ID;
                    if (_account1.Dept_ID != 0) cbxDepartment.SelectedValue = _account1.Dept_ID;
                    if (_account1.Contact_ID != 0) cbxContact.SelectedValue = _account1.Contact_ID;
                }

                if (_state == MyTypes.State.Update)
                {
                    txtAutoNb.Text = _journal.AutoRef.ToString();
                    txtRef.Text = _voucher.Ref.ToString();
                    dteDate.Value = _voucher.Date;
                    txtAmount.DecimalValue = (decimal)_voucher.Amount;
                    cbxCurr.SelectedValue = _voucher.CurrID;
                    cbxDepartment.SelectedValue = _voucher.Dept_ID;
                    cbxContact.SelectedValue = _voucher.Contact_ID;
                    // A null category or job falls back to the TypesDefaults values.
                    cbxCategory.SelectedValue = _voucher.Category_ID ?? MyTypes.TypesDefaults.Contact;
                    cbxJob.SelectedValue = _voucher.Job_ID ?? MyTypes.TypesDefaults.Job;
                    rtxNotes.Text = _voucher.Notes;
                    txtCheckNumber.Text = _voucher.CheckNum ?? "";
                    dteDueDate.Value = _voucher.DueDate;
                    txtBank.Text = _voucher.Bank ?? "";
                    chkIsBonus.Checked = _voucher.IsBonus == 1;
                    // The stored rates are written after the currency, and the third rate from the
                    // journal last, so the mirroring in txtRate_TextChanged cannot overwrite them.
                    txtRate.Text = _voucher.CurrRate.ToString();
                    txtRate2.Text = _voucher.CurrRate2.ToString();
                    txtRate3.Text = _journal.CurrRate3.ToString();

                    var payment = _voucher.payments.FirstOrDefault(s => s.VID == _voucher.VID);
                    if (payment != null)
                        txtInvID.Text = payment.Inv_ID.ToString();

                    MyStyles.ControlDecimalStyle(tblMain, cbxCurr.Text);
                    GetRemain(_voucher.DueDate);
                }
                else
                {
                    // A new voucher is due the account's Days after now, in the account's own
                    // currency.
                    dteDueDate.Value = DateTime.Now.AddDays(_account1.Days);
                    cbxCurr.SelectedValue = _account1.CurId;
                    MyStyles.ControlDecimalStyle(tblMain, cbxCurr.Text);
                    var curId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
                    txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId).CurRate.ToString();
                    // Reads the second account from the combo here, since its change handler is
                    // still suppressed.
                    var aid = CodeTecNumbers.GetIntegerNumber(cbxAccount2.SelectedValue);
                    _account2New = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
                }
                HideShowRates();

                btnAddNew.Enabled = _state == MyTypes.State.Update;

                // From here on the edit flags, rate reload and account switch react to the user.
                _formShown = true;
                txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Shows the account's salary and subtracts what was already paid against the month of the
        /// given date.
        /// </summary>
        private void GetRemain(DateTime date)
        {
            try
            {
                // For any date in a 30-day month the range runs from day 1 to day 30 of that
                // month; the upper bound is midnight at the start of the last day.
                var firstDayOfMonth = new DateTime(date.Year, date.Month, 1);
                var lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);

                txtSalary.DoubleValue = _account1.Salary;
                // Only non-bonus vouchers count, each converted as Amount times CurrRate; a saved
                // voucher being edited is among them.
                var workerPayment = _account1.vouchers.Where(s => s.DueDate >= firstDayOfMonth && s.DueDate <= lastDayOfMonth)
                    .Where(s => s.IsBonus == 0).ToList().Sum(s => s.Amount * s.CurrRate);
                // Example: salary 1000 and payments 600 give 400, the value the save check
                // compares against.
                txtRemain.DoubleValue = _account1.Salary - workerPayment;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// For group 2 accounts the due date is reset to date plus Days when inserting, or when it
        /// falls before the date or later than date plus Days.
        /// </summary>
        private void dateDate_ValueChanged(object sender, EventArgs e)
        {
            if (_formShown)
            {
                _changeExist = true;
                if (_account1.type_acc.AccountGroupId == 2)
                {
                    // Example: Days 30 and a due date 45 days after the new date moves it back to
                    // 30 days after.
                    if (_state == MyTypes.State.Insert || dteDueDate.Value < dteDate.Value ||
                         dteDueDate.Value > dteDate.Value.AddDays(_account1.Days))
                        dteDueDate.Value = dteDate.Value.AddDays(_account1.Days);
                }
            }
        }

        /// <summary>
        /// The remainder is recalculated even while Shown sets the due date, since that part is not
        /// gated by _formShown.
        /// </summary>
        private void dateDueDate_ValueChanged(object sender, EventArgs e)
        {
            if (_formShown)
                _changeExist = true;

            if (_account1.type_acc.AccountGroupId == 2)
                GetRemain(dteDueDate.Value);
        }

        /// <summary>
        /// Each text handler below only flags a change once the form is shown.
        /// </summary>
        private void rtxNotes_TextChanged(object sender, EventArgs e)
        {
            if (_formShown)
                _changeExist = true;
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (_formShown)
                _changeExist = true;
        }

        private void txtBankName_TextChanged(object sender, EventArgs e)
        {
            if (_formShown)
                _changeExist = true;
        }

        private void txtChequeNumber_TextChanged(object sender, EventArgs e)
        {
            if (_formShown)
                _changeExist = true;
        }

        /// <summary>
        /// An empty box leaves the grid as it is; any other text loads the matching invoice rows.
        /// </summary>
        private void txtInvID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtInvID.Text))
                    return;

                var invoiceId = CodeTecNumbers.GetIntegerNumber(txtInvID.Text);

                var viewInvoices = _ctx.view_invoices.Where(s => s.InvID == invoiceId).ToList();
                viewinvoicesBindingSource.DataSource = viewInvoices;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Reloads the stored rate of the selected currency, discarding a typed one.
        /// </summary>
        private void btnRate_Click(object sender, EventArgs e)
        {
            var curId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
            txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId).CurRate.ToString();
        }

        /// <summary>
        /// Reloads the rate of the currency at list index 1.
        /// </summary>
        private void btnRate2_Click(object sender, EventArgs e)
        {
            txtRate2.Text = MyInformation.Currencies[1].CurRate.ToString();
        }

        /// <summary>
        /// Reloads the rate of the first account's currency.
        /// </summary>
        private void btnRate3_Click(object sender, EventArgs e)
        {
            txtRate3.Text = MyInformation.Currencies.First(s => s.CurID == _account1.CurId).CurRate.ToString();
        }

        /// <summary>
        /// The second rate row hides when the voucher is already in currency id 2. The third shows
        /// only for an account currency above 2 that differs from the voucher's.
        /// </summary>
        private void HideShowRates()
        {
            var account1CurId = _account1.CurId;
            var curId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);

            // Example: voucher CurId 2 hides the second row; CurId 1 with an account in CurId 3
            // shows both rows.
            lblRate2.Visible = txtRate2.Visible = btnRate2.Visible = curId != 2;
            lblRate3.Visible = txtRate3.Visible = btnRate3.Visible = account1CurId > 2 && curId != account1CurId;
        }

        /// <summary>
        /// Keeps rate boxes that describe the same currency equal; this runs even before
        /// _formShown.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            var curId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
            if (curId == 2)
                txtRate2.Text = txtRate.Text;
            if (_account1.CurId == curId)
                txtRate3.Text = txtRate.Text;
        }

        /// <summary>
        /// Chains on: a voucher in CurId 2 for an account in CurId 2 copies txtRate into txtRate2
        /// and then into txtRate3.
        /// </summary>
        private void txtRate2_TextChanged(object sender, EventArgs e)
        {
            if (_account1.CurId == 2)
                txtRate3.Text = txtRate2.Text;
        }

        /// <summary>
        /// After the contacts dialog closes, a separate short-lived context reloads the list so
        /// rows added there appear.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables, true))
                    return;

                var frm = new FrmContacts();
                frm.ShowDialog();

                using (var ctx = new DbContext())
                {
                    cbxContact.DataSource = ctx.contacts.OrderBy(x => x.Name).ToList();
                }
                // Selects the contact the dialog added last, when it reports one.
                if (frm.LastId > 0)
                    cbxContact.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same pattern as the contact button, for departments.
        /// </summary>
        private void btnAddDept_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables, true))
                    return;

                var frm = new FrmDepartments();
                frm.ShowDialog();

                using (var ctx = new DbContext())
                {
                    cbxDepartment.DataSource = ctx.departments.OrderBy(x => x.Name).ToList();
                }
                if (frm.LastId > 0)
                    cbxDepartment.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Unsaved edits require an OK to discard; the new graph is added to the same context, and
        /// the old objects stay tracked.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (_changeExist)
                {
                    var dialogResult = MyInformation.Msg.ShowQuestionMessage(Resources.ChangesWillNotBeSaved_msg, MessageBoxButtons.OKCancel);
                    if (dialogResult == DialogResult.Cancel)
                        return;
                }

                _voucher = new voucher();
                _journal = new journal();
                _sAccount1 = new saccount();
                _sAccount2 = new saccount();
                _payment = new payment();

                _voucher.payments.Add(_payment);
                _journal.vouchers.Add(_voucher);
                _journal.saccounts.Add(_sAccount1);
                _journal.saccounts.Add(_sAccount2);
                _ctx.journals.Add(_journal);

                txtAmount.DecimalValue = 0;
                txtRef.Clear();
                rtxNotes.Clear();
                txtInvID.Text = "";
                viewinvoicesBindingSource.DataSource = null;
                txtSalary.Clear();
                txtCheckNumber.Clear();
                txtBank.Clear();

                // Evaluated before the state flips, so the button stays enabled only when the
                // previous voucher was stored.
                btnAddNew.Enabled = _state == MyTypes.State.Update;
                _state = MyTypes.State.Insert;
                chkIsTVA.Enabled = true;
                txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same pattern for categories, reloading only the others rows of type 3.
        /// </summary>
        private void BtnAddCategory_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables, true))
                    return;

                var frm = new FrmOthers(MyTypes.TypeOthers.Categories);
                frm.ShowDialog();

                using (var ctx = new DbContext())
                {
                    cbxCategory.DataSource = ctx.others.Where(x => x.Type == 3).OrderBy(x => x.Name).ToList();
                }

                if (frm.LastId > 0)
                    cbxCategory.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same pattern for jobs, reloading only the others rows of type 4.
        /// </summary>
        private void BtnAddJob_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables, true))
                    return;

                var frm = new FrmOthers(MyTypes.TypeOthers.Job);
                frm.ShowDialog();

                using (var ctx = new DbContext())
                {
                    cbxJob.DataSource = ctx.others.Where(x => x.Type == 4).OrderBy(x => x.Name).ToList();
                }
                if (frm.LastId > 0)
                    cbxJob.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
