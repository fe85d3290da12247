/*
 * Row shape for the view_items set: one invoice line flattened with its type strings, account
 * name, user, warehouse, department, shift, currency, category and job text. It repeats the line's
 * quantities, prices, costs and VAT values as scalars, with no navigation properties. Several ids
 * that are int on item are nullable here.
 */
using System;

namespace Prime.Data
{
    public class view_items
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public int Ref { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Item is the plain code string; item itself names this property Item1.
        /// </summary>
        public string Item { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public double Pack { get; set; }
        public string Unit { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public double CostLC { get; set; }
        public double UnitPrice { get; set; }
        public double Qty { get; set; }
        public double Subtotal { get; set; }
        public double DiscountPerc { get; set; }
        public double Total { get; set; }
        public double DrQty { get; set; }
        public double CrQty { get; set; }
        public int AID { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Notes { get; set; }
        public int TranxID { get; set; }
        public int Warehouse_ID { get; set; }
        public string Warehouse { get; set; }
        public int Dept_ID { get; set; }
        public string Department { get; set; }
        public string Barcode { get; set; }
        public double MyQty { get; set; }
        public double CurrRate2 { get; set; }
        public double Cost2 { get; set; }
        /// <summary>
        /// Shift_ID, JID, Category_ID and Job_ID are nullable, so a line whose view row yields NULL
        /// materializes as null rather than 0.
        /// </summary>
        public int? Shift_ID { get; set; }
        public string Shift { get; set; }
        public int IsTVA { get; set; }
        public int CurrID { get; set; }
        public double VatPerc { get; set; }
        public double VatAmount { get; set; }
        public double NovTotal { get; set; }
        public int UID { get; set; }
        /// <summary>
        /// JID has no counterpart on item; it comes only from the view.
        /// </summary>
        public int? JID { get; set; }
        public int? Category_ID { get; set; }
        public int? Job_ID { get; set; }
        public string Category { get; set; }
        public string Job { get; set; }
    }

}
