/*
 * Entity for one histories row, recording FromValue and ToValue strings with a user id, type ids
 * and Ref. Date and Time are kept as separate DateTime and TimeSpan properties.
 */
using System;

namespace Prime.Data
{
    public partial class history
    {
        public int ID { get; set; }
        public int TypeId { get; set; }
        public int TranxId { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public int Ref { get; set; }
        public string FromValue { get; set; }
        public string ToValue { get; set; }
        public int UID { get; set; }
        public string ObjID { get; set; }
        public string Notes { get; set; }
    }

}
