/*
 * Stores one key and value setting as strings, with a Type label, an Active bool, notes, and an
 * optional update time and updater name.
 */
using System;

namespace Prime.Data
{
    public partial class preference
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public bool Active { get; set; }
        public string Notes { get; set; }
        public Nullable<System.DateTime> UpdatedAt { get; set; }
        public string UpdatedBy { get; set; }
    }
}
