/*
 * Handles the invoice form's tool and button events. It imports invoice lines from an Excel sheet,
 * opens lookup-table editors and rebinds their combo boxes, zeroes quantities or prices in the
 * grid, and mirrors one rate box into another. Each imported row is matched first by stock item
 * and then by barcode, and each match goes to RecordAdd. RecordCount runs after the whole sheet.
 * The four lookup buttons share one sequence: a privilege check, a modal dialog, a fresh DbContext
 * query, then selecting the dialog's LastId.
 */
using NorviLin;
using Prime.List;
using Prime.Tools;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using static Prime.Tools.MyPrivileges;
using static Prime.Tools.MyTypes;

namespace Prime.Manage
{
    public partial class FrmManageInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void TlImportFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                MyInformation.Msg.ShowInfoMessage("Excel column order: Item, Qty, Price");
                // The three columns are all strings and set the order in which the sheet's columns
                // are read. Numbers are parsed per row below.
                var dt = new DataTable();
                dt.Columns.Add("Item", typeof(string));
                dt.Columns.Add("Qty", typeof(string));
                dt.Columns.Add("Price", typeof(string));
                MyFunctions.ImportExcel(dt);
                List<dynamic> dyn = dt.ToDynamic();
                dyn.ForEach(s =>
                {
                    // Local searches only the stock entities already loaded into _ctx, with no
                    // database query, so unloaded items fall through to the barcode lookup.
                    var sto = _ctx.stocks.Local.FirstOrDefault(p => p.Item == s.Item);
                    // Qty and Price arrive as text and are converted here for each row before
                    // either lookup branch uses them.
                    var qty = CodeTecNumbers.GetDoubleNumber(s.Qty);
                    var price = CodeTecNumbers.GetDoubleNumber(s.Price);
                    // A stock match passes 0 where the barcode branch passes a cost price.
                    if (sto != null)
                        RecordAdd(sto, sto.Item, sto.Pack, price, 0, qty, true, -1, true);
                    else
                    {
                        var bar = _ctx.barcodes.Local.FirstOrDefault(p => p.Barcode1 == s.Item);
                        if (bar == null)
                        {
                            MyInformation.Msg.ShowWarningMessage(string.Format("{0} does not exists", s.Item));
                            // This return leaves only the lambda, so the unknown row is skipped
                            // after its warning and the remaining rows are still imported.
                            return;
                        }
                        // The cost is taken from Cost_Price2 or Cost_Price, depending on
                        // _usePriceAndCostCur2.
                        RecordAdd(bar.stock, bar.Barcode1, bar.Pack, price, _usePriceAndCostCur2 ? bar.Cost_Price2 : bar.Cost_Price, qty, true, -1, true);
                    }
                });
                // Runs once after every row has been processed, not per added line.
                RecordCount();
            }
            catch (Exception ex)
            {
                // An exception stops the remaining rows, but lines already added by RecordAdd stay
                // in the invoice.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void BtnAddDept_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the privilege the handler returns before any dialog opens or any combo
                // box is rebound.
                if (!MyFunctions.HavePrivilege(P7Other.OtherTables, true)) return;
                var frm = new FrmDepartments();
                frm.ShowDialog();
                // A separate short-lived context re-reads the table, so rows saved in the dialog
                // appear even though _ctx was loaded earlier.
                using (var ctx = new DbContext())
                {
                    cbxDepartment.DataSource = ctx.departments.OrderBy(s => s.Name).ToList();
                }
                // When LastId is not positive, the list is still rebound but no selection is
                // forced.
                if (frm.LastId > 0)
                    cbxDepartment.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void BtnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(P7Other.OtherTables, true)) return;
                var frm = new FrmContacts();
                frm.ShowDialog();
                using (var ctx = new DbContext())
                {
                    cbxContact.DataSource = ctx.contacts.OrderBy(s => s.Name).ToList();
                }
                if (frm.LastId > 0)
                    cbxContact.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void BtnAddCategory_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(P7Other.OtherTables, true)) return;
                var frm = new FrmOthers(TypeOthers.Categories);
                frm.ShowDialog();
                using (var ctx = new DbContext())
                {
                    cbxCategory.DataSource = ctx.others.Where(s => s.Type == 3).OrderBy(s => s.Name).ToList();
                }
                if (frm.LastId > 0)
                    cbxCategory.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void BtnAddJob_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(P7Other.OtherTables, true)) return;
                var frm = new FrmOthers(TypeOthers.Job);
                frm.ShowDialog();
                using (var ctx = new DbContext())
                {
                    cbxJob.DataSource = ctx.others.Where(s => s.Type == 4).OrderBy(s => s.Name).ToList();
                }
                if (frm.LastId > 0)
                    cbxJob.SelectedValue = frm.LastId;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void TlMakeQtyZero_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
                {
                    // Hidden rows, for example those filtered out, keep their quantities.
                    if (!dgvRow.Visible) continue;
                    dgvRow.Cells[colMyQty.Index].Value = 0;
                }
                // EndEdit commits any cell still being edited so that RecordSum totals the new
                // zeros.
                dataGridView1.EndEdit();
                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void TlMakePriceZero_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
                {
                    if (!dgvRow.Visible) continue;
                    // Only the unit price cell is cleared, and RecordSum then recomputes the
                    // totals.
                    dgvRow.Cells[colUnit_Price.Index].Value = 0;
                }
                dataGridView1.EndEdit();
                RecordSum();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void FrmManageInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void txtRate2_TextChanged(object sender, EventArgs e)
        {
            // Copies the rate only while the selected account's CurId is 2. Otherwise txtRate3
            // keeps its own value.
            if (_account1.CurId == 2)
                txtRate3.Text = txtRate2.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
