/*
 * Defines a transaction type with a category, ar and en names, comments, a Letter, and two
 * counters, NextNb and NextNbNoVat. It collects the invoices, items, journals, saccounts,
 * schedules and vouchers of that type, and its constructor starts each collection empty.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class type_tranx
    {
        public type_tranx()
        {
            this.invoices = new HashSet<invoice>();
            this.items = new HashSet<item>();
            this.journals = new HashSet<journal>();
            this.saccounts = new HashSet<saccount>();
            this.schedules = new HashSet<schedule>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int TranxID { get; set; }
        public int TranxCat { get; set; }
        public string ar { get; set; }
        public string en { get; set; }
        public string Comments { get; set; }
        public string Letter { get; set; }
        /// <summary>
        /// This class only stores the two counters and does not advance them when a record of this
        /// type is added.
        /// </summary>
        public int NextNb { get; set; }
        public int NextNbNoVat { get; set; }
    
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<journal> journals { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
