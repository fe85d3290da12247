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
/// The extra barcodes of the stock items (barcodes: one item, many barcodes, each with its own
/// pack and prices), plus barcode generation and label printing.
/// </summary>
public partial class FrmBarcodes : Office2010Form
{
    private DbContext _ctx;
    private Dictionary<string, string> _names;

    public FrmBarcodes()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        // Editing starts on a key, not on entering a cell: a saved barcode refuses editing with a
        // message, which editing on enter would show as soon as the list takes the focus.
        MyStyles.DataGridViewStyle(dataGridView1, "Barcodes", false, true);
    }

    private void FrmBarcodes_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            _names = _ctx.stocks.Select(s => new { s.Item, s.Description }).ToList().ToDictionary(s => s.Item, s => s.Description);
            _ctx.barcodes.Load();
            bindingSource1.DataSource = _ctx.barcodes.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.barcodes.Add(new barcode { Barcode1 = "", Item = "", Pack = 1 }));
        // The row at Position: Mono's grid has no current row yet when the list was empty.
        dataGridView1.CurrentCell = dataGridView1.Rows[bindingSource1.Position].Cells[colBarcode.Index];
    }

    /// <summary>
    /// A barcode already used on an invoice line stays, as in the item form.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is barcode row)) return;
        if (_ctx.Entry(row).State == EntityState.Added)
        {
            bindingSource1.RemoveCurrent();
            return;
        }
        if (!MyFunctions.CheckRegistration()) return;
        if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Barcode1) != DialogResult.Yes) return;
        try
        {
            using (var db = new DbContext())
            {
                if (db.items.Any(s => s.Barcode == row.Barcode1))
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.BarcodeCannotBeDeleted_msg);
                    return;
                }
                db.barcodes.Remove(db.barcodes.Find(row.Barcode1));
                db.SaveChanges();
            }
            _ctx.Entry(row).State = EntityState.Detached;
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlSave_Click(object sender, EventArgs e)
    {
        try
        {
            Validate();
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            var rows = _ctx.barcodes.Local.ToList();
            if (rows.Any(s => string.IsNullOrWhiteSpace(s.Barcode1) || string.IsNullOrWhiteSpace(s.Item)))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }
            var wrong = rows.FirstOrDefault(s => !_names.ContainsKey(s.Item));
            if (wrong != null)
            {
                MyInformation.Msg.ShowWarningMessage(wrong.Item + " " + Resources.msg_DoesNotExists);
                return;
            }
            // A barcode may not repeat, nor equal the main code of an item.
            wrong = rows.FirstOrDefault(s => _names.ContainsKey(s.Barcode1));
            if (wrong != null)
            {
                MyInformation.Msg.ShowWarningMessage(wrong.Barcode1 + ": " + Resources.BarcodeCannotBeEqualToMainCode_msg);
                return;
            }
            if (rows.GroupBy(s => s.Barcode1).Any(s => s.Count() > 1))
            {
                MyInformation.Msg.ShowWarningMessage(colBarcode.HeaderText + " " + Resources.msg_Exists);
                return;
            }
            _ctx.SaveChanges();
            MyInformation.Msg.ShowOkMessage();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlGenerate_Click(object sender, EventArgs e)
    {
        if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Edit)) return;
        MyFunctions.GenerateBarcodesFromCost();
    }

    /// <summary>
    /// Prints the labels of the items of the selected rows.
    /// </summary>
    private void tlPrint_Click(object sender, EventArgs e)
    {
        try
        {
            var items = dataGridView1.SelectedCells.Cast<DataGridViewCell>()
                .Select(s => (s.OwningRow.DataBoundItem as barcode)?.Item).Distinct().ToList();
            var stock = _ctx.view_stock.Where(s => items.Contains(s.Item)).ToList();
            if (stock.Count == 0) return;
            MyReports.GenerateReportBarcode(stock);
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    /// <summary>
    /// The barcode is the key, so it is typed only on a row not saved yet.
    /// </summary>
    private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (e.ColumnIndex == colBarcode.Index && dataGridView1.Rows[e.RowIndex].DataBoundItem is barcode row &&
            _ctx.Entry(row).State != EntityState.Added)
        {
            e.Cancel = true;
            MyInformation.Msg.ShowWarningMessage(Resources.msg_CanNotEditSavedBarcodes + "\n" + Resources.msg_YouCanDeleteTheBarcodeAndThenAddTheNew);
        }
    }

    private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.ColumnIndex == colDescription.Index && dataGridView1.Rows[e.RowIndex].DataBoundItem is barcode row)
            e.Value = row.Item != null && _names.TryGetValue(row.Item, out var name) ? name : "";
    }

    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmBarcodes_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
