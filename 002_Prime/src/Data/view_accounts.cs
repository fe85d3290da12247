/*
 * Flattens an account together with text fields for its currency, the TypeEN and TypeAR type
 * names, contact, department, category and job. It adds the account's own figures, IDs and
 * AccountGroupId. It has no navigation properties, so every value is carried in the row itself and
 * nothing is loaded from related objects.
 */
using System;

namespace Prime.Data
{
    public partial class view_accounts
    {
        public int AID { get; set; }
        public int TID { get; set; }
        public string Name { get; set; }
        public string Currency { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double Balance { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Notes { get; set; }
        public int Active { get; set; }
        public string TypeEN { get; set; }
        public string TypeAR { get; set; }
        public double Salary { get; set; }
        public string Contact { get; set; }
        public string Department { get; set; }
        public Nullable<int> Dept_ID { get; set; }
        public Nullable<int> Contact_ID { get; set; }
        public int CurId { get; set; }
        public int Days { get; set; }
        public double DiscPerc { get; set; }
        public Nullable<int> Category_ID { get; set; }
        public Nullable<int> Job_ID { get; set; }
        public string Category { get; set; }
        public string Job { get; set; }
        public int AccountGroupId { get; set; }
    }
}
