/*
 * Entity for a shift with code and name. Its invoices collection, started as an empty set, holds
 * the invoices that reference it through their Shift property.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class shift
    {
        public shift()
        {
            invoices = new HashSet<invoice>();
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public virtual ICollection<invoice> invoices { get; set; }
    }

}
