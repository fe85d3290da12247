/*
 * Entity for one invoice line: item code, two descriptions, pack and unit, barcode, prices, costs,
 * quantities and VAT figures, plus int ids for account, user, warehouse, shift, department,
 * category and job. The invoice reference and InvID tie the line to its header. The other
 * references point at the category, department, job, shift and warehouse rows. Subtotal, Tax,
 * VatAmount, NovTotal and Total are stored values; nothing here derives them from Qty and
 * UnitPrice.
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
        public DateTime Date { get; set; }
        public string Item1 { get; set; }
        public string Description { get; set; }
        public double Pack { get; set; }
        public string Unit { get; set; }
        public string Barcode { get; set; }
        public int CurrID { get; set; }
        public double Rate { get; set; }
        public int WareHouseLocationId { get; set; }
        public double UnitPrice { get; set; }
        public double CostLC { get; set; }
        /// <summary>
        /// Qty, MyQty, DrQty and CrQty are four separate quantity columns, each kept exactly as
        /// assigned.
        /// </summary>
        public double Qty { get; set; }
        public double Subtotal { get; set; }
        public double DiscountPerc { get; set; }
        public double Tax { get; set; }
        public double Total { get; set; }
        public double DrQty { get; set; }
        public double CrQty { get; set; }
        public int AID { get; set; }
        public int UID { get; set; }
        public string Notes { get; set; }
        public int Warehouse_ID { get; set; }
        public int Shift_ID { get; set; }
        public int Dept_ID { get; set; }
        public string Description2 { get; set; }
        public double MyQty { get; set; }
        public double CurrRate2 { get; set; }
        public double Cost2 { get; set; }
        public int IsTva { get; set; }
        public double VatPerc { get; set; }
        public double VatAmount { get; set; }
        public double NovTotal { get; set; }
        public int Category_ID { get; set; }
        public int Job_ID { get; set; }

        /// <summary>
        /// Every reference here is virtual, so a proxy can load it on first access. On a plain
        /// instance each stays null until assigned.
        /// </summary>
        public virtual category Category { get; set; }
        public virtual department Dept { get; set; }
        public virtual invoice invoice { get; set; }
        public virtual job Job { get; set; }
        public virtual shift Shift { get; set; }
        public virtual warehouse Warehouse { get; set; }
    }

}
