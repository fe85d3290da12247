/*
 * Entity for one account row: contact, credit, currency, social and location details held as plain
 * auto-properties, plus navigation properties to its currency and to the invoices, saccount rows,
 * schedules and vouchers that reference it. The constructor prepares every collection as an empty
 * HashSet, so related rows can be attached to a new account before anything is saved. Every setter
 * only stores what it is given; nothing here derives or checks a value.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class account
    {
        /// <summary>
        /// Creating the sets here lets code such as acc.invoices.Add(inv) work on a fresh instance
        /// instead of throwing NullReferenceException. The collection properties are virtual, so EF
        /// proxies can override them.
        /// </summary>
        public account()
        {
            invoices = new HashSet<invoice>();
            invoices1 = new HashSet<invoice>();
            saccounts = new HashSet<saccount>();
            schedules = new HashSet<schedule>();
            vouchers = new HashSet<voucher>();
            vouchers1 = new HashSet<voucher>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Amounts are double and flags such as Closed and Active are int, so on a new instance
        /// they all start at zero until assigned.
        /// </summary>
        public double Balance { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public double CreditLimit { get; set; }
        public int CurrId { get; set; }
        public double Rate { get; set; }
        public int Closed { get; set; }
        public int Active { get; set; }
        public double SoldBalance { get; set; }
        public double SoldRate { get; set; }
        public int SoldRef { get; set; }
        public string Company { get; set; }
        public string Contact { get; set; }
        /// <summary>
        /// BirthDate is a non-nullable DateTime, so an account created without one carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public string AccNo { get; set; }
        public string VatNo { get; set; }
        public int CreditPeriod { get; set; }
        public double DiscountPerc { get; set; }
        public double Rate2 { get; set; }
        public int SecID { get; set; }
        public int TelID { get; set; }
        public string Sales1 { get; set; }
        public string Sales2 { get; set; }
        public int EmpID { get; set; }
        public int Starred { get; set; }
        public string Phone { get; set; }
        public int IsDiscountPerc { get; set; }
        public int IsTvaByInvoice { get; set; }
        public int IsEmployee { get; set; }
        public string Image { get; set; }
        public string Whatsapp { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Website { get; set; }
        public string Twitter { get; set; }
        public string Country { get; set; }
        public string Location { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        /// <summary>
        /// Nothing in this class keeps CurrId and this reference in step; the setters are
        /// independent.
        /// </summary>
        public virtual currency curr { get; set; }
        /// <summary>
        /// invoice refers to account twice, through a and a1, and voucher does too, through account
        /// and account1. Each such pair therefore needs its own inverse collection here, which
        /// gives invoices/invoices1 and vouchers/vouchers1.
        /// </summary>
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<invoice> invoices1 { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
        public virtual ICollection<voucher> vouchers1 { get; set; }
    }

}
