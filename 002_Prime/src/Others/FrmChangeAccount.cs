/*
 * Moves one posting line (saccount) from an old account to a newly chosen one, and repoints the
 * journal, voucher, invoice, invoice items and schedules linked to it that name the old account.
 * Load reads the old account by _aid, and the chooser's ChooseAccount event sets _newAccount. OK
 * then edits everything through the single context _ctx and saves once. After a save succeeds, it
 * rechecks both accounts.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using Prime.Choose;
using Prime.Data;
using Prime.Tools;
using static Prime.Tools.MyEvents;
using static Prime.Tools.MyInformation;
using static Prime.Tools.MyTypes;
using Syncfusion.Windows.Forms;

namespace Prime.Others
{
    public partial class FrmChangeAccount : Office2010Form
    {
        private readonly Entities _ctx = new Entities();
        private readonly int _aid;
        private readonly int _sAccountId;
        private account _oldAccount;
        private account _newAccount;

        public FrmChangeAccount(int aid, int sAccountId)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            _aid = aid;
            _sAccountId = sAccountId;
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            try
            {
                var type = TypeAccountGroup.None;
                // Restricts the chooser to the old account's group. If Load never set _oldAccount,
                // this dereference throws and the catch below reports it.
                if (chkSameType.Checked)
                    type = (TypeAccountGroup)Enum.ToObject(typeof(TypeAccountGroup), _oldAccount.type_acc.AccountGroupId);
                var f = new FrmChooseAccount(State.Select, type, 0, 0, !chkSameType.Checked, true);
                // Subscribed before ShowDialog, so the choice arrives while the modal chooser is
                // still open.
                f.ChooseAccount += F_ChooseAccount;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_newAccount == null)
            {
                Msg.ShowInfoMessage("Choose new account!!");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Fetched here rather than in Load, so it is tracked by the same context as the
                // accounts when SaveChanges runs.
                var sAccount = _ctx.saccounts.FirstOrDefault(s => s.ID == _sAccountId);
                if (sAccount == null)
                {
                    Msg.ShowInfoMessage("No sAccount ID exists!!");
                    return;
                }
                sAccount.AID = _newAccount.AID;
                // Only one side moves: AID is tested first, so a journal whose AID and AAID both
                // equal the old account changes only AID. The voucher and invoice below follow the
                // same first-match order.
                if (sAccount.journal.AID == _oldAccount.AID)
                    sAccount.journal.AID = _newAccount.AID;
                else if (sAccount.journal.AAID == _oldAccount.AID)
                    sAccount.journal.AAID = _newAccount.AID;

                // Only the first voucher sharing the saccount's JID is touched, and having no
                // voucher is allowed.
                var voucher = _ctx.vouchers.FirstOrDefault(s => s.JID == sAccount.JID);
                if (voucher != null)
                {
                    if (voucher.AID == _oldAccount.AID)
                        voucher.AID = _newAccount.AID;
                    else if (voucher.AAID == _oldAccount.AID)
                        voucher.AAID = _newAccount.AID;
                }
                // For an invoice, the header checks AID, then AAID, then Vat_ID, and stops at the
                // first match.
                var iv = _ctx.invoices.FirstOrDefault(s => s.JID == sAccount.JID);
                if (iv != null)
                {
                    if (iv.AID == _oldAccount.AID)
                        iv.AID = _newAccount.AID;
                    else if (iv.AAID == _oldAccount.AID)
                        iv.AAID = _newAccount.AID;
                    else if (iv.Vat_ID == _oldAccount.AID)
                        iv.Vat_ID = _newAccount.AID;
                    // Every item and schedule row whose AID matches is changed, not just the
                    // first.
                    var items = iv.items.ToList();
                    items.ForEach(s =>
                    {
                        if (s.AID == _oldAccount.AID) s.AID = _newAccount.AID;
                    });
                    var sc = iv.schedules.ToList();
                    sc.ForEach(s =>
                    {
                        if (s.AID == _oldAccount.AID) s.AID = _newAccount.AID;
                    });
                }

                // Commits all the edits above in one call, so one failure leaves the form open
                // with nothing from this click saved.
                _ctx.SaveChanges();
            }
            catch (DbEntityValidationException validationException)
            {
                // Gathers the entity validation errors into one readable message. The early return
                // keeps the form open.
                var formattedException = new FormattedDbEntityValidationException(validationException);
                Msg.ShowErrorMessage(formattedException.Message);
                Cursor.Current = Cursors.Default;
                return;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
                Cursor.Current = Cursors.Default;
                return;
            }
            // Reached only after a successful save, and run once for each account.
            MyDb.CheckAccounts(false, _oldAccount.AID, "");
            MyDb.CheckAccounts(false, _newAccount.AID, "");
            Msg.ShowOkMessage();
            Cursor.Current = Cursors.Default;
            Close();
        }

        private void F_ChooseAccount(object sender, ChooseViewAccountEventArgs e)
        {
            try
            {
                // A cancelled or failed choice keeps any earlier selection.
                if (!e.Success)
                    return;
                _newAccount = _ctx.accounts.FirstOrDefault(s => s.AID == e.Aid);
                // An unknown AID leaves _newAccount null, so OK will ask for a choice again.
                if (_newAccount == null) return;
                txtNewAid.Text = _newAccount.AID.ToString();
                txtNewName.Text = _newAccount.Name;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmChangeAccount_Load(object sender, EventArgs e)
        {
            try
            {
                _oldAccount = _ctx.accounts.FirstOrDefault(s => s.AID == _aid);
                if (_oldAccount == null)
                {
                    // If the account to change does not exist, the form closes as it loads.
                    Close();
                    return;
                }
                txtOldAid.Text = _oldAccount.AID.ToString();
                txtOldName.Text = _oldAccount.Name;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
