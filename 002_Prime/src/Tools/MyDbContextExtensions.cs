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
