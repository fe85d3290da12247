// Stand-in for MySQL's Entity Framework 6 provider (MySql.Data.EntityFramework): the provider services that
// EF finds under the invariant name MySql.Data.MySqlClient. Commands are MySql.Data commands built by
// MySqlSqlGenerator; parameters are MySqlParameters.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;

namespace MySql.Data.MySqlClient
{
    /// <summary>
    /// This stub does not override database creation or deletion, so EF's DbProviderServices base
    /// class refuses them. The MySQL provider creates and drops the schema.
    /// </summary>
    public sealed class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        static readonly MySqlProviderManifest Manifest = new MySqlProviderManifest("5.7");

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) =>
            CreateCommandDefinition(MySqlSqlGenerator.Generate(commandTree));

        /// <summary>
        /// The token is always "5.7" here, and the connection is never opened or read. The MySQL
        /// provider opens the connection and reads the server version to choose the token.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => Manifest.Token;

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Manifest;

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            if (parameterType?.EdmType is PrimitiveType pt) parameter.DbType = DbTypeOf(pt.PrimitiveTypeKind);
            parameter.Value = value ?? DBNull.Value;
        }

        // Asks the server whether the schema named by the connection exists (false, not an error, when it doesn't).
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, Lazy<StoreItemCollection> storeItemCollection)
        {
            var b = new MySqlConnectionStringBuilder(connection.ConnectionString);
            var db = string.IsNullOrEmpty(connection.Database) ? b.Database : connection.Database;
            b.Database = "";
            var own = connection.State != ConnectionState.Open;
            var cn = own ? new MySqlConnection(b.ConnectionString) : connection;
            try
            {
                if (own) cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @db";
                    cmd.Parameters.Add(new MySqlParameter("db", db));
                    if (commandTimeout.HasValue) cmd.CommandTimeout = commandTimeout.Value;
                    return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                }
            }
            finally { if (own) cn.Dispose(); }
        }

        internal static DbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.SByte: return DbType.SByte;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.DateTimeOffset: return DbType.DateTimeOffset;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                default: return DbType.String;
            }
        }
    }
}
