// Stand-in for MySQL's Entity Framework 6 provider (MySql.Data.EntityFramework): the provider manifest,
// i.e. the MySQL/MariaDB store types and how they map to and from the EDM types.
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Text;
using System.Xml;

namespace MySql.Data.MySqlClient
{
    public class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        // name kind [D = precision/scale | P = time precision | S max default [F = fixed length]]
        const string Types = "bool Boolean|bit Boolean|tinyint SByte|utinyint Byte|smallint Int16|usmallint Int32|" +
            "mediumint Int32|umediumint Int32|int Int32|uint Int64|bigint Int64|ubigint Decimal D|float Single|double Double|" +
            "real Double|decimal Decimal D|char String S 255 1 F|varchar String S 65535 255|tinytext String S 255 255|" +
            "text String S 65535 65535|mediumtext String S 16777215 16777215|longtext String S 2147483647 2147483647|" +
            "enum String S 65535 255|set String S 65535 255|binary Binary S 255 1 F|varbinary Binary S 65535 255|" +
            "tinyblob Binary S 255 255|blob Binary S 65535 65535|mediumblob Binary S 16777215 16777215|" +
            "longblob Binary S 2147483647 2147483647|date DateTime P|datetime DateTime P|timestamp DateTime P|time Time P";

        static readonly string Xml = BuildXml();

        public MySqlProviderManifest(string token) : base(XmlReader.Create(new StringReader(Xml))) { Token = token; }

        public string Token { get; }

        static string BuildXml()
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><ProviderManifest Namespace=\"MySql\" " +
                "xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>");
            foreach (var t in Types.Split('|'))
            {
                var f = t.Split(' ');
                sb.Append($"<Type Name=\"{f[0]}\" PrimitiveTypeKind=\"{f[1]}\">");
                if (f.Length > 2) sb.Append("<FacetDescriptions>");
                if (f.Length > 2 && f[2] == "D")
                    sb.Append("<Precision Minimum=\"1\" Maximum=\"65\" DefaultValue=\"10\" Constant=\"false\"/><Scale Minimum=\"0\" Maximum=\"30\" DefaultValue=\"0\" Constant=\"false\"/>");
                if (f.Length > 2 && f[2] == "P")
                    sb.Append("<Precision Minimum=\"0\" Maximum=\"6\" DefaultValue=\"0\" Constant=\"false\"/>");
                if (f.Length > 2 && f[2] == "S")
                {
                    sb.Append($"<MaxLength Minimum=\"1\" Maximum=\"{f[3]}\" DefaultValue=\"{f[4]}\" Constant=\"false\"/>");
                    if (f[1] == "String") sb.Append("<Unicode DefaultValue=\"true\" Constant=\"false\"/>");
                    sb.Append($"<FixedLength DefaultValue=\"{(f.Length > 5 ? "true" : "false")}\" Constant=\"true\"/>");
                }
                if (f.Length > 2) sb.Append("</FacetDescriptions>");
                sb.Append("</Type>");
            }
            return sb.Append("</Types></ProviderManifest>").ToString();
        }

        static object Facet(TypeUsage t, string name) =>
            t.Facets.TryGetValue(name, false, out var f) && !f.IsUnbounded ? f.Value : null;

        TypeUsage Store(string name) => TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var st = (PrimitiveType)storeType.EdmType;
            var edm = PrimitiveType.GetEdmPrimitiveType(st.PrimitiveTypeKind);
            var len = Facet(storeType, "MaxLength") as int?;
            var fixedLen = st.Name == "char" || st.Name == "binary";
            var precision = Facet(storeType, "Precision") as byte?;
            switch (st.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return len.HasValue ? TypeUsage.CreateStringTypeUsage(edm, true, fixedLen, len.Value) : TypeUsage.CreateStringTypeUsage(edm, true, fixedLen);
                case PrimitiveTypeKind.Binary:
                    return len.HasValue ? TypeUsage.CreateBinaryTypeUsage(edm, fixedLen, len.Value) : TypeUsage.CreateBinaryTypeUsage(edm, fixedLen);
                case PrimitiveTypeKind.Decimal:
                    var scale = Facet(storeType, "Scale") as byte?;
                    return precision.HasValue && scale.HasValue ? TypeUsage.CreateDecimalTypeUsage(edm, precision.Value, scale.Value) : TypeUsage.CreateDecimalTypeUsage(edm);
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(edm, precision);
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(edm, precision);
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            var len = Facet(edmType, "MaxLength") as int?;
            var fixedLen = Facet(edmType, "FixedLength") as bool? == true;
            var precision = Facet(edmType, "Precision") as byte?;
            if (precision > 6 && (kind == PrimitiveTypeKind.DateTime || kind == PrimitiveTypeKind.Time)) precision = 6;
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return Store("bool");
                case PrimitiveTypeKind.Byte: return Store("utinyint");
                case PrimitiveTypeKind.SByte: return Store("tinyint");
                case PrimitiveTypeKind.Int16: return Store("smallint");
                case PrimitiveTypeKind.Int32: return Store("int");
                case PrimitiveTypeKind.Int64: return Store("bigint");
                case PrimitiveTypeKind.Single: return Store("float");
                case PrimitiveTypeKind.Double: return Store("double");
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["decimal"], precision ?? 18, Facet(edmType, "Scale") as byte? ?? 2);
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(StoreTypeNameToStorePrimitiveType["datetime"], precision);
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(StoreTypeNameToStorePrimitiveType["time"], precision);
                case PrimitiveTypeKind.String:
                    if (fixedLen && len <= 255) return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["char"], true, true, len.Value);
                    if (len <= 16383) return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, len.Value);
                    return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["longtext"], true, false);
                case PrimitiveTypeKind.Binary:
                    if (fixedLen && len <= 255) return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["binary"], true, len.Value);
                    if (len <= 65535) return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["varbinary"], false, len.Value);
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["longblob"], false);
                // Every kind without a case here throws in this stub, Guid among them. The MySQL
                // provider maps Guid to a store type of its own.
                default: throw new ProviderIncompatibleException("MySQL has no store type for " + kind + ".");
            }
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument) =>
            argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");

        public override bool SupportsInExpression() => true;

        /// <summary>
        /// This stub throws for every information type. The MySQL provider returns the store schema
        /// definition and mapping for those requests, which EF tools use to read a database schema.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) =>
            throw new ProviderIncompatibleException("The MySQL provider has no " + informationType + ".");
    }
}
