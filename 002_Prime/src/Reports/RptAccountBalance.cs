/*
 * Builds and shows an account statement for the one account whose id is given to the constructor.
 * On print it loads a FastReport template, reads the account's rows without transaction types 13
 * and 12, and reads item rows too when the details box is checked. It then works out two-currency
 * opening balances, trims the rows to the checked date pickers and hides the template's date texts
 * for unchecked ones. Last, it passes parameters and data sources and either previews or designs
 * the report. Ctrl+Alt+D opens the same template in a design dialog instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;

namespace Prime.Reports
{
    public partial class RptAccountBalance : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Fixed at construction; every query in btnPrint_Click filters on it.
        /// </summary>
        private readonly int _aid;
        public RptAccountBalance(int aid)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            _aid = aid;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset before the report opens and again in the catch block,
                // so a failure does not leave it stuck.
                Cursor.Current = Cursors.WaitCursor;

                // The report is disposed when this block exits, after Show or Design has been
                // called.
                using (var rpt = new FastReport.Report())
                {
                    rpt.StoreInResources = false;
                    rpt.Load(MyReports.GetReportPath(MyReports.RepAccountBalance));
                    using (var db = new DbContext())
                    {
                        var viewSettings = db.view_settings.ToList();
                        // Indexes 0 and 1 need at least two configured currencies; a shorter list
                        // throws and ends in the catch below.
                        var cur1 = MyInformation.Currencies[0];
                        var cur2 = MyInformation.Currencies[1];
                        // JID breaks ties between rows of the same date so their order is stable.
                        var saccount = db.view_saccounts.Where(s => s.AID == _aid && s.TranxID != 13 && s.TranxID != 12)
                            .OrderBy(s => s.Date).ThenBy(s => s.JID).ToList();
                        // Left empty when details are off, so the MyItems source is still
                        // registered with the template.
                        var items = new List<view_items>();
                        if (chkOnlyInvoiceWithDetails.Checked)
                        {
                            items = db.view_items.Where(s => s.AID == _aid && s.TranxID != 13 && s.TranxID != 12)
                                .OrderBy(s => s.Date).ThenBy(s => s.JID).ToList();
                        }

                        // Opening balance is summed from every earlier row of the account, leaving
                        // out orders as the listed rows do. It is read even when the start
                        // picker is unchecked and is then zeroed below.
                        var oldSaccounts = db.saccounts.Where(s => s.AID == _aid && s.Date < dteFrom.Value.Date && s.TranxID != 13 && s.TranxID != 12).ToList();
                        // The columns are never null, so every row counts.
                        // Rows (100, 40) and (0, 25) give 35.
                        var balance1 = oldSaccounts.Sum(s => (s.Debit1 - s.Credit1));
                        // Same sum for the second currency's columns.
                        var balance2 = oldSaccounts.Sum(s => (s.Debit2 - s.Credit2));

                        if (dteFrom.Checked)
                        {
                            // Filtering runs in memory on the list already loaded; the start day
                            // itself is kept because the bound is inclusive.
                            saccount = saccount.Where(s => s.Date >= dteFrom.Value.Date).ToList();
                        }
                        else
                        {
                            // Null checks let a template without these text objects still print.
                            var txtFrom1 = (rpt.FindObject("txtFrom1") as FastReport.TextObject);
                            var txtFrom2 = (rpt.FindObject("txtFrom2") as FastReport.TextObject);
                            var txtFrom3 = (rpt.FindObject("txtFrom3") as FastReport.TextObject);
                            if (txtFrom1 != null) txtFrom1.Visible = false;
                            if (txtFrom2 != null) txtFrom2.Visible = false;
                            if (txtFrom3 != null) txtFrom3.Visible = false;
                            // With no start date every row is listed, so a carried-in balance
                            // would count the earlier rows twice.
                            balance1 = 0;
                            balance2 = 0;
                        }

                        if (dteTo.Checked)
                        {
                            // Inclusive end bound on the date part of the picker.
                            saccount = saccount.Where(s => s.Date <= dteTo.Value.Date).ToList();
                        }
                        else
                        {
                            var txtTo1 = (rpt.FindObject("txtTo1") as FastReport.TextObject);
                            var txtTo2 = (rpt.FindObject("txtTo2") as FastReport.TextObject);
                            var txtTo3 = (rpt.FindObject("txtTo3") as FastReport.TextObject);
                            if (txtTo1 != null) txtTo1.Visible = false;
                            if (txtTo2 != null) txtTo2.Visible = false;
                            if (txtTo3 != null) txtTo3.Visible = false;
                        }

                        //Parameters
                        rpt.SetParameterValue("FrmDate", dteFrom.Value.Date.ToString("dd.MM.yyyy"));
                        // Both dates are sent even when a picker is unchecked, since the picker
                        // still holds a value.
                        rpt.SetParameterValue("ToDate", dteTo.Value.Date.ToString("dd.MM.yyyy"));
                        rpt.SetParameterValue("OldBalance", balance1);
                        rpt.SetParameterValue("OldBalance2", balance2);
                        rpt.SetParameterValue("Cur1Name", cur1.CurName);
                        rpt.SetParameterValue("Cur2Name", cur2.CurName);
                        rpt.SetParameterValue("Cur1Rate", cur1.CurRate);
                        rpt.SetParameterValue("Cur2Rate", cur2.CurRate);
                        // Tells the template whether MyItems holds rows.
                        rpt.SetParameterValue("Detailed", chkOnlyInvoiceWithDetails.Checked);

                        // These source names must match the names the template uses.
                        rpt.RegisterData(saccount, "MySaccounts");
                        rpt.RegisterData(viewSettings, "MySetting");
                        rpt.RegisterData(items, "MyItems");
                        // Restored before Show or Design opens its window.
                        Cursor.Current = Cursors.Default;
                        // The DesignReport setting opens the designer with live data instead of a
                        // preview.
                        if (MyInformation.SettingsOptions.DesignReport)
                            rpt.Design();
                        else
                            rpt.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Shows the error to the user and logs it.
                MyInformation.Msg.ShowErrorMessageWithLog(ex,true);
            }
        }

        private void RptAccountBalance_Load(object sender, EventArgs e)
        {
        }

        private void RptAccountBalance_KeyDown(object sender, KeyEventArgs e)
        {
            // Opens the designer on the template file alone, without loading any account data.
            if (e.Control && e.Alt && e.KeyCode == Keys.D)
            {
                var x = new Others.FrmReportDesign(MyReports.GetReportPath(MyReports.RepAccountBalance));
                x.ShowDialog();
            }
        }
    }
}
