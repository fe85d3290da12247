/*
 * Ties a voucher, by VID and by navigation, to an invoice ID, with its own reference, date and
 * AutoNb string.
 */
using System;

namespace Prime.Data
{
    public partial class payment
    {
        public int ID { get; set; }
        public int Inv_ID { get; set; }
        public int VID { get; set; }
        public int Ref { get; set; }
        public System.DateTime Date { get; set; }
        public string AutoNb { get; set; }
    
        public virtual voucher voucher { get; set; }
    }
}
