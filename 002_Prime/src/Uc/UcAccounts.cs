/*
 * Shows the accounts of one group, or of every group for None, in a grid with a tool bar and
 * context menu for add, edit, delete, details and per-account reports. Every action reads the
 * selected row through CurrentAid, which gives 0 when nothing is selected, and returns early on 0
 * or a missing privilege. Actions that can change data call LoadData afterwards. LoadData reads
 * the list again from the database and applies the group and the inactive-accounts setting.
 * AddColumns is static and is called from InitializeComponent to build the grid columns from field
 * names.
 */
#region ADD
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Prime.Data;
using Prime.Details;
using Prime.Manage;
using Prime.Others;
using Prime.Properties;
using Prime.Reports;
using Prime.Tools;
#endregion ADD
namespace Prime.Uc
{
    /// <summary>
    /// The accounts of one group (None lists every group) with add, edit, delete, details and the
    /// per-account reports.
    /// </summary>
    public partial class UcAccounts : UserControl
    {
        /// <summary>
        /// Passed to the account form on add and edit, and appended to the name given to
        /// ApplyGridStyle.
        /// </summary>
        private readonly MyTypes.TypeAccountGroup _group;

        public UcAccounts(MyTypes.TypeAccountGroup group)
        {
            InitializeComponent();
            _group = group;
            MyStyles.UserControlStyle(this);
            // Uses the seeded group name with this id and falls back to the enum name when no seed
            // matches; None always reads All Accounts.
            var caption = group == MyTypes.TypeAccountGroup.None ? "All Accounts" : MySeeds.ListAccountGroups().FirstOrDefault(s => s.Id == (int)group)?.Name ?? group.ToString();
            // The print total is computed when called, from the rows bound at that moment, so it
            // follows the last LoadData.
            MyStyles.ApplyGridStyle(gridView1, "UcAccounts" + group, caption, printTotal: () => viewaccountsBindingSource.List.Cast<view_accounts>().Sum(s => s.Balance));
            // The report items are left out while the settings ask for the simple context menu, and
            // the tool bar shows only when they ask for the options.
            var full = !MyInformation.SettingsOptions.ShowSimpleContextUcAccount;
            tlSep2.Available = tlBalance.Available = tlTransactions.Available = tlSchedules.Available = full;
            // Salaries needs both the full menu and the employee group.
            tlSalaries.Available = full && group == MyTypes.TypeAccountGroup.Employee;
            toolStrip1.Visible = MyInformation.SettingsOptions.ShowOptionsUcAccount;
        }

        /// <summary>
        /// Adds one visible column per field, in the order given. Double columns show two decimals
        /// and DateTime columns the short date. The other lists of this folder use it too.
        /// </summary>
        internal static void AddColumns(GridView view, Type type, params string[] fields)
        {
            view.Columns.AddRange(fields.Select((f, i) =>
            {
                // Underscores become spaces in the caption, e.g. Price_1 shows as Price 1.
                var col = new GridColumn { FieldName = f, Name = "col" + f, Caption = f.Replace('_', ' '), Visible = true, VisibleIndex = i };
                // A field that is not a property of the type gets a null type and so no format.
                var t = type.GetProperty(f)?.PropertyType;
                // Only exact double and DateTime get a format; nullable types keep the default.
                if (t == typeof(double) || t == typeof(DateTime)) col.SetMyFormat(t == typeof(DateTime) ? "d" : "n2");
                return col;
            }).ToArray());
        }

        public void LoadData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Read into a local so the query compares against an int value rather than the
                // enum field.
                var groupId = (int)_group;
                using (var ctx = new DbContext())
                {
                    IQueryable<view_accounts> query = ctx.view_accounts;
                    if (_group != MyTypes.TypeAccountGroup.None) query = query.Where(s => s.AccountGroupId == groupId);
                    // Only Active equal to 1 counts as active; any other value is hidden.
                    if (!MyInformation.SettingsOptions.ShowInactiveAccounts) query = query.Where(s => s.Active == 1);
                    // The list is fully read before the context is disposed.
                    viewaccountsBindingSource.DataSource = query.OrderBy(s => s.AID).ToList();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                // Resets the cursor after success and failure alike.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gives 0 when no row is current or the current item is not a view_accounts; callers treat
        /// 0 as no selection.
        /// </summary>
        private int CurrentAid() => (viewaccountsBindingSource.Current as view_accounts)?.AID ?? 0;

        // The main window loads some lists itself right after creating them.
        private void UcAccounts_Load(object sender, EventArgs e)
        {
            // Loads only while the list is empty, so a list filled beforehand is not read twice,
            // and an empty group is read again on each Load.
            if (viewaccountsBindingSource.Count == 0) LoadData();
        }

        /// <summary>
        /// Close disposes the control itself.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) => Dispose();

        private void tlRefresh_Click(object sender, EventArgs e) => LoadData();

        private void tlAdd_Click(object sender, EventArgs e)
        {
            // The same gates as the add-account items of the main menu.
            if (!MyFunctions.CheckRegistration(true)) return;
            if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
            // ShowDialog blocks until the form closes, then the list reloads whether or not
            // anything was saved.
            new FrmManageAccount(MyTypes.State.Insert, _group).ShowDialog();
            LoadData();
        }

        private void tlEdit_Click(object sender, EventArgs e)
        {
            if (CurrentAid() == 0 || !MyFunctions.HavePrivilege(MyPrivileges.P1Account.Edit)) return;
            // The account form receives the binding source as well as the AID.
            new FrmManageAccount(MyTypes.State.Update, _group, viewaccountsBindingSource, CurrentAid()).ShowDialog();
            LoadData();
        }

        private void tlDetails_Click(object sender, EventArgs e)
        {
            if (CurrentAid() == 0 || !MyFunctions.HavePrivilege(MyPrivileges.P1Account.ViewTranx)) return;
            new FrmDetailsAccount(viewaccountsBindingSource).ShowDialog();
            // Reloads after details only when the setting asks for it.
            if (MyInformation.SettingsOptions.RefreshAfterDblClickAccountsToDetails) LoadData();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Goes through the same handlers, so the same selection and privilege checks apply.
            if (MyInformation.SettingsOptions.DblClickAccountsToDetails) tlDetails_Click(sender, e);
            else tlEdit_Click(sender, e);
        }

        /// <summary>
        /// An account that has postings is refused; any other is removed after a question.
        /// </summary>
        private void tlDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var aid = CurrentAid();
                if (aid == 0 || !MyFunctions.HavePrivilege(MyPrivileges.P1Account.Delete)) return;
                using (var ctx = new DbContext())
                {
                    // Read again from the accounts table so the stored entity is removed, not the
                    // view row; if it is already gone, nothing happens.
                    var account = ctx.accounts.FirstOrDefault(s => s.AID == aid);
                    if (account == null) return;
                    // Any saccounts row with this AID blocks the delete before the question is
                    // asked.
                    if (ctx.saccounts.Any(s => s.AID == aid))
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
                        return;
                    }
                    // Any answer other than Yes cancels without changes.
                    if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " { " + account.Name + " } ") != DialogResult.Yes) return;
                    ctx.accounts.Remove(account);
                    ctx.SaveChanges();
                }
                // Reached only after a saved delete; the early returns inside the using skip it.
                LoadData();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Shared gate for the report items: the factory receives the selected AID and its form is
        /// shown modally, with no reload afterwards.
        /// </summary>
        private void ShowReport(int privilege, Func<int, Form> create)
        {
            if (CurrentAid() == 0 || !MyFunctions.HavePrivilege(privilege)) return;
            create(CurrentAid()).ShowDialog();
        }

        /// <summary>
        /// Balance and transactions both use the AccountTranx report privilege.
        /// </summary>
        private void tlBalance_Click(object sender, EventArgs e) => ShowReport(MyPrivileges.P5Report.AccountTranx, aid => new RptAccountBalance(aid));

        private void tlTransactions_Click(object sender, EventArgs e) => ShowReport(MyPrivileges.P5Report.AccountTranx, aid => new RptAccountTransactions(aid));

        private void tlSchedules_Click(object sender, EventArgs e) => ShowReport(MyPrivileges.P1Account.Schedule, aid => new FrmSchedule(aid));

        private void tlSalaries_Click(object sender, EventArgs e) => ShowReport(MyPrivileges.P5Report.Salaries, aid => new RptSalaries(aid));
    }
}
