/*
 * Records one balance entry: a Date, optional open and close dates, opening and closing amounts,
 * an int Closed flag, and a user_login navigation alongside the int Cashier.
 */
using System;

namespace Prime.Data
{
    public partial class balance
    {
        public int ID { get; set; }
        public System.DateTime Date { get; set; }
        public Nullable<System.DateTime> OpenDate { get; set; }
        public double OpenBalanceLC { get; set; }
        public Nullable<System.DateTime> CloseDate { get; set; }
        public double CloseBalanceLC { get; set; }
        public int Cashier { get; set; }
        public int Closed { get; set; }
    
        public virtual user_login user_login { get; set; }
    }
}
