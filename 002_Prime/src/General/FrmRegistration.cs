using System;
using System.Text;
using System.Windows.Forms;
using NorviLin;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Shows this computer's serial number and takes the activation key issued for it. The key is
    /// stored in the general settings file and checked as at login; a key that does not check out
    /// is kept but leaves the program a trial.
    /// </summary>
    public partial class FrmRegistration : Office2010Form
    {
        public FrmRegistration()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
        }

        private void FrmRegistration_Load(object sender, EventArgs e)
        {
            txtKey.Text = MyInformation.SettingsGeneral.Key;
            ShowState();
            try
            {
                txtSerial.Text = CodeTecSerials.GetSerialNumber();
            }
            catch (Exception ex)
            {
                // no hardware id on this system: the serial stays empty and the form stays open
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                var key = txtKey.Text.Trim();
                if (key.Length == 0)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Required);
                    return;
                }

                // Encryption holds the key as the check expects it: Base64 of its UTF-16 bytes.
                MyInformation.SettingsGeneral.Key = key;
                MyInformation.SettingsGeneral.Encryption = Convert.ToBase64String(Encoding.Unicode.GetBytes(key));
                MyFunctions.XmlWrite(MyInformation.SettingsGeneral);

                try
                {
                    MyInformation.IsRegistered = CodeTecSerials.CheckRegistration(MyInformation.AppId, key, MyInformation.SettingsGeneral.Encryption, true, "1992");
                }
                catch (Exception ex)
                {
                    MyInformation.IsRegistered = false;
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                }

                ShowState();
                if (MyInformation.IsRegistered) MyInformation.Msg.ShowOkMessage();
                else MyInformation.Msg.ShowWarningMessage("The key is not valid for this computer. The program stays a trial version.");
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void ShowState()
        {
            lblState.Text = MyInformation.IsRegistered ? "Full version" : "Trial version";
        }
    }
}
