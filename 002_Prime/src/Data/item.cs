/*
 * Holds one invoice line. It stores the item string and barcode, quantity and pack, currency and
 * rates, cost figures, and unit price through subtotal. It also stores the discount percentage,
 * the total and VAT amounts, DrQty and CrQty, and warehouse and department IDs. It has no
 * collections, only references to its invoice, stock, account, currency and other lookups, so it
 * sits at a leaf of the object graph.
 */
using System;

namespace Prime.Data
{
    public partial class item
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public int IsTVA { get; set; }
        public System.DateTime Date { get; set; }
        public string Item1 { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// MyQty, Qty, DrQty and CrQty are separate doubles, and this class computes none of them
        /// from another, so each must be set on its own.
        /// </summary>
        public double MyQty { get; set; }
        public double Pack { get; set; }
        public int CurrID { get; set; }
        public double CurrRate { get; set; }
        public double CurrRate2 { get; set; }
        public double CostLC { get; set; }
        public double Cost2 { get; set; }
        public double UnitPrice { get; set; }
        public double Qty { get; set; }
        public double Subtotal { get; set; }
        public double DiscountPerc { get; set; }
        public double Total { get; set; }
        public double VatPerc { get; set; }
        public double VatAmount { get; set; }
        public double NovTotal { get; set; }
        public double DrQty { get; set; }
        public double CrQty { get; set; }
        public int AID { get; set; }
        public int UID { get; set; }
        public string Notes { get; set; }
        public int Warehouse_ID { get; set; }
        public int Dept_ID { get; set; }
        public Nullable<int> Category_ID { get; set; }
        public Nullable<int> Job_ID { get; set; }
    
        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual department department { get; set; }
        public virtual invoice invoice { get; set; }
        public virtual type_tranx type_tranx { get; set; }
        public virtual stock stock { get; set; }
        public virtual user_login user_login { get; set; }
        public virtual warehouse warehouse { get; set; }
    }
}
