/*
 * Runs the PIN login screen that starts the point-of-sale program. On load it checks that four
 * settings XML files exist, reads them into MyInformation, settles MyConnection.DbName, updates
 * the configuration and opens the Entities context. A login, started by the keypad's OK button or
 * by Enter in the PIN box, finds an active user whose password equals the PIN, stores it in
 * MyInformation.User, checks the POS privilege and opens one of two POS forms modally while this
 * form stays hidden. _ctx is assigned only in Load, so logins depend on Load having reached that
 * step.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.General;
using Prime.Properties;
using Prime.Tools;

namespace PrimePOS
{
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// If Load throws before this is assigned, the query in _Login fails and is reported by its
        /// catch block.
        /// </summary>
        private Entities _ctx;
        public FrmLogin()
        {
            // Set before InitializeComponent so that ApplyResources there loads resources for the
            // configured UI culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.CultureUI);
            InitializeComponent();
            // The keypad's inner controls are subscribed here because the designer code does not
            // wire them.
            keypad1.txtPin.KeyDown += txtPin_KeyDown;
            keypad1.btnOK.Click += btnOK_Click;
            keypad1.btnC.Click += BtnC_Click;
        }

        private void _Login()
        {
            try
            {
                // An empty PIN never reaches the database; the error icon sits left of the box.
                if (string.IsNullOrEmpty(keypad1.txtPin.Text))
                {
                    errorProvider1.SetError(keypad1.txtPin, Properties.Resources.msg_Required);
                    errorProvider1.SetIconAlignment(keypad1.txtPin, ErrorIconAlignment.MiddleLeft);
                    keypad1.txtPin.Focus();
                    return;
                }

                errorProvider1.Clear();
                // Takes the first user whose stored Password equals the typed PIN and whose Active
                // flag is 1.
                var user = _ctx.user_login.FirstOrDefault(u => u.Password == keypad1.txtPin.Text && u.Active == 1);
                if (user == null)
                {
                    errorProvider1.SetError(keypad1.txtPin, Properties.Resources.msg_WrongPassword);
                    errorProvider1.SetIconAlignment(keypad1.txtPin, ErrorIconAlignment.MiddleLeft);
                    keypad1.txtPin.Focus();
                    return;
                }

                MyInformation.User = user;
                // On a missing POS privilege the method returns with the user still stored in
                // MyInformation.User.
                if (!MyFunctions.HavePrivilege(MyPrivileges.P2Invoice.Pos, true)) return;
                // ShowPosDesign1 true gives FrmPos, false gives FrmPosTouch; the form is built
                // before the warehouse check below.
                Form frm = MyInformation.SettingsPos.ShowPosDesign1 ? new FrmPos() : new FrmPosTouch();
                if (MyInformation.Defaults.DeptID == 0)
                {
                    MyInformation.Msg.ShowWarningMessage("Select default warehouse from admin!");
                    return;
                }

                Hide();
                // The login form returns for the next user only on DialogResult.OK; any other
                // result ends the application.
                if (frm.ShowDialog() == DialogResult.OK) Show();
                else Application.Exit();
                keypad1.txtPin.Clear();
                keypad1.txtPin.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void BtnC_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _Login();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            var progress = new CodeTecProgress();
            try
            {
                // Passes only when all four settings files exist.
                if (!(File.Exists(MyXml.SettingsStylingPath) && File.Exists(MyXml.SettingsGeneralPath) && File.Exists(MyXml.SettingsPosPath)) || !File.Exists(MyXml.SettingsOptionsPath))
                {
                    MyInformation.Msg.ShowWarningMessage("Run Admin");
                    Application.Exit();
                }

                MyInformation.SettingsGeneral = MyFunctions.XmlRead<MyXml.MyGeneral>();
                MyInformation.SettingsPos = MyFunctions.XmlRead<MyXml.MyPos>();
                MyInformation.SettingsStyling = MyFunctions.XmlRead<MyXml.MyStyling>();
                MyInformation.SettingsOptions = MyFunctions.XmlRead<MyXml.MyOptions>();
                // The password is stored Base64-encoded in the general settings, as FrmSplash reads it.
                MyInformation.DbPassword = ElveVoCodec.Base64Decode(MyInformation.SettingsGeneral.DbPassword);

                // The chooser may leave MyConnection.DbName empty, which falls through to the
                // default choice below.
                if (MyInformation.SettingsOptions.AllowMultiData)
                {
                    var frm = new FrmChooseDb(false);
                    frm.ShowDialog();
                }

                if (!MyInformation.SettingsOptions.AllowMultiData || string.IsNullOrEmpty(MyConnection.DbName))
                {
                    // With multiple databases off, "retail_shop" is used whenever it exists, even
                    // if SettingsGeneral.Database names another.
                    if (MyPatches.DbExists("retail_shop"))
                    {
                        MyConnection.DbName = "retail_shop";
                        MyConfigManager.ModifyConfigurationManager();
                    }
                    else
                        MyConnection.DbName = MyInformation.SettingsGeneral.Database;
                }

                progress.StartProgress();
                // Runs after DbName is settled and before the context below is created.
                MyConfigManager.ModifyConfigurationManager();
                if (MyInformation.SettingsOptions.AllowMultiData) Text += " @" + MyConnection.DbName;
                // The OK and cancel buttons lose their captions; cancel shows an image instead.
                keypad1.btnOK.Text = "";
                keypad1.btnC.Text = "";
                keypad1.btnC.Image = Resources.img_Cancel;

                _ctx = new Prime.DbContext();
                var connection = _ctx.Database.Exists();
                if (!connection)
                {
                    MyInformation.Msg.ShowErrorMessage("Run admin first");
                    Application.Exit();
                }

                MyDb.LoadStartUpData();
                // the number and date formats of Prime's language setting, as Prime sets them
                MyFunctions.SetCulture();
                MyInformation.IsRegistered = CodeTecSerials.CheckRegistration(MyInformation.AppId, MyInformation.SettingsGeneral.Key, MyInformation.SettingsGeneral.Encryption, true, "1992");
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                // Runs on success and on exception, so the progress display is always stopped.
                progress.StopProgress();
            }
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // Masking is switched on once the form is shown, and focus moves to the PIN box.
            keypad1.txtPin.UseSystemPasswordChar = true;
            Focus();
            keypad1.txtPin.Focus();
        }

        private void txtPin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            _Login();
            // SuppressKeyPress keeps the Enter keystroke from reaching the PIN box.
            e.Handled = e.SuppressKeyPress = true;
        }
    }
}
