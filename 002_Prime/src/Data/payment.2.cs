/*
 * Entity for a payment row that names its invoice, voucher and journal only through the int ids
 * Inv_ID, VID and JID, with no navigation references. voucher.payments is the collection on the
 * other side. Amount and AmountLC are stored separately, and neither is computed from Rate or
 * CurrRate2 here.
 */
using System;

namespace Prime.Data
{
    public partial class payment
    {
        public int ID { get; set; }
        public int Inv_ID { get; set; }
        public int VID { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public double AmountLC { get; set; }
        public int AID { get; set; }
        public int CurrID { get; set; }
        public double Rate { get; set; }
        public string CheckNum { get; set; }
        public DateTime DueDate { get; set; }
        public string Bank { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
        public double CurrRate2 { get; set; }
    }

}
