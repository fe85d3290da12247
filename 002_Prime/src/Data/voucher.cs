/*
 * Entity for a voucher: amount with two currency rates, cheque number, bank and due date, salary
 * and IsBonus values, and int ids for the journal, two accounts, department, contact and user. It
 * has navigation references to two accounts, currency, department, journal, transaction type and
 * user. Its payments collection holds the payment rows linked to it, and the constructor starts
 * that collection empty so payments can be added before saving. Unlike most entities in this
 * namespace, the class is not partial.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public class voucher
    {
        public voucher()
        {
            payments = new HashSet<payment>();
        }

        public int VID { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public int IsTVA { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public int AID { get; set; }
        public int AAID { get; set; }
        public int CurrID { get; set; }
        /// <summary>
        /// The rate is called CurrRate here, not Rate as on invoice and journal.
        /// </summary>
        public double CurrRate { get; set; }
        public double CurrRate2 { get; set; }
        public string CheckNum { get; set; }
        public DateTime DueDate { get; set; }
        public string Bank { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
        public int Dept_ID { get; set; }
        public int Contact_ID { get; set; }
        public double Salary { get; set; }
        public int IsBonus { get; set; }
        /// <summary>
        /// Category_ID and Job_ID are nullable on this class while invoice declares them int.
        /// </summary>
        public int? Category_ID { get; set; }
        public int? Job_ID { get; set; }

        /// <summary>
        /// account and account1 are two separate references, which is why account has both vouchers
        /// and vouchers1.
        /// </summary>
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual currency currency { get; set; }
        public virtual department department { get; set; }
        public virtual journal journal { get; set; }
        public virtual ICollection<payment> payments { get; set; }
        public virtual type_tranx type_tranx { get; set; }
        public virtual user_login user_login { get; set; }
    }
}
