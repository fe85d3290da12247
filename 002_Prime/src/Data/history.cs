/*
 * Logs one change with its type and transaction ID, separate Date and TimeSpan Time values, and a
 * reference. It also keeps the FromValue and ToValue strings, the user ID, and an object ID, name
 * and note.
 */
using System;

namespace Prime.Data
{
    public partial class history
    {
        public int HID { get; set; }
        public int TypeId { get; set; }
        public int TranxId { get; set; }
        public System.DateTime Date { get; set; }
        public System.TimeSpan Time { get; set; }
        public int Ref { get; set; }
        public string FromValue { get; set; }
        public string ToValue { get; set; }
        public int UID { get; set; }
        public string ObjID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }
}
