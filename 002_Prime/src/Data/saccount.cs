/*
 * Holds one line tied to a journal. It stores the account ID, three debit and credit pairs plus a
 * pair in currency, notes, dates, currency with three rates, department, contact and AutoNb. It
 * points back to its journal, account, currency, department and transaction type, and has no
 * collections of its own.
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
        public int IsTVA { get; set; }
        public int AID { get; set; }
        /// <summary>
        /// Debit/Credit, Debit1/Credit1, Debit2/Credit2 and DebitCurrency/CreditCurrency are stored
        /// separately. Nothing here keeps them consistent with each other or with the rates.
        /// </summary>
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double Debit1 { get; set; }
        public double Credit1 { get; set; }
        public double Debit2 { get; set; }
        public double Credit2 { get; set; }
        public string Notes { get; set; }
        public System.DateTime Date { get; set; }
        public System.DateTime DueDate { get; set; }
        public int CurrID { get; set; }
        public double CurrRate { get; set; }
        public double CurrRate2 { get; set; }
        public double CurrRate3 { get; set; }
        public int DeptID { get; set; }
        public string AutoNb { get; set; }
        public int Contact_ID { get; set; }
        public double DebitCurrency { get; set; }
        public double CreditCurrency { get; set; }
        public Nullable<int> Category_ID { get; set; }
        public Nullable<int> Job_ID { get; set; }
    
        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual department department { get; set; }
        public virtual journal journal { get; set; }
        public virtual type_tranx type_tranx { get; set; }
    }
}
