// Stand-in for Z.EntityFramework.Extensions' BulkSaveChanges: the changes are saved by SaveChanges
// (one batch); the extension sits in the global namespace, so callers need no using.
using System;
using Z.EntityFramework.Extensions;

namespace Z.EntityFramework.Extensions
{
    public class BulkOperation
    {
        public int BatchSize { get; set; }
    }
}

public static class DbContextExtensions
{
    public static void BulkSaveChanges(this System.Data.Entity.DbContext context, Action<BulkOperation> options = null)
    {
        options?.Invoke(new BulkOperation());
        context.SaveChanges();
    }
}
