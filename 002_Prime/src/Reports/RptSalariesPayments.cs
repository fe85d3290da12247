/*
 * Lists the vouchers in account group 2 whose due date falls in the month and year chosen in the
 * date editor, and shows them in a grouping grid with a summary row. Search rebuilds the grid's
 * data from a new database context each time it runs. The Load handler calls it first and then
 * sets up the columns. Double-clicking a row lets a user with voucher-edit rights open that
 * voucher, and the list is queried again once the dialog closes.
 */
using Prime.Data;
using Prime.Manage;
using Prime.Tools;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.WinForms.Input.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Prime.Reports
{
    /// <summary>
    /// Holds an id, a name, a salary, a remaining amount and two sets of paid, bonus and total
    /// values, with no logic of its own.
    /// </summary>
    public class MyWorker
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public double Salary { get; set; }

        public double Remain { get; set; }

        public double Paid1 { get; set; }

        public double Bonus1 { get; set; }

        public double Total1 { get; set; }

        public double Paid2 { get; set; }

        public double Bonus2 { get; set; }

        public double Total2 { get; set; }
    }

    public class RptSalariesPayments : Office2010Form
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1;
        private System.Windows.Forms.BindingSource viewvouchersBindingSource;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnSearch;
        private Syncfusion.WinForms.Input.SfDateTimeEdit dteDate;
        private System.ComponentModel.IContainer components = null;

        public RptSalariesPayments()
        {
            // Must run before the styling calls, because it creates the grid that those calls
            // configure.
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptSalariesDetails");
        }

        private void RptSalariesPayments_Load(object sender, EventArgs e)
        {
            try
            {
                Search();
                // Hides the type column for the language not in use: with English translations on,
                // TypeAR is removed and TypeEN stays visible.
                gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
                ((SourceListDescriptor)gridGroupingControl1.TableDescriptor).Name = "Payments details";
                gridGroupingControl1.TableDescriptor.Columns["Date"].Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
                // Uses the configured number of currency decimals: with 2, the format is "N2".
                gridGroupingControl1.TableDescriptor.Columns["Amount"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
                gridGroupingControl1.TableDescriptor.Columns["AmountLC"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
                gridGroupingControl1.TableDescriptor.Columns["Amount2"].Appearance.AnyRecordFieldCell.Format = $"N{MyInformation.Options.CurrencyDecimalDigit}";
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void Search()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var entity = new DbContext())
                {
                    // An empty editor falls back to the default DateTime, so the filter becomes
                    // month 1 of year 1.
                    int month = dteDate.Value.GetValueOrDefault().Month,
                        year = dteDate.Value.GetValueOrDefault().Year;
                    // ToList loads the rows before the context is disposed, so the grid binds to
                    // rows in memory rather than to a live query.
                    viewvouchersBindingSource.DataSource = entity.view_vouchers.Where(s => s.AccountGroupId == 2).Where(s => s.DueDate.Month == month && s.DueDate.Year == year).ToList();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Resets the cursor here too, so a failed query does not leave the wait cursor
                // showing.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void gridGroupingControl1_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            try
            {
                // The pattern test is false when Current is null, for example on an empty list, so
                // the handler then does nothing.
                if (!(viewvouchersBindingSource.Current is view_vouchers viewVoucher))
                    return;
                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AllowEdit, true))
                    return;
                using (var entity = new DbContext())
                {
                    // Loads the stored voucher by the row's VID to get the keys passed to the edit
                    // form. If no voucher matches, the handler ends without a message.
                    voucher voucher = entity.vouchers.FirstOrDefault(s => s.VID == viewVoucher.VID);
                    if (voucher == null)
                        return;
                    FrmManageVoucher frmManageVoucher = new FrmManageVoucher(MyTypes.State.Update, voucher.TranxID, voucher.AID, voucher.AAID, voucher.JID, voucher.VID);
                    frmManageVoucher.ShowDialog();
                    // Runs after the modal dialog closes, whatever its result, so any edits show
                    // in the grid.
                    Search();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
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
        /// Binds the grid to the binding source and sets the editor to year-month input. It shows
        /// DueDate as a month calendar and IsBonus as a check box stored as "1" or "0", and sums
        /// AmountLC and Amount2 in the summary row.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptSalariesPayments));
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnClose = new System.Windows.Forms.Button();
            lblDate = new System.Windows.Forms.Label();
            btnSearch = new System.Windows.Forms.Button();
            dteDate = new Syncfusion.WinForms.Input.SfDateTimeEdit();
            gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            viewvouchersBindingSource = new System.Windows.Forms.BindingSource(components);
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewvouchersBindingSource).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(btnClose, 9, 0);
            tableLayoutPanel1.Controls.Add(lblDate, 0, 0);
            tableLayoutPanel1.Controls.Add(btnSearch, 3, 0);
            tableLayoutPanel1.Controls.Add(dteDate, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = System.Drawing.Color.White;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Image = Properties.Resources.img_Close;
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = false;
            // 
            // lblDate
            // 
            resources.ApplyResources(lblDate, "lblDate");
            lblDate.Name = "lblDate";
            // 
            // btnSearch
            // 
            resources.ApplyResources(btnSearch, "btnSearch");
            btnSearch.BackColor = System.Drawing.Color.White;
            btnSearch.Image = Properties.Resources.img_Search;
            btnSearch.Name = "btnSearch";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // dteDate
            // 
            dteDate.AllowValueChangeOnMouseWheel = true;
            resources.ApplyResources(dteDate, "dteDate");
            tableLayoutPanel1.SetColumnSpan(dteDate, 2);
            dteDate.Cursor = System.Windows.Forms.Cursors.Default;
            dteDate.DateTimeEditingMode = DateTimeEditingMode.Mask;
            dteDate.DateTimePattern = DateTimePattern.YearMonth;
            dteDate.Name = "dteDate";
            dteDate.ShowDropDown = false;
            dteDate.ShowUpDown = true;
            dteDate.Value = new System.DateTime(2020, 10, 1, 0, 0, 0, 0);
            // 
            // gridGroupingControl1
            // 
            gridGroupingControl1.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
            gridGroupingControl1.BackColor = System.Drawing.SystemColors.Window;
            gridGroupingControl1.DataSource = viewvouchersBindingSource;
            resources.ApplyResources(gridGroupingControl1, "gridGroupingControl1");
            gridGroupingControl1.Name = "gridGroupingControl1";
            gridGroupingControl1.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.CellType = "MonthCalendar";
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "MMM-yyyy";
            gridColumnDescriptor1.MappingName = "DueDate";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CellType = "CheckBox";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CheckBoxOptions.CheckedValue = "1";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CheckBoxOptions.UncheckedValue = "0";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.HorizontalAlignment = GridHorizontalAlignment.Center;
            gridColumnDescriptor2.MappingName = "IsBonus";
            gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Date"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAR"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEN"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AID"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Account1"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Amount"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Currency"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Rate"),
                gridColumnDescriptor1,
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Username"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AmountLC"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Amount2"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Salary"),
                gridColumnDescriptor2});
            gridGroupingControl1.TableDescriptor.SummaryRows.Add(new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryRowDescriptor("Row 1", new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor[] {
                new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("Summary 1", SummaryType.DoubleAggregate, "AmountLC", "{Sum}"),
                new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("Summary 2", SummaryType.DoubleAggregate, "Amount2", "{Sum}")}));
            gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
            gridGroupingControl1.VersionInfo = "18.2450.0.44";
            gridGroupingControl1.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(gridGroupingControl1_TableControlCellDoubleClick);
            // 
            // viewvouchersBindingSource
            // 
            viewvouchersBindingSource.DataSource = typeof(view_vouchers);
            // 
            // RptSalariesPayments
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridGroupingControl1);
            Controls.Add(tableLayoutPanel1);
            Name = "RptSalariesPayments";
            Load += new System.EventHandler(RptSalariesPayments_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewvouchersBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
