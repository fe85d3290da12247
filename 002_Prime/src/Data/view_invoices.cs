/*
 * Row shape for the view_invoices set: an invoice header flattened with display strings for its
 * type, both accounts, user, department, warehouse, shift, contact, currency, VAT account,
 * category and job. Ids and their text sit side by side, so code can filter on ids and show names
 * without loading related entities. The class has no navigation properties; every value is a
 * scalar read from the view.
 */
using System;

namespace Prime.Data
{
    public class view_invoices
    {
        public int InvID { get; set; }
        public DateTime Date { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public int AID { get; set; }
        public string Account1 { get; set; }
        public double Gross { get; set; }
        public double Discount { get; set; }
        public double Others { get; set; }
        public double Total { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public int Closed { get; set; }
        public string Notes { get; set; }
        public int AAID { get; set; }
        public string Account2 { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// TotalLC is non-nullable while Total2 below may be null.
        /// </summary>
        public double TotalLC { get; set; }
        /// <summary>
        /// Total2 is nullable, so a NULL in that column materializes as null instead of making EF
        /// throw; check HasValue before using it.
        /// </summary>
        public double? Total2 { get; set; }
        public int TranxID { get; set; }
        public int Shift_ID { get; set; }
        public int Warehouse_ID { get; set; }
        public int Dept_ID { get; set; }
        public string Department { get; set; }
        public string Warehouse { get; set; }
        public string Shift { get; set; }
        public DateTime DueDate { get; set; }
        public int Contact_ID { get; set; }
        public string Contact { get; set; }
        public double CurrRate2 { get; set; }
        public int IsTVA { get; set; }
        public int CurrID { get; set; }
        public double Vat { get; set; }
        public double CusPaid { get; set; }
        public double CusChange { get; set; }
        public int CloseDay { get; set; }
        public int VatId { get; set; }
        public int UID { get; set; }
        public string VatAccount { get; set; }
        /// <summary>
        /// Category_ID and Job_ID are nullable here while invoice declares them int, so copying
        /// values from this row into an invoice needs a null check.
        /// </summary>
        public int? Category_ID { get; set; }
        public int? Job_ID { get; set; }
        public string Category { get; set; }
        public string Job { get; set; }
        /// <summary>
        /// AccountGroupId has no counterpart on invoice; it comes only from the view.
        /// </summary>
        public int AccountGroupId { get; set; }
    }

}
