/*
 * Entity for an amount falling due on a date, linked to an invoice, journal, account, transaction
 * type and user through references and int ids. Amount and AmountLC are both stored, as are Rate
 * and Rate2. The class derives neither value of a pair from the other, and Closed is a plain int.
 */
using System;

namespace Prime.Data
{
    public partial class schedule
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public int Ref { get; set; }
        public int AID { get; set; }
        public int TranxId { get; set; }
        public DateTime DueDate { get; set; }
        public double Amount { get; set; }
        public double AmountLC { get; set; }
        public int CurrId { get; set; }
        public double Rate { get; set; }
        public int Closed { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
        public double Rate2 { get; set; }

        public virtual account a { get; set; }
        public virtual currency curr { get; set; }
        public virtual invoice inv { get; set; }
        public virtual journal j { get; set; }
        public virtual type_tranx tran { get; set; }
        public virtual user_login u { get; set; }
    }

}
