/*
 * Holds one journal entry: transaction type, references, a VAT flag, dates, a single Amount with
 * currency and three rates, two account IDs, the user and an AutoNb string. It links to two
 * accounts, its currency, its type and its user. It also collects the invoices, saccounts and
 * vouchers tied to it, and the constructor starts those collections empty.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class journal
    {
        public journal()
        {
            this.invoices = new HashSet<invoice>();
            this.saccounts = new HashSet<saccount>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int JID { get; set; }
        public int TranxID { get; set; }
        public int Ref { get; set; }
        public int AutoRef { get; set; }
        public int IsTVA { get; set; }
        public System.DateTime Date { get; set; }
        public System.DateTime DueDate { get; set; }
        public double Amount { get; set; }
        public int CurrID { get; set; }
        public double CurrRate { get; set; }
        public double CurrRate2 { get; set; }
        public double CurrRate3 { get; set; }
        public int AID { get; set; }
        public int AAID { get; set; }
        public int UID { get; set; }
        public string AutoNb { get; set; }
        /// <summary>
        /// NoAutoCalculate is a nullable bool, so it may be true, false or null, and any code
        /// reading it has to decide what null means.
        /// </summary>
        public Nullable<bool> NoAutoCalculate { get; set; }
    
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual currency currency { get; set; }
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual type_tranx type_tranx { get; set; }
        public virtual user_login user_login { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
