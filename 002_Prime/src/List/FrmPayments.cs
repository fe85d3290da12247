using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

/// <summary>
/// The vouchers paid against one invoice (payments, through view_payments), with what is left to
/// pay of the invoice total in local currency.
/// </summary>
public partial class FrmPayments : Office2010Form
{
    private readonly int _invId;
    private readonly double _amountLC;

    public FrmPayments(int invId, double amountLC)
    {
        _invId = invId;
        _amountLC = amountLC;
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Payments", false, true);
    }

    private void LoadData(object sender, EventArgs e)
    {
        try
        {
            List<view_payments> rows;
            using (var db = new DbContext())
                rows = db.view_payments.Where(s => s.Inv_ID == _invId).OrderBy(s => s.Date).ThenBy(s => s.Ref).ToList();
            bindingSource1.DataSource = rows;
            var paid = rows.Sum(s => s.AmountLC);
            lblTotals.Text = $"Total: {_amountLC.SetCurrencyFormat(MyInformation.LcCurrencyName)}    Paid: {paid.SetCurrencyFormat(MyInformation.LcCurrencyName)}    Remaining: {(_amountLC - paid).SetCurrencyFormat(MyInformation.LcCurrencyName)}";
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlEdit_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is view_payments row) || !MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.View)) return;
        new FrmManageVoucher(MyTypes.State.Update, row.TranxID, row.AID, row.AAID, row.JID, row.VID).ShowDialog();
        LoadData(sender, e);
    }

    /// <summary>
    /// Deletes the whole voucher with its payments; DeleteVoucher asks and checks the privilege and
    /// the registration.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (bindingSource1.Current is view_payments row && MyDb.DeleteVoucher(row.JID)) LoadData(sender, e);
    }
}
