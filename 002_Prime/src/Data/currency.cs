/*
 * Defines a currency by ID, name and a double rate. It also gives navigation to the invoices,
 * items, journals, profit_loss entries, saccounts, schedules and vouchers that use it.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class currency
    {
        /// <summary>
        /// Every collection is set to an empty HashSet, so a currency not yet linked to any record
        /// reports zero related rows instead of null.
        /// </summary>
        public currency()
        {
            this.invoices = new HashSet<invoice>();
            this.items = new HashSet<item>();
            this.journals = new HashSet<journal>();
            this.profit_loss = new HashSet<profit_loss>();
            this.saccounts = new HashSet<saccount>();
            this.schedules = new HashSet<schedule>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int CurID { get; set; }
        public string CurName { get; set; }
        public double CurRate { get; set; }
    
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<journal> journals { get; set; }
        public virtual ICollection<profit_loss> profit_loss { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
