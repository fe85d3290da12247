/*
 * Holds an invoice header: its dates, two account IDs, a currency with two rates, the amount
 * breakdown from Gross to Total, the amount the customer paid and the change, and IDs for shift,
 * warehouse, department, contact and VAT. Navigation properties reach the journal, both accounts,
 * the currency and other lookups. Three collections hold its items, schedules and transfers, and
 * the constructor makes them empty so lines can be added before any are loaded.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class invoice
    {
        public invoice()
        {
            this.items = new HashSet<item>();
            this.schedules = new HashSet<schedule>();
            this.transfers = new HashSet<transfer>();
        }
    
        public int InvID { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public int IsTVA { get; set; }
        public System.DateTime Date { get; set; }
        public System.DateTime DueDate { get; set; }
        public string Notes { get; set; }
        public int AID { get; set; }
        public int AAID { get; set; }
        public int CurrID { get; set; }
        public double CurrRate { get; set; }
        public double CurrRate2 { get; set; }
        public double Gross { get; set; }
        public double Discount { get; set; }
        public double Others { get; set; }
        public double Vat { get; set; }
        public double Total { get; set; }
        /// <summary>
        /// Closed, CloseDay and IsTVA are plain ints, not bool, and this class does not limit which
        /// values they take.
        /// </summary>
        public int Closed { get; set; }
        public int UID { get; set; }
        public double CusPaid { get; set; }
        public double CusChange { get; set; }
        public int CloseDay { get; set; }
        public int Shift_ID { get; set; }
        public int Warehouse_ID { get; set; }
        public int Dept_ID { get; set; }
        public int Contact_ID { get; set; }
        public int Vat_ID { get; set; }
        /// <summary>
        /// Only Category_ID and Job_ID are nullable here. Dept_ID, Contact_ID and Vat_ID are plain
        /// ints and read 0 when unset.
        /// </summary>
        public Nullable<int> Category_ID { get; set; }
        public Nullable<int> Job_ID { get; set; }
    
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual currency currency { get; set; }
        public virtual department department { get; set; }
        public virtual journal journal { get; set; }
        public virtual type_tranx type_tranx { get; set; }
        public virtual user_login user_login { get; set; }
        public virtual shift shift { get; set; }
        public virtual warehouse warehouse { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<transfer> transfers { get; set; }
    }
}
