/*
 * Gives a privilege ID and type with an En text and an Other text.
 */
using System;

namespace Prime.Data
{
    public partial class privilege
    {
        public int ID { get; set; }
        public int Type { get; set; }
        public string En { get; set; }
        public string Other { get; set; }
    }
}
