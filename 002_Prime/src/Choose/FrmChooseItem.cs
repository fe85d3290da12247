/*
 * Shows stock items from view_stock in a grid, filters them by text and two toolbar toggles, and
 * hands the chosen item's full stock record to whoever handles ChooseStock. Every reload goes
 * through _Load, which starts the background worker only when it is idle. DoWork creates a new
 * context in _ctx, picks rows by the toggles, applies the text search and rebinds the grid.
 * _Choose then uses that same _ctx to fetch the stock entity by Item, so a choice only works after
 * a load has finished. Add, edit, delete and refresh each end by calling _Load again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;
using Prime.Uc;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Prime.Choose
{
    public class FrmChooseItem : Syncfusion.Windows.Forms.Office2010Form
    {
        /// <summary>
        /// When true, the form closes after a successful choice; when false it stays open,
        /// reselecting the search text so the next item can be picked.
        /// </summary>
        readonly bool _close;
        /// <summary>
        /// Fixed at construction; while true, DoWork lists only IsService == 1 rows whatever the
        /// assembly checkbox says.
        /// </summary>
        readonly bool _onlyProduction;
        /// <summary>
        /// Replaced by DoWork on every load and read by _Choose; it is null until the first load
        /// has run.
        /// </summary>
        Entities _ctx;
        /// <summary>
        /// Flipped on each click of chkHiddenCategories; the checkbox's own Checked state is never
        /// read.
        /// </summary>
        bool _hidden;

        ToolStripButton bindingNavigatorMoveLastItem;
        ToolStripSeparator bindingNavigatorSeparator1;
        ToolStripTextBox bindingNavigatorPositionItem;
        ToolStripSeparator bindingNavigatorSeparator;
        ToolStripButton bindingNavigatorMovePreviousItem;
        ToolStripButton bindingNavigatorMoveFirstItem;
        ToolStripLabel bindingNavigatorCountItem;
        BindingNavigator bindingNavigator1;
        ToolStripButton bindingNavigatorMoveNextItem;
        Button btnCancel;
        Button btnAdd;
        Button btnOK;
        Panel panel2;
        Label lblSearch;
        Panel panel1;
        DataGridView dataGridView1;
        BindingSource viewstockBindingSource;
        ToolStripSeparator toolStripSeparator1;
        Syncfusion.Windows.Forms.Tools.ToolStripCheckBox chkHiddenCategories;
        /// <summary>
        /// Its Checked state is read in DoWork, and the constructor sets it from onlyProduction.
        /// </summary>
        public Syncfusion.Windows.Forms.Tools.ToolStripCheckBox chkShowOnlyAssembly;
        DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn description2DataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn Cost1;
        DataGridViewTextBoxColumn Cost2;
        DataGridViewTextBoxColumn price1DataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn Price_2;
        DataGridViewTextBoxColumn Price_3;
        DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn Sub1;
        DataGridViewTextBoxColumn supplierDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn packDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn colorDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn lengthDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn Sub2;
        Syncfusion.Windows.Forms.Tools.ContextMenuStripEx contextMenuStripEx1;
        ToolStripMenuItem tlEdit;
        ToolStripMenuItem tlDelete;
        ToolStripSeparator tlSep;
        ToolStripMenuItem tlRefresh;
        ToolStripMenuItem tlAdd;
        Label lblLoadTime;
        BackgroundWorker backgroundWorker1;
        public TextBox txtSearch;
        IContainer components = null;

        /// <summary>
        /// Styling runs after InitializeComponent because it works on the controls created there.
        /// </summary>
        public FrmChooseItem(bool close = false, bool onlyProduction = false)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1, "ChooseItems");
            DropShadow = false;
            _close = close;
            _onlyProduction = onlyProduction;

            chkShowOnlyAssembly.Checked = _onlyProduction;
        }

        public delegate void ChooseStockEvent(object sender, MyEvents.ChooseStockEventArgs e);

        /// <summary>
        /// Raised by _Choose with the stock entity; with no handler, choosing only reselects the
        /// search text.
        /// </summary>
        public event ChooseStockEvent ChooseStock;

        /// <summary>
        /// Resolves the grid's current view_stock row to the stock entity with the same Item. It
        /// returns quietly when no row is current or no stock matches; exceptions are shown and
        /// logged.
        /// </summary>
        void _Choose()
        {
            try
            {
                stock stock;
                object obStock = viewstockBindingSource.Current;
                view_stock vStock = obStock as view_stock;
                if (vStock == null) return;
                stock = _ctx.stocks.FirstOrDefault(s => s.Item == vStock.Item);
                if (stock == null) return;
                ChooseStock?.Invoke(this, new MyEvents.ChooseStockEventArgs
                {
                    Cancel = false,
                    ItemChosenSuccess = true,
                    Item = stock
                });
                txtSearch.SelectAll();
                txtSearch.Focus();
                if (_close)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
              MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// A request made while a load is running is dropped, not queued, so a toggle changed
        /// mid-load shows only on the next load.
        /// </summary>
        void _Load()
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread, reads txtSearch.Text and chkShowOnlyAssembly.Checked from
        /// there, and hands the result to MyFunctions.SetBindingSourceDataSource along with the
        /// form.
        /// </summary>
        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Syncfusion.WinForms.Core.Utils.BusyIndicator bs =
                new Syncfusion.WinForms.Core.Utils.BusyIndicator();
            try
            {
                bs.Show(dataGridView1);
                Cursor.Current = Cursors.WaitCursor;
                _ctx = new DbContext();
                List<view_stock> vStocks = new List<view_stock>();

                // The assembly filter takes precedence: with both toggles ticked, only IsService
                // == 1 rows appear. With neither ticked, only Show_In_Stock == 1 rows appear.
                if (_onlyProduction || chkShowOnlyAssembly.Checked)
                    vStocks = _ctx.view_stock.OrderBy(s => s.Item).Where(s => s.IsService == 1).ToList();

                else if (!_hidden)
                    vStocks = _ctx.view_stock.OrderBy(s => s.Item).Where(s => s.Show_In_Stock == 1).ToList();
                // Hidden categories ticked: the items of every category.
                else
                    vStocks = _ctx.view_stock.OrderBy(s => s.Item).ToList();


                // The search runs in memory over the list already fetched, and only when the text
                // is non-empty.
                if (!string.IsNullOrEmpty(txtSearch.Text))
                {
                    vStocks = UcStock.Search(txtSearch.Text, vStocks);
                }
                MyHelperExtensions.SortableBindingList<view_stock> sortableList =
                    new MyHelperExtensions.SortableBindingList<view_stock>(vStocks);
                MyFunctions.SetBindingSourceDataSource(this,viewstockBindingSource, sortableList);
            }
            catch (Exception ex)
            {
              MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            finally
            {
                // Runs even if the query throws, so the busy indicator and wait cursor never stay
                // on.
                bs.Hide();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs the Add privilege. When the grid shows more than 100 rows, for example 101 after
        /// filtering, CheckRegistration must also pass. The grid reloads after the dialog closes.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
            if (dataGridView1.Rows.Count > 100)
                if (!MyFunctions.CheckRegistration())
                    return;
            FrmManageItem frmManageItem = new FrmManageItem(MyTypes.State.Insert, viewstockBindingSource);
            frmManageItem.ShowDialog();
            _Load();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            _Choose();
        }

        /// <summary>
        /// _hidden decides between Show_In_Stock rows and all rows, unless the assembly filter is
        /// on.
        /// </summary>
        void chkHiddenCategories_Click(object sender, EventArgs e)
        {
            _hidden = !_hidden;
            _Load();
        }

        void chkShowOnlyAssembly_Click(object sender, EventArgs e)
        {
            _Load();
        }

        void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _Choose();
        }

        /// <summary>
        /// With the setting on, plain Enter is left to txtSearch_KeyDown for searching and
        /// Ctrl+Enter chooses; with it off, Enter chooses. Up and Down move the current row in
        /// either case.
        /// </summary>
        void FrmChooseItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (MyInformation.SettingsOptions.SearchInChooseItemAccountOnEnter)
            {
                if (e.Control && e.KeyCode == Keys.Return)
                    btnOK_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }

            if (e.KeyCode == Keys.Up)
                viewstockBindingSource.MovePrevious();
            if (e.KeyCode == Keys.Down)
                viewstockBindingSource.MoveNext();
        }

        /// <summary>
        /// Overrides the designer's Fill, AutoSize and AllCells sizing so columns keep fixed
        /// widths, then starts the first load.
        /// </summary>
        void FrmChooseItem_Load(object sender, EventArgs e)
        {
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode
                .DisableResizing;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.AutoSize = false;
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView1.Columns)
            {
                dataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            }

            _Load();
        }

        /// <summary>
        /// Deletes the current row's item through MyDb by its Item, then reloads so the grid drops
        /// it.
        /// </summary>
        void tlDelete_Click(object sender, EventArgs e)
        {
            try
            {
                view_stock vStock = viewstockBindingSource.Current as view_stock;
                if (vStock == null) return;
                MyDb.DeleteItem(vStock.Item);
                _Load();
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
              MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Needs the Edit privilege. It opens the manager in Update mode for the current Item and
        /// reloads when the dialog closes.
        /// </summary>
        void tlEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Edit)) return;
                view_stock vStock = viewstockBindingSource.Current as view_stock;
                if (vStock == null) return;
                FrmManageItem frmManageItem =
                    new FrmManageItem(MyTypes.State.Update, viewstockBindingSource, vStock.Item);
                frmManageItem.ShowDialog();
                _Load();
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
              MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        void tlRefresh_Click(object sender, EventArgs e)
        {
            _Load();
            txtSearch.Focus();
        }

        /// <summary>
        /// With the setting on, only Enter starts a search. With it off, every key except Up, Down
        /// and Enter reloads, so typing searches as you go. Up, Down and Enter are left to the
        /// form's key handler.
        /// </summary>
        void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (MyInformation.SettingsOptions.SearchInChooseItemAccountOnEnter)
            {
                if (e.KeyCode == Keys.Return && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
                    _Load();
            }
            else if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Return)
                _Load();
        }

        /// <summary>
        /// Puts focus in the search box once the form is visible, so the user can type straight
        /// away.
        /// </summary>
        private void FrmChooseItem_Shown(object sender, EventArgs e)
        {
            txtSearch.Focus();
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
        /// Columns bind to view_stock properties by DataPropertyName with AutoGenerateColumns off,
        /// and the price columns use N2 format. CancelButton is btnOK, so Escape runs btnOK_Click,
        /// which calls _Choose.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmChooseItem));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNavigatorMovePreviousItem = new ToolStripButton();
            bindingNavigatorMoveFirstItem = new ToolStripButton();
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigator1 = new BindingNavigator(components);
            viewstockBindingSource = new BindingSource(components);
            bindingNavigatorMoveNextItem = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            chkHiddenCategories = new Syncfusion.Windows.Forms.Tools.ToolStripCheckBox();
            chkShowOnlyAssembly = new Syncfusion.Windows.Forms.Tools.ToolStripCheckBox();
            btnCancel = new Button();
            btnAdd = new Button();
            btnOK = new Button();
            panel2 = new Panel();
            lblLoadTime = new Label();
            lblSearch = new Label();
            txtSearch = new TextBox();
            panel1 = new Panel();
            dataGridView1 = new DataGridView();
            itemDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            description2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            Cost1 = new DataGridViewTextBoxColumn();
            Cost2 = new DataGridViewTextBoxColumn();
            price1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            Price_2 = new DataGridViewTextBoxColumn();
            Price_3 = new DataGridViewTextBoxColumn();
            qtyDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            categoryDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            Sub1 = new DataGridViewTextBoxColumn();
            supplierDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            packDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            colorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            lengthDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            Sub2 = new DataGridViewTextBoxColumn();
            contextMenuStripEx1 = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            tlAdd = new ToolStripMenuItem();
            tlEdit = new ToolStripMenuItem();
            tlDelete = new ToolStripMenuItem();
            tlSep = new ToolStripSeparator();
            tlRefresh = new ToolStripMenuItem();
            backgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize)bindingNavigator1).BeginInit();
            bindingNavigator1.SuspendLayout();
            ((ISupportInitialize)viewstockBindingSource).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            contextMenuStripEx1.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigator1
            // 
            bindingNavigator1.AddNewItem = null;
            bindingNavigator1.BindingSource = viewstockBindingSource;
            bindingNavigator1.CountItem = bindingNavigatorCountItem;
            bindingNavigator1.DeleteItem = null;
            bindingNavigator1.ImageScalingSize = new Size(20, 20);
            bindingNavigator1.Items.AddRange(new ToolStripItem[]
            {
                bindingNavigatorMoveFirstItem,
                bindingNavigatorMovePreviousItem,
                bindingNavigatorSeparator,
                bindingNavigatorPositionItem,
                bindingNavigatorCountItem,
                bindingNavigatorSeparator1,
                bindingNavigatorMoveNextItem,
                bindingNavigatorMoveLastItem,
                toolStripSeparator1,
                chkHiddenCategories,
                chkShowOnlyAssembly
            });
            resources.ApplyResources(bindingNavigator1, "bindingNavigator1");
            bindingNavigator1.MoveFirstItem = bindingNavigatorMoveFirstItem;
            bindingNavigator1.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavigator1.MoveNextItem = bindingNavigatorMoveNextItem;
            bindingNavigator1.MovePreviousItem = bindingNavigatorMovePreviousItem;
            bindingNavigator1.Name = "bindingNavigator1";
            bindingNavigator1.PositionItem = bindingNavigatorPositionItem;
            // 
            // viewstockBindingSource
            // 
            viewstockBindingSource.DataSource = typeof(view_stock);
            // 
            // bindingNavigatorMoveNextItem
            // 
            bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // chkHiddenCategories
            // 
            chkHiddenCategories.Name = "chkHiddenCategories";
            resources.ApplyResources(chkHiddenCategories, "chkHiddenCategories");
            chkHiddenCategories.Click += chkHiddenCategories_Click;
            // 
            // chkShowOnlyAssembly
            // 
            chkShowOnlyAssembly.Name = "chkShowOnlyAssembly";
            resources.ApplyResources(chkShowOnlyAssembly, "chkShowOnlyAssembly");
            chkShowOnlyAssembly.Click += chkShowOnlyAssembly_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.ForeColor = Color.Red;
            btnCancel.Image = Properties.Resources.img_Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnClose_Click;
            // 
            // btnAdd
            // 
            btnAdd.BackColor = Color.White;
            resources.ApplyResources(btnAdd, "btnAdd");
            btnAdd.ForeColor = Color.Black;
            btnAdd.Image = Properties.Resources.img_Add_Item;
            btnAdd.Name = "btnAdd";
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnOK
            // 
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.BackColor = Color.White;
            btnOK.DialogResult = DialogResult.Cancel;
            btnOK.ForeColor = Color.Green;
            btnOK.Image = Properties.Resources.img_Ok;
            btnOK.Name = "btnOK";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(lblLoadTime);
            panel2.Controls.Add(btnCancel);
            panel2.Controls.Add(btnAdd);
            panel2.Controls.Add(btnOK);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // lblLoadTime
            // 
            resources.ApplyResources(lblLoadTime, "lblLoadTime");
            lblLoadTime.Name = "lblLoadTime";
            // 
            // lblSearch
            // 
            resources.ApplyResources(lblSearch, "lblSearch");
            lblSearch.Name = "lblSearch";
            // 
            // txtSearch
            // 
            resources.ApplyResources(txtSearch, "txtSearch");
            txtSearch.Name = "txtSearch";
            txtSearch.KeyDown += txtSearch_KeyDown;
            // 
            // panel1
            // 
            panel1.Controls.Add(lblSearch);
            panel1.Controls.Add(txtSearch);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.SeaShell;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                itemDataGridViewTextBoxColumn,
                descriptionDataGridViewTextBoxColumn,
                description2DataGridViewTextBoxColumn,
                Cost1,
                Cost2,
                price1DataGridViewTextBoxColumn,
                Price_2,
                Price_3,
                qtyDataGridViewTextBoxColumn,
                categoryDataGridViewTextBoxColumn,
                Sub1,
                supplierDataGridViewTextBoxColumn,
                packDataGridViewTextBoxColumn,
                colorDataGridViewTextBoxColumn,
                lengthDataGridViewTextBoxColumn,
                Sub2
            });
            dataGridView1.ContextMenuStrip = contextMenuStripEx1;
            dataGridView1.DataSource = viewstockBindingSource;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MouseDoubleClick += dataGridView1_MouseDoubleClick;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            itemDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            itemDataGridViewTextBoxColumn.DataPropertyName = "Item";
            resources.ApplyResources(itemDataGridViewTextBoxColumn, "itemDataGridViewTextBoxColumn");
            itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            itemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            descriptionDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            resources.ApplyResources(descriptionDataGridViewTextBoxColumn, "descriptionDataGridViewTextBoxColumn");
            descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // description2DataGridViewTextBoxColumn
            // 
            description2DataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            description2DataGridViewTextBoxColumn.DataPropertyName = "Description2";
            resources.ApplyResources(description2DataGridViewTextBoxColumn, "description2DataGridViewTextBoxColumn");
            description2DataGridViewTextBoxColumn.Name = "description2DataGridViewTextBoxColumn";
            description2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Cost1
            // 
            Cost1.DataPropertyName = "Cost1";
            resources.ApplyResources(Cost1, "Cost1");
            Cost1.Name = "Cost1";
            Cost1.ReadOnly = true;
            // 
            // Cost2
            // 
            Cost2.DataPropertyName = "Cost2";
            resources.ApplyResources(Cost2, "Cost2");
            Cost2.Name = "Cost2";
            Cost2.ReadOnly = true;
            // 
            // price1DataGridViewTextBoxColumn
            // 
            price1DataGridViewTextBoxColumn.DataPropertyName = "Price_1";
            dataGridViewCellStyle2.Format = "N2";
            price1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(price1DataGridViewTextBoxColumn, "price1DataGridViewTextBoxColumn");
            price1DataGridViewTextBoxColumn.Name = "price1DataGridViewTextBoxColumn";
            price1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Price_2
            // 
            Price_2.DataPropertyName = "Price_2";
            dataGridViewCellStyle3.Format = "N2";
            Price_2.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(Price_2, "Price_2");
            Price_2.Name = "Price_2";
            Price_2.ReadOnly = true;
            // 
            // Price_3
            // 
            Price_3.DataPropertyName = "Price_3";
            dataGridViewCellStyle4.Format = "N2";
            Price_3.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(Price_3, "Price_3");
            Price_3.Name = "Price_3";
            Price_3.ReadOnly = true;
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            qtyDataGridViewTextBoxColumn.DataPropertyName = "Qty";
            resources.ApplyResources(qtyDataGridViewTextBoxColumn, "qtyDataGridViewTextBoxColumn");
            qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            qtyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // categoryDataGridViewTextBoxColumn
            // 
            categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
            resources.ApplyResources(categoryDataGridViewTextBoxColumn, "categoryDataGridViewTextBoxColumn");
            categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
            categoryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Sub1
            // 
            Sub1.DataPropertyName = "Sub1";
            resources.ApplyResources(Sub1, "Sub1");
            Sub1.Name = "Sub1";
            Sub1.ReadOnly = true;
            // 
            // supplierDataGridViewTextBoxColumn
            // 
            supplierDataGridViewTextBoxColumn.DataPropertyName = "Supplier";
            resources.ApplyResources(supplierDataGridViewTextBoxColumn, "supplierDataGridViewTextBoxColumn");
            supplierDataGridViewTextBoxColumn.Name = "supplierDataGridViewTextBoxColumn";
            supplierDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // packDataGridViewTextBoxColumn
            // 
            packDataGridViewTextBoxColumn.DataPropertyName = "Pack";
            resources.ApplyResources(packDataGridViewTextBoxColumn, "packDataGridViewTextBoxColumn");
            packDataGridViewTextBoxColumn.Name = "packDataGridViewTextBoxColumn";
            packDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colorDataGridViewTextBoxColumn
            // 
            colorDataGridViewTextBoxColumn.DataPropertyName = "Color";
            resources.ApplyResources(colorDataGridViewTextBoxColumn, "colorDataGridViewTextBoxColumn");
            colorDataGridViewTextBoxColumn.Name = "colorDataGridViewTextBoxColumn";
            colorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lengthDataGridViewTextBoxColumn
            // 
            lengthDataGridViewTextBoxColumn.DataPropertyName = "Length";
            resources.ApplyResources(lengthDataGridViewTextBoxColumn, "lengthDataGridViewTextBoxColumn");
            lengthDataGridViewTextBoxColumn.Name = "lengthDataGridViewTextBoxColumn";
            lengthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Sub2
            // 
            Sub2.DataPropertyName = "Sub2";
            resources.ApplyResources(Sub2, "Sub2");
            Sub2.Name = "Sub2";
            Sub2.ReadOnly = true;
            // 
            // contextMenuStripEx1
            // 
            contextMenuStripEx1.ImageScalingSize = new Size(20, 20);
            contextMenuStripEx1.Items.AddRange(new ToolStripItem[]
            {
                tlAdd,
                tlEdit,
                tlDelete,
                tlSep,
                tlRefresh
            });
            contextMenuStripEx1.MetroColor = Color.FromArgb(204, 236, 249);
            contextMenuStripEx1.Name = "contextMenuStripEx1";
            resources.ApplyResources(contextMenuStripEx1, "contextMenuStripEx1");
            contextMenuStripEx1.Style = Syncfusion.Windows.Forms.Tools.ContextMenuStripEx.ContextMenuStyle.Default;
            contextMenuStripEx1.ThemeName = "Default";
            // 
            // tlAdd
            // 
            tlAdd.Image = Properties.Resources.add1__Custom_;
            tlAdd.Name = "tlAdd";
            resources.ApplyResources(tlAdd, "tlAdd");
            tlAdd.Click += btnAdd_Click;
            // 
            // tlEdit
            // 
            tlEdit.Image = Properties.Resources.img_Edit;
            tlEdit.Name = "tlEdit";
            resources.ApplyResources(tlEdit, "tlEdit");
            tlEdit.Click += tlEdit_Click;
            // 
            // tlDelete
            // 
            tlDelete.Image = Properties.Resources.img_Cancel;
            tlDelete.Name = "tlDelete";
            resources.ApplyResources(tlDelete, "tlDelete");
            tlDelete.Click += tlDelete_Click;
            // 
            // tlSep
            // 
            tlSep.Name = "tlSep";
            resources.ApplyResources(tlSep, "tlSep");
            // 
            // tlRefresh
            // 
            tlRefresh.Image = Properties.Resources.img_Refresh;
            tlRefresh.Name = "tlRefresh";
            resources.ApplyResources(tlRefresh, "tlRefresh");
            tlRefresh.Click += tlRefresh_Click;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // 
            // FrmChooseItem
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            CancelButton = btnOK;
            Controls.Add(dataGridView1);
            Controls.Add(bindingNavigator1);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "FrmChooseItem";
            Load += FrmChooseItem_Load;
            Shown += FrmChooseItem_Shown;
            KeyDown += FrmChooseItem_KeyDown;
            ((ISupportInitialize)bindingNavigator1).EndInit();
            bindingNavigator1.ResumeLayout(false);
            bindingNavigator1.PerformLayout();
            ((ISupportInitialize)viewstockBindingSource).EndInit();
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)dataGridView1).EndInit();
            contextMenuStripEx1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
