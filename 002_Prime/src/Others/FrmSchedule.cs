/*
 * Lists scheduled payments from the view_schedules query in a grouping grid, optionally limited to
 * one account and to a due-date range. _LoadData builds a new Entities context on each call, fills
 * the binding source behind the grid, and runs again after every add, edit, delete or paid toggle
 * so the grid shows saved state. Delete and the paid toggle work through the context kept by the
 * latest load, so they rely on Load having run first. Pay opens a voucher dialog prefilled from
 * the selected row.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;

namespace Prime.Others;

public class FrmSchedule : Syncfusion.Windows.Forms.Office2010Form
{
    #region Variables

    /// <summary>
    /// Replaced on every _LoadData; row changes go through whichever context the last load created.
    /// </summary>
    private Entities _ctx;
    /// <summary>
    /// Zero means no account filter; any other value keeps only rows whose AID equals it.
    /// </summary>
    private readonly int _aid;

    #endregion

    #region Controls

    private TableLayoutPanel tblHead;
    private Button btnSearch;
    private Button btnExport;
    private Button btnClose;
    private Label lblFrom;
    private Label lblTo;
    private Button btnEdit;
    private Button btnDelete;
    private Button btnAdd;
    private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1;
    private BindingSource viewschedulesBindingSource;
    private Button btnPay;
    public DateTimePicker dteFrom;
    public DateTimePicker dteTo;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem tlEdit;
    private ToolStripMenuItem tlDelete;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem tlPay;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem tlSetPaid;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Constructor

    /// <summary>
    /// The grid style is applied after InitializeComponent, because the controls do not exist
    /// before it runs.
    /// </summary>
    public FrmSchedule(int aid = 0)
    {
        InitializeComponent();
        
        _aid = aid;

        // Style
        MyStyles.Office2010FormStyle(this, true, false, true);
        MyStyles.GridGroupingControlStyle(gridGroupingControl1, "Schedule");
    }

    #endregion

    #region Methods

    void _Edit()
    {
        try
        {
            // With no current row, or a row of another type, nothing happens.
            if (viewschedulesBindingSource.Current is not view_schedules view)
                return;

            var frm = new FrmManageSchedule(MyTypes.State.Update, view.ID);
            frm.ShowDialog();
            // Reloads whatever the dialog returned, so cancelled edits also refresh the list.
            _LoadData();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    void _LoadData()
    {
        try
        {
            _ctx = new Entities();
            // Sorting runs in the database, but ToList fetches every row. The date and account
            // filters below then run in memory, in that order.
            var lis = _ctx.view_schedules.OrderByDescending(s => s.DueDate).ToList();
            // Checked comes from the picker's own checkbox, and an unchecked picker sets no bound.
            // Bounds use only the date part, so a From of 15 Mar 14:30 compares against 15 Mar
            // 00:00.
            if (dteFrom.Checked)
                lis = lis.Where(s => s.DueDate >= dteFrom.Value.Date).ToList();
            if (dteTo.Checked)
                lis = lis.Where(s => s.DueDate <= dteTo.Value.Date).ToList();
            if (_aid != 0)
                lis = lis.Where(s => s.AID == _aid).ToList();
            
            viewschedulesBindingSource.DataSource = lis;
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    #endregion

    #region Events

    private void btnAdd_Click(object sender, EventArgs e)
    {
        var frm = new FrmManageSchedule(MyTypes.State.Insert);
        frm.ShowDialog();
        _LoadData();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            if (viewschedulesBindingSource.Current is not view_schedules view) return;
            var dr = MyInformation.Msg.ShowQuestionMessage(Properties.Resources.msg_ConfirmDelete + " { Ref: " + view.Ref + " } ", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;

            // First throws if the row no longer exists. The catch below reports this.
            var schedule = _ctx.schedules.First(s => s.ID == view.ID);
            _ctx.schedules.Remove(schedule);
            _ctx.SaveChanges();
            _LoadData();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        _Edit();
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
        MyFunctions.ExportGridToExcel(gridGroupingControl1);
    }

    private void btnPay_Click(object sender, EventArgs e)
    {
        try
        {
            if (viewschedulesBindingSource.Current is not view_schedules view) return;
            
            // Casting a null Amount throws, and the catch reports it. The list is not reloaded
            // after the voucher dialog.
            var f = new FrmManageVoucher(MyTypes.State.Insert, view.TranxId, view.AID, MyInformation.Defaults.CashID)
            {
                txtAmount = { DecimalValue = (decimal)view.Amount! },
                cbxCurr = { SelectedValue = view.CurrId },
                txtInvID = { Text = view.InvID.ToString() }
            };
            f.ShowDialog();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }
    
    private void btnSearch_Click(object sender, EventArgs e)
    {
        _LoadData();
    }

    private void FrmSchedule_Load(object sender, EventArgs e)
    {
        try
        {
            // Hides the type column for the other language: with English on, TypeAR is removed and
            // TypeEN stays.
            gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations
                ? "TypeAR" : "TypeEN");
            gridGroupingControl1.TableDescriptor.Name = Properties.Resources.msg_Schedules;
            _LoadData();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    private void gridGroupingControl1_TableControlCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventArgs e)
    {
        _Edit();
    }

    private void tlSetPaid_Click(object sender, EventArgs e)
    {
        try
        {
            if (viewschedulesBindingSource.Current is not view_schedules view) return;

            var s = _ctx.schedules.FirstOrDefault(s => s.ID == view.ID);
            if (s == null) return;
            // Flips between 0 and 1. Any value other than 1 becomes 1.
            s.Closed = s.Closed == 1 ? 0 : 1;
            _ctx.SaveChanges();
            _LoadData();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AmountLC is a grid-side expression: Amount 100 at Rate 3.75 shows 375. Closed appears as a
    /// checkbox mapped to "1" and "0". The context-menu Edit, Delete and Pay items reuse the button
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchedule));
        var gridColumnDescriptor1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
        var gridColumnDescriptor2 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
        var gridColumnDescriptor3 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
        var gridColumnDescriptor4 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
        var gridColumnDescriptor5 = new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor();
        tblHead = new TableLayoutPanel();
        btnSearch = new Button();
        lblFrom = new Label();
        lblTo = new Label();
        dteFrom = new DateTimePicker();
        dteTo = new DateTimePicker();
        btnAdd = new Button();
        btnDelete = new Button();
        btnEdit = new Button();
        btnExport = new Button();
        btnClose = new Button();
        btnPay = new Button();
        gridGroupingControl1 = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
        viewschedulesBindingSource = new BindingSource(components);
        contextMenuStrip1 = new ContextMenuStrip(components);
        tlEdit = new ToolStripMenuItem();
        tlDelete = new ToolStripMenuItem();
        tlPay = new ToolStripMenuItem();
        tlSetPaid = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        toolStripSeparator2 = new ToolStripSeparator();
        tblHead.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewschedulesBindingSource).BeginInit();
        contextMenuStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // tblHead
        // 
        resources.ApplyResources(tblHead, "tblHead");
        tblHead.Controls.Add(btnSearch, 3, 0);
        tblHead.Controls.Add(lblFrom, 0, 0);
        tblHead.Controls.Add(lblTo, 0, 1);
        tblHead.Controls.Add(dteFrom, 1, 0);
        tblHead.Controls.Add(dteTo, 1, 1);
        tblHead.Controls.Add(btnAdd, 4, 0);
        tblHead.Controls.Add(btnDelete, 5, 0);
        tblHead.Controls.Add(btnEdit, 6, 0);
        tblHead.Controls.Add(btnExport, 8, 0);
        tblHead.Controls.Add(btnClose, 9, 0);
        tblHead.Controls.Add(btnPay, 7, 0);
        tblHead.Name = "tblHead";
        // 
        // btnSearch
        // 
        resources.ApplyResources(btnSearch, "btnSearch");
        btnSearch.BackColor = System.Drawing.Color.White;
        btnSearch.FlatAppearance.BorderSize = 0;
        btnSearch.ForeColor = System.Drawing.Color.Black;
        btnSearch.Image = Properties.Resources.img_Search;
        btnSearch.Name = "btnSearch";
        tblHead.SetRowSpan(btnSearch, 2);
        btnSearch.UseVisualStyleBackColor = false;
        btnSearch.Click += btnSearch_Click;
        // 
        // lblFrom
        // 
        resources.ApplyResources(lblFrom, "lblFrom");
        lblFrom.Name = "lblFrom";
        // 
        // lblTo
        // 
        resources.ApplyResources(lblTo, "lblTo");
        lblTo.Name = "lblTo";
        // 
        // dteFrom
        // 
        resources.ApplyResources(dteFrom, "dteFrom");
        tblHead.SetColumnSpan(dteFrom, 2);
        dteFrom.Format = DateTimePickerFormat.Short;
        dteFrom.Name = "dteFrom";
        dteFrom.ShowCheckBox = true;
        // 
        // dteTo
        // 
        resources.ApplyResources(dteTo, "dteTo");
        tblHead.SetColumnSpan(dteTo, 2);
        dteTo.Format = DateTimePickerFormat.Short;
        dteTo.Name = "dteTo";
        dteTo.ShowCheckBox = true;
        // 
        // btnAdd
        // 
        resources.ApplyResources(btnAdd, "btnAdd");
        btnAdd.BackColor = System.Drawing.Color.White;
        btnAdd.FlatAppearance.BorderSize = 0;
        btnAdd.ForeColor = System.Drawing.Color.Black;
        btnAdd.Image = Properties.Resources.add1__Custom_;
        btnAdd.Name = "btnAdd";
        tblHead.SetRowSpan(btnAdd, 2);
        btnAdd.UseVisualStyleBackColor = false;
        btnAdd.Click += btnAdd_Click;
        // 
        // btnDelete
        // 
        resources.ApplyResources(btnDelete, "btnDelete");
        btnDelete.BackColor = System.Drawing.Color.White;
        btnDelete.FlatAppearance.BorderSize = 0;
        btnDelete.ForeColor = System.Drawing.Color.Black;
        btnDelete.Name = "btnDelete";
        tblHead.SetRowSpan(btnDelete, 2);
        btnDelete.UseVisualStyleBackColor = false;
        btnDelete.Click += btnDelete_Click;
        // 
        // btnEdit
        // 
        resources.ApplyResources(btnEdit, "btnEdit");
        btnEdit.BackColor = System.Drawing.Color.White;
        btnEdit.FlatAppearance.BorderSize = 0;
        btnEdit.ForeColor = System.Drawing.Color.Black;
        btnEdit.Image = Properties.Resources.img_Edit;
        btnEdit.Name = "btnEdit";
        tblHead.SetRowSpan(btnEdit, 2);
        btnEdit.UseVisualStyleBackColor = false;
        btnEdit.Click += btnEdit_Click;
        // 
        // btnExport
        // 
        resources.ApplyResources(btnExport, "btnExport");
        btnExport.BackColor = System.Drawing.Color.White;
        btnExport.Image = Properties.Resources.img_Excel;
        btnExport.Name = "btnExport";
        tblHead.SetRowSpan(btnExport, 2);
        btnExport.UseVisualStyleBackColor = false;
        btnExport.Click += btnExport_Click;
        // 
        // btnClose
        // 
        resources.ApplyResources(btnClose, "btnClose");
        btnClose.BackColor = System.Drawing.Color.White;
        btnClose.DialogResult = DialogResult.Cancel;
        btnClose.Image = Properties.Resources.img_Close;
        btnClose.Name = "btnClose";
        tblHead.SetRowSpan(btnClose, 2);
        btnClose.UseVisualStyleBackColor = false;
        // 
        // btnPay
        // 
        resources.ApplyResources(btnPay, "btnPay");
        btnPay.BackColor = System.Drawing.Color.White;
        btnPay.FlatAppearance.BorderSize = 0;
        btnPay.ForeColor = System.Drawing.Color.Black;
        btnPay.Image = Properties.Resources.coin_add_icon;
        btnPay.Name = "btnPay";
        tblHead.SetRowSpan(btnPay, 2);
        btnPay.UseVisualStyleBackColor = false;
        btnPay.Click += btnPay_Click;
        // 
        // gridGroupingControl1
        // 
        gridGroupingControl1.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(64, 0, 120, 215);
        gridGroupingControl1.BackColor = System.Drawing.SystemColors.Window;
        gridGroupingControl1.ContextMenuStrip = contextMenuStrip1;
        gridGroupingControl1.DataSource = viewschedulesBindingSource;
        resources.ApplyResources(gridGroupingControl1, "gridGroupingControl1");
        gridGroupingControl1.Name = "gridGroupingControl1";
        gridGroupingControl1.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
        gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
        gridColumnDescriptor1.MappingName = "Date";
        gridColumnDescriptor2.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
        gridColumnDescriptor2.MappingName = "DueDate";
        gridColumnDescriptor3.Appearance.AnyRecordFieldCell.CellType = "Currency";
        gridColumnDescriptor3.MappingName = "Amount";
        gridColumnDescriptor4.Appearance.AnyRecordFieldCell.CellType = "TextBox";
        gridColumnDescriptor4.MappingName = "Currency";
        gridColumnDescriptor5.Appearance.AnyRecordFieldCell.AutoFit = Syncfusion.Windows.Forms.Grid.AutoFitOptions.None;
        gridColumnDescriptor5.Appearance.AnyRecordFieldCell.CellType = "CheckBox";
        gridColumnDescriptor5.Appearance.AnyRecordFieldCell.CheckBoxOptions.CheckedValue = "1";
        gridColumnDescriptor5.Appearance.AnyRecordFieldCell.CheckBoxOptions.UncheckedValue = "0";
        gridColumnDescriptor5.Appearance.AnyRecordFieldCell.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
        gridColumnDescriptor5.Appearance.AnyRecordFieldCell.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
        gridColumnDescriptor5.MappingName = "Closed";
        gridGroupingControl1.TableDescriptor.Columns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor[]
        {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("ID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("InvID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Account1"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TranxId"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("TypeEN"),
            gridColumnDescriptor1,
            gridColumnDescriptor2,
            gridColumnDescriptor3,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("CurrId"),
            gridColumnDescriptor4,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Rate"),
            gridColumnDescriptor5,
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Notes"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("UID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("Username"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor("AmountLC")
        });
        gridGroupingControl1.TableDescriptor.ExpressionFields.AddRange(new Syncfusion.Grouping.ExpressionFieldDescriptor[]
        {
            new Syncfusion.Grouping.ExpressionFieldDescriptor("AmountLC", "[Amount]*[Rate]", "System.Double")
        });
        gridGroupingControl1.TableDescriptor.VisibleColumns.AddRange(new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor[]
        {
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("DueDate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Ref"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("AID"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Account1"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeAR"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("TypeEN"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Amount"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Currency"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Rate"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Date"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Closed"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Notes"),
            new Syncfusion.Windows.Forms.Grid.Grouping.GridVisibleColumnDescriptor("Username")
        });
        gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
        gridGroupingControl1.VersionInfo = "16.3450.0.21";
        gridGroupingControl1.TableControlCellDoubleClick += gridGroupingControl1_TableControlCellDoubleClick;
        // 
        // viewschedulesBindingSource
        // 
        viewschedulesBindingSource.DataSource = typeof(view_schedules);
        // 
        // contextMenuStrip1
        // 
        contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tlEdit, tlDelete, toolStripSeparator1, tlPay, toolStripSeparator2, tlSetPaid });
        contextMenuStrip1.Name = "contextMenuStrip1";
        resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
        // 
        // tlEdit
        // 
        tlEdit.Image = Properties.Resources.img_Edit;
        tlEdit.Name = "tlEdit";
        resources.ApplyResources(tlEdit, "tlEdit");
        tlEdit.Click += btnEdit_Click;
        // 
        // tlDelete
        // 
        tlDelete.Image = Properties.Resources.cancel;
        tlDelete.Name = "tlDelete";
        resources.ApplyResources(tlDelete, "tlDelete");
        tlDelete.Click += btnDelete_Click;
        // 
        // tlPay
        // 
        tlPay.Image = Properties.Resources.coin_add_icon;
        tlPay.Name = "tlPay";
        resources.ApplyResources(tlPay, "tlPay");
        tlPay.Click += btnPay_Click;
        // 
        // tlSetPaid
        // 
        tlSetPaid.Image = Properties.Resources.restore;
        tlSetPaid.Name = "tlSetPaid";
        resources.ApplyResources(tlSetPaid, "tlSetPaid");
        tlSetPaid.Click += tlSetPaid_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Name = "toolStripSeparator2";
        resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
        // 
        // FrmSchedule
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(gridGroupingControl1);
        Controls.Add(tblHead);
        Name = "FrmSchedule";
        Load += FrmSchedule_Load;
        tblHead.ResumeLayout(false);
        tblHead.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewschedulesBindingSource).EndInit();
        contextMenuStrip1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

}
