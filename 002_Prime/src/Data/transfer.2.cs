/*
 * Entity for a transfer line linked to an invoice: item code and descriptions, quantity and pack,
 * costs and unit price, and from and to warehouse location ids. It carries two warehouse ids,
 * Warehouse_ID and Warehouse1_ID, beside two warehouse references, which is why warehouse has two
 * transfer collections. Quantities, costs and totals are kept as assigned; nothing here moves
 * stock or updates a warehouse.
 */
using System;

namespace Prime.Data
{
    public partial class transfer
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public DateTime Date { get; set; }
        public string Item { get; set; }
        public string Description { get; set; }
        public double Qty { get; set; }
        public double Pack { get; set; }
        public string Unit { get; set; }
        public int CurrID { get; set; }
        public double Rate { get; set; }
        public int FromWarehouseLocationId { get; set; }
        public int ToWarehouseLocationId { get; set; }
        public double CostUSD { get; set; }
        public double CostLC { get; set; }
        public double UnitPrice { get; set; }
        public double Total { get; set; }
        /// <summary>
        /// DrQty and CrQty are separate from Qty and MyQty and are not derived from them.
        /// </summary>
        public double DrQty { get; set; }
        public double CrQty { get; set; }
        public int UID { get; set; }
        public string Notes { get; set; }
        public int Warehouse_ID { get; set; }
        public int Warehouse1_ID { get; set; }
        public int Dept_ID { get; set; }
        public string Description2 { get; set; }
        public double MyQty { get; set; }
        public double CurrRate2 { get; set; }
        public double Cost2 { get; set; }

        public virtual invoice Inv { get; set; }
        public virtual warehouse Warehouse { get; set; }
        public virtual warehouse Warehouse1 { get; set; }
    }

}
