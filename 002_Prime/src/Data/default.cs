/*
 * Holds one row of default IDs, such as cash, sales, purchase, VAT, warehouse, shift and
 * department. The @ prefix lets the class use the C# keyword default as its name.
 */
namespace Prime.Data
{
    public partial class @default
    {
        public int ID { get; set; }
        public int CashID { get; set; }
        public int SalesID { get; set; }
        public int PurchasesID { get; set; }
        public int ExpensesID { get; set; }
        public int IncomeID { get; set; }
        public int StockID { get; set; }
        public int WarehouseID { get; set; }
        public int ShiftID { get; set; }
        public int DeptID { get; set; }
        public int SalesVatID { get; set; }
        public int PurchaseVatID { get; set; }
    }
}
