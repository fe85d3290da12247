/*
 * A full-screen touch picker that lists categories as one paged grid of buttons and the items of
 * the chosen category as a second paged grid, and raises SoldByUnit with quantity 1 when an item
 * is picked. Load reads the grid shape from POS settings. Shown derives each button's size from
 * the panel sizes and loads the first category page, which selects that page's first category and
 * loads its first item page. Each page is fetched on a worker task with its own DbContext, and the
 * buttons are then rebuilt after the await. With multi-price on, an item click opens FrmItemPrices
 * and the sale is raised from its ChoosePrice callback instead.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Prime;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using static Prime.Tools.MyEvents;
using static Prime.Tools.MyInformation;
using PagedList;
using Syncfusion.Windows.Forms;

namespace PrimePOS
{
    public class FrmItems : Office2010Form
    {
        /// <summary>
        /// Set to the first category of each loaded category page or by a category click; GetItems
        /// reads its CatID, so it must be set before any item page loads.
        /// </summary>
        private Prime.Data.category _chosenCategory;
        /// <summary>
        /// Kept so F_ChoosePrice knows which item the price dialog was opened for.
        /// </summary>
        private Prime.Data.stock _chosenItem;
        /// <summary>
        /// Page numbers are one-based as ToPagedList expects; the page sizes of 1 are replaced in
        /// Load by rows times columns, for example 5 × 5 = 25 buttons per page.
        /// </summary>
        private int _pageNumberCats = 1;
        private int _pageSizeCats = 1;
        private int _pageNumberItems = 1;
        private int _pageSizeItems = 1;


        // Pagination for categories.
        private IPagedList<Prime.Data.category> _listCategories;
        // Pagination for items.
        private IPagedList<Prime.Data.stock> _listItems;
        /// <summary>
        /// These defaults are overwritten from settings in Load and then used as divisors in Shown,
        /// so a setting of zero raises DivideByZeroException there, which is caught and shown.
        /// </summary>
        private int _rowsCountCats = 5;
        private int _columnsCountCats = 5;
        private int _rowsCountItems = 5;
        private int _columnsCountItems = 5;
        /// <summary>
        /// Pixel size of one grid cell, found by integer division in Shown; for example, a panel
        /// 1000 px wide with 5 columns gives 200, and each category button is then 199 wide.
        /// </summary>
        private int _widthCat = 1;
        private int _heightCat = 1;
        private int _widthItem = 1;
        private int _heightItem = 1;
        public event ItemEvent SoldByUnit;
        public delegate void ItemEvent(object sender, SoldByUnitEventArgs e);

        private Button btnPrevItem;
        private Button btnNextItem;
        private Label lblItemPage;
        private TableLayoutPanel tblItems;
        private FlowLayoutPanel flwCategories;
        private Button btnPrevCat;
        private Button btnNextCat;
        private TableLayoutPanel tblCats;
        private FlowLayoutPanel flwItems;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnCancel;
        private CodeTecControls.OrientedTextLabel lblCat;
        private CodeTecControls.OrientedTextLabel lblItem;
        private System.ComponentModel.IContainer components = null;

        public FrmItems()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNextCat_Click(object sender, EventArgs e)
        {
            if (_listCategories.HasNextPage)
                GetCategories(++_pageNumberCats);
        }

        /// <summary>
        /// GetItems also stores the page number it is given, so the increment here and the value it
        /// keeps agree.
        /// </summary>
        private void btnNextItem_Click(object sender, EventArgs e)
        {
            if (_listItems.HasNextPage)
                GetItems(++_pageNumberItems);
        }

        private void btnPrevCat_Click(object sender, EventArgs e)
        {
            if (_listCategories.HasPreviousPage)
                GetCategories(--_pageNumberCats);
        }

        private void btnPrevItem_Click(object sender, EventArgs e)
        {
            if (_listItems.HasPreviousPage)
                GetItems(--_pageNumberItems);
        }

        private void F_ChoosePrice(object sender, ChoosePriceTypeEventArgs e)
        {
            try
            {
                if (!e.Success) return;

                // With a price of 0 and zero prices not allowed, the user gets a warning and the
                // picker stays open, while the price dialog still closes itself once this handler
                // returns.
                if (e.PriceValue <= 0 && !SettingsPos.AllowPosZeroPrice)
                {
                    Msg.ShowWarningMessage(Resources.msg_Price + " <= 0");
                    return;
                }

                SoldByUnit?.Invoke(this, new SoldByUnitEventArgs
                {
                    Success = true,
                    ItemId = _chosenItem.Item,
                    Qty = 1,
                    SalePrice = e.PriceValue
                });

                // This closes the picker once the price dialog, which closes itself after this handler
                // returns, is gone: Mono ignores Close() on the picker while that dialog is up.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The label shows the literal text "{0}/{0}" until the first item page replaces it.
        /// </summary>
        private void frmItems_Load(object sender, EventArgs e)
        {
            _rowsCountCats = SettingsPos.PosCategoryRows;
            _rowsCountItems = SettingsPos.PosItemRows;
            _columnsCountCats = SettingsPos.PosCategoryColumns;
            _columnsCountItems = SettingsPos.PosItemColumns;
            _pageSizeCats = _rowsCountCats * _columnsCountCats;
            _pageSizeItems = _rowsCountItems * _columnsCountItems;
            lblItemPage.Text = "{0}/{0}";
        }

        /// <summary>
        /// Shown fires after Load, so the panel sizes read here come from the laid-out, maximized
        /// form rather than the designer sizes.
        /// </summary>
        private void frmItems_Shown(object sender, EventArgs e)
        {
            try
            {
                _widthCat = flwCategories.Width / _columnsCountCats;
                _heightCat = flwCategories.Height / _rowsCountCats;

                _widthItem = flwItems.Width / _columnsCountItems;
                _heightItem = flwItems.Height / _rowsCountItems;
                GetCategories(1);
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// As async void, this returns to the caller at the first await, and callers do not wait
        /// for it; the rest runs back on the UI thread, which is why it can change controls after
        /// the await.
        /// </summary>
        private async void GetCategories(int pageNumber = 1)
        {
            try
            {
                _listCategories = await GetPagedListCategoriesAsync(pageNumber);

                btnPrevCat.Enabled = _listCategories.HasPreviousPage;
                btnNextCat.Enabled = _listCategories.HasNextPage;

                FrmPosTouch.ClearButtons(flwCategories);

                // Every category page load selects that page's first category and reloads item
                // page 1, so paging through categories also changes the items shown; an empty page
                // clears the category buttons and leaves the earlier items in place.
                if (_listCategories.FirstOrDefault() != null)
                {
                    _chosenCategory = _listCategories.FirstOrDefault();
                    GetItems(1);
                }

                foreach (var cat in _listCategories)
                {
                    // Name holds the category ID and Tag holds the entity itself, which
                    // ListenerCategory_Click reads back.
                    var b = new Button
                    {
                        Text = cat.CatName,
                        Name = cat.CatID.ToString(),
                        Tag = cat,
                        Width = _widthCat - 1,
                        Height = _heightCat - 1,
                        Margin = new Padding(0),
                        Font = new Font(FontFamily.GenericMonospace, 14, FontStyle.Bold),
                        BackColor = Color.WhiteSmoke,
                        ForeColor = Color.Black
                    };
                    b.Click += ListenerCategory_Click;
                    flwCategories.Controls.Add(b);
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private async void GetItems(int pageNumber = 1)
        {
            try
            {
                // Stored before the fetch so that the page label and later Next/Prev clicks count
                // from the requested page.
                _pageNumberItems = pageNumber;
                _listItems = await GetPagedListItemsAsync(_chosenCategory.CatID, pageNumber);

                btnPrevItem.Visible = _listItems.HasPreviousPage;
                btnNextItem.Visible = _listItems.HasNextPage;
                // Shows current page over total, for example "2/3", or "0/0" when the category has
                // no items.
                lblItemPage.Text = string.Format("{0}/{1}", _listItems.PageCount == 0 ? 0 : _pageNumberItems,
                    _listItems.PageCount);

                FrmPosTouch.ClearButtons(flwItems);

                if (_listItems != null)
                {
                    // Each colour channel is drawn from 150 to 254, since the upper bound of Next
                    // is exclusive, and then lightened, so colours change on every page load.
                    var rnd = new Random();

                    foreach (var item in _listItems)
                    {
                        var b = new Button
                        {
                            Text = item.Description,
                            Tag = item,
                            Width = _widthItem - 2,
                            Height = _heightItem - 2,
                            Margin = new Padding(0),
                            Font = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold),
                            BackColor = ControlPaint.Light(Color.FromArgb(rnd.Next(150, 255), rnd.Next(150, 255),
                                rnd.Next(150, 255))),
                            ForeColor = Color.Green
                        };

                        if (SettingsPos.ShowPosUnitWeight)
                            b.Text += "\r\n" + item.Weight + @" " + item.Unit;

                        if (SettingsPos.ShowPosPrice)
                        {
                            // The price shown is the price type picked by Options.PIDPos, found
                            // through ClsTypePrice.
                            var unitPrice = ClsTypePrice.GetPriceTypeValue(Options.PIDPos, item);
                            b.Text += "\r\n" + MyFunctions.SetLocalCurrencyFormat(unitPrice,
                                Options.CurrencyDecimalDigit);
                        }

                        b.Click += ListenerItem_Click;

                        flwItems.Controls.Add(b);
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Only categories with Type 1 and Show_In_Pos 1 are listed, sorted by name; ToPagedList
        /// runs the queries at once, before the context is disposed at the end of the using block.
        /// </summary>
        private async Task<IPagedList<Prime.Data.category>> GetPagedListCategoriesAsync(int pageNumber = 1)
        {
            return await Task.Factory.StartNew(() =>
            {
                using (var db = new DbContext())
                {
                    return db.categories
                        .Where(s => s.Type == 1)
                        .Where(s => s.Show_In_Pos == 1)
                        .OrderBy(p => p.CatName)
                        .ToPagedList(pageNumber, _pageSizeCats);
                }
            });
        }

        /// <summary>
        /// Items are filtered only by category, with no show-in-POS check, and sorted by
        /// description; the page size field is read on the worker thread when the query runs.
        /// </summary>
        private async Task<IPagedList<Prime.Data.stock>> GetPagedListItemsAsync(int categoryId, int pageNumber = 1)
        {
            return await Task.Factory.StartNew(() =>
            {
                using (var db = new DbContext())
                {
                    return db.stocks.OrderBy(p => p.Description).Where(s => s.Category_ID == categoryId)
                        .ToPagedList(pageNumber, _pageSizeItems);
                }
            });
        }

        /// <summary>
        /// Category buttons get their category as Tag in GetCategories, so the null check only
        /// matters for other senders.
        /// </summary>
        private void ListenerCategory_Click(object sender, EventArgs e)
        {
            if (!(sender is Button)) return;
            var b = (Button) sender;
            try
            {
                _chosenCategory = b.Tag as Prime.Data.category;
                if (_chosenCategory == null) return;
                GetItems(1);
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The cast to stock throws if a Tag is something else, which is caught and shown; item
        /// buttons get their stock entity as Tag in GetItems.
        /// </summary>
        private void ListenerItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is Button)) return;
                var b = (Button) sender;
                _chosenItem = (Prime.Data.stock) b.Tag;

                // Only the value 1 turns on the price dialog; any other value sells at Sale_Price1
                // directly.
                if (Options.AllowMultiPrice == 1)
                {
                    var f = new FrmItemPrices(_chosenItem);
                    f.ChoosePrice += F_ChoosePrice;
                    // ShowDialog blocks until the price dialog closes; by then F_ChoosePrice may
                    // have set this form's DialogResult, which closes the picker.
                    f.ShowDialog();
                }
                else
                {
                    if (_chosenItem.Sale_Price1 <= 0 && !SettingsPos.AllowPosZeroPrice)
                    {
                        Msg.ShowWarningMessage(Resources.msg_Price + @" <= 0");
                        return;
                    }

                    SoldByUnit?.Invoke(this, new SoldByUnitEventArgs
                    {
                        Success = true,
                        ItemId = _chosenItem.Item,
                        Qty = 1,
                        SalePrice = _chosenItem.Sale_Price1
                    });

                    // Closing comes after SoldByUnit, so subscribers handle the sale while the
                    // picker is still open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// tblItems stacks the category strip, the item grid and the footer in rows 0 to 2, with
        /// rotated labels in column 0; CancelButton lets Escape close the picker, and both Load and
        /// Shown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItems));
            btnPrevItem = new Button();
            btnNextItem = new Button();
            lblItemPage = new Label();
            tblItems = new TableLayoutPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnCancel = new Button();
            tblCats = new TableLayoutPanel();
            btnNextCat = new Button();
            btnPrevCat = new Button();
            flwCategories = new FlowLayoutPanel();
            flwItems = new FlowLayoutPanel();
            lblCat = new CodeTecControls.OrientedTextLabel();
            lblItem = new CodeTecControls.OrientedTextLabel();
            tblItems.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tblCats.SuspendLayout();
            SuspendLayout();

            // btnPrevItem
            resources.ApplyResources(btnPrevItem, "btnPrevItem");
            btnPrevItem.BackColor = Color.Salmon;
            btnPrevItem.ForeColor = Color.Red;
            btnPrevItem.Image = Properties.Resources.img_Backward;
            btnPrevItem.Name = "btnPrevItem";
            btnPrevItem.UseVisualStyleBackColor = false;
            btnPrevItem.Click += btnPrevItem_Click;

            // btnNextItem
            resources.ApplyResources(btnNextItem, "btnNextItem");
            btnNextItem.BackColor = Color.Salmon;
            btnNextItem.ForeColor = Color.Blue;
            btnNextItem.Image = Properties.Resources.img_Forward;
            btnNextItem.Name = "btnNextItem";
            btnNextItem.UseVisualStyleBackColor = false;
            btnNextItem.Click += btnNextItem_Click;

            // lblItemPage
            resources.ApplyResources(lblItemPage, "lblItemPage");
            lblItemPage.Name = "lblItemPage";

            // tblItems
            resources.ApplyResources(tblItems, "tblItems");
            tblItems.Controls.Add(tableLayoutPanel1, 1, 2);
            tblItems.Controls.Add(tblCats, 1, 0);
            tblItems.Controls.Add(flwItems, 1, 1);
            tblItems.Controls.Add(lblCat, 0, 0);
            tblItems.Controls.Add(lblItem, 0, 1);
            tblItems.Name = "tblItems";

            // tableLayoutPanel1
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(lblItemPage, 4, 0);
            tableLayoutPanel1.Controls.Add(btnPrevItem, 3, 0);
            tableLayoutPanel1.Controls.Add(btnNextItem, 5, 0);
            tableLayoutPanel1.Controls.Add(btnCancel, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";

            // btnCancel
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = Properties.Resources.img_Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            // tblCats
            resources.ApplyResources(tblCats, "tblCats");
            tblCats.Controls.Add(btnNextCat, 2, 0);
            tblCats.Controls.Add(btnPrevCat, 0, 0);
            tblCats.Controls.Add(flwCategories, 1, 0);
            tblCats.Name = "tblCats";

            // btnNextCat
            resources.ApplyResources(btnNextCat, "btnNextCat");
            btnNextCat.BackColor = Color.MistyRose;
            btnNextCat.Name = "btnNextCat";
            btnNextCat.UseVisualStyleBackColor = false;
            btnNextCat.Click += btnNextCat_Click;

            // btnPrevCat
            resources.ApplyResources(btnPrevCat, "btnPrevCat");
            btnPrevCat.BackColor = Color.MistyRose;
            btnPrevCat.Name = "btnPrevCat";
            btnPrevCat.UseVisualStyleBackColor = false;
            btnPrevCat.Click += btnPrevCat_Click;

            // flwCategories
            resources.ApplyResources(flwCategories, "flwCategories");
            flwCategories.BackColor = Color.DimGray;
            flwCategories.BorderStyle = BorderStyle.FixedSingle;
            flwCategories.Name = "flwCategories";

            // flwItems
            resources.ApplyResources(flwItems, "flwItems");
            flwItems.BackColor = Color.White;
            flwItems.BorderStyle = BorderStyle.FixedSingle;
            flwItems.Name = "flwItems";

            // lblCat
            resources.ApplyResources(lblCat, "lblCat");
            lblCat.BackColor = Color.AntiqueWhite;
            lblCat.BorderStyle = BorderStyle.FixedSingle;
            lblCat.Name = "lblCat";
            lblCat.RotationAngle = 270d;
            lblCat.TextDirection = CodeTecControls.Direction.Clockwise;
            lblCat.TextOrientation = CodeTecControls.Orientation.Rotate;

            // lblItem
            resources.ApplyResources(lblItem, "lblItem");
            lblItem.BackColor = Color.Khaki;
            lblItem.BorderStyle = BorderStyle.FixedSingle;
            lblItem.Name = "lblItem";
            lblItem.RotationAngle = 270d;
            tblItems.SetRowSpan(lblItem, 2);
            lblItem.TextDirection = CodeTecControls.Direction.Clockwise;
            lblItem.TextOrientation = CodeTecControls.Orientation.Rotate;

            // FrmItems
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            Controls.Add(tblItems);
            Name = "FrmItems";
            WindowState = FormWindowState.Maximized;
            Load += frmItems_Load;
            Shown += frmItems_Shown;
            tblItems.ResumeLayout(false);
            tblItems.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tblCats.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
