/*
 * Row shape for the view_accounts set: account ID, name and type, with the type's TypeEn and
 * TypeAr strings alongside.
 */
using System;

namespace Prime.Data
{
    public partial class view_accounts
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string TypeEn { get; set; }
        public string TypeAr { get; set; }
    }

}
