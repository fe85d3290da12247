/*
 * Row shape for the view_payments set: a payment with its type strings, account, currency and user
 * text, plus AAID, which payment itself does not carry. Amount and AmountLC are non-nullable,
 * while Amount2 may be null.
 */
using System;

namespace Prime.Data
{
    public class view_payments
    {
        public int ID { get; set; }
        public int Inv_ID { get; set; }
        public int VID { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public string TypeAr { get; set; }
        public string TypeEn { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public double AmountLC { get; set; }
        /// <summary>
        /// Nullable so NULL values come through as null rather than making EF throw.
        /// </summary>
        public double? Amount2 { get; set; }
        public int AID { get; set; }
        public string Account { get; set; }
        public int CurrID { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public string CheckNum { get; set; }
        public DateTime DueDate { get; set; }
        public string Bank { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
        /// <summary>
        /// User holds text taken from the view, beside UID.
        /// </summary>
        public string User { get; set; }
        public int AAID { get; set; }
        public double CurrRate2 { get; set; }
    }

}
