/*
 * Shows stock rows in a grid, taken either from a spreadsheet import or from the stocks table, and
 * writes them to the database on Save. The _stocks list is the shared state: Import, Load and
 * Clear replace it and rebind the grid, Save reads it and then empties it. The constructor flags
 * set the mode. With update on, Save only changes items that already exist and the load controls
 * are shown. Otherwise Save also adds new items, numbering them from the next_barcode counter when
 * autoIncrement is on. The category and supplier for added or reassigned rows come from the bottom
 * combo boxes, which the Load event fills.
 */
namespace Prime.Others
{
    using NorviLin;
    using Prime.Data;
    using Prime.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Syncfusion.Windows.Forms;

    public partial class FrmUpdateStock : Office2010Form
    {
        /// <summary>
        /// Rows bound to the grid and read by Save. This is null until Import, Load or Clear first
        /// sets it, and Save checks for that.
        /// </summary>
        private List<stock> _stocks;
        /// <summary>
        /// Fixed at construction. When true, Save skips rows whose Item is not already in the
        /// database, and the load and "update old" controls are visible.
        /// </summary>
        private readonly bool _update;
        /// <summary>
        /// When true, added items take their Item from the next_barcode counter, and Save accepts
        /// rows with an empty Item.
        /// </summary>
        private readonly bool _autoIncrement;

        private TableLayoutPanel tblHeader;
        private DataGridView dataGridView1;
        private TableLayoutPanel tblBottom;
        private Button btnImport;
        private Button btnClose;
        private BindingSource stockBindingSource;
        private Button btnSave;
        private Label lblNote;
        private Button btnExport;
        private Button btnLoad;
        private Button btnClear;
        private Label lblCount;
        private ProgressBar progressBar1;
        private ComboBox cbxCategory;
        private ComboBox cbxSupplier;
        private CheckBox chkLoadSupplier;
        private CheckBox chkLoadCategory;
        private Label lblSup;
        private Label lblCat;
        private ComboBox cbxLoadSupplier;
        private ComboBox cbxLoadCategory;
        private CheckBox chkUpdateOldCategory;
        private CheckBox chkUpdateOldSupplier;
        private DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Description2;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Pack;
        private DataGridViewTextBoxColumn Cost_Price;
        private DataGridViewTextBoxColumn Sale_Price1;
        private DataGridViewTextBoxColumn Sale_Price2;
        private DataGridViewTextBoxColumn Sale_Price3;
        private DataGridViewTextBoxColumn Color;
        private DataGridViewTextBoxColumn Length;
        private DataGridViewTextBoxColumn colBarcode;
        private CheckBox chkCodeAsBarcode;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the lines below use the controls it creates.
        /// The load combo boxes and check boxes, btnLoad and the two "update old" check boxes
        /// appear only in update mode. lblCat and lblSup appear only in add mode.
        /// </summary>
        public FrmUpdateStock(bool update, bool autoIncrement = true)
        {
            this.InitializeComponent();

            _update = update;
            _autoIncrement = autoIncrement;

            MyStyles.Office2010FormStyle(this, true, false, true);

            MyStyles.DataGridViewStyle(this.dataGridView1, "UpdateStock", true, true);

            this.btnLoad.Visible = update;
            this.cbxLoadCategory.Visible = update;
            this.cbxLoadSupplier.Visible = update;
            this.chkLoadCategory.Visible = update;
            this.chkLoadSupplier.Visible = update;

            this.lblCat.Visible = !update;
            this.lblSup.Visible = !update;

            this.chkUpdateOldSupplier.Visible = update;
            this.chkUpdateOldCategory.Visible = update;
        }

        /// <summary>
        /// Handling this event keeps the grid from raising its own error dialog when a typed cell
        /// value does not convert. The message is put on the row's error text instead.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            CodeTecProgress progress = new CodeTecProgress();

            try
            {
                // This returns without a message, because both selections are needed for new rows
                // and for the optional reassignment of existing ones.
                if (this.cbxCategory.SelectedIndex == -1 || this.cbxSupplier.SelectedIndex == -1)
                    return;

                if (this._stocks == null || this._stocks.Count == 0)
                    return;

                // Every row needs a Description in both modes. Trim is called on it later, so this
                // check also keeps that call from meeting null.
                if (this._stocks.Any(s => string.IsNullOrEmpty(s.Description)))
                {
                    MyInformation.Msg.ShowWarningMessage("Description is empty");
                    return;
                }

                // An empty Item is only acceptable when new rows get a generated Item.
                if (this._stocks.Any(s => string.IsNullOrEmpty(s.Item)) && !_autoIncrement)
                {
                    MyInformation.Msg.ShowWarningMessage("Item is empty");
                    return;
                }

                progress.StartProgress();

                using (DbContext db = new DbContext())
                {

                    // Before anything is changed, the whole barcode table is read into memory.
                    // Save stops if any row's Code equals an existing Barcode1.
                    if (chkCodeAsBarcode.Checked)
                        if (db.barcodes.ToList().Any(s => _stocks.Any(t => t.Code == s.Barcode1)))
                        {
                            MyInformation.Msg.ShowWarningMessage("Barcode Duplication");
                            progress.StopProgress();
                            return;
                        }

                    // First throws when next_barcode has no row, and the catch below reports it.
                    // The counter is read once, advanced locally for each added row, and written
                    // back after the loop.
                    next_barcode next = db.next_barcode.First();
                    int nextBarcode = next.NextBarcode;

                    this.progressBar1.Maximum = this._stocks.Count;
                    this.lblCount.Text = "0%";
                    int i = 0;

                    foreach (stock row in _stocks)
                    {
                        // Rows are matched on Item in both modes, so an imported Item that already
                        // exists updates that item even when new items would get generated
                        // numbers.
                        stock existRow = db.stocks.FirstOrDefault(s => s.Item == row.Item);

                        if (existRow == null)
                        {
                            if (_update)
                            {
                                continue;
                            }

                            // Item example: if the counter is 1000, three new rows get "1000",
                            // "1001" and "1002", and the counter is stored as 1003. Code is left
                            // blank when codes go to the barcode table instead.
                            existRow = new stock
                            {
                                Item = _autoIncrement ? nextBarcode++.ToString() : row.Item,
                                Category_ID = CodeTecNumbers.GetIntegerNumber(cbxCategory.SelectedValue),
                                Code = this.chkCodeAsBarcode.Checked ? "" : row.Code,
                                MinQty = 0,
                                Sales_Discount_Perc = 0,
                                Supplier_ID = CodeTecNumbers.GetIntegerNumber(cbxSupplier.SelectedValue),
                                Unit = "",
                                Weight = 1,
                                Color = row.Color,
                                Cost_Price = row.Cost_Price,
                                Description = row.Description,
                                Description2 = row.Description2,
                                Length = row.Length,
                                OpenQty = row.Qty,
                                Pack = row.Pack,
                                Qty = row.Qty,
                                Sale_Price1 = row.Sale_Price1,
                                Sale_Price2 = row.Sale_Price2,
                                Sale_Price3 = row.Sale_Price3
                            };
                            db.stocks.Add(existRow);
                        }
                        else
                        {
                            // Qty moves by the change in opening quantity, so movements since the
                            // opening are kept. For example, with OpenQty 10 and Qty 7, an
                            // imported 15 gives Qty 7 - 10 + 15 = 12 and OpenQty 15.
                            existRow.Qty -= existRow.OpenQty;
                            existRow.Qty += row.Qty;
                            existRow.OpenQty = row.Qty;

                            // Each field is overwritten only when the imported value is non-blank
                            // or non-zero. A blank or 0 cell keeps the stored value, so this path
                            // cannot set a price or pack to 0.
                            if (!string.IsNullOrEmpty(row.Description.Trim()))
                                existRow.Description = row.Description;
                            if (!string.IsNullOrWhiteSpace(row.Description2))
                                existRow.Description2 = row.Description2;
                            if (Math.Abs(row.Pack) > 0)
                                existRow.Pack = row.Pack;
                            if (Math.Abs(row.Cost_Price) > 0)
                                existRow.Cost_Price = row.Cost_Price;
                            if (Math.Abs(row.Sale_Price1) > 0)
                                existRow.Sale_Price1 = row.Sale_Price1;
                            if (Math.Abs(row.Sale_Price2) > 0)
                                existRow.Sale_Price2 = row.Sale_Price2;
                            if (Math.Abs(row.Sale_Price3) > 0)
                                existRow.Sale_Price3 = row.Sale_Price3;
                            if (!string.IsNullOrWhiteSpace(row.Color))
                                existRow.Color = row.Color;
                            if (Math.Abs(row.Length) > 0)
                                existRow.Length = row.Length;
                            // Category and supplier of existing items change only when these boxes
                            // are ticked. The designer leaves both unticked.
                            if (chkUpdateOldCategory.Checked)
                                existRow.Category_ID = CodeTecNumbers.GetIntegerNumber(cbxCategory.SelectedValue);
                            if (chkUpdateOldSupplier.Checked)
                                existRow.Supplier_ID = CodeTecNumbers.GetIntegerNumber(cbxSupplier.SelectedValue);
                            if (!string.IsNullOrWhiteSpace(row.Code) && !this.chkCodeAsBarcode.Checked)
                                existRow.Code = row.Code;
                        }

                        // The current user's UID is stamped on every saved row, new or updated.
                        // When codes go to the barcode table, a barcode is added through the
                        // item's collection in both cases.
                        existRow.UID = MyInformation.User.UID;
                        if (this.chkCodeAsBarcode.Checked && !string.IsNullOrEmpty(row.Code))
                            existRow.barcodes.Add(new barcode { Barcode1 = row.Code });
                        
                        // The bar is set before i is incremented, so it trails the label by one
                        // row. With 4 rows, the first row shows bar 0 and 25%, and the last shows
                        // bar 3 and 100%.
                        this.progressBar1.Value = i;
                        this.lblCount.Text = ((++i) * 100 / this._stocks.Count).ToString() + "%";
                    }
                    
                    // A single SaveChanges after the loop writes the added items, the updates, the
                    // barcodes and the counter together.
                    if (_autoIncrement)
                        next.NextBarcode = nextBarcode;
                    db.SaveChanges();
                }

                // The list is replaced by an empty one, so another Save click returns at the
                // empty-list check.
                MyInformation.Msg.ShowOkMessage();

                progress.StopProgress();
                this.progressBar1.Value = 0;
                this.lblCount.Text = "0%";
                this._stocks = new List<stock>();
                this.dataGridView1.DataSource = this._stocks;
            }
            catch (Exception ex)
            {
                // The rows stay in the grid, so they can be corrected and saved again.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                progress.StopProgress();
            }
        }

        /// <summary>
        /// This sets the note and the title for the mode, then fills the combo boxes. Each pair is
        /// given the same list object, so both boxes share one currency manager in the form's
        /// binding context, and selecting in one moves the other.
        /// </summary>
        private void frmUpdateStockQty_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.lblNote.Text = "Notes: Row 1 will not be imported.\r\nOpenQty with change Qty only.\r\nIf code exists, details with be changed if not empty.";

                // The last two branches reduce to a test of _autoIncrement, because _update is
                // already false there.
                if (_update)
                    this.Text = "Update Stock";
                else if (!_update && _autoIncrement)
                    this.Text = "Add Stock: Auto Code";
                else if (!_update && !_autoIncrement)
                    this.Text = "Add Stock";

                using (DbContext db = new DbContext())
                {
                    // Suppliers are active accounts whose type has AccountGroupId 4, ordered by
                    // Name. SelectedValue gives their AID.
                    this.cbxLoadSupplier.DataSource = this.cbxSupplier.DataSource = db.accounts
                        .Where(s => s.type_acc.AccountGroupId == 4 && s.Active == 1).OrderBy(s => s.Name).ToList();
                    this.cbxLoadSupplier.DisplayMember = this.cbxSupplier.DisplayMember = "Name";
                    this.cbxLoadSupplier.ValueMember = this.cbxSupplier.ValueMember = "AID";

                    this.cbxLoadCategory.DataSource = this.cbxCategory.DataSource = db.categories
                        .Where(s => s.Type == 1).OrderBy(s => s.CatName).ToList();
                    this.cbxLoadCategory.DisplayMember = this.cbxCategory.DisplayMember = "CatName";
                    this.cbxLoadCategory.ValueMember = this.cbxCategory.ValueMember = "CatID";
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// This releases a COM reference and logs any failure. GC.Collect runs whether or not the
        /// release succeeds.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// The grid's current rows, as bound, go to OpenInExcel.
        /// </summary>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            CodeTecFunctions.OpenInExcel(this.dataGridView1);
        }

        /// <summary>
        /// Reads a sheet whose columns follow the grid's column order (row 1 is the header) and
        /// shows its rows in the grid, ready for Save. Empty numbers are read as 0 and empty texts as "".
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The table's columns are named after each grid column's DataPropertyName and
                // typed as string. This is why the lookups below by "Code" and the other names
                // match, and why column order follows the grid.
                var dt = new DataTable();
                foreach (DataGridViewColumn column in this.dataGridView1.Columns)
                    dt.Columns.Add(column.DataPropertyName, typeof(string));
                MyFunctions.ImportExcel(dt);
                // An empty sheet leaves the current list and grid untouched.
                if (dt.Rows.Count == 0) return;

                this._stocks = dt.Rows.Cast<DataRow>().Select(r => new stock
                {
                    Item = r["Item"] as string ?? "",
                    Description = r["Description"] as string ?? "",
                    Description2 = r["Description2"] as string ?? "",
                    Qty = CodeTecNumbers.GetDoubleNumber(r["Qty"]),
                    Pack = CodeTecNumbers.GetDoubleNumber(r["Pack"]),
                    Cost_Price = CodeTecNumbers.GetDoubleNumber(r["Cost_Price"]),
                    Sale_Price1 = CodeTecNumbers.GetDoubleNumber(r["Sale_Price1"]),
                    Sale_Price2 = CodeTecNumbers.GetDoubleNumber(r["Sale_Price2"]),
                    Sale_Price3 = CodeTecNumbers.GetDoubleNumber(r["Sale_Price3"]),
                    Color = r["Color"] as string ?? "",
                    Length = CodeTecNumbers.GetDoubleNumber(r["Length"]),
                    Code = r["Code"] as string ?? ""
                }).ToList();
                this.dataGridView1.DataSource = this._stocks;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// The stocks table is read in full, ordered by Item, and filtered in memory by category
        /// and then by supplier when the matching boxes are ticked. The designer ticks both by
        /// default. The entities outlive their context, so Save matches them again by Item in a new
        /// one.
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            CodeTecProgress progress = new CodeTecProgress();

            try
            {
                progress.StartProgress();

                using (DbContext db = new DbContext())
                {
                    this._stocks = db.stocks.OrderBy(s => s.Item).ToList();

                    if (chkLoadCategory.Checked)
                    {
                        int catId = CodeTecNumbers.GetIntegerNumber(cbxLoadCategory.SelectedValue);
                        this._stocks = this._stocks.Where(s => s.Category_ID == catId).ToList();
                    }

                    if (chkLoadSupplier.Checked)
                    {
                        int supId = CodeTecNumbers.GetIntegerNumber(cbxLoadSupplier.SelectedValue);
                        this._stocks = this._stocks.Where(s => s.Supplier_ID == supId).ToList();
                    }

                    // The Qty column is saved as the opening quantity, so it shows OpenQty here.
                    this._stocks.ForEach(s => s.Qty = s.OpenQty);

                    this.dataGridView1.DataSource = this._stocks;
                }

                MyInformation.Msg.ShowOkMessage();
                progress.StopProgress();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                progress.StopProgress();
            }
        }

        /// <summary>
        /// The list is replaced rather than cleared, so the grid rebinds to an empty list and Save
        /// then returns early.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            this._stocks = new List<stock>();
            this.dataGridView1.DataSource = this._stocks;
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
        /// AutoGenerateColumns is off, so only the twelve columns added here are shown. Their order
        /// also sets the column order Import expects. colBarcode is bound to Code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdateStock));
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.cbxLoadSupplier = new System.Windows.Forms.ComboBox();
            this.cbxLoadCategory = new System.Windows.Forms.ComboBox();
            this.chkLoadSupplier = new System.Windows.Forms.CheckBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.chkLoadCategory = new System.Windows.Forms.CheckBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sale_Price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sale_Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sale_Price3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.chkCodeAsBarcode = new System.Windows.Forms.CheckBox();
            this.cbxSupplier = new System.Windows.Forms.ComboBox();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblSup = new System.Windows.Forms.Label();
            this.lblCat = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkUpdateOldCategory = new System.Windows.Forms.CheckBox();
            this.chkUpdateOldSupplier = new System.Windows.Forms.CheckBox();
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.cbxLoadSupplier, 6, 1);
            this.tblHeader.Controls.Add(this.cbxLoadCategory, 6, 0);
            this.tblHeader.Controls.Add(this.chkLoadSupplier, 5, 1);
            this.tblHeader.Controls.Add(this.btnImport, 0, 0);
            this.tblHeader.Controls.Add(this.chkLoadCategory, 5, 0);
            this.tblHeader.Controls.Add(this.lblNote, 1, 0);
            this.tblHeader.Controls.Add(this.btnExport, 9, 0);
            this.tblHeader.Controls.Add(this.btnClear, 8, 0);
            this.tblHeader.Controls.Add(this.btnLoad, 7, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // cbxLoadSupplier
            // 
            resources.ApplyResources(this.cbxLoadSupplier, "cbxLoadSupplier");
            this.cbxLoadSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLoadSupplier.FormattingEnabled = true;
            this.cbxLoadSupplier.Name = "cbxLoadSupplier";
            // 
            // cbxLoadCategory
            // 
            resources.ApplyResources(this.cbxLoadCategory, "cbxLoadCategory");
            this.cbxLoadCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLoadCategory.FormattingEnabled = true;
            this.cbxLoadCategory.Name = "cbxLoadCategory";
            // 
            // chkLoadSupplier
            // 
            resources.ApplyResources(this.chkLoadSupplier, "chkLoadSupplier");
            this.chkLoadSupplier.Checked = true;
            this.chkLoadSupplier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadSupplier.Name = "chkLoadSupplier";
            this.chkLoadSupplier.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.BackColor = System.Drawing.Color.White;
            this.btnImport.ForeColor = System.Drawing.Color.Green;
            this.btnImport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnImport.Name = "btnImport";
            this.tblHeader.SetRowSpan(this.btnImport, 2);
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // chkLoadCategory
            // 
            resources.ApplyResources(this.chkLoadCategory, "chkLoadCategory");
            this.chkLoadCategory.Checked = true;
            this.chkLoadCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoadCategory.Name = "chkLoadCategory";
            this.chkLoadCategory.UseVisualStyleBackColor = true;
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.tblHeader.SetColumnSpan(this.lblNote, 4);
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Name = "lblNote";
            this.tblHeader.SetRowSpan(this.lblNote, 2);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.ForeColor = System.Drawing.Color.Green;
            this.btnExport.Image = global::Prime.Properties.Resources.img_Excel;
            this.btnExport.Name = "btnExport";
            this.tblHeader.SetRowSpan(this.btnExport, 2);
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.ForeColor = System.Drawing.Color.Blue;
            this.btnClear.Image = global::Prime.Properties.Resources.restore;
            this.btnClear.Name = "btnClear";
            this.tblHeader.SetRowSpan(this.btnClear, 2);
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.BackColor = System.Drawing.Color.White;
            this.btnLoad.ForeColor = System.Drawing.Color.Gray;
            this.btnLoad.Image = global::Prime.Properties.Resources.img_Config;
            this.btnLoad.Name = "btnLoad";
            this.tblHeader.SetRowSpan(this.btnLoad, 2);
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.img_Close;
            this.btnClose.Name = "btnClose";
            this.tblBottom.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.Description2,
            this.qtyDataGridViewTextBoxColumn,
            this.Pack,
            this.Cost_Price,
            this.Sale_Price1,
            this.Sale_Price2,
            this.Sale_Price3,
            this.Color,
            this.Length,
            this.colBarcode});
            this.dataGridView1.DataSource = this.stockBindingSource;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "Item";
            resources.ApplyResources(this.itemDataGridViewTextBoxColumn, "itemDataGridViewTextBoxColumn");
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            resources.ApplyResources(this.descriptionDataGridViewTextBoxColumn, "descriptionDataGridViewTextBoxColumn");
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            // 
            // Description2
            // 
            this.Description2.DataPropertyName = "Description2";
            resources.ApplyResources(this.Description2, "Description2");
            this.Description2.Name = "Description2";
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "Qty";
            resources.ApplyResources(this.qtyDataGridViewTextBoxColumn, "qtyDataGridViewTextBoxColumn");
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            // 
            // Pack
            // 
            this.Pack.DataPropertyName = "Pack";
            resources.ApplyResources(this.Pack, "Pack");
            this.Pack.Name = "Pack";
            // 
            // Cost_Price
            // 
            this.Cost_Price.DataPropertyName = "Cost_Price";
            resources.ApplyResources(this.Cost_Price, "Cost_Price");
            this.Cost_Price.Name = "Cost_Price";
            // 
            // Sale_Price1
            // 
            this.Sale_Price1.DataPropertyName = "Sale_Price1";
            resources.ApplyResources(this.Sale_Price1, "Sale_Price1");
            this.Sale_Price1.Name = "Sale_Price1";
            // 
            // Sale_Price2
            // 
            this.Sale_Price2.DataPropertyName = "Sale_Price2";
            resources.ApplyResources(this.Sale_Price2, "Sale_Price2");
            this.Sale_Price2.Name = "Sale_Price2";
            // 
            // Sale_Price3
            // 
            this.Sale_Price3.DataPropertyName = "Sale_Price3";
            resources.ApplyResources(this.Sale_Price3, "Sale_Price3");
            this.Sale_Price3.Name = "Sale_Price3";
            // 
            // Color
            // 
            this.Color.DataPropertyName = "Color";
            resources.ApplyResources(this.Color, "Color");
            this.Color.Name = "Color";
            // 
            // Length
            // 
            this.Length.DataPropertyName = "Length";
            resources.ApplyResources(this.Length, "Length");
            this.Length.Name = "Length";
            // 
            // colBarcode
            // 
            this.colBarcode.DataPropertyName = "Code";
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.Name = "colBarcode";
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataSource = typeof(Prime.Data.stock);
            // 
            // tblBottom
            // 
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.chkCodeAsBarcode, 6, 0);
            this.tblBottom.Controls.Add(this.cbxSupplier, 3, 1);
            this.tblBottom.Controls.Add(this.cbxCategory, 3, 0);
            this.tblBottom.Controls.Add(this.progressBar1, 5, 1);
            this.tblBottom.Controls.Add(this.lblCount, 5, 0);
            this.tblBottom.Controls.Add(this.lblSup, 2, 1);
            this.tblBottom.Controls.Add(this.btnClose, 0, 0);
            this.tblBottom.Controls.Add(this.lblCat, 2, 0);
            this.tblBottom.Controls.Add(this.btnSave, 7, 0);
            this.tblBottom.Controls.Add(this.chkUpdateOldCategory, 4, 0);
            this.tblBottom.Controls.Add(this.chkUpdateOldSupplier, 4, 1);
            this.tblBottom.Name = "tblBottom";
            // 
            // chkCodeAsBarcode
            // 
            resources.ApplyResources(this.chkCodeAsBarcode, "chkCodeAsBarcode");
            this.chkCodeAsBarcode.Name = "chkCodeAsBarcode";
            this.chkCodeAsBarcode.UseVisualStyleBackColor = true;
            // 
            // cbxSupplier
            // 
            resources.ApplyResources(this.cbxSupplier, "cbxSupplier");
            this.cbxSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSupplier.FormattingEnabled = true;
            this.cbxSupplier.Name = "cbxSupplier";
            // 
            // cbxCategory
            // 
            resources.ApplyResources(this.cbxCategory, "cbxCategory");
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Name = "cbxCategory";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // lblSup
            // 
            resources.ApplyResources(this.lblSup, "lblSup");
            this.lblSup.Name = "lblSup";
            // 
            // lblCat
            // 
            resources.ApplyResources(this.lblCat, "lblCat");
            this.lblCat.Name = "lblCat";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnSave.Image = global::Prime.Properties.Resources.img_Ok;
            this.btnSave.Name = "btnSave";
            this.tblBottom.SetRowSpan(this.btnSave, 2);
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkUpdateOldCategory
            // 
            resources.ApplyResources(this.chkUpdateOldCategory, "chkUpdateOldCategory");
            this.chkUpdateOldCategory.Name = "chkUpdateOldCategory";
            this.chkUpdateOldCategory.UseVisualStyleBackColor = true;
            // 
            // chkUpdateOldSupplier
            // 
            resources.ApplyResources(this.chkUpdateOldSupplier, "chkUpdateOldSupplier");
            this.chkUpdateOldSupplier.Name = "chkUpdateOldSupplier";
            this.chkUpdateOldSupplier.UseVisualStyleBackColor = true;
            // 
            // FrmUpdateStock
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tblBottom);
            this.Controls.Add(this.tblHeader);
            this.Name = "FrmUpdateStock";
            this.Load += new System.EventHandler(this.frmUpdateStockQty_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            this.tblBottom.ResumeLayout(false);
            this.tblBottom.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
