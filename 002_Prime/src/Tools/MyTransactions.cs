/*
 * Numeric codes for transaction kinds: Invoice covers stock documents from sales through
 * production, and Voucher covers payments and journal entries.
 */
namespace Prime.Tools
{
    public class MyTransactions
    {
        /// <summary>
        /// Values are set explicitly and skip 9 and 10, and the two enums do not overlap: Invoice
        /// uses 1–17 and Voucher uses 20–28.
        /// </summary>
        public enum Invoice
        {
            AdjustIn = 6,
            AdjustOut = 5,
            OpeningStock = 7,
            Pos = 8,
            Purchase = 3,
            ReturnPurchase = 4,
            ReturnSales = 2,
            Sales = 1,
            Transfer = 11,
            SalesOrder = 12,
            PurchaseOrder = 13,
            ProductionIn = 14,
            ProductionOut = 15,
            Stock = 16,
            Account = 17
        }

        public enum Voucher
        {
            Pay = 20,
            DebitTo = 21,
            Receipt = 22,
            CreditFrom = 23,
            Expense = 24,
            Income = 25,
            JournalEntry = 26,
            OpeningBudget = 27,
            Credit = 28
        }
    }
}
