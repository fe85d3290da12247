/*
 * A touch-screen point-of-sale form. Items reach the sale grid from paged category and item
 * buttons, or from an item code or barcode typed into the search box, and _Get_Total recomputes
 * every row and the grand total after each change. Paying opens a payment dialog whose paymentMade
 * event runs F_PaymentMade. That handler builds a journal with its invoice, line items and two
 * account rows in the shared _ctx, lowers stock, saves once, prints if asked, then clears the grid
 * and replaces the context. Load must read the configured row and column counts before Shown
 * divides the panel sizes by them, and the async page loaders query _ctx on background tasks under
 * _ctxLock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorviLin;
using PagedList;
using Prime;
using Prime.Data;
using Prime.General;
using Prime.Manage;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using static Prime.Tools.MyEvents;
using static Prime.Tools.MyTypes;

namespace PrimePOS
{
	public class FrmPosTouch : Syncfusion.Windows.Forms.Office2010Form
	{
		/// <summary>
		/// Category whose items GetItems loads; set from the first category of each loaded page, or
		/// parsed from the Name of a clicked category button.
		/// </summary>
		private int _chosenCatId;
		/// <summary>
		/// InvID of the invoice stored by the last successful payment, passed to the receipt
		/// renderer; -1 until a sale has been saved.
		/// </summary>
		private int _invoiceIdAfterInsert = -1;
		/// <summary>
		/// Item of the last clicked item button; F_ChooseSize reads its prices after the price
		/// dialog closes, so it is set before that dialog opens.
		/// </summary>
		private stock _item;
		/// <summary>
		/// Single data context used for lookups, pages and the sale; it is replaced by a fresh one
		/// after adding stock and after every payment attempt, so changes left tracked in the old
		/// one are not saved by a later sale.
		/// </summary>
		private Entities _ctx;
		/// <summary>
		/// Serialises the background page queries so two overlapping loads never run on _ctx at the
		/// same time.
		/// </summary>
		private readonly object _ctxLock = new object();
		/// <summary>
		/// Current pages of categories and items; Navigation and the prev/next handlers read their
		/// HasPreviousPage and HasNextPage.
		/// </summary>
		private IPagedList<category> _listCategories;
		private IPagedList<stock> _listItems;
		private MyInvoices _myInvoice;
		/// <summary>
		/// Arguments of the last successful payment, kept so the print handler can pass them to the
		/// receipt renderer.
		/// </summary>
		private PaymentMadeEventArgs _paymentEvent = new PaymentMadeEventArgs();
		/// <summary>
		/// Invoice reference of the sale being saved, shared with the receipt print handler.
		/// </summary>
		private int _nextInvoiceRef;
		private view_accounts _customer;

		/// <summary>
		/// Page numbers are 1-based; page sizes are set on Load to rows × columns, e.g. 4 rows × 5
		/// columns gives 20 buttons a page.
		/// </summary>
		private int _pageNumberCats = 1;
		private int _pageSizeCats = 1;
		private int _pageNumberItems = 1;
		private int _pageSizeItems = 1;
		/// <summary>
		/// Defaults replaced on Load from POS settings; they are divisors in Shown and SizeChanged,
		/// so they must be positive, and a zero there ends in those handlers' catch blocks.
		/// </summary>
		private int _rowsCountCats = 5;
		private int _columnsCountCats = 5;
		private int _rowsCountItems = 5;
		private int _columnsCountItems = 5;
		/// <summary>
		/// Button cell size in pixels, e.g. a 600-pixel-wide panel with 5 columns gives 120;
		/// category buttons are drawn 1 pixel and item buttons 2 pixels smaller.
		/// </summary>
		private int _widthCat = 1;
		private int _heightCat = 1;
		private int _widthItem = 1;
		private int _heightItem = 1;

		/// <summary>
		/// Opens the context and loads the default cash account as the receipt customer; First
		/// throws if that account is missing, and with no catch here the form is then not created.
		/// </summary>
		public FrmPosTouch()
		{
			InitializeComponent();
			MyStyles.Office2010FormStyle(this);
			MyStyles.ControlDecimalStyle(tblBottom, MyInformation.LcCurrencyName);
			this._ctx = new DbContext();
			_customer = _ctx.view_accounts.First(s => s.AID == MyInformation.Defaults.CashID);
		}

		/// <summary>
		/// Validates price and quantity, then appends one grid row. The quantity comes from txtQty,
		/// where empty or non-positive input means 1, and a cost of 0 means the item's own cost
		/// price. On success the totals are recomputed and txtQty is cleared, so the next add
		/// starts from 1 again.
		/// </summary>
		private void _Add(stock item, string barcode, double pack, double price, double cost = 0, string size = "")
		{
			try
			{
				// A zero or negative price is refused unless the POS settings allow zero prices.
				if (price <= 0 && !MyInformation.SettingsPos.AllowPosZeroPrice)
				{
					MyInformation.Msg.ShowWarningMessage(Resources.msg_Price + " <= 0");
					return;
				}
				double qty = CodeTecNumbers.GetDoubleNumber(txtQty.Text);
				if (qty <= 0) qty = 1;
				// The entered count is compared with the item's stock quantity as it is, without
				// multiplying by pack.
				if (qty > item.Qty && !MyInformation.SettingsPos.AllowPosZeroQty)
				{
					MyInformation.Msg.ShowWarningMessage(Resources.msg_Qty + " > " + Resources.msg_Stock);
					return;
				}
				// Rows.Add raises RowsAdded, which sets every cell to an empty string first; cells
				// not filled below stay non-null, which the ToString calls in _Get_Total and
				// F_PaymentMade rely on.
				dataGridView1.Rows.Add();
				DataGridViewRow row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
				row.Cells[colItem.Index].Value = item.Item;
				row.Cells[colBarcode.Index].Value = barcode;
				row.Cells[colPack.Index].Value = pack;
				// Math.Abs(cost) <= 0 holds only for zero, so a barcode with cost 0 falls back to
				// the item's Cost_Price.
				row.Cells[colCost.Index].Value = Math.Abs(cost) <= 0 ? item.Cost_Price : cost;
				row.Cells[colName.Index].Value = item.Description;
				row.Cells[colNotes.Index].Value = size;
				row.Cells[colDiscount.Index].Value = item.Sales_Discount_Perc;
				row.Cells[colWeight.Index].Value = item.Weight;
				row.Cells[colUnit.Index].Value = item.Unit;
				row.Cells[colUnitPrice.Index].Value = price;
				row.Cells[colMyQty.Index].Value = qty;
				_Get_Total();
				txtQty.Clear();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Looks up the typed text as an item code first, then in the barcode table. A barcode row
		/// supplies its own pack, price and cost, while the name, unit and discount come from its
		/// linked stock item. When neither matches, nothing is added and no message appears, but
		/// the box is still cleared and refocused.
		/// </summary>
		private void _AddByItem()
		{
			try
			{
				if (string.IsNullOrEmpty(txtItem.Text)) return;
				stock itm = _ctx.stocks.FirstOrDefault(s => s.Item == txtItem.Text);
				if (itm != null)
				{
					_Add(itm, itm.Item, itm.Pack, itm.Sale_Price1);
				}
				else
				{
					barcode bcd = _ctx.barcodes.FirstOrDefault(s => s.Barcode1 == txtItem.Text);
					if (bcd != null)
					{
						itm = bcd.stock;
						_Add(itm, bcd.Barcode1, bcd.Pack, bcd.Sale_Price1, bcd.Cost_Price);
					}
				}

				txtItem.Clear();
				txtItem.Focus();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Recomputes every row and the grand total. subtotal = price × qty, and the row total is
		/// SetDiscount applied with the row's discount percentage. allQty is pack × qty only for
		/// rows added by a barcode different from the item code, when UseQtyWithPack is 1. Example:
		/// barcode row, pack 12, qty 2, price 5 gives allQty 24 and subtotal 10; the price counts
		/// entered units, while allQty is what leaves stock and goes on the receipt.
		/// </summary>
		private void _Get_Total()
		{
			double total = 0;
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				string item = row.Cells[colItem.Index].Value.ToString();
				string barcode = row.Cells[colBarcode.Index].Value.ToString();
				double pack = CodeTecNumbers.GetDoubleNumber(row.Cells[colPack.Index].Value);
				double qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colMyQty.Index].Value);
				double price = CodeTecNumbers.GetDoubleNumber(row.Cells[colUnitPrice.Index].Value);
				double disc = CodeTecNumbers.GetDoubleNumber(row.Cells[colDiscount.Index].Value);
				double allQty = qty;
				// Rows added from buttons or item codes have item equal to barcode, so their
				// allQty is simply qty.
				if (!item.Equals(barcode) && MyInformation.Options.UseQtyWithPack == 1) allQty = pack * qty;

				double subtotal = price * qty;
				row.Cells[colAllQty.Index].Value = allQty;
				row.Cells[colSubTotal.Index].Value = subtotal;

				double rowTotal = CodeTecNumbers.SetDiscount(subtotal, disc);
				row.Cells[colTotal.Index].Value = rowTotal;

				total += rowTotal;
			}

			// The grand total goes into txtTotal as text; btnPay reads that control's DecimalValue
			// for the payment dialog.
			txtTotal.Text = CodeTecNumbers.SetCommas(total);
		}

		/// <summary>
		/// Shows or hides grid columns from POS settings. When the quick-quantity panel is hidden,
		/// the grid spans two body rows to fill its space. Called on Load and again after the
		/// settings dialog closes.
		/// </summary>
		private void _Options()
		{
			colItem.Visible = MyInformation.SettingsPos.ShowGridItem;
			colName.Visible = MyInformation.SettingsPos.ShowGridName;
			colMyQty.Visible = MyInformation.SettingsPos.ShowGridQty;
			colPack.Visible = MyInformation.SettingsPos.ShowGridPack;
			colAllQty.Visible = MyInformation.SettingsPos.ShowGridAllQty;
			colUnit.Visible = MyInformation.SettingsPos.ShowGridUnit;
			colWeight.Visible = MyInformation.SettingsPos.ShowGridWeight;

			colUnitPrice.Visible = MyInformation.SettingsPos.ShowGridPrice;
			colSubTotal.Visible = MyInformation.SettingsPos.ShowGridSubtotal;
			colDiscount.Visible = MyInformation.SettingsPos.ShowGridDiscount;
			colTotal.Visible = MyInformation.SettingsPos.ShowGridTotal;

			colBarcode.Visible = MyInformation.SettingsPos.ShowGridBarcode;
			colNotes.Visible = MyInformation.SettingsPos.ShowGridNotes;

			if (!MyInformation.SettingsPos.ShowQtyWeightNavigationPos2)
			{
				tblBody.SetRowSpan(dataGridView1, 2);
				tblQty.Hide();
			}

			else
			{
				tblBody.SetRowSpan(dataGridView1, 1);
				tblQty.Show();
			}
		}

		/// <summary>
		/// Subtracts qty from the tracked stock entity; nothing is written until the caller's
		/// SaveChanges. Unknown item codes are skipped, and errors are shown and swallowed so the
		/// sale loop goes on.
		/// </summary>
		private void _Update_Stock(string item, double qty)
		{
			try
			{
				stock itm = _ctx.stocks.FirstOrDefault(s => s.Item == item);
				if (itm == null) return;
				itm.Qty = itm.Qty - qty;
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		private void btnAbout_Click(object sender, EventArgs e)
		{
			var frm = new FrmAbout();
			frm.ShowDialog();
		}

		/// <summary>
		/// After the item dialog a new context is opened so newly added items are visible, and the
		/// panels reload from the first page.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				var frm = new FrmManageItem(State.Insert);
				frm.ShowDialog();
				_ctx = new DbContext();
				GetCategories();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		private void btnC_Click(object sender, EventArgs e)
		{
			txtQty.Text = "";
		}

		/// <summary>
		/// Empties the sale; F_PaymentMade also calls this after a successful save.
		/// </summary>
		private void btnDiscard_Click(object sender, EventArgs e)
		{
			try
			{
				dataGridView1.Rows.Clear();
				txtQty.Clear();
				txtTotal.Text = "0";
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Cancel versus OK in DialogResult lets the code that showed this form tell exit from
		/// logout.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnLogout_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Runs only with at least one row and when AllowAddTranx(20) permits. EndEdit commits a
		/// pending cell edit first, so CellEndEdit retotals before the total is read. The payment
		/// dialog is modal, and its paymentMade event is handled by F_PaymentMade while it is open.
		/// </summary>
		private void btnPay_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.Rows.Count <= 0) return;
				if (!MyFunctions.AllowAddTranx(20)) return;
				dataGridView1.EndEdit();
				var frm = new FrmPayments(Convert.ToDouble((double)txtTotal.DecimalValue));
				frm.paymentMade += F_PaymentMade;
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			_AddByItem();
		}

		private void btnSettings_Click(object sender, EventArgs e)
		{
			var frm = new FrmSettings();
			frm.ShowDialog();
			_Options();
		}

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Quantity and discount edits retotal here. Edits in other columns are picked up by the next
			// recalculation.
			if (e.ColumnIndex == colMyQty.Index || e.ColumnIndex == colDiscount.Index) _Get_Total();
		}

		/// <summary>
		/// Sets every cell of the new row to an empty string; only e.RowIndex is handled, which
		/// fits _Add adding one row at a time.
		/// </summary>
		private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			foreach (DataGridViewColumn col in dataGridView1.Columns) dataGridView1.Rows[e.RowIndex].Cells[col.Index].Value = string.Empty;
		}

		/// <summary>
		/// Maps the chosen price type to _item's prices: WholeSale to Sale_Price1, Retail to
		/// Sale_Price2, OnLine to Sale_Price3. Any other type leaves the price at 0, which _Add
		/// refuses unless zero prices are allowed. The chosen size name goes to the notes column.
		/// </summary>
		private void F_ChooseSize(object sender, ChooseSizeEventArgs e)
		{
			try
			{
				if (!e.Success) return;
				double price = 0;
				switch (e.PriceType)
				{
					case MyTypes.TypePrice.WholeSale: price = _item.Sale_Price1; break;
					case MyTypes.TypePrice.Retail: price = _item.Sale_Price2; break;
					case MyTypes.TypePrice.OnLine: price = _item.Sale_Price3; break;
				}

				_Add(_item, _item.Item, _item.Pack, price, 0, e.SizeName);
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Saves a successful sale in one SaveChanges. It takes the next auto number and invoice
		/// reference from the nexts row and raises both counters. It debits the paying account and
		/// credits the sales account, and builds a journal holding the invoice, one item per grid
		/// row and two account rows. Stock is lowered along the way. On an exception the error is
		/// shown and the context replaced, which drops the unsaved counter and balance changes,
		/// while the grid is kept for another try.
		/// </summary>
		private void F_PaymentMade(object sender, PaymentMadeEventArgs e)
		{
			if (!e.PaymentSuccess) return;

			try
			{
				_paymentEvent = e;
				double paymentTotal = e.Total;
				_nextInvoiceRef = MyInformation.Next.NextPosNb;
				int aid = e.Aid;
				int aaid = MyInformation.Defaults.SalesID;

				// Prepare next IDs
				next next = _ctx.nexts.First();
				// Auto number = configured letter + counter, e.g. "A" + 57 gives "A57".
				string nbAuto = MyInformation.Options.AutoNbLetter + next.NextAutoNb;
				_nextInvoiceRef = next.NextPosNb;
				// Counters are raised on the tracked row and stored together with the sale by the
				// SaveChanges below.
				next.NextAutoNb = next.NextAutoNb + 1;
				next.NextPosNb = next.NextPosNb + 1;

				account acc = _ctx.accounts.FirstOrDefault(s => s.AID == aid);
				account salesAcc = _ctx.accounts.FirstOrDefault(s => s.AID == aaid);
				// Without both accounts it returns before anything is saved, leaving the grid as
				// it is.
				if (acc == null || salesAcc == null) return;
				// Balance = Debit − Credit, e.g. debit 500, credit 120 and a payment of 30 give
				// debit 530 and balance 410.
				acc.Debit += paymentTotal;
				salesAcc.Credit += paymentTotal;
				acc.Balance = acc.Debit - acc.Credit;
				salesAcc.Balance = salesAcc.Debit - salesAcc.Credit;

				// Journal header of the sale; the same tranx code 8, reference and auto number are
				// repeated on the invoice, the account rows and the items. Currency is fixed at ID
				// 1 and rate 1, with CurrRate2 taken from Currencies[1].
				journal chainInsert = new journal
				{
					AAID = aaid,
					AID = aid,
					Amount = paymentTotal,
					CurrID = 1,
					CurrRate = 1,
					Date = DateTime.Now.Date,
					TranxID = 8,
					UID = MyInformation.User.UID,
					AutoNb = nbAuto,
					Ref = _nextInvoiceRef,
					DueDate = DateTime.Now.Date,
					CurrRate2 = MyInformation.Currencies[1].CurRate
				};

				// Paying account side: debit equals the paid total.
				saccount allSaccounts1 = new saccount
				{
					AID = aid,
					Credit = 0,
					CurrID = 1,
					CurrRate = 1,
					Date = DateTime.Now.Date,
					Debit = paymentTotal,
					Notes = "",
					Ref = _nextInvoiceRef,
					TranxID = 8,
					AutoNb = nbAuto,
					DeptID = MyInformation.Defaults.DeptID,
					DueDate = DateTime.Now.Date,
					CurrRate2 = MyInformation.Currencies[1].CurRate
				};

				// Sales account side: credit of the same amount, so the two rows balance.
				saccount allSaccounts2 = new saccount
				{
					AID = aaid,
					Credit = paymentTotal,
					CurrID = 1,
					CurrRate = 1,
					Date = DateTime.Now.Date,
					DueDate = DateTime.Now.Date,
					Debit = 0,
					Notes = "",
					Ref = _nextInvoiceRef,
					TranxID = 8,
					AutoNb = nbAuto,
					DeptID = MyInformation.Defaults.DeptID,
					CurrRate2 = MyInformation.Currencies[1].CurRate
				};

				// Gross = Total + DiscountAmount, e.g. a total of 90 with a discount of 10 gives
				// 100; CusPaid and CusChange record cash tendered and change.
				invoice chainInvoice = new invoice
				{
					Ref = _nextInvoiceRef,
					TranxID = 8,
					Date = DateTime.Now.Date,
					DueDate = DateTime.Now.Date,
					Gross = e.Total + e.DiscountAmount,
					Discount = e.DiscountAmount,
					Total = e.Total,
					Closed = MyInformation.Options.AutoClosePos,
					UID = MyInformation.User.UID,
					Notes = "",
					AID = aid,
					AAID = aaid,
					CurrID = 1,
					CurrRate = 1,
					Others = 0,
					CusPaid = e.CashTendered,
					CusChange = e.CashRemaining,
					CloseDay = 0,
					Warehouse_ID = MyInformation.Defaults.WarehouseID,
					Shift_ID = MyInformation.Defaults.ShiftID,
					Dept_ID = MyInformation.Defaults.DeptID,
					CurrRate2 = MyInformation.Currencies[1].CurRate
				};

				// Each grid row becomes one invoice item. MyQty keeps the entered count, while Qty
				// and CrQty take allQty, the units leaving stock. Cost2 = cost / CurrRate2, e.g.
				// cost 3000 at rate 1500 gives 2.
				foreach (DataGridViewRow row in dataGridView1.Rows)
				{
					string itemCode = row.Cells[colItem.Index].Value.ToString();
					string barcode = row.Cells[colBarcode.Index].Value.ToString();
					double price = CodeTecNumbers.GetDoubleNumber(row.Cells[colUnitPrice.Index].Value);
					double cost = CodeTecNumbers.GetDoubleNumber(row.Cells[colCost.Index].Value);
					double pack = CodeTecNumbers.GetDoubleNumber(row.Cells[colPack.Index].Value);
					double qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colMyQty.Index].Value.ToString());
					double allQty = CodeTecNumbers.GetDoubleNumber(row.Cells[colAllQty.Index].Value.ToString());
					double subtotal = CodeTecNumbers.GetDoubleNumber(row.Cells[colSubTotal.Index].Value);
					double discount = CodeTecNumbers.GetDoubleNumber(row.Cells[colDiscount.Index].Value);
					double rowTotal = CodeTecNumbers.GetDoubleNumber(row.Cells[colTotal.Index].Value);
					string notes = row.Cells[colNotes.Index].Value.ToString();

					item itemInvoice = new item
					{
						Ref = _nextInvoiceRef,
						TranxID = 8,
						Date = DateTime.Now,
						Item1 = itemCode,
						Barcode = barcode,
						Pack = pack,
						MyQty = qty,
						Qty = allQty,
						DrQty = 0,
						CrQty = allQty,
						CostLC = cost,
						UnitPrice = price,
						Subtotal = subtotal,
						Total = rowTotal,
						UID = MyInformation.User.UID,
						CurrID = 1,
						CurrRate = 1,
						DiscountPerc = discount,
						AID = aid,
						Notes = notes,
						Warehouse_ID = MyInformation.Defaults.WarehouseID,
						Dept_ID = MyInformation.Defaults.DeptID,
						CurrRate2 = MyInformation.Currencies[1].CurRate,
						Cost2 = cost / MyInformation.Currencies[1].CurRate
					};

					chainInvoice.items.Add(itemInvoice);
					// Stock falls by allQty, matching the item's CrQty.
					_Update_Stock(itemCode, allQty);
				}

				// The invoice and both account rows hang off the journal, so adding the journal
				// inserts the whole graph.
				chainInsert.invoices.Add(chainInvoice);
				chainInsert.saccounts.Add(allSaccounts1);
				chainInsert.saccounts.Add(allSaccounts2);
				_ctx.journals.Add(chainInsert);
				_ctx.SaveChanges();

				// Read after SaveChanges, so it holds the id assigned on insert.
				_invoiceIdAfterInsert = chainInvoice.InvID;

				// Printing comes before the discard below, because ReceiptMain reads the sale from
				// the grid rows.
				if (e.PrintInvoice) _PrintPOSInvoice();
				Console.Beep();
				btnDiscard_Click(sender, e);
				_ctx = new DbContext();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
				_ctx = new DbContext();
			}
		}

		private void FrmRestaurant_FormClosed(object sender, FormClosedEventArgs e)
		{
			_ctx.Dispose();
		}

		/// <summary>
		/// KeyPreview is on in the designer, so F8 pays and F2 jumps to the search box even while a
		/// child control has focus.
		/// </summary>
		private void FrmRestaurant_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F8:
					btnPay_Click(sender, e);
					break;
				case Keys.F2:
					txtItem.Focus();
					break;
			}
		}

		/// <summary>
		/// Reads the grid dimensions and derives the page sizes, sets labels and shortcut hints,
		/// and applies column options. It appends the database name when multi-data is on and a
		/// trial note when unregistered. The same counts are divisors in Shown.
		/// </summary>
		private void frmRestaurant_Load(object sender, EventArgs e)
		{
			try
			{
				_myInvoice = new MyInvoices();
				_rowsCountCats = MyInformation.SettingsPos.PosCategoryRows;
				_rowsCountItems = MyInformation.SettingsPos.PosItemRows;
				_columnsCountCats = MyInformation.SettingsPos.PosCategoryColumns;
				_columnsCountItems = MyInformation.SettingsPos.PosItemColumns;

				_pageSizeCats = _rowsCountCats * _columnsCountCats;
				_pageSizeItems = _rowsCountItems * _columnsCountItems;

				lblCountCats.Text = "0/0";
				lblCountItems.Text = "0/0";
				lblName.Text = MyInformation.User.Username;
				btnDot.Text = CodeTecNumbers.GetDecimalSeparator();
				btnPay.Text += " F8";
				lblSearch.Text = " F2";

				_Options();
				if (MyInformation.SettingsOptions.AllowMultiData) Text += @" @" + MyConnection.DbName;
				if (!MyInformation.IsRegistered) Text += @" -- Trial Version";
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Button sizes come from panel sizes only once the form is shown and laid out; then the
		/// first category page loads. GetCategories is async void, so focus moves to Pay before the
		/// buttons appear.
		/// </summary>
		private void frmRestaurant_Shown(object sender, EventArgs e)
		{
			try
			{
				_widthCat = flwCategories.Width / _columnsCountCats;
				_heightCat = flwCategories.Height / _rowsCountCats;
				_widthItem = flwItemsForCategory.Width / _columnsCountItems;
				_heightItem = flwItemsForCategory.Height / _rowsCountItems;
				GetCategories();
				btnPay.Focus();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Recomputes cell sizes and resizes existing buttons with the same 1- and 2-pixel margins
		/// used when they were created.
		/// </summary>
		private void frmRestaurant_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				_widthCat = flwCategories.Width / _columnsCountCats;
				_heightCat = flwCategories.Height / _rowsCountCats;

				_widthItem = flwItemsForCategory.Width / _columnsCountItems;
				_heightItem = flwItemsForCategory.Height / _rowsCountItems;

				foreach (Control c in flwCategories.Controls)
				{
					if (c is Button button)
					{
						button.Width = _widthCat - 1;
						button.Height = _heightCat - 1;
					}
				}

				foreach (Control c in flwItemsForCategory.Controls)
				{
					if (c is Button button)
					{
						button.Width = _widthItem - 2;
						button.Height = _heightItem - 2;
					}
				}
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Disposes the buttons of a panel, with their fonts; FrmItems clears its panels the same way.
		/// </summary>
		internal static void ClearButtons(Control panel)
		{
			// ToList copies the controls first, because disposing a control removes it from the
			// panel during the loop; the Font is kept before Dispose since each button was given
			// its own Font.
			foreach (Control c in panel.Controls.Cast<Control>().ToList())
			{
				Font font = c.Font;
				c.Dispose();
				font.Dispose();
			}
		}

		/// <summary>
		/// Loads one page of categories. It records the page, disposes old buttons, awaits the
		/// background query and shows "page/count", e.g. "2/3", or "0/0" when there are none. It
		/// adds one button per category with its CatID in Name, then picks the page's first
		/// category and loads its first item page. Being async void, callers do not wait, and
		/// errors are caught inside.
		/// </summary>
		private async void GetCategories(int pageNumber = 1)
		{
			try
			{
				_pageNumberCats = pageNumber;
				ClearButtons(flwCategories);
				_listCategories = await GetPagedListCategoriesAsync(pageNumber);
				lblCountCats.Text = $"{(_listCategories.PageCount == 0 ? 0 : _pageNumberCats)}/{_listCategories.PageCount}";
				Navigation();

				foreach (category cat in _listCategories)
				{
					var button = new Button
					{
						Text = cat.CatName,
						Name = cat.CatID.ToString(),
						Width = _widthCat - 1,
						Height = _heightCat - 1,
						Margin = new Padding(0),
						Font = new Font(FontFamily.GenericSerif, 12, FontStyle.Bold),
						BackColor = Color.LightGreen,
						ForeColor = Color.Black
					};

					button.Click += ListenerCategory_Click;
					flwCategories.Controls.Add(button);
				}

				// Paging categories therefore also swaps the item panel to the new page's first
				// category.
				category firstCat = _listCategories.FirstOrDefault();
				if (firstCat != null)
				{
					_chosenCatId = firstCat.CatID;
					GetItems();
				}
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Loads one page of items for _chosenCatId the same way; each button carries its stock
		/// entity in Tag for ListenerItem_Click and gets a random light colour. The price line is
		/// added only when ShowPosPrice is on, using the price type set by PIDPos.
		/// </summary>
		private async void GetItems(int pageNumber = 1)
		{
			try
			{
				_pageNumberItems = pageNumber;
				ClearButtons(flwItemsForCategory);
				_listItems = await GetPagedListItemsAsync(_chosenCatId, pageNumber);
				lblCountItems.Text = $"{(_listItems.PageCount == 0 ? 0 : _pageNumberItems)}/{_listItems.PageCount}";
				Navigation();
				if (_listItems == null) return;

				var rnd = new Random();
				foreach (stock item in _listItems)
				{
					var itemButton = new Button
					{
						Text = item.Description,
						Tag = item,
						Width = _widthItem - 2,
						Height = _heightItem - 2,
						Margin = new Padding(0),
						BackColor = ControlPaint.Light(Color.FromArgb(rnd.Next(150, 255), rnd.Next(150, 255), rnd.Next(150, 255))),
						ForeColor = Color.Black,
						Font = new Font(FontFamily.GenericSerif, 13, FontStyle.Bold)
					};
					if (MyInformation.SettingsPos.ShowPosPrice)
					{
						itemButton.Text += "\r\n" + MyFunctions.SetLocalCurrencyFormat(ClsTypePrice.GetPriceTypeValue(MyInformation.Options.PIDPos, item));
					}

					itemButton.Click += ListenerItem_Click;
					flwItemsForCategory.Controls.Add(itemButton);
				}
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Runs the query on a thread-pool task under _ctxLock; only categories with Type 1 count,
		/// ordered by name, cut to _pageSizeCats per page.
		/// </summary>
		private async Task<IPagedList<category>> GetPagedListCategoriesAsync(int pageNumber = 1)
		{
			return await Task.Factory.StartNew(() =>
			{
				lock (_ctxLock) return _ctx.categories.Where(s => s.Type == 1).OrderBy(p => p.CatName).ToPagedList(pageNumber, _pageSizeCats);
			});
		}

		/// <summary>
		/// Items of one category ordered by description, _pageSizeItems per page.
		/// </summary>
		private async Task<IPagedList<stock>> GetPagedListItemsAsync(int categoryId, int pageNumber = 1)
		{
			return await Task.Factory.StartNew(() =>
			{
				lock (_ctxLock) return _ctx.stocks.OrderBy(p => p.Description).Where(s => s.Category_ID == categoryId).ToPagedList(pageNumber, _pageSizeItems);
			});
		}

		/// <summary>
		/// Item paging buttons are hidden until the new page arrives, when Navigation shows them
		/// again; the category id is parsed back from the button Name.
		/// </summary>
		private void ListenerCategory_Click(object sender, EventArgs e)
		{
			if (!(sender is Button)) return;
			btnPrevItems.Visible = false;
			btnNextItems.Visible = false;
			var btn = (Button)sender;

			try
			{
				_chosenCatId = CodeTecNumbers.GetIntegerNumber(btn.Name, false);
				GetItems();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// With multi-price off, Sale_Price1 is used. Otherwise the non-zero prices are counted,
		/// and more than one opens FrmSize, whose choice F_ChooseSize applies to _item. With at
		/// most one, the last non-zero price wins, e.g. only Sale_Price2 = 4 gives 4. All zero
		/// gives 0, which _Add refuses unless zero prices are allowed.
		/// </summary>
		private void ListenerItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (!(sender is Button)) return;
				var btn = (Button)sender;
				stock item = (stock)btn.Tag;
				_item = item;
				if (MyInformation.Options.AllowMultiPrice == 0)
				{
					_Add(item, item.Item, item.Pack, item.Sale_Price1);
				}

				else
				{
					var types = new List<TypePrice>();
					int countTypePrice = 0;

					if (item.Sale_Price1 != 0)
					{
						countTypePrice++;
						types.Add(TypePrice.WholeSale);
					}

					if (item.Sale_Price2 != 0)
					{
						countTypePrice++;
						types.Add(TypePrice.Retail);
					}

					if (item.Sale_Price3 != 0)
					{
						countTypePrice++;
						types.Add(TypePrice.OnLine);
					}

					double price = 0;
					if (countTypePrice > 1)
					{
						//Multi Prices
						var frmChooseSize = new FrmSize(types);
						frmChooseSize.chooseSize += F_ChooseSize;
						frmChooseSize.ShowDialog();
					}
					else
					{
						if (item.Sale_Price1 != 0)
						{
							price = item.Sale_Price1;
						}

						if (item.Sale_Price2 != 0)
						{
							price = item.Sale_Price2;
						}

						if (item.Sale_Price3 != 0)
						{
							price = item.Sale_Price3;
						}

						_Add(item, item.Item, item.Pack, price);
					}
				}
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Enables prev/next from the current pages; it runs after every load, so each page refresh
		/// also updates the other list's buttons.
		/// </summary>
		private void Navigation()
		{
			if (_listItems != null)
			{
				btnPrevItems.Enabled = _listItems.HasPreviousPage;
				btnNextItems.Enabled = _listItems.HasNextPage;
				btnPrevItems.Visible = true;
				btnNextItems.Visible = true;
			}

			if (_listCategories != null)
			{
				btnPrevCats.Enabled = _listCategories.HasPreviousPage;
				btnNextCats.Enabled = _listCategories.HasNextPage;
			}
		}

		/// <summary>
		/// Appends digits to txtQty; "." and "," both insert the locale's decimal separator, at
		/// most once, and Load sets btnDot's text to that separator so either case matches.
		/// </summary>
		private void NumPad_Click(object sender, EventArgs e)
		{
			string btn = ((Button)sender).Text;
			switch (btn)
			{
				case "0":
					txtQty.Text += "0";
					break;
				case "00":
					txtQty.Text += "00";
					break;
				case "1":
					txtQty.Text += "1";
					break;
				case "2":
					txtQty.Text += "2";
					break;
				case "3":
					txtQty.Text += "3";
					break;
				case "4":
					txtQty.Text += "4";
					break;
				case "5":
					txtQty.Text += "5";
					break;
				case "6":
					txtQty.Text += "6";
					break;
				case "7":
					txtQty.Text += "7";
					break;
				case "8":
					txtQty.Text += "8";
					break;
				case "9":
					txtQty.Text += "9";
					break;
				case ".":
				case ",":
					if (!txtQty.Text.Contains(CodeTecNumbers.GetDecimalSeparator())) txtQty.Text += CodeTecNumbers.GetDecimalSeparator();
					break;
			}
		}

		private void txtItem_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) _AddByItem();
		}

		private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
		{
			CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
		}

		#region "Print" —————————————————————————————————————————————————

		/// <summary>
		/// The print dialog is never shown; the document goes to Printer1 when one is set, else the
		/// default printer. Invalid printer settings print nothing. Printer1Count copies are
		/// printed, each Print raising PrintPage, which ReceiptMain handles.
		/// </summary>
		private void _PrintPOSInvoice()
		{
			try
			{
				var pd = new PrintDialog();
				var doc = new PrintDocument();
				pd.Document = doc;
				doc.PrintPage += ReceiptMain;
				if (!string.IsNullOrEmpty(MyInformation.SettingsPos.Printer1)) doc.PrinterSettings.PrinterName = MyInformation.SettingsPos.Printer1;
				if (!doc.PrinterSettings.IsValid) return;
				for (int i = 0; i < MyInformation.SettingsPos.Printer1Count; i++) doc.Print();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		private void ReceiptMain(object sender, PrintPageEventArgs e)
		{
			// Receipt lines come from the grid as strings: name, allQty, notes and unit price.
			var dt =
				(from DataGridViewRow dr in dataGridView1.Rows
				 select new MyInvoices.InvoiceTable
				 {
					 Description = Convert.ToString(dr.Cells[colName.Index].Value),
					 Quantity = Convert.ToString(dr.Cells[colAllQty.Index].Value),
					 Notes = Convert.ToString(dr.Cells[colNotes.Index].Value),
					 Price = Convert.ToString(dr.Cells[colUnitPrice.Index].Value)
				 }).ToList();

			// The customer is reloaded for the account the sale was paid to, which is the default
			// cash account for a cash sale.
			_customer = _ctx.view_accounts.First(s => s.AID == _paymentEvent.Aid);
			_myInvoice.InvoicePosType2Main(e, _nextInvoiceRef, _invoiceIdAfterInsert, dt, _paymentEvent, _customer);
		}

		#endregion

		#region "Controls" —————————————————————————

		/// <summary>
		/// Pre-increments the page number before loading, guarded by HasNextPage.
		/// </summary>
		private void btnNextCats_Click(object sender, EventArgs e)
		{
			if (_listCategories.HasNextPage) GetCategories(++_pageNumberCats);
		}

		private void btnNextItems_Click(object sender, EventArgs e)
		{
			try
			{
				if (_listItems.HasNextPage) GetItems(++_pageNumberItems);
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Needs at least one row and AllowPosEditPrice. The calculator writes into a throwaway
		/// TextBox, and unless it closes with OK the price stays as it was. The new price goes to
		/// the row of the first selected cell, then totals are recomputed.
		/// </summary>
		private void BtnEdit_Click(object sender, EventArgs e)
		{
			if (dataGridView1.RowCount == 0) return;
			if (!MyInformation.SettingsOptions.AllowPosEditPrice) return;
			var txt = new TextBox();
			var frm = new FrmCalculator(txt);
			if (frm.ShowDialog() != DialogResult.OK) return;
			double price = CodeTecNumbers.GetDoubleNumber(txt.Text);
			DataGridViewRow row = dataGridView1.SelectedCells[0].OwningRow;
			row.Cells[colUnitPrice.Index].Value = price;
			_Get_Total();
		}

		private void btnPrevCats_Click(object sender, EventArgs e)
		{
			if (_listCategories.HasPreviousPage) GetCategories(--_pageNumberCats);
		}

		private void btnPrevItems_Click(object sender, EventArgs e)
		{
			try
			{
				if (_listItems.HasPreviousPage) GetItems(--_pageNumberItems);
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Moves the current cell one row down in the same column, stopping at the last row.
		/// </summary>
		private void btnDown_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.RowCount == 0) return;
				int rowIndex = dataGridView1.CurrentRow.Index;
				if (rowIndex == dataGridView1.RowCount - 1) return;
				dataGridView1.CurrentCell = dataGridView1.Rows[++rowIndex].Cells[dataGridView1.CurrentCell.ColumnIndex];
				dataGridView1.Rows[rowIndex].Selected = true;
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Lowers the current row's quantity by 1, never below 1: any quantity under 2, e.g. 1.5,
		/// is left as it is.
		/// </summary>
		private void btnMinus_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.RowCount == 0) return;
				DataGridViewRow row = dataGridView1.CurrentRow;
				double qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colMyQty.Index].Value);
				if (qty < 2) return;
				qty = qty - 1;
				row.Cells[colMyQty.Index].Value = qty;
				_Get_Total();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Shared by the plus button and the six quick-quantity buttons: btn50 adds 0.05, btn100
		/// 0.1, btn200 0.2, btn300 0.3, btn400 0.4, btn500 0.5, and any other sender adds 1.
		/// Example: qty 1 with btn200 gives 1.2.
		/// </summary>
		private void btnPlus_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.RowCount == 0) return;
				DataGridViewRow row = dataGridView1.CurrentRow;
				double qty = CodeTecNumbers.GetDoubleNumber(row.Cells[colMyQty.Index].Value);
				var btn = (Button)sender;
				double inc;
				if (btn.Name == btn50.Name)
				{
					inc = 0.05;
				}
				else if (btn.Name == btn100.Name)
				{
					inc = 0.1;
				}
				else if (btn.Name == btn200.Name)
				{
					inc = 0.2;
				}
				else if (btn.Name == btn300.Name)
				{
					inc = 0.3;
				}
				else if (btn.Name == btn400.Name)
				{
					inc = 0.4;
				}
				else if (btn.Name == btn500.Name)
				{
					inc = 0.5;
				}
				else inc = 1;
				row.Cells[colMyQty.Index].Value = qty + inc;
				dataGridView1.EndEdit();
				dataGridView1.Refresh();
				_Get_Total();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Removes the row of the first selected cell and recomputes the totals.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.RowCount == 0) return;
				DataGridViewRow row = dataGridView1.SelectedCells[0].OwningRow;
				dataGridView1.Rows.Remove(row);
				_Get_Total();
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		/// <summary>
		/// Moves the current cell one row up in the same column, stopping at the first row.
		/// </summary>
		private void btnUp_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.RowCount == 0) return;
				int rowIndex = dataGridView1.CurrentRow.Index;
				if (rowIndex == 0) return;
				dataGridView1.CurrentCell = dataGridView1.Rows[--rowIndex].Cells[dataGridView1.CurrentCell.ColumnIndex];
				dataGridView1.Rows[rowIndex].Selected = true;
			}
			catch (Exception ex)
			{
				MyInformation.Msg.ShowErrorMessageWithLog(ex);
			}
		}

		#endregion "Controls" ——————————————————————

		#region "Designer"

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. The order of columns in the grid fixes the col*.Index
		/// values used throughout. btn50 to btn400 share btnPlus_Click, btnTables runs
		/// btnExit_Click, and KeyPreview lets the form handle F8 and F2.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosTouch));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.imgLogo = new System.Windows.Forms.PictureBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.btnDiscardd = new System.Windows.Forms.Button();
			this.lblTotal = new System.Windows.Forms.Label();
			this.txtTotal = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
			this.btnPay = new System.Windows.Forms.Button();
			this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
			this.btnAbout = new System.Windows.Forms.Button();
			this.btnAddStock = new System.Windows.Forms.Button();
			this.lblCashier = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.btnTables = new System.Windows.Forms.Button();
			this.btnLogout = new System.Windows.Forms.Button();
			this.btnSettings = new System.Windows.Forms.Button();
			this.tblNumpad = new System.Windows.Forms.TableLayoutPanel();
			this.btnDot = new System.Windows.Forms.Button();
			this.btn00 = new System.Windows.Forms.Button();
			this.btn1 = new System.Windows.Forms.Button();
			this.btn2 = new System.Windows.Forms.Button();
			this.btn9 = new System.Windows.Forms.Button();
			this.btn7 = new System.Windows.Forms.Button();
			this.btn8 = new System.Windows.Forms.Button();
			this.btn3 = new System.Windows.Forms.Button();
			this.btn4 = new System.Windows.Forms.Button();
			this.btn5 = new System.Windows.Forms.Button();
			this.btn6 = new System.Windows.Forms.Button();
			this.btn0 = new System.Windows.Forms.Button();
			this.btnC = new System.Windows.Forms.Button();
			this.txtQty = new System.Windows.Forms.TextBox();
			this.tblBody = new System.Windows.Forms.TableLayoutPanel();
			this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
			this.tblItemsNavi = new System.Windows.Forms.TableLayoutPanel();
			this.btnNextItems = new System.Windows.Forms.Button();
			this.btnPrevItems = new System.Windows.Forms.Button();
			this.lblCountItems = new System.Windows.Forms.Label();
			this.tblCategoryNavi = new System.Windows.Forms.TableLayoutPanel();
			this.btnPrevCats = new System.Windows.Forms.Button();
			this.btnNextCats = new System.Windows.Forms.Button();
			this.lblCountCats = new System.Windows.Forms.Label();
			this.tblGridNavi = new System.Windows.Forms.TableLayoutPanel();
			this.btnMinus = new System.Windows.Forms.Button();
			this.btnPlus = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.grpCats = new System.Windows.Forms.GroupBox();
			this.flwCategories = new System.Windows.Forms.FlowLayoutPanel();
			this.grpItems = new System.Windows.Forms.GroupBox();
			this.flwItemsForCategory = new System.Windows.Forms.FlowLayoutPanel();
			this.grpSearch = new System.Windows.Forms.GroupBox();
			this.lblSearch = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Button();
			this.txtItem = new System.Windows.Forms.TextBox();
			this.tblQty = new System.Windows.Forms.TableLayoutPanel();
			this.btn50 = new System.Windows.Forms.Button();
			this.btn100 = new System.Windows.Forms.Button();
			this.btn200 = new System.Windows.Forms.Button();
			this.btn500 = new System.Windows.Forms.Button();
			this.btn300 = new System.Windows.Forms.Button();
			this.btn400 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnSett = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAllQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSubTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal.TextBox)).BeginInit();
			this.tblHeader.SuspendLayout();
			this.tblNumpad.SuspendLayout();
			this.tblBody.SuspendLayout();
			this.tblBottom.SuspendLayout();
			this.tblItemsNavi.SuspendLayout();
			this.tblCategoryNavi.SuspendLayout();
			this.tblGridNavi.SuspendLayout();
			this.grpCats.SuspendLayout();
			this.grpItems.SuspendLayout();
			this.grpSearch.SuspendLayout();
			this.tblQty.SuspendLayout();
			this.SuspendLayout();
			// 
			// imgLogo
			// 
			resources.ApplyResources(this.imgLogo, "imgLogo");
			this.imgLogo.Name = "imgLogo";
			this.imgLogo.TabStop = false;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colItem,
			this.colName,
			this.colCost,
			this.colMyQty,
			this.colPack,
			this.colAllQty,
			this.colUnitPrice,
			this.colUnit,
			this.colWeight,
			this.colSubTotal,
			this.colDiscount,
			this.colTotal,
			this.colBarcode,
			this.colNotes});
			this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 26;
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
			// 
			// btnDiscardd
			// 
			resources.ApplyResources(this.btnDiscardd, "btnDiscardd");
			this.btnDiscardd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnDiscardd.ForeColor = System.Drawing.Color.Red;
			this.btnDiscardd.Name = "btnDiscardd";
			this.btnDiscardd.UseVisualStyleBackColor = false;
			this.btnDiscardd.Click += new System.EventHandler(this.btnDiscard_Click);
			// 
			// lblTotal
			// 
			resources.ApplyResources(this.lblTotal, "lblTotal");
			this.lblTotal.Name = "lblTotal";
			// 
			// txtTotal
			// 
			resources.ApplyResources(this.txtTotal, "txtTotal");
			this.txtTotal.BackColor = System.Drawing.Color.Black;
			this.txtTotal.BeforeTouchSize = new System.Drawing.Size(272, 33);
			this.txtTotal.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtTotal.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
			this.txtTotal.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtTotal.CalculatorButton.Image")));
			this.txtTotal.CalculatorButton.Name = "";
			this.txtTotal.CalculatorButton.PreferredWidth = 24;
			this.txtTotal.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtTotal.CalculatorButton.TabIndex")));
			this.txtTotal.CalculatorButton.ThemeName = "WindowsXP";
			this.tblBottom.SetColumnSpan(this.txtTotal, 2);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.ShowCalculator = false;
			this.txtTotal.TextBox.BackGroundColor = System.Drawing.Color.Black;
			this.txtTotal.TextBox.BeforeTouchSize = new System.Drawing.Size(100, 24);
			this.txtTotal.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTotal.TextBox.DecimalValue = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			this.txtTotal.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtTotal.TextBox.Location")));
			this.txtTotal.TextBox.Name = "";
			this.txtTotal.TextBox.PositiveColor = System.Drawing.Color.Green;
			this.txtTotal.TextBox.ReadOnly = true;
			this.txtTotal.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtTotal.TextBox.Size")));
			this.txtTotal.TextBox.TabIndex = ((int)(resources.GetObject("txtTotal.TextBox.TabIndex")));
			this.txtTotal.TextBox.Text = resources.GetString("txtTotal.TextBox.Text");
			this.txtTotal.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtTotal.TextBox.TextAlign")));
			// 
			// btnPay
			// 
			resources.ApplyResources(this.btnPay, "btnPay");
			this.btnPay.ForeColor = System.Drawing.Color.Green;
			this.btnPay.Image = global::PrimePOS.Properties.Resources.img_Donate;
			this.btnPay.Name = "btnPay";
			this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
			// 
			// tblHeader
			// 
			this.tblHeader.BackColor = System.Drawing.Color.Bisque;
			resources.ApplyResources(this.tblHeader, "tblHeader");
			this.tblHeader.Controls.Add(this.imgLogo, 0, 0);
			this.tblHeader.Controls.Add(this.btnAbout, 7, 0);
			this.tblHeader.Controls.Add(this.btnAddStock, 6, 0);
			this.tblHeader.Controls.Add(this.lblCashier, 1, 0);
			this.tblHeader.Controls.Add(this.lblName, 2, 0);
			this.tblHeader.Controls.Add(this.btnTables, 8, 0);
			this.tblHeader.Controls.Add(this.btnLogout, 9, 0);
			this.tblHeader.Controls.Add(this.btnSettings, 5, 0);
			this.tblHeader.Name = "tblHeader";
			// 
			// btnAbout
			// 
			resources.ApplyResources(this.btnAbout, "btnAbout");
			this.btnAbout.BackColor = System.Drawing.Color.White;
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.UseVisualStyleBackColor = false;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// btnAddStock
			// 
			resources.ApplyResources(this.btnAddStock, "btnAddStock");
			this.btnAddStock.BackColor = System.Drawing.Color.White;
			this.btnAddStock.Name = "btnAddStock";
			this.btnAddStock.UseVisualStyleBackColor = false;
			this.btnAddStock.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// lblCashier
			// 
			resources.ApplyResources(this.lblCashier, "lblCashier");
			this.lblCashier.Name = "lblCashier";
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// btnTables
			// 
			resources.ApplyResources(this.btnTables, "btnTables");
			this.btnTables.BackColor = System.Drawing.Color.White;
			this.btnTables.Name = "btnTables";
			this.btnTables.UseVisualStyleBackColor = false;
			this.btnTables.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnLogout
			// 
			resources.ApplyResources(this.btnLogout, "btnLogout");
			this.btnLogout.BackColor = System.Drawing.Color.White;
			this.btnLogout.Image = global::PrimePOS.Properties.Resources.img_Logout1;
			this.btnLogout.Name = "btnLogout";
			this.btnLogout.UseVisualStyleBackColor = false;
			this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
			// 
			// btnSettings
			// 
			resources.ApplyResources(this.btnSettings, "btnSettings");
			this.btnSettings.BackColor = System.Drawing.Color.White;
			this.btnSettings.Image = global::PrimePOS.Properties.Resources.img_Options;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.UseVisualStyleBackColor = false;
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// tblNumpad
			// 
			resources.ApplyResources(this.tblNumpad, "tblNumpad");
			this.tblBody.SetColumnSpan(this.tblNumpad, 3);
			this.tblNumpad.Controls.Add(this.btnDot, 14, 0);
			this.tblNumpad.Controls.Add(this.btn00, 10, 0);
			this.tblNumpad.Controls.Add(this.btn1, 0, 0);
			this.tblNumpad.Controls.Add(this.btn2, 1, 0);
			this.tblNumpad.Controls.Add(this.btn9, 8, 0);
			this.tblNumpad.Controls.Add(this.btn7, 6, 0);
			this.tblNumpad.Controls.Add(this.btn8, 7, 0);
			this.tblNumpad.Controls.Add(this.btn3, 2, 0);
			this.tblNumpad.Controls.Add(this.btn4, 3, 0);
			this.tblNumpad.Controls.Add(this.btn5, 4, 0);
			this.tblNumpad.Controls.Add(this.btn6, 5, 0);
			this.tblNumpad.Controls.Add(this.btn0, 9, 0);
			this.tblNumpad.Controls.Add(this.btnC, 13, 0);
			this.tblNumpad.Controls.Add(this.txtQty, 11, 0);
			this.tblNumpad.Name = "tblNumpad";
			// 
			// btnDot
			// 
			resources.ApplyResources(this.btnDot, "btnDot");
			this.btnDot.BackColor = System.Drawing.Color.DimGray;
			this.btnDot.ForeColor = System.Drawing.Color.White;
			this.btnDot.Name = "btnDot";
			this.btnDot.Tag = "";
			this.btnDot.UseVisualStyleBackColor = false;
			this.btnDot.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn00
			// 
			resources.ApplyResources(this.btn00, "btn00");
			this.btn00.BackColor = System.Drawing.Color.DimGray;
			this.btn00.ForeColor = System.Drawing.Color.White;
			this.btn00.Name = "btn00";
			this.btn00.Tag = "";
			this.btn00.UseVisualStyleBackColor = false;
			this.btn00.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn1
			// 
			resources.ApplyResources(this.btn1, "btn1");
			this.btn1.BackColor = System.Drawing.Color.DimGray;
			this.btn1.ForeColor = System.Drawing.Color.White;
			this.btn1.Name = "btn1";
			this.btn1.UseVisualStyleBackColor = false;
			this.btn1.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn2
			// 
			resources.ApplyResources(this.btn2, "btn2");
			this.btn2.BackColor = System.Drawing.Color.DimGray;
			this.btn2.ForeColor = System.Drawing.Color.White;
			this.btn2.Name = "btn2";
			this.btn2.UseVisualStyleBackColor = false;
			this.btn2.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn9
			// 
			resources.ApplyResources(this.btn9, "btn9");
			this.btn9.BackColor = System.Drawing.Color.DimGray;
			this.btn9.ForeColor = System.Drawing.Color.White;
			this.btn9.Name = "btn9";
			this.btn9.UseVisualStyleBackColor = false;
			this.btn9.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn7
			// 
			resources.ApplyResources(this.btn7, "btn7");
			this.btn7.BackColor = System.Drawing.Color.DimGray;
			this.btn7.ForeColor = System.Drawing.Color.White;
			this.btn7.Name = "btn7";
			this.btn7.UseVisualStyleBackColor = false;
			this.btn7.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn8
			// 
			resources.ApplyResources(this.btn8, "btn8");
			this.btn8.BackColor = System.Drawing.Color.DimGray;
			this.btn8.ForeColor = System.Drawing.Color.White;
			this.btn8.Name = "btn8";
			this.btn8.UseVisualStyleBackColor = false;
			this.btn8.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn3
			// 
			resources.ApplyResources(this.btn3, "btn3");
			this.btn3.BackColor = System.Drawing.Color.DimGray;
			this.btn3.ForeColor = System.Drawing.Color.White;
			this.btn3.Name = "btn3";
			this.btn3.UseVisualStyleBackColor = false;
			this.btn3.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn4
			// 
			resources.ApplyResources(this.btn4, "btn4");
			this.btn4.BackColor = System.Drawing.Color.DimGray;
			this.btn4.ForeColor = System.Drawing.Color.White;
			this.btn4.Name = "btn4";
			this.btn4.UseVisualStyleBackColor = false;
			this.btn4.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn5
			// 
			resources.ApplyResources(this.btn5, "btn5");
			this.btn5.BackColor = System.Drawing.Color.DimGray;
			this.btn5.ForeColor = System.Drawing.Color.White;
			this.btn5.Name = "btn5";
			this.btn5.UseVisualStyleBackColor = false;
			this.btn5.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn6
			// 
			resources.ApplyResources(this.btn6, "btn6");
			this.btn6.BackColor = System.Drawing.Color.DimGray;
			this.btn6.ForeColor = System.Drawing.Color.White;
			this.btn6.Name = "btn6";
			this.btn6.UseVisualStyleBackColor = false;
			this.btn6.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btn0
			// 
			resources.ApplyResources(this.btn0, "btn0");
			this.btn0.BackColor = System.Drawing.Color.DimGray;
			this.btn0.ForeColor = System.Drawing.Color.White;
			this.btn0.Name = "btn0";
			this.btn0.Tag = "";
			this.btn0.UseVisualStyleBackColor = false;
			this.btn0.Click += new System.EventHandler(this.NumPad_Click);
			// 
			// btnC
			// 
			resources.ApplyResources(this.btnC, "btnC");
			this.btnC.BackColor = System.Drawing.Color.DimGray;
			this.btnC.ForeColor = System.Drawing.Color.White;
			this.btnC.Name = "btnC";
			this.btnC.UseVisualStyleBackColor = false;
			this.btnC.Click += new System.EventHandler(this.btnC_Click);
			// 
			// txtQty
			// 
			resources.ApplyResources(this.txtQty, "txtQty");
			this.tblNumpad.SetColumnSpan(this.txtQty, 2);
			this.txtQty.Name = "txtQty";
			this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
			// 
			// tblBody
			// 
			resources.ApplyResources(this.tblBody, "tblBody");
			this.tblBody.Controls.Add(this.tblBottom, 1, 3);
			this.tblBody.Controls.Add(this.tblItemsNavi, 1, 2);
			this.tblBody.Controls.Add(this.tblCategoryNavi, 0, 2);
			this.tblBody.Controls.Add(this.tblNumpad, 0, 0);
			this.tblBody.Controls.Add(this.btnDiscardd, 0, 3);
			this.tblBody.Controls.Add(this.dataGridView1, 3, 1);
			this.tblBody.Controls.Add(this.tblGridNavi, 2, 1);
			this.tblBody.Controls.Add(this.grpCats, 0, 1);
			this.tblBody.Controls.Add(this.grpItems, 1, 1);
			this.tblBody.Controls.Add(this.grpSearch, 3, 0);
			this.tblBody.Controls.Add(this.tblQty, 3, 2);
			this.tblBody.Controls.Add(this.btnPay, 3, 3);
			this.tblBody.Name = "tblBody";
			// 
			// tblBottom
			// 
			resources.ApplyResources(this.tblBottom, "tblBottom");
			this.tblBottom.Controls.Add(this.lblTotal, 0, 0);
			this.tblBottom.Controls.Add(this.txtTotal, 1, 0);
			this.tblBottom.Name = "tblBottom";
			// 
			// tblItemsNavi
			// 
			resources.ApplyResources(this.tblItemsNavi, "tblItemsNavi");
			this.tblItemsNavi.Controls.Add(this.btnNextItems, 3, 0);
			this.tblItemsNavi.Controls.Add(this.btnPrevItems, 1, 0);
			this.tblItemsNavi.Controls.Add(this.lblCountItems, 2, 0);
			this.tblItemsNavi.Name = "tblItemsNavi";
			// 
			// btnNextItems
			// 
			resources.ApplyResources(this.btnNextItems, "btnNextItems");
			this.btnNextItems.Name = "btnNextItems";
			this.btnNextItems.UseVisualStyleBackColor = false;
			this.btnNextItems.Click += new System.EventHandler(this.btnNextItems_Click);
			// 
			// btnPrevItems
			// 
			resources.ApplyResources(this.btnPrevItems, "btnPrevItems");
			this.btnPrevItems.Name = "btnPrevItems";
			this.btnPrevItems.UseVisualStyleBackColor = false;
			this.btnPrevItems.Click += new System.EventHandler(this.btnPrevItems_Click);
			// 
			// lblCountItems
			// 
			resources.ApplyResources(this.lblCountItems, "lblCountItems");
			this.lblCountItems.Name = "lblCountItems";
			// 
			// tblCategoryNavi
			// 
			resources.ApplyResources(this.tblCategoryNavi, "tblCategoryNavi");
			this.tblCategoryNavi.Controls.Add(this.btnPrevCats, 0, 0);
			this.tblCategoryNavi.Controls.Add(this.btnNextCats, 2, 0);
			this.tblCategoryNavi.Controls.Add(this.lblCountCats, 1, 0);
			this.tblCategoryNavi.Name = "tblCategoryNavi";
			// 
			// btnPrevCats
			// 
			resources.ApplyResources(this.btnPrevCats, "btnPrevCats");
			this.btnPrevCats.Name = "btnPrevCats";
			this.btnPrevCats.UseVisualStyleBackColor = false;
			this.btnPrevCats.Click += new System.EventHandler(this.btnPrevCats_Click);
			// 
			// btnNextCats
			// 
			resources.ApplyResources(this.btnNextCats, "btnNextCats");
			this.btnNextCats.Name = "btnNextCats";
			this.btnNextCats.UseVisualStyleBackColor = false;
			this.btnNextCats.Click += new System.EventHandler(this.btnNextCats_Click);
			// 
			// lblCountCats
			// 
			resources.ApplyResources(this.lblCountCats, "lblCountCats");
			this.lblCountCats.Name = "lblCountCats";
			// 
			// tblGridNavi
			// 
			resources.ApplyResources(this.tblGridNavi, "tblGridNavi");
			this.tblGridNavi.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tblGridNavi.Controls.Add(this.btnMinus, 0, 3);
			this.tblGridNavi.Controls.Add(this.btnPlus, 0, 2);
			this.tblGridNavi.Controls.Add(this.btnDown, 0, 5);
			this.tblGridNavi.Controls.Add(this.btnRemove, 0, 4);
			this.tblGridNavi.Controls.Add(this.btnUp, 0, 0);
			this.tblGridNavi.Controls.Add(this.btnEdit, 0, 1);
			this.tblGridNavi.Name = "tblGridNavi";
			this.tblBody.SetRowSpan(this.tblGridNavi, 2);
			// 
			// btnMinus
			// 
			resources.ApplyResources(this.btnMinus, "btnMinus");
			this.btnMinus.BackColor = System.Drawing.Color.White;
			this.btnMinus.Image = global::PrimePOS.Properties.Resources.img_Minus;
			this.btnMinus.Name = "btnMinus";
			this.toolTip1.SetToolTip(this.btnMinus, resources.GetString("btnMinus.ToolTip"));
			this.btnMinus.UseVisualStyleBackColor = false;
			this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
			// 
			// btnPlus
			// 
			resources.ApplyResources(this.btnPlus, "btnPlus");
			this.btnPlus.BackColor = System.Drawing.Color.White;
			this.btnPlus.Image = global::PrimePOS.Properties.Resources.img_Add_Blue;
			this.btnPlus.Name = "btnPlus";
			this.toolTip1.SetToolTip(this.btnPlus, resources.GetString("btnPlus.ToolTip"));
			this.btnPlus.UseVisualStyleBackColor = false;
			this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btnDown
			// 
			resources.ApplyResources(this.btnDown, "btnDown");
			this.btnDown.BackColor = System.Drawing.Color.White;
			this.btnDown.Name = "btnDown";
			this.toolTip1.SetToolTip(this.btnDown, resources.GetString("btnDown.ToolTip"));
			this.btnDown.UseVisualStyleBackColor = false;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.BackColor = System.Drawing.Color.White;
			this.btnRemove.Image = global::PrimePOS.Properties.Resources.trash_img32;
			this.btnRemove.Name = "btnRemove";
			this.toolTip1.SetToolTip(this.btnRemove, resources.GetString("btnRemove.ToolTip"));
			this.btnRemove.UseVisualStyleBackColor = false;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnUp
			// 
			resources.ApplyResources(this.btnUp, "btnUp");
			this.btnUp.BackColor = System.Drawing.Color.White;
			this.btnUp.Name = "btnUp";
			this.toolTip1.SetToolTip(this.btnUp, resources.GetString("btnUp.ToolTip"));
			this.btnUp.UseVisualStyleBackColor = false;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnEdit
			// 
			resources.ApplyResources(this.btnEdit, "btnEdit");
			this.btnEdit.BackColor = System.Drawing.Color.White;
			this.btnEdit.Image = global::PrimePOS.Properties.Resources.edit_img32;
			this.btnEdit.Name = "btnEdit";
			this.toolTip1.SetToolTip(this.btnEdit, resources.GetString("btnEdit.ToolTip"));
			this.btnEdit.UseVisualStyleBackColor = false;
			this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
			// 
			// grpCats
			// 
			resources.ApplyResources(this.grpCats, "grpCats");
			this.grpCats.Controls.Add(this.flwCategories);
			this.grpCats.Name = "grpCats";
			this.grpCats.TabStop = false;
			// 
			// flwCategories
			// 
			resources.ApplyResources(this.flwCategories, "flwCategories");
			this.flwCategories.Name = "flwCategories";
			// 
			// grpItems
			// 
			resources.ApplyResources(this.grpItems, "grpItems");
			this.grpItems.Controls.Add(this.flwItemsForCategory);
			this.grpItems.Name = "grpItems";
			this.grpItems.TabStop = false;
			// 
			// flwItemsForCategory
			// 
			resources.ApplyResources(this.flwItemsForCategory, "flwItemsForCategory");
			this.flwItemsForCategory.Name = "flwItemsForCategory";
			// 
			// grpSearch
			// 
			resources.ApplyResources(this.grpSearch, "grpSearch");
			this.grpSearch.Controls.Add(this.lblSearch);
			this.grpSearch.Controls.Add(this.btnSearch);
			this.grpSearch.Controls.Add(this.txtItem);
			this.grpSearch.Name = "grpSearch";
			this.grpSearch.TabStop = false;
			// 
			// lblSearch
			// 
			resources.ApplyResources(this.lblSearch, "lblSearch");
			this.lblSearch.Name = "lblSearch";
			// 
			// btnSearch
			// 
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtItem
			// 
			resources.ApplyResources(this.txtItem, "txtItem");
			this.txtItem.Name = "txtItem";
			this.txtItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItem_KeyDown);
			// 
			// tblQty
			// 
			resources.ApplyResources(this.tblQty, "tblQty");
			this.tblQty.Controls.Add(this.btn50, 0, 0);
			this.tblQty.Controls.Add(this.btn100, 1, 0);
			this.tblQty.Controls.Add(this.btn200, 2, 0);
			this.tblQty.Controls.Add(this.btn500, 5, 0);
			this.tblQty.Controls.Add(this.btn300, 3, 0);
			this.tblQty.Controls.Add(this.btn400, 4, 0);
			this.tblQty.Name = "tblQty";
			// 
			// btn50
			// 
			resources.ApplyResources(this.btn50, "btn50");
			this.btn50.BackColor = System.Drawing.Color.White;
			this.btn50.Name = "btn50";
			this.btn50.UseVisualStyleBackColor = false;
			this.btn50.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btn100
			// 
			resources.ApplyResources(this.btn100, "btn100");
			this.btn100.BackColor = System.Drawing.Color.White;
			this.btn100.Name = "btn100";
			this.btn100.UseVisualStyleBackColor = false;
			this.btn100.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btn200
			// 
			resources.ApplyResources(this.btn200, "btn200");
			this.btn200.BackColor = System.Drawing.Color.White;
			this.btn200.Name = "btn200";
			this.btn200.UseVisualStyleBackColor = false;
			this.btn200.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btn500
			// 
			resources.ApplyResources(this.btn500, "btn500");
			this.btn500.BackColor = System.Drawing.Color.White;
			this.btn500.Name = "btn500";
			this.btn500.UseVisualStyleBackColor = false;
			this.btn500.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btn300
			// 
			resources.ApplyResources(this.btn300, "btn300");
			this.btn300.BackColor = System.Drawing.Color.White;
			this.btn300.Name = "btn300";
			this.btn300.UseVisualStyleBackColor = false;
			this.btn300.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btn400
			// 
			resources.ApplyResources(this.btn400, "btn400");
			this.btn400.BackColor = System.Drawing.Color.White;
			this.btn400.Name = "btn400";
			this.btn400.UseVisualStyleBackColor = false;
			this.btn400.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btnSett
			// 
			resources.ApplyResources(this.btnSett, "btnSett");
			this.btnSett.BackColor = System.Drawing.Color.White;
			this.btnSett.Name = "btnSett";
			this.btnSett.UseVisualStyleBackColor = false;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.Image = global::PrimePOS.Properties.Resources.img_Customer;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// colItem
			// 
			resources.ApplyResources(this.colItem, "colItem");
			this.colItem.Name = "colItem";
			this.colItem.ReadOnly = true;
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			// 
			// colCost
			// 
			resources.ApplyResources(this.colCost, "colCost");
			this.colCost.Name = "colCost";
			this.colCost.ReadOnly = true;
			// 
			// colMyQty
			// 
			resources.ApplyResources(this.colMyQty, "colMyQty");
			this.colMyQty.Name = "colMyQty";
			// 
			// colPack
			// 
			resources.ApplyResources(this.colPack, "colPack");
			this.colPack.Name = "colPack";
			this.colPack.ReadOnly = true;
			// 
			// colAllQty
			// 
			resources.ApplyResources(this.colAllQty, "colAllQty");
			this.colAllQty.Name = "colAllQty";
			this.colAllQty.ReadOnly = true;
			// 
			// colUnitPrice
			// 
			dataGridViewCellStyle2.Format = "N0";
			this.colUnitPrice.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
			this.colUnitPrice.Name = "colUnitPrice";
			this.colUnitPrice.ReadOnly = true;
			// 
			// colUnit
			// 
			resources.ApplyResources(this.colUnit, "colUnit");
			this.colUnit.Name = "colUnit";
			this.colUnit.ReadOnly = true;
			// 
			// colWeight
			// 
			resources.ApplyResources(this.colWeight, "colWeight");
			this.colWeight.Name = "colWeight";
			// 
			// colSubTotal
			// 
			dataGridViewCellStyle3.Format = "N0";
			this.colSubTotal.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.colSubTotal, "colSubTotal");
			this.colSubTotal.Name = "colSubTotal";
			this.colSubTotal.ReadOnly = true;
			// 
			// colDiscount
			// 
			dataGridViewCellStyle4.Format = "N2";
			this.colDiscount.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.colDiscount, "colDiscount");
			this.colDiscount.Name = "colDiscount";
			// 
			// colTotal
			// 
			dataGridViewCellStyle5.Format = "N0";
			this.colTotal.DefaultCellStyle = dataGridViewCellStyle5;
			resources.ApplyResources(this.colTotal, "colTotal");
			this.colTotal.Name = "colTotal";
			this.colTotal.ReadOnly = true;
			// 
			// colBarcode
			// 
			resources.ApplyResources(this.colBarcode, "colBarcode");
			this.colBarcode.Name = "colBarcode";
			// 
			// colNotes
			// 
			resources.ApplyResources(this.colNotes, "colNotes");
			this.colNotes.Name = "colNotes";
			// 
			// FrmPosTouch
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tblBody);
			this.Controls.Add(this.tblHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "FrmPosTouch";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRestaurant_FormClosed);
			this.Load += new System.EventHandler(this.frmRestaurant_Load);
			this.Shown += new System.EventHandler(this.frmRestaurant_Shown);
			this.SizeChanged += new System.EventHandler(this.frmRestaurant_SizeChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRestaurant_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			this.tblHeader.ResumeLayout(false);
			this.tblHeader.PerformLayout();
			this.tblNumpad.ResumeLayout(false);
			this.tblNumpad.PerformLayout();
			this.tblBody.ResumeLayout(false);
			this.tblBottom.ResumeLayout(false);
			this.tblBottom.PerformLayout();
			this.tblItemsNavi.ResumeLayout(false);
			this.tblItemsNavi.PerformLayout();
			this.tblCategoryNavi.ResumeLayout(false);
			this.tblCategoryNavi.PerformLayout();
			this.tblGridNavi.ResumeLayout(false);
			this.grpCats.ResumeLayout(false);
			this.grpItems.ResumeLayout(false);
			this.grpSearch.ResumeLayout(false);
			this.grpSearch.PerformLayout();
			this.tblQty.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox imgLogo;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btnPay;
		private System.Windows.Forms.Button btnDiscardd;
		private System.Windows.Forms.TableLayoutPanel tblHeader;
		private System.Windows.Forms.Button btnLogout;
		private System.Windows.Forms.Button btnTables;
		private System.Windows.Forms.Button btnAbout;
		private System.Windows.Forms.Button btnAddStock;
		private System.Windows.Forms.TableLayoutPanel tblNumpad;
		private System.Windows.Forms.Button btnDot;
		private System.Windows.Forms.Button btn00;
		private System.Windows.Forms.Button btn1;
		private System.Windows.Forms.Button btn2;
		private System.Windows.Forms.Button btn9;
		private System.Windows.Forms.Button btn7;
		private System.Windows.Forms.Button btn8;
		private System.Windows.Forms.Button btn3;
		private System.Windows.Forms.Button btn4;
		private System.Windows.Forms.Button btn5;
		private System.Windows.Forms.Button btn6;
		private System.Windows.Forms.Button btn0;
		private System.Windows.Forms.Button btnC;
		private System.Windows.Forms.TextBox txtQty;
		private System.Windows.Forms.TableLayoutPanel tblBody;
		private System.Windows.Forms.TableLayoutPanel tblGridNavi;
		private System.Windows.Forms.Label lblTotal;
		private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtTotal;
		private System.Windows.Forms.Label lblCashier;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.TableLayoutPanel tblBottom;
		private System.Windows.Forms.GroupBox grpCats;
		private System.Windows.Forms.FlowLayoutPanel flwCategories;
		private System.Windows.Forms.TableLayoutPanel tblCategoryNavi;
		private System.Windows.Forms.Button btnPrevCats;
		private System.Windows.Forms.Button btnNextCats;
		private System.Windows.Forms.Label lblCountCats;
		private System.Windows.Forms.GroupBox grpItems;
		private System.Windows.Forms.FlowLayoutPanel flwItemsForCategory;
		private System.Windows.Forms.TableLayoutPanel tblItemsNavi;
		private System.Windows.Forms.Button btnNextItems;
		private System.Windows.Forms.Button btnPrevItems;
		private System.Windows.Forms.Label lblCountItems;
		private System.Windows.Forms.GroupBox grpSearch;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Button btnMinus;
		private System.Windows.Forms.Button btnPlus;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.Button btnSettings;
		private System.Windows.Forms.Button btnSett;
		private System.Windows.Forms.TableLayoutPanel tblQty;
		private System.Windows.Forms.Button btn50;
		private System.Windows.Forms.Button btn100;
		private System.Windows.Forms.Button btn200;
		private System.Windows.Forms.Button btn500;
		private System.Windows.Forms.Button btn300;
		private System.Windows.Forms.Button btn400;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Grid columns are read and written through their Index. Quantity, weight, discount,
		/// barcode and notes can be edited, but CellEndEdit retotals only after quantity or
		/// discount edits.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn colName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCost;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMyQty;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPack;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAllQty;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
		private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSubTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDiscount;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;

		#endregion
	}
}
