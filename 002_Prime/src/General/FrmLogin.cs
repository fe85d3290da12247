/*
 * Checks the typed user name and password against user_login rows with Active equal to 1. On a
 * match it stores the row in MyInformation.User, checks the registration, opens FrmMain and hides
 * itself. It hides rather than closes, because its FormClosed handler ends the application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Properties;
using Prime.Tools;

namespace Prime.General
{
    /// <summary>
    /// User name and password against the active users of user_login; opens the main window.
    /// </summary>
    public partial class FrmLogin : Syncfusion.Windows.Forms.Office2010Form
    {
        public FrmLogin()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // This clears the mark left by an earlier failed attempt.
                errorProvider1.Clear();
                using (var db = new DbContext())
                {
                    // The texts are compared as typed, without trimming; an inactive user matches
                    // nothing.
                    var user = db.user_login.FirstOrDefault(u => u.Username == txtUsername.Text && u.Password == txtPassword.Text && u.Active == 1);
                    if (user == null)
                    {
                        errorProvider1.SetError(txtPassword, Resources.msg_WrongPassword);
                        txtPassword.Focus();
                        return;
                    }
                    // The user is stored before the registration check, so a failing check does
                    // not undo the login.
                    MyInformation.User = user;
                }

                // A throw here is caught on its own, so it never reaches the outer catch and the
                // login goes on.
                try
                {
                    MyInformation.IsRegistered = CodeTecSerials.CheckRegistration(MyInformation.AppId, MyInformation.SettingsGeneral.Key, MyInformation.SettingsGeneral.Encryption, true, "1992");
                }
                catch (Exception ex)
                {
                    // no hardware id to check the key against: the program runs as a trial
                    MyInformation.IsRegistered = false;
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
                }

                new FrmMain().Show();
                // Hide, not Close: closing would raise FormClosed and exit the program.
                Hide();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close of this form ends the application, whether by Cancel, by the window's
            // close box, or later if the hidden form is closed.
            Application.Exit();
        }
    }
}
