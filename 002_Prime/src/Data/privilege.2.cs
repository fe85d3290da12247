/*
 * Entity pairing a Task string with an int Type under an ID.
 */
using System;

namespace Prime.Data
{
    public partial class privilege
    {
        public int ID { get; set; }
        public string Task { get; set; }
        public int Type { get; set; }
    }

}
