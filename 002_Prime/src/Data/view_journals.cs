/*
 * Row shape for the view_journals set: a journal header with type strings, both account names,
 * user name and currency text beside the ids and amounts. AmountLC is always present, while
 * Amount2 may be null.
 */
using System;

namespace Prime.Data
{
    public class view_journals
    {
        public int JID { get; set; }
        public DateTime Date { get; set; }
        public DateTime DueDate { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public double Amount { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public int AID { get; set; }
        public string Account1 { get; set; }
        public int AAID { get; set; }
        public string Account2 { get; set; }
        public string Username { get; set; }
        public double AmountLC { get; set; }
        /// <summary>
        /// Nullable so a NULL from the view does not make materialization throw; callers should
        /// test HasValue.
        /// </summary>
        public double? Amount2 { get; set; }
        public int TranxID { get; set; }
        public int Ref { get; set; }
        public string AutoNb { get; set; }
        public double CurrRate2 { get; set; }
        public int AutoRef { get; set; }
        public int IsTVA { get; set; }
        public int CurrID { get; set; }
        public double CurrRate3 { get; set; }
        public int UID { get; set; }
    }

}
