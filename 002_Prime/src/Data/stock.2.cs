/*
 * Entity for a stock item: code and descriptions, three prices plus Price_Cur_2, quantity, two
 * costs, physical measures, VAT percentage, expiration date, generated barcode and details. It has
 * navigation references to its asset group, main category, two subcategories and currency.
 * Category_ID, Supplier_ID and the other plain int ids default to 0 on a new instance.
 * ExpirationDate is non-nullable, so it holds DateTime.MinValue until set.
 */
using System;

namespace Prime.Data
{
    public partial class stock
    {
        public int ID { get; set; }
        public string Item { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public double Price_1 { get; set; }
        public double Price_2 { get; set; }
        public double Price_3 { get; set; }
        public double Qty { get; set; }
        public int Category_ID { get; set; }
        public int Supplier_ID { get; set; }
        public double Pack { get; set; }
        public double MinQty { get; set; }
        public string Unit { get; set; }
        public double Weight { get; set; }
        public double Cost1 { get; set; }
        public int Color_ID { get; set; }
        public double Discount { get; set; }
        public double Length { get; set; }
        public string Image { get; set; }
        public int CurrID { get; set; }
        /// <summary>
        /// These two are nullable, so they can hold null, which Category_ID cannot. SubCat1 and
        /// SubCat2 below both reference rows of the same category set as Category.
        /// </summary>
        public int? SubCat1_ID { get; set; }
        public int? SubCat2_ID { get; set; }
        public int Warehouse_ID { get; set; }
        public double Cost2 { get; set; }
        public double Price_Cur_2 { get; set; }
        public int IsService { get; set; }
        public double VatPerc { get; set; }
        public int RetailShopId { get; set; }
        public int AssetGroupId { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string GeneratedBarcode { get; set; }
        public string Details { get; set; }

        public virtual assets_group AssetGroup { get; set; }
        public virtual category Category { get; set; }
        public virtual category SubCat1 { get; set; }
        public virtual category SubCat2 { get; set; }
        public virtual currency curr { get; set; }
    }

}
