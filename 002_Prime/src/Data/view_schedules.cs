/*
 * Row shape for the view_schedules set: a schedule with its account, type, currency and user text,
 * plus a Date that schedule itself lacks. Amount2 may be null, while Amount and AmountLC may not.
 */
using System;

namespace Prime.Data
{
    public class view_schedules
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        /// <summary>
        /// Ref is a string here while schedule.Ref is an int, so comparing the two needs a
        /// conversion.
        /// </summary>
        public string Ref { get; set; }
        public int AID { get; set; }
        public string Account1 { get; set; }
        public int TranxId { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public DateTime Date { get; set; }
        public DateTime DueDate { get; set; }
        public double Amount { get; set; }
        public double AmountLC { get; set; }
        /// <summary>
        /// Nullable so a NULL from the view comes through as null.
        /// </summary>
        public double? Amount2 { get; set; }
        public int CurrId { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public int Closed { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
        public string Username { get; set; }
        public double Rate2 { get; set; }
    }

}
