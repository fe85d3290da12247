#region ADD
using System;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Invoices;
using Prime.Manage;
using Prime.Properties;
using Prime.Tools;
#endregion ADD
namespace Prime.Uc
{
    /// <summary>
    /// The vouchers of a date range (all dates after Clear) with edit, delete and print.
    /// </summary>
    public partial class UcVouchers : UserControl
    {
        private bool _all;

        public UcVouchers()
        {
            InitializeComponent();
            MyStyles.UserControlStyle(this);
            MyStyles.ApplyGridStyle(gridView1, "UcVouchers", "Vouchers", printTotal: () => viewvouchersBindingSource.List.Cast<view_vouchers>().Sum(s => s.AmountLC));
            // A PastDetailsMonths of 0 starts with every date, as Clear does.
            _all = Settings.Default.PastDetailsMonths == 0;
            dteFrom.Value = DateTime.Today.AddMonths(-Settings.Default.PastDetailsMonths);
        }

        public void _Load()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var from = dteFrom.Value.Date;
                var to = dteTo.Value.Date;
                using (var ctx = new DbContext())
                {
                    IQueryable<view_vouchers> query = ctx.view_vouchers;
                    if (!_all) query = query.Where(s => s.Date >= from && s.Date <= to);
                    viewvouchersBindingSource.DataSource = query.OrderByDescending(s => s.Date).ThenByDescending(s => s.JID).ToList();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void UcVouchers_Load(object sender, EventArgs e) => _Load();

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _all = false;
            _Load();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _all = true;
            _Load();
        }

        private void btnClose_Click(object sender, EventArgs e) => Dispose();

        private void tlRefresh_Click(object sender, EventArgs e) => _Load();

        private void tlEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(viewvouchersBindingSource.Current is view_vouchers voucher)) return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AllowEdit)) return;
                new FrmManageVoucher(MyTypes.State.Update, voucher.TranxID, voucher.AID, voucher.AAID, voucher.JID, voucher.VID).ShowDialog();
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlDelete_Click(object sender, EventArgs e)
        {
            if (viewvouchersBindingSource.Current is view_vouchers voucher && MyDb.DeleteVoucher(voucher.JID, true)) _Load();
        }

        private void tlPrint_Click(object sender, EventArgs e)
        {
            if (!(viewvouchersBindingSource.Current is view_vouchers voucher)) return;
            new InvInvoice(MyInformation.SettingsOptions.EnglishTranslations ? InvInvoice.MyType.VouEn : InvInvoice.MyType.VouAr, voucher.JID).ShowDialog();
        }
    }
}
