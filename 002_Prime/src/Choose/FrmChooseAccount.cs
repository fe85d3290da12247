/*
 * Shows accounts in a searchable grid and hands the one the user picks to ChooseAccount
 * subscribers. _Load fetches the matching accounts into _accounts once. _Filter narrows that
 * cached list locally on every search. _Choose reads the full account row by AID, raises the event
 * and, depending on the constructor's state and transaction id, opens a follow-up invoice or
 * voucher form. The search box drives the grid by keyboard, and adding an account reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;

namespace Prime.Choose
{
    /// <summary>
    /// Picks an account of a group (None or allowAllGroups: every group) and raises ChooseAccount.
    /// With State.View and a transaction type it then opens a new invoice (type below 20) or
    /// voucher for the chosen account, with otherAccountId as the second account.
    /// </summary>
    public partial class FrmChooseAccount : Syncfusion.Windows.Forms.Office2010Form
    {
        private readonly MyTypes.State _state;
        private readonly MyTypes.TypeAccountGroup _group;
        private readonly int _tranxId;
        private readonly int _otherAccountId;
        private readonly bool _allGroups;
        private readonly bool _close;
        private List<view_accounts> _accounts = new List<view_accounts>();

        public FrmChooseAccount(MyTypes.State state, MyTypes.TypeAccountGroup group, int tranxId = 0, int otherAccountId = 0,
            bool allowAllGroups = false, bool closeAfterChoose = true)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            // With English translations on, the Arabic type column is hidden, and otherwise the
            // English one, so only one type column shows.
            dataGridView1.Columns[MyInformation.SettingsOptions.EnglishTranslations ? "colTypeAR" : "colTypeEN"].Visible = false;
            dataGridView1.Columns["colBalance"].DefaultCellStyle.Format = "N2";
            MyStyles.DataGridViewStyle(dataGridView1, "ChooseAccounts");
            _state = state;
            _group = group;
            _tranxId = tranxId;
            _otherAccountId = otherAccountId;
            // Group None always lists every group, whatever allowAllGroups says.
            _allGroups = allowAllGroups || group == MyTypes.TypeAccountGroup.None;
            _close = closeAfterChoose;
        }

        public delegate void ChooseAccountEvent(object sender, MyEvents.ChooseViewAccountEventArgs e);

        public event ChooseAccountEvent ChooseAccount;

        private void _Load()
        {
            try
            {
                var groupId = (int)_group;
                using (var ctx = new DbContext())
                {
                    IQueryable<view_accounts> query = ctx.view_accounts;
                    // The group and active filters build one query on the server, ordered by AID.
                    if (!_allGroups) query = query.Where(s => s.AccountGroupId == groupId);
                    if (!MyInformation.SettingsOptions.ShowInactiveAccounts) query = query.Where(s => s.Active == 1);
                    _accounts = query.OrderBy(s => s.AID).ToList();
                }
                // The list is filtered again after every reload, so the current search text still
                // applies, for example after btnAdd adds an account.
                _Filter();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Keeps the accounts in which every word of the search text appears in the number, name,
        /// phone or address, ignoring case.
        /// </summary>
        private void _Filter()
        {
            // Example: searching "ali 05" keeps an account only when both "ali" and "05" occur in
            // its combined text. An empty search yields no words, so All is true and every account
            // is shown.
            var words = txtSearch.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            viewaccountsBindingSource.DataSource = _accounts.Where(s => words.All(w =>
                $"{s.AID} {s.Name} {s.Phone} {s.Address}".IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
        }

        private void _Choose()
        {
            try
            {
                // If nothing is selected, for example when the filter leaves no rows, the method
                // returns without doing anything.
                if (!(viewaccountsBindingSource.Current is view_accounts current)) return;
                account account;
                using (var ctx = new DbContext())
                    account = ctx.accounts.FirstOrDefault(s => s.AID == current.AID);
                if (account == null) return;
                // The event fires before any follow-up form opens, so subscribers get the account
                // even when an invoice or voucher follows.
                ChooseAccount?.Invoke(this, new MyEvents.ChooseViewAccountEventArgs { Success = true, Aid = account.AID, Account = account });
                if (_state == MyTypes.State.View && _tranxId > 0)
                {
                    // Example: a _tranxId of 5 opens an invoice and 20 or more opens a voucher.
                    // Outside State.View, or with _tranxId 0, no form opens.
                    if (_tranxId < 20)
                        new FrmManageInvoice(MyTypes.State.Insert, _tranxId, account.AID, _otherAccountId, 0, 0, false).ShowDialog();
                    else
                        new FrmManageVoucher(MyTypes.State.Insert, _tranxId, account.AID, _otherAccountId).ShowDialog();
                }
                if (_close)
                {
                    Close();
                    return;
                }
                // When the form stays open, the search text is selected so the next typing
                // replaces it.
                txtSearch.SelectAll();
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmChooseAccount_Load(object sender, EventArgs e)
        {
            // Typing goes to the search box first, which Up, Down and Enter drive.
            ActiveControl = txtSearch;
            _Load();
        }

        private void btnOK_Click(object sender, EventArgs e) => _Choose();

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e) => _Choose();

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The same gates as the add-account items of the main menu.
            if (!MyFunctions.CheckRegistration(true)) return;
            if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
            new FrmManageAccount(MyTypes.State.Insert, _group).ShowDialog();
            // Reloading makes the new account appear, still filtered by the current search.
            _Load();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // With search-on-Enter set, typing does not filter, and only Enter in
            // txtSearch_KeyDown does.
            if (!MyInformation.SettingsOptions.SearchInChooseItemAccountOnEnter) _Filter();
        }

        /// <summary>
        /// Up and Down move through the list. Enter chooses; when the settings search on Enter,
        /// Enter searches and Ctrl+Enter chooses.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // With search-on-Enter on, Enter filters and Ctrl+Enter chooses. With it off, Enter
            // chooses whether or not Ctrl is held.
            if (e.KeyCode == Keys.Up) viewaccountsBindingSource.MovePrevious();
            else if (e.KeyCode == Keys.Down) viewaccountsBindingSource.MoveNext();
            else if (e.KeyCode == Keys.Return && MyInformation.SettingsOptions.SearchInChooseItemAccountOnEnter && !e.Control) _Filter();
            else if (e.KeyCode == Keys.Return) _Choose();
            else return;
            // Only handled keys are suppressed, since every other key returns earlier and types
            // normally.
            e.SuppressKeyPress = true;
        }
    }
}
