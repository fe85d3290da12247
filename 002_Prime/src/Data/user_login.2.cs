/*
 * Entity for a user with name, password, email, mobile and an int Active. Its collections hold the
 * invoices and schedules that reference it through u and the vouchers that reference it through
 * user_login. The constructor starts all three collections as empty HashSets.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class user_login
    {
        public user_login()
        {
            invoices = new HashSet<invoice>();
            schedules = new HashSet<schedule>();
            vouchers = new HashSet<voucher>();
        }

        public int ID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public int Active { get; set; }

        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }

}
