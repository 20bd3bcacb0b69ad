// Stand-in for SQL Server Express and the Access (ACE/Jet OLE DB) engine, over SQLite: table
// layouts with their declared SQL Server types, the table rebuilds behind ALTER TABLE, and the
// INFORMATION_SCHEMA views and Columns schema collection made from them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlExpress
{
    internal sealed class Col
    {
        public string Name, Type, Default;
        public bool NotNull, Identity;

        public Col Copy() { return (Col)MemberwiseClone(); }
    }

    internal sealed class Table
    {
        public string Name, PkName;
        public List<Col> Cols = new List<Col>();
        public List<string> Pk = new List<string>();

        public Col Find(string name) { return Cols.FirstOrDefault(c => String.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public bool InPk(string name) { return Pk.Any(p => String.Equals(p, name, StringComparison.OrdinalIgnoreCase)); }
    }

    internal sealed class Schema
    {
        readonly Connection conn;

        public Schema(Connection c) { conn = c; }

        SqliteConnection Db { get { return conn.Sqlite; } }

        /// <summary>Lower-case base type name as SQL Server's DATA_TYPE gives it.</summary>
        public static string BaseType(string decl)
        {
            var s = (decl ?? "").Trim().ToLowerInvariant();
            int p = s.IndexOfAny(new[] { '(', ' ' });
            if (p >= 0) s = s.Substring(0, p);
            switch (s)
            {
                case "integer": case "counter": case "autoincrement": return "int";
                default: return s;
            }
        }

        public static bool IsText(string decl)
        {
            var b = BaseType(decl);
            return b.Contains("char") || b == "text" || b == "ntext" || b == "memo" || b == "longtext" || b == "string";
        }

        static string Arg(string decl, int i)
        {
            var m = Regex.Match(decl ?? "", @"\(([^)]*)\)");
            if (!m.Success) return null;
            var a = m.Groups[1].Value.Split(',');
            return i < a.Length ? a[i].Trim() : null;
        }

        static object CharLength(string decl)
        {
            var b = BaseType(decl);
            if (b == "text" || b == "image" || b == "memo") return 2147483647;
            if (b == "ntext") return 1073741823;
            if (!(b.Contains("char") || b.Contains("binary"))) return DBNull.Value;
            var a = Arg(decl, 0);
            int n;
            if (a == null) return 1;
            if (a.Equals("max", StringComparison.OrdinalIgnoreCase)) return -1;
            return int.TryParse(a, out n) ? n : (object)DBNull.Value;
        }

        public List<string> TableNames()
        {
            var l = new List<string>();
            using (var c = Db.CreateCommand())
            {
                c.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%' ORDER BY name";
                using (var r = c.ExecuteReader()) while (r.Read()) l.Add(r.GetString(0));
            }
            return l;
        }

        /// <summary>The layout of a table of the current database; null when there is no such table.</summary>
        public Table Load(string name)
        {
            var t = new Table();
            string sql;
            using (var c = Db.CreateCommand())
            {
                c.CommandText = "SELECT name, sql FROM main.sqlite_master WHERE type='table' AND name=@n COLLATE NOCASE";
                c.Parameters.Add(new SqliteParameter("@n", name));
                using (var r = c.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    t.Name = r.GetString(0);
                    sql = r.GetString(1);
                }
                c.CommandText = "PRAGMA main.table_info(\"" + t.Name.Replace("\"", "\"\"") + "\")";
                var pk = new SortedDictionary<long, string>();
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        var col = new Col
                        {
                            Name = r.GetString(1), Type = r.IsDBNull(2) ? "" : r.GetString(2),
                            NotNull = System.Convert.ToInt64(r.GetValue(3)) != 0,
                            Default = r.IsDBNull(4) ? null : r.GetString(4)
                        };
                        long k = System.Convert.ToInt64(r.GetValue(5));
                        if (k > 0) { pk[k] = col.Name; col.NotNull = true; }
                        t.Cols.Add(col);
                    }
                t.Pk.AddRange(pk.Values);
            }
            var m = Regex.Match(sql, @"CONSTRAINT\s+""((?:[^""]|"""")+)""\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
            t.PkName = m.Success ? m.Groups[1].Value.Replace("\"\"", "\"") : "PK_" + t.Name;
            if (t.Pk.Count == 1 && sql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) >= 0) t.Find(t.Pk[0]).Identity = true;
            // An IDENTITY column that is not the key stays the rowid under a hidden constraint; the
            // key, if any, is then a named UNIQUE constraint.
            if (t.PkName == HiddenKey)
            {
                t.Pk.Clear();
                m = Regex.Match(sql, @"CONSTRAINT\s+""((?:[^""]|"""")+)""\s+UNIQUE\s*\(([^)]*)\)", RegexOptions.IgnoreCase);
                t.PkName = m.Success ? m.Groups[1].Value.Replace("\"\"", "\"") : null;
                if (m.Success) t.Pk.AddRange(m.Groups[2].Value.Split(',').Select(k => k.Trim().Trim('"').Replace("\"\"", "\"")));
            }
            return t;
        }

        public static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        const string HiddenKey = "sx_identity";

        /// <summary>
        /// CREATE TABLE text for SQLite, declared types kept as written. The IDENTITY column is the
        /// auto-numbered rowid; when the key is on other columns it becomes a UNIQUE constraint.
        /// </summary>
        public static string Ddl(Table t, string name)
        {
            var parts = new List<string>();
            var id = t.Cols.FirstOrDefault(c => c.Identity);
            bool idKey = id != null && t.Pk.Count == 1 && t.InPk(id.Name);
            foreach (var c in t.Cols) parts.Add(ColDdl(c, c != id ? null : idKey ? t.PkName : HiddenKey));
            if (t.Pk.Count > 0 && !idKey)
                parts.Add("CONSTRAINT " + Quote(t.PkName) + (id != null ? " UNIQUE (" : " PRIMARY KEY (") + String.Join(", ", t.Pk.Select(Quote)) + ")");
            return "CREATE TABLE " + Quote(name) + " (" + String.Join(", ", parts) + ")";
        }

        /// <summary>One column of CREATE TABLE; rowidKey names the constraint of an auto-numbered rowid.</summary>
        public static string ColDdl(Col c, string rowidKey)
        {
            var sb = new StringBuilder(Quote(c.Name));
            if (rowidKey != null) sb.Append(" INTEGER CONSTRAINT " + Quote(rowidKey) + " PRIMARY KEY AUTOINCREMENT");
            else if (c.Type.Length > 0) sb.Append(" " + c.Type);
            if (c.NotNull) sb.Append(" NOT NULL");
            if (c.Default != null) sb.Append(" DEFAULT (" + c.Default + ")");
            // SQLite's NOCASE folds only the ASCII letters A to Z. SQL Server's default
            // case-insensitive collation also folds accented and other non-ASCII letters, so such
            // text compares by case here but not there.
            if (IsText(c.Type)) sb.Append(" COLLATE NOCASE");
            return sb.ToString();
        }

        public static string NewPkName(string table)
        {
            return "PK__" + (table.Length > 8 ? table.Substring(0, 8) : table) + "__" + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
        }

        public void Exec(string sql)
        {
            using (var c = Db.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }

        public object Scalar(string sql)
        {
            using (var c = Db.CreateCommand()) { c.CommandText = sql; return c.ExecuteScalar(); }
        }

        /// <summary>
        /// Makes the table anew with layout t, copying each column from the old column of the name
        /// given in from (new name to old name), and brings back the indexes that still fit.
        /// </summary>
        public void Rebuild(Table t, Dictionary<string, string> from)
        {
            var indexes = new List<string>();
            using (var c = Db.CreateCommand())
            {
                c.CommandText = "SELECT sql FROM main.sqlite_master WHERE type='index' AND sql IS NOT NULL AND tbl_name=@n COLLATE NOCASE";
                c.Parameters.Add(new SqliteParameter("@n", t.Name));
                using (var r = c.ExecuteReader()) while (r.Read()) indexes.Add(r.GetString(0));
            }
            var cols = t.Cols.Where(c => from.ContainsKey(c.Name)).ToList();
            using (var tr = Db.BeginTransaction())
            {
                Exec("DROP TABLE IF EXISTS main.sx_rebuild");
                Exec(Ddl(t, "sx_rebuild"));
                if (cols.Count > 0)
                    Exec("INSERT INTO main.sx_rebuild (" + String.Join(", ", cols.Select(c => Quote(c.Name))) + ") SELECT " +
                         String.Join(", ", cols.Select(c => Quote(from[c.Name]))) + " FROM main." + Quote(t.Name));
                Exec("DROP TABLE main." + Quote(t.Name));
                Exec("ALTER TABLE main.sx_rebuild RENAME TO " + Quote(t.Name));
                foreach (var ix in indexes)
                {
                    try { Exec(ix); }
                    catch (SqliteException) { }
                }
                tr.Commit();
            }
        }

        public static Dictionary<string, string> Same(Table t)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in t.Cols) d[c.Name] = c.Name;
            return d;
        }

        // ---- INFORMATION_SCHEMA and GetSchema ----

        static readonly Dictionary<string, string[]> Views = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "tables", new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" } },
            { "columns", new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION#", "COLUMN_DEFAULT",
                                 "IS_NULLABLE", "DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH#", "NUMERIC_PRECISION#", "NUMERIC_SCALE#" } },
            { "table_constraints", new[] { "CONSTRAINT_CATALOG", "CONSTRAINT_SCHEMA", "CONSTRAINT_NAME", "TABLE_CATALOG", "TABLE_SCHEMA",
                                           "TABLE_NAME", "CONSTRAINT_TYPE" } },
            { "key_column_usage", new[] { "CONSTRAINT_CATALOG", "CONSTRAINT_SCHEMA", "CONSTRAINT_NAME", "TABLE_CATALOG", "TABLE_SCHEMA",
                                          "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION#" } },
            { "databases", new[] { "name", "database_id#" } },
        };

        public static bool IsView(string name) { return Views.ContainsKey(name); }

        IEnumerable<object[]> Rows(string view)
        {
            string db = conn.Database;
            if (view == "databases")
            {
                int id = 1;
                // database_id is just the position in the list Catalog.Names returns, counting
                // from 1. SQL Server's sys.databases keeps stored ids, with 1 to 4 going to
                // master, tempdb, model and msdb.
                foreach (var n in Catalog.Names()) yield return new object[] { n, id++ };
                yield break;
            }
            // Only SQLite tables are read, so every TABLES row is a BASE TABLE in schema dbo,
            // while SQL Server also lists views as VIEW. TABLE_CONSTRAINTS holds only key rows,
            // while SQL Server also lists UNIQUE, FOREIGN KEY and CHECK constraints.
            foreach (var name in TableNames())
            {
                var t = Load(name);
                if (view == "tables") yield return new object[] { db, "dbo", t.Name, "BASE TABLE" };
                else if (view == "table_constraints" && t.Pk.Count > 0) yield return new object[] { db, "dbo", t.PkName, db, "dbo", t.Name, "PRIMARY KEY" };
                else if (view == "key_column_usage")
                    for (int i = 0; i < t.Pk.Count; i++) yield return new object[] { db, "dbo", t.PkName, db, "dbo", t.Name, t.Pk[i], i + 1 };
                else if (view == "columns")
                    for (int i = 0; i < t.Cols.Count; i++)
                    {
                        var c = t.Cols[i];
                        var b = BaseType(c.Type);
                        object prec = DBNull.Value, scale = DBNull.Value;
                        // Only int, decimal, numeric and float get a precision here. bigint,
                        // smallint, tinyint and real stay null, where SQL Server gives 19, 5, 3
                        // and 24. A declared float(24) reports float with precision 53, while SQL
                        // Server stores it as real with precision 24.
                        if (b == "int") { prec = 10; scale = 0; }
                        else if (b == "decimal" || b == "numeric")
                        {
                            int p, s;
                            prec = int.TryParse(Arg(c.Type, 0), out p) ? p : 18;
                            scale = int.TryParse(Arg(c.Type, 1), out s) ? s : 0;
                        }
                        else if (b == "float") prec = 53;
                        yield return new object[] { db, "dbo", t.Name, c.Name, i + 1, (object)c.Default ?? DBNull.Value,
                                                    c.NotNull ? "NO" : "YES", b, CharLength(c.Type), prec, scale };
                    }
            }
        }

        /// <summary>Fills the temporary table that stands for INFORMATION_SCHEMA.view (or sys.databases).</summary>
        public string Fill(string view)
        {
            view = view.ToLowerInvariant();
            string name = "sx_is_" + view;
            var cols = Views[view];
            Exec("DROP TABLE IF EXISTS temp." + name);
            Exec("CREATE TEMP TABLE " + name + " (" +
                 String.Join(", ", cols.Select(c => c.EndsWith("#") ? c.TrimEnd('#') + " int" : c + " varchar(128) COLLATE NOCASE")) + ")");
            using (var cmd = Db.CreateCommand())
            {
                cmd.CommandText = "INSERT INTO temp." + name + " VALUES (" + String.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
                foreach (var row in Rows(view).ToList())
                {
                    cmd.Parameters.Clear();
                    for (int i = 0; i < row.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, row[i]));
                    cmd.ExecuteNonQuery();
                }
            }
            return name;
        }

        /// <summary>The Columns schema collection, restricted by catalog, owner, table and column.</summary>
        public DataTable Columns(string[] restrictions)
        {
            // The collection carries only the view's eleven columns. SqlClient's Columns
            // collection also has CHARACTER_OCTET_LENGTH, NUMERIC_PRECISION_RADIX,
            // DATETIME_PRECISION and the character set and collation columns.
            var dt = new DataTable("Columns");
            foreach (var c in Views["columns"]) dt.Columns.Add(c.TrimEnd('#'), c.EndsWith("#") ? typeof(int) : typeof(string));
            foreach (var row in Rows("columns"))
            {
                bool ok = true;
                for (int i = 0; restrictions != null && i < restrictions.Length && i < 4; i++)
                    if (restrictions[i] != null && !String.Equals(restrictions[i], (string)row[i], StringComparison.OrdinalIgnoreCase)) ok = false;
                if (ok) dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
