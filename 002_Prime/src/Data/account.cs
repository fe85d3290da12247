/*
 * Holds one account row: contact details, the Debit, Credit and Balance figures, pricing and
 * salary values, optional links held as nullable IDs, and navigation to its type, its user and the
 * records that point at it. The constructor fills every collection with an empty HashSet, so
 * callers can add related rows at once. Single references such as type_acc and user_login stay
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class account
    {
        /// <summary>
        /// Each collection starts empty rather than null, so counting or looping over a fresh
        /// account's related rows gives zero items instead of a NullReferenceException.
        /// </summary>
        public account()
        {
            this.invoices = new HashSet<invoice>();
            this.invoices1 = new HashSet<invoice>();
            this.items = new HashSet<item>();
            this.journals = new HashSet<journal>();
            this.journals1 = new HashSet<journal>();
            this.saccounts = new HashSet<saccount>();
            this.schedules = new HashSet<schedule>();
            this.stocks = new HashSet<stock>();
            this.vouchers = new HashSet<voucher>();
            this.vouchers1 = new HashSet<voucher>();
        }
    
        public int AID { get; set; }
        public int TID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Notes { get; set; }
        public int Active { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double Balance { get; set; }
        public int UID { get; set; }
        public int PID { get; set; }
        public int CurId { get; set; }
        public int Days { get; set; }
        public double DiscPerc { get; set; }
        public double Salary { get; set; }
        /// <summary>
        /// These four IDs may be null, unlike the plain int fields above, which read 0 on a new
        /// object.
        /// </summary>
        public Nullable<int> Dept_ID { get; set; }
        public Nullable<int> Contact_ID { get; set; }
        public Nullable<int> Category_ID { get; set; }
        public Nullable<int> Job_ID { get; set; }
    
        public virtual type_acc type_acc { get; set; }
        public virtual user_login user_login { get; set; }
        public virtual ICollection<invoice> invoices { get; set; }
        /// <summary>
        /// Both invoice and journal hold two account references, account and account1, and this
        /// class keeps two collections for each of them (plus two for vouchers). Which reference
        /// feeds which collection is not set by this class.
        /// </summary>
        public virtual ICollection<invoice> invoices1 { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<journal> journals { get; set; }
        public virtual ICollection<journal> journals1 { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<stock> stocks { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
        public virtual ICollection<voucher> vouchers1 { get; set; }
    }
}
