/*
 * Shows, for the account id given to the constructor, the rows of other accounts in every journal
 * that also posts to that account, optionally limited to a date range. The Load handler opens the
 * data context and runs the first query, then sets column visibility and number formats. Search
 * reloads with the date pickers, Clear reloads across all dates, and Export sends the grid to
 * Excel. Each load rebinds the grid through the binding source.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;

namespace Prime.Reports
{
    public class RptAccountTransactions : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// Created only in the Load handler, so LoadData cannot run before the form has loaded.
        /// </summary>
        private Entities _ctx;
        private readonly int _aid;

        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.BindingSource viewsaccountsBindingSource;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1;
        private System.ComponentModel.IContainer components = null;

        public RptAccountTransactions(int aid)
        {
            // The designer code must run first, because the styling calls below use the grid and
            // form controls it creates.
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptAccountTransactions");
            _aid = aid;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Ignores the date pickers and keeps their values, listing every journal of the
            // account.
            LoadData(true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridGroupingControl1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(false);
        }

        private void LoadData(bool allDate = false)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Step one collects the journal ids where this account appears. Both ends of the
                // range are inclusive, and only the date part of each picker is used.
                var journals = _ctx.view_saccounts.Where(s => s.AID == _aid &&
                        (allDate || ((s.Date >= dteFrom.Value.Date) && (s.Date <= dteTo.Value.Date))))
                    .Select(s => s.JID).ToList();
                // Step two returns the other legs of those journals. For example, if journal 7
                // debits account 5 and credits accounts 9 and 12, then with _aid 5 the grid shows
                // the rows for 9 and 12. If step one finds no journals, the grid is empty.
                var q = _ctx.view_saccounts.Where(s => journals.Contains(s.JID) && (s.AID != _aid)).ToList();
                viewsaccountsBindingSource.DataSource = q;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both paths, so a failed query does not leave the wait
                // cursor showing.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void RptAccountByCurrency_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new Entities();
                // With the default argument, the first load filters by the pickers' initial
                // values.
                LoadData();

                // Only one of the two type columns is shown, chosen by the language setting.
                gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");

                // With CurrencyDecimalDigit set to 2, the format becomes "N2", and 1234.5 displays
                // as 1,234.50 under a culture that uses those separators.
                gridGroupingControl1.TableDescriptor.Columns["Debit1"].Appearance.AnyRecordFieldCell.Format =
                    string.Format("N{0}", MyInformation.Options.CurrencyDecimalDigit);
                gridGroupingControl1.TableDescriptor.Columns["Credit1"].Appearance.AnyRecordFieldCell.Format =
                    string.Format("N{0}", MyInformation.Options.CurrencyDecimalDigit);
                gridGroupingControl1.TableDescriptor.Columns["Debit2"].Appearance.AnyRecordFieldCell.Format =
                    string.Format("N{0}", MyInformation.Options.CurrencyDecimalDigit);
                gridGroupingControl1.TableDescriptor.Columns["Credit2"].Appearance.AnyRecordFieldCell.Format =
                    string.Format("N{0}", MyInformation.Options.CurrencyDecimalDigit);

                gridGroupingControl1.TableDescriptor.Columns["Debit2"].Appearance.AnyRecordFieldCell.HorizontalAlignment =
                    Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
                gridGroupingControl1.TableDescriptor.Columns["Credit2"].Appearance.AnyRecordFieldCell.HorizontalAlignment =
                    Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;

                gridGroupingControl1.TableDescriptor.Name = Properties.Resources.msg_Journals;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of VisibleColumns sets the on-screen column order, and both date columns
        /// display as dd.MM.yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAccountTransactions));
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor3 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor4 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.viewsaccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewsaccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.lblFrom, 0, 0);
            this.tblHeader.Controls.Add(this.lblTo, 0, 1);
            this.tblHeader.Controls.Add(this.dteFrom, 1, 0);
            this.tblHeader.Controls.Add(this.dteTo, 1, 1);
            this.tblHeader.Controls.Add(this.btnClose, 9, 0);
            this.tblHeader.Controls.Add(this.btnExport, 8, 0);
            this.tblHeader.Controls.Add(this.btnSearch, 3, 0);
            this.tblHeader.Controls.Add(this.btnClear, 4, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.tblHeader.SetColumnSpan(this.dteFrom, 2);
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteFrom.Name = "dteFrom";
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.tblHeader.SetColumnSpan(this.dteTo, 2);
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteTo.Name = "dteTo";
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
            this.btnExport.ForeColor = System.Drawing.Color.Red;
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
            // viewsaccountsBindingSource
            // 
            this.viewsaccountsBindingSource.DataSource = typeof(Prime.Data.view_saccounts);
            // 
            // gridGroupingControl1
            // 
            this.gridGroupingControl1.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.gridGroupingControl1.BackColor = System.Drawing.SystemColors.Window;
            this.gridGroupingControl1.DataSource = this.viewsaccountsBindingSource;
            resources.ApplyResources(this.gridGroupingControl1, "gridGroupingControl1");
            this.gridGroupingControl1.Name = "gridGroupingControl1";
            this.gridGroupingControl1.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor1.MappingName = "Date";
            gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor2.MappingName = "Debit";
            gridColumnDescriptor3.Appearance.AnyRecordFieldCell.CellType = "Currency";
            gridColumnDescriptor3.MappingName = "Credit";
            gridColumnDescriptor4.Appearance.AnyRecordFieldCell.Format = "dd.MM.yyyy";
            gridColumnDescriptor4.MappingName = "DueDate";
            this.gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
            gridColumnDescriptor1,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Name"),
            gridColumnDescriptor2,
            gridColumnDescriptor3,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Debit1"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Credit1"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Debit2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Credit2"),
            gridColumnDescriptor4,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Rate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Department"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Contact"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Category"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Job"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CurrRate2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes")});
            this.gridGroupingControl1.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("JID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Name"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Debit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Credit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Debit1"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Credit1"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Debit2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Credit2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DueDate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Department"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Contact"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Category"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Job"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Rate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Notes"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CurrRate2")});
            this.gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
            this.gridGroupingControl1.VersionInfo = "15.4450.0.17";
            // 
            // RptAccountTransactions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridGroupingControl1);
            this.Controls.Add(this.tblHeader);
            this.Name = "RptAccountTransactions";
            this.Load += new System.EventHandler(this.RptAccountByCurrency_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewsaccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
