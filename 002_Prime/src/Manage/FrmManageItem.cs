/*
 * Edits one stock item in a dialog over a single Entity Framework context, _ctx, in either Insert
 * or Update state. Shown fills the pick lists, calls LoadItem and then either fills the controls
 * through DataGet or adds a new stock to the context with the counter's next number as its code.
 * DataSet reverses DataGet: it checks the controls, copies them into _item, rebuilds the item's
 * extra barcodes from the grid, saves, and refreshes the caller's list. Save and Close, Add New,
 * Next and Prev all run DataSet first and stop when it returns false; Next and Prev then move the
 * caller's list and reload through GetItem. Extra barcodes can also be deleted at once or renamed
 * through the grid's edit button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Prime.Controls;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using static Prime.Tools.MyEvents;
using NorviLin;

namespace Prime.Manage
{
    public partial class FrmManageItem : Syncfusion.Windows.Forms.Office2010Form
    {
        #region constructor

        /// <summary>
        /// state picks Insert or Update. bindingSource is the caller's list of view_stock rows that
        /// Next, Prev and the refresh after saving work on; it may be null, which turns those steps
        /// off. item is the code of the item to load in Update state.
        /// </summary>
        public FrmManageItem(MyTypes.State state, BindingSource bindingSource = null, string item = "")
        {
            // Must run first, because the styling calls below act on the table panels it creates.
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            // Each of the four tables gets the decimal style with the local currency name; the
            // second-currency symbols are set later in Load.
            MyStyles.ControlDecimalStyle(tblCosts, MyInformation.LcCurrencyName);
            MyStyles.ControlDecimalStyle(tblGeneral, MyInformation.LcCurrencyName);
            MyStyles.ControlDecimalStyle(tblInfo, MyInformation.LcCurrencyName);
            MyStyles.ControlDecimalStyle(tblPrices, MyInformation.LcCurrencyName);

            this._state = state;
            _itemId = item;
            this._bindingSource = bindingSource;
            // Shown reuses this context to fill the combo lists and then calls LoadItem(false),
            // which keeps it.
            _ctx = new DbContext();
        }
        
        #endregion
        
        #region properties

        /// <summary>
        /// The caller's list. It is only read and updated; it may be null.
        /// </summary>
        private readonly BindingSource _bindingSource;
        /// <summary>
        /// All loads and saves go through this context. LoadItem(true) replaces it, after which
        /// entities taken from the old one are no longer tracked.
        /// </summary>
        private Entities _ctx;
        /// <summary>
        /// The item being edited, tracked by _ctx. In Insert state it is added to Local so that
        /// SaveChanges inserts it.
        /// </summary>
        private stock _item;
        /// <summary>
        /// Key of the item being edited. It changes after a rename in DataSet and after each save.
        /// </summary>
        private string _itemId;
        /// <summary>
        /// Counter row whose NextBarcode is offered as the code of each new item. DataSet moves it
        /// on when an insert uses it.
        /// </summary>
        private next_barcode _nextBarcode;
        /// <summary>
        /// DataSet branches on this value. Add New sets it to Insert; Next and Prev set it to
        /// Update after a successful save.
        /// </summary>
        private MyTypes.State _state;
        /// <summary>
        /// Rich-text editor for the item's Details. Load creates it, so DataGet and DataSet need
        /// Load to have run first.
        /// </summary>
        private MyEditor _myEditor;

        #endregion

        #region procedures

        /// <summary>
        /// Loads the stock row for _itemId, its barcodes and the counter rows into _ctx.Local, then
        /// points _item at the loaded row or at a new stock. With withCtx false the current context
        /// is kept and _nextBarcode is left as it is, which is why Shown sets it itself.
        /// </summary>
        private void LoadItem(bool withCtx = true)
        {
            try
            {
                if(withCtx) _ctx = new DbContext();
                // Load() only fills Local and returns nothing; every lookup below searches Local
                // and not the database.
                _ctx.stocks.Where(s => s.Item == _itemId).Load();
                // Plain barcodes, no proxies: Mono's grid reads every row, loaded or added, as the
                // type of its first row.
                _ctx.Configuration.ProxyCreationEnabled = false;
                _ctx.barcodes.Where(s => s.Item == _itemId).Load();
                _ctx.Configuration.ProxyCreationEnabled = true;
                _ctx.next_barcode.Load();
                // In Update state First throws if no stock with _itemId was loaded; the catch
                // below reports it and _item keeps its old value. In Insert state the new stock is
                // not yet in the context; Shown and Add New add it.
                _item = _state == MyTypes.State.Update ? _ctx.stocks.Local.First(s => s.Item == _itemId) : new stock();
                // A new context holds its own counter row, which the next insert must move on.
                if (withCtx) _nextBarcode = _ctx.next_barcode.Local.First();
            }
            catch (Exception ex)
            {
                // Any load failure is shown and logged, not rethrown, so callers go on with
                // whatever _item and _ctx now hold.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Copies _item into the controls; DataSet copies them back in the same field order. It
        /// reads _item.account, so the supplier account must be loadable. GetItem loads it
        /// explicitly for items added in this form.
        /// </summary>
        private void DataGet()
        {
            try
            {
                txtItem.Text = _item.Item;
                txtDescription.Text = _item.Description;
                txtDescription2.Text = _item.Description2;
                // Matched against the CatID ValueMember set in Load. The combo's DataSource must
                // already be set, as Shown does before calling this.
                cbxCategory.SelectedValue = _item.Category_ID;
                txtSupplier.Tag = _item.Supplier_ID;
                txtSupplier.Text = _item.account.Name;
                // A null subcategory id is passed as 0 and not as null.
                cbxSubcategory1.SelectedValue = _item.SubCat1_ID ?? 0;
                cbxSubcategory2.SelectedValue = _item.SubCat2_ID ?? 0;
                // A null asset group clears the selection, because SelectedValue cannot take null
                // here.
                if (_item.AssetGroupId != null) cbxAssetCategory.SelectedValue = _item.AssetGroupId;
                else cbxAssetCategory.SelectedIndex = -1;
                txtPack.DoubleValue = _item.Pack;
                txtOpenQty.DoubleValue = _item.OpenQty;
                txtMinQty.DoubleValue = _item.MinQty;
                txtWeight.DoubleValue = _item.Weight;
                cbxUnit.Text = _item.Unit;
                txtCode.Text = _item.Code;
                // Stored values are doubles; they are cast to decimal for the currency editors,
                // and DataSet casts them back to double.
                txtCost1.TextBox.DecimalValue = (decimal) _item.Cost_Price;
                txtCost2.TextBox.DecimalValue = (decimal) _item.Cost2;
                txtLastCost1.TextBox.DecimalValue = (decimal) _item.LastCostLC;
                txtLastCost2.TextBox.DecimalValue = (decimal) _item.LastCost2;
                txtSalesCur2.TextBox.DecimalValue = (decimal) _item.Sale_Price_Cur2;
                txtPrice1.TextBox.DecimalValue = (decimal) _item.Sale_Price1;
                txtPrice2.TextBox.DecimalValue = (decimal) _item.Sale_Price2;
                txtPrice3.TextBox.DecimalValue = (decimal) _item.Sale_Price3;
                // The percent boxes take the stored percentages as they are, with no scaling.
                txtSaleDisc.PercentValue = _item.Sales_Discount_Perc;
                txtVatPercentage.PercentValue = _item.VatPerc;
                txtGeneratedBarcode.Text = _item.GeneratedBarcode;
                txtLength.DoubleValue = _item.Length;
                cbxColor.Text = _item.Color;
                // IsService is stored as an integer: 1 means checked and any other value
                // unchecked.
                chkIsAssembly.Checked = _item.IsService == 1;
                // The grid is bound to a copied list. Rows added there reach _item.barcodes only
                // when DataSet rebuilds them. The grid leaves its cell first, as in DataSet.
                dataGridView1.CurrentCell = null;
                // ToList makes a copy, so the grid never edits _item.barcodes directly.
                barcodeBindingSource.DataSource = _item.barcodes.ToList();
                // Details is kept as RTF text.
                _myEditor.DocumentRtf = _item.Details;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // The formatted text of the validation errors is shown to the user. The original
                // exception is then passed to the logger with false.
                var message = new Prime.Tools.FormattedDbEntityValidationException(ex);
                MyInformation.Msg.ShowErrorMessage(message.Message);
                MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
            }
            catch (Exception ex)
            {
                // Other failures are shown and logged. The controls may then be only partly
                // filled.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Returns true when the item was saved and false when a check failed or an error was
        /// handled. Callers use false to stay on the item.
        /// </summary>
        private bool DataSet()
        {
            bool result;
            
            try
            {
                // Validate commits the focused control's pending value and raises its Validating
                // event (txtCode_Validating for the code box) before any field is read.
                Validate();
                // Pushes an open cell edit into its bound barcode, so the loop below reads the
                // typed value.
                dataGridView1.EndEdit();
                dataGridView1.Refresh();
                // result here means that an error was found; the method returns its opposite.
                result = false;

                // Each required check marks its control and takes the focus. When several checks
                // fail, the last failing control (category) keeps the focus.
                if (string.IsNullOrEmpty(txtItem.Text.Trim()))
                {
                    errorProvider1.SetError(txtItem, Resources.msg_Required);
                    result = true;
                    txtItem.Focus();
                }
                if (string.IsNullOrEmpty(txtDescription.Text.Trim()))
                {
                    errorProvider1.SetError(txtDescription, Resources.msg_Required);
                    result = true;
                    txtDescription.Focus();
                }
                if (cbxCategory.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxCategory, Resources.msg_Required);
                    result = true;
                    cbxCategory.Focus();
                }
                // A code of the wrong length is cleared and the save goes on. For example, with
                // PosCodeLength 5, "123" is cleared and saved as an empty code; an empty code
                // always passes.
                if (txtCode.Text.Trim().Length != 0 && txtCode.Text.Trim().Length != ClsPos.PosCodeLength)
                {
                    errorProvider1.SetError(txtCode, "Length of the code should be 0 or " + ClsPos.PosCodeLength);
                    txtCode.Clear();
                }
                // When no supplier was chosen, the fixed account id 4010001 is used, so
                // Supplier_ID is never empty.
                if (txtSupplier.Tag == null || string.IsNullOrEmpty(txtSupplier.Tag.ToString())) txtSupplier.Tag = 4010001;
                // Returns before any change to _item or the context, so a failed check leaves
                // nothing half written.
                if (result) return false;
                // Earlier error marks are cleared only once every check has passed.
                errorProvider1.Clear();

                // Changing the code of a saved item renames it in the database through UpdateItem.
                // The context is then rebuilt, so _item becomes the renamed row, with its
                // barcodes, and the counter row is reloaded.
                if (_state == MyTypes.State.Update && _itemId != txtItem.Text)
                {
                    _ctx.UpdateItem(_itemId, txtItem.Text);
                    _itemId = txtItem.Text;
                    // Replaces _ctx and _item. Any entity taken from the old context, such as the
                    // old _item, is no longer tracked.
                    LoadItem(true);
                }
                else
                    _item.Item = txtItem.Text;

                // Collects the grid rows as new barcode entities. The item's old barcodes are
                // replaced by this list below.
                List<barcode> barcodes = new List<barcode>();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Rows left with an empty barcode are not saved; the grid drops them when it shows
                    // the saved rows (removing a bound row here left Mono's later rows reading it).
                    if(row.IsNewRow) continue;
                    // Reads the grid cell and not the bound object, so the value is the one
                    // EndEdit committed.
                    string barcode = row.Cells[colBarcode.Index].Value.ToString().Trim();
                    if (string.IsNullOrEmpty(barcode)) continue;
                    // A barcode equal to the item's own code stops the save. The barcodes tab is
                    // shown and the row is marked with the error.
                    if (barcode == txtItem.Text) { tabControl1.SelectedTab = tabOtherBarcodesAndPacks; row.ErrorText = Resources.BarcodeCannotBeEqualToMainCode_msg; dataGridView1.InvalidateRow(row.Index); return false;}
                    // Searches only barcodes loaded into Local for one that belongs to another
                    // item and either equals this barcode or has this barcode as its item code.
                    // After a rename in CellClick, Local holds every barcode.
                    if (_ctx.barcodes.Local.Any(s => s.stock.Item!= txtItem.Text && (s.Barcode1 == barcode || s.stock.Item == barcode))) 
                    { 
                        tabControl1.SelectedTab = tabOtherBarcodesAndPacks; 
                        row.ErrorText = Resources.msg_Exists;  
                        dataGridView1.InvalidateRow(row.Index);
                        return false;
                    }
                    // Every kept row becomes a fresh entity. GetDoubleNumber turns each cell value
                    // into a double.
                    barcodes.Add(new Prime.Data.barcode
                    {
                        Barcode1 = barcode,
                        Item = txtItem.Text,
                        Cost_Price = row.Cells[colCostPrice1.Index].Value.GetDoubleNumber(),
                        Cost_Price2 = row.Cells[colCostPrice2.Index].Value.GetDoubleNumber(),
                        Sale_Price1 = row.Cells[colPrice1.Index].Value.GetDoubleNumber(),
                        Sale_Price2 = row.Cells[colPrice2.Index].Value.GetDoubleNumber(),
                        Pack = row.Cells[colPack.Index].Value.GetDoubleNumber()
                    });
                }
                // Removing an entity from Local marks it deleted, so SaveChanges deletes every old
                // barcode and inserts the new list. The ToList copy is needed because removing
                // from the collection while enumerating it would change it.
                _item.barcodes.ToList().ForEach(s => _ctx.barcodes.Local.Remove(s));
                _item.barcodes = barcodes;

                _item.Description = txtDescription.Text;
                _item.Description2 = txtDescription2.Text;
                _item.Category_ID = cbxCategory.SelectedValue.GetIntegerNumber();
                _item.AssetGroupId = cbxAssetCategory.SelectedValue == null ? null : (int?)cbxAssetCategory.SelectedValue.GetIntegerNumber();
                _item.Supplier_ID = txtSupplier.Tag.GetIntegerNumber();
                _item.SubCat1_ID = (cbxSubcategory1.SelectedValue ?? 0).GetIntegerNumber();
                _item.SubCat2_ID = (cbxSubcategory2.SelectedValue ?? 0).GetIntegerNumber();
                _item.Pack = txtPack.DoubleValue;
                _item.Weight = txtWeight.DoubleValue;
                _item.Unit = cbxUnit.Text;
                _item.Code = txtCode.Text;
                // Stock quantity moves by the change in opening quantity. For example, Qty 10 with
                // OpenQty 3 and a new opening 5 gives 10 - 3 + 5 = 12.
                var openQty = _item.OpenQty;
                _item.Qty -= openQty;
                _item.Qty += txtOpenQty.DoubleValue;
                _item.OpenQty = txtOpenQty.DoubleValue;
                _item.MinQty = txtMinQty.DoubleValue;
                _item.Cost_Price = (double)txtCost1.TextBox.DecimalValue;
                _item.Cost2 = (double)txtCost2.TextBox.DecimalValue;
                _item.LastCostLC = (double)txtLastCost1.TextBox.DecimalValue;
                _item.LastCost2 = (double)txtLastCost2.TextBox.DecimalValue;
                _item.Sale_Price_Cur2 = (double)txtSalesCur2.TextBox.DecimalValue;
                _item.Sale_Price1 = (double)txtPrice1.TextBox.DecimalValue;
                _item.Sale_Price2 = (double)txtPrice2.TextBox.DecimalValue;
                _item.Sale_Price3 = (double)txtPrice3.TextBox.DecimalValue;
                _item.Sales_Discount_Perc = txtSaleDisc.PercentValue;
                _item.VatPerc = txtVatPercentage.PercentValue;
                _item.Length = txtLength.DoubleValue;
                _item.Color = cbxColor.Text;
                _item.IsService = chkIsAssembly.Checked ? 1 : 0;
                // Stamps the item with the current user's UID on every save.
                _item.UID = MyInformation.User.UID;
                _item.Details = _myEditor.DocumentRtf;

                //Check if exists next barcode
                if (_ctx.stocks.Local.Any(s => s.Item == _nextBarcode.NextBarcode.ToString()) && _state == MyTypes.State.Insert)
                {
                    // When inserting, and a loaded stock already uses the counter's number
                    // (normally this new item, which was given that code), the counter moves on.
                    // For example, a counter at 1005 and a new item 1005 gives 1006 for the next
                    // Add New.
                    _nextBarcode.NextBarcode++;
                }

                // One SaveChanges writes the item, the barcode deletes and inserts, and the
                // counter together.
                _ctx.SaveChanges();
                // The form now stands on the saved item, and the grid on its saved barcodes, which Edit
                // Barcode and Delete act on. The list goes back to its first row and the grid leaves
                // its cell first: Mono's grid looks for the old position in the new list and writes
                // the open edit of the cell into the new list's first row.
                _itemId = _item.Item;
                barcodeBindingSource.Position = 0;
                dataGridView1.CurrentCell = null;
                barcodeBindingSource.DataSource = _item.barcodes.ToList();

                // Without a caller list the save is complete.
                if (_bindingSource == null) return true;
                // Reads the saved item's row from the view in the database, so the caller gets the
                // derived columns too.
                var itemAdd = _ctx.view_stock.FirstOrDefault(s => s.Item == _item.Item);
                if (itemAdd == null) return true;
                // With the UseChooseItem2 option set, the caller's list is left as it is.
                if (MyInformation.SettingsOptions.UseChooseItem2) return true;
                // Insert appends the row. Update replaces the entry at the caller's current
                // Position, which is expected to be this item.
                if (_state == MyTypes.State.Insert) _bindingSource.Add(itemAdd);
                else _bindingSource[_bindingSource.Position] = itemAdd;
                return true;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                var message = new Prime.Tools.FormattedDbEntityValidationException(ex);
                MyInformation.Msg.ShowErrorMessage(message.Message);
                MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
                return false;
            }
            catch (Exception ex)
            {
                // One specific HResult is reported as a change to saved barcodes and another as a
                // duplicate item; both move to the barcodes tab. Any other failure is logged with
                // the general message.
                if (ex.HResult == -2146233079)
                {
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
                    tabControl1.SelectedTab = tabOtherBarcodesAndPacks;
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_CanNotEditSavedBarcodes + "\n" +
                                                       Resources.msg_YouCanDeleteTheBarcodeAndThenAddTheNew);
                }
                else if (ex.HResult == -2146233087)
                {
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
                    tabControl1.SelectedTab = tabOtherBarcodesAndPacks;
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_ItemDuplicate);
                }
                else MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Reloads the one combo whose add button raised the dialog, found by comparing the
        /// sender's Name. Then it selects the new entry: for categories by id when lastId &gt; 0,
        /// and for others by name when lastName is set. Categories are read through a short-lived
        /// context, and colors, units and asset groups through _ctx.
        /// </summary>
        private void UpdateCategoriesAndOthersList(object sender, int lastId, string lastName)
        {
            Button senderButton = sender as Button;
            if (senderButton == null) return;

            using (DbContext ctx = new DbContext())
            {
                if (senderButton.Name == btnAddCategory.Name)
                {
                    // Type 1, 2 and 3 give the category, first and second subcategory lists, the
                    // same filters Shown uses.
                    cbxCategory.DataSource = ctx.categories.Where(s => s.Type == 1).OrderBy(s => s.CatName).ToList();
                    if (lastId > 0) cbxCategory.SelectedValue = lastId;
                }
                else if (senderButton.Name == btnSubcategory1.Name)
                {
                    cbxSubcategory1.DataSource = ctx.categories.Where(s => s.Type == 2).OrderBy(s => s.CatName).ToList();
                    if (lastId > 0) cbxSubcategory1.SelectedValue = lastId;
                }
                else if (senderButton.Name == btnSubcategory2.Name)
                {
                    cbxSubcategory2.DataSource = ctx.categories.Where(s => s.Type == 3).OrderBy(s => s.CatName).ToList();
                    if (lastId > 0) cbxSubcategory2.SelectedValue = lastId;
                }
                // A separate if-chain from the one above. A sender matches at most one branch,
                // since each button has its own name.
                if (senderButton.Name == btnAddColor.Name)
                {
                    cbxColor.DataSource = _ctx.others.Where(s => s.Type == 2).OrderBy(s => s.Name).ToList();
                    // Color is selected through its text; unit and asset group through
                    // SelectedValue.
                    if (!string.IsNullOrEmpty(lastName)) cbxColor.Text = lastName;
                }
                else if (senderButton.Name == btnAddUnit.Name)
                {
                    cbxUnit.DataSource = _ctx.others.Where(s => s.Type == 1).OrderBy(s => s.Name).ToList();
                    if (!string.IsNullOrEmpty(lastName)) cbxUnit.SelectedValue = lastName;
                }
                else if (senderButton.Name == btnAddAssetCategory.Name)
                {
                    cbxAssetCategory.DataSource = _ctx.others.Where(s => s.Type == 5).OrderBy(s => s.Name).ToList();
                    if (!string.IsNullOrEmpty(lastName)) cbxAssetCategory.SelectedValue = lastName;
                }
            }
        }

        /// <summary>
        /// Loads the item that the caller's list now points at into the context. It does nothing if
        /// that entry is not a view_stock or the item is not found.
        /// </summary>
        private void GetItem()
        {
            // After MoveNext or MovePrevious. At either end of the list the position does not
            // change, so the same item is reloaded.
            var current = _bindingSource.Current;
            if (!(current is view_stock view)) return;
            _itemId = view.Item;
            // Keeps the context, so items added or saved through it stay tracked and the counter
            // row stays the same.
            LoadItem(false);
            // A second lookup that does not depend on _state, unlike the one inside LoadItem.
            _item = _ctx.stocks.Local.FirstOrDefault(s => s.Item == view.Item);
            if (_item == null) return;
            // An item added in this form is no proxy, so its supplier account is loaded here.
            _ctx.Entry(_item).Reference(s => s.account).Load();
            // Fills the controls from the item just loaded.
            DataGet();
            txtItem.Focus();
        }
        
        #endregion
        
        #region events

        #region buttons

        /// <summary>
        /// Deletes the selected extra barcode from the database at once, apart from Save. It asks
        /// first, and refuses when any items row still uses the barcode.
        /// </summary>
        private void bdgDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows added with bdgAdd are barcode objects too, so an unsaved row goes through
                // the same path.
                if (barcodeBindingSource.Current is barcode current)
                {
                    DialogResult result = MyInformation.Msg.ShowQuestionMessage(Resources.msg_AreYouSure, MessageBoxButtons.YesNo);
                    if (result != DialogResult.Yes) return;
                    // Queries the database and not Local.
                    bool existsOnBill = _ctx.items.Any(s => s.Barcode == current.Barcode1);
                    if (existsOnBill)
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.BarcodeCannotBeDeleted_msg);
                        return;
                    }
                    // Removing the entity from Local marks it deleted. SaveChanges then writes
                    // everything pending in _ctx, not only this deletion.
                    _ctx.barcodes.Local.Remove(current);
                    _ctx.SaveChanges();
                    // The grid leaves the row first, or Mono's grid writes the row's open edit into
                    // another row.
                    dataGridView1.CurrentCell = null;
                    // The row is dropped from the grid's list only after the database delete
                    // succeeded.
                    barcodeBindingSource.Remove(barcodeBindingSource.Current);
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Needs the categories privilege. The dialog is modal, so LastId is read after it closes
        /// and is used to select the new category.
        /// </summary>
        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Categories)) return;
                var frmAdd = new List.FrmCategories(MyTypes.TypeCategory.Cat);
                frmAdd.ShowDialog();
                UpdateCategoriesAndOthersList(sender, frmAdd.LastId, null);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens the colors list without a privilege check; the name last entered there is selected
        /// afterwards.
        /// </summary>
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            try
            {
                var frmAdd = new List.FrmOthers(MyTypes.TypeOthers.Colors);
                frmAdd.ShowDialog();
                UpdateCategoriesAndOthersList(sender, 0, frmAdd.LastName);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Saves the current item first and stops if that fails. It then starts a new stock that is
        /// added to Local, so the next DataSet inserts it.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P4Stock.Add)) return;
                if(!DataSet()) return;
                _state = MyTypes.State.Insert;
                _item = new stock();
                // Adding to Local makes the context track the new item; its fields are filled in
                // by DataSet.
                _ctx.stocks.Local.Add(_item);
                // The new item starts without extra barcodes.
                barcodeBindingSource.DataSource = _item.barcodes.ToList();
                // Only the info and general tables are cleared here.
                ElveVoFunctions.ClearAllTextBoxes(tblInfo);
                ElveVoFunctions.ClearAllTextBoxes(tblGeneral);
                // Resets weight and pack to 1, the same start values the designer gives them.
                txtWeight.DoubleValue = txtPack.DoubleValue = 1;
                if (MyInformation.SettingsOptions.SetUnitColorEmptyBeforeNew)
                {
                    cbxUnit.SelectedIndex = cbxColor.SelectedIndex = -1;
                }
                // Offers the counter's number, which DataSet has already moved on if the last
                // insert used it.
                txtItem.Text = _nextBarcode.NextBarcode.ToString();

                txtItem.Focus();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same flow as the category button, for the first subcategory list.
        /// </summary>
        private void btnAddSubcategory1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Categories)) return;
                var frmAdd = new List.FrmCategories(MyTypes.TypeCategory.Sub1);
                frmAdd.ShowDialog();
                UpdateCategoriesAndOthersList(sender, frmAdd.LastId, null);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Same flow as the category button, for the second subcategory list.
        /// </summary>
        private void btnAddSubcategory2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.Categories)) return;
                var frmAdd = new List.FrmCategories(MyTypes.TypeCategory.Sub2);
                frmAdd.ShowDialog();
                UpdateCategoriesAndOthersList(sender, frmAdd.LastId, null);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens the units list without a privilege check; the last name entered is selected
        /// through SelectedValue.
        /// </summary>
        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            try
            {
                var frmAdd = new List.FrmOthers(MyTypes.TypeOthers.Units);
                frmAdd.ShowDialog();
                UpdateCategoriesAndOthersList(sender, 0, frmAdd.LastName);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Saves first. Only when that succeeds is the state set to Update, since the saved item
        /// now exists, and the next entry of the caller's list loaded.
        /// </summary>
        private void btnNextItems_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DataSet()) return;
                
                _state = MyTypes.State.Update;
                if (_bindingSource == null) return;
                // At the last entry MoveNext leaves the position unchanged.
                _bindingSource.MoveNext();
                GetItem();
            }
            catch (Exception ex)
            {
                // Known HResult values get specific messages; anything else is logged with the
                // general message.
                if (ex.HResult == -2146233079)
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_CanNotEdit + txtItem.Text);
                else if (ex.HResult == -2146233079)
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_CanNotEditSavedBarcodes + "\n" +
                                                       Resources.msg_YouCanDeleteTheBarcodeAndThenAddTheNew);
                else
                    MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Mirrors the Next handler, moving to the previous entry of the caller's list.
        /// </summary>
        private void btnPrevItems_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DataSet()) return;
                
                _state = MyTypes.State.Update;
                if (_bindingSource == null) return;
                _bindingSource.MovePrevious();
                GetItem();
            }
            catch (Exception ex)
            {
                if (ex.HResult == -2146233079)
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_CanNotEdit + txtItem.Text);
                else if (ex.HResult == -2146233079)
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_CanNotEditSavedBarcodes + "\n" +
                                                       Resources.msg_YouCanDeleteTheBarcodeAndThenAddTheNew);
                else
                    MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Closes only after a successful save, so a failed check keeps the form open with its
        /// error marks.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DataSet()) return;
                Close();
            }
            catch (Exception ex)
            {
                // Specific HResult values map to the duplicate and saved-barcode messages; others
                // are logged.
                if (ex.HResult == -2146233087)
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_ItemDuplicate);
                else if (ex.HResult == -2146233079)
                    MyInformation.Msg.ShowErrorMessage(Resources.msg_CanNotEditSavedBarcodes + "\n" +
                                                       Resources.msg_YouCanDeleteTheBarcodeAndThenAddTheNew);
                else
                    MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens the supplier chooser. The event handler stores the chosen account's name for
        /// display and its id in Tag, which DataSet saves as Supplier_ID.
        /// </summary>
        private void btnSelectSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new Choose.FrmChooseAccount(MyTypes.State.Select, MyTypes.TypeAccountGroup.Supplier,0,0,false,true);
                frm.ChooseAccount += delegate (object s, ChooseViewAccountEventArgs args)
                {
                    // A cancelled choice leaves the current supplier as it is.
                    if (!args.Success) return;
                    txtSupplier.Text = args.Account.Name;
                    txtSupplier.Tag = args.Aid;
                };
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
        #endregion

        #region datagrid

        /// <summary>
        /// Handles the edit-barcode button. It acts only on rows whose barcode was changed after
        /// loading, which is when CellValidating filled the old-barcode cell. The rename is refused if
        /// the new value is already an item code.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on any other column are ignored.
                if (e.ColumnIndex != colEditBarcode.Index) return;
                DataGridViewRow row = dataGridView1.Rows[e.RowIndex];

                // An empty old-barcode cell means the barcode was not changed since loading, so
                // there is nothing to rename.
                if (row.Cells[colOldBarcode.Index].Value == null) return;
                string oldBarcode = row.Cells[colOldBarcode.Index].Value.ToString();
                string newBarcode = row.Cells[colBarcode.Index].Value.ToString();

                if (string.IsNullOrEmpty(oldBarcode)) return;
                // Checks the database for an item whose code equals the new barcode.
                bool exist = _ctx.stocks.Any(s => s.Item == newBarcode);
                if (exist)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Exists);
                    return;
                }

                // Renames the barcode directly in the database, outside the context's change
                // tracking.
                _ctx.UpdateBarcode(oldBarcode, newBarcode);

                // After the rename, the item and its barcodes are loaded in a new context, which Save
                // and Delete then act on, and every stock and barcode row, so later duplicate
                // checks see all barcodes. The barcodes are plain, as in LoadItem, for the grid
                // after '<' or '>'.
                LoadItem(true);
                _ctx.stocks.Load();
                _ctx.Configuration.ProxyCreationEnabled = false;
                _ctx.barcodes.Load();
                _ctx.Configuration.ProxyCreationEnabled = true;
                // Rebinds the grid to the reloaded barcodes, which also clears the old-barcode
                // cells.
                barcodeBindingSource.DataSource = _item.barcodes.ToList();

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// When a barcode cell is left with a changed value, stores the value from before the edit
        /// in the old-barcode column, which turns on the edit button for that row. For example,
        /// "111" edited to "222" puts "111" in the old cell.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == colBarcode.Index)
                {
                    DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
                    // A row that leaves its list while being edited (Add New) has no value left.
                    if (!Convert.ToString(row.Cells[colBarcode.Index].Value).Equals(Convert.ToString(row.Cells[colBarcode.Index].EditedFormattedValue)))
                        row.Cells[colOldBarcode.Index].Value = row.Cells[colBarcode.Index].Value;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }

        }

        /// <summary>
        /// Shows the conversion error on the row instead of the grid's default error dialog.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        /// <summary>
        /// Adds a row through the binding source and puts the cursor in its barcode. New rows start
        /// with an empty old barcode, so the edit button ignores them (see CellClick). Pack defaults
        /// to 1 and prices to 0.
        /// </summary>
        private void bdgAdd_Click(object sender, EventArgs e)
        {
            // Add returns the new row's index in the list, which is the index of its grid row.
            int index = barcodeBindingSource.Add(new barcode { Barcode1 = "", Pack = 1 });
            // Moves to the barcode cell; with EditOnEnter, editing starts at once.
            dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[colBarcode.Index];
        }

        #endregion
        
        #region form

        /// <summary>
        /// Ctrl+S saves and closes, Ctrl+X adds new, Ctrl+N goes next and Ctrl+P goes back. Each
        /// shortcut calls the same handler as its button.
        /// </summary>
        private void FrmManageItem_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Control && e.KeyCode == Keys.S) btnSaveAndClose_Click(sender, e);
            if(e.Control && e.KeyCode == Keys.X) btnAddNew_Click(sender, e);
            if(e.Control && e.KeyCode == Keys.N) btnNextItems_Click(sender, e);
            if(e.Control && e.KeyCode == Keys.P) btnPrevItems_Click(sender, e);
        }

        /// <summary>
        /// Sets captions and bindings that Shown and DataGet rely on. Currencies[0] gives the local
        /// currency name and Currencies[1] the second one, so at least two currencies must be
        /// configured.
        /// </summary>
        private void FrmManageItem_Load(object sender, EventArgs e)
        {
            try
            {
                // Appended once per load, so the label ends with the main-barcode note.
                lblItem.Text += " (" + Resources.MainBarcode_msg + ")";
                // Both the label and the box are hidden together by the HideOpenQty option.
                lblOpenQty.Visible = !MyInformation.SettingsOptions.HideOpenQty;
                txtOpenQty.Visible = !MyInformation.SettingsOptions.HideOpenQty;
                string lCur = MyInformation.Currencies[0].CurName;
                string fCur = MyInformation.Currencies[1].CurName;

                lblCost1.Text = Resources.Cost_msg + " " + lCur;
                lblCost2.Text = Resources.Cost_msg + " " + fCur;
                lblLastCost1.Text = Resources.LastCost_msg + " " + lCur;
                lblLastCost2.Text = Resources.LastCost_msg + " " + fCur;
                lblSaleCur2.Text = Resources.msg_Price + " " + fCur;
                colCostPrice1.HeaderText = Resources.Cost_msg + " " + lCur;
                colCostPrice2.HeaderText = Resources.Cost_msg + " " + fCur;
                colPrice1.HeaderText = Resources.msg_Price + " " + lCur;
                colPrice2.HeaderText = Resources.msg_Price + " " + fCur;
                txtCost2.TextBox.CurrencySymbol = fCur;
                txtLastCost2.TextBox.CurrencySymbol = fCur;
                txtSalesCur2.TextBox.CurrencySymbol = fCur;


                // Price-type names 2, 3 and 4 label the three prices.
                lblPrice1.Text = ClsTypePrice.GetName(2);
                lblPrice2.Text = ClsTypePrice.GetName(3);
                lblPrice3.Text = ClsTypePrice.GetName(4);
                // Replaces the cost caption set above with the name of price type 1.
                lblCost1.Text = ClsTypePrice.GetName(1);

                // Display and value members are set before Shown assigns the DataSource lists, so
                // SelectedValue compares CatID values.
                cbxCategory.DisplayMember =
                cbxSubcategory1.DisplayMember =
                cbxSubcategory2.DisplayMember =
                    "CatName";

                cbxCategory.ValueMember =
                cbxSubcategory1.ValueMember =
                cbxSubcategory2.ValueMember =
                    "CatID";

                // Units and colors use the name as their value, which matches the plain strings
                // stored in stock.Unit and stock.Color.
                cbxUnit.DisplayMember =
                    cbxColor.DisplayMember = "Name";
                cbxUnit.ValueMember =
                    cbxColor.ValueMember = "Name";

                // Asset groups are shown by Name and selected by ID, matching AssetGroupId.
                cbxAssetCategory.DisplayMember = "Name";
                cbxAssetCategory.ValueMember = "ID";

                // Created here and not in the designer. DataGet and DataSet read its DocumentRtf,
                // so both need Load to have run.
                _myEditor = new MyEditor()
                {
                    Dock = DockStyle.Fill,
                    DefaultWordWrap = true,
                };
                tabDetails.Controls.Add(_myEditor);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Fills the pick lists and loads the item after the form is shown. For an update the
        /// controls are filled; for an insert the new stock is tracked and given the counter's
        /// number.
        /// </summary>
        private void FrmManageItem_Shown(object sender, EventArgs e)
        {
            try
            {
                // Lists come from the constructor's context, the same one LoadItem(false) then
                // keeps.
                cbxCategory.DataSource = _ctx.categories.Where(s => s.Type == 1).OrderBy(s => s.CatName).ToList();
                cbxSubcategory1.DataSource = _ctx.categories.Where(s => s.Type == 2).OrderBy(s => s.CatName).ToList();
                cbxSubcategory2.DataSource = _ctx.categories.Where(s => s.Type == 3).OrderBy(s => s.CatName).ToList();
                cbxColor.DataSource = _ctx.others.Where(s => s.Type == 2).OrderBy(s => s.Name).ToList();
                cbxUnit.DataSource = _ctx.others.Where(s => s.Type == 1).OrderBy(s => s.Name).ToList();
                cbxAssetCategory.DataSource = _ctx.others.Where(s => s.Type == 5).OrderBy(s => s.Name).ToList();
                // Starts these combos with no selection. DataGet sets them again for an existing
                // item.
                cbxSubcategory1.SelectedIndex =
                    cbxSubcategory2.SelectedIndex =
                        cbxColor.SelectedIndex =
                            cbxUnit.SelectedIndex = -1;

                // Reuses the constructor's context, so LoadItem does not set _nextBarcode; the
                // next line does.
                LoadItem(false);
                _nextBarcode = _ctx.next_barcode.Local.First();
                if (_state == MyTypes.State.Update)
                {
                    DataGet();
                }
                else
                {
                    // Tracking the new stock now lets the first Save insert it.
                    _ctx.stocks.Local.Add(_item);
                    txtItem.Text = _nextBarcode.NextBarcode.ToString();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
            // Runs even after an error, so the code box always takes the focus.
            txtItem.Focus();
        }

        /// <summary>
        /// Lists the same shortcuts that FrmManageItem_KeyDown handles.
        /// </summary>
        private void imgHelp_Click(object sender, EventArgs e)
        {
            MyInformation.Msg.ShowInfoMessage("Shortcut keys:\r\n\r\nCTRL+S : Save\r\nCTRL+X : Add New\r\nCTRL+N : Next\r\nCTRL+P : Back");
        }

        /// <summary>
        /// Applies the same length rule as DataSet when the code box is left: a code of the wrong
        /// length is marked and cleared, and the focus is put back on the box.
        /// </summary>
        private void txtCode_Validating(object sender, CancelEventArgs e)
        {
            if (txtCode.Text.Trim().Length != 0 && txtCode.Text.Trim().Length != ClsPos.PosCodeLength)
            {
                errorProvider1.SetError(txtCode, "Length of the code should be 0 or " + ClsPos.PosCodeLength);
                txtCode.Focus();
                txtCode.Clear();
            }
        }

        /// <summary>
        /// Allows digits only. The generated-barcode box uses the same handler.
        /// </summary>
        private void txtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            ElveVoNumbers.SetOnlyDigit(sender, e);
        }

        /// <summary>
        /// Same flow as the units button, for the asset group list, selecting the new entry by name
        /// through SelectedValue.
        /// </summary>
        private void BtnAddAssetCategory_Click(object sender, EventArgs e)
        {
            try
            {
                var frmAdd = new List.FrmOthers(MyTypes.TypeOthers.AssetCategory);
                frmAdd.ShowDialog();
                UpdateCategoriesAndOthersList(sender, 0, frmAdd.LastName);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Enter moves to the description. The generated-barcode box shares this handler too.
        /// </summary>
        private void TxtItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtDescription.Focus();
        }

        private void BtnGeneratedBarcode_Click(object sender, EventArgs e)
        {
            // Passes _itemId, the code last loaded or saved, and not the text now in txtItem.
            txtGeneratedBarcode.Text = MyFunctions.GenerateBarcodesFromCost(_itemId);
        }

        #endregion
        #endregion
    }
}
