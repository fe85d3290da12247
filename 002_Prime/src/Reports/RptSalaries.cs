/*
 * A Windows Forms report that builds one row per active account in account group 2. Each row holds
 * the salary for a span of calendar months and the voucher amounts paid and given as bonus, in two
 * currencies, and footer boxes show the column sums. On load the form opens the entity context,
 * fills the worker combo, runs GetData and then relabels and formats the generated grid columns.
 * Search reruns GetData with the date filter and Clear reruns it without. Both read the checkbox
 * and combo to choose one worker or all. GetData queries through _ctx, so Load must have run
 * before any button is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Tools;
using Prime.Properties;
using Syncfusion.Windows.Forms.Chart;
using System.Data.SqlClient;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Reports
{
    public class RptSalaries : Office2010Form
    {
        /// <summary>
        /// Selected worker account id, where 0 means no worker filter; the constructor value only
        /// drives the preselection in Load, and every GetData call overwrites it from the controls.
        /// </summary>
        int _aid;
        /// <summary>
        /// Entity context created in Load and reused by every GetData query on this form.
        /// </summary>
        Data.Entities _ctx;

        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.CheckBox chkAllWorkers;
        private System.Windows.Forms.ComboBox cbxWorkers;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TableLayoutPanel tblBottom;
        private System.Windows.Forms.Label lblTotals;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtSalaries;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtPaid;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.BindingNavigator bdgNav;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtRemain;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtBonus;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtPaid2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtBonus2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotal1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotal2;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.Label lblBonus;
        private System.Windows.Forms.Label lblTotal1;
        private System.Windows.Forms.Label lblPaid2;
        private System.Windows.Forms.Label lblBonus2;
        private System.Windows.Forms.Label lblTotal2;
        private System.Windows.Forms.Label lblRemain;
        private System.Windows.Forms.Label lblSalaries;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A nonzero aid opens the report with that worker selected and the all-workers box
        /// cleared.
        /// </summary>
        public RptSalaries(int aid = 0)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1, nameof(RptSalaries));
            _aid = aid;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Passing false counts vouchers of every due date, but Salary is still multiplied by
            // the month span of the two pickers.
            GetData(false);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            CodeTecFunctions.OpenInExcel(dataGridView1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void chkAllWorkers_CheckedChanged(object sender, EventArgs e)
        {
            // The worker combo is usable only while the report is not covering all workers.
            cbxWorkers.Enabled = !chkAllWorkers.Checked;
        }

        void GetData(bool withDate = true)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Checked means 0, so no worker filter; otherwise the combo's bound AID is
                // converted to an integer.
                _aid = chkAllWorkers.Checked == false ? CodeTecNumbers.GetIntegerNumber(cbxWorkers.SelectedValue) : 0;
                var allData = new List<MyWorker>();
                // Only accounts with Active == 1 become rows, while the combo in Load also lists
                // inactive group-2 accounts, so choosing one of those yields an empty grid.
                List<Data.account> workers = _ctx.accounts.Where(s => s.Active == 1 && s.type_acc.AccountGroupId == 2).ToList();
                if (_aid != 0) workers = workers.Where(s => s.AID == _aid).ToList();
                // Counts calendar months inclusively, ignoring days and picker order: from month
                // 11 of one year to month 2 of the next gives |11-2+12*(-1)|+1 = 4, and the same
                // month gives 1.
                var months = Math.Abs(dteFrom.Value.Month - dteTo.Value.Month + 12 * (dteFrom.Value.Year - dteTo.Value.Year)) + 1;
                double salary = 0, paid1 = 0, remain = 0, bonus1 = 0, paid2 = 0, bonus2 = 0;
                workers.ForEach(worker =>
                {
                    var vouchers = worker.vouchers.ToList();
                    // Both ends are inclusive and compared against the picker dates with their
                    // time part removed.
                    if (withDate) vouchers = vouchers.Where(s => s.DueDate >= dteFrom.Value.Date && s.DueDate <= dteTo.Value.Date).ToList();
                    // IsBonus 0 vouchers count as paid and IsBonus 1 as bonus, and any other value
                    // lands in neither. Column 1 is Amount*CurrRate and column 2 divides that by
                    // CurrRate2; Amount 10, CurrRate 2, CurrRate2 4 gives 20 and 5.
                    MyWorker item = new MyWorker
                    {
                        Id = worker.AID,
                        Name = worker.Name,
                        Salary = worker.Salary * months,
                        Paid1 = vouchers.Where(p => p.IsBonus == 0).Sum(p => p.Amount * p.CurrRate),
                        Bonus1 = vouchers.Where(p => p.IsBonus == 1).Sum(p => p.Amount * p.CurrRate),
                        Paid2 = vouchers.Where(p => p.IsBonus == 0).Sum(p => p.Amount * p.CurrRate / p.CurrRate2),
                        Bonus2 = vouchers.Where(p => p.IsBonus == 1).Sum(p => p.Amount * p.CurrRate / p.CurrRate2),
                    };
                    // Only first-currency regular payments reduce the salary, not bonuses: a
                    // salary of 500 over 3 months is 1500, and with Paid1 1200 Remain is 300.
                    item.Remain = item.Salary - item.Paid1;
                    item.Total1 = item.Bonus1 + item.Paid1;
                    item.Total2 = item.Bonus2 + item.Paid2;
                    allData.Add(item);
                    // Running totals are captured by the lambda and added in the same pass that
                    // builds each row, so each footer value equals its column sum.
                    salary += item.Salary;
                    paid1 += item.Paid1;
                    paid2 += item.Paid2;
                    remain += item.Remain;
                    bonus1 += item.Bonus1;
                    bonus2 += item.Bonus2;
                });
                // The grid goes through bindingSource1 so the navigator tracks the same rows; its
                // columns are generated from the MyWorker properties.
                bindingSource1.DataSource = allData;
                dataGridView1.DataSource = bindingSource1;
                txtSalaries.DoubleValue = salary;
                txtRemain.DoubleValue = remain;
                txtPaid.DoubleValue = paid1;
                txtBonus.DoubleValue = bonus1;
                // Footer totals are rebuilt from the sums rather than summing the Total1 and
                // Total2 fields, which gives the same result.
                txtTotal1.DoubleValue = bonus1 + paid1;
                txtPaid2.DoubleValue = paid2;
                txtBonus2.DoubleValue = bonus2;
                txtTotal2.DoubleValue = bonus2 + paid2;
                // The cursor is reset in both branches because there is no finally block.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // On failure the grid and footer keep their previous values, since they are
                // assigned only after the loop completes.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void RptSalaries_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new Data.Entities();
                // The combo lists every group-2 account, whether active or not.
                cbxWorkers.DataSource = _ctx.accounts.Where(s => s.type_acc.AccountGroupId == 2).ToList();
                cbxWorkers.DisplayMember = nameof(Data.account.Name);
                cbxWorkers.ValueMember = nameof(Data.account.AID);
                if (_aid != 0)
                {
                    // SelectedValue is set after ValueMember so the AID lookup can match an item.
                    cbxWorkers.SelectedValue = _aid;
                    chkAllWorkers.Checked = false;
                    cbxWorkers.Enabled = true;
                }
                else
                {
                    chkAllWorkers.Checked = true;
                    cbxWorkers.Enabled = false;
                }
                // Must run before the column edits below, because grid columns exist only once the
                // grid is bound; the null checks cover columns that were not generated.
                GetData();
                // At least two currencies must be configured, otherwise the indexer throws and the
                // catch below reports it.
                string cur1 = MyInformation.Currencies[0].CurName;
                string cur2 = MyInformation.Currencies[1].CurName;
                if (dataGridView1.Columns[nameof(MyWorker.Salary)] != null)
                {
                    // Salary and Remain append the first currency to their generated header, while
                    // the other columns replace theirs with resource text. Each footer label
                    // copies its header text so the footer matches the grid.
                    dataGridView1.Columns[nameof(MyWorker.Salary)].HeaderText += @" " + cur1;
                    dataGridView1.Columns[nameof(MyWorker.Salary)].DefaultCellStyle.Format = "N2";
                    lblSalaries.Text = dataGridView1.Columns[nameof(MyWorker.Salary)].HeaderText;
                }
                if (dataGridView1.Columns[nameof(MyWorker.Remain)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Remain)].HeaderText += @" " + cur1;
                    dataGridView1.Columns[nameof(MyWorker.Remain)].DefaultCellStyle.Format = "N2";
                    lblRemain.Text = dataGridView1.Columns[nameof(MyWorker.Remain)].HeaderText;
                }
                // When zero worker salaries are allowed, the salary and remain figures are hidden
                // in both the grid and the footer.
                if (MyInformation.SettingsOptions.AllowZeroWorkerSalary)
                {
                    if (dataGridView1.Columns[nameof(MyWorker.Salary)] != null) dataGridView1.Columns[nameof(MyWorker.Salary)].Visible = false;
                    if (dataGridView1.Columns[nameof(MyWorker.Remain)] != null) dataGridView1.Columns[nameof(MyWorker.Remain)].Visible = false;
                    txtSalaries.Hide();
                    lblSalaries.Hide();
                    txtRemain.Hide();
                    lblRemain.Hide();
                }
                if (dataGridView1.Columns[nameof(MyWorker.Paid1)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Paid1)].HeaderText = Resources.Paid_msg + @" " + cur1;
                    dataGridView1.Columns[nameof(MyWorker.Paid1)].DefaultCellStyle.Format = "N2";
                    lblPaid.Text = dataGridView1.Columns[nameof(MyWorker.Paid1)].HeaderText;
                }
                if (dataGridView1.Columns[nameof(MyWorker.Paid2)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Paid2)].HeaderText = Resources.Paid_msg + @" " + cur2;
                    dataGridView1.Columns[nameof(MyWorker.Paid2)].DefaultCellStyle.Format = "N2";
                    lblPaid2.Text = dataGridView1.Columns[nameof(MyWorker.Paid2)].HeaderText;
                }
                if (dataGridView1.Columns[nameof(MyWorker.Bonus1)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Bonus1)].HeaderText = Resources.Bonus_msg + @" " + cur1;
                    dataGridView1.Columns[nameof(MyWorker.Bonus1)].DefaultCellStyle.Format = "N2";
                    lblBonus.Text = dataGridView1.Columns[nameof(MyWorker.Bonus1)].HeaderText;
                }
                if (dataGridView1.Columns[nameof(MyWorker.Bonus2)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Bonus2)].HeaderText = Resources.Bonus_msg + @" " + cur2;
                    dataGridView1.Columns[nameof(MyWorker.Bonus2)].DefaultCellStyle.Format = "N2";
                    lblBonus2.Text = dataGridView1.Columns[nameof(MyWorker.Bonus2)].HeaderText;
                }
                if (dataGridView1.Columns[nameof(MyWorker.Total1)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Total1)].HeaderText = Resources.msg_Total + @" " + cur1;
                    dataGridView1.Columns[nameof(MyWorker.Total1)].DefaultCellStyle.Format = "N2";
                    lblTotal1.Text = dataGridView1.Columns[nameof(MyWorker.Total1)].HeaderText;
                }
                if (dataGridView1.Columns[nameof(MyWorker.Total2)] != null)
                {
                    dataGridView1.Columns[nameof(MyWorker.Total2)].HeaderText = Resources.msg_Total + @" " + cur2;
                    dataGridView1.Columns[nameof(MyWorker.Total2)].DefaultCellStyle.Format = "N2";
                    lblTotal2.Text = dataGridView1.Columns[nameof(MyWorker.Total2)].HeaderText;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The try block is empty, so double-clicking the grid currently has no effect.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The components container owns bdgNav and bindingSource1, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header table with the worker and date filters and the buttons, then the
        /// read-only grid, a navigator bound to bindingSource1, and a yellow footer table of label
        /// and total pairs. chkAllWorkers starts checked. btnClose closes through its Cancel
        /// DialogResult rather than a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptSalaries));
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.chkAllWorkers = new System.Windows.Forms.CheckBox();
            this.cbxWorkers = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotals = new System.Windows.Forms.Label();
            this.txtSalaries = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtBonus = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotal1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotal2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtBonus2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtPaid2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtRemain = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtPaid = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bdgNav = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lblPaid = new System.Windows.Forms.Label();
            this.lblBonus = new System.Windows.Forms.Label();
            this.lblTotal1 = new System.Windows.Forms.Label();
            this.lblPaid2 = new System.Windows.Forms.Label();
            this.lblBonus2 = new System.Windows.Forms.Label();
            this.lblTotal2 = new System.Windows.Forms.Label();
            this.lblRemain = new System.Windows.Forms.Label();
            this.lblSalaries = new System.Windows.Forms.Label();
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tblBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdgNav)).BeginInit();
            this.bdgNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.chkAllWorkers, 0, 0);
            this.tblHeader.Controls.Add(this.cbxWorkers, 1, 0);
            this.tblHeader.Controls.Add(this.lblFrom, 0, 1);
            this.tblHeader.Controls.Add(this.dteFrom, 1, 1);
            this.tblHeader.Controls.Add(this.btnClose, 9, 0);
            this.tblHeader.Controls.Add(this.btnExport, 8, 0);
            this.tblHeader.Controls.Add(this.btnSearch, 6, 0);
            this.tblHeader.Controls.Add(this.dteTo, 4, 1);
            this.tblHeader.Controls.Add(this.lblTo, 3, 1);
            this.tblHeader.Controls.Add(this.btnClear, 7, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // chkAllWorkers
            // 
            resources.ApplyResources(this.chkAllWorkers, "chkAllWorkers");
            this.chkAllWorkers.Checked = true;
            this.chkAllWorkers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllWorkers.Name = "chkAllWorkers";
            this.chkAllWorkers.UseVisualStyleBackColor = true;
            this.chkAllWorkers.CheckedChanged += new System.EventHandler(this.chkAllWorkers_CheckedChanged);
            // 
            // cbxWorkers
            // 
            resources.ApplyResources(this.cbxWorkers, "cbxWorkers");
            this.tblHeader.SetColumnSpan(this.cbxWorkers, 2);
            this.cbxWorkers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWorkers.FormattingEnabled = true;
            this.cbxWorkers.Name = "cbxWorkers";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.tblHeader.SetColumnSpan(this.dteFrom, 2);
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::Prime.Properties.Resources.img_Close;
            this.btnClose.Name = "btnClose";
            this.tblHeader.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnExport.Name = "btnExport";
            this.tblHeader.SetRowSpan(this.btnExport, 2);
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.ForeColor = System.Drawing.Color.Blue;
            this.btnSearch.Image = global::Prime.Properties.Resources.img_Search;
            this.btnSearch.Name = "btnSearch";
            this.tblHeader.SetRowSpan(this.btnSearch, 2);
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.tblHeader.SetColumnSpan(this.dteTo, 2);
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.ForeColor = System.Drawing.Color.Blue;
            this.btnClear.Image = global::Prime.Properties.Resources.img_Clear;
            this.btnClear.Name = "btnClear";
            this.tblHeader.SetRowSpan(this.btnClear, 2);
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // tblBottom
            // 
            this.tblBottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.lblTotals, 0, 0);
            this.tblBottom.Controls.Add(this.txtSalaries, 2, 0);
            this.tblBottom.Controls.Add(this.txtBonus, 5, 0);
            this.tblBottom.Controls.Add(this.txtTotal1, 6, 0);
            this.tblBottom.Controls.Add(this.txtTotal2, 9, 0);
            this.tblBottom.Controls.Add(this.txtBonus2, 8, 0);
            this.tblBottom.Controls.Add(this.txtPaid2, 7, 0);
            this.tblBottom.Controls.Add(this.txtRemain, 3, 0);
            this.tblBottom.Controls.Add(this.txtPaid, 4, 0);
            this.tblBottom.Controls.Add(this.lblPaid, 4, 1);
            this.tblBottom.Controls.Add(this.lblBonus, 5, 1);
            this.tblBottom.Controls.Add(this.lblTotal1, 6, 1);
            this.tblBottom.Controls.Add(this.lblPaid2, 7, 1);
            this.tblBottom.Controls.Add(this.lblBonus2, 8, 1);
            this.tblBottom.Controls.Add(this.lblTotal2, 9, 1);
            this.tblBottom.Controls.Add(this.lblRemain, 3, 1);
            this.tblBottom.Controls.Add(this.lblSalaries, 2, 1);
            this.tblBottom.Name = "tblBottom";
            // 
            // lblTotals
            // 
            resources.ApplyResources(this.lblTotals, "lblTotals");
            this.lblTotals.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblTotals.Name = "lblTotals";
            // 
            // txtSalaries
            // 
            resources.ApplyResources(this.txtSalaries, "txtSalaries");
            this.txtSalaries.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtSalaries.DoubleValue = 0D;
            this.txtSalaries.Name = "txtSalaries";
            this.txtSalaries.ReadOnly = true;
            // 
            // txtBonus
            // 
            resources.ApplyResources(this.txtBonus, "txtBonus");
            this.txtBonus.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtBonus.DoubleValue = 0D;
            this.txtBonus.Name = "txtBonus";
            this.txtBonus.ReadOnly = true;
            // 
            // txtTotal1
            // 
            resources.ApplyResources(this.txtTotal1, "txtTotal1");
            this.txtTotal1.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtTotal1.DoubleValue = 0D;
            this.txtTotal1.Name = "txtTotal1";
            this.txtTotal1.ReadOnly = true;
            // 
            // txtTotal2
            // 
            resources.ApplyResources(this.txtTotal2, "txtTotal2");
            this.txtTotal2.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtTotal2.DoubleValue = 0D;
            this.txtTotal2.Name = "txtTotal2";
            this.txtTotal2.ReadOnly = true;
            // 
            // txtBonus2
            // 
            resources.ApplyResources(this.txtBonus2, "txtBonus2");
            this.txtBonus2.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtBonus2.DoubleValue = 0D;
            this.txtBonus2.Name = "txtBonus2";
            this.txtBonus2.ReadOnly = true;
            // 
            // txtPaid2
            // 
            resources.ApplyResources(this.txtPaid2, "txtPaid2");
            this.txtPaid2.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtPaid2.DoubleValue = 0D;
            this.txtPaid2.Name = "txtPaid2";
            this.txtPaid2.ReadOnly = true;
            // 
            // txtRemain
            // 
            resources.ApplyResources(this.txtRemain, "txtRemain");
            this.txtRemain.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtRemain.DoubleValue = 0D;
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            // 
            // txtPaid
            // 
            resources.ApplyResources(this.txtPaid, "txtPaid");
            this.txtPaid.BeforeTouchSize = new System.Drawing.Size(99, 28);
            this.txtPaid.DoubleValue = 0D;
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bdgNav
            // 
            this.bdgNav.AddNewItem = null;
            this.bdgNav.BindingSource = this.bindingSource1;
            this.bdgNav.CountItem = this.bindingNavigatorCountItem;
            this.bdgNav.DeleteItem = null;
            this.bdgNav.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bdgNav.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem});
            resources.ApplyResources(this.bdgNav, "bdgNav");
            this.bdgNav.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bdgNav.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bdgNav.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bdgNav.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bdgNav.Name = "bdgNav";
            this.bdgNav.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // lblPaid
            // 
            resources.ApplyResources(this.lblPaid, "lblPaid");
            this.lblPaid.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblPaid.Name = "lblPaid";
            // 
            // lblBonus
            // 
            resources.ApplyResources(this.lblBonus, "lblBonus");
            this.lblBonus.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblBonus.Name = "lblBonus";
            // 
            // lblTotal1
            // 
            resources.ApplyResources(this.lblTotal1, "lblTotal1");
            this.lblTotal1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblTotal1.Name = "lblTotal1";
            // 
            // lblPaid2
            // 
            resources.ApplyResources(this.lblPaid2, "lblPaid2");
            this.lblPaid2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblPaid2.Name = "lblPaid2";
            // 
            // lblBonus2
            // 
            resources.ApplyResources(this.lblBonus2, "lblBonus2");
            this.lblBonus2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblBonus2.Name = "lblBonus2";
            // 
            // lblTotal2
            // 
            resources.ApplyResources(this.lblTotal2, "lblTotal2");
            this.lblTotal2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblTotal2.Name = "lblTotal2";
            // 
            // lblRemain
            // 
            resources.ApplyResources(this.lblRemain, "lblRemain");
            this.lblRemain.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblRemain.Name = "lblRemain";
            // 
            // lblSalaries
            // 
            resources.ApplyResources(this.lblSalaries, "lblSalaries");
            this.lblSalaries.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblSalaries.Name = "lblSalaries";
            // 
            // RptSalaries
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tblBottom);
            this.Controls.Add(this.bdgNav);
            this.Controls.Add(this.tblHeader);
            this.Name = "RptSalaries";
            this.Load += new System.EventHandler(this.RptSalaries_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tblBottom.ResumeLayout(false);
            this.tblBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdgNav)).EndInit();
            this.bdgNav.ResumeLayout(false);
            this.bdgNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
