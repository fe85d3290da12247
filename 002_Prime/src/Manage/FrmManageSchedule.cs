/*
 * Creates or edits one payment schedule entry attached to an invoice. On Load it opens an Entities
 * context, fills the currency list and rate boxes, and either adds a new schedule to that context
 * (Insert) or loads an existing schedule with its invoice (Update). Choosing an invoice through
 * the ref button sets _invoice and _invId and refreshes the totals group. OK copies the fields
 * into the tracked _schedule and saves through the same context. The rate boxes are refilled from
 * the shared currency list by the rate buttons and, once the form is shown, by currency changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Choose;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Manage
{
    public partial class FrmManageSchedule : Office2010Form
    {
        #region Information

        /// <summary>
        /// Used only in Update state to locate the schedule row.
        /// </summary>
        private readonly int _id;
        /// <summary>
        /// Zero means no invoice has been chosen yet, and _GetRemain then does nothing.
        /// </summary>
        private int _invId;
        private readonly MyTypes.State _state;
        /// <summary>
        /// Created in Load and kept for the form's lifetime, so _schedule stays tracked and
        /// SaveChanges writes whatever OK copied into it.
        /// </summary>
        private Entities _ctx;
        private invoice _invoice;
        private schedule _schedule;

        public FrmManageSchedule(MyTypes.State state, int id = 0, int invId = 0)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            _state = state;
            _id = id;
            _invId = invId;
        }

        /// <summary>
        /// Fills the four read-only totals for _invId. With no invoice the boxes keep their
        /// designer value of 1.
        /// </summary>
        private void _GetRemain()
        {
            try
            {
                if (_invId == 0) return;
                var inv = MyFunctions.GetInvoiceRemaining(_invId);
                txtTotal.DoubleValue = inv.Total;
                txtPaid.DoubleValue = inv.Paid;
                txtPending.DoubleValue = inv.Pending;
                txtRemaining.DoubleValue = inv.Remain;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        #endregion

        #region Actions

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (_invoice == null) return;
                if (string.IsNullOrEmpty(txtRef.Text) || string.IsNullOrEmpty(txtName.Text))
                    return;
                // Rejects only a zero amount; negative amounts pass because of Math.Abs.
                if (Math.Abs(txtAmount.DoubleValue) <= 0) return;

                // The rate starts as the selected currency's stored rate. A typed rate replaces it
                // only when above zero. Non-numeric text makes double.Parse throw, so the catch
                // shows the error and nothing is saved.
                var curId = ElveVoNumbers.GetIntegerNumber(cbxCurrency.SelectedValue);
                var rate = MyInformation.Currencies.First(s => s.CurID == curId).CurRate;
                if (!string.IsNullOrEmpty(txtRate.Text))
                {
                    var enteredRate = double.Parse(txtRate.Text);
                    if (enteredRate > 0) rate = enteredRate;
                }

                // Rate2 defaults to the stored rate of the currency with CurID 2, overridden the
                // same way by txtRate2.
                var rate2 = MyInformation.Currencies.First(s => s.CurID == 2).CurRate;
                if (!string.IsNullOrEmpty(txtRate2.Text))
                {
                    var enteredRate2 = double.Parse(txtRate2.Text);
                    if (enteredRate2 > 0) rate2 = enteredRate2;
                }

                _schedule.AID = _invoice.AID;
                _schedule.Amount = txtAmount.DoubleValue;
                _schedule.Closed = chkPaid.Checked ? 1 : 0;
                _schedule.CurrId = curId;
                _schedule.DueDate = dteDue.Value;
                _schedule.InvID = _invoice.InvID;
                _schedule.Notes = rtxNotes.Text;
                _schedule.Rate = rate;
                _schedule.Rate2 = rate2;
                _schedule.Ref = _invoice.Ref.ToString();
                // TranxId is 20 when the invoice's TranxID is 3, and 22 for any other value.
                _schedule.TranxId = _invoice.TranxID == 3 ? 20 : 22;
                _schedule.UID = MyInformation.User.UID;

                // Persists either the newly added schedule or the edits to the loaded one, then
                // refreshes the totals.
                _ctx.SaveChanges();
                _GetRemain();

                if (_state == MyTypes.State.Insert)
                {
                    var res = MyInformation.Msg.ShowQuestionMessage(
                        Resources.msg_AddedSuccessfully + ".\n" + Resources.msg_AddNew,
                        MessageBoxButtons.YesNo);
                    // Answering Yes adds a fresh schedule and keeps the form open without clearing
                    // its fields, so the next OK saves another row with the same values unless
                    // they are changed.
                    if (res == DialogResult.Yes)
                    {
                        _schedule = new schedule {Date = DateTime.Now};
                        _ctx.schedules.Add(_schedule);
                        return;
                    }
                }
                else
                {
                    MyInformation.Msg.ShowOkMessage();
                }

                Close();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero InvoiceId after the dialog closes means nothing was picked, and the
                // current invoice is kept.
                var frm = new FrmChooseInvoice(0, true);
                frm.ShowDialog();
                if (frm.InvoiceId == 0) return;
                _invoice = _ctx.invoices.First(s => s.InvID == frm.InvoiceId);
                _invId = frm.InvoiceId;

                txtRef.Text = _invoice.Ref.ToString() ?? "";
                txtName.Text = _invoice.account.Name;

                _GetRemain();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void FrmManageSchedule_Load(object Sender, EventArgs e)
        {
            try
            {
                // Labels the second rate with the name of the second entry in the shared currency
                // list.
                lblRate2.Text= Resources.Rate_msg +" " + MyInformation.Currencies[1].CurName;
                _ctx = new Entities();
                MyExtensions.InitCbxCurrency(cbxCurrency);
                // Insert defaults; Update overwrites both rate boxes below with the stored rates.
                txtRate.Text = "1";
                txtRate2.Text = MyInformation.Currencies[1].CurRate.ToString() ?? "";
                if (_invId != 0) _invoice = _ctx.invoices.First(s => s.InvID == _invId);

                if (_state == MyTypes.State.Insert)
                {
                    _schedule = new schedule {Date = DateTime.Now};
                    _ctx.schedules.Add(_schedule);
                    // Hidden for new entries, so Closed is saved as 0 from the unchecked box.
                    chkPaid.Hide();
                }
                else if (_state == MyTypes.State.Update)
                {
                    _schedule = _ctx.schedules.First(s => s.ID == _id);
                    _invoice = _ctx.invoices.First(s => s.InvID == _schedule.InvID);
                    _invId = _schedule.InvID;
                    // This fires SelectedIndexChanged, but _shown is still false, so the stored
                    // rate set below is not replaced.
                    cbxCurrency.SelectedValue = _schedule.CurrId;
                    txtAmount.DoubleValue = _schedule.Amount;
                    dteDue.Value = _schedule.DueDate;
                    rtxNotes.Text = _schedule.Notes;
                    chkPaid.Checked = _schedule.Closed == 1;
                    // Setting txtRate can copy its text into txtRate2 through TextChanged, so
                    // txtRate2 must be assigned after it.
                    txtRate.Text = _schedule.Rate.ToString() ?? "";
                    txtRate2.Text = _schedule.Rate2.ToString() ?? "";
                }

                _GetRemain();

                if (_invoice == null) return;
                txtRef.Text = _invoice.Ref.ToString() ?? "";
                txtName.Text = _invoice.account.Name;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        #endregion

        /// <summary>
        /// Stays false until the Shown event, so currency changes made during Load do not reset the
        /// rate.
        /// </summary>
        private bool _shown;

        /// <summary>
        /// Puts the chosen currency's stored rate into txtRate, which may in turn update txtRate2.
        /// </summary>
        private void cbxCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_shown) return;
            var curId = ElveVoNumbers.GetIntegerNumber(cbxCurrency.SelectedValue);
            txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId)
                .CurRate.ToString();
        }

        private void FrmManageSchedule_Shown(object sender, EventArgs e)
        {
            _shown = true;
        }

        /// <summary>
        /// Restores txtRate to the selected currency's stored rate.
        /// </summary>
        private void btnRate_Click(object sender, EventArgs e)
        {
            var curId = ElveVoNumbers.GetIntegerNumber(cbxCurrency.SelectedValue);
            txtRate.Text = MyInformation.Currencies.First(s => s.CurID == curId)
                .CurRate.ToString() ?? "";
        }

        /// <summary>
        /// Restores txtRate2 to the stored rate of the currency with CurID 2.
        /// </summary>
        private void btnRate2_Click(object sender, EventArgs e)
        {
            txtRate2.Text = MyInformation.Currencies.First(s => s.CurID == 2)
                .CurRate.ToString() ?? "";
        }

        /// <summary>
        /// While the combo's item at index 1 is selected, txtRate2 mirrors every change to txtRate.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            if(cbxCurrency.SelectedIndex==1)
                txtRate2.Text = txtRate.Text;
        }
    }
}
