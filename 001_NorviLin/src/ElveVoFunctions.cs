using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NorviLin
{
    public static class ElveVoFunctions
    {
        /// <summary>
        /// Being able to open one known page counts as being online; the page is the appSetting
        /// "InternetCheckUrl" when the program's config names one.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(ConfigurationManager.AppSettings["InternetCheckUrl"] ?? "http://www.google.com"))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(email) && new MailAddress(email).Address == email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Zips every file of directory into zipPath; a zip inside that directory is skipped.
        /// </summary>
        public static void CompressDirectory(string directory, string zipPath)
        {
            using (var zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (var file in Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
                {
                    if (Path.GetFullPath(file) == Path.GetFullPath(zipPath)) continue;
                    zip.CreateEntryFromFile(file, file.Substring(directory.Length).TrimStart('\\', '/'));
                }
            }
        }

        public static string TruncateLongString(string str, int maxLength)
        {
            return string.IsNullOrEmpty(str) ? str : str.Substring(0, Math.Min(str.Length, maxLength));
        }

        public static Color ColorFromString(string color)
        {
            return string.IsNullOrEmpty(color) ? Color.Empty : ColorTranslator.FromHtml(color);
        }

        public static string ColorToString(Color color)
        {
            return ColorTranslator.ToHtml(color);
        }

        /// <summary>
        /// The bin folder of the installed MySQL server, from the uninstall entries of the registry,
        /// or "" when none is found.
        /// </summary>
        public static string GetMySqlBinPath()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
                {
                    if (key == null) return "";
                    foreach (var name in key.GetSubKeyNames())
                    {
                        using (var app = key.OpenSubKey(name))
                        {
                            var display = app?.GetValue("DisplayName") as string;
                            var location = app?.GetValue("InstallLocation") as string;
                            if (display == null || location == null || !display.StartsWith("MySQL Server")) continue;
                            return Path.Combine(location, "bin");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // no registry here
            }
            return "";
        }

        public static bool IsProcessRunning(string processName)
        {
            return Process.GetProcessesByName(processName).Any();
        }

        /// <summary>
        /// Copies the grid's headers and cells into a new Excel workbook and shows it.
        /// </summary>
        public static void OpenInExcel(this DataGridView dataGridView)
        {
            // late bound, as the Excel that is found may be COM's or a class of the program's folder
            dynamic app = Activator.CreateInstance(TypeFromProgId("Excel.Application"));
            var workbook = app.Workbooks.Add(Type.Missing);
            var sheet = workbook.Worksheets[1];
            var columns = dataGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            for (var c = 0; c < columns.Count; c++)
            {
                sheet.Cells[1, c + 1] = columns[c].HeaderText;
                for (var r = 0; r < dataGridView.Rows.Count; r++)
                {
                    if (dataGridView.Rows[r].IsNewRow) continue;
                    sheet.Cells[r + 2, c + 1] = dataGridView.Rows[r].Cells[columns[c].Index].Value;
                }
            }
            sheet.Columns.AutoFit();
            app.Visible = true;
        }

        /// <summary>
        /// The COM class of progId; where there is no COM (Mono), the class of the assembly named like the
        /// progId's first part that carries that ProgId.
        /// </summary>
        private static Type TypeFromProgId(string progId)
        {
            try
            {
                var type = Type.GetTypeFromProgID(progId);
                if (type != null) return type;
            }
            catch (NotImplementedException)
            {
            }
            return Assembly.Load(progId.Split('.')[0]).GetTypes()
                .First(t => t.GetCustomAttribute<ProgIdAttribute>()?.Value == progId);
        }

        public static void ClearAllTextBoxes(this TableLayoutPanel panel)
        {
            foreach (var textBox in panel.Controls.OfType<TextBox>())
            {
                textBox.Clear();
            }
        }
    }

    /// <summary>
    /// The newer name of ElveVoFunctions.
    /// </summary>
    public static class CodeTecFunctions
    {
        public static string ColorToString(Color color) => ElveVoFunctions.ColorToString(color);
        public static void OpenInExcel(DataGridView dataGridView) => ElveVoFunctions.OpenInExcel(dataGridView);
    }
}
