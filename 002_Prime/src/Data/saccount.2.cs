/*
 * Entity for one account line in a journal: debit and credit amounts in three numbered pairs plus
 * a currency pair, entry and due dates, currency rates and int ids. It has navigation references
 * to its account, currency, department and journal. Every Debit and Credit property is stored as
 * given; no conversion between the pairs through Rate, CurrRate2 or CurrRate3 happens in this
 * class. AccountCurId is a separate int from CurrID, so an account currency and a line currency
 * can both be recorded.
 */
using System;

namespace Prime.Data
{
    public partial class saccount
    {
        public int ID { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public int AID { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double Debit1 { get; set; }
        public double Credit1 { get; set; }
        public double Debit2 { get; set; }
        public double Credit2 { get; set; }
        public DateTime Date { get; set; }
        public DateTime DueDate { get; set; }
        public int CurrID { get; set; }
        public double Rate { get; set; }
        public string Notes { get; set; }
        public int DeptID { get; set; }
        public double CurrRate2 { get; set; }
        public int Contact_ID { get; set; }
        /// <summary>
        /// DebitCurrency and CreditCurrency are stored beside the other three pairs, not derived
        /// from them.
        /// </summary>
        public double DebitCurrency { get; set; }
        public double CreditCurrency { get; set; }
        public int AccountCurId { get; set; }
        public int Category_ID { get; set; }
        public int Job_ID { get; set; }
        public double CurrRate3 { get; set; }

        public virtual account a { get; set; }
        public virtual currency curr { get; set; }
        public virtual department Dept { get; set; }
        public virtual journal j { get; set; }
    }

}
