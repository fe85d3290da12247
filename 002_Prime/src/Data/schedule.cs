/*
 * Holds one scheduled amount for an invoice and an account: date and due date, an amount with
 * currency and two rates, an int Closed flag, notes and user. Unlike every other class here with a
 * Ref, its Ref is a string, not an int, so code comparing references across classes must convert
 * it.
 */
using System;

namespace Prime.Data
{
    public partial class schedule
    {
        public int ID { get; set; }
        public int InvID { get; set; }
        public string Ref { get; set; }
        public int AID { get; set; }
        public int TranxId { get; set; }
        public System.DateTime Date { get; set; }
        public System.DateTime DueDate { get; set; }
        public double Amount { get; set; }
        public int CurrId { get; set; }
        public double Rate { get; set; }
        public double Rate2 { get; set; }
        public int Closed { get; set; }
        public string Notes { get; set; }
        public int UID { get; set; }
    
        public virtual account account { get; set; }
        public virtual currency currency { get; set; }
        public virtual invoice invoice { get; set; }
        public virtual type_tranx type_tranx { get; set; }
        public virtual user_login user_login { get; set; }
    }
}
