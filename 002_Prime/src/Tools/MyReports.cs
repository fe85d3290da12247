/*
 * Keeps the FastReport template file names and opens the barcode report for a list of stock rows.
 * GetReportPath joins the static ReportsPath, which has to be set before any report is built, with
 * a template name. GenerateReportBarcode loads that template, registers the stock list together
 * with settings and currency rows read from the database, and then opens the report designer or
 * the preview depending on the DesignReport option. Any exception along the way goes to the
 * application's error message handler instead of propagating.
 */
using System;
using System.Linq;
using FastReport;
using Prime.Data;

namespace Prime.Tools
{
    public class MyReports
    {
        public static readonly string RepInvoice = "Invoice.frx";
        public static readonly string RepAccountBalance = "AccountBalance.frx";
        public static readonly string RepTrialBalance = "TrialBalance.frx";
        public static readonly string RepBarcodes = "Barcodes.frx";
        public static readonly string RepJournal = "Journal.frx";
        public static readonly string RepBalanceByType = "BalanceByType.frx";

        public static string ReportsPath;

        public static string GetReportPath(string reportName)
        {
            // A backslash is always inserted, e.g. ReportsPath "C:\App\frx" with "Barcodes.frx"
            // gives "C:\App\frx\Barcodes.frx".
            return ReportsPath + @"\" + reportName;
        }

        public static void GenerateReportBarcode(System.Collections.Generic.List<view_stock> stock)
        {
            try
            {
                using (Report report1 = new Report())
                {
                    using (var db = new DbContext())
                    {
                        report1.StoreInResources = false;
                        report1.Load(GetReportPath(RepBarcodes));

                        System.Collections.Generic.List<view_settings> mySettings = db.view_settings.AsNoTracking().ToList();
                        // Only the currency row with CurID 1 is passed to the report.
                        System.Collections.Generic.List<currency> currency = db.currencies.AsNoTracking().Where(s => s.CurID == 1).ToList();

                        // These names are the data source names the loaded template refers to.
                        report1.RegisterData(stock, "MyStock");
                        report1.RegisterData(mySettings, "MySetting");
                        report1.RegisterData(currency, "MyCurrency");

                        // The same call path either opens the designer on the template or shows
                        // the filled report.
                        if (MyInformation.SettingsOptions.DesignReport)
                            report1.Design();
                        else
                            report1.Show();
                    }
                }
            }
            catch (Exception e)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(e, true);
            }
        }
    }
}
