using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;

namespace Prime.Invoices
{
    /// <summary>
    /// Prints the invoice or voucher of a journal through the Invoice template: the window opens
    /// the report preview (or the designer when DesignReport is set) and closes with it.
    /// </summary>
    public partial class InvInvoice : Form
    {
        public enum MyType { InvAr, InvEn, VouAr, VouEn, Pos, Delivery }

        private readonly MyType _type;
        private readonly int _jid;

        public InvInvoice(MyType type, int jid)
        {
            InitializeComponent();
            MyStyles.ApplyFormStyle(this);
            _type = type;
            _jid = jid;
        }

        private void InvInvoice_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ShowReport();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            Cursor.Current = Cursors.Default;
            Close();
        }

        /// <summary>
        /// The template gets the invoice and its lines (MyInvoice, MyItems) or the voucher
        /// (MyVoucher), both always registered so one template serves every type, with MyAccount
        /// and MySetting. Parameters: Type (the MyType name), Title, Arabic, ShowPrices (false for
        /// a delivery note), AmountInWords, Cur1Name/Cur2Name/Cur1Rate/Cur2Rate, ShowDetails with
        /// Paid and Balance, ShowBank with BankDetails, and StretchImage.
        /// </summary>
        private void ShowReport()
        {
            var voucher = _type == MyType.VouAr || _type == MyType.VouEn;
            var arabic = _type == MyType.InvAr || _type == MyType.VouAr;
            var jid = _jid;
            var options = MyInformation.SettingsOptions;
            using (var rpt = new FastReport.Report())
            using (var db = new DbContext())
            {
                rpt.StoreInResources = false;
                rpt.Load(MyReports.GetReportPath(MyReports.RepInvoice));
                var invoices = db.view_invoices.Where(s => s.JID == jid).ToList();
                var vouchers = db.view_vouchers.Where(s => s.JID == jid).ToList();
                var inv = invoices.FirstOrDefault();
                var vou = vouchers.FirstOrDefault();
                if (voucher ? vou == null : inv == null)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_NoData);
                    return;
                }
                var aid = voucher ? vou.AID : inv.AID;
                var total = voucher ? vou.Amount : inv.Total;
                var account = db.view_accounts.Where(s => s.AID == aid).ToList();
                var bank = new[] { ("Bank", options.BankName), ("Branch", options.BankBranch), ("Address", options.BankAddress), ("Phone", options.BankPhone),
                    ("Beneficiary", options.BankBeneficiary), ("Swift", options.BankSwift), ("Account", options.BankAcc), ("IBAN", options.BankIban) };

                rpt.RegisterData(invoices, "MyInvoice");
                rpt.RegisterData(db.view_items.Where(s => s.JID == jid).ToList(), "MyItems");
                rpt.RegisterData(vouchers, "MyVoucher");
                rpt.RegisterData(account, "MyAccount");
                rpt.RegisterData(db.view_settings.ToList(), "MySetting");
                rpt.SetParameterValue("Type", _type.ToString());
                rpt.SetParameterValue("Title", voucher ? (arabic ? vou.TypeAR : vou.TypeEN) : (arabic ? inv.TypeAR : inv.TypeEN));
                rpt.SetParameterValue("Arabic", arabic);
                rpt.SetParameterValue("ShowPrices", _type != MyType.Delivery);
                rpt.SetParameterValue("AmountInWords", ElveVoNumberToWord.ChangeCurrencyToWords(Math.Round(total, 2).ToString("0.00"), voucher ? vou.Currency : inv.Currency));
                rpt.SetParameterValue("Cur1Name", MyInformation.Currencies[0].CurName);
                rpt.SetParameterValue("Cur2Name", MyInformation.Currencies[1].CurName);
                rpt.SetParameterValue("Cur1Rate", MyInformation.Currencies[0].CurRate);
                rpt.SetParameterValue("Cur2Rate", MyInformation.Currencies[1].CurRate);
                rpt.SetParameterValue("ShowDetails", options.ShowInvoiceVoucherAndOldBalance);
                rpt.SetParameterValue("Paid", voucher ? 0 : MyFunctions.GetInvoiceRemaining(inv.InvID)?.Paid ?? 0);
                rpt.SetParameterValue("Balance", account.FirstOrDefault()?.Balance ?? 0);
                rpt.SetParameterValue("ShowBank", options.ShowInvoiceBankDetails);
                rpt.SetParameterValue("BankDetails", string.Join("\r\n", bank.Where(s => !string.IsNullOrEmpty(s.Item2)).Select(s => $"{s.Item1}: {s.Item2}")));
                rpt.SetParameterValue("StretchImage", options.UseInvoiceStretchImage);
                // The template holds an invoice line and a voucher line; only the one that applies shows.
                if (rpt.FindObject(voucher ? "txtInvoice" : "txtVoucher") is FastReport.TextObject other) other.Visible = false;
                Cursor.Current = Cursors.Default;
                if (options.DesignReport)
                    rpt.Design();
                else
                    rpt.Show();
            }
        }
    }
}
