/*
 * Shows item movement lines in a grid. The constructor fixes a TranxID range; the Load handler
 * adjusts the grid columns and fills the grid through _Load. Search reloads with the date filter
 * and Clear reloads without it. _Load queries view_items, sorts the rows and binds the list to the
 * binding source the grid reads from.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Button = System.Windows.Forms.Button;

namespace Prime.Reports
{
    public partial class rptItems : Office2010Form
    {
        /// <summary>
        /// Inclusive TranxID bounds, set once in the constructor and used by every reload.
        /// </summary>
        private readonly int _fromTranxId;
        private readonly int _toTranxId;

        public rptItems(int fromTranxId, int toTranxId)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.ControlDecimalStyle(tableLayoutPanel1, MyInformation.LcCurrencyName);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptItems");
            _fromTranxId = fromTranxId;
            _toTranxId = toTranxId;
        }

        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    // TranxID 12 and 13 are excluded even when they fall inside the range. Sorting
                    // is done before the date filter, and Where keeps that order.
                    var lines = db.view_items.Where(s => s.TranxID >= _fromTranxId && s.TranxID <= _toTranxId &&
                                                      s.TranxID != 12 && s.TranxID != 13).OrderByDescending(s => s.Date)
                        .ThenBy(s => s.Ref).ThenBy(s => s.Description).ToList();
                    // This filter runs in memory on the loaded list. It compares each row's Date
                    // with midnight of each picked day.
                    if (withDate)
                        lines = lines.Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date).ToList();

                    viewitemsBindingSource.DataSource = lines;
                }

                // The cursor is reset on both the success path and the error path.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridGroupingControl1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _Load(true);
        }

        private void rptInvoices_Load(object sender, EventArgs e)
        {
            try
            {
                // The Type column for the other language is hidden, so only one of TypeAR or
                // TypeEN stays visible.
                gridGroupingControl1.TableDescriptor.VisibleColumns.Remove("Rate");
                gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions
                    .EnglishTranslations
                    ? "TypeAR"
                    : "TypeEN");
                gridGroupingControl1.TableDescriptor.Name = "Items";
                var c = gridGroupingControl1.TableDescriptor.Columns["DrQty"].Appearance.AnyRecordFieldCell;
                var d = gridGroupingControl1.TableDescriptor.Columns["CrQty"].Appearance.AnyRecordFieldCell;
                // The chained assignment gives DrQty, CrQty and Total the Currency cell type, and
                // MyQty then copies it.
                c.CellType = d.CellType = gridGroupingControl1.TableDescriptor.Columns["Total"].Appearance
                    .AnyRecordFieldCell.CellType = GridCellTypeName.Currency;
                gridGroupingControl1.TableDescriptor.Columns["MyQty"].Appearance.AnyRecordFieldCell.CellType =
                    c.CellType;
                // withDate defaults to true, so the first view uses the pickers' initial dates.
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reloads the whole TranxID range and leaves both pickers unchanged.
            _Load(false);
        }
    }
}
