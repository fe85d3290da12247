/*
 * Lists the .frx report templates of the reports folder, sorted by name, and hands the chosen file
 * to Design, which loads it into a FastReport report and opens the designer. A file can come from
 * the list (button or double-click), from a file dialog, or from a path given to the constructor.
 * Load fills the list, and Shown then opens the given path, so the form is already on screen when
 * that happens. Every failure is shown through the message helper instead of being thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Others
{
    /// <summary>
    /// Opens the report templates (.frx in MyReports.ReportsPath) in the FastReport designer.
    /// Given a template, it opens that one at once.
    /// </summary>
    public partial class FrmReportDesign : Office2010Form
    {
        /// <summary>
        /// Template opened when the form is shown; null or empty means nothing opens at once.
        /// </summary>
        private readonly string _reportPath;

        public FrmReportDesign() : this(null)
        {
        }

        public FrmReportDesign(string reportPath)
        {
            _reportPath = reportPath;
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
        }

        private void FrmReportDesign_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing folder leaves the list empty without raising. The items are FileInfo
                // objects, so DisplayMember "Name" shows the file name and btnDesign_Click can
                // read FullName; ToArray<object> gives the object[] that AddRange takes.
                if (Directory.Exists(MyReports.ReportsPath))
                    lstReports.Items.AddRange(new DirectoryInfo(MyReports.ReportsPath).GetFiles("*.frx").OrderBy(s => s.Name).ToArray<object>());
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmReportDesign_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the form is visible before the designer opens.
            if (!string.IsNullOrEmpty(_reportPath)) Design(_reportPath);
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Shared by the Design button and list double-click; with no selection nothing
            // happens.
            if (lstReports.SelectedItem is FileInfo file) Design(file.FullName);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = @"Reports (*.frx)|*.frx", InitialDirectory = MyReports.ReportsPath })
                if (dialog.ShowDialog() == DialogResult.OK) Design(dialog.FileName);
        }

        private void Design(string path)
        {
            try
            {
                // A missing path only warns, before any report object is created.
                if (!File.Exists(path))
                {
                    MyInformation.Msg.ShowWarningMessage(path + " " + Resources.msg_DoesNotExists);
                    return;
                }
                // The using disposes the report once Design returns.
                using (var report = new FastReport.Report())
                {
                    report.StoreInResources = false;
                    report.Load(path);
                    report.Design();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
