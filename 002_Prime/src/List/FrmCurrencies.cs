/*
 * A window for editing the currency table: on load it reads every currency into an Entity
 * Framework context and binds the context's local collection to a grid. Row 0 is the main
 * currency, and its rate cell is locked. Each other row gets an unbound text showing its rate
 * against the main currency, rebuilt whenever a name or rate cell is left. Saving pushes pending
 * grid edits into the tracked entities, rejects blank names, writes the changes, reloads start-up
 * data and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

public class FrmCurrencies : Office2010Form
{
    /// <summary>
    /// Lives as long as the form; grid edits change its tracked entities, so SaveChanges in the
    /// save handler writes them.
    /// </summary>
    private Entities _ctx;
    private BindingNavigator bindingNavigator1;
    private ToolStripLabel bindingNavigatorCountItem;
    private ToolStripButton bindingNavigatorMoveFirstItem;
    private ToolStripButton bindingNavigatorMovePreviousItem;
    private ToolStripSeparator bindingNavigatorSeparator;
    private ToolStripTextBox bindingNavigatorPositionItem;
    private ToolStripSeparator bindingNavigatorSeparator1;
    private ToolStripButton bindingNavigatorMoveNextItem;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator bindingNavigatorSeparator2;
    private DataGridView dataGridView1;
    private ToolStripButton bdgSave;
    private BindingSource currencyBindingSource;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colRate;
    private DataGridViewTextBoxColumn colConversion;
    private IContainer components = null;

    public FrmCurrencies()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, true, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Currencies", true, true);
    }

    protected override void OnLoad(EventArgs e)
    {
        try
        {
            base.OnLoad(e);
            _ctx = new Entities();
            _ctx.currencies.Load();
            // The grid is bound again once the list is in: Mono's grid otherwise keeps a current cell
            // of the rows it drops while the list is reset, and throws.
            dataGridView1.DataSource = null;
            currencyBindingSource.DataSource = _ctx.currencies.Local.ToBindingList();
            dataGridView1.DataSource = currencyBindingSource;
            // With no currency rows, this index throws and the catch below shows the error.
            dataGridView1.Rows[0].Cells[colRate.Index].ReadOnly = true;
            CheckConversion();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void bdgSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Edits are committed from the grid, then the binding source, so the entities hold the
            // typed values before the blank-name check runs.
            Validate();
            dataGridView1.EndEdit();
            currencyBindingSource.EndEdit();
            if (_ctx.currencies.Local.ToList().Any((currency s) => string.IsNullOrEmpty(s.CurName)))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }

            _ctx.SaveChanges();
            dataGridView1.Refresh();
            // Called only after a successful save, so the rest of the program picks up the new
            // rates.
            MyDb.LoadStartUpData();
            Close();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // Handling this event shows the conversion error on the row instead of the grid's default
        // dialog.
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmCurrencies_HelpButtonClicked(object sender, CancelEventArgs e)
    {
        MyInformation.Msg.ShowInfoMessage("\r\nShortcuts:\r\n\r\nCtrl+S : Save\r\n\r\nNote:\r\n\r\nThe first row represents the main currency of the system.\r\n\r\nThe rate is calculated by: \r\n1$ = 1500 L.L\r\n1€ = 1550 L.L");
        // Cancelling keeps the form from entering help-cursor mode after the message.
        e.Cancel = true;
    }

    private void FrmCurrencies_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) bdgSave_Click(sender, e);
    }

    private void DataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == colName.Index || e.ColumnIndex == colRate.Index)
        {
            CheckConversion();
        }
    }

    /// <summary>
    /// Uses EditedFormattedValue so text still being typed counts. Row 0 is enumerated first, so
    /// mainCurr is set before other rows use it. For example, main "L.L" and a row "$" with rate
    /// 1500 give "1 $ = 1500 L.L". Row 0's own conversion cell is left untouched.
    /// </summary>
    private void CheckConversion()
    {
        try
        {
            var rows = dataGridView1.Rows;
            string mainCurr = "";
            foreach (DataGridViewRow row in rows)
            {
                if (row.Index == 0)
                {
                    mainCurr = row.Cells[colName.Index].EditedFormattedValue.ToString();
                }
                else
                {
                    var curr = row.Cells[colName.Index].EditedFormattedValue.ToString();
                    var rate = row.Cells[colRate.Index].EditedFormattedValue.ToString();
                    row.Cells[colConversion.Index].Value = "1 " + curr + " = " + rate + " " + mainCurr;
                }
            }
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Rows cannot be added or deleted from the grid or navigator. Columns are not generated, and
    /// colConversion has no data property, so its text comes only from CheckConversion.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCurrencies));
        bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
        currencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
        bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
        bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
        bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
        bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        bdgSave = new System.Windows.Forms.ToolStripButton();
        dataGridView1 = new System.Windows.Forms.DataGridView();
        colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(bindingNavigator1)).BeginInit();
        bindingNavigator1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(currencyBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // bindingNavigator1
        // 
        bindingNavigator1.AddNewItem = null;
        bindingNavigator1.BindingSource = currencyBindingSource;
        bindingNavigator1.CountItem = bindingNavigatorCountItem;
        bindingNavigator1.DeleteItem = null;
        bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
        bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            bindingNavigatorMoveFirstItem,
            bindingNavigatorMovePreviousItem,
            bindingNavigatorSeparator,
            bindingNavigatorPositionItem,
            bindingNavigatorCountItem,
            bindingNavigatorSeparator1,
            bindingNavigatorMoveNextItem,
            bindingNavigatorMoveLastItem,
            bindingNavigatorSeparator2,
            bdgSave});
        resources.ApplyResources(bindingNavigator1, "bindingNavigator1");
        bindingNavigator1.MoveFirstItem = bindingNavigatorMoveFirstItem;
        bindingNavigator1.MoveLastItem = bindingNavigatorMoveLastItem;
        bindingNavigator1.MoveNextItem = bindingNavigatorMoveNextItem;
        bindingNavigator1.MovePreviousItem = bindingNavigatorMovePreviousItem;
        bindingNavigator1.Name = "bindingNavigator1";
        bindingNavigator1.PositionItem = bindingNavigatorPositionItem;
        // 
        // currencyBindingSource
        // 
        currencyBindingSource.DataSource = typeof(Data.currency);
        // 
        // bindingNavigatorCountItem
        // 
        bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
        resources.ApplyResources(bindingNavigatorCountItem, "bindingNavigatorCountItem");
        // 
        // bindingNavigatorMoveFirstItem
        // 
        bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
        bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
        // 
        // bindingNavigatorMovePreviousItem
        // 
        bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
        bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
        // 
        // bindingNavigatorSeparator
        // 
        bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
        resources.ApplyResources(bindingNavigatorSeparator, "bindingNavigatorSeparator");
        // 
        // bindingNavigatorPositionItem
        // 
        resources.ApplyResources(bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
        bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
        // 
        // bindingNavigatorSeparator1
        // 
        bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
        resources.ApplyResources(bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
        // 
        // bindingNavigatorMoveNextItem
        // 
        bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
        bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
        // 
        // bindingNavigatorMoveLastItem
        // 
        bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        // 
        // bindingNavigatorSeparator2
        // 
        bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
        resources.ApplyResources(bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
        // 
        // bdgSave
        // 
        bdgSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(bdgSave, "bdgSave");
        bdgSave.Name = "bdgSave";
        bdgSave.Click += new System.EventHandler(this.bdgSave_Click);
        // 
        // dataGridView1
        // 
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToDeleteRows = false;
        dataGridView1.AutoGenerateColumns = false;
        dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colId,
            colName,
            colRate,
            colConversion});
        dataGridView1.DataSource = currencyBindingSource;
        resources.ApplyResources(dataGridView1, "dataGridView1");
        dataGridView1.Name = "dataGridView1";
        dataGridView1.RowTemplate.Height = 26;
        dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellLeave);
        dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
        // 
        // colId
        // 
        colId.DataPropertyName = "CurID";
        resources.ApplyResources(colId, "colId");
        colId.Name = "colId";
        // 
        // colName
        // 
        colName.DataPropertyName = "CurName";
        resources.ApplyResources(colName, "colName");
        colName.Name = "colName";
        // 
        // colRate
        // 
        colRate.DataPropertyName = "CurRate";
        resources.ApplyResources(colRate, "colRate");
        colRate.Name = "colRate";
        // 
        // colConversion
        // 
        resources.ApplyResources(colConversion, "colConversion");
        colConversion.Name = "colConversion";
        colConversion.ReadOnly = true;
        // 
        // FrmCurrencies
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(dataGridView1);
        this.Controls.Add(bindingNavigator1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmCurrencies";
        this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmCurrencies_HelpButtonClicked);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCurrencies_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(bindingNavigator1)).EndInit();
        bindingNavigator1.ResumeLayout(false);
        bindingNavigator1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(currencyBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
