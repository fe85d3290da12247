/*
 * Entity for a department with code and name. Its inverse collections hold the invoices that
 * reference it through Dept and the vouchers that reference it through department.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class department
    {
        public department()
        {
            invoices = new HashSet<invoice>();
            vouchers = new HashSet<voucher>();
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }

}
