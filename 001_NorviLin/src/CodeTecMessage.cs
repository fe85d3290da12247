/*
 * Wraps MessageBox so that every dialog uses the caption given to the constructor, with one helper
 * per icon and a question box that returns the user's answer. ShowErrorMessageWithLog first
 * appends a timestamped dump of the exception to a log file and then shows only the exception's
 * message. The caption also names both the log's folder and its file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NorviLin
{
    /// <summary>
    /// Message boxes under one caption, and the error log at C:/logs/&lt;caption&gt;/logfile_&lt;caption&gt;.txt.
    /// </summary>
    public class CodeTecMessage
    {
        private readonly string _caption;

        public CodeTecMessage(string caption)
        {
            _caption = caption;
        }

        /// <summary>
        /// For the caption "Prime", the log is C:/logs/Prime/logfile_Prime.txt.
        /// </summary>
        public string LogFilePath => $"C:/logs/{_caption}/logfile_{_caption}.txt";

        /// <summary>
        /// Appends the exception to the log; with showMessage it is also shown. A log that can't be
        /// written is skipped.
        /// </summary>
        public void ShowErrorMessageWithLog(Exception ex, bool showMessage = true)
        {
            try
            {
                // AppendAllText does not create folders, so the folder is created first;
                // CreateDirectory does nothing when it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                // ex in the string calls ToString, which writes the type, message, stack trace and
                // inner exceptions. The two newlines leave a blank line between entries.
                File.AppendAllText(LogFilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {ex}{Environment.NewLine}{Environment.NewLine}");
            }
            catch (Exception)
            {
                // no writable log folder here
            }
            // This runs outside the try, so the message still appears when logging failed.
            if (showMessage) ShowErrorMessage(ex.Message);
        }

        public void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, _caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowWarningMessage(string message)
        {
            MessageBox.Show(message, _caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowInfoMessage(string message)
        {
            MessageBox.Show(message, _caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowHandMessage(string message)
        {
            MessageBox.Show(message, _caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public void ShowOkMessage()
        {
            MessageBox.Show("Operation completed successfully.", _caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The default buttons are Yes and No, and the caller compares the result with
        /// DialogResult.Yes.
        /// </summary>
        public DialogResult ShowQuestionMessage(string message, MessageBoxButtons buttons = MessageBoxButtons.YesNo)
        {
            return MessageBox.Show(message, _caption, buttons, MessageBoxIcon.Question);
        }
    }
}
