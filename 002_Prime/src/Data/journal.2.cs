/*
 * Entity for a journal header with date and due date, amount, three currency rates and reference
 * numbers. It is the parent of invoices, saccount lines, schedules, service lines and vouchers,
 * each of which links back through j or journal. The constructor gives each of those five
 * collections an empty HashSet, so children can be attached to a new journal before saving. Amount
 * is stored on its own and is not summed from the children here.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class journal
    {
        public journal()
        {
            invoices = new HashSet<invoice>();
            saccounts = new HashSet<saccount>();
            schedules = new HashSet<schedule>();
            tblservices = new HashSet<tblservice>();
            vouchers = new HashSet<voucher>();
        }

        /// <summary>
        /// invoice, saccount, payment and voucher each carry a JID of their own beside or instead
        /// of a journal reference.
        /// </summary>
        public int JID { get; set; }
        public DateTime Date { get; set; }
        public int TranxID { get; set; }
        public int Ref { get; set; }
        public int IsTva { get; set; }
        public DateTime DueDate { get; set; }
        public double Amount { get; set; }
        public int CurrID { get; set; }
        public double Rate { get; set; }
        public string AutoNb { get; set; }
        public double CurrRate2 { get; set; }
        public int UID { get; set; }
        public int AutoRef { get; set; }
        public int VatID { get; set; }
        public int AID { get; set; }
        public int AAID { get; set; }
        public int Retained { get; set; }
        public double CurrRate3 { get; set; }

        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<tblservice> tblservices { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }

}
