/*
 * Opens or closes a cashier's day on the balance table for the user in MyInformation.User, in the
 * mode passed to the constructor. The load handler finds that user's newest row with Closed equal
 * to 0 and keeps it in _balance. The OK handler then edits that tracked row, or adds a new one,
 * and saves through the same _ctx, so Load must run before OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Others
{
    /// <summary>
    /// The cashier's drawer (balance): opening records the cash at the start of the day, closing
    /// records the cash at the end on the cashier's row still open.
    /// </summary>
    public partial class FrmBalance : Office2010Form
    {
        private readonly MyTypes.BalanceState _state;
        /// <summary>
        /// One context for the form's lifetime, so the row found on load is still tracked when OK
        /// saves it.
        /// </summary>
        private readonly DbContext _ctx = new DbContext();
        /// <summary>
        /// Null when the user has no open row; in opening mode OK then creates one.
        /// </summary>
        private balance _balance;

        public FrmBalance(MyTypes.BalanceState state)
        {
            _state = state;
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            Text = state == MyTypes.BalanceState.OpenBalance ? "Opening balance" : "Closing balance";
        }

        private void FrmBalance_Load(object sender, EventArgs e)
        {
            try
            {
                var uid = MyInformation.User.UID;
                // Several rows can be open at once; the highest ID wins, so with open rows 5 and 9
                // the form works on row 9.
                _balance = _ctx.balances.Where(s => s.Cashier == uid && s.Closed == 0).OrderByDescending(s => s.ID).FirstOrDefault();
                // In closing mode with no open row there is nothing to close, so the form warns
                // and shuts before any field is filled.
                if (_balance == null && _state == MyTypes.BalanceState.CloseBalance)
                {
                    MyInformation.Msg.ShowWarningMessage("No open balance for " + MyInformation.User.Username);
                    Close();
                    return;
                }
                // Opening again while a day is open corrects that day's opening amount.
                lblCashierValue.Text = MyInformation.User.Username;
                lblDateValue.Text = (_balance?.Date ?? DateTime.Today).ToShortDateString();
                txtOpen.Text = (_balance?.OpenBalanceLC ?? 0).ToString();
                // In closing mode the opening amount is shown for reference only.
                txtOpen.ReadOnly = _state == MyTypes.BalanceState.CloseBalance;
                txtClose.Enabled = lblClose.Enabled = _state == MyTypes.BalanceState.CloseBalance;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (_state == MyTypes.BalanceState.OpenBalance)
                {
                    // A new row starts with today's date and the user's UID; Closed is not set
                    // here.
                    if (_balance == null)
                        _balance = _ctx.balances.Add(new balance { Date = DateTime.Today, Cashier = MyInformation.User.UID });
                    _balance.OpenDate = DateTime.Now;
                    _balance.OpenBalanceLC = CodeTecNumbers.GetDoubleNumber(txtOpen.Text);
                }
                else
                {
                    // Only the closing amount is required; an empty opening amount is not checked.
                    if (string.IsNullOrWhiteSpace(txtClose.Text))
                    {
                        MyInformation.Msg.ShowWarningMessage(lblClose.Text + " " + Resources.msg_Required);
                        return;
                    }
                    _balance.CloseDate = DateTime.Now;
                    _balance.CloseBalanceLC = CodeTecNumbers.GetDoubleNumber(txtClose.Text);
                    _balance.Closed = 1;
                }
                // Writes either the added row or the edits to the loaded row.
                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }
    }
}
