/*
 * Records a move between two warehouse IDs for an invoice, with a reference and a date. It keeps
 * two warehouse references, warehouse and warehouse1, and does not set which one matches From or
 * To.
 */
using System;

namespace Prime.Data
{
    public partial class transfer
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public int FromWarehouseID { get; set; }
        public int ToWarehouseID { get; set; }
        public int Ref { get; set; }
        public System.DateTime Date { get; set; }
    
        public virtual invoice invoice { get; set; }
        public virtual warehouse warehouse { get; set; }
        public virtual warehouse warehouse1 { get; set; }
    }
}
