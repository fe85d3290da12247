/*
 * Defines an account type with names in two languages, and shows it as its TID followed by one of
 * those names.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    using System.ComponentModel.DataAnnotations;
    using Prime;

    [MetadataType(typeof(TypeAccMetaData))]
    public partial class type_acc
    {
        /// <summary>
        /// Recomputed on each read, so a change to CultureUI shows up the next time it is read.
        /// </summary>
        public string Display { get => ToString(); }

        /// <summary>
        /// A CultureUI value equal to "ar" picks NameAr, and anything else picks Name; for example,
        /// TID 4 with Name "Cash" gives "4 : Cash". The check is case-sensitive.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} : {1}", TID, Properties.Settings.Default.CultureUI == "ar" ? NameAr : Name);
        }
        public type_acc()
        {
            this.accounts = new HashSet<account>();
        }
    
        public int TID { get; set; }
        public string Name { get; set; }
        public string NameAr { get; set; }
        public int GenID { get; set; }
        public int AccountGroupId { get; set; }
    
        public virtual ICollection<account> accounts { get; set; }
    }
}
