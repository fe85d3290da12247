/*
 * Builds a cash profit summary from journal lines in two currencies. LoadData runs on form load,
 * on search and on clear. It keeps lines from journals that also hold a 530-prefixed account and
 * narrows them by the checked date pickers. It then adds each line into a pair of read-only boxes
 * picked by the first three digits of its account, derives group totals and an overall figure, and
 * binds the same list to the transaction grid. The form must be loaded before its currency labels
 * are filled.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using Prime.Data;
using Prime.Tools;

namespace Prime.Reports
{
    public partial class RptProfit : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Replaced with a new context on every LoadData call, so each search reads fresh data.
        /// </summary>
        private Entities _ctx;

        public RptProfit()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, true, true);
        }

        //btnExit
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// withDates false ignores both date pickers, so every cash-related line is used whatever
        /// the pickers show.
        /// </summary>
        private void LoadData(bool withDates = true)
        {
            try
            {
                _ctx = new Entities();

                Cursor.Current = Cursors.WaitCursor;

                //clear
                MyFunctions.ClearDoubleControls(tblIn);
                // The switch below adds to these boxes with +=, so each run must start them from
                // zero, or a second search would stack onto the first.
                MyFunctions.ClearDoubleControls(tblOut);
                MyFunctions.ClearDoubleControls(tblOthers);
                MyFunctions.ClearDoubleControls(tblOverall);
                
                //filter accounts related to cash only
                var SAList = _ctx.saccounts
                    .Where(x => x.journal.saccounts.Any(y => y.JID == x.JID &&
                        y.AID.ToString().StartsWith( "530"))).ToList();

                // These date filters run in memory on the already loaded list. Each bound is
                // inclusive and applies only when its picker's check box is ticked.
                if (withDates)
                {
                    if (dteFrom.Checked) SAList = SAList.Where(s => s.Date >= dteFrom.Value.Date).ToList();
                    if (dteTo.Checked) SAList = SAList.Where(s => s.Date <= dteTo.Value.Date).ToList();
                }


                SAList.ForEach(s =>
                {
                    // Lines on 530 accounts have no case below. They appear in the grid but add to
                    // no box.
                    string aid = (s.AID.ToString() ?? "").Substring(0, 3);

                    switch (aid)
                    {
                        //in
                        case "411":
                            // Incoming groups count credit minus debit. Column 1 is the amount
                            // times CurrRate, and column 2 divides that by CurrRate2. For example,
                            // Credit 100, Debit 0, CurrRate 1500 and CurrRate2 1500 add 150000 to
                            // column 1 and 100 to column 2.
                            txtC1Customers411.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Customers411.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;
                            break;

                        case "701":
                            txtC1Sales701.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Sales701.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;
                            break;

                        case "775":
                            txtC1PosIn775.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2PosIn775.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;
                            break;

                        case "778":
                            txtC1Income778.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Income778.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;

                            break;

                        //out
                        case "401":
                            // Outgoing groups flip the sign to debit minus credit, so money paid
                            // out shows as a positive cost.
                            txtC1Sup401.DoubleValue += (s.Debit - s.Credit) * s.CurrRate;
                            txtC2Supp401.DoubleValue += (s.Debit - s.Credit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "428":
                            txtC1Work428.DoubleValue += (s.Debit - s.Credit) * s.CurrRate;
                            txtC2Work428.DoubleValue += (s.Debit - s.Credit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "601":
                            txtC1Purchase601.DoubleValue += (s.Debit - s.Credit) * s.CurrRate;
                            txtC2Purchase601.DoubleValue += (s.Debit - s.Credit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "626":
                            txtC1Expense626.DoubleValue += (s.Debit - s.Credit) * s.CurrRate;
                            txtC2Expense626.DoubleValue += (s.Debit - s.Credit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "675":
                            txtC1Neg675.DoubleValue += (s.Debit - s.Credit) * s.CurrRate;
                            txtC2Neg675.DoubleValue += (s.Debit - s.Credit) * s.CurrRate / s.CurrRate2;

                            break;
                        //others
                        case "101":
                            // The groups in the others table use credit minus debit, except 255,
                            // which uses debit minus credit.
                            txtC1Capital101.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Capital101.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "168":
                            txtC1LoansIn168.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2LoansIn168.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "212":
                            txtC1Assets212.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Assets212.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "255":
                            txtC1LoansOut255.DoubleValue += (s.Debit - s.Credit) * s.CurrRate;
                            txtC2LoansOut255.DoubleValue += (s.Debit - s.Credit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "451":
                            txtC1Partners451.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Partners451.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;

                            break;

                        case "512":
                            txtC1Bank512.DoubleValue += (s.Credit - s.Debit) * s.CurrRate;
                            txtC2Bank512.DoubleValue += (s.Credit - s.Debit) * s.CurrRate / s.CurrRate2;

                            break;



                    }
                });

                //calc totals
                txtC1TotalIn.DoubleValue = txtC1Sales701.DoubleValue + txtC1Customers411.DoubleValue +
                    txtC1Income778.DoubleValue + txtC1PosIn775.DoubleValue;

                // Totals are read back from the boxes after the loop, so they reflect the summed
                // values shown on screen.
                txtC2TotalIn.DoubleValue = txtC2Sales701.DoubleValue + txtC2Customers411.DoubleValue +
                    txtC2Income778.DoubleValue + txtC2PosIn775.DoubleValue;


                txtC1TotalOut.DoubleValue = txtC1Purchase601.DoubleValue + txtC1Sup401.DoubleValue +
                    txtC1Work428.DoubleValue + txtC1Expense626.DoubleValue + txtC1Neg675.DoubleValue;

                txtC2TotalOut.DoubleValue = txtC2Purchase601.DoubleValue + txtC2Supp401.DoubleValue +
                    txtC2Work428.DoubleValue + txtC2Expense626.DoubleValue + txtC2Neg675.DoubleValue;

                //calc totals
                txtC1Total.DoubleValue = (txtC1Capital101.DoubleValue + txtC1LoansIn168.DoubleValue
                    + txtC1Assets212.DoubleValue - txtC1LoansOut255.DoubleValue + txtC1Partners451.DoubleValue
                    + txtC1Bank512.DoubleValue);

                // 255 is subtracted here after already being built as debit minus credit. For
                // example, 101 = 500 and 255 = 200 give a total of 300.
                txtC2Total.DoubleValue = (txtC2Capital101.DoubleValue + txtC2LoansIn168.DoubleValue
                    + txtC2Assets212.DoubleValue - txtC2LoansOut255.DoubleValue + txtC2Partners451.DoubleValue
                    + txtC2Bank512.DoubleValue);

                //calc overall
                txtC1Overall.DoubleValue = txtC1TotalIn.DoubleValue - txtC1TotalOut.DoubleValue + txtC1Total.DoubleValue;
                // Overall equals in minus out plus the others total, computed separately for each
                // currency column.
                txtC2Overall.DoubleValue = txtC2TotalIn.DoubleValue - txtC2TotalOut.DoubleValue + txtC2Total.DoubleValue;


                //bind grid
                saccountBindingSource.DataSource = SAList;


                // The cursor is reset on both the success path and the error path so it never
                // stays on wait.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Any failure stops the remaining steps, so totals and the grid may be left partly
                // filled.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void RptProfit_Load(object sender, EventArgs e)
        {
            try
            {
                // Requires at least two entries in MyInformation.Currencies. Entry 0 labels column
                // 1 and entry 1 labels column 2, matching the CurrRate and CurrRate2 conversion.
                lblCur1.Text = MyInformation.Currencies[0].CurName;
                lblCur2.Text = MyInformation.Currencies[1].CurName;


                // Runs with withDates true, so any picker already checked applies on first load.
                LoadData();

                // Grid styling is applied after the data is bound.
                MyStyles.DataGridViewStyle(dataGridView1, "RptProfit", false, false);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reloads all dates without unchecking the pickers, so the next search applies them
            // again.
            LoadData(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints only the profit summary tab. The transaction grid tab is not included.
            MyFunctions.PrintControl(tabCashProfit, "Cash Profit");
        }
    }
}
