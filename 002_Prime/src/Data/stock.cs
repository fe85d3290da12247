/*
 * Describes one stock item by its Item string, code and two descriptions, plus category, optional
 * subcategories and supplier. It also holds pack and quantities, VAT, unit and physical data,
 * several cost and sale prices, an image string, a service flag, and barcode and details text. It
 * links to a category, an account and a user, and to three collections (barcodes, discounts and
 * items) that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class stock
    {
        public stock()
        {
            this.barcodes = new HashSet<barcode>();
            this.discounts = new HashSet<discount>();
            this.items = new HashSet<item>();
        }
    
        public string Item { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        /// <summary>
        /// Category_ID and Supplier_ID are required ints here, while SubCat1_ID, SubCat2_ID, UID
        /// and AssetGroupId may be null.
        /// </summary>
        public int Category_ID { get; set; }
        public Nullable<int> SubCat1_ID { get; set; }
        public Nullable<int> SubCat2_ID { get; set; }
        public int Supplier_ID { get; set; }
        public double Pack { get; set; }
        /// <summary>
        /// OpenQty, Qty and MinQty are stored values only, and this class does not change Qty when
        /// items are added.
        /// </summary>
        public double OpenQty { get; set; }
        public double Qty { get; set; }
        public double MinQty { get; set; }
        public double VatPerc { get; set; }
        public string Unit { get; set; }
        public double Weight { get; set; }
        public string Color { get; set; }
        public double Length { get; set; }
        public double Cost_Price { get; set; }
        public double Cost2 { get; set; }
        public double LastCostLC { get; set; }
        public double LastCost2 { get; set; }
        public double Sales_Discount_Perc { get; set; }
        public double Sale_Price1 { get; set; }
        public double Sale_Price2 { get; set; }
        public double Sale_Price3 { get; set; }
        public string Image { get; set; }
        public Nullable<int> UID { get; set; }
        public int IsService { get; set; }
        public Nullable<int> AssetGroupId { get; set; }
        public double Sale_Price_Cur2 { get; set; }
        public string GeneratedBarcode { get; set; }
        public string Details { get; set; }
    
        public virtual account account { get; set; }
        public virtual ICollection<barcode> barcodes { get; set; }
        public virtual category category { get; set; }
        public virtual ICollection<discount> discounts { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual user_login user_login { get; set; }
    }
}
