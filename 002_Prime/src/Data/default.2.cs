/*
 * Entity for a defaults row: one wide record of int ids, category names as strings, print layout
 * switches and margins, footer and signature text, and two VAT percentages. The ids and category
 * names are bare ints and strings with no navigation properties, so nothing here ties them to
 * existing rows. The class name is the C# keyword escaped with @, which is why the context
 * declares DbSet<@default>.
 */
namespace Prime.Data
{
    public partial class @default
    {
        public int ID { get; set; }
        public int CashId { get; set; }
        public int SalesId { get; set; }
        public int SuppId { get; set; }
        public int SalesBarcode { get; set; }
        public int SuppBarcode { get; set; }
        public int PurchBarcode { get; set; }
        public string Cat { get; set; }
        public string Sub1 { get; set; }
        public string Sub2 { get; set; }
        public int TestPrint { get; set; }
        public string AccCategory { get; set; }
        public int GroupId { get; set; }
        public int PurchaseExp { get; set; }
        public int FixedAssetCost { get; set; }
        public int CashAdditional { get; set; }
        public int SupAdditional { get; set; }
        public int SalaryAcc { get; set; }
        public int IncomeAcc { get; set; }
        public int InventoryItemGroup { get; set; }
        public int FormatType { get; set; }
        /// <summary>
        /// The four margins are float, unlike the double amounts used elsewhere in this model, so
        /// assigning a double to them needs an explicit cast.
        /// </summary>
        public float Marginbottom { get; set; }
        public float Margintop { get; set; }
        public float Marginleft { get; set; }
        public float Marginright { get; set; }
        public int ShowHeader { get; set; }
        public int ShowNotes { get; set; }
        public string Footertext1 { get; set; }
        public string Footertext2 { get; set; }
        public int ShowSign { get; set; }
        public string Sign1 { get; set; }
        public string Sign2 { get; set; }
        public int ShowPayment { get; set; }
        public int ShowTvaPrice { get; set; }
        public int ShowPageNb { get; set; }
        public int TvaId { get; set; }
        public int SuppTvaId { get; set; }
        public int ShowTvaType { get; set; }
        public int SalesTvaType { get; set; }
        public string Category1 { get; set; }
        public string Category2 { get; set; }
        public string CashCategory { get; set; }
        public string SalaryCategory { get; set; }
        public string InventoryAdjustCategory { get; set; }
        public string PaymentCategory { get; set; }
        public string SupCategory { get; set; }
        public string ExpenseCategory { get; set; }
        public string FixedAssetCategory { get; set; }
        /// <summary>
        /// Both percentages are plain doubles with no range check in this class.
        /// </summary>
        public double SalesTvaPerc { get; set; }
        public double SuppTvaPerc { get; set; }
    }

}
