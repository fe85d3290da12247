using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// The users of user_login: name, password (also the point-of-sale PIN) and active flag.
    /// Their privileges are edited in FrmPrivileges.
    /// </summary>
    public partial class FrmUsers : Office2010Form
    {
        private DbContext _ctx;

        public FrmUsers()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            MyStyles.DataGridViewStyle(dataGridView1, "Users", true, true);
        }

        private void FrmUsers_Load(object sender, EventArgs e)
        {
            try
            {
                // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
                _ctx = new DbContext();
                _ctx.Configuration.ProxyCreationEnabled = false;
                _ctx.user_login.Load();
                bindingSource1.DataSource = _ctx.user_login.Local.ToBindingList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlAdd_Click(object sender, EventArgs e)
        {
            if (!MyFunctions.HavePrivilege(MyPrivileges.P6User.Add)) return;
            var user = new user_login();
            user.Username = user.Password = user.Privilege = "";
            user.Active = 1;
            user.DateCreated = DateTime.Now;
            bindingSource1.Position = bindingSource1.Add(user);
            dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colUsername.Index];
        }

        /// <summary>
        /// The main administrator (UID 1) and the user logged in cannot be deleted; a user that
        /// has transactions is refused by the database and stays.
        /// </summary>
        private void tlDelete_Click(object sender, EventArgs e)
        {
            if (!(bindingSource1.Current is user_login row)) return;
            if (_ctx.Entry(row).State == EntityState.Added)
            {
                bindingSource1.RemoveCurrent();
                return;
            }
            if (!MyFunctions.HavePrivilege(MyPrivileges.P6User.Delete)) return;
            if (row.UID == 1 || row.UID == MyInformation.User.UID)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
                return;
            }
            if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Username) != DialogResult.Yes) return;
            try
            {
                using (var db = new DbContext())
                {
                    db.user_login.Remove(db.user_login.Find(row.UID));
                    db.SaveChanges();
                }
                _ctx.Entry(row).State = EntityState.Detached;
            }
            catch (Exception)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
            }
        }

        private void tlSave_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                dataGridView1.EndEdit();
                bindingSource1.EndEdit();
                var users = _ctx.user_login.Local.ToList();
                if (users.Any(u => string.IsNullOrWhiteSpace(u.Username) || string.IsNullOrEmpty(u.Password)))
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                    return;
                }
                // Names must be unique to log in, and passwords too, as the point of sale finds
                // its user by password alone.
                if (users.GroupBy(u => u.Username.Trim().ToLower()).Any(g => g.Count() > 1) || users.GroupBy(u => u.Password).Any(g => g.Count() > 1))
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Exists);
                    return;
                }
                if (_ctx.ChangeTracker.Entries<user_login>().Any(x => x.State == EntityState.Modified) &&
                    !MyFunctions.HavePrivilege(MyPrivileges.P6User.Edit)) return;
                _ctx.SaveChanges();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Passwords show as stars; the cell shows the text only while it is edited.
            if (e.ColumnIndex == colPassword.Index && e.Value is string s)
            {
                e.Value = new string('*', s.Length);
                e.FormattingApplied = true;
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void FrmUsers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
        }
    }
}
