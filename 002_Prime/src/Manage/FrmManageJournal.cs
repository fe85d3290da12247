/*
 * Edits one accounting journal in a grid where each row is a line on one account, holding its
 * debit and credit in the account's currency, in local currency (LC) and in a second currency,
 * plus the two rates that link them. The constructor takes a state, a transaction type and an
 * optional journal ID. Load builds the single Entities context and the lookup lists, and Shown
 * creates a new journal or loads the stored one into the grid; only after Shown do cell edits
 * trigger recalculation. Rows come from a typed account number, the account chooser, Excel import,
 * balances from another database, or the salary and stock-variance generators. Every change ends
 * in RecordSum, which rederives columns and returns LC debits minus credits. Saving needs that sum
 * to be zero: on update it reverses and deletes the old lines, writes new lines from the grid,
 * then reapplies each line's amounts to its account.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Choose;
using Prime.Data;
using Prime.General;
using Prime.Others;
using Prime.Properties;
using Prime.Tools;
using static System.Data.Entity.Validation.DbEntityValidationException;
using static NorviLin.ElveVoNumbers;

namespace Prime.Manage
{
    /// <summary>
    /// Implements IMessageFilter so that, when the JournalInvoiceAddRowOnKeyDown setting is on, it
    /// can see key-down messages for the whole application before any control gets them.
    /// </summary>
    public class FrmManageJournal : DevExpress.XtraEditors.XtraForm, IMessageFilter
    {
        /// <summary>
        /// Accounts found in another database by tlOpeningFromOld_Click but missing from this one;
        /// btnSave_Click inserts them just before the first SaveChanges so the new lines can refer
        /// to them.
        /// </summary>
        private readonly List<account> _newList = new List<account>();
        /// <summary>
        /// Journal ID to load; it is read only in Shown, when the state is Update.
        /// </summary>
        private readonly int _jid;
        /// <summary>
        /// Transaction type of the journal. It selects the counter used for AutoRef on insert,
        /// which menu items are visible, and the TranxID stamped on the journal and on every line.
        /// </summary>
        private readonly int _tranxId;
        /// <summary>
        /// True only while RecordGet has the account chooser open modally; PreFilterMessage then
        /// passes every message through untouched.
        /// </summary>
        private bool _opened;
        /// <summary>
        /// One context for the form's lifetime. It tracks _journal and its lines, so the removals,
        /// additions and account balance changes made in btnSave_Click all go through it.
        /// </summary>
        private Entities _ctx;
        /// <summary>
        /// Set in Shown, either to a new tracked journal or to the stored one; it is null before
        /// Shown runs, so saving and printing depend on Shown having completed.
        /// </summary>
        private journal _journal;
        /// <summary>
        /// Form-wide LC rate of the second currency. Load sets it from Currencies[1], Shown takes
        /// the journal's CurrRate2 on update, and btnRate2_Click replaces it with the typed rate.
        /// CellLeave conversions use this field, not the row's rate2 cell.
        /// </summary>
        private double _rate2;
        /// <summary>
        /// Stays false until Shown ends, so that CellLeave does no recalculation while the form is
        /// still being filled.
        /// </summary>
        private bool _shown;
        /// <summary>
        /// Insert or Update; it decides how btnSave_Click numbers and writes the journal, and it is
        /// switched to Update after a successful save.
        /// </summary>
        private MyTypes.State _state;

        /// <summary>
        /// Windows WM_KEYDOWN message code, compared in PreFilterMessage.
        /// </summary>
        private const uint WmKeydown = 0x0100;

        private IContainer components = null;
        private TableLayoutPanel tblHeader;
        private TableLayoutPanel tblBottom;
        private DataGridView dataGridView1;
        private Button btnClose;
        private Button btnSave;
        private ErrorProvider errorProvider1;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton bdgAdd;
        private ToolStripButton bdgDelete;
        private ToolStripSeparator bdgSep1;
        private ToolStripLabel bdgAidLabel;
        private ToolStripTextBox bdgAidText;
        private ToolStripButton bdgAidAdd;
        private BindingSource bindingSource1;
        private Label lblAutoNb;
        private Label lblDate;
        private Label lblRef;
        private Label lblType;
        private TextBox txtAutoNb;
        private TextBox txtRef;
        private DateTimePicker dteDate;
        private ComboBox cbxType;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAllCount;
        private Label lblAllDebitLC;
        private Label lblAllCreditLC;
        private TextBox txtNotes;
        private ToolStripButton BdgCloseBalance;
        private ComboBox cbxDepartment;
        private Label lblDepartment;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tlPrint;
        private ToolStripSeparator tlSp1;
        private ToolStripMenuItem tlClearAll;
        private ToolStripMenuItem tlOpeningFromOld;
        private RichTextBox rtcNotes;
        private TextBox txtRate2;
        private Label lblRate2;
        private ToolStripMenuItem tlWorkersSalaries;
        private ToolStripSeparator tlSp2;
        private Button btnOptions;
        private Label lblDueDate;
        private DateTimePicker dteDue;
        private Button btnRate;
        private ToolStripMenuItem tlStockVariance;
        private Label lblAllDebit2;
        private Label lblAllCredit2;
        private Label lblContact;
        private ComboBox cbxContact;
        private CheckBox chkIsTVA;
        private Label lblNotes;
        /// <summary>
        /// Grid columns in three amount groups: colDebit/colCredit in the account's currency, the
        /// LC pair in local currency, and the 2 pair in the second currency. colRate1 is LC per
        /// unit of account currency and colRate2 is LC per unit of second currency, so LC = account
        /// amount × rate1 and second amount = LC / rate2; colId holds the currency ID and colCurId
        /// its name.
        /// </summary>
        private DataGridViewTextBoxColumn colAID;
        private DataGridViewTextBoxColumn colAccount;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colCurId;
        private DataGridViewTextBoxColumn colDebit;
        private DataGridViewTextBoxColumn colCredit;
        private DataGridViewTextBoxColumn colDebitLC;
        private DataGridViewTextBoxColumn colCreditLC;
        private DataGridViewTextBoxColumn colDebit2;
        private DataGridViewTextBoxColumn colCredit2;
        private DataGridViewTextBoxColumn colNotes;
        private DataGridViewTextBoxColumn colRate1;
        private DataGridViewTextBoxColumn colRate2;
        private Label lblJob;
        private Label lblCategory;
        public ComboBox cbxJob;
        public ComboBox cbxCategory;
        private ToolStripMenuItem tlImportFromExcel;
        private ToolStripMenuItem tlsetAmountZero;
        private CheckBox chkNoAutoCalculate;

        /// <summary>
        /// Only stores the arguments and applies styles. Data access waits until Load, and the
        /// journal itself is prepared in Shown.
        /// </summary>
        public FrmManageJournal(MyTypes.State state, int tranxId, int jid = 0)
        {
            InitializeComponent();
            MyStyles.ApplyFormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1, "ManageJournal");
            _state = state;
            _jid = jid;
            _tranxId = tranxId;
        }

        /// <summary>
        /// Commits any cell still being edited so that the values read next (sums, saving, new
        /// rows) include what the user just typed.
        /// </summary>
        private void FinishEdit()
        {
            Validate();
            dataGridView1.EndEdit();
            dataGridView1.RefreshEdit();
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Appends one grid line for account aid. Amounts are given in LC, and the account-currency
        /// columns are derived by dividing by the line's rate. When no amounts are given and
        /// useTotal is true, the line gets whatever LC amount balances the grid. For example,
        /// existing debits 100 and credits 40 make RecordSum return 60, so the new line gets a
        /// credit of 60. An unknown account number hands off to RecordGet, whose chooser calls this
        /// method again with the picked account.
        /// </summary>
        private void RecordAdd(int aid, double debit = 0, double credit = 0, string notes = "", bool useTotal = true)
        {
            try
            {
                FinishEdit();
                var account = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
                // This covers, for example, an unknown number typed into bdgAidText. The chooser
                // opens with that text already in its search box.
                if (account == null)
                {
                    RecordGet(aid.ToString());
                    return;
                }

                // First() throws when the account's currency is missing from the cached list; the
                // catch below then shows the error and no row is added.
                var currency = MyInformation.Currencies.First(s => s.CurID == account.CurId);
                string lastNote = "";
                // On an empty grid there is no previous note to copy and no balance to fill, so a
                // first line added without amounts stays at zero.
                if (dataGridView1.Rows.Count > 0)
                {
                    var lastRow = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                    lastNote = lastRow.Cells[colNotes.Index].Value.ToString();
                    // Auto-balancing applies only when the caller supplied neither amount.
                    // Generators such as tlStockVariance_Click pass useTotal false so that
                    // accounts with a zero net still get a zero line.
                    if (debit <= 0 && credit <= 0 && useTotal)
                    {
                        var sum = RecordSum();
                        if (sum > 0)
                            credit = Math.Abs(sum);
                        else
                            debit = Math.Abs(sum);
                    }
                }

                // A line added without notes inherits the previous line's notes, so a run of lines
                // keeps one description unless the caller provides one.
                if (!string.IsNullOrEmpty(notes))
                    lastNote = notes;
                dataGridView1.Rows.Add();
                var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];

                // the line's currency rate (Rate 1)
                var rate = currency.CurRate;
                // Lines on the account with currency ID 2 take the form's current second-currency
                // rate instead of the cached currency rate. A debit of 3000 LC at a rate of 1500
                // then shows as 2 in the account column.
                if (account.CurId == 2)
                    rate = _rate2;

                row.Cells[colAID.Index].Value = account.AID;
                row.Cells[colAccount.Index].Value = account.Name;
                row.Cells[colId.Index].Value = currency.CurID;
                row.Cells[colCurId.Index].Value = currency.CurName;
                row.Cells[colNotes.Index].Value = lastNote;

                row.Cells[colDebit.Index].Value = debit / rate;
                row.Cells[colCredit.Index].Value = credit / rate;
                row.Cells[colDebitLC.Index].Value = debit;
                row.Cells[colCreditLC.Index].Value = credit;

                // colRate2 always gets the form-wide rate. The second-currency columns stay empty
                // here and are filled by the RecordSum call below.
                row.Cells[colRate1.Index].Value = rate;
                row.Cells[colRate2.Index].Value = _rate2;
                // Clearing the number box prepares it for the next typed account.
                bdgAidText.Clear();
                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Puts the cursor into the debit cell of the last row (F4 and after the chooser closes) or
        /// of the first row (F2) and opens it for editing. An empty grid only receives focus.
        /// </summary>
        private void RecordFocus(bool lastRow = true)
        {
            try
            {
                dataGridView1.Focus();
                if (dataGridView1.RowCount <= 0) return;
                var rowIndex = 0;
                if (lastRow) rowIndex = dataGridView1.Rows.Count - 1;
                var row = dataGridView1.Rows[rowIndex];
                dataGridView1.CurrentCell = row.Cells[colDebit.Index];
                dataGridView1.BeginEdit(true);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens the account chooser modally, with an optional search text. Each successful choice
        /// raised by the dialog adds a line through RecordAdd, so with CloseAccountAfterChoose off
        /// several accounts can be added before the dialog closes.
        /// </summary>
        private void RecordGet(string aid = "")
        {
            try
            {
                // Moving the current cell makes the grid leave the cell being edited, which raises
                // CellLeave and recalculates that row before the dialog takes focus.
                if (dataGridView1.RowCount > 0)
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[colAID.Index];

                dataGridView1.EndEdit();
                dataGridView1.Refresh();
                bindingSource1.EndEdit();

                var frm = new FrmChooseAccount(MyTypes.State.Select, MyTypes.TypeAccountGroup.None, 0, 0, true,
                    MyInformation.SettingsOptions.CloseAccountAfterChoose)
                {
                    txtSearch = {Text = aid}
                };
                frm.ChooseAccount += (o, args) =>
                {
                    if (!args.Success) return;
                    RecordAdd(args.Aid);
                };
                // The flag brackets ShowDialog so that PreFilterMessage ignores keys typed inside
                // the chooser, including Enter and Down.
                _opened = true;
                frm.ShowDialog();
                _opened = false;
                RecordFocus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Recomputes every row's derived columns, refreshes the total labels and returns the LC
        /// debit total minus the credit total, rounded to 8 decimals. A positive result means
        /// debits exceed credits. withLast false leaves out the last row, and forRate2 rebuilds LC
        /// from the second-currency columns instead of the reverse. With auto calculation switched
        /// off it returns 0, touches no row and leaves the labels as they are, so RecordAdd then
        /// fills no balancing amount and the balance check in btnSave_Click passes.
        /// </summary>
        private double RecordSum(bool withLast = true, bool forRate2 = false)
        {
            try
            {
                double sumD = 0, sumD2 = 0, sumC = 0, sumC2 = 0;
                FinishEdit();

                // if user need to not auto recalculate after editing
                if (chkNoAutoCalculate.Checked)
                    return 0;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Breaking at the last index gives the balance of all other rows.
                    // bdgCloseBalance_Click needs that to size the closing line.
                    if (withLast == false)
                    {
                        if (row.Index == dataGridView1.RowCount - 1)
                        {
                            break;
                        }
                    }

                    // Every amount and rate cell is read, whichever branch below uses it.
                    var d1 = row.Cells[colDebitLC.Index].Value.GetDoubleNumber();
                    var c1 = row.Cells[colCreditLC.Index].Value.GetDoubleNumber();
                    var debit2 = row.Cells[colDebit2.Index].Value.GetDoubleNumber();
                    var credit2 = row.Cells[colCredit2.Index].Value.GetDoubleNumber();
                    var rate1 = row.Cells[colRate1.Index].Value.GetDoubleNumber();
                    var rate2 = row.Cells[colRate2.Index].Value.GetDoubleNumber();
                    // if user add payment on usd currency then we calculate payment base on world currency rate not foreign currency
                    if (forRate2)
                    {
                        // LC follows the second currency at the new form rate, then the account
                        // amount follows LC. For example, 2 in the second currency at a rate of
                        // 1600 with rate1 of 1 gives LC 3200 and an account amount of 3200. Each
                        // row's rate2 cell is updated to the new rate.
                        d1 = debit2 * _rate2;
                        c1 = credit2 * _rate2;
                        var d = d1 / rate1;
                        var c = c1 / rate1;
                        row.Cells[colDebit.Index].Value = d;
                        row.Cells[colCredit.Index].Value = c;
                        row.Cells[colDebitLC.Index].Value = d1;
                        row.Cells[colCreditLC.Index].Value = c1;
                        row.Cells[colRate2.Index].Value = _rate2;
                    }
                    // this is normal payment calculate base foreign currency rate
                    else
                    {
                        // LC is the source here. The account amount is LC / rate1, and the second
                        // amount works out to LC / rate2 of the row. For example, LC 3000 with
                        // rate1 1 and rate2 1500 gives 3000 and 2.
                        var debitAmount = d1 / rate1;
                        var creditAmount = c1 / rate1;

                        // we must change usd currency base on payment lc because this is default balance
                        debit2 = (debitAmount / rate2) * rate1;
                        credit2 = (creditAmount / rate2) * rate1;

                        row.Cells[colDebit.Index].Value = debitAmount;
                        row.Cells[colCredit.Index].Value = creditAmount;
                        row.Cells[colDebit2.Index].Value = debit2;
                        row.Cells[colCredit2.Index].Value = credit2;
                    }

                    // sum  
                    sumD += d1;
                    sumC += c1;
                    sumD2 += debit2;
                    sumC2 += credit2;
                }

                // The two second-currency labels are formatted with the name of Currencies[1].
                lblAllDebitLC.Text = MyFunctions.SetLocalCurrencyFormat(sumD);
                lblAllCreditLC.Text = MyFunctions.SetLocalCurrencyFormat(sumC);
                lblAllDebit2.Text = MyFunctions.SetCurrencyFormat(sumD2, MyInformation.Currencies[1].CurName);
                lblAllCredit2.Text = MyFunctions.SetCurrencyFormat(sumC2, MyInformation.Currencies[1].CurName);
                lblAllCount.Text = dataGridView1.RowCount.ToString();
                // Rounding to 8 places keeps tiny floating-point remainders from making a balanced
                // journal look open when it is saved.
                return Math.Round(sumD - sumC, 8);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return 0;
            }
        }


        /// <summary>
        /// Opens the chooser with an empty search. Ctrl+A, the bdgAdd button, a grid double-click
        /// and Down on the last row (through PreFilterMessage) all call it; the bdgAidAdd button
        /// itself is wired to btnAdd_Click.
        /// </summary>
        private void bdgAidAdd_Click(object sender, EventArgs e)
        {
            RecordGet();
        }


        /// <summary>
        /// Enter in the number box adds that account directly. While the message filter is
        /// registered, Enter is consumed before this control sees it, so this path works only with
        /// the JournalInvoiceAddRowOnKeyDown setting off.
        /// </summary>
        private void bdgAidText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            var aid = bdgAidText.Text.GetIntegerNumber();
            RecordAdd(aid);
        }

        /// <summary>
        /// Keeps the account number box digit-only, so GetIntegerNumber gets numeric text.
        /// </summary>
        private void bdgAidText_KeyPress(object sender, KeyPressEventArgs e)
        {
            sender.SetOnlyDigit(e);
        }

        /// <summary>
        /// Turns the last row into the closing line: it receives the LC amount that brings all
        /// other rows to zero balance, on the opposite side. For example, other rows with debits
        /// 100 and credits 250 give a balance of -150, so the last row gets a debit of 150 LC and
        /// 150 / rate1 in its account currency. The final RecordSum fills its second-currency
        /// columns.
        /// </summary>
        private void bdgCloseBalance_Click(object sender, EventArgs e)
        {
            try
            {
                FinishEdit();
                // There must be at least one other row to balance against; with one row or none
                // nothing changes.
                if (dataGridView1.RowCount <= 1) return;

                var balance = Math.Round(RecordSum(false), 8);
                var row = dataGridView1.Rows[dataGridView1.RowCount - 1];
                var rate1 = row.Cells[colRate1.Index].Value.GetDoubleNumber();
                if (balance < 0)
                {
                    row.Cells[colDebit.Index].Value = Math.Abs(balance / rate1);
                    row.Cells[colDebitLC.Index].Value = Math.Abs(balance);
                    row.Cells[colCredit.Index].Value = 0;
                    row.Cells[colCreditLC.Index].Value = 0;
                }
                else
                {
                    row.Cells[colDebit.Index].Value = 0;
                    row.Cells[colDebitLC.Index].Value = 0;
                    row.Cells[colCredit.Index].Value = Math.Abs(balance / rate1);
                    row.Cells[colCreditLC.Index].Value = Math.Abs(balance);
                }

                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Removes the row that owns the selected cell (MultiSelect is off, so there is at most
        /// one) and refreshes the totals. With no selection, the index access throws and the catch
        /// shows the error.
        /// </summary>
        private void bdgDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var row = dataGridView1.SelectedCells[0].OwningRow;
                dataGridView1.Rows.Remove(row);
                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Handler of the bdgAidAdd toolbar button. It adds the typed account number as a line,
        /// balanced against the grid, and then moves the cursor into its debit cell.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var id = bdgAidText.Text.GetIntegerNumber();
            RecordAdd(id);
            RecordFocus();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(PointToScreen(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y)));
        }

        /// <summary>
        /// An empty rate box only resets the form rate to the cached rate, with no recalculation. A
        /// typed rate becomes the form rate and rebuilds every row's LC and account amounts from
        /// its second-currency amounts.
        /// </summary>
        private void btnRate2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRate2.Text))
                _rate2 = MyInformation.Currencies[1].CurRate;
            else
            {
                _rate2 = txtRate2.Text.GetDoubleNumber();
                RecordSum(forRate2: true);
            }
        }

        /// <summary>
        /// Saves the grid as the journal in two SaveChanges rounds. The first writes the header and
        /// lines; the second adds each new line's amounts to its account's Debit, Credit and
        /// Balance. Save stops with a warning while the LC totals differ.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.EndEdit();
                dataGridView1.RefreshEdit();
                if (cbxDepartment.SelectedIndex < 0)
                    cbxDepartment.SelectedIndex = 0;

                if (cbxDepartment.SelectedIndex == -1)
                {
                    MyInformation.Msg.ShowWarningMessage(lblDepartment.Text + " " +
                                                         Resources.msg_Required);
                    return;
                }

                // Because the method returns when this is above zero, balance is 0 from here on,
                // and that is the value stored in Amount.
                var balance = Math.Abs(RecordSum());
                if (balance > 0)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_BalanceNotClosed);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // journal
                var autoNb = txtRef.Text.Trim().Length == 0 ? MyConnection.GetNextAutoNb(MyTables.TblJournal) : txtRef.Text.GetIntegerNumber();
                // Department, contact, category and job are taken once from the header and copied
                // onto every line below; empty contact, category or job selections become 0.
                var dep = cbxDepartment.SelectedValue.GetIntegerNumber();
                var con = (cbxContact.SelectedValue ?? 0).GetIntegerNumber();
                var cat = (cbxCategory.SelectedValue ?? 0).GetIntegerNumber();
                var job = (cbxJob.SelectedValue ?? 0).GetIntegerNumber();
                // The second-currency rate stored on the journal is the cached rate unless the
                // rate box holds a positive number. Text that cannot be parsed throws, and the
                // general catch shows the error.
                double curRate2 = MyInformation.Currencies.First(s => s.CurID == 2).CurRate;
                if (!string.IsNullOrEmpty(txtRate2.Text))
                {
                    var rate = double.Parse(txtRate2.Text);
                    if (rate > 0)
                        curRate2 = rate;
                }
                string nextAuto;
                int jautoRef;

                // save new
                if (_state == MyTypes.State.Insert)
                {
                    // The shared counter row gives the journal's AutoNb as the AutoNbLetter prefix
                    // plus the counter, then advances the counter. The change is persisted by
                    // SaveChanges below.
                    var next = _ctx.nexts.First();
                    nextAuto = MyInformation.Options.AutoNbLetter + next.NextAutoNb;
                    next.NextAutoNb++;

                    var type = _ctx.type_tranx.First(s => s.TranxID == _tranxId);
                    // Post-increment: the journal takes the counter's current value and the
                    // counter moves on. The VAT box chooses which of the transaction type's two
                    // counters is used.
                    jautoRef = chkIsTVA.Checked ? type.NextNb++ : type.NextNbNoVat++;
                    // A counter that was still 0 is skipped so no journal gets reference 0. The
                    // counter that supplied the 0 is advanced again here.
                    if (jautoRef == 0)
                    {
                        jautoRef = 1;
                        if (chkIsTVA.Checked) type.NextNb++;
                        else type.NextNbNoVat++;
                    }
                }
                // save update
                else
                {
                    // On update, both numbers are kept from the stored journal, so its references
                    // do not change when it is saved again.
                    nextAuto = _journal.AutoNb;
                    jautoRef = _journal.AutoRef;
                    // On update, each old line's effect on its account is reversed before the line
                    // is deleted. The lines are re-added from the grid below, and the balances are
                    // applied again after saving.
                    _journal.saccounts.ToList()
                        .ForEach(s =>
                        {
                            s.account.Debit -= s.Debit * s.CurrRate;
                            s.account.Credit -= s.Credit * s.CurrRate;

                            _ctx.saccounts.Remove(s);
                        });
                }

                // The header is written the same way for insert and update; the journal itself is
                // always stored with currency 1 at rate 1.
                _journal.TranxID = _tranxId;
                _journal.Ref = autoNb;
                _journal.AutoRef = jautoRef;
                _journal.Date = dteDate.Value;
                _journal.DueDate = dteDue.Value;
                _journal.IsTVA = chkIsTVA.Checked ? 1 : 0;
                _journal.Amount = balance;
                _journal.CurrID = 1;
                _journal.CurrRate = 1;
                _journal.CurrRate2 = curRate2;
                _journal.CurrRate3 = MyInformation.Currencies[2].CurRate;
                _journal.UID = MyInformation.User.UID;
                _journal.AutoNb = nextAuto;
                _journal.NoAutoCalculate = chkNoAutoCalculate.Checked;

                // theAid ends as the last grid row's account, which becomes the journal's AID and
                // AAID. With an empty grid it keeps the default cash account.
                var theAid = MyInformation.Defaults.CashID;

                // saccounts
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Each grid row becomes a new line. On update, the old lines were removed
                    // above, so the stored lines always match the grid exactly.
                    theAid = (row.Cells[colAID.Index].Value ?? "").GetIntegerNumber();
                    var d = row.Cells[colDebit.Index].Value?.GetDoubleNumber() ?? 0;
                    var c = row.Cells[colCredit.Index].Value?.GetDoubleNumber() ?? 0;
                    var d1 = row.Cells[colDebitLC.Index].Value?.GetDoubleNumber() ?? 0;
                    var c1 = row.Cells[colCreditLC.Index].Value?.GetDoubleNumber() ?? 0;
                    var d2 = row.Cells[colDebit2.Index].Value?.GetDoubleNumber() ?? 0;
                    var c2 = row.Cells[colCredit2.Index].Value?.GetDoubleNumber() ?? 0;
                    var curId = row.Cells[colId.Index].Value?.GetIntegerNumber() ?? 0;
                    var rate1 = row.Cells[colRate1.Index].Value?.GetDoubleNumber() ?? 0;
                    var rate2 = row.Cells[colRate2.Index].Value?.GetDoubleNumber() ?? 0;
                    // A notes cell can be null when a loaded line has no notes; it is then saved
                    // as an empty string.
                    var notes = row.Cells[colNotes.Index].Value?.ToString() ?? "";

                    // save
                    var ent = new saccount
                    {
                        Ref = autoNb,
                        IsTVA = chkIsTVA.Checked ? 1 : 0,
                        TranxID = _tranxId,
                        AID = theAid,
                        Debit = d,
                        Credit = c,
                        Debit1 = d1,
                        Credit1 = c1,
                        Debit2 = d2,
                        Credit2 = c2,
                        DebitCurrency = d,
                        CreditCurrency = c,
                        Notes = notes,
                        Date = dteDate.Value,
                        DueDate = dteDue.Value,
                        CurrID = curId,
                        CurrRate = rate1,
                        CurrRate2 = rate2,
                        CurrRate3 = rate1,
                        AutoNb = nextAuto,
                        DeptID = dep,
                        Contact_ID = con,
                        Job_ID = job,
                        Category_ID = cat
                    };
                    _journal.saccounts.Add(ent);
                }

                _journal.AAID = theAid;
                _journal.AID = theAid;

                // save new account
                if (_newList.Count > 0) _ctx.accounts.AddRange(_newList);

                // The first save inserts new accounts, the journal and its lines, giving every
                // line its JID, which the query below needs.
                _ctx.SaveChanges();

                // we save all accounts because auto trigger of mysql fails after removing old account
                var accounts = _ctx.saccounts.Where(s => s.JID == _journal.JID).ToList();
                // Each line adds its account-currency amount times its rate to the account, which
                // gives an LC figure. For example, a debit of 2 at rate 1500 adds 3000 to Debit.
                // Balance is then recomputed as Debit - Credit.
                foreach (var saccount in accounts)
                {
                    saccount.account.Debit += saccount.Debit * saccount.CurrRate;
                    saccount.account.Credit += saccount.Credit * saccount.CurrRate;
                    saccount.account.Balance = saccount.account.Debit - saccount.account.Credit;
                }

                _ctx.SaveChanges();

                txtAutoNb.Text = _journal.AutoRef.ToString();
                if (txtRef.Text.Trim().Length == 0)
                    txtRef.Text = _journal.Ref.ToString();
                // Later saves take the update path: they reverse and replace the lines written
                // just now instead of inserting a second journal.
                _state = MyTypes.State.Update;
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowOkMessage();
            }
            catch (DbEntityValidationException ex)
            {
                // Validation errors are flattened into one readable message, shown to the user and
                // written to the log.
                var message = new FormattedDbEntityValidationException(ex);
                MyInformation.Msg.ShowErrorMessage(message.Message);
                MyInformation.Msg.ShowErrorMessageWithLog(message, true);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// After the user leaves an amount or rate cell, recomputes the other columns of that row
        /// from the value just entered, then refreshes the totals. A positive amount on one side
        /// clears the three values on the other side, so a line is never both debit and credit. A
        /// zero amount clears the two sibling values on its own side.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // don't execute on form load or when auto calculate is turned off
            if (!_shown || chkNoAutoCalculate.Checked) return;
            FinishEdit();
            // The handler goes on only when the column left is one of the six amount columns or
            // either rate column; the other columns, such as notes, do nothing.
            if (!(e.ColumnIndex != colDebit.Index && e.ColumnIndex != colCredit.Index && e.ColumnIndex != colDebitLC.Index &&  
                e.ColumnIndex != colCreditLC.Index && e.ColumnIndex != colDebit2.Index && e.ColumnIndex != colCredit2.Index
                && e.ColumnIndex != colRate1.Index) || e.ColumnIndex == colRate2.Index)
            {
                // The row of the cell being left: Mono has already cleared the selection here.
                var row = dataGridView1.Rows[e.RowIndex];
                var debit = (row.Cells[colDebit.Index].Value ?? 0).GetDoubleNumber();
                var credit = (row.Cells[colCredit.Index].Value ?? 0).GetDoubleNumber();
                var debitLC = (row.Cells[colDebitLC.Index].Value ?? 0).GetDoubleNumber();
                var creditLC = (row.Cells[colCreditLC.Index].Value ?? 0).GetDoubleNumber();
                var debit2 = (row.Cells[colDebit2.Index].Value ?? 0).GetDoubleNumber();
                var credit2 = (row.Cells[colCredit2.Index].Value ?? 0).GetDoubleNumber();
                // Empty rate cells default to 1 and to the form rate; those defaults are written
                // back into the row below.
                var rate1 = (row.Cells[colRate1.Index].Value ?? 1).GetDoubleNumber();
                var rate2 = (row.Cells[colRate2.Index].Value ?? _rate2).GetDoubleNumber();

                // if user want to just edit local currency (d1, c1) then we make change to usd (d2, c2) & foreign (debit, credit)
                if (e.ColumnIndex == colDebit.Index)
                {
                    // Account amount entered: for example, 100 at rate1 1500 with a form rate of
                    // 1500 gives LC 150000 and 100 in the second currency.
                    if (debit > 0)
                    {
                        credit = 0;
                        creditLC = 0;
                        credit2 = 0;
                        debitLC = debit * rate1;
                        debit2 = (debit / _rate2) * rate1;
                    }
                    else if (Math.Abs(debit) <= 0 && (debitLC > 0 || debit2 > 0))
                    {
                        debitLC = 0;
                        debit2 = 0;
                    }
                }
                else if (e.ColumnIndex == colDebitLC.Index)
                {
                    // LC entered: the account amount is LC / rate1 and the second amount is LC /
                    // form rate, so 3000 at rates 1 and 1500 gives 3000 and 2.
                    if (debitLC > 0)
                    {
                        credit = 0;
                        creditLC = 0;
                        credit2 = 0;
                        debit = debitLC / rate1;
                        debit2 = debitLC / _rate2;
                    }
                    else if (Math.Abs(debitLC) <= 0 && (debit > 0 || debit2 > 0))
                    {
                        debit = 0;
                        debit2 = 0;
                    }
                }
                else if (e.ColumnIndex == colDebit2.Index)
                {
                    // Second-currency amount entered: LC is that amount times the form rate, and
                    // the account amount follows from LC / rate1.
                    if (debit2 > 0)
                    {
                        credit = 0;
                        creditLC = 0;
                        credit2 = 0;
                        debitLC = debit2 * _rate2;
                        debit = debitLC / rate1;
                    }
                    else if (Math.Abs(debit2) <= 0 && (debit > 0 || debitLC > 0))
                    {
                        debit = 0;
                        debitLC = 0;
                    }
                }
                else if (e.ColumnIndex == colCredit.Index)
                {
                    // The credit branches mirror the debit ones with the sides swapped.
                    if (credit > 0)
                    {
                        debit = 0;
                        debitLC = 0;
                        debit2 = 0;
                        creditLC = credit * rate1;
                        credit2 = (credit / _rate2) * rate1;
                    }
                    else if (Math.Abs(credit) <= 0 && (creditLC > 0 || credit2 > 0))
                    {
                        creditLC = 0;
                        credit2 = 0;
                    }
                }
                else if (e.ColumnIndex == colCreditLC.Index)
                {
                    if (creditLC > 0)
                    {
                        debit = 0;
                        debitLC = 0;
                        debit2 = 0;
                        credit = creditLC / rate1;
                        credit2 = creditLC / _rate2;
                    }
                    else if (Math.Abs(creditLC) <= 0 && (credit > 0 || credit2 > 0))
                    {
                        credit = 0;
                        credit2 = 0;
                    }
                }
                else if (e.ColumnIndex == colCredit2.Index)
                {
                    if (credit2 > 0)
                    {
                        debit = 0;
                        debitLC = 0;
                        debit2 = 0;
                        creditLC = credit2 * _rate2;
                        credit = creditLC / rate1;
                    }
                    else if (Math.Abs(credit2) <= 0 && (credit > 0 || creditLC > 0))
                    {
                        credit = 0;
                        creditLC = 0;
                    }
                }

                // Leaving a rate cell matches no branch above, so the row keeps its amounts until
                // RecordSum rederives the dependent columns from LC with the possibly changed
                // rates.
                row.Cells[colDebit.Index].Value = debit;
                row.Cells[colCredit.Index].Value = credit;
                row.Cells[colDebitLC.Index].Value = debitLC;
                row.Cells[colCreditLC.Index].Value = creditLC;
                row.Cells[colDebit2.Index].Value = debit2;
                row.Cells[colCredit2.Index].Value = credit2;
                row.Cells[colRate1.Index].Value = rate1;
                row.Cells[colRate2.Index].Value = rate2;
                RecordSum();
            }
        }

        /// <summary>
        /// Every cell of a new row starts as an empty string rather than null, so the cells that
        /// the adding code does not set still hold a value when they are read.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                dataGridView1.Rows[e.RowIndex].Cells[col.Index].Value = "";
            }
        }

        /// <summary>
        /// Works because KeyPreview is on: the form sees these shortcuts before the focused control
        /// does.
        /// </summary>
        private void FrmManageJournal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
            if (e.Control && e.KeyCode == Keys.A)
                bdgAidAdd_Click(sender, e);
            if (e.Control && e.KeyCode == Keys.C)
                bdgCloseBalance_Click(sender, e);
            if (e.KeyCode == Keys.F2)
                RecordFocus(false);
            if (e.KeyCode == Keys.F4)
                RecordFocus();
            // Ctrl+Alt+D opens the journal report in the report designer without loading any data.
            if (e.Control && e.Alt && e.KeyCode == Keys.D)
            {
                var frm = new FrmReportDesign(MyReports.GetReportPath(MyReports.RepJournal));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Prepares everything that does not depend on the journal: labels, the context, the menu
        /// items visible for this transaction type, the lookup lists, the shortcut help text and
        /// the optional message filter.
        /// </summary>
        private void FrmManageJournal_Load(object sender, EventArgs e)
        {
            try
            {
                // maybe user change foreign currency then we must change label to new currency
                lblDepartment.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Dep);
                lblContact.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Con);
                lblCategory.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Cat);
                lblJob.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Job);
                lblRate2.Text = Resources.Rate_msg + " " + MyInformation.Currencies[1].CurName;
                // The cached rate is the starting form rate; Shown replaces it with the stored
                // rate when editing a journal.
                _rate2 = MyInformation.Currencies[1].CurRate;

                // The context is created here and used until the form closes, so loading the
                // journal in Shown and saving it share the same tracked entities.
                _ctx = new Entities();
                // The copy-from-old-database item appears only for transaction type 27 with
                // AllowMultiData set, and the salary and stock-variance items only for type 26.
                tlOpeningFromOld.Visible = _tranxId == 27 && MyInformation.SettingsOptions.AllowMultiData;
                tlStockVariance.Visible = _tranxId == 26;
                tlWorkersSalaries.Visible = _tranxId == 26;
                tlSp1.Visible = _tranxId == 26;
                cbxDepartment.DataSource = _ctx.departments.OrderBy(s => s.Name).ToList();
                cbxDepartment.DisplayMember = "Name";
                cbxDepartment.ValueMember = "ID";
                
                cbxContact.DataSource = _ctx.contacts.OrderBy(s => s.Name).ToList();
                cbxContact.DisplayMember = "Name";
                cbxContact.ValueMember = "ID";

                // Categories and jobs come from the same table, told apart by its Type value.
                cbxCategory.DataSource = _ctx.others.Where(s => s.Type == 3).OrderBy(s => s.Name).ToList();
                cbxCategory.DisplayMember = "Name";
                cbxCategory.ValueMember = "ID";
                
                cbxJob.DataSource = _ctx.others.Where(s => s.Type == 4).OrderBy(s => s.Name).ToList();
                cbxJob.DisplayMember = "Name";
                cbxJob.ValueMember = "ID";
                
                // The type list shows English or Arabic names according to the EnglishTranslations
                // setting; Shown then selects the form's transaction type.
                cbxType.DataSource = _ctx.type_tranx.ToList();
                cbxType.DisplayMember = MyInformation.SettingsOptions.EnglishTranslations ? "en" : "ar";
                cbxType.ValueMember = "TranxID";
                rtcNotes.Text = "Ctrl+S: Save          F2: First Row\r\nCtrl+A: Add account     F4: Last Row\r\nCtrl+C: Close balance";
                // The filter is added only under this setting, and FormClosed removes it under the
                // same setting.
                if (MyInformation.SettingsOptions.JournalInvoiceAddRowOnKeyDown)
                    Application.AddMessageFilter(this);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Creates a new tracked journal on insert, or loads the stored journal and its lines into
        /// the grid on update, then computes totals. _shown is set even if this fails, which
        /// enables CellLeave recalculation.
        /// </summary>
        private void FrmManageJournal_Shown(object sender, EventArgs e)
        {
            try
            {
                cbxType.SelectedValue = _tranxId;
                // The rate box first shows the cached rate; an update then overwrites it with the
                // rate stored on the journal.
                txtRate2.Text = MyInformation.Currencies[1].CurRate.ToString();
                if (_state == MyTypes.State.Insert)
                {
                    _journal = new journal();
                    _ctx.journals.Add(_journal);
                }
                else if (_state == MyTypes.State.Update)
                {
                    // The VAT box cannot be changed on an existing journal; its AutoRef is kept on
                    // save, so the counter choice made at insert stays fixed.
                    chkIsTVA.Enabled = false;
                    _journal = _ctx.journals.First(s => s.JID == _jid);
                    // A null NoAutoCalculate on older rows counts as off.
                    chkNoAutoCalculate.Checked = _journal.NoAutoCalculate != null && _journal.NoAutoCalculate.Value;
                    dteDate.Value = _journal.Date;
                    dteDue.Value = _journal.DueDate;
                    txtRef.Text = _journal.Ref.ToString();
                    txtAutoNb.Text = _journal.AutoRef.ToString();
                    txtRate2.Text = _journal.CurrRate2.ToString();
                    _rate2 = _journal.CurrRate2;
                    var accounts = _journal.saccounts.ToList();
                    // Department, contact, category and job are stored per line, so the header
                    // combo boxes take them from the first line. Missing category or job values
                    // fall back to defaults.
                    if (accounts.Count > 0)
                    {
                        var aa = accounts[0];
                        cbxDepartment.SelectedValue = aa.DeptID;
                        cbxContact.SelectedValue = aa.Contact_ID;
                        cbxCategory.SelectedValue = aa.Category_ID ?? MyTypes.TypesDefaults.Contact;
                        cbxJob.SelectedValue = aa.Job_ID ?? MyTypes.TypesDefaults.Job;
                    }

                    // Stored amounts are rounded to 8 places and placed without recalculation; the
                    // RecordSum call below then rederives the dependent columns from LC, unless
                    // auto calculation is off for this journal.
                    foreach (var account in accounts)
                    {
                        dataGridView1.Rows.Add();
                        var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                        row.Cells[colAID.Index].Value = account.AID;
                        row.Cells[colId.Index].Value = account.CurrID;
                        row.Cells[colNotes.Index].Value = account.Notes;
                        row.Cells[colDebit.Index].Value = Math.Round(account.Debit, 8);
                        row.Cells[colCredit.Index].Value = Math.Round(account.Credit, 8);
                        row.Cells[colDebitLC.Index].Value = Math.Round(account.Debit1, 8);
                        row.Cells[colCreditLC.Index].Value = Math.Round(account.Credit1, 8);
                        row.Cells[colDebit2.Index].Value = Math.Round(account.Debit2, 8);
                        row.Cells[colCredit2.Index].Value = Math.Round(account.Credit2, 8);
                        row.Cells[colRate1.Index].Value = account.CurrRate;
                        row.Cells[colRate2.Index].Value = account.CurrRate2;
                        row.Cells[colAccount.Index].Value = account.account.Name;
                        row.Cells[colCurId.Index].Value = account.currency.CurName;
                    }
                }

                RecordSum();
                bdgAidText.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            _shown = true;
        }

        /// <summary>
        /// Removes every row and zeroes the totals; nothing in the database changes until the next
        /// save.
        /// </summary>
        private void tlClearAll_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            RecordSum();
        }

        /// <summary>
        /// Appends lines from a spreadsheet whose four columns, in order, are account number,
        /// debit, credit and notes. Rows whose account does not exist are skipped.
        /// </summary>
        private void TlImportFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                MyInformation.Msg.ShowInfoMessage("Excel column order: AID, Debit, Credit, Notes");
                var rate2 = txtRate2.Text.GetDoubleNumber(3);
                var dt = new System.Data.DataTable();
                dt.Columns.Add("AID", typeof(string));
                dt.Columns.Add("Debit", typeof(string));
                dt.Columns.Add("Credit", typeof(string));
                dt.Columns.Add("Notes", typeof(string));
                // import from excel
                MyFunctions.ImportExcel(dt);
                // add accounts and amounts
                var list = dt.ToDynamic();
                foreach (dynamic v in list)
                {
                    // Values arrive as text from the DataTable built above and are converted with
                    // the NorviLin number helpers.
                    int aid = ElveVoNumbers.GetIntegerNumber(v.AID);
                    var account = _ctx.accounts.FirstOrDefault(p => p.AID == aid);
                    if (account == null) continue;
                    var cc = MyInformation.Currencies.First(p => p.CurID == account.CurId);
                    var debit = ElveVoNumbers.GetDoubleNumber(v.Debit);
                    var credit = ElveVoNumbers.GetDoubleNumber(v.Credit);
                    var notes = v.Notes ?? "";
                    // grid
                    dataGridView1.Rows.Add();
                    var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                    row.Cells[colAID.Index].Value = aid;
                    row.Cells[colAccount.Index].Value = account.Name;
                    row.Cells[colId.Index].Value = account.CurId;
                    row.Cells[colCurId.Index].Value = cc.CurName;
                    row.Cells[colNotes.Index].Value = notes;
                    row.Cells[colDebit.Index].Value = Math.Round(debit, 8);
                    row.Cells[colCredit.Index].Value = Math.Round(credit, 8);
                    // Unlike RecordAdd, the spreadsheet amounts are in the account's currency, and
                    // LC is that amount times the cached currency rate, even for currency ID 2.
                    // For example, a debit of 10 at rate 1500 gives LC 15000. RecordSum then fills
                    // the second-currency columns.
                    row.Cells[colDebitLC.Index].Value = Math.Round(debit * cc.CurRate, 8);
                    row.Cells[colCreditLC.Index].Value = Math.Round(credit * cc.CurRate, 8);
                    row.Cells[colRate1.Index].Value = cc.CurRate;
                    row.Cells[colRate2.Index].Value = rate2;
                }

                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Builds opening lines from the account balances of another database chosen by the user.
        /// Each account with a balance above 0.01 in absolute value gets one line, and accounts
        /// that do not exist here are queued in _newList so that the save creates them.
        /// </summary>
        private void tlOpeningFromOld_Click(object sender, EventArgs e)
        {
            try
            {
                var frmDb = new FrmChooseDb(true);
                if (frmDb.ShowDialog() != DialogResult.OK) return;
                var oldDb = frmDb.cbxDatabases.Text;
                if (string.IsNullOrEmpty(oldDb)) return;
                Cursor.Current = Cursors.WaitCursor;
                List<account> accounts;
                // A separate, short-lived context is pointed at the old database, so _ctx stays on
                // the current one.
                using (var ctx = new Entities())
                {
                    ctx.ChangeDatabase(oldDb);
                    accounts = ctx.accounts
                        .ToList();
                }

                // The loop works on the list already loaded into memory; the old context is
                // disposed at this point.
                accounts.ForEach(s =>
                {
                    // Balances of 0.01 or less in absolute value are treated as settled and get no
                    // line.
                    if (Math.Abs(s.Balance) <= 0.01) return;
                    var account = _ctx.accounts
                        .FirstOrDefault(p => p.AID == s.AID);
                    if (account == null)
                    {
                        var newAcc = new account
                        {
                            AID = s.AID,
                            Name = s.Name,
                            CurId = s.CurId,
                            Active = s.Active,
                            Address = s.Address,
                            Days = s.Days,
                            PID = s.PID,
                            TID = s.TID,
                            DiscPerc = s.DiscPerc,
                            Email = s.Email,
                            Phone = s.Phone,
                            Notes = s.Notes,
                            Salary = s.Salary,
                            UID = MyInformation.User.UID
                        };
                        _newList.Add(newAcc);
                    }

                    var cc = MyInformation.Currencies.First(p => p.CurID == s.CurId);
                    var rate = cc.CurRate;
                    var rate2 = txtRate2.Text.GetDoubleNumber(3);

                    // grid
                    dataGridView1.Rows.Add();
                    var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                    row.Cells[colAID.Index].Value = s.AID;
                    row.Cells[colAccount.Index].Value = s.Name;
                    row.Cells[colId.Index].Value = s.CurId;
                    row.Cells[colCurId.Index].Value = cc.CurName;
                    row.Cells[colNotes.Index].Value = s.Notes;
                    row.Cells[colRate1.Index].Value = rate;
                    row.Cells[colRate2.Index].Value = rate2;
                    // A positive old balance is placed as a debit in the local and account columns
                    // alike. A negative one is placed as a credit the same way.
                    if (s.Balance > 0)
                    {
                        row.Cells[colDebit.Index].Value = Math.Round(Math.Abs(s.Balance), 8);
                        row.Cells[colDebitLC.Index].Value = Math.Round(Math.Abs(s.Balance), 8);
                    }
                    else
                    {
                        row.Cells[colCredit.Index].Value = Math.Round(Math.Abs(s.Balance), 8);
                        row.Cells[colCreditLC.Index].Value = Math.Round(Math.Abs(s.Balance), 8);
                    }
                });

                // In the normal path, RecordSum rewrites the account-currency columns as LC /
                // rate1 and derives the second-currency columns.
                RecordSum();
                Cursor.Current = Cursors.Default;
            }
            catch (DbEntityValidationException ex)
            {
                var message = new FormattedDbEntityValidationException(ex);
                MyInformation.Msg.ShowErrorMessage(message.Message);
                MyInformation.Msg.ShowErrorMessageWithLog(message, true);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Prints or designs the journal report from the saved data, read through a separate
        /// context, so unsaved grid edits do not appear. A new journal must be saved first.
        /// </summary>
        private void tlPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (_state == MyTypes.State.Insert)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_SaveBeforePrint);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                using (var rep = new FastReport.Report())
                {
                    rep.StoreInResources = false;
                    rep.Load(MyReports.GetReportPath(MyReports.RepJournal));
                    using (var ctx = new Entities())
                    {
                        var settings = ctx.view_settings.ToList();
                        var cur1 = MyInformation.Currencies[0];
                        var cur2 = MyInformation.Currencies[1];
                        var data = ctx.view_journals
                            .Where(s => s.JID == _journal.JID)
                            .ToList();
                        // A journal with no row in the view is reported as empty, and no report is
                        // shown.
                        if (!data.Any())
                        {
                            MyInformation.Msg.ShowWarningMessage("journal is empty");
                            return;
                        }
                        var saccounts = ctx.view_saccounts
                            .Where(s => s.JID == _journal.JID)
                            .ToList();

                        rep.SetParameterValue("Cur1Name", cur1.CurName);
                        rep.SetParameterValue("Cur2Name", cur2.CurName);
                        rep.SetParameterValue("Cur1Rate", cur1.CurRate);
                        rep.SetParameterValue("Cur2Rate", cur2.CurRate);
                        rep.RegisterData(saccounts, "MySaccounts");
                        rep.RegisterData(settings, "MySetting");
                        rep.RegisterData(data, "MyJournal");
                        Cursor.Current = Cursors.Default;
                        // The DesignReport setting opens the designer with the data registered
                        // instead of showing the report.
                        if (MyInformation.SettingsOptions.DesignReport)
                            rep.Design();
                        else
                            rep.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Replaces the grid with one line per account of the SG accounts type that has entries
        /// dated in the chosen range. Each line takes the account's net LC movement on the opposite
        /// side, and a settings account receives the amount that balances them. For example, debits
        /// 500 and credits 200 give BalanceLC 300, so the line gets a credit of 300.
        /// </summary>
        private void tlStockVariance_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmChooseDate
                {
                    dteFrom = {ShowUpDown = false},
                    dteTo = {ShowUpDown = false, Visible = true},
                    txtNotes = {Text = $"Stock variance {DateTime.Today:MMM yyyy}"}
                };
                // The grid is rebuilt only when the date dialog reports success, and the notes
                // typed there become the notes of every generated line.
                frm.chooseDate += (o, args) =>
                {
                    if (!args.Success) return;
                    // grid
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The grid and the number box are cleared first, so the generated lines
                        // replace any existing lines.
                        dataGridView1.Rows.Clear();
                        bdgAidText.Clear();
                        var saccounts = _ctx.view_saccounts
                            .Where(s => s.TID == (int) MyTypes.SettingsAccountsFixed.SG)
                            .Where(s => s.Date >= args.DateFrom.Date && s.Date <= args.DateTo.Date)
                            .ToList();

                        var dataGroup = saccounts.GroupBy(s => new
                        {
                            s.AID,
                            s.Name
                        }).Select(s => new
                        {
                            s.Key.AID,
                            s.Key.Name,
                            BalanceLC = s.Sum(p => p.Debit1 - p.Credit1)
                        }).ToList();
                        dataGroup.ForEach(s =>
                        {
                            // A negative net becomes a debit and a positive one a credit; a zero
                            // net still adds a zero line because useTotal is false.
                            var debit = s.BalanceLC < 0 ? Math.Abs(s.BalanceLC) : 0;
                            var credit = s.BalanceLC > 0 ? Math.Abs(s.BalanceLC) : 0;
                            RecordAdd(s.AID, debit, credit, args.Notes, false);
                        });

                        // expenses
                        var accNb21 = MyInformation.SettingsOptions.AccountStockVariation;
                        // Without the configured stock-variation account, the lines stay
                        // unbalanced and only the totals are refreshed.
                        var expenses = _ctx.accounts.FirstOrDefault(s => s.AID == accNb21);
                        if (expenses == null) RecordSum();
                        else
                        {
                            // A positive sum (debits exceed credits) gives the contra account a
                            // credit; a negative one gives it a debit.
                            var sum = RecordSum();
                            RecordAdd(expenses.AID, sum < 0 ? Math.Abs(sum) : 0, sum > 0 ? Math.Abs(sum) : 0, args.Notes);
                            RecordSum();
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        MyInformation.Msg.ShowErrorMessageWithLog(ex);
                    }
                };
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same construction as tlStockVariance_Click, but over accounts in the liabilities group,
        /// filtered by due date, with the salary account from settings as the balancing line.
        /// </summary>
        private void tlWorkersSalaries_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmChooseDate
                {
                    dteFrom = {ShowUpDown = false},
                    dteTo = {ShowUpDown = false, Visible = true},
                    txtNotes = {Text = $"Salary of {DateTime.Today:MMM yyyy}"}
                };
                frm.chooseDate += (o, args) =>
                {
                    if (!args.Success) return;
                    // grid
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        dataGridView1.Rows.Clear();
                        bdgAidText.Clear();
                        // Here the date range is tested against DueDate, not the entry Date.
                        var saccounts = _ctx.view_saccounts
                            .Where(s => s.AccountGroupId == (int) MyTypes.SettingsAccountsGroupFixed.Liabilities)
                            .Where(s => s.DueDate >= args.DateFrom.Date && s.DueDate <= args.DateTo.Date)
                            .ToList();

                        var dataGroup = saccounts.GroupBy(s => new
                        {
                            s.AID,
                            s.Name
                        }).Select(s => new
                        {
                            s.Key.AID,
                            s.Key.Name,
                            Amount = s.Sum(p => p.Debit1 - p.Credit1)
                        }).ToList();
                        // Each account's net LC movement is placed on the opposite side, as in the
                        // stock-variance lines.
                        dataGroup.ForEach(s =>
                        {
                            var debit = s.Amount < 0 ? Math.Abs(s.Amount) : 0;
                            var credit = s.Amount > 0 ? Math.Abs(s.Amount) : 0;
                            RecordAdd(s.AID, debit, credit, args.Notes, false);
                        });

                        // expenses
                        var accNb = MyInformation.SettingsOptions.AccountSalary;
                        var expenses = _ctx.accounts.FirstOrDefault(s => s.AID == accNb);
                        if (expenses == null) RecordSum();
                        else
                        {
                            var sum = RecordSum();
                            // The salary account takes the remainder that closes the grid: a
                            // credit when debits exceed credits, otherwise a debit.
                            RecordAdd(expenses.AID, sum < 0 ? Math.Abs(sum) : 0, sum > 0 ? Math.Abs(sum) : 0, args.Notes);
                            RecordSum();
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        MyInformation.Msg.ShowErrorMessageWithLog(ex);
                    }
                };
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void txtRate2_TextChanged(object sender, EventArgs e)
        {
        }

        // clear all values in debit and credit for all records 
        private void TlSetAmountZero_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row except the last has its LC and second-currency amounts set to 0.
                foreach(DataGridViewRow r in dataGridView1.Rows)
                {
                    if (r.Index == dataGridView1.RowCount - 1)
                    {
                        break;
                    }
                    r.Cells[colDebitLC.Index].Value = 0;
                    r.Cells[colCreditLC.Index].Value = 0;
                    r.Cells[colDebit2.Index].Value = 0;
                    r.Cells[colCredit2.Index].Value = 0;
                }
                dataGridView1.EndEdit();
                // In the normal path, RecordSum then rewrites the account-currency columns from
                // the zeroed LC values.
                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Double-clicking anywhere on the grid opens the account chooser.
        /// </summary>
        private void DataGridView1_DoubleClick(object sender, EventArgs e)
        {
            bdgAidAdd_Click(sender, e);
        }

        /// <summary>
        /// Application-wide key filter, active only while the JournalInvoiceAddRowOnKeyDown setting
        /// was on at Load. Down on the last grid row opens the account chooser. Enter is swallowed
        /// for every control, so it never reaches a control while the filter is registered.
        /// Returning true consumes the message; false lets it through.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // handle the case to don't press enter on form oppend :)
            if (_opened) return false;
            if (m.Msg == WmKeydown)
            {
                // For a key-down message, the low 16 bits of WParam hold the virtual key code.
                var keyCode = (Keys)((int)m.WParam & 0xFFFF);
                // The chooser opens only when the selected cell is on the last row; Down elsewhere
                // just moves between rows as usual.
                if (keyCode == Keys.Down && dataGridView1.RowCount > 0 && !_opened)
                        if (dataGridView1.SelectedCells[0].OwningRow.Index == dataGridView1.RowCount - 1)
                            bdgAidAdd_Click(null, null);
                if (keyCode == Keys.Return) return true;
            }

            return false;
        }

        /// <summary>
        /// Removes the filter, under the same setting as in Load, so that a closed form no longer
        /// receives application-wide messages.
        /// </summary>
        private void FrmManageJournal_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MyInformation.SettingsOptions.JournalInvoiceAddRowOnKeyDown)
                Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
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
        /// Builds the controls and layout, and wires every event handler used above. The grid does
        /// not let users add or delete rows, so rows only come from code. EditOnEnter opens a cell
        /// for editing as soon as it is entered. KeyPreview lets FrmManageJournal_KeyDown see
        /// shortcuts first. Note that bdgAdd is wired to bdgAidAdd_Click and bdgAidAdd to
        /// btnAdd_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmManageJournal));
            var alternatingRowStyle = new DataGridViewCellStyle();
            var debitStyle = new DataGridViewCellStyle();
            var creditStyle = new DataGridViewCellStyle();
            var debitLCStyle = new DataGridViewCellStyle();
            var creditLCStyle = new DataGridViewCellStyle();
            var debit2Style = new DataGridViewCellStyle();
            var credit2Style = new DataGridViewCellStyle();
            tblHeader = new TableLayoutPanel();
            lblJob = new Label();
            lblCategory = new Label();
            cbxJob = new ComboBox();
            cbxCategory = new ComboBox();
            chkIsTVA = new CheckBox();
            lblAutoNb = new Label();
            lblDate = new Label();
            txtAutoNb = new TextBox();
            dteDate = new DateTimePicker();
            lblDueDate = new Label();
            dteDue = new DateTimePicker();
            lblRate2 = new Label();
            txtRate2 = new TextBox();
            btnRate = new Button();
            txtRef = new TextBox();
            lblRef = new Label();
            lblType = new Label();
            cbxType = new ComboBox();
            lblDepartment = new Label();
            cbxDepartment = new ComboBox();
            lblContact = new Label();
            cbxContact = new ComboBox();
            tblBottom = new TableLayoutPanel();
            btnOptions = new Button();
            contextMenuStrip1 = new ContextMenuStrip(components);
            tlPrint = new ToolStripMenuItem();
            tlOpeningFromOld = new ToolStripMenuItem();
            tlImportFromExcel = new ToolStripMenuItem();
            tlSp1 = new ToolStripSeparator();
            tlWorkersSalaries = new ToolStripMenuItem();
            tlSp2 = new ToolStripSeparator();
            tlStockVariance = new ToolStripMenuItem();
            tlsetAmountZero = new ToolStripMenuItem();
            tlClearAll = new ToolStripMenuItem();
            btnClose = new Button();
            btnSave = new Button();
            lblNotes = new Label();
            txtNotes = new TextBox();
            rtcNotes = new RichTextBox();
            dataGridView1 = new DataGridView();
            colAID = new DataGridViewTextBoxColumn();
            colAccount = new DataGridViewTextBoxColumn();
            colId = new DataGridViewTextBoxColumn();
            colCurId = new DataGridViewTextBoxColumn();
            colDebit = new DataGridViewTextBoxColumn();
            colCredit = new DataGridViewTextBoxColumn();
            colDebitLC = new DataGridViewTextBoxColumn();
            colCreditLC = new DataGridViewTextBoxColumn();
            colDebit2 = new DataGridViewTextBoxColumn();
            colCredit2 = new DataGridViewTextBoxColumn();
            colNotes = new DataGridViewTextBoxColumn();
            colRate1 = new DataGridViewTextBoxColumn();
            colRate2 = new DataGridViewTextBoxColumn();
            errorProvider1 = new ErrorProvider(components);
            bindingNavigator1 = new BindingNavigator(components);
            bdgAdd = new ToolStripButton();
            bdgDelete = new ToolStripButton();
            bdgSep1 = new ToolStripSeparator();
            bdgAidLabel = new ToolStripLabel();
            bdgAidText = new ToolStripTextBox();
            bdgAidAdd = new ToolStripButton();
            BdgCloseBalance = new ToolStripButton();
            bindingSource1 = new BindingSource(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            lblAllCount = new Label();
            lblAllCreditLC = new Label();
            lblAllDebitLC = new Label();
            lblAllDebit2 = new Label();
            lblAllCredit2 = new Label();
            chkNoAutoCalculate = new CheckBox();
            tblHeader.SuspendLayout();
            tblBottom.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) dataGridView1).BeginInit();
            ((ISupportInitialize) errorProvider1).BeginInit();
            ((ISupportInitialize) bindingNavigator1).BeginInit();
            bindingNavigator1.SuspendLayout();
            ((ISupportInitialize) bindingSource1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // tblHeader
            resources.ApplyResources(tblHeader, "tblHeader");
            tblHeader.Controls.Add(lblJob, 3, 3);
            tblHeader.Controls.Add(lblCategory, 3, 2);
            tblHeader.Controls.Add(cbxJob, 4, 3);
            tblHeader.Controls.Add(cbxCategory, 4, 2);
            tblHeader.Controls.Add(chkIsTVA, 7, 2);
            tblHeader.Controls.Add(lblAutoNb, 0, 0);
            tblHeader.Controls.Add(lblDate, 0, 1);
            tblHeader.Controls.Add(txtAutoNb, 1, 0);
            tblHeader.Controls.Add(dteDate, 1, 1);
            tblHeader.Controls.Add(lblDueDate, 0, 2);
            tblHeader.Controls.Add(dteDue, 1, 2);
            tblHeader.Controls.Add(lblRate2, 6, 0);
            tblHeader.Controls.Add(txtRate2, 7, 0);
            tblHeader.Controls.Add(btnRate, 8, 0);
            tblHeader.Controls.Add(txtRef, 7, 1);
            tblHeader.Controls.Add(lblRef, 6, 1);
            tblHeader.Controls.Add(lblType, 0, 3);
            tblHeader.Controls.Add(cbxType, 1, 3);
            tblHeader.Controls.Add(lblDepartment, 3, 0);
            tblHeader.Controls.Add(cbxDepartment, 4, 0);
            tblHeader.Controls.Add(lblContact, 3, 1);
            tblHeader.Controls.Add(cbxContact, 4, 1);
            tblHeader.Controls.Add(chkNoAutoCalculate, 7, 3);
            tblHeader.Name = "tblHeader";

            // lblJob
            resources.ApplyResources(lblJob, "lblJob");
            lblJob.Name = "lblJob";

            // lblCategory
            resources.ApplyResources(lblCategory, "lblCategory");
            lblCategory.Name = "lblCategory";

            // cbxJob
            resources.ApplyResources(cbxJob, "cbxJob");
            cbxJob.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxJob.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxJob.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxJob.FormattingEnabled = true;
            cbxJob.Name = "cbxJob";

            // cbxCategory
            resources.ApplyResources(cbxCategory, "cbxCategory");
            cbxCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxCategory.FormattingEnabled = true;
            cbxCategory.Name = "cbxCategory";

            // chkIsTVA
            resources.ApplyResources(chkIsTVA, "chkIsTVA");
            chkIsTVA.BackColor = Color.Transparent;
            chkIsTVA.Checked = true;
            chkIsTVA.CheckState = CheckState.Checked;
            chkIsTVA.Name = "chkIsTVA";
            chkIsTVA.TabStop = false;
            chkIsTVA.UseVisualStyleBackColor = false;

            // lblAutoNb
            resources.ApplyResources(lblAutoNb, "lblAutoNb");
            lblAutoNb.Name = "lblAutoNb";

            // lblDate
            resources.ApplyResources(lblDate, "lblDate");
            lblDate.Name = "lblDate";

            // txtAutoNb
            resources.ApplyResources(txtAutoNb, "txtAutoNb");
            txtAutoNb.Name = "txtAutoNb";
            txtAutoNb.ReadOnly = true;

            // dteDate
            resources.ApplyResources(dteDate, "dteDate");
            dteDate.Format = DateTimePickerFormat.Short;
            dteDate.Name = "dteDate";

            // lblDueDate
            resources.ApplyResources(lblDueDate, "lblDueDate");
            lblDueDate.Name = "lblDueDate";

            // dteDue
            resources.ApplyResources(dteDue, "dteDue");
            dteDue.Format = DateTimePickerFormat.Short;
            dteDue.Name = "dteDue";

            // lblRate2
            resources.ApplyResources(lblRate2, "lblRate2");
            lblRate2.Name = "lblRate2";

            // txtRate2
            resources.ApplyResources(txtRate2, "txtRate2");
            txtRate2.Name = "txtRate2";
            txtRate2.TextChanged += txtRate2_TextChanged;

            // btnRate
            resources.ApplyResources(btnRate, "btnRate");
            btnRate.Name = "btnRate";
            btnRate.TabStop = false;
            btnRate.UseVisualStyleBackColor = true;
            btnRate.Click += btnRate2_Click;

            // txtRef
            resources.ApplyResources(txtRef, "txtRef");
            txtRef.Name = "txtRef";

            // lblRef
            resources.ApplyResources(lblRef, "lblRef");
            lblRef.Name = "lblRef";

            // lblType
            resources.ApplyResources(lblType, "lblType");
            lblType.Name = "lblType";

            // cbxType
            resources.ApplyResources(cbxType, "cbxType");
            cbxType.DropDownStyle = ComboBoxStyle.Simple;
            cbxType.FormattingEnabled = true;
            cbxType.Name = "cbxType";

            // lblDepartment
            resources.ApplyResources(lblDepartment, "lblDepartment");
            lblDepartment.Name = "lblDepartment";

            // cbxDepartment
            resources.ApplyResources(cbxDepartment, "cbxDepartment");
            cbxDepartment.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxDepartment.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxDepartment.FormattingEnabled = true;
            cbxDepartment.Name = "cbxDepartment";

            // lblContact
            resources.ApplyResources(lblContact, "lblContact");
            lblContact.Name = "lblContact";

            // cbxContact
            resources.ApplyResources(cbxContact, "cbxContact");
            cbxContact.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxContact.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxContact.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxContact.FormattingEnabled = true;
            cbxContact.Name = "cbxContact";

            // tblBottom
            resources.ApplyResources(tblBottom, "tblBottom");
            tblBottom.Controls.Add(btnOptions, 1, 1);
            tblBottom.Controls.Add(btnClose, 0, 1);
            tblBottom.Controls.Add(btnSave, 4, 1);
            tblBottom.Controls.Add(lblNotes, 0, 0);
            tblBottom.Controls.Add(txtNotes, 1, 0);
            tblBottom.Controls.Add(rtcNotes, 2, 1);
            tblBottom.Name = "tblBottom";

            // btnOptions
            resources.ApplyResources(btnOptions, "btnOptions");
            btnOptions.BackColor = Color.White;
            btnOptions.ContextMenuStrip = contextMenuStrip1;
            btnOptions.ForeColor = Color.Black;
            btnOptions.Image = Resources.img_Config;
            btnOptions.Name = "btnOptions";
            btnOptions.UseVisualStyleBackColor = false;
            btnOptions.Click += btnOptions_Click;

            // contextMenuStrip1
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                tlPrint, tlOpeningFromOld, tlImportFromExcel, tlSp1, tlWorkersSalaries, tlSp2, tlStockVariance,
                tlsetAmountZero, tlClearAll
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");

            // tlPrint
            resources.ApplyResources(tlPrint, "tlPrint");
            tlPrint.Name = "tlPrint";
            tlPrint.Click += tlPrint_Click;

            // tlOpeningFromOld
            tlOpeningFromOld.Image = Resources.img_Export;
            tlOpeningFromOld.Name = "tlOpeningFromOld";
            resources.ApplyResources(tlOpeningFromOld, "tlOpeningFromOld");
            tlOpeningFromOld.Click += tlOpeningFromOld_Click;

            // tlImportFromExcel
            tlImportFromExcel.Image = Resources.img_Excel;
            tlImportFromExcel.Name = "tlImportFromExcel";
            resources.ApplyResources(tlImportFromExcel, "tlImportFromExcel");
            tlImportFromExcel.Click += TlImportFromExcel_Click;

            // tlSp1
            tlSp1.Name = "tlSp1";
            resources.ApplyResources(tlSp1, "tlSp1");

            // tlWorkersSalaries
            tlWorkersSalaries.Image = Resources.img_Currency;
            tlWorkersSalaries.Name = "tlWorkersSalaries";
            resources.ApplyResources(tlWorkersSalaries, "tlWorkersSalaries");
            tlWorkersSalaries.Click += tlWorkersSalaries_Click;

            // tlSp2
            tlSp2.Name = "tlSp2";
            resources.ApplyResources(tlSp2, "tlSp2");

            // tlStockVariance
            tlStockVariance.Image = Resources.img_Item;
            tlStockVariance.Name = "tlStockVariance";
            resources.ApplyResources(tlStockVariance, "tlStockVariance");
            tlStockVariance.Click += tlStockVariance_Click;

            // tlsetAmountZero
            tlsetAmountZero.Image = Resources.img_Check_Update;
            tlsetAmountZero.Name = "tlsetAmountZero";
            resources.ApplyResources(tlsetAmountZero, "tlsetAmountZero");
            tlsetAmountZero.Click += TlSetAmountZero_Click;

            // tlClearAll
            tlClearAll.Image = Resources.cancel;
            tlClearAll.Name = "tlClearAll";
            resources.ApplyResources(tlClearAll, "tlClearAll");
            tlClearAll.Click += tlClearAll_Click;

            // btnClose
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = Color.White;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ForeColor = Color.Red;
            btnClose.Image = Resources.img_Cancel;
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = false;

            // btnSave
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.BackColor = Color.White;
            btnSave.ForeColor = Color.Green;
            btnSave.Image = Resources.img_Ok;
            btnSave.Name = "btnSave";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;

            // lblNotes
            resources.ApplyResources(lblNotes, "lblNotes");
            lblNotes.Name = "lblNotes";

            // txtNotes
            resources.ApplyResources(txtNotes, "txtNotes");
            tblBottom.SetColumnSpan(txtNotes, 3);
            txtNotes.Name = "txtNotes";

            // rtcNotes
            resources.ApplyResources(rtcNotes, "rtcNotes");
            tblBottom.SetColumnSpan(rtcNotes, 2);
            rtcNotes.Name = "rtcNotes";
            rtcNotes.ReadOnly = true;

            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = Color.SeaShell;
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                colAID, colAccount, colId, colCurId, colDebit, colCredit, colDebitLC, colCreditLC, colDebit2,
                colCredit2, colNotes, colRate1, colRate2
            });
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 26;
            dataGridView1.CellLeave += dataGridView1_CellLeave;
            dataGridView1.RowsAdded += dataGridView1_RowsAdded;
            dataGridView1.DoubleClick += DataGridView1_DoubleClick;

            // colAID
            resources.ApplyResources(colAID, "colAID");
            colAID.Name = "colAID";
            colAID.ReadOnly = true;

            // colAccount
            resources.ApplyResources(colAccount, "colAccount");
            colAccount.Name = "colAccount";
            colAccount.ReadOnly = true;

            // colId
            resources.ApplyResources(colId, "colId");
            colId.Name = "colId";
            colId.ReadOnly = true;

            // colCurId
            resources.ApplyResources(colCurId, "colCurId");
            colCurId.Name = "colCurId";
            colCurId.ReadOnly = true;

            // colDebit
            debitStyle.Format = "N2";
            debitStyle.NullValue = null;
            colDebit.DefaultCellStyle = debitStyle;
            resources.ApplyResources(colDebit, "colDebit");
            colDebit.Name = "colDebit";

            // colCredit
            creditStyle.Format = "N2";
            creditStyle.NullValue = null;
            colCredit.DefaultCellStyle = creditStyle;
            resources.ApplyResources(colCredit, "colCredit");
            colCredit.Name = "colCredit";

            // colDebitLC
            debitLCStyle.Format = "N2";
            colDebitLC.DefaultCellStyle = debitLCStyle;
            resources.ApplyResources(colDebitLC, "colDebitLC");
            colDebitLC.Name = "colDebitLC";

            // colCreditLC
            creditLCStyle.Format = "N2";
            colCreditLC.DefaultCellStyle = creditLCStyle;
            resources.ApplyResources(colCreditLC, "colCreditLC");
            colCreditLC.Name = "colCreditLC";

            // colDebit2
            debit2Style.Format = "N2";
            colDebit2.DefaultCellStyle = debit2Style;
            resources.ApplyResources(colDebit2, "colDebit2");
            colDebit2.Name = "colDebit2";

            // colCredit2
            credit2Style.Format = "N2";
            colCredit2.DefaultCellStyle = credit2Style;
            resources.ApplyResources(colCredit2, "colCredit2");
            colCredit2.Name = "colCredit2";

            // colNotes
            resources.ApplyResources(colNotes, "colNotes");
            colNotes.Name = "colNotes";

            // colRate1
            resources.ApplyResources(colRate1, "colRate1");
            colRate1.Name = "colRate1";

            // colRate2
            resources.ApplyResources(colRate2, "colRate2");
            colRate2.Name = "colRate2";

            // errorProvider1
            errorProvider1.ContainerControl = this;

            // bindingNavigator1
            bindingNavigator1.AddNewItem = null;
            bindingNavigator1.CountItem = null;
            bindingNavigator1.DeleteItem = null;
            bindingNavigator1.ImageScalingSize = new Size(20, 20);
            bindingNavigator1.Items.AddRange(new ToolStripItem[]
            {
                bdgAdd, bdgDelete, bdgSep1, bdgAidLabel, bdgAidText, bdgAidAdd, BdgCloseBalance
            });
            resources.ApplyResources(bindingNavigator1, "bindingNavigator1");
            bindingNavigator1.MoveFirstItem = null;
            bindingNavigator1.MoveLastItem = null;
            bindingNavigator1.MoveNextItem = null;
            bindingNavigator1.MovePreviousItem = null;
            bindingNavigator1.Name = "bindingNavigator1";
            bindingNavigator1.PositionItem = null;

            // bdgAdd
            bdgAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bdgAdd, "bdgAdd");
            bdgAdd.Name = "bdgAdd";
            bdgAdd.Click += bdgAidAdd_Click;

            // bdgDelete
            bdgDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bdgDelete, "bdgDelete");
            bdgDelete.Name = "bdgDelete";
            bdgDelete.Click += bdgDelete_Click;

            // bdgSep1
            bdgSep1.Name = "bdgSep1";
            resources.ApplyResources(bdgSep1, "bdgSep1");

            // bdgAidLabel
            bdgAidLabel.Name = "bdgAidLabel";
            resources.ApplyResources(bdgAidLabel, "bdgAidLabel");

            // bdgAidText
            bdgAidText.BackColor = Color.White;
            bdgAidText.Name = "bdgAidText";
            resources.ApplyResources(bdgAidText, "bdgAidText");
            bdgAidText.KeyDown += bdgAidText_KeyDown;
            bdgAidText.KeyPress += bdgAidText_KeyPress;

            // bdgAidAdd
            bdgAidAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bdgAidAdd.Image = Resources.img_Search;
            resources.ApplyResources(bdgAidAdd, "bdgAidAdd");
            bdgAidAdd.Name = "bdgAidAdd";
            bdgAidAdd.Click += btnAdd_Click;

            // BdgCloseBalance
            BdgCloseBalance.Alignment = ToolStripItemAlignment.Right;
            BdgCloseBalance.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BdgCloseBalance.Image = Resources.coin_add_icon;
            resources.ApplyResources(BdgCloseBalance, "BdgCloseBalance");
            BdgCloseBalance.Name = "BdgCloseBalance";
            BdgCloseBalance.Click += bdgCloseBalance_Click;

            // tableLayoutPanel1
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(lblAllCount, 0, 0);
            tableLayoutPanel1.Controls.Add(lblAllCreditLC, 6, 0);
            tableLayoutPanel1.Controls.Add(lblAllDebitLC, 5, 0);
            tableLayoutPanel1.Controls.Add(lblAllDebit2, 7, 0);
            tableLayoutPanel1.Controls.Add(lblAllCredit2, 8, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";

            // lblAllCount
            resources.ApplyResources(lblAllCount, "lblAllCount");
            lblAllCount.BorderStyle = BorderStyle.Fixed3D;
            lblAllCount.Name = "lblAllCount";

            // lblAllCreditLC
            resources.ApplyResources(lblAllCreditLC, "lblAllCreditLC");
            lblAllCreditLC.BorderStyle = BorderStyle.Fixed3D;
            lblAllCreditLC.Name = "lblAllCreditLC";

            // lblAllDebitLC
            resources.ApplyResources(lblAllDebitLC, "lblAllDebitLC");
            lblAllDebitLC.BorderStyle = BorderStyle.Fixed3D;
            lblAllDebitLC.Name = "lblAllDebitLC";

            // lblAllDebit2
            resources.ApplyResources(lblAllDebit2, "lblAllDebit2");
            lblAllDebit2.BorderStyle = BorderStyle.Fixed3D;
            lblAllDebit2.Name = "lblAllDebit2";

            // lblAllCredit2
            resources.ApplyResources(lblAllCredit2, "lblAllCredit2");
            lblAllCredit2.BorderStyle = BorderStyle.Fixed3D;
            lblAllCredit2.Name = "lblAllCredit2";

            // chkNoAutoCalculate
            resources.ApplyResources(chkNoAutoCalculate, "chkNoAutoCalculate");
            chkNoAutoCalculate.BackColor = Color.Transparent;
            chkNoAutoCalculate.Name = "chkNoAutoCalculate";
            chkNoAutoCalculate.TabStop = false;
            chkNoAutoCalculate.UseVisualStyleBackColor = false;

            // FrmManageJournal
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGridView1);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(bindingNavigator1);
            Controls.Add(tblBottom);
            Controls.Add(tblHeader);
            KeyPreview = true;
            Name = "FrmManageJournal";
            WindowState = FormWindowState.Maximized;
            FormClosed += FrmManageJournal_FormClosed;
            Load += FrmManageJournal_Load;
            Shown += FrmManageJournal_Shown;
            KeyDown += FrmManageJournal_KeyDown;
            tblHeader.ResumeLayout(false);
            tblHeader.PerformLayout();
            tblBottom.ResumeLayout(false);
            tblBottom.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) dataGridView1).EndInit();
            ((ISupportInitialize) errorProvider1).EndInit();
            ((ISupportInitialize) bindingNavigator1).EndInit();
            bindingNavigator1.ResumeLayout(false);
            bindingNavigator1.PerformLayout();
            ((ISupportInitialize) bindingSource1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
