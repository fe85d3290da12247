/*
 * Records one profit or loss amount with a reference, date, currency and rate, notes and user. It
 * navigates to its currency and user_login rows.
 */
using System;

namespace Prime.Data
{
    public partial class profit_loss
    {
        public int ID { get; set; }
        public int Ref { get; set; }
        public System.DateTime Date { get; set; }
        public double Amount { get; set; }
        public int CurrID { get; set; }
        public double CurrRate { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
    
        public virtual currency currency { get; set; }
        public virtual user_login user_login { get; set; }
    }
}
