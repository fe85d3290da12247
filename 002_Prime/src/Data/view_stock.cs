/*
 * Row shape for the view_stock set: stock fields with category, subcategories, supplier, color and
 * asset group resolved to strings, plus OpenQty, last costs and profit figures that stock itself
 * does not hold. The row has no int ID; Item and Code are strings.
 */
namespace Prime.Data
{
    public class view_stock
    {
        public string Item { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public double Price_1 { get; set; }
        public double Price_2 { get; set; }
        public double Price_3 { get; set; }
        public double Qty { get; set; }
        public string Category { get; set; }
        public string Supplier { get; set; }
        public double Pack { get; set; }
        public double MinQty { get; set; }
        public string Unit { get; set; }
        public double Weight { get; set; }
        public double Cost1 { get; set; }
        public double Discount { get; set; }
        public string Color { get; set; }
        public double Length { get; set; }
        public string Image { get; set; }
        public string Sub1 { get; set; }
        public string Sub2 { get; set; }
        public int Category_ID { get; set; }
        /// <summary>
        /// Subcategory ids stay nullable as on stock, so a missing subcategory reads as null, not
        /// 0.
        /// </summary>
        public int? SubCat1_ID { get; set; }
        public int? SubCat2_ID { get; set; }
        public int Supplier_ID { get; set; }
        public string Code { get; set; }
        public double OpenQty { get; set; }
        public int Show_In_Stock { get; set; }
        public double Cost2 { get; set; }
        public double LastCostLC { get; set; }
        public double LastCost2 { get; set; }
        /// <summary>
        /// GrossProfit and Profit are nullable, so rows where the view yields NULL materialize as
        /// null; code doing arithmetic on them must handle that case.
        /// </summary>
        public double? GrossProfit { get; set; }
        public double? Profit { get; set; }
        public int IsService { get; set; }
        public double VatPerc { get; set; }
        /// <summary>
        /// UID and AssetGroupId are nullable here, while stock declares AssetGroupId as int.
        /// </summary>
        public int? UID { get; set; }
        public int? AssetGroupId { get; set; }
        public string AssetGroupName { get; set; }
        public string AssetGroupDescription { get; set; }
        public double Price_Cur_2 { get; set; }
        public string GeneratedBarcode { get; set; }
        public string Details { get; set; }
    }

}
