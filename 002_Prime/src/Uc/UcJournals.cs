/*
 * Shows journal rows from view_journals in a grid, either all of them or only those inside a date
 * range, and lets the user open, delete, refresh or export them. Loading runs on a
 * BackgroundWorker: _Load starts it unless it is already running, and bgw_DoWork queries the
 * database and hands the list to the binding source behind the grid. The clear, search and refresh
 * handlers set the _all flag before calling _Load, and that flag picks the query. Edit and delete
 * both branch on TranxID to choose journal, voucher or invoice handling, and reload the list after
 * a change.
 */
using Prime.Data;
using Prime.Manage;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Grouping;
using Syncfusion.WinForms.Core.Utils;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Prime.Uc
{
  public class UcJournals : UserControl
  {
    private readonly BackgroundWorker _bgw;
    /// <summary>
    /// When true, the next load ignores the date pickers and fetches every row. When false, it
    /// keeps rows whose Date falls between the two picker dates, with both ends included.
    /// </summary>
    private bool _all;
    private TableLayoutPanel tableLayoutPanel1;
    private Button btnClose;
    private Button btnExport;
    private Label lblFromDate;
    private Label lblToDate;
    private Button btnSearch;
    private DateTimePicker dteFrom;
    private DateTimePicker dteTo;
    private GridGroupingControl gridGroupingControl1;
    private ContextMenuStripEx contextMenuStripEx1;
    private ToolStripMenuItem tlDeleteTranx;
    private Button btnClear;
    private ToolStripMenuItem tlEditTranx;
    private BindingSource viewjournalsBindingSource;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem tlRefresh;
    private IContainer components = (IContainer) null;

    public UcJournals()
    {
      this.InitializeComponent();
      MyStyles.UserControlStyle((UserControl) this);
      MyStyles.GridGroupingControlStyle(this.gridGroupingControl1, nameof (UcJournals));
      this._bgw = new BackgroundWorker();
      this._bgw.DoWork += new DoWorkEventHandler(this.bgw_DoWork);
    }

    private void bgw_DoWork(object sender, DoWorkEventArgs e)
    {
      BusyIndicator busyIndicator = new BusyIndicator();
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        busyIndicator.Show(MyInformation.LblSpinStatus.Control);
        List<view_journals> list;
        // Both branches sort newest date first and, within one date, by descending JID. The
        // filtered branch compares against the picker values with their time part dropped, so From
        // on day 1 and To on day 3 keeps the rows dated day 1 through day 3.
        using (DbContext ctx = new DbContext())
          list = !this._all ? ((IQueryable<view_journals>) ctx.view_journals).OrderByDescending<view_journals, DateTime>((Expression<Func<view_journals, DateTime>>) (s => s.Date)).ThenByDescending<view_journals, int>((Expression<Func<view_journals, int>>) (s => s.JID)).Where<view_journals>((Expression<Func<view_journals, bool>>) (s => s.Date >= this.dteFrom.Value.Date)).Where<view_journals>((Expression<Func<view_journals, bool>>) (s => s.Date <= this.dteTo.Value.Date)).ToList<view_journals>() : ((IQueryable<view_journals>) ctx.view_journals).OrderByDescending<view_journals, DateTime>((Expression<Func<view_journals, DateTime>>) (s => s.Date)).ThenByDescending<view_journals, int>((Expression<Func<view_journals, int>>) (s => s.JID)).ToList<view_journals>();
        // The list is fully materialized before the context is disposed, so the grid binds to
        // in-memory rows and makes no further database calls.
        MyFunctions.SetBindingSourceDataSource(this, this.viewjournalsBindingSource, (object) list);
      }
      catch (Exception ex)
      {
        MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
      }
      finally
      {
        busyIndicator.Hide();
        Cursor.Current = Cursors.Default;
      }
    }

    public void _Load()
    {
      // A request made while a load is running is dropped, not queued, so a second click never
      // starts an overlapping query.
      if (this._bgw.IsBusy)
        return;
      this._bgw.RunWorkerAsync();
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
      // Clear switches to the unbounded query and removes any filter on the binding source before
      // reloading.
      this._all = true;
      this.viewjournalsBindingSource.RemoveFilter();
      this._Load();
    }

    /// <summary>
    /// Disposing the control also takes it off its parent, which closes the view.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e) => this.Dispose();

    private void btnExport_Click(object sender, EventArgs e)
    {
      MyFunctions.ExportGridToExcel(this.gridGroupingControl1);
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
      // Search goes back to the date-bounded query using the current picker values.
      this._all = false;
      this._Load();
    }

    /// <summary>
    /// Reloads the selected row's journal by JID and opens the matching editor as a modal dialog. A
    /// missing record or a denied privilege ends the method without a reload.
    /// </summary>
    private void Edit()
    {
      try
      {
        object current = this.viewjournalsBindingSource.Current;
        if (!(current is view_journals viewJournals))
          return;
        using (DbContext ctx = new DbContext())
        {
          journal journal = ((IQueryable<journal>) ctx.journals).FirstOrDefault<journal>((Expression<Func<journal, bool>>) (s => s.JID == viewJournals.JID));
          if (journal == null)
            return;
          // TranxID 26 and 27 open the journal form, each behind its own privilege. Other values
          // from 20 up are edited through their voucher, and values below 20 through their
          // invoice. For example, 22 looks up the voucher with the same JID, while 5 looks up the
          // invoice.
          switch (journal.TranxID)
          {
            case 26:
              if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.JournalEntry, true))
                return;
              new FrmManageJournal(MyTypes.State.Update, journal.TranxID, journal.JID).ShowDialog();
              break;
            case 27:
              if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.OpeningBudget, true))
                return;
              new FrmManageJournal(MyTypes.State.Update, journal.TranxID, journal.JID).ShowDialog();
              break;
            default:
              if (journal.TranxID >= 20)
              {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P3Voucher.AllowEdit, true))
                  return;
                voucher voucher = ((IQueryable<voucher>) ctx.vouchers).FirstOrDefault<voucher>((Expression<Func<voucher, bool>>) (s => s.JID == journal.JID));
                if (voucher == null)
                  return;
                new FrmManageVoucher(MyTypes.State.Update, journal.TranxID, journal.AID, journal.AAID, journal.JID, voucher.VID).ShowDialog();
                break;
              }
              invoice invoice = ((IQueryable<invoice>) ctx.invoices).FirstOrDefault<invoice>((Expression<Func<invoice, bool>>) (s => s.JID == journal.JID));
              // An invoice whose Closed is 0 needs the open-invoice privilege; any other value
              // needs the closed-invoice privilege.
              if (invoice == null || !MyFunctions.HavePrivilege(invoice.Closed == (byte) 0 ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice : MyPrivileges.P2Invoice.AllowEditClosedInvoice, true))
                return;
              new FrmManageInvoice(MyTypes.State.Update, journal.TranxID, journal.AID, journal.AAID, journal.JID, invoice.InvID, false).ShowDialog();
              break;
          }
          // This line runs only after an editor dialog has closed, so the grid reflects any saved
          // change.
          this._Load();
        }
      }
      catch (Exception ex)
      {
        MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
      }
    }

    private void gridGroupingControl1_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
    {
      this.Edit();
    }

    private void Journals_Load(object sender, EventArgs e)
    {
      try
      {
        // Hides the type column that does not match the language setting. With English
        // translations on, TypeAR is removed and TypeEN stays.
        this.gridGroupingControl1.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
        // Amount2 uses the configured currency decimals; for example, 3 gives the format "N3".
        this.gridGroupingControl1.TableDescriptor.Columns["Amount2"].Appearance.AnyRecordFieldCell.Format = string.Format("N{0}", (object) MyInformation.Options.CurrencyDecimalDigit);
        this.gridGroupingControl1.TableDescriptor.Columns["DueDate"].Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
        this.gridGroupingControl1.TableDescriptor.Name = Resources.msg_Journals;
        this._Load();
      }
      catch (Exception ex)
      {
        MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
      }
    }

    private void tlDelete_Click(object sender, EventArgs e)
    {
      try
      {
        view_journals current = this.viewjournalsBindingSource.Current as view_journals;
        if (current == null)
          return;
        bool flag = false;
        // Uses the same TranxID split as Edit, but decides from the view row without loading the
        // journal. The list reloads only when the chosen delete helper returns true.
        switch (current.TranxID)
        {
          case 26:
          case 27:
            if (MyDb.DeleteJournal(current.JID, true))
            {
              flag = true;
              break;
            }
            break;
          default:
            if (current.TranxID >= 20)
            {
              if (MyDb.DeleteVoucher(current.JID, true))
              {
                flag = true;
                break;
              }
              break;
            }
            if (MyDb.DeleteInvoice(current.JID, true))
            {
              flag = true;
              break;
            }
            break;
        }
        if (!flag)
          return;
        this._Load();
      }
      catch (Exception ex)
      {
        MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
      }
    }

    private void tlEditTranx_Click(object sender, EventArgs e) => this.Edit();

    private void tlRefresh_Click(object sender, EventArgs e)
    {
      // Refresh returns to the date-bounded query even after Clear has shown every row.
      this._all = false;
      this._Load();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a top row of date pickers and buttons, and a grid bound to viewjournalsBindingSource
    /// with a context menu for edit, delete and refresh. It also wires the Load handler, which
    /// adjusts the columns and starts the first load.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (UcJournals));
      GridColumnDescriptor gridColumnDescriptor1 = new GridColumnDescriptor();
      GridColumnDescriptor gridColumnDescriptor2 = new GridColumnDescriptor();
      GridColumnDescriptor gridColumnDescriptor3 = new GridColumnDescriptor();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.lblFromDate = new Label();
      this.btnExport = new Button();
      this.btnClose = new Button();
      this.dteFrom = new DateTimePicker();
      this.btnSearch = new Button();
      this.lblToDate = new Label();
      this.dteTo = new DateTimePicker();
      this.btnClear = new Button();
      this.gridGroupingControl1 = new GridGroupingControl();
      this.contextMenuStripEx1 = new ContextMenuStripEx();
      this.tlEditTranx = new ToolStripMenuItem();
      this.tlDeleteTranx = new ToolStripMenuItem();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.tlRefresh = new ToolStripMenuItem();
      this.viewjournalsBindingSource = new BindingSource(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      this.gridGroupingControl1.BeginInit();
      this.contextMenuStripEx1.SuspendLayout();
      ((ISupportInitialize) this.viewjournalsBindingSource).BeginInit();
      this.SuspendLayout();
      resources.ApplyResources((object) this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add((Control) this.lblFromDate, 0, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.btnExport, 8, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.btnClose, 9, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.dteFrom, 1, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.btnSearch, 6, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.lblToDate, 3, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.dteTo, 4, 0);
      this.tableLayoutPanel1.Controls.Add((Control) this.btnClear, 7, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      resources.ApplyResources((object) this.lblFromDate, "lblFromDate");
      this.lblFromDate.Name = "lblFromDate";
      resources.ApplyResources((object) this.btnExport, "btnExport");
      this.btnExport.BackColor = Color.White;
      this.btnExport.FlatAppearance.BorderSize = 0;
      this.btnExport.ForeColor = Color.White;
      this.btnExport.Image = (Image) global::Prime.Properties.Resources.img_Excel;
      this.btnExport.Name = "btnExport";
      this.btnExport.UseVisualStyleBackColor = false;
      this.btnExport.Click += new EventHandler(this.btnExport_Click);
      resources.ApplyResources((object) this.btnClose, "btnClose");
      this.btnClose.BackColor = Color.White;
      this.btnClose.FlatAppearance.BorderSize = 0;
      this.btnClose.ForeColor = Color.White;
      this.btnClose.Image = (Image) global::Prime.Properties.Resources.img_Close;
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new EventHandler(this.btnClose_Click);
      resources.ApplyResources((object) this.dteFrom, "dteFrom");
      this.tableLayoutPanel1.SetColumnSpan((Control) this.dteFrom, 2);
      this.dteFrom.Format = DateTimePickerFormat.Short;
      this.dteFrom.Name = "dteFrom";
      resources.ApplyResources((object) this.btnSearch, "btnSearch");
      this.btnSearch.BackColor = Color.White;
      this.btnSearch.Image = (Image) global::Prime.Properties.Resources.img_Search;
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.UseVisualStyleBackColor = false;
      this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
      resources.ApplyResources((object) this.lblToDate, "lblToDate");
      this.lblToDate.Name = "lblToDate";
      resources.ApplyResources((object) this.dteTo, "dteTo");
      this.tableLayoutPanel1.SetColumnSpan((Control) this.dteTo, 2);
      this.dteTo.Format = DateTimePickerFormat.Short;
      this.dteTo.Name = "dteTo";
      resources.ApplyResources((object) this.btnClear, "btnClear");
      this.btnClear.BackColor = Color.White;
      this.btnClear.Image = (Image) global::Prime.Properties.Resources.img_Clear;
      this.btnClear.Name = "btnClear";
      this.btnClear.UseVisualStyleBackColor = false;
      this.btnClear.Click += new EventHandler(this.btnClear_Click);
      this.gridGroupingControl1.AlphaBlendSelectionColor = Color.FromArgb(64, 0, 120, 215);
      this.gridGroupingControl1.BackColor = SystemColors.Window;
      this.gridGroupingControl1.ContextMenuStrip = (ContextMenuStrip) this.contextMenuStripEx1;
      this.gridGroupingControl1.DataSource = (object) this.viewjournalsBindingSource;
      resources.ApplyResources((object) this.gridGroupingControl1, "gridGroupingControl1");
      this.gridGroupingControl1.Name = "gridGroupingControl1";
      this.gridGroupingControl1.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.HideWhenControlLoosesFocus;
      gridColumnDescriptor1.Appearance.AnyRecordFieldCell.Format = "dd-MM-yyyy";
      gridColumnDescriptor1.MappingName = "Date";
      gridColumnDescriptor2.Appearance.AnyRecordFieldCell.CellType = "Currency";
      gridColumnDescriptor2.MappingName = "Amount";
      gridColumnDescriptor3.Appearance.AnyRecordFieldCell.CellType = "Currency";
      gridColumnDescriptor3.MappingName = "AmountLC";
      this.gridGroupingControl1.TableDescriptor.Columns.AddRange(new GridColumnDescriptor[17]
      {
        gridColumnDescriptor1,
        new GridColumnDescriptor("TypeAR"),
        new GridColumnDescriptor("TypeEN"),
        gridColumnDescriptor2,
        new GridColumnDescriptor("Currency"),
        new GridColumnDescriptor("Rate"),
        new GridColumnDescriptor("AID"),
        new GridColumnDescriptor("Account1"),
        new GridColumnDescriptor("AAID"),
        new GridColumnDescriptor("Account2"),
        new GridColumnDescriptor("Username"),
        gridColumnDescriptor3,
        new GridColumnDescriptor("Amount2"),
        new GridColumnDescriptor("DueDate"),
        new GridColumnDescriptor("Ref"),
        new GridColumnDescriptor("AutoNb"),
        new GridColumnDescriptor("CurrRate2")
      });
      this.gridGroupingControl1.TableDescriptor.VisibleColumns.AddRange(new GridVisibleColumnDescriptor[17]
      {
        new GridVisibleColumnDescriptor("Date"),
        new GridVisibleColumnDescriptor("TypeAR"),
        new GridVisibleColumnDescriptor("TypeEN"),
        new GridVisibleColumnDescriptor("Currency"),
        new GridVisibleColumnDescriptor("Amount"),
        new GridVisibleColumnDescriptor("Rate"),
        new GridVisibleColumnDescriptor("AID"),
        new GridVisibleColumnDescriptor("Account1"),
        new GridVisibleColumnDescriptor("AAID"),
        new GridVisibleColumnDescriptor("Account2"),
        new GridVisibleColumnDescriptor("Username"),
        new GridVisibleColumnDescriptor("AmountLC"),
        new GridVisibleColumnDescriptor("Amount2"),
        new GridVisibleColumnDescriptor("DueDate"),
        new GridVisibleColumnDescriptor("Ref"),
        new GridVisibleColumnDescriptor("AutoNb"),
        new GridVisibleColumnDescriptor("CurrRate2")
      });
      this.gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
      this.gridGroupingControl1.VersionInfo = "15.4450.0.17";
      this.gridGroupingControl1.TableControlCellDoubleClick += new GridTableControlCellClickEventHandler(this.gridGroupingControl1_TableControlCellDoubleClick);
      this.contextMenuStripEx1.ImageScalingSize = new Size(20, 20);
      this.contextMenuStripEx1.Items.AddRange(new ToolStripItem[4]
      {
        (ToolStripItem) this.tlEditTranx,
        (ToolStripItem) this.tlDeleteTranx,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.tlRefresh
      });
      this.contextMenuStripEx1.MetroColor = Color.FromArgb(204, 236, 249);
      this.contextMenuStripEx1.Name = "contextMenuStripEx1";
      resources.ApplyResources((object) this.contextMenuStripEx1, "contextMenuStripEx1");
      this.contextMenuStripEx1.Style = ContextMenuStripEx.ContextMenuStyle.Metro;
      this.contextMenuStripEx1.ThemeName = "Default";
      this.tlEditTranx.Image = (Image) global::Prime.Properties.Resources.img_Edit;
      this.tlEditTranx.Name = "tlEditTranx";
      resources.ApplyResources((object) this.tlEditTranx, "tlEditTranx");
      this.tlEditTranx.Click += new EventHandler(this.tlEditTranx_Click);
      this.tlDeleteTranx.Image = (Image) global::Prime.Properties.Resources.img_Cancel;
      this.tlDeleteTranx.Name = "tlDeleteTranx";
      resources.ApplyResources((object) this.tlDeleteTranx, "tlDeleteTranx");
      this.tlDeleteTranx.Click += new EventHandler(this.tlDelete_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources((object) this.toolStripSeparator1, "toolStripSeparator1");
      this.tlRefresh.Image = (Image) global::Prime.Properties.Resources.img_Refresh;
      this.tlRefresh.Name = "tlRefresh";
      resources.ApplyResources((object) this.tlRefresh, "tlRefresh");
      this.tlRefresh.Click += new EventHandler(this.tlRefresh_Click);
      this.viewjournalsBindingSource.DataSource = (object) typeof (view_journals);
      resources.ApplyResources((object) this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.gridGroupingControl1);
      this.Controls.Add((Control) this.tableLayoutPanel1);
      this.DoubleBuffered = true;
      this.Name = nameof (UcJournals);
      this.Load += new EventHandler(this.Journals_Load);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.gridGroupingControl1.EndInit();
      this.contextMenuStripEx1.ResumeLayout(false);
      ((ISupportInitialize) this.viewjournalsBindingSource).EndInit();
      this.ResumeLayout(false);
    }
  }
}
