/*
 * Entity holding account and department ids, Debit2 and Credit2 amounts and a date, with no
 * navigation properties.
 */
using System;

namespace Prime.Data
{
    public partial class profit_loss
    {
        public int ID { get; set; }
        public int AID { get; set; }
        public int DeptID { get; set; }
        public double Debit2 { get; set; }
        public double Credit2 { get; set; }
        public DateTime Date { get; set; }
    }

}
