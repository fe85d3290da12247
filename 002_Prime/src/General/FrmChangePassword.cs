/*
 * On Save, re-reads the logged-in user's row and checks the typed current password. It then
 * requires a non-empty new password that matches the confirmation and that no other user has. Each
 * failed check marks the box at fault through the error provider and returns without saving.
 */
using System;
using System.Linq;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Changes the logged-in user's password in user_login after checking the current one.
    /// </summary>
    public partial class FrmChangePassword : Office2010Form
    {
        public FrmChangePassword()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first removes marks left by an earlier failed attempt.
                errorProvider1.Clear();
                using (var db = new DbContext())
                {
                    // First throws when no row matches the UID, and the catch below shows and logs
                    // that error.
                    var user = db.user_login.First(u => u.UID == MyInformation.User.UID);
                    if (user.Password != txtOld.Text)
                    {
                        errorProvider1.SetError(txtOld, Resources.msg_WrongPassword);
                        return;
                    }
                    if (txtNew.Text.Length == 0)
                    {
                        errorProvider1.SetError(txtNew, Resources.msg_Required);
                        return;
                    }
                    if (txtNew.Text != txtConfirm.Text)
                    {
                        errorProvider1.SetError(txtConfirm, "The two passwords differ.");
                        return;
                    }
                    // The point of sale finds its user by password alone, so two users cannot share one.
                    var newPassword = txtNew.Text;
                    // The user's own row is excluded, so keeping the same password is not reported
                    // as taken.
                    if (db.user_login.Any(u => u.UID != user.UID && u.Password == newPassword))
                    {
                        errorProvider1.SetError(txtNew, "Another user has this password.");
                        return;
                    }
                    user.Password = newPassword;
                    db.SaveChanges();
                }

                // This runs only after SaveChanges succeeds, so the in-memory user is changed only
                // once the database holds the new password.
                MyInformation.User.Password = txtNew.Text;
                MyInformation.Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
