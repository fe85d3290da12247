/*
 * Shows a filtered list of item movements from the view_items view in a grouping grid and lets the
 * user export it to Excel. The grid reads through viewitemsBindingSource, and _Load replaces that
 * source's data on each search. Loading the form hides one of two type columns, sets the cell
 * styles, fills the shift list and then runs the first search. The grid adds the expression fields
 * MyQty (DrQty − CrQty) and MyTotal (Total × Rate), and a summary row sums them along with DrQty
 * and CrQty.
 */
using Prime.Data;
using Prime.Tools;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Prime.Reports
{
    public class rptProductions : Office2010Form
    {
        private Panel pnlHeader;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnSearch;
        private Label lblFromDate;
        private Label lblToDate;
        private DateTimePicker dteFrom;
        private DateTimePicker dteTo;
        private Button btnExport;
        private Button btnClose;
        private GridGroupingControl gridGroupingControl1;
        private Button btnClear;
        private ComboBox cbxShifts;
        private CheckBox chkAllShift;
        private RadioButton radProdIn;
        private RadioButton radProdOut;
        /// <summary>
        /// The grid is bound to this source, so giving it a new DataSource refreshes the grid
        /// without rebinding.
        /// </summary>
        private BindingSource viewitemsBindingSource;
        private System.ComponentModel.IContainer components = null;

        public rptProductions()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.ControlDecimalStyle(tableLayoutPanel1, MyInformation.LcCurrencyName);
            MyStyles.GridGroupingControlStyle(gridGroupingControl1, "RptProduction");
        }

        /// <summary>
        /// Only the exclusion of TranxID 12 and 13 and the sorting run in the database query. The
        /// date, TranxID and shift filters then run in memory on the list, and the sort order is
        /// kept. If an error occurs, the cursor is reset, the error is shown and the grid keeps its
        /// previous rows.
        /// </summary>
        private void _Load(bool withDate = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var db = new DbContext())
                {
                    var l = db.view_items.Where(s => s.TranxID != 12 && s.TranxID != 13).
                        OrderByDescending(s => s.Date).ThenBy(s => s.Ref).ThenBy(s => s.Description).ToList();

                    // Both bounds are inclusive and use only the date part of each picker.
                    if (withDate)
                        l = l.Where(s => s.Date >= dteFrom.Value.Date && s.Date <= dteTo.Value.Date).ToList();

                    // Only one of the two radio buttons can be checked, so each search keeps
                    // either TranxID 14 or TranxID 15.
                    if (radProdIn.Checked)
                        l = l.Where(s => s.TranxID == 14).ToList();
                    else
                        l = l.Where(s => s.TranxID == 15).ToList();

                    if (!chkAllShift.Checked)
                    {
                        // SelectedValue holds the shift ID because ValueMember is set to "ID" in
                        // the Load handler.
                        var shiftId = NorviLin.CodeTecNumbers.GetIntegerNumber(cbxShifts.SelectedValue, false);
                        l = l.Where(s => s.Shift_ID == shiftId).ToList();
                    }

                    viewitemsBindingSource.DataSource = l;
                }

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
            this.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridGroupingControl1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _Load();
        }

        private void rptInvoices_Load(object sender, EventArgs e)
        {
            try
            {
                // Removes TypeAR when English translations are on and TypeEN otherwise, so only
                // one type column is shown.
                gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations
                    ? "TypeAR" : "TypeEN");

                gridGroupingControl1.TableDescriptor.Name = "Items";
                // One chained assignment gives all four columns the currency cell type.
                gridGroupingControl1.TableDescriptor.Columns["MyQty"].Appearance.AnyRecordFieldCell.CellType =
                    gridGroupingControl1.TableDescriptor.Columns["DrQty"].Appearance.AnyRecordFieldCell.CellType =
                        gridGroupingControl1.TableDescriptor.Columns["CrQty"].Appearance.AnyRecordFieldCell.CellType =
                            gridGroupingControl1.TableDescriptor.Columns["Total"].Appearance.AnyRecordFieldCell.CellType =
                                GridCellTypeName.Currency;

                using (var db = new DbContext())
                {
                    // The shift list must be filled before a search can filter by shift.
                    cbxShifts.DataSource = db.shifts.ToList();
                    cbxShifts.DisplayMember = "Name";
                    cbxShifts.ValueMember = "ID";

                }

                // The first search applies the date filter using the pickers' starting values.
                _Load();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Drops only the date range; the TranxID and shift filters still apply.
            _Load(false);
        }

        private void chkAllShift_CheckedChanged(object sender, EventArgs e)
        {
            cbxShifts.Enabled = !chkAllShift.Checked;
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
        /// MyTotal converts each row's Total by its Rate, and sumTotal shows the sum of MyTotal
        /// under the Total column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptProductions));
            Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
            Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor gridSummaryColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.cbxShifts = new System.Windows.Forms.ComboBox();
            this.chkAllShift = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.radProdIn = new System.Windows.Forms.RadioButton();
            this.radProdOut = new System.Windows.Forms.RadioButton();
            this.gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.viewitemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHeader.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewitemsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Controls.Add(this.tableLayoutPanel1);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnExport, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFromDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblToDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteTo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxShifts, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAllShift, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClear, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.radProdIn, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.radProdOut, 5, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnExport.Image = global::Prime.Properties.Resources.img_Excel;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.tableLayoutPanel1.SetRowSpan(this.btnExport, 2);
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::Prime.Properties.Resources.img_Close;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.tableLayoutPanel1.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblFromDate
            // 
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            this.lblFromDate.Name = "lblFromDate";
            // 
            // lblToDate
            // 
            resources.ApplyResources(this.lblToDate, "lblToDate");
            this.lblToDate.Name = "lblToDate";
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.tableLayoutPanel1.SetColumnSpan(this.dteFrom, 2);
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.tableLayoutPanel1.SetColumnSpan(this.dteTo, 2);
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            // 
            // cbxShifts
            // 
            resources.ApplyResources(this.cbxShifts, "cbxShifts");
            this.tableLayoutPanel1.SetColumnSpan(this.cbxShifts, 2);
            this.cbxShifts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxShifts.FormattingEnabled = true;
            this.cbxShifts.Name = "cbxShifts";
            // 
            // chkAllShift
            // 
            resources.ApplyResources(this.chkAllShift, "chkAllShift");
            this.chkAllShift.Checked = true;
            this.chkAllShift.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chkAllShift, 2);
            this.chkAllShift.Name = "chkAllShift";
            this.chkAllShift.UseVisualStyleBackColor = true;
            this.chkAllShift.CheckedChanged += new System.EventHandler(this.chkAllShift_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.Image = global::Prime.Properties.Resources.img_Clear;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.tableLayoutPanel1.SetRowSpan(this.btnClear, 2);
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Image = global::Prime.Properties.Resources.img_Search;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.tableLayoutPanel1.SetRowSpan(this.btnSearch, 2);
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radProdIn
            // 
            resources.ApplyResources(this.radProdIn, "radProdIn");
            this.radProdIn.Checked = true;
            this.radProdIn.Name = "radProdIn";
            this.radProdIn.TabStop = true;
            this.radProdIn.UseVisualStyleBackColor = true;
            // 
            // radProdOut
            // 
            resources.ApplyResources(this.radProdOut, "radProdOut");
            this.radProdOut.Name = "radProdOut";
            this.radProdOut.UseVisualStyleBackColor = true;
            // 
            // gridGroupingControl1
            // 
            this.gridGroupingControl1.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.gridGroupingControl1.BackColor = System.Drawing.SystemColors.Window;
            this.gridGroupingControl1.DataSource = this.viewitemsBindingSource;
            resources.ApplyResources(this.gridGroupingControl1, "gridGroupingControl1");
            this.gridGroupingControl1.Name = "gridGroupingControl1";
            this.gridGroupingControl1.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.HideSelect;
            gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
            gridColumnDescriptor1.MappingName = "Date";
            this.gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEN"),
            gridColumnDescriptor1,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Item"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Description2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Pack"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Weight"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Unit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Rate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CostLC"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Cost2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("UnitPrice"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Qty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Subtotal"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("DiscountPerc"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Total"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("DrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Name"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Username"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Extras"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("MyQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("MyTotal"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CurrRate2")});
            this.gridGroupingControl1.TableDescriptor.ExpressionFields.AddRange(new Syncfusion.Grouping.ExpressionFieldDescriptor[] {
            new Syncfusion.Grouping.ExpressionFieldDescriptor("MyQty", "[DrQty]-[CrQty]", "System.Double"),
            new Syncfusion.Grouping.ExpressionFieldDescriptor("MyTotal", "[Total]*[Rate]", "System.Double")});
            gridSummaryColumnDescriptor1.DataMember = "MyTotal";
            gridSummaryColumnDescriptor1.DisplayColumn = "Total";
            gridSummaryColumnDescriptor1.Format = "{Sum}";
            gridSummaryColumnDescriptor1.Name = "sumTotal";
            gridSummaryColumnDescriptor1.SummaryType = Syncfusion.Grouping.SummaryType.DoubleAggregate;
            this.gridGroupingControl1.TableDescriptor.SummaryRows.Add(new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryRowDescriptor("sumRow", "Totals", 1, new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("sumDr", Syncfusion.Grouping.SummaryType.DoubleAggregate, "DrQty", "{Sum}"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("sumCr", Syncfusion.Grouping.SummaryType.DoubleAggregate, "CrQty", "{Sum}"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridSummaryColumnDescriptor("sumAll", Syncfusion.Grouping.SummaryType.DoubleAggregate, "MyQty", "{Sum}"),
            gridSummaryColumnDescriptor1}));
            this.gridGroupingControl1.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[] {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Item"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Description"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Description2"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Pack"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Weight"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Unit"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("MyQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CostLC"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DiscountPerc"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Total"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Username"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DrQty"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("CrQty")});
            this.gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
            this.gridGroupingControl1.VersionInfo = "15.4450.0.17";
            // 
            // viewitemsBindingSource
            // 
            this.viewitemsBindingSource.DataSource = typeof(Prime.Data.view_items);
            // 
            // rptProductions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.Controls.Add(this.gridGroupingControl1);
            this.Controls.Add(this.pnlHeader);
            this.Name = "rptProductions";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptInvoices_Load);
            this.pnlHeader.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupingControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewitemsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
