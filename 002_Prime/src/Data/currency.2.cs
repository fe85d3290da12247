/*
 * Entity for a currency with Code, Name and a double Rate. Its inverse collections cover each
 * entity here that holds a currency navigation property: account, invoice, saccount, schedule and
 * stock through curr, and voucher through currency.
 */
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class currency
    {
        /// <summary>
        /// Empty sets let a new currency collect related rows before it is saved, without null
        /// checks.
        /// </summary>
        public currency()
        {
            accounts = new HashSet<account>();
            invoices = new HashSet<invoice>();
            saccounts = new HashSet<saccount>();
            schedules = new HashSet<schedule>();
            stocks = new HashSet<stock>();
            vouchers = new HashSet<voucher>();
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public double Rate { get; set; }

        public virtual ICollection<account> accounts { get; set; }
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<stock> stocks { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }

}
