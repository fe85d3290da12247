/*
 * Names an entry with a description and an int Type, next to a navigation to its type_others row.
 */
using System;

namespace Prime.Data
{
    public partial class others
    {
        public int ID { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    
        public virtual type_others type_others { get; set; }
    }
}
