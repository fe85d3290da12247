/*
 * Entity for an invoice header: dates, totals, tax and customer payment amounts, currency rates
 * and int ids. Navigation references lead to two accounts, the category, contact, currency,
 * department, journal, shift, transaction type, user and warehouse. Collections hold the item
 * lines, schedules, service lines and transfers that belong to it. The constructor fills every
 * collection with an empty HashSet, so lines can be added to a new invoice before it is saved.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class invoice
    {
        public invoice()
        {
            items = new HashSet<item>();
            schedules = new HashSet<schedule>();
            tblservices = new HashSet<tblservice>();
            transfers = new HashSet<transfer>();
            transfers1 = new HashSet<transfer>();
        }

        /// <summary>
        /// item, schedule, tblservice and transfer each carry their own InvID property beside a
        /// reference back to this class.
        /// </summary>
        public int InvID { get; set; }
        public DateTime Date { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public int TranxID { get; set; }
        public int AID { get; set; }
        public int AAID { get; set; }
        /// <summary>
        /// Gross, Discount, Tax, Others and Total are stored independently; nothing in this class
        /// computes Total from the others.
        /// </summary>
        public double Gross { get; set; }
        public double Discount { get; set; }
        public double Tax { get; set; }
        public double Others { get; set; }
        public double Total { get; set; }
        /// <summary>
        /// Ids such as CurrID, Dept_ID and Warehouse_ID sit beside the references below. The
        /// setters do nothing to keep an id and its reference consistent.
        /// </summary>
        public int CurrID { get; set; }
        public double Rate { get; set; }
        public int Closed { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
        public int Shift_ID { get; set; }
        public int Warehouse_ID { get; set; }
        public int Dept_ID { get; set; }
        /// <summary>
        /// DueDate is non-nullable, so a new invoice holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime DueDate { get; set; }
        public int Contact_ID { get; set; }
        public double CurrRate2 { get; set; }
        public int IsTVA { get; set; }
        public double Vat { get; set; }
        public double CusPaid { get; set; }
        public double CusChange { get; set; }
        public int CloseDay { get; set; }
        public int VatId { get; set; }
        public int Category_ID { get; set; }
        public int Job_ID { get; set; }

        /// <summary>
        /// a and a1 are two separate account references, which is why account has both invoices and
        /// invoices1.
        /// </summary>
        public virtual account a { get; set; }
        public virtual account a1 { get; set; }
        public virtual category Category { get; set; }
        public virtual contact Contact { get; set; }
        public virtual currency curr { get; set; }
        public virtual department Dept { get; set; }
        public virtual journal j { get; set; }
        public virtual shift Shift { get; set; }
        public virtual type_tranx tran { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual user_login u { get; set; }
        public virtual warehouse Warehouse { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<tblservice> tblservices { get; set; }
        /// <summary>
        /// transfers and transfers1 are two independent collections of transfer rows. warehouse has
        /// the same pair.
        /// </summary>
        public virtual ICollection<transfer> transfers { get; set; }
        public virtual ICollection<transfer> transfers1 { get; set; }
    }

}
