/*
 * Names a department by ID and links it to invoices, items, saccounts and vouchers. The
 * constructor starts all four collections empty, so a new department can receive related rows
 * without a null check.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class department
    {
        public department()
        {
            this.invoices = new HashSet<invoice>();
            this.items = new HashSet<item>();
            this.saccounts = new HashSet<saccount>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
