/*
 * Defines a group by name, other text and notes, and collects its others rows, starting with an
 * empty set.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class type_others
    {
        public type_others()
        {
            this.others = new HashSet<others>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public string Other { get; set; }
        public string Notes { get; set; }
    
        public virtual ICollection<others> others { get; set; }
    }
}
