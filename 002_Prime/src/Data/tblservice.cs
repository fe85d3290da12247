/*
 * Entity for a service line on an invoice: date, quantity, trip type and zone, unit price, two
 * cost figures and a total, with references to its invoice and journal. Rate is declared int here,
 * so assigning a double rate to it needs an explicit cast. Total is stored as given and is not
 * computed from Qty and UnitPrice.
 */
using System;

namespace Prime.Data
{
    public partial class tblservice
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public DateTime Date { get; set; }
        public double Qty { get; set; }
        public int CurrID { get; set; }
        public int Rate { get; set; }
        public int TripType { get; set; }
        public int Zone { get; set; }
        public double UnitPrice { get; set; }
        public double CostLC { get; set; }
        public double CostUSD { get; set; }
        public double Total { get; set; }
        public double DrQty { get; set; }
        public double CrQty { get; set; }
        public int AID { get; set; }
        public int UID { get; set; }
        public string Notes { get; set; }

        public virtual invoice Inv { get; set; }
        public virtual journal journal { get; set; }
    }

}
