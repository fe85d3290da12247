/*
 * Defines a work shift by name, note, and StartTime and EndTime as TimeSpan values. It collects
 * the shift's invoices, starting with an empty set.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class shift
    {
        public shift()
        {
            this.invoices = new HashSet<invoice>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    
        public virtual ICollection<invoice> invoices { get; set; }
    }
}
