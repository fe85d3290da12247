/*
 * Row shape for the view_saccounts set: a journal line with its type strings, account name,
 * AutoNb, department, contact, category and job text. All debit and credit pairs, currency rates
 * and ids are repeated as scalars. TID and AccountGroupId have no counterpart on saccount and come
 * only from the view.
 */
using System;

namespace Prime.Data
{
    public class view_saccounts
    {
        public int ID { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public int AID { get; set; }
        public string Name { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double Debit1 { get; set; }
        public double Credit1 { get; set; }
        public double Debit2 { get; set; }
        public double Credit2 { get; set; }
        public DateTime Date { get; set; }
        public DateTime DueDate { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public string Notes { get; set; }
        public string AutoNb { get; set; }
        public int DeptID { get; set; }
        public string Department { get; set; }
        public int CurrID { get; set; }
        public double CurrRate2 { get; set; }
        public double CurrRate3 { get; set; }
        public int TID { get; set; }
        public int Contact_ID { get; set; }
        public string Contact { get; set; }
        public double DebitCurrency { get; set; }
        public double CreditCurrency { get; set; }
        public int AccountCurId { get; set; }
        public int IsTVA { get; set; }
        /// <summary>
        /// Category_ID and Job_ID are nullable here while saccount declares them int, so copying
        /// values back needs a null check.
        /// </summary>
        public int? Category_ID { get; set; }
        public int? Job_ID { get; set; }
        public string Category { get; set; }
        public string Job { get; set; }
        public int AccountGroupId { get; set; }
    }

}
