/*
 * Row shape for the view_histories set. Each history entry appears with its type's group and name
 * strings and the user name beside the ids. The id column is called HID here rather than ID as on
 * history. Unlike the partial entity classes, this is a plain non-partial class.
 */
using System;

namespace Prime.Data
{
    public class view_histories
    {
        public int HID { get; set; }
        public int TypeId { get; set; }
        public string GroupEN { get; set; }
        public string GroupAR { get; set; }
        public int TranxId { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public int Ref { get; set; }
        public string FromValue { get; set; }
        public string ToValue { get; set; }
        public int UID { get; set; }
        /// <summary>
        /// Username and Name arrive as text with the row, so they reflect the data at query time
        /// rather than a live link.
        /// </summary>
        public string Username { get; set; }
        public string ObjID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }

}
