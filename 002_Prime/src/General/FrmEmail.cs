/*
 * Sends one message from this form. The attachment path arrives through the constructor and Browse
 * can replace it. The sender is prefilled from MyInformation.Settings. Send first checks the
 * attachment path, then sends through a new CodeTecMail object and turns its response into a
 * message. Only a successful send closes the form.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using NorviLin;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Writes and sends one e-mail, with an optional attached file, through the program's mail
    /// account. The SMTP host is the SmtpHost application setting when there is one.
    /// </summary>
    public partial class FrmEmail : Office2010Form
    {
        public FrmEmail(string attachment)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            // A null attachment becomes empty text, so the Trim in btnSend_Click never meets null;
            // a null Settings likewise leaves the sender empty.
            txtAttachment.Text = attachment ?? "";
            txtFrom.Text = MyInformation.Settings?.Email ?? "";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
                if (dialog.ShowDialog() == DialogResult.OK) txtAttachment.Text = dialog.FileName;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                var attachment = txtAttachment.Text.Trim();
                // An empty path means no attachment; only a non-empty path naming no existing file
                // stops the send, before any mail object is made.
                if (attachment.Length > 0 && !File.Exists(attachment))
                {
                    MyInformation.Msg.ShowWarningMessage("The attached file does not exist.");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The host is chosen on every send: the SmtpHost setting wins, and the shared
                // MyInformation.CodeTecMail is only read for its EmailHost when that setting is
                // absent.
                var mail = new CodeTecMail(40000) { EmailHost = ConfigurationManager.AppSettings["SmtpHost"] ?? MyInformation.CodeTecMail.EmailHost };
                // The addresses are trimmed, but the subject and body go out exactly as typed.
                var res = mail.SendEmail(txtFrom.Text.Trim(), txtTo.Text.Trim(), txtSubject.Text, txtBody.Text, attachment);
                Cursor.Current = Cursors.Default;
                // Success closes the form; CheckConnection and every other response leave it open
                // with the entries kept, so the user can correct them and send again.
                switch (res)
                {
                    case CodeTecMail.Response.Success:
                        MyInformation.Msg.ShowOkMessage();
                        Close();
                        break;
                    case CodeTecMail.Response.CheckConnection:
                        MyInformation.Msg.ShowWarningMessage("Check Internet Connection");
                        break;
                    default:
                        MyInformation.Msg.ShowWarningMessage("Check Email");
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception skips the cursor reset after SendEmail, so it is repeated here.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
