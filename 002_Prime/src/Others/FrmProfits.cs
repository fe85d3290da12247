using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Others;

/// <summary>
/// The profit and loss entries (profit_loss): amounts by date in any currency, totalled in local
/// currency.
/// </summary>
public partial class FrmProfits : Office2010Form
{
    private DbContext _ctx;

    public FrmProfits()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Profits", true, true);
        colCurrency.DataSource = MyInformation.Currencies;
    }

    private void FrmProfits_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            _ctx.profit_loss.OrderBy(s => s.Date).Load();
            bindingSource1.DataSource = _ctx.profit_loss.Local.ToBindingList();
            UpdateTotal(null, null);
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        var next = _ctx.profit_loss.Local.Select(s => s.Ref).DefaultIfEmpty().Max() + 1;
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.profit_loss.Add(new profit_loss { Date = DateTime.Today, Ref = next, CurrID = 1, CurrRate = 1, Notes = "", UID = MyInformation.User.UID }));
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colAmount.Index];
    }

    /// <summary>
    /// A saved row is deleted at once through its own context.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is profit_loss row)) return;
        if (_ctx.Entry(row).State == EntityState.Added)
        {
            bindingSource1.RemoveCurrent();
            return;
        }
        if (!MyFunctions.CheckRegistration()) return;
        if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Ref) != DialogResult.Yes) return;
        try
        {
            using (var db = new DbContext())
            {
                db.profit_loss.Remove(db.profit_loss.Find(row.ID));
                db.SaveChanges();
            }
            _ctx.Entry(row).State = EntityState.Detached;
        }
        catch (Exception)
        {
            MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
        }
    }

    private void tlSave_Click(object sender, EventArgs e)
    {
        try
        {
            Validate();
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            _ctx.SaveChanges();
            Close();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    /// <summary>
    /// A new currency brings its current rate; any edit updates the total (the rows raise no change of their own).
    /// </summary>
    private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        var currency = MyInformation.Currencies.FirstOrDefault(s => e.ColumnIndex == colCurrency.Index && e.RowIndex >= 0 && Equals(s.CurID, dataGridView1[e.ColumnIndex, e.RowIndex].Value));
        if (currency != null && dataGridView1.Rows[e.RowIndex].DataBoundItem is profit_loss row)
        {
            row.CurrRate = currency.CurRate;
            dataGridView1.InvalidateRow(e.RowIndex);
        }
        UpdateTotal(sender, null);
    }

    /// <summary>
    /// The currency column shows the name also where the grid would show the number (Mono).
    /// </summary>
    private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.ColumnIndex != colCurrency.Index || !(e.Value is int id)) return;
        e.Value = MyInformation.Currencies.FirstOrDefault(s => s.CurID == id)?.CurName;
        e.FormattingApplied = true;
    }

    private void UpdateTotal(object sender, System.ComponentModel.ListChangedEventArgs e)
    {
        // Read from the list, not Local: Local runs DetectChanges, which must not happen while a
        // row is being added.
        lblTotal.Text = "Total: " + bindingSource1.List.OfType<profit_loss>().Sum(s => s.Amount * s.CurrRate).SetCurrencyFormat(MyInformation.LcCurrencyName);
    }

    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmProfits_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
