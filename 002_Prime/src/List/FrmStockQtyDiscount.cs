/*
 * Lets the user edit quantity discounts in a grid, following the same pattern as the shifts form.
 * One context, kept for the form's life, tracks the rows. A dictionary from item code to
 * description is read once from stocks at load. It supplies the text of the unbound Description
 * column and is the only item check done at Save. A saved row is deleted at once through a
 * separate context and then detached, so the later Save does not touch it. Unlike shifts, changes
 * here trigger no reload of startup data.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

/// <summary>
/// Quantity discounts (discounts): the POS applies Discount to a line of Item whose quantity is
/// exactly Qty.
/// </summary>
public partial class FrmStockQtyDiscount : Office2010Form
{
    private DbContext _ctx;
    /// <summary>
    /// Filled once in LoadData and never refreshed, so an item created elsewhere while the form is
    /// open fails the Save check until the form is reopened.
    /// </summary>
    private Dictionary<string, string> _names;

    public FrmStockQtyDiscount()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "StockQtyDiscount", true, true);
    }

    private void FrmStockQtyDiscount_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            // Only two columns are fetched, and ToList runs the query before the dictionary is
            // built. A duplicate Item makes ToDictionary throw; the catch then shows the error and
            // the grid is left unbound.
            _names = _ctx.stocks.Select(s => new { s.Item, s.Description }).ToList().ToDictionary(s => s.Item, s => s.Description);
            _ctx.discounts.Load();
            bindingSource1.DataSource = _ctx.discounts.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        // The new row starts with Qty 1 and no usable item code, so Save refuses it until a real
        // code is typed.
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.discounts.Add(new discount { Item = "", Qty = 1 }));
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colItem.Index];
    }

    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is discount row)) return;
        // An unsaved row only needs its pending insert cancelled.
        if (_ctx.Entry(row).State == EntityState.Added)
        {
            bindingSource1.RemoveCurrent();
            return;
        }
        if (!MyFunctions.CheckRegistration()) return;
        if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Item) != DialogResult.Yes) return;
        try
        {
            using (var db = new DbContext())
            {
                db.discounts.Remove(db.discounts.Find(row.ID));
                db.SaveChanges();
            }
            // Detaching drops the row from Local, and so from the grid, without queuing a second
            // delete for SaveChanges.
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
            // Only the first bad row is reported. For example, Item "X12" with no stock "X12"
            // shows "X12" followed by the message. A null Item gives a message that starts with a
            // space.
            var wrong = _ctx.discounts.Local.FirstOrDefault(s => s.Item == null || !_names.ContainsKey(s.Item));
            if (wrong != null)
            {
                MyInformation.Msg.ShowWarningMessage(wrong.Item + " " + Resources.msg_DoesNotExists);
                return;
            }
            _ctx.SaveChanges();
            Close();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Description has no data property, so its text is supplied each time the cell is
        // formatted; after Item is edited, the shown description follows on the next repaint.
        if (e.ColumnIndex == colDescription.Index && dataGridView1.Rows[e.RowIndex].DataBoundItem is discount row)
            e.Value = row.Item != null && _names.TryGetValue(row.Item, out var name) ? name : "";
    }

    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // Keeps a value that would not convert, such as letters typed into Qty, on the row as
        // error text instead of showing the grid's default error dialog.
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmStockQtyDiscount_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
