using System;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using Prime.Data;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.Remoting.Contexts;
using System.Data.Entity.Core.Objects;
using System.Dynamic;

namespace Prime.Tools
{
    public static class MyDbContextExtensions
    {
        public static object GetPrimaryKeyValue(this DbContext ctx, DbEntityEntry entry)
        {
            // The entity must already be attached to this context; the state entry is looked up
            // through the underlying ObjectContext.
            ObjectStateEntry objectStateEntry = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)ctx).ObjectContext.ObjectStateManager.GetObjectStateEntry(entry.Entity);
            // Only the first key member is returned, so an entity with a composite key yields just
            // the value of the first column in the key.
            return objectStateEntry.EntityKey.EntityKeyValues[0].Value;
        }


        private static string TrimTableName(string input)
        {
            string result = input;
            // Names without an underscore are returned unchanged.
            if (input.Contains("_"))
            {
                string[] parts = input.Split('_');

                // Handle prefixes (optional)
                if (input.StartsWith("a_"))
                {
                    // With an "a_" prefix, the first two parts are joined with the underscore
                    // dropped, and any later parts are discarded.
                    if (parts.Length > 2)
                        result = parts[0] + parts[1];
                }
                else
                {
                    if (parts.Length > 1)
                        result = parts[0]; // Remove suffix only
                }
            }

            return result;
        }
        /// <summary>
        /// The bare store table of entity T as named in the model (e.g. "saccount" for saccount),
        /// for use inside raw SQL.
        /// </summary>
        public static string GetTableName<T>(this System.Data.Entity.DbContext ctx) where T : class
        {
            var objectContext = ((IObjectContextAdapter)ctx).ObjectContext;
            var set = objectContext.CreateObjectSet<T>().EntitySet;
            var mapping = objectContext.MetadataWorkspace.GetItems<System.Data.Entity.Core.Mapping.EntityContainerMapping>(System.Data.Entity.Core.Metadata.Edm.DataSpace.CSSpace).Single();
            var table = mapping.EntitySetMappings.Single(s => s.EntitySet == set).EntityTypeMappings.Single().Fragments.Single().StoreEntitySet;
            return table.Table ?? table.Name;
        }

        /// <summary>
        /// Switches this context to another database on the same server. The connection is opened
        /// here and stays open, so every later query and command of the context uses dbName.
        /// </summary>
        public static void ChangeDatabase(this System.Data.Entity.DbContext ctx, string dbName)
        {
            var connection = ctx.Database.Connection;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();
            connection.ChangeDatabase(dbName);
        }

        public static void TrackChanges(this DbContext ctx, DbEntityEntry e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Any exception is reported and logged here rather than rethrown, so callers
                // continue as if tracking succeeded.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
