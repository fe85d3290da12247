// Stand-in for MySQL's Entity Framework 6 provider (MySql.Data.EntityFramework): SQL generation.
// Turns EF command trees into MySQL/MariaDB SQL: SELECT for query trees, INSERT (with the new key read back),
// UPDATE, DELETE and CALL. Identifiers go in backticks, never with a schema; tree parameters and DML values
// travel as MySqlParameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MySql.Data.MySqlClient
{
    // What a row is made of in SQL: one column (Sql) or named parts (a table's columns, a join's inputs).
    internal class Sym
    {
        public readonly string Sql;
        public readonly List<KeyValuePair<string, Sym>> Kids;
        public Sym(string sql = null) { Sql = sql; if (sql == null) Kids = new List<KeyValuePair<string, Sym>>(); }
        public void Add(string name, Sym s) => Kids.Add(new KeyValuePair<string, Sym>(name, s));
        public Sym Kid(string name)
        {
            foreach (var k in Kids) if (k.Key == name) return k.Value;
            throw new NotSupportedException("The row has no member " + name + ".");
        }
    }

    // One SELECT statement being built; Out gives each output column as SQL over this statement's FROM.
    internal class Sel
    {
        public string From, Limit, Skip;
        public bool IsJoin, Proj, Distinct;
        public Sym Out;
        public List<string> Where = new List<string>(), Group;
        public List<KeyValuePair<string, bool>> Order;
    }

    internal class MySqlSqlGenerator
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly List<KeyValuePair<string, Sym>> scope = new List<KeyValuePair<string, Sym>>();
        readonly HashSet<string> aliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly MySqlCommand dml;

        MySqlSqlGenerator(MySqlCommand dmlCommand) { dml = dmlCommand; }

        public static MySqlCommand Generate(DbCommandTree tree)
        {
            var cmd = new MySqlCommand();
            switch (tree)
            {
                case DbQueryCommandTree q: var g = new MySqlSqlGenerator(null); cmd.CommandText = g.Render(g.Rel(q.Query, null)); break;
                case DbInsertCommandTree i: cmd.CommandText = new MySqlSqlGenerator(cmd).Insert(i); break;
                case DbUpdateCommandTree u: cmd.CommandText = new MySqlSqlGenerator(cmd).Update(u); break;
                case DbDeleteCommandTree d: cmd.CommandText = new MySqlSqlGenerator(cmd).Delete(d); break;
                case DbFunctionCommandTree f:
                    cmd.CommandText = f.EdmFunction.CommandTextAttribute ?? "CALL " + Q(f.EdmFunction.StoreFunctionNameAttribute ?? f.EdmFunction.Name) +
                        "(" + string.Join(", ", f.EdmFunction.Parameters.Select(p => "@" + p.Name)) + ")";
                    break;
                default: throw new NotSupportedException("Command tree " + tree.GetType().Name + " is not supported.");
            }
            foreach (var p in tree.Parameters) cmd.Parameters.Add(NewParam(p.Key, p.Value, null));
            return cmd;
        }

        static MySqlParameter NewParam(string name, TypeUsage type, object value)
        {
            var p = new MySqlParameter { ParameterName = name, Value = value ?? DBNull.Value };
            if (type?.EdmType is PrimitiveType pt) p.DbType = MySqlProviderServices.DbTypeOf(pt.PrimitiveTypeKind);
            return p;
        }

        static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        static string Table(EntitySetBase set) => Q((set as EntitySet)?.Table ?? set.Name);

        static Sym TableSym(EntitySetBase set, string alias)
        {
            var s = new Sym();
            foreach (var m in set.ElementType.Members.OfType<EdmProperty>())
                s.Add(m.Name, new Sym(alias == null ? Q(m.Name) : Q(alias) + "." + Q(m.Name)));
            return s;
        }

        string Alias(string hint)
        {
            var a = hint;
            for (var i = 1; !aliases.Add(a); i++) a = hint + "_" + i;
            return a;
        }

        T With<T>(string name, Sym sym, Func<T> f)
        {
            scope.Add(new KeyValuePair<string, Sym>(name, sym));
            try { return f(); }
            finally { scope.RemoveAt(scope.Count - 1); }
        }

        // ---- relational expressions → SELECT statements ----

        static bool Plain(Sel s) => !s.Proj && s.Group == null && !s.Distinct && s.Limit == null && s.Skip == null;

        static bool Limited(Sel s) => s.Distinct || s.Limit != null || s.Skip != null;

        Sel Rel(DbExpression e, string hint)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var set = ((DbScanExpression)e).Target;
                    var a = Alias(hint ?? "Extent");
                    var dq = (set as EntitySet)?.DefiningQuery;
                    return new Sel { From = (dq != null ? "(" + dq + ")" : Table(set)) + " AS " + Q(a), Out = TableSym(set, a) };
                }
                case DbExpressionKind.Filter:
                {
                    var f = (DbFilterExpression)e;
                    var s = Rel(f.Input.Expression, f.Input.VariableName);
                    if (s.Group != null || Limited(s)) s = Wrap(s, f.Input.VariableName);
                    s.Where.Add(With(f.Input.VariableName, s.Out, () => Expr(f.Predicate)));
                    return s;
                }
                case DbExpressionKind.Project:
                {
                    var p = (DbProjectExpression)e;
                    var s = Rel(p.Input.Expression, p.Input.VariableName);
                    if (s.Distinct) s = Wrap(s, p.Input.VariableName);
                    s.Out = With(p.Input.VariableName, s.Out, () => SymOf(p.Projection));
                    s.Proj = true;
                    return s;
                }
                case DbExpressionKind.Sort:
                {
                    var o = (DbSortExpression)e;
                    var s = Rel(o.Input.Expression, o.Input.VariableName);
                    if (Limited(s)) s = Wrap(s, o.Input.VariableName);
                    s.Order = With(o.Input.VariableName, s.Out, () => Keys(o.SortOrder));
                    return s;
                }
                case DbExpressionKind.Skip:
                {
                    var k = (DbSkipExpression)e;
                    var s = Rel(k.Input.Expression, k.Input.VariableName);
                    if (Limited(s)) s = Wrap(s, k.Input.VariableName);
                    s.Order = With(k.Input.VariableName, s.Out, () => Keys(k.SortOrder));
                    s.Skip = Expr(k.Count);
                    return s;
                }
                case DbExpressionKind.Limit:
                {
                    var l = (DbLimitExpression)e;
                    var s = Rel(l.Argument, null);
                    if (s.Limit != null) s = Wrap(s, "Limit");
                    s.Limit = Expr(l.Limit);
                    return s;
                }
                case DbExpressionKind.Distinct:
                {
                    var s = Rel(((DbDistinctExpression)e).Argument, null);
                    if (Limited(s)) s = Wrap(s, "Distinct");
                    s.Order = null;
                    s.Distinct = true;
                    return s;
                }
                case DbExpressionKind.GroupBy: return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                {
                    var j = (DbJoinExpression)e;
                    return Join(e.ExpressionKind, new[] { j.Left, j.Right }, j.JoinCondition);
                }
                case DbExpressionKind.CrossJoin: return Join(e.ExpressionKind, ((DbCrossJoinExpression)e).Inputs, null);
                case DbExpressionKind.UnionAll: return SetOp((DbBinaryExpression)e, "UNION ALL", hint);
                case DbExpressionKind.Intersect: return SetOp((DbBinaryExpression)e, "INTERSECT", hint);
                case DbExpressionKind.Except: return SetOp((DbBinaryExpression)e, "EXCEPT", hint);
                case DbExpressionKind.NewInstance:
                {
                    var a = Alias(hint ?? "SingleRowTable");
                    var rows = ((DbNewInstanceExpression)e).Arguments.Select(x => "SELECT " + Expr(x) + " AS `X`");
                    return new Sel { From = "(" + string.Join(" UNION ALL ", rows) + ") AS " + Q(a), Out = new Sym(Q(a) + ".`X`") };
                }
                default: throw new NotSupportedException("MySQL: " + e.ExpressionKind + " is not supported.");
            }
        }

        List<KeyValuePair<string, bool>> Keys(IEnumerable<DbSortClause> keys) =>
            keys.Select(k => new KeyValuePair<string, bool>(NotPosition(Expr(k.Expression)), !k.Ascending)).ToList();

        // A bare integer in GROUP BY or ORDER BY would name a column by its position.
        static string NotPosition(string sql) => sql.All(char.IsDigit) ? "(" + sql + " + 0)" : sql;

        Sel GroupBy(DbGroupByExpression g)
        {
            var s = Rel(g.Input.Expression, g.Input.VariableName);
            if (s.Group != null || Limited(s)) s = Wrap(s, g.Input.VariableName);
            var row = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
            var o = new Sym();
            var i = 0;
            s.Order = null;
            s.Group = With(g.Input.VariableName, s.Out, () => g.Keys.Select(k => NotPosition(Expr(k))).ToList());
            foreach (var k in s.Group) o.Add(row.Properties[i++].Name, new Sym(k));
            With(g.Input.GroupVariableName, s.Out, () =>
            {
                foreach (var a in g.Aggregates) o.Add(row.Properties[i++].Name, new Sym(Aggregate(a)));
                return 0;
            });
            s.Out = o;
            s.Proj = true;
            return s;
        }

        string Aggregate(DbAggregate a)
        {
            if (!(a is DbFunctionAggregate f)) throw new NotSupportedException("MySQL: group aggregates are not supported.");
            var arg = f.Arguments.Count == 0 || Resolve(f.Arguments[0])?.Kids != null ? "*" : Expr(f.Arguments[0]);
            string name;
            switch (f.Function.Name)
            {
                case "Count": case "BigCount": name = "COUNT"; break;
                case "Sum": name = "SUM"; break;
                case "Avg": name = "AVG"; break;
                case "Max": name = "MAX"; break;
                case "Min": name = "MIN"; break;
                case "StDev": name = "STDDEV_SAMP"; break;
                case "StDevP": name = "STDDEV_POP"; break;
                case "Var": name = "VAR_SAMP"; break;
                case "VarP": name = "VAR_POP"; break;
                default: throw new NotSupportedException("MySQL: aggregate " + f.Function.Name + " is not supported.");
            }
            return name + "(" + (f.Distinct ? "DISTINCT " : "") + arg + ")";
        }

        Sel Join(DbExpressionKind kind, IList<DbExpressionBinding> inputs, DbExpression condition)
        {
            var r = new Sel { Out = new Sym(), IsJoin = true };
            var sels = new List<Sel>();
            foreach (var b in inputs)
            {
                var s = Rel(b.Expression, b.VariableName);
                if (!Plain(s)) s = Wrap(s, b.VariableName);
                sels.Add(s);
                r.Out.Add(b.VariableName, s.Out);
            }
            string on = null;
            if (condition != null)
            {
                foreach (var k in r.Out.Kids) scope.Add(k);
                on = Expr(condition);
                scope.RemoveRange(scope.Count - r.Out.Kids.Count, r.Out.Kids.Count);
            }
            r.From = sels[0].From;
            r.Where.AddRange(sels[0].Where);
            r.Order = sels[0].Order;
            foreach (var s in sels.Skip(1))
            {
                var from = s.IsJoin ? "(" + s.From + ")" : s.From;
                if (kind == DbExpressionKind.CrossJoin)
                {
                    r.From += " CROSS JOIN " + from;
                    r.Where.AddRange(s.Where);
                    continue;
                }
                r.From += (kind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " INNER JOIN ") + from +
                    " ON " + string.Join(" AND ", new[] { on }.Concat(s.Where));
            }
            return r;
        }

        Sel SetOp(DbBinaryExpression b, string op, string hint)
        {
            Sel l = Rel(b.Left, null), r = Rel(b.Right, null);
            var a = Alias(hint ?? "UnionAll");
            var items = new List<string>();
            var o = Flat(l.Out, "C1", items, NewNames(), a);
            string Part(Sel s, List<string> its) => s.Order != null || s.Limit != null || s.Skip != null ? "(" + Render(s, its) + ")" : Render(s, its);
            return new Sel { From = "(" + Part(l, items) + " " + op + " " + Part(r, null) + ") AS " + Q(a), Out = o };
        }

        static HashSet<string> NewNames() => new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        // Lists the columns of a row as "sql AS name" (names made unique) and returns the same row read from alias.
        static Sym Flat(Sym s, string name, List<string> items, HashSet<string> names, string alias)
        {
            if (s.Kids == null)
            {
                var n = name;
                for (var i = 1; !names.Add(n); i++) n = name + i;
                items.Add(s.Sql + " AS " + Q(n));
                return new Sym(alias == null ? s.Sql : Q(alias) + "." + Q(n));
            }
            var r = new Sym();
            foreach (var k in s.Kids) r.Add(k.Key, Flat(k.Value, k.Key, items, names, alias));
            return r;
        }

        // Makes s a derived table. An ORDER BY without LIMIT would be dropped by the server inside it, so its
        // keys move out as hidden columns and order the outer statement.
        Sel Wrap(Sel s, string hint)
        {
            var a = Alias(hint ?? "Project");
            var items = new List<string>();
            var names = NewNames();
            var r = new Sel { Out = Flat(s.Out, "C1", items, names, a) };
            if (s.Order != null && s.Limit == null && s.Skip == null)
            {
                if (!s.Distinct)
                {
                    r.Order = new List<KeyValuePair<string, bool>>();
                    foreach (var k in s.Order)
                    {
                        var n = "O" + (r.Order.Count + 1);
                        for (var i = 1; !names.Add(n); i++) n = "O" + (r.Order.Count + 1) + "_" + i;
                        items.Add(k.Key + " AS " + Q(n));
                        r.Order.Add(new KeyValuePair<string, bool>(Q(a) + "." + Q(n), k.Value));
                    }
                }
                s.Order = null;
            }
            r.From = "(" + Render(s, items) + ") AS " + Q(a);
            return r;
        }

        string Render(Sel s, List<string> items = null)
        {
            if (items == null) Flat(s.Out, "C1", items = new List<string>(), NewNames(), null);
            if (items.Count == 0) items.Add("1 AS `C1`");
            var sb = new StringBuilder("SELECT ").Append(s.Distinct ? "DISTINCT " : "").Append(string.Join(", ", items));
            sb.Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where));
            if (s.Group != null && s.Group.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.Group));
            if (s.Order != null && s.Order.Count > 0)
                sb.Append(" ORDER BY ").Append(string.Join(", ", s.Order.Select(k => k.Key + (k.Value ? " DESC" : " ASC"))));
            if (s.Limit != null || s.Skip != null)
                sb.Append(" LIMIT ").Append(s.Skip != null ? s.Skip + ", " : "").Append(s.Limit ?? "18446744073709551615");
            return sb.ToString();
        }

        // ---- rows and scalar expressions ----

        Sym SymOf(DbExpression e)
        {
            if (e is DbNewInstanceExpression n && n.ResultType.EdmType is RowType rt)
            {
                var s = new Sym();
                for (var i = 0; i < n.Arguments.Count; i++) s.Add(rt.Properties[i].Name, SymOf(n.Arguments[i]));
                return s;
            }
            return Resolve(e) ?? new Sym(Expr(e));
        }

        Sym Resolve(DbExpression e)
        {
            if (e is DbVariableReferenceExpression v)
            {
                for (var i = scope.Count - 1; i >= 0; i--) if (scope[i].Key == v.VariableName) return scope[i].Value;
                throw new InvalidOperationException("Unknown variable " + v.VariableName + ".");
            }
            if (e is DbPropertyExpression p) return Resolve(p.Instance)?.Kid(p.Property.Name);
            if (e is DbNewInstanceExpression n && n.ResultType.EdmType is RowType) return SymOf(e);
            return null;
        }

        string Expr(DbExpression e)
        {
            switch (e)
            {
                case DbConstantExpression c: return dml != null ? Param(c.Value, c.ResultType) : Literal(c.Value);
                case DbNullExpression _: return "NULL";
                case DbParameterReferenceExpression p: return "@" + p.ParameterName;
                case DbPropertyExpression p when p.Instance is DbElementExpression el:
                {
                    var s = Rel(el.Argument, null);
                    s.Out = s.Out.Kid(p.Property.Name);
                    return "(" + Render(s) + ")";
                }
                case DbPropertyExpression _:
                case DbVariableReferenceExpression _:
                    return Resolve(e).Sql ?? throw new NotSupportedException("MySQL: a whole row cannot be used as a value.");
                case DbComparisonExpression c: return "(" + Expr(c.Left) + " " + Compare(c.ExpressionKind) + " " + Expr(c.Right) + ")";
                case DbAndExpression a: return "(" + Expr(a.Left) + " AND " + Expr(a.Right) + ")";
                case DbOrExpression o: return "(" + Expr(o.Left) + " OR " + Expr(o.Right) + ")";
                case DbNotExpression n: return "(NOT " + Expr(n.Argument) + ")";
                case DbIsNullExpression n: return "(" + Expr(n.Argument) + " IS NULL)";
                case DbArithmeticExpression a: return Arithmetic(a);
                case DbCaseExpression c:
                {
                    var sb = new StringBuilder("(CASE");
                    for (var i = 0; i < c.When.Count; i++) sb.Append(" WHEN ").Append(Expr(c.When[i])).Append(" THEN ").Append(Expr(c.Then[i]));
                    return sb.Append(" ELSE ").Append(Expr(c.Else)).Append(" END)").ToString();
                }
                case DbCastExpression c: return Cast(Expr(c.Argument), c.ResultType);
                case DbLikeExpression l:
                    return "(" + Expr(l.Argument) + " LIKE " + Expr(l.Pattern) + (l.Escape is DbNullExpression ? "" : " ESCAPE " + Expr(l.Escape)) + ")";
                case DbInExpression i:
                    return i.List.Count == 0 ? "0" : "(" + Expr(i.Item) + " IN (" + string.Join(", ", i.List.Select(Expr)) + "))";
                case DbIsEmptyExpression ie: return "(NOT EXISTS (" + Render(Rel(ie.Argument, null)) + "))";
                case DbElementExpression el: return "(" + Render(Rel(el.Argument, null)) + ")";
                case DbFunctionExpression f: return Function(f);
                default: throw new NotSupportedException("MySQL: " + e.ExpressionKind + " is not supported.");
            }
        }

        static string Compare(DbExpressionKind k)
        {
            switch (k)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                default: return ">=";
            }
        }

        string Arithmetic(DbArithmeticExpression a)
        {
            if (a.ExpressionKind == DbExpressionKind.UnaryMinus) return "(-" + Expr(a.Arguments[0]) + ")";
            var kind = ((PrimitiveType)a.ResultType.EdmType).PrimitiveTypeKind;
            var integer = kind == PrimitiveTypeKind.Int16 || kind == PrimitiveTypeKind.Int32 || kind == PrimitiveTypeKind.Int64 ||
                kind == PrimitiveTypeKind.Byte || kind == PrimitiveTypeKind.SByte;
            string op;
            switch (a.ExpressionKind)
            {
                case DbExpressionKind.Plus: op = "+"; break;
                case DbExpressionKind.Minus: op = "-"; break;
                case DbExpressionKind.Multiply: op = "*"; break;
                case DbExpressionKind.Divide: op = integer ? "DIV" : "/"; break;
                default: op = "%"; break;
            }
            return "(" + Expr(a.Arguments[0]) + " " + op + " " + Expr(a.Arguments[1]) + ")";
        }

        static string Cast(string x, TypeUsage t)
        {
            switch (((PrimitiveType)t.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: case PrimitiveTypeKind.Guid: return "CAST(" + x + " AS CHAR)";
                case PrimitiveTypeKind.Boolean: return "(" + x + " <> 0)";
                case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte: case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32: case PrimitiveTypeKind.Int64: return "CAST(" + x + " AS SIGNED)";
                case PrimitiveTypeKind.Double: case PrimitiveTypeKind.Single: return "(" + x + " + 0E0)";
                case PrimitiveTypeKind.Decimal:
                    var p = t.Facets.TryGetValue("Precision", false, out var pf) && pf.Value is byte pv ? pv : 65;
                    var s = t.Facets.TryGetValue("Scale", false, out var sf) && sf.Value is byte sv ? sv : 30;
                    return "CAST(" + x + " AS DECIMAL(" + p + ", " + s + "))";
                case PrimitiveTypeKind.DateTime: return "CAST(" + x + " AS DATETIME(6))";
                case PrimitiveTypeKind.Time: return "CAST(" + x + " AS TIME(6))";
                case PrimitiveTypeKind.Binary: return "CAST(" + x + " AS BINARY)";
                default: throw new NotSupportedException("MySQL: cast to " + t.EdmType.Name + " is not supported.");
            }
        }

        string Param(object value, TypeUsage type)
        {
            var p = NewParam("p" + dml.Parameters.Count, type, value);
            dml.Parameters.Add(p);
            return "@" + p.ParameterName;
        }

        static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case bool b: return b ? "1" : "0";
                case string s: return "'" + s.Replace("\\", "\\\\").Replace("'", "''") + "'";
                case DateTime d: return "CAST('" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "' AS DATETIME(6))";
                case TimeSpan t:
                    return "CAST('" + (t < TimeSpan.Zero ? "-" : "") + ((long)Math.Abs(t.TotalHours)).ToString(Inv) + t.ToString(@"\:mm\:ss\.ffffff", Inv) + "' AS TIME(6))";
                case double d: return D(d.ToString("R", Inv));
                case float f: return D(f.ToString("R", Inv));
                case byte[] bytes: return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case Guid g: return "'" + g.ToString() + "'";
                default: return Convert.ToString(v, Inv);
            }
        }

        static string D(string s) => s.IndexOf('E') >= 0 ? s : s + "E0";

        // Canonical functions: a bare name is called with the arguments as given; otherwise a format.
        static readonly Dictionary<string, string> Canonical = new Dictionary<string, string>
        {
            ["Abs"] = "ABS", ["Ceiling"] = "CEILING", ["Floor"] = "FLOOR", ["Round"] = "ROUND", ["Truncate"] = "TRUNCATE",
            ["Power"] = "POW", ["Length"] = "CHAR_LENGTH", ["IndexOf"] = "LOCATE", ["Concat"] = "CONCAT", ["ToLower"] = "LOWER",
            ["ToUpper"] = "UPPER", ["Trim"] = "TRIM", ["LTrim"] = "LTRIM", ["RTrim"] = "RTRIM", ["Substring"] = "SUBSTRING",
            ["Left"] = "LEFT", ["Right"] = "RIGHT", ["Replace"] = "REPLACE", ["Reverse"] = "REVERSE",
            ["Contains"] = "(LOCATE({1}, {0}) > 0)", ["StartsWith"] = "(LOCATE({1}, {0}) = 1)",
            ["EndsWith"] = "(RIGHT({0}, CHAR_LENGTH({1})) = {1})",
            ["Year"] = "YEAR", ["Month"] = "MONTH", ["Day"] = "DAYOFMONTH", ["Hour"] = "HOUR", ["Minute"] = "MINUTE",
            ["Second"] = "SECOND", ["Millisecond"] = "(MICROSECOND({0}) DIV 1000)", ["DayOfYear"] = "DAYOFYEAR",
            ["CurrentDateTime"] = "NOW", ["CurrentUtcDateTime"] = "UTC_TIMESTAMP", ["NewGuid"] = "UUID", ["TruncateTime"] = "DATE",
            ["AddYears"] = "DATE_ADD({0}, INTERVAL {1} YEAR)", ["AddMonths"] = "DATE_ADD({0}, INTERVAL {1} MONTH)",
            ["AddDays"] = "DATE_ADD({0}, INTERVAL {1} DAY)", ["AddHours"] = "DATE_ADD({0}, INTERVAL {1} HOUR)",
            ["AddMinutes"] = "DATE_ADD({0}, INTERVAL {1} MINUTE)", ["AddSeconds"] = "DATE_ADD({0}, INTERVAL {1} SECOND)",
            ["AddMilliseconds"] = "DATE_ADD({0}, INTERVAL ({1}) * 1000 MICROSECOND)",
            ["DiffYears"] = "TIMESTAMPDIFF(YEAR, {0}, {1})", ["DiffMonths"] = "TIMESTAMPDIFF(MONTH, {0}, {1})",
            ["DiffDays"] = "DATEDIFF({1}, {0})", ["DiffHours"] = "TIMESTAMPDIFF(HOUR, {0}, {1})",
            ["DiffMinutes"] = "TIMESTAMPDIFF(MINUTE, {0}, {1})", ["DiffSeconds"] = "TIMESTAMPDIFF(SECOND, {0}, {1})",
            ["CreateDateTime"] = "CAST(CONCAT({0}, '-', {1}, '-', {2}, ' ', {3}, ':', {4}, ':', {5}) AS DATETIME(6))",
            ["BitwiseAnd"] = "({0} & {1})", ["BitwiseOr"] = "({0} | {1})", ["BitwiseXor"] = "({0} ^ {1})", ["BitwiseNot"] = "(~{0})",
        };

        string Function(DbFunctionExpression f)
        {
            var args = f.Arguments.Select(Expr).ToArray();
            var fn = f.Function;
            string t;
            if (fn.NamespaceName != "Edm") t = fn.StoreFunctionNameAttribute ?? fn.Name;
            else if (!Canonical.TryGetValue(fn.Name, out t)) throw new NotSupportedException("MySQL: function Edm." + fn.Name + " is not supported.");
            return t.Contains("{") ? string.Format(t, args) : t + "(" + string.Join(", ", args) + ")";
        }

        // ---- INSERT, UPDATE, DELETE ----

        static EntitySetBase Target(DbExpressionBinding b) => ((DbScanExpression)b.Expression).Target;

        string Returning(DbExpression returning, string table, string where)
        {
            var items = new List<string>();
            Flat(SymOf(returning), "C1", items, NewNames(), null);
            return ";\nSELECT " + string.Join(", ", items) + " FROM " + table + " WHERE row_count() > 0 AND " + where;
        }

        string Insert(DbInsertCommandTree t)
        {
            var set = Target(t.Target);
            return With(t.Target.VariableName, TableSym(set, null), () =>
            {
                var values = new Dictionary<string, string>();
                foreach (DbSetClause c in t.SetClauses) values[((DbPropertyExpression)c.Property).Property.Name] = Expr(c.Value);
                var sql = "INSERT INTO " + Table(set) + "(" + string.Join(", ", values.Keys.Select(Q)) + ") VALUES (" + string.Join(", ", values.Values) + ")";
                if (t.Returning == null) return sql;
                var where = string.Join(" AND ", set.ElementType.KeyMembers.Select(k => Q(k.Name) + " = " + (values.TryGetValue(k.Name, out var v) ? v : "last_insert_id()")));
                return sql + Returning(t.Returning, Table(set), where);
            });
        }

        string Update(DbUpdateCommandTree t)
        {
            var set = Target(t.Target);
            return With(t.Target.VariableName, TableSym(set, null), () =>
            {
                var sets = t.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Property) + " = " + Expr(c.Value)).ToList();
                if (sets.Count == 0) sets.Add(Q(set.ElementType.KeyMembers[0].Name) + " = " + Q(set.ElementType.KeyMembers[0].Name));
                var where = Expr(t.Predicate);
                var sql = "UPDATE " + Table(set) + " SET " + string.Join(", ", sets) + " WHERE " + where;
                return t.Returning == null ? sql : sql + Returning(t.Returning, Table(set), where);
            });
        }

        string Delete(DbDeleteCommandTree t)
        {
            var set = Target(t.Target);
            return With(t.Target.VariableName, TableSym(set, null), () => "DELETE FROM " + Table(set) + " WHERE " + Expr(t.Predicate));
        }
    }
}
