#region ADD
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prime.Tools;
#endregion ADD
namespace Prime.Uc
{
    /// <summary>
    /// The start page: the company name and logo, the user, the date and a short count of today's
    /// work.
    /// </summary>
    public partial class UcHome : UserControl
    {
        public UcHome()
        {
            InitializeComponent();
            MyStyles.UserControlStyle(this);
        }

        private void UcHome_Load(object sender, EventArgs e) => LoadData();

        /// <summary>Reads the company and today's figures again; Home calls it each time it is shown.</summary>
        public void LoadData()
        {
            try
            {
                lblUser.Text = $"{MyInformation.User?.Username}    {DateTime.Today:dd.MM.yyyy}";
                var today = DateTime.Today;
                var tomorrow = today.AddDays(1);
                using (var ctx = new DbContext())
                {
                    var settings = ctx.view_settings.FirstOrDefault();
                    lblCompany.Text = settings?.Company;
                    if (settings?.Logo?.Length > 0) picLogo.Image = Image.FromStream(new MemoryStream(settings.Logo));
                    var invoices = ctx.view_invoices.Where(s => s.Date >= today && s.Date < tomorrow).ToList();
                    var vouchers = ctx.view_vouchers.Where(s => s.Date >= today && s.Date < tomorrow).ToList();
                    // Sales count both sales invoices (1) and point-of-sale invoices (8).
                    var sales = invoices.Where(s => s.TranxID == 1 || s.TranxID == 8).Sum(s => s.TotalLC);
                    lblSummary.Text = $"Accounts: {ctx.accounts.Count()}\r\nStock items: {ctx.stocks.Count()}\r\n" +
                                      $"Invoices today: {invoices.Count}\r\nSales today: {sales:N2} {MyInformation.LcCurrencyName}\r\n" +
                                      $"Vouchers today: {vouchers.Count}";
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
