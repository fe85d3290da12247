/*
 * Entity for a warehouse with name, address, notes and an int Active. Its inverse collections hold
 * the invoices, item lines and transfers that reference it. transfer has two warehouse references,
 * Warehouse and Warehouse1, which gives the transfers and transfers1 pair. The constructor starts
 * all four collections as empty HashSets.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public class warehouse
    {
        public warehouse()
        {
            invoices = new HashSet<invoice>();
            items = new HashSet<item>();
            transfers = new HashSet<transfer>();
            transfers1 = new HashSet<transfer>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public int Active { get; set; }
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<transfer> transfers { get; set; }
        public virtual ICollection<transfer> transfers1 { get; set; }
    }

}
