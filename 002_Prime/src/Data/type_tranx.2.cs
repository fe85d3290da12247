/*
 * Entity for a transaction type: names in AR and EN forms, int type, reference, status and
 * visibility columns, and caption strings for barcode, salary and employee fields. invoice and
 * schedule point at it through tran. The constructor starts the invoices, saccounts, schedules and
 * tblservices collections as empty HashSets so they can be added to before saving. voucher reaches
 * it through voucher.type_tranx, but no voucher collection exists on this side, so that navigation
 * runs only from voucher to the type.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class type_tranx
    {
        public type_tranx()
        {
            invoices = new HashSet<invoice>();
            saccounts = new HashSet<saccount>();
            schedules = new HashSet<schedule>();
            tblservices = new HashSet<tblservice>();
        }

        public int ID { get; set; }
        public int TypeId { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public int Type { get; set; }
        public string HNameAR { get; set; }
        public string HNameEN { get; set; }
        public int Ref { get; set; }
        public int Active { get; set; }
        public int ClosedId { get; set; }
        public int RefSent { get; set; }
        public int Show { get; set; }
        public int Editable { get; set; }
        public string BarcodeName { get; set; }
        public string SalaryName { get; set; }
        public string EmpCode { get; set; }
        public string EmpName { get; set; }
        public string EmpJob { get; set; }
        /// <summary>
        /// The Emp… dates and period are strings here, like the other Emp captions, not DateTime
        /// values.
        /// </summary>
        public string EmpFromDate { get; set; }
        public string EmpToDate { get; set; }
        public string EmpProbationPeriod { get; set; }
        public string EmpSalary { get; set; }
        public string EmpEmploymentType { get; set; }
        public string EmpWorkingTime { get; set; }
        public string EmpNotes { get; set; }

        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<saccount> saccounts { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<tblservice> tblservices { get; set; }
    }

}
