using System;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

/// <summary>
/// Stock quantity per warehouse, summed from the invoice lines (view_items) as the item details
/// do, plus the opening quantities: orders (TranxID 12 and 13) move no stock.
/// </summary>
public partial class FrmStockByWarehouse : Office2010Form
{
    public FrmStockByWarehouse()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "StockByWarehouse", false, true);
        cbxWarehouse.Items.Add("All");
        cbxWarehouse.Items.AddRange(MyInformation.Warehouses.Select(s => (object)s.Name).ToArray());
        cbxWarehouse.SelectedIndex = 0;
    }

    private void tlRefresh_Click(object sender, EventArgs e)
    {
        try
        {
            // Index 0 is "All"; the others follow MyInformation.Warehouses.
            var id = cbxWarehouse.SelectedIndex > 0 ? MyInformation.Warehouses[cbxWarehouse.SelectedIndex - 1].ID : 0;
            // The opening quantities (stock.OpenQty) lie in the default warehouse, as stock.Qty counts them.
            var openId = MyInformation.Defaults.WarehouseID;
            var open = MyInformation.Warehouses.FirstOrDefault(s => s.ID == openId)?.Name;
            using (var db = new DbContext())
            {
                bindingSource1.DataSource = db.view_items
                    .Where(s => s.TranxID != 12 && s.TranxID != 13 && (id == 0 || s.Warehouse_ID == id))
                    .GroupBy(s => new { s.Warehouse, s.Item, s.Description })
                    .Select(s => new { s.Key.Warehouse, s.Key.Item, s.Key.Description, Qty = s.Sum(t => t.DrQty - t.CrQty) }).AsEnumerable()
                    .Concat(db.stocks.Where(s => s.OpenQty != 0 && (id == 0 || id == openId)).AsEnumerable()
                        .Select(s => new { Warehouse = open, s.Item, s.Description, Qty = s.OpenQty }))
                    .GroupBy(s => new { s.Warehouse, s.Item, s.Description })
                    .OrderBy(s => s.Key.Warehouse).ThenBy(s => s.Key.Item)
                    // view_items carries the totals: the grid (under Mono too) binds public types only.
                    .Select(s => new view_items { Warehouse = s.Key.Warehouse, Item = s.Key.Item, Description = s.Key.Description, Qty = s.Sum(t => t.Qty) }).ToList();
            }
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlExport_Click(object sender, EventArgs e)
    {
        ElveVoFunctions.OpenInExcel(dataGridView1);
    }
}
