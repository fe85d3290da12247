/*
 * Loads every row of view_saccounts, optionally narrows them by the two date pickers, and sorts
 * each row by the first three characters of its AID into read-only boxes on the summary tab. Each
 * account group has two boxes: one holds the amount times Rate in the first currency, and the
 * other holds that amount divided by CurrRate2 in the second currency. Income and expense groups
 * accumulate Credit minus Debit, while groups 101, 401, 411, 168 and 255 accumulate Debit minus
 * Credit. The derived totals read these boxes, so the per-row sums must finish before any total is
 * computed. The search, clear and load paths all run through LoadData, and print captures the
 * summary tab.
 */
using Prime.Data;
using Prime.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Prime.Reports
{
    public partial class RptIncomeStatement : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Replaced with a new Entities instance on every LoadData call.
        /// </summary>
        private Entities _ctx;
        public RptIncomeStatement()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// When withDates is false the pickers are ignored and all rows are summed. The whole view
        /// is fetched first and filtered in memory.
        /// </summary>
        private void LoadData(bool withDates = true)
        {
            try
            {
                _ctx = new Entities();
                Cursor.Current = Cursors.WaitCursor;
                // The += accumulation below gives per-load sums only if the boxes start from zero,
                // so this call has to come before the loop.
                MyFunctions.ClearDoubleControls(tblIncome);
                var list = _ctx.view_saccounts.ToList();
                if (withDates)
                {
                    // Both bounds are inclusive and are compared with the picker value truncated
                    // to midnight.
                    if (dteFrom.Checked) list = list.Where(s => s.Date >= dteFrom.Value.Date).ToList();
                    if (dteTo.Checked) list = list.Where(s => s.Date <= dteTo.Value.Date).ToList();
                }
                foreach (var item in list)
                {
                    // An AID string shorter than three characters makes Substring throw, which the
                    // catch below reports. A row whose prefix matches no case still appears in the
                    // grid but adds to no box.
                    switch ((item.AID.ToString() ?? "").Substring(0, 3))
                    {
                        case "701":
                            // Example: Credit 500, Debit 100, Rate 1.5 and CurrRate2 3 give 600 in
                            // the first currency and 200 in the second.
                            txt701C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt701C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "601":
                            txt601C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt601C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "775":
                            txt775C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt775C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "778":
                            txt778C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt778C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "605":
                            txt605C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt605C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "626":
                            txt626C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt626C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "631":
                            txt631C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt631C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "651":
                            txt651C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt651C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "675":
                            txt675C1.DoubleValue += ((item.Credit - item.Debit) * item.Rate);
                            txt675C2.DoubleValue += ((item.Credit - item.Debit) * item.Rate) / item.CurrRate2;
                            break;
                        case "101":
                            // These groups use the opposite sign, Debit minus Credit, so a debit
                            // balance comes out positive.
                            txt101CapitalC1.DoubleValue += ((item.Debit - item.Credit) * item.Rate);
                            txt101CapitalC2.DoubleValue += ((item.Debit - item.Credit) * item.Rate) / item.CurrRate2;
                            break;
                        case "401":
                            txt401SuppC1.DoubleValue += ((item.Debit - item.Credit) * item.Rate);
                            txt401SuppC2.DoubleValue += ((item.Debit - item.Credit) * item.Rate) / item.CurrRate2;
                            break;
                        case "411":
                            txt411CustomersC1.DoubleValue += ((item.Debit - item.Credit) * item.Rate);
                            txt411CustomersC2.DoubleValue += ((item.Debit - item.Credit) * item.Rate) / item.CurrRate2;
                            break;
                        case "168":
                            txt168PaidLoansC1.DoubleValue += ((item.Debit - item.Credit) * item.Rate);
                            txt168PaidLoansC2.DoubleValue += ((item.Debit - item.Credit) * item.Rate) / item.CurrRate2;
                            break;
                        case "255":
                            txt255RecLoansC1.DoubleValue += ((item.Debit - item.Credit) * item.Rate);
                            txt255RecLoansC2.DoubleValue += ((item.Debit - item.Credit) * item.Rate) / item.CurrRate2;
                            break;
                    }
                }
                // The grid receives the same filtered list, including rows that matched no case.
                viewsaccountsBindingSource.DataSource = list;
                List<stock> stocklist = _ctx.stocks.ToList();
                // Stock value is Cost_Price times Qty, multiplied by Pack when UsePriceWithPack is
                // 1. For example, Cost_Price 2, Qty 10 and Pack 12 give 240, or 20 without the
                // option. The date filter does not apply here.
                txtStockC1.DoubleValue = stocklist.Sum(i => i.Cost_Price * i.Qty * (MyInformation.Options.UsePriceWithPack == 1 ? i.Pack : 1));
                txtStockC2.DoubleValue = stocklist.Sum(i => i.Cost2 * i.Qty * (MyInformation.Options.UsePriceWithPack == 1 ? i.Pack : 1));

                // Sums the 701, 601, 775 and 778 boxes.
                txtTotalIncomeC1.DoubleValue = (txt701C1.DoubleValue + txt601C1.DoubleValue + txt775C1.DoubleValue + txt778C1.DoubleValue);
                txtTotalIncomeC2.DoubleValue = (txt701C2.DoubleValue + txt601C2.DoubleValue + txt775C2.DoubleValue + txt778C2.DoubleValue);

                txtTotalExpensesC1.DoubleValue = (txt605C1.DoubleValue + txt626C1.DoubleValue + txt631C1.DoubleValue + txt651C1.DoubleValue + txt675C1.DoubleValue);
                txtTotalExpensesC2.DoubleValue = (txt605C2.DoubleValue + txt626C2.DoubleValue + txt631C2.DoubleValue + txt651C2.DoubleValue + txt675C2.DoubleValue);

                // The expense boxes hold Credit minus Debit, so a debit-heavy expense is already
                // negative, and adding it lowers the profit.
                txtNetProfitC1.DoubleValue = (txtTotalIncomeC1.DoubleValue + txtTotalExpensesC1.DoubleValue);
                txtNetProfitC2.DoubleValue = (txtTotalIncomeC2.DoubleValue + txtTotalExpensesC2.DoubleValue);

                // The first-currency total uses Cost_Price and the second uses Cost2; stock is not
                // converted through CurrRate2.
                txtTotalC1.DoubleValue = (txtNetProfitC1.DoubleValue + txtStockC1.DoubleValue);
                txtTotalC2.DoubleValue = (txtNetProfitC2.DoubleValue + txtStockC2.DoubleValue);

                //Overall Profit
                txtCapitalC1.DoubleValue = (txt101CapitalC1.DoubleValue + txt168PaidLoansC1.DoubleValue + txt255RecLoansC1.DoubleValue);
                // Combines the 101, 168 and 255 groups into a single capital line.
                txtCapitalC2.DoubleValue = (txt101CapitalC2.DoubleValue + txt168PaidLoansC2.DoubleValue + txt255RecLoansC2.DoubleValue);

                txtTotal1.DoubleValue = (txt411CustomersC1.DoubleValue + txt401SuppC1.DoubleValue);
                txtTotal2.DoubleValue = (txt411CustomersC2.DoubleValue + txt401SuppC2.DoubleValue);

                // The overall figure adds the capital line, the customer and supplier balances,
                // and the profit-plus-stock total.
                txtOverallC1.DoubleValue = txtCapitalC1.DoubleValue + txtTotal1.DoubleValue + txtTotalC1.DoubleValue;
                txtOverallC2.DoubleValue = txtCapitalC2.DoubleValue + txtTotal2.DoubleValue + txtTotalC2.DoubleValue;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Boxes filled before the failure keep their partial sums.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(true);
        }

        private void RptProfit_Load(object sender, EventArgs e)
        {
            try
            {
                // Currencies must hold at least two entries; otherwise the exception lands in the
                // catch and LoadData does not run.
                lblCur1.Text = MyInformation.Currencies[0].CurName;
                lblCur2.Text = MyInformation.Currencies[1].CurName;
                LoadData(true);
                // The grid is styled after its first data binding.
                MyStyles.DataGridViewStyle(dataGridView2, "IncomeStatement", false, false);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reloads all rows without the date bounds, but leaves the pickers' checked state as
            // it is.
            LoadData(false);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only the summary tab is printed; the detail grid is not.
            MyFunctions.PrintControl(tabIncomeProfit, "Income Statement");
        }
    }
}
