/*
 * Payment dialog for one sale: it is built with a subtotal, lets the user set a discount as a
 * percent or an amount, take cash and pick a customer account, then raises paymentMade with the
 * figures and closes. Every text change in the discount and cash boxes reruns _Calculate, which
 * derives the total and change into the fields. Which discount box has focus decides which one is
 * the source and which is rewritten. _Pay recalculates before checking that the cash covers the
 * total.
 */
namespace PrimePOS
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using NorviLin;
    using Prime;
    using Prime.Choose;
    using Prime.Data;
    using Prime.General;
    using Prime.Properties;
    using Prime.Tools;
    using Syncfusion.Windows.Forms;
    using Syncfusion.Windows.Forms.Tools;

    #endregion

    public partial class FrmPayments : Office2010Form
    {
        /// <summary>
        /// Fixed at construction; every discount, total and change figure is derived from it.
        /// </summary>
        private readonly double _subtotal;
        /// <summary>
        /// Null until an account is chosen; _Pay then falls back to the default cash account and
        /// currency 1.
        /// </summary>
        private account _customer;
        private double _discountPerc;
        private double _total;
        private double _cashTendered;
        private double _cashRemaining;
        private double _discountAmount;

        public FrmPayments(double subtotal)
        {
            this.InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, true, false);
            MyStyles.ControlDecimalStyle(this.tblPayment, MyInformation.LcCurrencyName);
            this._subtotal = subtotal;
        }

        public delegate void PaymentMadeEvent(object sender, MyEvents.PaymentMadeEventArgs e);

        public event PaymentMadeEvent paymentMade;

        private void _Calculate()
        {
            try
            {
                var discountAmount = this.txtDiscountAmount.DoubleValue;
                this._discountPerc = this.txtDiscountPerc.PercentValue;

                // The focused box (or its calculator button) is the source. A zero or negative
                // amount forces the percent to 0; otherwise the percent is rebuilt from the
                // subtotal and amount.
                if (this.txtDiscountAmount.Focused || this.btnDiscountAmount.Focused)
                {
                    this.txtDiscountPerc.PercentValue = this.txtDiscountAmount.DoubleValue <= 0
                        ? 0
                        : 100 - CodeTecNumbers.GetDiscountPercentage(this._subtotal, discountAmount);

                    this._discountPerc = this.txtDiscountPerc.PercentValue;
                }
                else if (this.txtDiscountPerc.Focused || this.btnDiscountPerc.Focused)
                {
                    // Percent is the source here, so the amount box is rewritten from the subtotal
                    // and 100 minus the percent, rounded to 3 places.
                    this.txtDiscountAmount.Text = CodeTecNumbers.SetDiscount(this._subtotal, 100 - this._discountPerc, 3)
                        .ToString();
                }

                this._total = CodeTecNumbers.SetDiscount(this._subtotal, this._discountPerc, 3);

                this.txtTotal.DecimalValue = (decimal)this._total;
                this._cashTendered = (double)this.txtCashTendered.DecimalValue;
                // Negative means the cash is short. Example: total 90, tendered 100 gives 10;
                // tendered 80 gives -10, which _Pay rejects.
                this._cashRemaining = Math.Round(this._cashTendered - this._total, 3);
                this.txtCashRemaining.DecimalValue = (decimal)this._cashRemaining;

                // Read last so it picks up any rewrite made by the percent branch above.
                this._discountAmount = this.txtDiscountAmount.DoubleValue;
            }
            catch (Exception ex)
            {
                // On failure the fields keep their previous values.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void _Pay()
        {
            try
            {
                // Recalculates so the fields match the boxes even if no text change fired since
                // the last edit.
                this._Calculate();

                // Zero is accepted, covering exact cash with no change.
                if (this._cashRemaining >= 0)
                {
                    var result = new MyEvents.PaymentMadeEventArgs
                                     {
                                         PaymentSuccess = true,
                                         DiscountAmount = this._discountAmount,
                                         Total = this._total,
                                         CashTendered = this._cashTendered,
                                         CashRemaining = this._cashRemaining,
                                         DiscountPerc = this._discountPerc,
                                         Aid = this._customer?.AID ?? MyInformation.Defaults.CashID,
                                         PrintInvoice = this.chkPrint.Checked,
                                         CurId = this._customer?.CurId ?? 1
                                     };
                    
                    // Subscribers run before Close, while the form is still open; with no
                    // subscriber the form still closes and nothing is reported.
                    this.paymentMade?.Invoke(this, result);

                    this.Close();
                }
                else
                    MyInformation.Msg.ShowWarningMessage(this._total + " < " + Resources.msg_PaidAmount);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnChoose_Click(object sender, EventArgs e)
        {
            // Opens a chooser limited to the cash account group; its callback fills the customer,
            // address and phone fields.
            var frm = new FrmChooseAccount(MyTypes.State.Task, MyTypes.TypeAccountGroup.Cash);
            frm.ChooseAccount += (s, ee) =>
            {
                if (ee.Success)
                {
                    this._customer = ee.Account;
                    this.txtCustomer.Text = ee.Account.Name;
                    this.txtAddress.Text = ee.Account.Address;
                    this.txtPhone.Text = ee.Account.Phone;
                }
                else
                    this._customer = null;
            };
            frm.ShowDialog();
        }

        private void btnDiscountAmount_Click(object sender, EventArgs e)
        {
            // The calculator writes its result into this throwaway box, which is read after the
            // dialog closes.
            var txtResult = new TextBox();
            var calc = new FrmCalculator(txtResult);
            calc.ShowDialog();

            if (string.IsNullOrEmpty(txtResult.Text)) return;

            var ret = CodeTecNumbers.GetDoubleNumber(txtResult.Text);

            // Empty or zero input leaves the discount unchanged.
            if (ret == 0) return;

            // Out-of-range input resets the discount to 0. Example: subtotal 50, entering 60 gives
            // 0.
            if (ret < 0 || ret > (double)this.txtSubtotal.DecimalValue)
                ret = 0;

            this.txtDiscountAmount.DoubleValue = ret;
            // The focus tells _Calculate which box is the source; Mono does not give it back after the calculator.
            this.btnDiscountAmount.Focus();
            this._Calculate();
        }

        private void btnDiscountPerc_Click(object sender, EventArgs e)
        {
            var txtResult = new TextBox();
            var calc = new FrmCalculator(txtResult);
            calc.ShowDialog();

            if (string.IsNullOrEmpty(txtResult.Text)) return;

            var ret = CodeTecNumbers.GetDoubleNumber(txtResult.Text);

            if (ret == 0) return;

            // Accepted range is 0 to 100; entering 120 resets the percent to 0.
            if (ret < 0 || ret > 100)
                ret = 0;

            this.txtDiscountPerc.PercentValue = ret;
            // Same focus reason as in the amount handler.
            this.btnDiscountPerc.Focus();
            this._Calculate();
        }

        private void btnPay_Click(object sender, EventArgs e) => this._Pay();

        private void Calculate_TextChanged(object sender, EventArgs e)
        {
            this._Calculate();
        }

        private void FrmPayments_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            MyInformation.Msg.ShowInfoMessage("\r\nShortcuts :\r\n\r\nCtrl+P : Pay");
        }

        private void frmPayments_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Ctrl+P before the focused box; marking it handled stops
            // the P from being typed there.
            if (e.Control && e.KeyCode == Keys.P)
            {
                this._Pay();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void frmPayments_Load(object sender, EventArgs e)
        {
            try
            {
                this.txtCashTendered.Focus();

                // Seeding tendered with the subtotal means paying at once, with no discount, gives
                // zero change.
                this.txtTotal.DecimalValue = this.txtCashTendered.DecimalValue = this.txtSubtotal.DecimalValue = (decimal)this._subtotal;

                // The discount and cash rows are shown or hidden by POS settings; hidden boxes
                // still feed _Calculate.
                this.lblDiscountPerc.Visible = this.txtDiscountPerc.Visible = this.btnDiscountPerc.Visible = MyInformation.SettingsPos.ShowInvTotalDiscount;
                this.lblDiscountAmount.Visible = this.txtDiscountAmount.Visible = this.btnDiscountAmount.Visible = MyInformation.SettingsPos.ShowInvTotalDiscount;
                this.lblCashTendered.Visible = this.txtCashTendered.Visible = this.lblCashRemaining.Visible = this.txtCashRemaining.Visible = MyInformation.SettingsPos.ShowInvCashChange;

                // The shortcut hint is appended to the button caption on each Load.
                this.btnPay.Text += @" { CTRL + P }";
                this.chkPrint.Checked = MyInformation.SettingsPos.PrinterOn;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Focus is set again here because Load runs before the form is visible.
        /// </summary>
        private void FrmPayments_Shown(object sender, EventArgs e) => this.txtCashTendered.Focus();
    }
}
