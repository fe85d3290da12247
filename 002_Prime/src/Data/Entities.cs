/*
 * Database-first Entity Framework 6 context for the Prime.Data model. It opens the connection
 * named Entities from the application configuration, exposes one DbSet per mapped table or view,
 * and wraps three database function imports. Queries and saves go through the DbSet properties,
 * whose element types are the entity and view classes in this namespace. The Update methods skip
 * change tracking and run their command directly through the underlying ObjectContext. Because
 * OnModelCreating refuses to build a code-first model, the model has to come from the metadata
 * named in that connection string.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Prime.Data
{
    public class Entities : System.Data.Entity.DbContext
    {
        /// <summary>
        /// The name= form makes EF look the string up in the configuration file and throw if no
        /// entry by that name exists, instead of treating the text as a database name or connection
        /// string.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }

        /// <summary>
        /// EF calls this only when it has to infer the model from the classes, which happens when
        /// the connection carries no model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here turns that setup error into an immediate failure instead of a model
            // guessed from property names.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each set is virtual, which lets a subclass or a mocking library substitute it. The view_
        /// sets are queried exactly like the table sets.
        /// </summary>
        public virtual DbSet<account> accounts { get; set; }
        public virtual DbSet<balance> balances { get; set; }
        public virtual DbSet<barcode> barcodes { get; set; }
        public virtual DbSet<category> categories { get; set; }
        public virtual DbSet<color> colors { get; set; }
        public virtual DbSet<contact> contacts { get; set; }
        public virtual DbSet<currency> currencies { get; set; }
        /// <summary>
        /// The @ escapes the C# keyword so it can serve as a class name; the type itself is called
        /// default.
        /// </summary>
        public virtual DbSet<@default> defaults { get; set; }
        public virtual DbSet<department> departments { get; set; }
        public virtual DbSet<discount> discounts { get; set; }
        public virtual DbSet<field> fields { get; set; }
        public virtual DbSet<history> histories { get; set; }
        public virtual DbSet<invoice> invoices { get; set; }
        public virtual DbSet<item> items { get; set; }
        public virtual DbSet<journal> journals { get; set; }
        public virtual DbSet<next> nexts { get; set; }
        public virtual DbSet<next_barcode> next_barcode { get; set; }
        public virtual DbSet<option> options { get; set; }
        public virtual DbSet<others> others { get; set; }
        public virtual DbSet<payment> payments { get; set; }
        public virtual DbSet<privilege> privileges { get; set; }
        public virtual DbSet<profit_loss> profit_loss { get; set; }
        public virtual DbSet<retail_shop> retail_shop { get; set; }
        public virtual DbSet<saccount> saccounts { get; set; }
        public virtual DbSet<schedule> schedules { get; set; }
        public virtual DbSet<setting> settings { get; set; }
        public virtual DbSet<shift> shifts { get; set; }
        public virtual DbSet<stock> stocks { get; set; }
        public virtual DbSet<transfer> transfers { get; set; }
        public virtual DbSet<translation> translations { get; set; }
        public virtual DbSet<type_acc> type_acc { get; set; }
        public virtual DbSet<type_history> type_history { get; set; }
        public virtual DbSet<type_others> type_others { get; set; }
        public virtual DbSet<type_price> type_price { get; set; }
        public virtual DbSet<type_tranx> type_tranx { get; set; }
        public virtual DbSet<user_login> user_login { get; set; }
        public virtual DbSet<voucher> vouchers { get; set; }
        public virtual DbSet<warehouse> warehouses { get; set; }
        public virtual DbSet<view_accounts> view_accounts { get; set; }
        public virtual DbSet<view_histories> view_histories { get; set; }
        public virtual DbSet<view_invoices> view_invoices { get; set; }
        public virtual DbSet<view_items> view_items { get; set; }
        public virtual DbSet<view_journals> view_journals { get; set; }
        public virtual DbSet<view_payments> view_payments { get; set; }
        public virtual DbSet<view_saccounts> view_saccounts { get; set; }
        public virtual DbSet<view_schedules> view_schedules { get; set; }
        public virtual DbSet<view_settings> view_settings { get; set; }
        public virtual DbSet<view_stock> view_stock { get; set; }
        public virtual DbSet<view_vouchers> view_vouchers { get; set; }
        public virtual DbSet<preference> preferences { get; set; }

        /// <summary>
        /// Runs the UpdateAid function import with three optional ints. A null argument is still
        /// sent, as an int-typed parameter with no value, so the function always receives all three
        /// parameters. For example, UpdateAid(5, null, 2) passes OldAid=5, NewAid with no value and
        /// NewType=2. Entities already tracked by this context are not refreshed by the call and
        /// keep whatever values they held before it.
        /// </summary>
        public virtual int UpdateAid(int? oldAid, int? newAid, int? newType)
        {
            // HasValue picks the constructor. The value constructor takes its type from the value,
            // while the Type constructor declares int with no value, which the provider sends as a
            // database NULL.
            var oldAidParameter = oldAid.HasValue
                ? new ObjectParameter("OldAid", oldAid)
                : new ObjectParameter("OldAid", typeof(int));

            var newAidParameter = newAid.HasValue
                ? new ObjectParameter("NewAid", newAid)
                : new ObjectParameter("NewAid", typeof(int));

            var newTypeParameter = newType.HasValue
                ? new ObjectParameter("NewType", newType)
                : new ObjectParameter("NewType", typeof(int));

            // The cast through IObjectContextAdapter reaches the ObjectContext that DbContext
            // wraps. The name passed must match a function import in the model, or ExecuteFunction
            // throws. The int returned is the count ExecuteFunction reports for the command.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateAid", oldAidParameter, newAidParameter, newTypeParameter);
        }

        /// <summary>
        /// Same pattern for two strings. A null string is sent as a string-typed parameter with no
        /// value rather than being left out.
        /// </summary>
        public virtual int UpdateBarcode(string oldCode, string newCode)
        {
            var oldCodeParameter = oldCode != null
                ? new ObjectParameter("OldCode", oldCode)
                : new ObjectParameter("OldCode", typeof(string));

            var newCodeParameter = newCode != null
                ? new ObjectParameter("NewCode", newCode)
                : new ObjectParameter("NewCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateBarcode", oldCodeParameter, newCodeParameter);
        }

        /// <summary>
        /// Same pattern again, for the UpdateItem import. The returned int comes straight from
        /// ExecuteFunction.
        /// </summary>
        public virtual int UpdateItem(string oldItem, string newItem)
        {
            var oldItemParameter = oldItem != null
                ? new ObjectParameter("OldItem", oldItem)
                : new ObjectParameter("OldItem", typeof(string));

            var newItemParameter = newItem != null
                ? new ObjectParameter("NewItem", newItem)
                : new ObjectParameter("NewItem", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateItem", oldItemParameter, newItemParameter);
        }
    }
}
