/*
 * Row shape for the view_vouchers set: a voucher with its type strings, both account names,
 * currency, department, contact, user, category and job text. Amount, AmountLC, salary and bonus
 * values and the ids are repeated as scalars, with no navigation properties.
 */
using System;

namespace Prime.Data
{
    public class view_vouchers
    {
        public int VID { get; set; }
        public DateTime Date { get; set; }
        public int JID { get; set; }
        public int Ref { get; set; }
        public string TypeAR { get; set; }
        public string TypeEN { get; set; }
        public int AID { get; set; }
        public string Account1 { get; set; }
        public double Amount { get; set; }
        public string Currency { get; set; }
        public double Rate { get; set; }
        public string CheckNum { get; set; }
        public DateTime DueDate { get; set; }
        public string Bank { get; set; }
        public string Notes { get; set; }
        public int AAID { get; set; }
        public string Account2 { get; set; }
        public string Username { get; set; }
        public double AmountLC { get; set; }
        /// <summary>
        /// Nullable so a NULL from the view does not make materialization throw.
        /// </summary>
        public double? Amount2 { get; set; }
        public int TranxID { get; set; }
        public int Dept_ID { get; set; }
        public string Department { get; set; }
        public int UID { get; set; }
        public int CurrID { get; set; }
        public int Contact_ID { get; set; }
        public string Contact { get; set; }
        public double CurrRate2 { get; set; }
        public double Salary { get; set; }
        public int IsBonus { get; set; }
        /// <summary>
        /// TID and AccountGroupId have no counterpart on voucher and come only from the view.
        /// </summary>
        public int TID { get; set; }
        public int IsTVA { get; set; }
        public int? Category_ID { get; set; }
        public int? Job_ID { get; set; }
        public string Category { get; set; }
        public string Job { get; set; }
        public int AccountGroupId { get; set; }
    }

}
