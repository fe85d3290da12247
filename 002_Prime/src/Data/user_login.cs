/*
 * Holds a user's name, password string, int Active flag, Privilege string and optional creation
 * date. It collects the accounts, balances, invoices, items, journals, profit_loss rows,
 * schedules, stocks and vouchers tied to that user.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class user_login
    {
        /// <summary>
        /// All nine collections start as empty HashSets, so a new user reports zero related rows
        /// and accepts additions without a null check.
        /// </summary>
        public user_login()
        {
            this.accounts = new HashSet<account>();
            this.balances = new HashSet<balance>();
            this.invoices = new HashSet<invoice>();
            this.items = new HashSet<item>();
            this.journals = new HashSet<journal>();
            this.profit_loss = new HashSet<profit_loss>();
            this.schedules = new HashSet<schedule>();
            this.stocks = new HashSet<stock>();
            this.vouchers = new HashSet<voucher>();
        }
    
        public int UID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int Active { get; set; }
        /// <summary>
        /// Privilege is a single string, not a reference to the privilege class, and this class
        /// does not set how it is read.
        /// </summary>
        public string Privilege { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
    
        public virtual ICollection<account> accounts { get; set; }
        public virtual ICollection<balance> balances { get; set; }
        public virtual ICollection<invoice> invoices { get; set; }
        public virtual ICollection<item> items { get; set; }
        public virtual ICollection<journal> journals { get; set; }
        public virtual ICollection<profit_loss> profit_loss { get; set; }
        public virtual ICollection<schedule> schedules { get; set; }
        public virtual ICollection<stock> stocks { get; set; }
        public virtual ICollection<voucher> vouchers { get; set; }
    }
}
