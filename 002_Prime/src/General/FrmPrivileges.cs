/*
 * Shows every privilege as a grid row with a checkbox and checks the codes held by the user picked
 * in the list. Load fills the grid first and binds the users after it, so the rows exist when a
 * user is chosen. Choosing a user rebuilds the checkboxes from that user's stored list. Save joins
 * the checked codes back into that list on the same context. Select all and Clear all only change
 * the grid until Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Grants privileges to a user. user_login.Privilege keeps the granted MyPrivileges codes as
    /// a comma list (read by MyFunctions.HavePrivilege); the privileges table names each code.
    /// </summary>
    public partial class FrmPrivileges : Office2010Form
    {
        private DbContext _ctx;

        public FrmPrivileges()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
        }

        private void FrmPrivileges_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new DbContext();
                // Rows come ordered by Type then ID. The label is English when English
                // translations are set or Other is empty, otherwise it is Other.
                foreach (var p in _ctx.privileges.OrderBy(p => p.Type).ThenBy(p => p.ID).ToList())
                    dataGridView1.Rows.Add(false, p.ID, ((MyTypes.TypePrivileges)p.Type).ToString(),
                        MyInformation.SettingsOptions.EnglishTranslations || string.IsNullOrEmpty(p.Other) ? p.En : p.Other);
                lstUsers.DisplayMember = "Username";
                lstUsers.DataSource = _ctx.user_login.OrderBy(u => u.Username).ToList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A user with no list yields one empty entry, so no row is checked. Matching is exact
            // text: with "3,7,12" stored, the row with code 7 is checked and the row with code 5
            // is cleared.
            var granted = new HashSet<string>(((lstUsers.SelectedItem as user_login)?.Privilege ?? "").Split(','));
            foreach (DataGridViewRow row in dataGridView1.Rows)
                row.Cells[colAllowed.Index].Value = granted.Contains(row.Cells[colCode.Index].Value.ToString());
        }

        private void tlAll_Click(object sender, EventArgs e) => CheckAll(true);

        private void tlNone_Click(object sender, EventArgs e) => CheckAll(false);

        private void CheckAll(bool value)
        {
            // Commits an open checkbox edit first, so the cell being edited also takes the new
            // value.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow row in dataGridView1.Rows) row.Cells[colAllowed.Index].Value = value;
        }

        private void tlSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(lstUsers.SelectedItem is user_login user)) return;
                // When HavePrivilege returns false, the save stops without changing anything.
                if (!MyFunctions.HavePrivilege(MyPrivileges.P6User.Edit)) return;
                dataGridView1.EndEdit();
                // Equals copes with null or boxed cell values. Checked codes 3 and 12 give "3,12",
                // and no checked rows give an empty string.
                user.Privilege = string.Join(",", dataGridView1.Rows.Cast<DataGridViewRow>()
                    .Where(r => Equals(r.Cells[colAllowed.Index].Value, true))
                    .Select(r => r.Cells[colCode.Index].Value.ToString()));
                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmPrivileges_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
        }
    }
}
