/*
 * Shows a report of cash balance records for a chosen date range, with totals of the opening and
 * closing balances and their difference. Clicking Search zeroes both totals and then calls _Load.
 * _Load queries each balance row with its cashier's login, fills the grid, and adds each row's
 * amounts through the OpenAmount and CloseAmount properties. Those setters copy every new total
 * into its currency box, so the shown figures track the running sums.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;
using NorviLin;

namespace Prime.Reports
{
    public class RptBalances : Office2010Form
    {
        double _closeAmount;
        double _openAmount;
        TableLayoutPanel tblHeader;
        Label lblFrom;
        Label lblTo;
        DateTimePicker dteFrom;
        DateTimePicker dteTo;
        DataGridView dataGridView1;
        Button btnSearch;
        Label lblTotOpen;
        Label lblTotClose;
        Label lblTotProfit;
        Button btnExport;
        Button btnClose;
        DataGridViewTextBoxColumn colID;
        DataGridViewTextBoxColumn colDate;
        DataGridViewTextBoxColumn colOpen_Date;
        DataGridViewTextBoxColumn colOpen_Balance;
        DataGridViewTextBoxColumn colClose_Date;
        DataGridViewTextBoxColumn colClose_Balance;
        DataGridViewTextBoxColumn colEmployee;
        DataGridViewCheckBoxColumn colClosed;
        Syncfusion.Windows.Forms.Tools.CurrencyEdit edtOpen;

        Syncfusion.Windows.Forms.Tools.CurrencyEdit edtClose;

        Syncfusion.Windows.Forms.Tools.CurrencyEdit edtProfit;
        /// <summary>
        /// One context serves every search for the form's lifetime, and AsNoTracking keeps the rows
        /// it reads out of the change tracker.
        /// </summary>
        readonly Entities _ctx = new Entities();
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The cast to decimal throws OverflowException if the double is out of decimal range.
        /// </summary>
        double CloseAmount
        {
            get { return _closeAmount; }
            set { _closeAmount = value; edtClose.DecimalValue = (decimal)_closeAmount; }
        }
        double OpenAmount
        {
            get { return _openAmount; }
            set { _openAmount = value; edtOpen.DecimalValue = (decimal)_openAmount; }
        }
      
            /// <summary>
            /// InitializeComponent must run first, because the style calls use tblHeader and the
            /// form's controls, which it creates.
            /// </summary>
            public RptBalances()
            {
                InitializeComponent();
                MyStyles.Office2010FormStyle(this, true, false, true);
                MyStyles.ControlDecimalStyle(tblHeader, MyInformation.LcCurrencyName);
        }

        /// <summary>
        /// Totals are not reset here, so a caller must zero them first or the sums pile onto the
        /// last search's.
        /// </summary>
        void _Load()
        {
            try
            {
                dataGridView1.Rows.Clear();

          
                    // Both ends of the range are compared as dates only, inclusive, and rows are
                    // ordered by date and then cashier. The query runs when the foreach enumerates
                    // it.
                    var q = from b in _ctx.balances.AsNoTracking()
                            join u in _ctx.user_login.AsNoTracking() on b.Cashier equals u.UID
                            where b.Date >= dteFrom.Value.Date &&
                            b.Date <= dteTo.Value.Date
                            orderby b.Date, u.Username
                            select new
                            {
                                b,
                                u
                            };



               

                foreach (var i in q)
                {
                    dataGridView1.Rows.Add();

                    // With AllowUserToAddRows off, there is no blank entry row, so the last index
                    // is the row just added.
                    var r = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                    r.Cells[colID.Index].Value = i.b.ID;
                    r.Cells[colDate.Index].Value = i.b.Date.ToShortDateString();
                    r.Cells[colEmployee.Index].Value = i.u.Username;
                    r.Cells[colOpen_Date.Index].Value = i.b.OpenDate;
                    r.Cells[colOpen_Balance.Index].Value = i.b.OpenBalanceLC;
                    r.Cells[colClose_Date.Index].Value = i.b.CloseDate;
                    r.Cells[colClose_Balance.Index].Value = i.b.CloseBalanceLC;
                    // A check box cell shows a bool; the stored int 1 alone leaves it empty.
                    r.Cells[colClosed.Index].Value = i.b.Closed == 1;

                    OpenAmount += i.b.OpenBalanceLC;
                    CloseAmount += i.b.CloseBalanceLC;
                }

                // For example, opening balances 100 and 150 with closing balances 120 and 200 give
                // 320 − 250 = 70.
                edtProfit.DecimalValue =(decimal) (CloseAmount - OpenAmount);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }



        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as it stands, so it holds whatever the last search loaded.
            ElveVoFunctions.OpenInExcel(dataGridView1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                OpenAmount = 0;
                CloseAmount = 0;
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }



        }

        /// <summary>
        /// Nothing loads when the form opens, so the grid stays empty until Search is clicked.
        /// </summary>
        private void rptBalances_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the range pickers, the buttons and the three read-only total boxes in the header
        /// table above a read-only grid of eight columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptBalances));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            tblHeader = new System.Windows.Forms.TableLayoutPanel();
            btnExport = new System.Windows.Forms.Button();
            lblFrom = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            lblTo = new System.Windows.Forms.Label();
            dteFrom = new System.Windows.Forms.DateTimePicker();
            dteTo = new System.Windows.Forms.DateTimePicker();
            btnSearch = new System.Windows.Forms.Button();
            lblTotOpen = new System.Windows.Forms.Label();
            lblTotClose = new System.Windows.Forms.Label();
            lblTotProfit = new System.Windows.Forms.Label();
            edtOpen = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            edtClose = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            edtProfit = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colOpen_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colOpen_Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colClose_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colClose_Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colClosed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edtOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtOpen.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtClose.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtProfit.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // tblHeader
            // 
            tblHeader.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(tblHeader, "tblHeader");
            tblHeader.Controls.Add(btnExport, 6, 0);
            tblHeader.Controls.Add(lblFrom, 0, 0);
            tblHeader.Controls.Add(btnClose, 7, 0);
            tblHeader.Controls.Add(lblTo, 0, 1);
            tblHeader.Controls.Add(dteFrom, 1, 0);
            tblHeader.Controls.Add(dteTo, 1, 1);
            tblHeader.Controls.Add(btnSearch, 2, 0);
            tblHeader.Controls.Add(lblTotOpen, 3, 0);
            tblHeader.Controls.Add(lblTotClose, 4, 0);
            tblHeader.Controls.Add(lblTotProfit, 5, 0);
            tblHeader.Controls.Add(edtOpen, 3, 1);
            tblHeader.Controls.Add(edtClose, 4, 1);
            tblHeader.Controls.Add(edtProfit, 5, 1);
            tblHeader.Name = "tblHeader";
            // 
            // btnExport
            // 
            resources.ApplyResources(btnExport, "btnExport");
            btnExport.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnExport.Image = global::Prime.Properties.Resources.img_Excel;
            btnExport.Name = "btnExport";
            tblHeader.SetRowSpan(btnExport, 2);
            btnExport.UseVisualStyleBackColor = false;
            btnExport.Click += new System.EventHandler(btnExport_Click);
            // 
            // lblFrom
            // 
            resources.ApplyResources(lblFrom, "lblFrom");
            lblFrom.Name = "lblFrom";
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = System.Drawing.Color.White;
            btnClose.Image = global::Prime.Properties.Resources.img_Close;
            btnClose.Name = "btnClose";
            tblHeader.SetRowSpan(btnClose, 2);
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // lblTo
            // 
            resources.ApplyResources(lblTo, "lblTo");
            lblTo.Name = "lblTo";
            // 
            // dteFrom
            // 
            resources.ApplyResources(dteFrom, "dteFrom");
            dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dteFrom.Name = "dteFrom";
            // 
            // dteTo
            // 
            resources.ApplyResources(dteTo, "dteTo");
            dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dteTo.Name = "dteTo";
            // 
            // btnSearch
            // 
            resources.ApplyResources(btnSearch, "btnSearch");
            btnSearch.BackColor = System.Drawing.Color.White;
            btnSearch.ForeColor = System.Drawing.Color.Blue;
            btnSearch.Image = global::Prime.Properties.Resources.search;
            btnSearch.Name = "btnSearch";
            tblHeader.SetRowSpan(btnSearch, 2);
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // lblTotOpen
            // 
            resources.ApplyResources(lblTotOpen, "lblTotOpen");
            lblTotOpen.Name = "lblTotOpen";
            // 
            // lblTotClose
            // 
            resources.ApplyResources(lblTotClose, "lblTotClose");
            lblTotClose.Name = "lblTotClose";
            // 
            // lblTotProfit
            // 
            resources.ApplyResources(lblTotProfit, "lblTotProfit");
            lblTotProfit.Name = "lblTotProfit";
            // 
            // edtOpen
            // 
            resources.ApplyResources(edtOpen, "edtOpen");
            edtOpen.BeforeTouchSize = new System.Drawing.Size(157, 27);
            edtOpen.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            edtOpen.CalculatorButton.BeforeTouchSize = new System.Drawing.Size(75, 23);
            edtOpen.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            edtOpen.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("edtOpen.CalculatorButton.Image")));
            edtOpen.CalculatorButton.IsBackStageButton = false;
            edtOpen.CalculatorButton.Name = "";
            edtOpen.CalculatorButton.PreferredWidth = 24;
            edtOpen.CalculatorButton.TabIndex = ((int)(resources.GetObject("edtOpen.CalculatorButton.TabIndex")));
            edtOpen.MetroColor = System.Drawing.Color.FromArgb(22, 165, 220);
            edtOpen.Name = "edtOpen";
            edtOpen.SelectionStart = 1;
            edtOpen.ShowCalculator = false;
            edtOpen.TextBox.BackGroundColor = System.Drawing.SystemColors.Window;
            edtOpen.TextBox.BeforeTouchSize = new System.Drawing.Size(100, 24);
            edtOpen.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            edtOpen.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            edtOpen.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("edtOpen.TextBox.Location")));
            edtOpen.TextBox.Metrocolor = System.Drawing.Color.FromArgb(209, 211, 212);
            edtOpen.TextBox.Name = "";
            edtOpen.TextBox.NullString = "";
            edtOpen.TextBox.ReadOnly = true;
            edtOpen.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("edtOpen.TextBox.Size")));
            edtOpen.TextBox.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            edtOpen.TextBox.TabIndex = ((int)(resources.GetObject("edtOpen.TextBox.TabIndex")));
            edtOpen.TextBox.Text = resources.GetString("edtOpen.TextBox.Text");
            // 
            // edtClose
            // 
            resources.ApplyResources(edtClose, "edtClose");
            edtClose.BeforeTouchSize = new System.Drawing.Size(157, 27);
            edtClose.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            edtClose.CalculatorButton.BeforeTouchSize = new System.Drawing.Size(75, 23);
            edtClose.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            edtClose.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("edtClose.CalculatorButton.Image")));
            edtClose.CalculatorButton.IsBackStageButton = false;
            edtClose.CalculatorButton.Name = "";
            edtClose.CalculatorButton.PreferredWidth = 24;
            edtClose.CalculatorButton.TabIndex = ((int)(resources.GetObject("edtClose.CalculatorButton.TabIndex")));
            edtClose.MetroColor = System.Drawing.Color.FromArgb(22, 165, 220);
            edtClose.Name = "edtClose";
            edtClose.SelectionStart = 1;
            edtClose.ShowCalculator = false;
            edtClose.TextBox.BackGroundColor = System.Drawing.SystemColors.Window;
            edtClose.TextBox.BeforeTouchSize = new System.Drawing.Size(100, 24);
            edtClose.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            edtClose.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            edtClose.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("edtClose.TextBox.Location")));
            edtClose.TextBox.Metrocolor = System.Drawing.Color.FromArgb(209, 211, 212);
            edtClose.TextBox.Name = "";
            edtClose.TextBox.NullString = "";
            edtClose.TextBox.ReadOnly = true;
            edtClose.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("edtClose.TextBox.Size")));
            edtClose.TextBox.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            edtClose.TextBox.TabIndex = ((int)(resources.GetObject("edtClose.TextBox.TabIndex")));
            edtClose.TextBox.Text = resources.GetString("edtClose.TextBox.Text");
            // 
            // edtProfit
            // 
            resources.ApplyResources(edtProfit, "edtProfit");
            edtProfit.BeforeTouchSize = new System.Drawing.Size(157, 27);
            edtProfit.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            edtProfit.CalculatorButton.BeforeTouchSize = new System.Drawing.Size(75, 23);
            edtProfit.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            edtProfit.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("edtProfit.CalculatorButton.Image")));
            edtProfit.CalculatorButton.IsBackStageButton = false;
            edtProfit.CalculatorButton.Name = "";
            edtProfit.CalculatorButton.PreferredWidth = 24;
            edtProfit.CalculatorButton.TabIndex = ((int)(resources.GetObject("edtProfit.CalculatorButton.TabIndex")));
            edtProfit.MetroColor = System.Drawing.Color.FromArgb(22, 165, 220);
            edtProfit.Name = "edtProfit";
            edtProfit.SelectionStart = 1;
            edtProfit.ShowCalculator = false;
            edtProfit.TextBox.BackGroundColor = System.Drawing.SystemColors.Window;
            edtProfit.TextBox.BeforeTouchSize = new System.Drawing.Size(100, 24);
            edtProfit.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            edtProfit.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            edtProfit.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("edtProfit.TextBox.Location")));
            edtProfit.TextBox.Metrocolor = System.Drawing.Color.FromArgb(209, 211, 212);
            edtProfit.TextBox.Name = "";
            edtProfit.TextBox.NullString = "";
            edtProfit.TextBox.ReadOnly = true;
            edtProfit.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("edtProfit.TextBox.Size")));
            edtProfit.TextBox.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            edtProfit.TextBox.TabIndex = ((int)(resources.GetObject("edtProfit.TextBox.TabIndex")));
            edtProfit.TextBox.Text = resources.GetString("edtProfit.TextBox.Text");
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colID,
            colDate,
            colOpen_Date,
            colOpen_Balance,
            colClose_Date,
            colClose_Balance,
            colEmployee,
            colClosed});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dataGridView1.GridColor = System.Drawing.Color.LightSkyBlue;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            // 
            // colID
            // 
            resources.ApplyResources(colID, "colID");
            colID.Name = "colID";
            colID.ReadOnly = true;
            // 
            // colDate
            // 
            resources.ApplyResources(colDate, "colDate");
            colDate.Name = "colDate";
            colDate.ReadOnly = true;
            // 
            // colOpen_Date
            // 
            resources.ApplyResources(colOpen_Date, "colOpen_Date");
            colOpen_Date.Name = "colOpen_Date";
            colOpen_Date.ReadOnly = true;
            // 
            // colOpen_Balance
            // 
            resources.ApplyResources(colOpen_Balance, "colOpen_Balance");
            colOpen_Balance.Name = "colOpen_Balance";
            colOpen_Balance.ReadOnly = true;
            // 
            // colClose_Date
            // 
            resources.ApplyResources(colClose_Date, "colClose_Date");
            colClose_Date.Name = "colClose_Date";
            colClose_Date.ReadOnly = true;
            // 
            // colClose_Balance
            // 
            resources.ApplyResources(colClose_Balance, "colClose_Balance");
            colClose_Balance.Name = "colClose_Balance";
            colClose_Balance.ReadOnly = true;
            // 
            // colEmployee
            // 
            resources.ApplyResources(colEmployee, "colEmployee");
            colEmployee.Name = "colEmployee";
            colEmployee.ReadOnly = true;
            // 
            // colClosed
            // 
            colClosed.FalseValue = "0";
            resources.ApplyResources(colClosed, "colClosed");
            colClosed.Name = "colClosed";
            colClosed.ReadOnly = true;
            colClosed.TrueValue = "1";
            // 
            // RptBalances
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataGridView1);
            Controls.Add(tblHeader);
            Name = "RptBalances";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(rptBalances_Load);
            tblHeader.ResumeLayout(false);
            tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtOpen.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtClose.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtProfit.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
        }
    }
}
