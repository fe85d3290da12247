// Stand-in for MySqlBackup.NET's MySqlBackup, ExportInformations and RowsDataExportMode: exports the
// connection's database as SQL text (CREATE TABLE and INSERTs, functions, procedures, events, views,
// triggers) and imports such text statement by statement (DELIMITER lines understood).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public enum RowsDataExportMode { Insert, InsertIgnore, Replace, OnDuplicateKeyUpdate }

    public class ExportInformations
    {
        public bool AddCreateDatabase { get; set; }
        public bool ExportTableStructure { get; set; } = true;
        public bool ExportFunctions { get; set; } = true;
        public bool ExportProcedures { get; set; } = true;
        public bool ExportEvents { get; set; } = true;
        public bool ExportViews { get; set; } = true;
        public bool ExportTriggers { get; set; } = true;
        public List<string> ExcludeTables { get; set; } = new List<string>();
        public List<string> TablesToBeExportedList { get; set; } = new List<string>();
        public bool WrapWithinTransaction { get; set; }
        public RowsDataExportMode RowsExportMode { get; set; }
        public int MaxSqlLength { get; set; } = 5 * 1024 * 1024;
    }

    public class MySqlBackup : IDisposable
    {
        private static readonly Encoding Utf8 = new UTF8Encoding(false);
        private readonly MySqlCommand _cmd;

        public MySqlBackup(MySqlCommand cmd) => _cmd = cmd;

        public ExportInformations ExportInfo { get; } = new ExportInformations();

        public void ExportToFile(string filePath) => File.WriteAllText(filePath, Export(), Utf8);

        public void ExportToMemoryStream(MemoryStream ms)
        {
            var bytes = Utf8.GetBytes(Export());
            ms.Write(bytes, 0, bytes.Length);
        }

        public void ImportFromFile(string filePath) => ImportFromString(File.ReadAllText(filePath, Utf8));

        public void ImportFromMemoryStream(MemoryStream ms) => ImportFromString(Utf8.GetString(ms.ToArray()));

        // The session's sql_mode and foreign key checks, which the text changes, are put back afterwards.
        public void ImportFromString(string sqlDumpText)
        {
            var saved = Rows("SELECT @@SESSION.sql_mode, @@SESSION.foreign_key_checks")[0];
            try
            {
                foreach (var statement in Split(sqlDumpText.TrimStart('\uFEFF'))) Execute(statement);
            }
            finally
            {
                _cmd.CommandText = "SET SESSION sql_mode = @m, SESSION foreign_key_checks = @f";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@m", saved[0]);
                _cmd.Parameters.AddWithValue("@f", saved[1]);
                _cmd.ExecuteNonQuery();
                _cmd.Parameters.Clear();
            }
        }

        public void Dispose() { }

        private string Export()
        {
            var info = ExportInfo;
            var db = (string)Rows("SELECT DATABASE()")[0][0];
            var sb = new StringBuilder();
            sb.Append($"-- Dump of database `{db}`, {DateTime.Now:yyyy-MM-dd HH:mm:ss}\n\nSET FOREIGN_KEY_CHECKS=0;\nSET SQL_MODE='NO_AUTO_VALUE_ON_ZERO';\n\n");
            if (info.AddCreateDatabase)
                sb.Append(((string)Rows($"SHOW CREATE DATABASE `{db}`")[0][1]).Replace("CREATE DATABASE", "CREATE DATABASE IF NOT EXISTS"))
                    .Append($";\nUSE `{db}`;\n\n");
            var all = Rows("SHOW FULL TABLES");
            var tables = all.Where(r => (string)r[1] == "BASE TABLE").Select(r => (string)r[0])
                .Where(t => info.TablesToBeExportedList.Count == 0 || info.TablesToBeExportedList.Contains(t, StringComparer.OrdinalIgnoreCase))
                .Where(t => !info.ExcludeTables.Contains(t, StringComparer.OrdinalIgnoreCase)).ToList();
            if (info.WrapWithinTransaction) sb.Append("START TRANSACTION;\n\n");
            foreach (var t in tables)
            {
                if (info.ExportTableStructure)
                    sb.Append($"DROP TABLE IF EXISTS `{t}`;\n").Append(Rows($"SHOW CREATE TABLE `{t}`")[0][1]).Append(";\n\n");
                // This stub writes every selected table's rows with no way to turn that off,
                // whereas MySqlBackup.NET's ExportInformations has an ExportRows flag that can
                // skip row data.
                ExportRows(sb, t);
            }
            if (info.WrapWithinTransaction) sb.Append("COMMIT;\n\n");
            if (info.ExportFunctions) Routines(sb, "FUNCTION", "SHOW FUNCTION STATUS WHERE Db = DATABASE()", 1, 2);
            if (info.ExportProcedures) Routines(sb, "PROCEDURE", "SHOW PROCEDURE STATUS WHERE Db = DATABASE()", 1, 2);
            if (info.ExportEvents) Routines(sb, "EVENT", "SHOW EVENTS", 1, 3);
            if (info.ExportViews)
                foreach (var v in all.Where(r => (string)r[1] == "VIEW").Select(r => (string)r[0]))
                    sb.Append($"DROP VIEW IF EXISTS `{v}`;\n").Append(Rows($"SHOW CREATE VIEW `{v}`")[0][1]).Append(";\n\n");
            if (info.ExportTriggers)
                Routines(sb, "TRIGGER", "SHOW TRIGGERS", 0, 2, r => tables.Contains((string)r[2]));
            sb.Append("SET FOREIGN_KEY_CHECKS=1;\n");
            return sb.ToString();
        }

        // Each routine is dropped and created again, in its own sql_mode, between DELIMITER lines;
        // column nameCol of the list names it, column createCol of SHOW CREATE holds its text.
        private void Routines(StringBuilder sb, string kind, string list, int nameCol, int createCol, Func<object[], bool> where = null)
        {
            foreach (var r in Rows(list).Where(where ?? (_ => true)))
            {
                var name = (string)r[nameCol];
                var create = Rows($"SHOW CREATE {kind} `{name}`")[0];
                sb.Append($"DROP {kind} IF EXISTS `{name}`;\nSET SQL_MODE='{create[1]}';\nDELIMITER |\n")
                  .Append(create[createCol]).Append(" |\nDELIMITER ;\n\n");
            }
        }

        private void ExportRows(StringBuilder sb, string table)
        {
            var mode = ExportInfo.RowsExportMode;
            _cmd.CommandText = $"SELECT * FROM `{table}`";
            using (var r = _cmd.ExecuteReader())
            {
                var cols = Enumerable.Range(0, r.FieldCount).Select(i => $"`{r.GetName(i)}`").ToList();
                var head = (mode == RowsDataExportMode.InsertIgnore ? "INSERT IGNORE INTO" : mode == RowsDataExportMode.Replace ? "REPLACE INTO" : "INSERT INTO")
                    + $" `{table}` ({string.Join(",", cols)}) VALUES\n";
                var tail = (mode == RowsDataExportMode.OnDuplicateKeyUpdate
                    ? " ON DUPLICATE KEY UPDATE " + string.Join(",", cols.Select(c => $"{c}=VALUES({c})")) : "") + ";\n";
                var stmt = new StringBuilder();
                while (r.Read())
                {
                    var row = "(" + string.Join(",", Enumerable.Range(0, r.FieldCount).Select(i => Value(r.GetValue(i), r.GetDataTypeName(i)))) + ")";
                    if (stmt.Length > 0 && stmt.Length + row.Length + tail.Length > ExportInfo.MaxSqlLength)
                    {
                        sb.Append(stmt).Append(tail);
                        stmt.Clear();
                    }
                    stmt.Append(stmt.Length == 0 ? head : ",\n").Append(row);
                }
                if (stmt.Length > 0) sb.Append(stmt).Append(tail);
            }
            sb.Append('\n');
        }

        private static string Value(object v, string type)
        {
            switch (v)
            {
                case null: case DBNull _: return "NULL";
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case DateTime d: return type == "DATE" ? $"'{d:yyyy-MM-dd}'" : $"'{d:yyyy-MM-dd HH:mm:ss.ffffff}'";
                case TimeSpan ts: return $"'{(ts < TimeSpan.Zero ? "-" : "")}{(int)Math.Abs(ts.TotalHours)}:{ts:mm\\:ss\\.ffffff}'";
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case string s: return Quote(s);
                case IConvertible c when !(v is char): return c.ToString(CultureInfo.InvariantCulture);
                default: return Quote(Convert.ToString(v, CultureInfo.InvariantCulture));
            }
        }

        private static string Quote(string s)
        {
            var sb = new StringBuilder("'", s.Length + 2);
            foreach (var c in s)
                sb.Append(c == '\\' ? "\\\\" : c == '\'' ? "\\'" : c == '\0' ? "\\0" : c == '\n' ? "\\n" : c == '\r' ? "\\r" : c == '\x1a' ? "\\Z" : c.ToString());
            return sb.Append('\'').ToString();
        }

        // Splits dump text into statements at the current delimiter, outside quotes and comments.
        private static IEnumerable<string> Split(string sql)
        {
            var delimiter = ";";
            var sb = new StringBuilder();
            char quote = '\0';
            bool blank = true;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    sb.Append(c);
                    if (c == '\\' && quote != '`' && i + 1 < sql.Length) sb.Append(sql[++i]);
                    else if (c == quote) quote = '\0';
                    continue;
                }
                if (blank && (i == 0 || sql[i - 1] == '\n') && string.Compare(sql, i, "DELIMITER ", 0, 10, true, CultureInfo.InvariantCulture) == 0)
                {
                    int end = sql.IndexOf('\n', i);
                    if (end < 0) end = sql.Length;
                    delimiter = sql.Substring(i + 10, end - i - 10).Trim();
                    i = end;
                    continue;
                }
                if (c == '#' || c == '-' && i + 2 < sql.Length && sql[i + 1] == '-' && char.IsWhiteSpace(sql[i + 2]))
                {
                    int end = sql.IndexOf('\n', i);
                    i = end < 0 ? sql.Length : end - 1;
                    continue;
                }
                if (string.CompareOrdinal(sql, i, delimiter, 0, delimiter.Length) == 0)
                {
                    if (!blank) yield return sb.ToString().Trim();
                    sb.Clear();
                    blank = true;
                    i += delimiter.Length - 1;
                    continue;
                }
                if (c == '\'' || c == '"' || c == '`') quote = c;
                blank &= char.IsWhiteSpace(c);
                sb.Append(c);
            }
            if (!blank) yield return sb.ToString().Trim();
        }

        private void Execute(string sql)
        {
            _cmd.CommandText = sql;
            _cmd.ExecuteNonQuery();
        }

        private List<object[]> Rows(string sql)
        {
            var rows = new List<object[]>();
            _cmd.CommandText = sql;
            using (var r = _cmd.ExecuteReader())
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
            return rows;
        }
    }
}
