/*
 * Shows a report of account entries split into three currency slots and into cash or bank, where
 * cash means the entry's journal also posted to an account in group 5 and bank means group 6. On
 * Load the form opens a data context, fills the account-type picker and calls LoadData. LoadData
 * reads view_saccounts, filters it by type and date, builds grouped rows for the grid through
 * bindingSource1, and fills the read-only total and balance boxes. With aid 0 it lists one row per
 * account of the chosen type; with a specific aid it lists that account's credit or debit lines,
 * depending on withCash. Grid filter and sort changes go into bindingSource1, and a filter change
 * recomputes the totals from the visible rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using NorviLin;
using static Prime.Tools.MyInformation;

namespace Prime.Reports
{
    public partial class RptAccountByCurrency : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Created in the Load handler and used by every LoadData call, so LoadData must not run
        /// before the form has loaded.
        /// </summary>
        private Entities _ctx;
        /// <summary>
        /// Zero selects the per-account summary for the type chosen in cbxType; any other value
        /// limits the report to this one account.
        /// </summary>
        private readonly int _aid;
        /// <summary>
        /// Read only when _aid is nonzero: true shows the credit lines and their totals, false
        /// shows the debit lines.
        /// </summary>
        private readonly bool _withCash;
        //---------------------------
        public RptAccountByCurrency(int aid = 0, bool withCash = true)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            MyStyles.DataGridViewStyle(advancedDataGridView1, "RptAccountByCurrency", false,true);
            _aid = aid;
            _withCash = withCash;
            // The type filter is applied only in summary mode, so the picker and its label are
            // shown only then.
            cbxType.Visible = aid == 0;
            lblType.Visible = aid == 0;
        }
        //---------------------------
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reloads ignoring the From/To dates; in summary mode the selected account type still
            // applies.
            LoadData(true);
            advancedDataGridView1.CleanFilterAndSort();
        }
        //---------------------------
        private void btnExport_Click(object sender, EventArgs e)
        {
            advancedDataGridView1.OpenInExcel();
        }
        //---------------------------
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        //---------------------------
        private void LoadData(bool allDate  = false)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int type = CodeTecNumbers.GetIntegerNumber(cbxType.SelectedValue);
                // The totals must be reset first because the code below adds into them with +=;
                // without this, a second search would stack on top of the previous results.
                txtBank1.DoubleValue = txtBank2.DoubleValue = txtBank3.DoubleValue = 0;
                txtCash1.DoubleValue = txtCash2.DoubleValue = txtCash3.DoubleValue = 0;
                txtBalBank1.DecimalValue = txtBalBank2.DecimalValue = txtBalBank3.DecimalValue = 0;
                txtBalCash1.DecimalValue = txtBalCash2.DecimalValue = txtBalCash3.DecimalValue = 0;
                double cashB1 = 0, cashB2 = 0, cashB3 = 0;
                double bankB1 = 0, bankB2 = 0, bankB3 = 0;
                double cashT1 = 0, cashT2 = 0, cashT3 = 0;
                double bankT1 = 0, bankT2 = 0, bankT3 = 0;
                //---------------------------
                List<view_saccounts> accountsT = _ctx.view_saccounts.ToList();
                if (_aid == 0)
                    accountsT = accountsT.Where(s => s.TID == type).ToList();
                // Both ends of the range are inclusive and use only the date part of the pickers.
                if (!allDate)
                    accountsT = accountsT.Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date).ToList();
                // cash and bank hold the rows of group 5 and group 6 accounts, filtered by date
                // but not by type or account. Below, a row counts as cash or bank when any row
                // here has the same JID. A JID found in both lists counts in both columns.
                var cash = _ctx.view_saccounts.Where(s => s.AccountGroupId == 5).ToList();
                if (!allDate)
                    cash = cash.Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date).ToList();
                var bank = _ctx.view_saccounts.Where(s => s.AccountGroupId== 6).ToList();
                if (!allDate)
                    bank = bank.Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date).ToList();

                if (_aid == 0)
                {
                    // Builds one row per account. Currency 1 and currency 2 balances are credit
                    // minus debit from their own columns. Currency 3 divides the currency-1
                    // amounts by the row's CurrRate3; for example, Credit1 150, Debit1 0 and
                    // CurrRate3 1.5 give 100. An entry whose JID is in neither cash nor bank adds
                    // to no column.
                    var data = accountsT.GroupBy(s => new { s.AID, s.Name }).Select(s => new
                    {
                        s.Key.AID,
                        s.Key.Name,
                        Balance1Cash = s.Where(t => t.CurrID == 1 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit1 - t.Debit1),
                        Balance2Cash = s.Where(t => t.CurrID == 2 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit2 - t.Debit2),
                        Balance3Cash = s.Where(t => t.CurrID == 3 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => (t.Credit1 - t.Debit1) / t.CurrRate3),
                        Balance1Bank = s.Where(t => t.CurrID == 1 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit1 - t.Debit1),
                        Balance2Bank = s.Where(t => t.CurrID == 2 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit2 - t.Debit2),
                        Balance3Bank = s.Where(t => t.CurrID == 3 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => (t.Credit1 - t.Debit1) / t.CurrRate3)
                    }).ToList();

                    bindingSource1.DataSource = data.ToDataTable();
                    advancedDataGridView1.DataSource = bindingSource1;
                    bindingNavigator1.BindingSource = bindingSource1;
                    // Summary mode fills only the total boxes; the balance boxes keep the zero set
                    // above.
                    foreach (var d in data)
                    {
                        txtCash1.DoubleValue += d.Balance1Cash;
                        txtCash2.DoubleValue += d.Balance2Cash;
                        txtCash3.DoubleValue += d.Balance3Cash;
                        txtBank1.DoubleValue += d.Balance1Bank;
                        txtBank2.DoubleValue += d.Balance2Bank;
                        txtBank3.DoubleValue += d.Balance3Bank;
                    }
                }
                else
                {
                    // From here on only this account's rows count; they are already limited to the
                    // date range unless allDate is true.
                    accountsT = accountsT.Where(s => s.AID == _aid).ToList();
                    // Groups credit lines by ID, Contact, Department and Notes. Each currency
                    // column sums the plain Credit value, not the Credit1/Credit2 columns used in
                    // summary mode. A line with both Credit and Debit positive appears in both
                    // data and data1.
                    var data = accountsT.Where(s => s.Credit > 0).GroupBy(s => new { s.ID, s.Contact,s.Department ,s.Notes}).Select(s => new
                    {
                        s.Key.Contact,
                        s.Key.Department,
                        Balance1Cash = s.Where(t => t.CurrID == 1 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit),
                        Balance2Cash = s.Where(t => t.CurrID == 2 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit),
                        Balance3Cash = s.Where(t => t.CurrID == 3 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit),
                        Balance1Bank = s.Where(t => t.CurrID == 1 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit),
                        Balance2Bank = s.Where(t => t.CurrID == 2 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit),
                        Balance3Bank = s.Where(t => t.CurrID == 3 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Credit),
                        s.Key.Notes
                    }).ToList();
                    var data1 = accountsT.Where(s => s.Debit > 0).GroupBy(s => new {s.ID,s.Contact,s.Department,s.Notes}).Select(s => new
                    {
                        s.Key.Contact,s.Key.Department,
                        Balance1Cash = s.Where(t => t.CurrID == 1 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Debit),
                        Balance2Cash = s.Where(t => t.CurrID == 2 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Debit),
                        Balance3Cash = s.Where(t => t.CurrID == 3 && cash.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Debit),
                        Balance1Bank = s.Where(t => t.CurrID == 1 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Debit),
                        Balance2Bank = s.Where(t => t.CurrID == 2 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Debit),
                        Balance3Bank = s.Where(t => t.CurrID == 3 && bank.Any(p => p.JID == t.JID)).ToList().Sum(t => t.Debit),
                        s.Key.Notes
                    }).ToList();
                    // The B sums collect credits and the T sums collect debits; both are needed
                    // for the balance below, whichever list is shown.
                    foreach (var d in data)
                    {
                        cashB1 += d.Balance1Cash;
                        cashB2 += d.Balance2Cash;
                        cashB3 += d.Balance3Cash;
                        bankB1 += d.Balance1Bank;
                        bankB2 += d.Balance2Bank;
                        bankB3 += d.Balance3Bank;
                    }
                    foreach (var d in data1)
                    {
                        cashT1 += d.Balance1Cash;
                        cashT2 += d.Balance2Cash;
                        cashT3 += d.Balance3Cash;
                        bankT1 += d.Balance1Bank;
                        bankT2 += d.Balance2Bank;
                        bankT3 += d.Balance3Bank;
                    }

                    // The grid and the total boxes show only one side, chosen by _withCash.
                    if (_withCash)
                    {
                        bindingSource1.DataSource = data.ToDataTable();
                        advancedDataGridView1.DataSource = bindingSource1;
                        bindingNavigator1.BindingSource = bindingSource1;
                        txtCash1.DoubleValue += cashB1;
                        txtCash2.DoubleValue += cashB2;
                        txtCash3.DoubleValue += cashB3;
                        txtBank1.DoubleValue += bankB1;
                        txtBank2.DoubleValue += bankB2;
                        txtBank3.DoubleValue += bankB3;
                    }
                    else
                    {
                        bindingSource1.DataSource = data1.ToDataTable();
                        advancedDataGridView1.DataSource = bindingSource1;
                        bindingNavigator1.BindingSource = bindingSource1;
                        txtCash1.DoubleValue += cashT1;
                        txtCash2.DoubleValue += cashT2;
                        txtCash3.DoubleValue += cashT3;
                        txtBank1.DoubleValue += bankT1;
                        txtBank2.DoubleValue += bankT2;
                        txtBank3.DoubleValue += bankT3;
                    }

                    // Balance is credits minus debits for each currency and kind; for example,
                    // cash credits 500 and cash debits 200 give 300. It is computed whatever the
                    // value of _withCash, and the double difference is cast to decimal for the
                    // currency boxes.
                    txtBalCash1.DecimalValue += (decimal)(cashB1 - cashT1);
                    txtBalCash2.DecimalValue += (decimal)(cashB2 - cashT2);
                    txtBalCash3.DecimalValue += (decimal)(cashB3 - cashT3);
                    txtBalBank1.DecimalValue += (decimal)(bankB1 - bankT1);
                    txtBalBank2.DecimalValue += (decimal)(bankB2 - bankT2);
                    txtBalBank3.DecimalValue += (decimal)(bankB3 - bankT3);
                }
                //---------------------------
                if (advancedDataGridView1.Columns["Balance1Cash"] != null)
                {
                    advancedDataGridView1.Columns["Balance1Cash"].HeaderText = "Cash " + Currencies[0].CurName;
                    advancedDataGridView1.Columns["Balance1Cash"].DefaultCellStyle.Format = "N2";
                }
                if (advancedDataGridView1.Columns["Balance1Bank"] != null)
                {
                    advancedDataGridView1.Columns["Balance1Bank"].HeaderText = "Bank " + Currencies[0].CurName;
                    advancedDataGridView1.Columns["Balance1Bank"].DefaultCellStyle.Format = "N2";
                }
                if (advancedDataGridView1.Columns["Balance2Cash"] != null)
                {
                    advancedDataGridView1.Columns["Balance2Cash"].HeaderText = "Cash " + Currencies[1].CurName;
                    advancedDataGridView1.Columns["Balance2Cash"].DefaultCellStyle.Format = "N2";
                }
                if (advancedDataGridView1.Columns["Balance2Bank"] != null)
                {
                    advancedDataGridView1.Columns["Balance2Bank"].HeaderText = "Bank " + Currencies[1].CurName;
                    advancedDataGridView1.Columns["Balance2Bank"].DefaultCellStyle.Format = "N2";
                }
                if (advancedDataGridView1.Columns["Balance3Cash"] != null)
                {
                    advancedDataGridView1.Columns["Balance3Cash"].HeaderText = "Cash " + Currencies[2].CurName;
                    advancedDataGridView1.Columns["Balance3Cash"].DefaultCellStyle.Format = "N2";
                }
                if (advancedDataGridView1.Columns["Balance3Bank"] != null)
                {
                    advancedDataGridView1.Columns["Balance3Bank"].HeaderText = "Bank " + Currencies[2].CurName;
                    advancedDataGridView1.Columns["Balance3Bank"].DefaultCellStyle.Format = "N2";
                }
                // The cursor is reset on both the success path and the error path.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Msg.ShowErrorMessageWithLog(ex);
            }
            
        }
        //---------------------------
        private void RptAccountByCurrency_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new Entities();
                // The picker lists account types ordered by TID, and its selected TID is what
                // LoadData filters on in summary mode.
                cbxType.DataSource = _ctx.type_acc.OrderBy(s => s.TID).ToList();
                // The display column follows the language setting: Name for English and NameAr
                // otherwise.
                cbxType.DisplayMember = SettingsOptions.EnglishTranslations ? "Name" : "NameAr";
                cbxType.ValueMember = "TID";
                // Hides the GenID and accounts columns in the drop-down grid.
                cbxType.ListBox.Grid.Model.Cols.Hidden["GenID"] = true;
                cbxType.ListBox.Grid.Model.Cols.Hidden["accounts"] = true;
                // The first load uses the pickers' current dates, since allDate defaults to false.
                LoadData();
                //---------------------------
                MyStyles.ControlDecimalStyle(tblBottom, LcCurrencyName);
                txtBalCash1.CurrencySymbol = txtBalBank1.CurrencySymbol = LcCurrencyName;
                txtBalCash2.CurrencySymbol = txtBalBank2.CurrencySymbol = Currencies[1].CurName;
                txtBalCash3.CurrencySymbol = txtBalBank3.CurrencySymbol = Currencies[2].CurName;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }
        //-------------------------------------------------
        private void advancedDataGridView1_FilterStringChanged(object sender, Zuby.ADGV.AdvancedDataGridView.FilterEventArgs e)
        {
            // The filter is set before the loop so that the grid rows read below are only those
            // that pass it.
            bindingSource1.Filter = e.FilterString;
            try
            {
                // Only the total boxes are recomputed; the balance boxes keep the values from the
                // last LoadData.
                txtBank1.DoubleValue = txtBank2.DoubleValue = txtBank3.DoubleValue = 0;
                txtCash1.DoubleValue = txtCash2.DoubleValue = txtCash3.DoubleValue = 0;
                // Each visible row adds its six cash and bank columns, whose names are the same in
                // both report modes.
                foreach (DataGridViewRow r in advancedDataGridView1.Rows)
                {
                    double balance1Cash = CodeTecNumbers.GetDoubleNumber(r.Cells["Balance1Cash"].Value);
                    double balance2Cash = CodeTecNumbers.GetDoubleNumber(r.Cells["Balance2Cash"].Value);
                    double balance3Cash = CodeTecNumbers.GetDoubleNumber(r.Cells["Balance3Cash"].Value);
                    double balance1Bank = CodeTecNumbers.GetDoubleNumber(r.Cells["Balance1Bank"].Value);
                    double balance2Bank = CodeTecNumbers.GetDoubleNumber(r.Cells["Balance2Bank"].Value);
                    double balance3Bank = CodeTecNumbers.GetDoubleNumber(r.Cells["Balance3Bank"].Value);
                    txtCash1.DoubleValue += balance1Cash;
                    txtCash2.DoubleValue += balance2Cash;
                    txtCash3.DoubleValue += balance3Cash;
                    txtBank1.DoubleValue += balance1Bank;
                    txtBank2.DoubleValue += balance2Bank;
                    txtBank3.DoubleValue += balance3Bank;
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }
        //-------------------------------------------------
        private void advancedDataGridView1_SortStringChanged(object sender, Zuby.ADGV.AdvancedDataGridView.SortEventArgs e)
        {
            // Sorting is done by the binding source and does not touch the totals.
            bindingSource1.Sort = e.SortString;
        }
    }
}
