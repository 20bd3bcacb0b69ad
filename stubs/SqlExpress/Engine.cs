// Stand-in for SQL Server Express and the Access (ACE/Jet OLE DB) engine, over SQLite: runs one
// command text. Server commands (databases, logins, BULK INSERT, sp_rename, ALTER TABLE) are
// carried out here; other statements are rewritten from T-SQL / Access SQL into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlExpress
{
    internal sealed class Engine
    {
        readonly Connection conn;
        readonly Schema schema;
        HashSet<string> textColumns;

        public Engine(Connection c)
        {
            conn = c;
            schema = c.Schema;
        }

        static SqlExpressException Syntax(string near) { return Errors.Make(102, "Incorrect syntax near '" + near + "'."); }

        public DbDataReader Run(string sql, Dictionary<string, object> parameters)
        {
            var toks = Lexer.Tokenize(sql);
            bool exec = toks.Count > 0 && (toks[0].Is("exec") || toks[0].Is("execute") || toks[0].S.StartsWith("sp_", StringComparison.OrdinalIgnoreCase));
            for (int i = 0; i < toks.Count; i++)
            {
                if (toks[i].K != K.Param || (exec && i + 1 < toks.Count && toks[i + 1].IsSym("="))) continue;
                object v;
                if (!parameters.TryGetValue(toks[i].S, out v)) throw Errors.Make(137, "Must declare the scalar variable \"" + toks[i].S + "\".");
                toks[i] = Lexer.Literal(v, !conn.IsAccess);
            }
            Reader result = null;
            int start = 0, depth = 0;
            for (int i = 0; i <= toks.Count; i++)
            {
                if (i < toks.Count)
                {
                    if (toks[i].IsSym("(")) depth++;
                    else if (toks[i].IsSym(")")) depth--;
                    if (!(toks[i].IsSym(";") && depth == 0)) continue;
                }
                if (i > start)
                {
                    Reader r;
                    try { r = One(toks.GetRange(start, i - start)); }
                    catch (SqliteException e) { throw Errors.Map(e, conn); }
                    catch (Exception e) when (e is ArgumentException || e is FormatException)
                    {
                        throw Syntax(i > start ? toks[i - 1].S : "");   // a statement cut short or malformed
                    }
                    // Only one result set comes back: the first statement that returns columns, or
                    // else the last statement run. SQL Server returns one result set per
                    // statement, read in turn with NextResult.
                    if (result == null || result.FieldCount == 0) result = r;
                }
                start = i + 1;
            }
            return result ?? new Reader(-1);
        }

        Reader One(List<Tok> t)
        {
            if (t[0].Is("exec") || t[0].Is("execute")) t.RemoveAt(0);
            Names(t);
            string a = t[0].K == K.Word ? t[0].S.ToLowerInvariant() : "", b = t.Count > 1 ? t[1].S.ToLowerInvariant() : "";
            switch (a)
            {
                // These are accepted and do nothing here, while SQL Server would change
                // permissions, roles, logins or session options.
                case "grant": case "deny": case "revoke": case "set":
                case "sp_addsrvrolemember": case "sp_addrolemember": case "sp_grantlogin": case "sp_grantdbaccess":
                    return new Reader(-1);
                case "sp_databases": return Databases();
                case "sp_rename": return Rename(t);
                case "bulk": return Bulk(t);
                case "use": conn.ChangeDatabase(t[1].S); return new Reader(-1);
                case "create":
                    // CREATE LOGIN, USER and ROLE succeed without creating anything, and the same
                    // holds below for ALTER and DROP of logins and users, unlike in SQL Server.
                    if (b == "login" || b == "user" || b == "role") return new Reader(-1);
                    if (b == "database") return CreateDatabase(t);
                    if (b == "table") return CreateTable(t);
                    if (t.Any(x => x.Is("index"))) return CreateIndex(t);
                    break;
                case "alter":
                    if (b == "login" || b == "user") return new Reader(-1);
                    if (b == "database") return AlterDatabase(t);
                    if (b == "table") return AlterTable(t);
                    break;
                case "drop":
                    if (b == "login" || b == "user") return new Reader(-1);
                    if (b == "database") return DropDatabase(t);
                    break;
                case "delete":
                    if (t.Count > 1 && !t[1].Is("from")) t.Insert(1, new Tok(K.Word, "FROM"));
                    break;
                case "insert":
                    if (t.Count > 1 && !t[1].Is("into")) t.Insert(1, new Tok(K.Word, "INTO"));
                    break;
            }
            Translate(t);
            using (var c = conn.Sqlite.CreateCommand())
            {
                c.CommandText = Lexer.Join(t);
                using (var r = c.ExecuteReader()) return Reader.Read(r, a == "insert" || a == "update" || a == "delete");
            }
        }

        // ---- names ----

        /// <summary>
        /// dbo.t becomes t; db.dbo.t attaches database db; INFORMATION_SCHEMA.x and sys.databases
        /// become temporary tables filled for this statement.
        /// </summary>
        void Names(List<Tok> t)
        {
            for (int i = 0; i + 2 < t.Count; i++)
            {
                if (!t[i].IsName || !t[i + 1].IsSym(".") || (i > 0 && t[i - 1].IsSym("."))) continue;
                Tok y = null, z = null;
                int len = 0;
                if (t[i + 2].IsSym(".") && i + 3 < t.Count && t[i + 3].IsName) { z = t[i + 3]; len = 4; }
                else if (t[i + 2].IsName && i + 4 < t.Count && t[i + 3].IsSym(".") && t[i + 4].IsName) { y = t[i + 2]; z = t[i + 4]; len = 5; }
                string x = t[i].S;
                bool isDb = z != null && (Catalog.IsSystem(x) || Catalog.Load().ContainsKey(x));
                if (isDb && y != null && y.S.Equals("sys", StringComparison.OrdinalIgnoreCase) && z.S.Equals("databases", StringComparison.OrdinalIgnoreCase))
                    Replace(t, i, len, new Tok(K.Id, schema.Fill("databases")));
                else if (isDb && x.Equals(conn.Database, StringComparison.OrdinalIgnoreCase))
                    Replace(t, i, len, z);
                else if (isDb)
                {
                    if (!conn.Attached.Contains(x))
                    {
                        schema.Exec("ATTACH DATABASE '" + conn.OpenPath(x).Replace("'", "''") + "' AS " + Schema.Quote(x));
                        conn.Attached.Add(x);
                    }
                    Replace(t, i, len, new Tok(K.Id, x), new Tok(K.Sym, "."), z);
                }
                else if (x.Equals("dbo", StringComparison.OrdinalIgnoreCase)) t.RemoveRange(i, 2);
                else if (x.Equals("information_schema", StringComparison.OrdinalIgnoreCase) && Schema.IsView(t[i + 2].S))
                    Replace(t, i, 3, new Tok(K.Id, schema.Fill(t[i + 2].S)));
                else if (x.Equals("sys", StringComparison.OrdinalIgnoreCase) && t[i + 2].Is("databases"))
                    Replace(t, i, 3, new Tok(K.Id, schema.Fill("databases")));
            }
        }

        static void Replace(List<Tok> t, int at, int count, params Tok[] with)
        {
            t.RemoveRange(at, count);
            t.InsertRange(at, with);
        }

        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")") && --depth == 0) return i;
            }
            throw Syntax(t[t.Count - 1].S);
        }

        static List<List<Tok>> Split(List<Tok> t, int from, int to)
        {
            var parts = new List<List<Tok>>();
            int depth = 0, start = from;
            for (int i = from; i <= to; i++)
            {
                if (i < to && t[i].IsSym("(")) depth++;
                else if (i < to && t[i].IsSym(")")) depth--;
                else if (i == to || (depth == 0 && t[i].IsSym(",")))
                {
                    if (i > start) parts.Add(t.GetRange(start, i - start));
                    start = i + 1;
                }
            }
            return parts;
        }

        // ---- T-SQL to SQLite ----

        static readonly Dictionary<string, string> DateDiff = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "day", "CAST(julianday(date(__a2)) - julianday(date(__a1)) AS INTEGER)" },
            { "year", "(CAST(strftime('%Y', __a2) AS INTEGER) - CAST(strftime('%Y', __a1) AS INTEGER))" },
            { "month", "((CAST(strftime('%Y', __a2) AS INTEGER) - CAST(strftime('%Y', __a1) AS INTEGER)) * 12 + CAST(strftime('%m', __a2) AS INTEGER) - CAST(strftime('%m', __a1) AS INTEGER))" },
            { "hour", "CAST(round((julianday(strftime('%Y-%m-%d %H:00:00', __a2)) - julianday(strftime('%Y-%m-%d %H:00:00', __a1))) * 24) AS INTEGER)" },
            { "minute", "CAST(round((julianday(strftime('%Y-%m-%d %H:%M:00', __a2)) - julianday(strftime('%Y-%m-%d %H:%M:00', __a1))) * 1440) AS INTEGER)" },
            { "second", "CAST(round((julianday(strftime('%Y-%m-%d %H:%M:%S', __a2)) - julianday(strftime('%Y-%m-%d %H:%M:%S', __a1))) * 86400) AS INTEGER)" },
        };

        /// <summary>
        /// Only these abbreviations and the full names day, year, month, hour, minute and second
        /// are known. SQL Server's DATEDIFF also takes parts such as week, quarter, dayofyear and
        /// millisecond, which raise error 155 here.
        /// </summary>
        static readonly Dictionary<string, string> DatePart = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "d", "day" }, { "dd", "day" }, { "yy", "year" }, { "yyyy", "year" }, { "m", "month" }, { "mm", "month" },
            { "hh", "hour" }, { "mi", "minute" }, { "n", "minute" }, { "s", "second" }, { "ss", "second" },
        };

        const string Now = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";

        static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "isnull", "ifnull(__a0, __a1)" }, { "len", "length(rtrim(__a0, ' '))" }, { "getdate", Now },
        };

        /// <summary>Template tokens with each __aN replaced by argument N in parentheses.</summary>
        static List<Tok> Build(string template, List<List<Tok>> args)
        {
            var r = new List<Tok>();
            foreach (var x in Lexer.Tokenize(template))
            {
                int n;
                if (x.K == K.Word && x.S.StartsWith("__a") && int.TryParse(x.S.Substring(3), out n))
                {
                    if (n >= args.Count) throw Errors.Make(174, "The function requires " + (n + 1) + " argument(s).");
                    r.Add(new Tok(K.Sym, "("));
                    r.AddRange(args[n]);
                    r.Add(new Tok(K.Sym, ")"));
                }
                else r.Add(x);
            }
            return r;
        }

        void Translate(List<Tok> t)
        {
            Top(t);
            for (int i = 0; i + 2 < t.Count; i++) if (t[i].Is("for") && t[i + 1].Is("xml") && t[i + 2].Is("raw")) ForXmlRaw(t, i);
            // Whether + means concatenation is guessed from string literals, call names and known
            // text column names in the tokens. SQL Server decides by the operands' data types.
            for (int i = 1; i + 1 < t.Count; i++)
                if (t[i].IsSym("+") && (t[i - 1].K != K.Sym || t[i - 1].IsSym(")")) && (Stringy(t, i - 1, false) || Stringy(t, i + 1, true)))
                    t[i] = new Tok(K.Sym, "||");
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("current_timestamp")) { Replace(t, i, 1, Lexer.Tokenize(Now).ToArray()); continue; }
                if (t[i].K != K.Word || i + 1 >= t.Count || !t[i + 1].IsSym("(") || (i > 0 && t[i - 1].IsSym("."))) continue;
                string template = null;
                bool datediff = t[i].Is("datediff");
                if (!datediff && !Functions.TryGetValue(t[i].S, out template)) continue;
                int close = Close(t, i + 1);
                var args = Split(t, i + 2, close);
                if (datediff)
                {
                    string part = args.Count == 3 && args[0].Count == 1 ? args[0][0].S : "";
                    string p;
                    if (!DateDiff.TryGetValue(DatePart.TryGetValue(part, out p) ? p : part, out template))
                        throw Errors.Make(155, "'" + part + "' is not a recognized datediff option.");
                }
                Replace(t, i, close - i + 1, Build(template, args).ToArray());
            }
        }

        /// <summary>SELECT TOP n becomes LIMIT n at the end of that SELECT.</summary>
        static void Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("select")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("distinct") || t[j].Is("all"))) j++;
                if (j + 1 >= t.Count || !t[j].Is("top")) continue;
                int end = t[j + 1].IsSym("(") ? Close(t, j + 1) + 1 : j + 2;
                var n = t.GetRange(j + 1, end - j - 1);
                // TOP ... PERCENT fails here, though SQL Server accepts it.
                if (end < t.Count && t[end].Is("percent")) throw Errors.Make(0, "TOP PERCENT is not supported.");
                // WITH TIES is dropped, so exactly n rows come back. SQL Server would also return
                // the rows that tie with the last one.
                if (end + 1 < t.Count && t[end].Is("with") && t[end + 1].Is("ties")) end += 2;
                t.RemoveRange(j, end - j);
                int e = j, depth = 0;
                for (; e < t.Count; e++)
                {
                    if (t[e].IsSym("(")) depth++;
                    else if (t[e].IsSym(")") && depth-- == 0) break;
                }
                t.Insert(e, new Tok(K.Word, "LIMIT"));
                t.InsertRange(e + 1, n);
            }
        }

        /// <summary>
        /// (SELECT cols FROM ... FOR XML RAW) becomes the concatenation of one &lt;row col="..."/&gt;
        /// per row, in the subquery's order, NULL when there are no rows.
        /// </summary>
        static void ForXmlRaw(List<Tok> t, int at)
        {
            int open = -1, depth = 0;
            for (int k = at - 1; k >= 0 && open < 0; k--)
            {
                if (t[k].IsSym(")")) depth++;
                else if (t[k].IsSym("(") && depth-- == 0) open = k;
            }
            // FOR XML RAW works here only inside a parenthesised subquery. SQL Server also accepts
            // it on a top-level SELECT.
            if (open < 0 || !t[open + 1].Is("select")) throw Errors.Make(0, "FOR XML is supported in a subquery only.");
            string element = "row";
            int end = at + 3;
            if (end < t.Count && t[end].IsSym("(")) { element = t[end + 1].S; end = Close(t, end) + 1; }
            int from = -1;
            depth = 0;
            for (int k = open + 2; k < at && from < 0; k++)
            {
                if (t[k].IsSym("(")) depth++;
                else if (t[k].IsSym(")")) depth--;
                else if (depth == 0 && t[k].Is("from")) from = k;
            }
            if (from < 0) throw Syntax("for");
            var r = Lexer.Tokenize("( SELECT group_concat(sx_x, '') FROM ( SELECT '<" + element + "'");
            foreach (var item in Split(t, open + 2, from))
            {
                int asAt = item.FindIndex(x => x.Is("as"));
                var expr = asAt >= 0 ? item.GetRange(0, asAt) : item;
                string name = item.Last(x => x.IsName).S;
                r.AddRange(Build("|| ifnull(' " + name.Replace("'", "''") + "=\"' || replace(replace(replace(replace(__a0, '&', '&amp;'), " +
                                 "'<', '&lt;'), '>', '&gt;'), '\"', '&quot;') || '\"', '')", new List<List<Tok>> { expr }));
            }
            r.AddRange(Lexer.Tokenize("|| '/>' AS sx_x"));
            r.AddRange(t.GetRange(from, at - from));
            r.AddRange(Lexer.Tokenize(") )"));
            Replace(t, open, Close(t, open) - open + 1, r.ToArray());
        }

        /// <summary>Whether the operand of + that ends (or starts) at i is text, so + means concatenation.</summary>
        bool Stringy(List<Tok> t, int i, bool right)
        {
            var x = t[i];
            if (x.K == K.Str) return true;
            if (right && x.IsName && i + 2 < t.Count && t[i + 1].IsSym(".")) return Stringy(t, i + 2, true);
            if (right && x.K == K.Word && i + 1 < t.Count && t[i + 1].IsSym("(")) return Stringy(t, i + 1, true);
            if (x.IsName) return TextColumns().Contains(x.S);
            if (!(right ? x.IsSym("(") : x.IsSym(")"))) return false;
            int a = i, b = i;
            if (right) b = Close(t, i);
            else
                for (int depth = 0; a >= 0; a--)
                {
                    if (t[a].IsSym(")")) depth++;
                    else if (t[a].IsSym("(") && --depth == 0) break;
                }
            // A call: by what the function gives; parentheses alone, or a function that gives
            // its argument's type: by what they hold.
            string f = a > 0 && t[a - 1].K == K.Word ? t[a - 1].S.ToLowerInvariant() : "";
            if (f.Length > 0 && !PassThrough.Contains(f)) return TextFunctions.Contains(f);
            for (int k = a; k <= b && k >= 0; k++)
                if (t[k].K == K.Str || (t[k].IsName && (t[k].S.ToLowerInvariant().Contains("char") || TextColumns().Contains(t[k].S)))) return true;
            return false;
        }

        static readonly HashSet<string> PassThrough = new HashSet<string> { "isnull", "ifnull", "coalesce", "cast", "convert", "max", "min" };
        static readonly HashSet<string> TextFunctions = new HashSet<string>
            { "replace", "ltrim", "rtrim", "trim", "upper", "lower", "substring", "substr", "left", "right", "char", "nchar", "str", "replicate", "space" };

        HashSet<string> TextColumns()
        {
            if (textColumns == null)
            {
                textColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var name in schema.TableNames())
                    foreach (var c in schema.Load(name).Cols)
                        if (Schema.IsText(c.Type)) textColumns.Add(c.Name);
            }
            return textColumns;
        }

        // ---- databases ----

        Reader CreateDatabase(List<Tok> t)
        {
            string name = t[2].S, file = null;
            var dbs = Catalog.Load();
            if (Catalog.IsSystem(name) || dbs.ContainsKey(name))
                throw Errors.Make(1801, "Database '" + name + "' already exists. Choose a different database name.");
            for (int i = 3; i + 2 < t.Count && file == null; i++)
                if (t[i].Is("filename") && t[i + 1].IsSym("=") && t[i + 2].K == K.Str) file = t[i + 2].S;
            if (file == null) file = Path.Combine(Catalog.Dir, name + ".mdf");
            var path = Catalog.MapPath(file);
            const string failed = "\r\nCREATE DATABASE failed. Some file names listed could not be created. Check related errors.";
            if (File.Exists(path))
                throw Errors.Make(5170, "Cannot create file '" + file + "' because it already exists. Change the file path or the file name, and retry the operation." + failed);
            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))))
                throw Errors.Make(5133, "Directory lookup for the file \"" + file + "\" failed with the operating system error 3(The system cannot find the path specified.)." + failed);
            // A single SQLite file is made at the .mdf path. No log file is created beside it, as
            // SQL Server would create one.
            using (var c = new SqliteConnection(new DbConnectionStringBuilder { { "Data Source", path }, { "Version", 3 } }.ConnectionString))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA user_version = 1"; cmd.ExecuteNonQuery(); }
            }
            dbs[name] = Path.GetFullPath(path);
            Catalog.Save(dbs);
            return new Reader(-1);
        }

        static Reader AlterDatabase(List<Tok> t)
        {
            if (!Catalog.IsSystem(t[2].S) && !Catalog.Load().ContainsKey(t[2].S))
                throw Errors.Make(5011, "User does not have permission to alter database '" + t[2].S + "', the database does not exist, or the " +
                                        "database is not in a state that allows access checks.\r\nALTER DATABASE statement failed.");
            // Only the database's existence is checked. The requested change is not carried out,
            // unlike in SQL Server.
            return new Reader(-1);
        }

        Reader DropDatabase(List<Tok> t)
        {
            var dbs = Catalog.Load();
            foreach (var part in Split(t, 2, t.Count))
            {
                string name = part[part.Count - 1].S;
                if (Catalog.IsSystem(name)) throw Errors.Make(3708, "Cannot drop the database '" + name + "' because it is a system database.");
                string path;
                if (!dbs.TryGetValue(name, out path))
                    throw Errors.Make(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                if (name.Equals(conn.Database, StringComparison.OrdinalIgnoreCase))
                    throw Errors.Make(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
                if (conn.Attached.Remove(name)) schema.Exec("DETACH DATABASE " + Schema.Quote(name));
                dbs.Remove(name);
                Catalog.Save(dbs);
                foreach (var f in new[] { path, path + "-journal", path + "-wal", path + "-shm" }) File.Delete(f);
            }
            return new Reader(-1);
        }

        static Reader Databases()
        {
            var dbs = Catalog.Load();
            var rows = new List<object[]>();
            foreach (var n in Catalog.Names())
            {
                string path;
                // A database with no file on record, such as a system database, is reported as a
                // fixed 8192 KB rather than its real size.
                int kb = dbs.TryGetValue(n, out path) && File.Exists(path) ? (int)(new FileInfo(path).Length / 1024) : 8192;
                rows.Add(new object[] { n, kb, DBNull.Value });
            }
            return new Reader(new[] { "DATABASE_NAME", "DATABASE_SIZE", "REMARKS" }, new[] { typeof(string), typeof(int), typeof(string) }, rows);
        }

        // ---- tables ----

        /// <summary>One column definition; pk tells whether it carries PRIMARY KEY (named pkName, if given).</summary>
        Col ParseCol(List<Tok> x, out bool pk, out string pkName)
        {
            pk = false;
            pkName = null;
            var c = new Col { Name = x[0].S };
            var stops = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                { "identity", "not", "null", "primary", "unique", "default", "constraint", "collate", "check", "references", "rowguidcol", "sparse" };
            var type = new List<string>();
            int i = 1;
            for (; i < x.Count && x[i].IsName && !stops.Contains(x[i].S); i++) type.Add(x[i].S);
            c.Type = String.Join(" ", type);
            if (i < x.Count && x[i].IsSym("("))
            {
                int e = Close(x, i);
                c.Type += "(" + String.Join(",", x.GetRange(i + 1, e - i - 1).Where(k => !k.IsSym(",")).Select(k => k.S)) + ")";
                i = e + 1;
            }
            if (c.Type.Equals("counter", StringComparison.OrdinalIgnoreCase) || c.Type.Equals("autoincrement", StringComparison.OrdinalIgnoreCase))
                c.Identity = true;   // Access
            string constraint = null;
            // Column-level UNIQUE, CHECK, REFERENCES and COLLATE clauses are passed over and take
            // no effect, whereas SQL Server enforces them.
            while (i < x.Count)
            {
                if (x[i].Is("identity"))
                {
                    c.Identity = true;
                    i = i + 1 < x.Count && x[i + 1].IsSym("(") ? Close(x, i + 1) + 1 : i + 1;
                }
                else if (x[i].Is("not") && i + 1 < x.Count && x[i + 1].Is("null")) { c.NotNull = true; i += 2; }
                else if (x[i].Is("primary")) { pk = true; pkName = constraint; i++; }
                else if (x[i].Is("constraint") && i + 1 < x.Count) { constraint = x[i + 1].S; i += 2; }
                else if (x[i].Is("default") && i + 1 < x.Count)
                {
                    int s = ++i;
                    if (x[i].IsSym("-") || x[i].IsSym("+")) i++;
                    i = x[i].IsSym("(") ? Close(x, i) + 1 : i + 1 < x.Count && x[i + 1].IsSym("(") ? Close(x, i + 1) + 1 : i + 1;
                    var d = x.GetRange(s, Math.Min(i, x.Count) - s);
                    Translate(d);
                    c.Default = Lexer.Join(d);
                }
                else if (x[i].IsSym("(")) i = Close(x, i) + 1;
                else i++;
            }
            if (pk || c.Identity) c.NotNull = true;
            return c;
        }

        static List<string> KeyColumns(List<Tok> x)
        {
            int open = x.FindIndex(k => k.IsSym("("));
            if (open < 0) throw Syntax(x[x.Count - 1].S);
            return Split(x, open + 1, Close(x, open)).Select(p => p[0].S).ToList();
        }

        Reader CreateTable(List<Tok> t)
        {
            var tb = new Table { Name = t[2].S };
            if (schema.Load(tb.Name) != null) throw Errors.Make(2714, "There is already an object named '" + tb.Name + "' in the database.");
            if (t.Count < 4 || !t[3].IsSym("(")) throw Syntax(t[t.Count - 1].S);
            foreach (var item in Split(t, 4, Close(t, 3)))
            {
                string name = item[0].Is("constraint") ? item[1].S : null;
                var rest = name != null ? item.Skip(2).ToList() : item;
                // Table-level UNIQUE, FOREIGN KEY, CHECK and INDEX items are skipped by the next
                // branch, so, unlike in SQL Server, they are never created or enforced.
                if (rest[0].Is("primary")) { tb.Pk = KeyColumns(rest); tb.PkName = name; }
                else if (rest[0].Is("unique") || rest[0].Is("foreign") || rest[0].Is("check") || rest[0].Is("index")) continue;
                else
                {
                    bool pk;
                    string pkName;
                    var c = ParseCol(item, out pk, out pkName);
                    if (pk) { tb.Pk = new List<string> { c.Name }; tb.PkName = pkName; }
                    tb.Cols.Add(c);
                }
            }
            if (tb.PkName == null) tb.PkName = Schema.NewPkName(tb.Name);
            foreach (var p in tb.Pk)
            {
                var c = tb.Find(p);
                if (c == null) throw Errors.Make(1911, "Column name '" + p + "' does not exist in the target table or view.");
                c.NotNull = true;
            }
            schema.Exec(Schema.Ddl(tb, tb.Name));
            return new Reader(-1);
        }

        Reader CreateIndex(List<Tok> t)
        {
            // CLUSTERED and NONCLUSTERED are removed, so every index becomes an ordinary SQLite
            // index with no clustering.
            t.RemoveAll(x => x.Is("clustered") || x.Is("nonclustered"));
            int on = t.FindIndex(x => x.Is("on"));
            int open = on < 0 ? -1 : t.FindIndex(on, x => x.IsSym("("));
            if (open < 0) throw Syntax(t[t.Count - 1].S);
            int close = Close(t, open);
            // Anything after the column list, such as INCLUDE or WITH options, is cut off rather
            // than applied as SQL Server would apply it.
            t.RemoveRange(close + 1, t.Count - close - 1);
            schema.Exec(Lexer.Join(t));
            return new Reader(-1);
        }

        Reader AlterTable(List<Tok> t)
        {
            if (t.Count < 5) throw Syntax(t[t.Count - 1].S);
            var tb = schema.Load(t[2].S);
            if (tb == null) throw Errors.Make(4902, "Cannot find the object \"" + t[2].S + "\" because it does not exist or you do not have permissions.");
            var from = Schema.Same(tb);
            string db = conn.Database;
            if (t[3].Is("add"))
            {
                foreach (var item in Split(t, 4, t.Count))
                {
                    string name = item[0].Is("constraint") ? item[1].S : null;
                    if ((name != null ? item[2] : item[0]).Is("primary")) AddKey(tb, name, KeyColumns(item), from);
                    else
                    {
                        bool pk;
                        string pkName;
                        var c = ParseCol(item, out pk, out pkName);
                        if (tb.Find(c.Name) != null)
                            throw Errors.Make(2705, "Column names in each table must be unique. Column name '" + c.Name + "' in table '" + tb.Name + "' is specified more than once.");
                        if (!pk && !c.Identity && (!c.NotNull || c.Default != null))
                            schema.Exec("ALTER TABLE main." + Schema.Quote(tb.Name) + " ADD COLUMN " + Schema.ColDdl(c, null));
                        else
                        {
                            if (c.NotNull && c.Default == null && !c.Identity && Convert.ToInt64(schema.Scalar("SELECT count(*) FROM main." + Schema.Quote(tb.Name))) > 0)
                                throw Errors.Make(4901, "ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition " +
                                    "specified, or the column being added is an identity or timestamp column, or alternatively if none of the previous " +
                                    "conditions are satisfied the table must be empty to allow addition of this column. Column '" + c.Name +
                                    "' cannot be added to non-empty table '" + tb.Name + "' because it does not satisfy these conditions.");
                            tb.Cols.Add(c);
                            if (pk) AddKey(tb, pkName, new List<string> { c.Name }, from);
                            else schema.Rebuild(tb, from);
                        }
                    }
                    tb = schema.Load(tb.Name);
                    from = Schema.Same(tb);
                }
            }
            else if (t[3].Is("alter") && t[4].Is("column"))
            {
                bool pk;
                string pkName;
                var n = ParseCol(t.Skip(5).ToList(), out pk, out pkName);
                var c = tb.Find(n.Name);
                if (c == null) throw Errors.Make(4924, "ALTER TABLE ALTER COLUMN failed because column '" + n.Name + "' does not exist in table '" + tb.Name + "'.");
                if (tb.InPk(c.Name)) throw Dependent(tb.PkName, c.Name, "ALTER TABLE ALTER COLUMN");
                if (n.NotNull && Convert.ToInt64(schema.Scalar("SELECT count(*) FROM main." + Schema.Quote(tb.Name) + " WHERE " + Schema.Quote(c.Name) + " IS NULL")) > 0)
                    throw Errors.Make(515, "Cannot insert the value NULL into column '" + c.Name + "', table '" + db + ".dbo." + tb.Name +
                                           "'; column does not allow nulls. UPDATE fails.\r\nThe statement has been terminated.");
                c.Type = n.Type;
                c.NotNull = n.NotNull || c.Identity;
                schema.Rebuild(tb, from);
            }
            else if (t[3].Is("drop"))
            {
                bool column = t[4].Is("column");
                int at = t[4].Is("column") || t[4].Is("constraint") ? 5 : 4;
                if (t.Count > at + 1 && t[at].Is("if") && t[at + 1].Is("exists")) at += 2;
                foreach (var part in Split(t, at, t.Count))
                {
                    // A constraint name can match only the primary key, since no other constraints
                    // are kept. Other names raise error 3728, where SQL Server would drop those
                    // constraints.
                    string name = part[0].S;
                    if (column)
                    {
                        var c = tb.Find(name);
                        if (c == null) throw Errors.Make(4924, "ALTER TABLE DROP COLUMN failed because column '" + name + "' does not exist in table '" + tb.Name + "'.");
                        // Only the primary key is checked for dependence, so a column with a
                        // DEFAULT is dropped along with its default. SQL Server refuses to drop it
                        // until that default constraint is dropped.
                        if (tb.InPk(name)) throw Dependent(tb.PkName, name, "ALTER TABLE DROP COLUMN");
                        tb.Cols.Remove(c);
                    }
                    else if (tb.Pk.Count > 0 && tb.PkName.Equals(name, StringComparison.OrdinalIgnoreCase)) tb.Pk.Clear();
                    else throw Errors.Make(3728, "'" + name + "' is not a constraint.\r\nCould not drop constraint. See previous errors.");
                }
                schema.Rebuild(tb, from);
            }
            else throw Syntax(t[3].S);
            return new Reader(-1);
        }

        static SqlExpressException Dependent(string obj, string col, string what)
        {
            return Errors.Make(5074, "The object '" + obj + "' is dependent on column '" + col + "'.\r\n" + what + " " + col +
                                     " failed because one or more objects access this column.");
        }

        void AddKey(Table tb, string name, List<string> cols, Dictionary<string, string> from)
        {
            const string see = "\r\nCould not create constraint or index. See previous errors.";
            if (tb.Pk.Count > 0) throw Errors.Make(1779, "Table '" + tb.Name + "' already has a primary key defined on it." + see);
            var keys = new List<string>();
            foreach (var n in cols)
            {
                var c = tb.Find(n);
                if (c == null) throw Errors.Make(1911, "Column name '" + n + "' does not exist in the target table or view." + see);
                if (!c.NotNull) throw Errors.Make(8111, "Cannot define PRIMARY KEY constraint on nullable column in table '" + tb.Name + "'." + see);
                keys.Add(c.Name);
            }
            name = name ?? Schema.NewPkName(tb.Name);
            var q = keys.Select(Schema.Quote).ToList();
            var dup = schema.Scalar("SELECT " + String.Join(" || ', ' || ", q.Select(k => "CAST(" + k + " AS TEXT)")) + " FROM main." +
                                    Schema.Quote(tb.Name) + " GROUP BY " + String.Join(", ", q) + " HAVING count(*) > 1 LIMIT 1");
            if (dup != null)
                throw Errors.Make(1505, "The CREATE UNIQUE INDEX statement terminated because a duplicate key was found for the object name 'dbo." +
                                        tb.Name + "' and the index name '" + name + "'. The duplicate key value is (" + dup + ")." + see +
                                        "\r\nThe statement has been terminated.");
            tb.Pk = keys;
            tb.PkName = name;
            schema.Rebuild(tb, from);
        }

        Reader Rename(List<Tok> t)
        {
            var args = Split(t, 1, t.Count).Select(p => p[p.Count - 1].S).ToList();
            if (args.Count < 2) throw Errors.Make(201, "Procedure or function 'sp_rename' expects parameter '@newname', which was not supplied.");
            string old = args[0], to = args[1];
            int dot = old.LastIndexOf('.');
            var tb = schema.Load(dot < 0 ? old : old.Substring(0, dot).Split('.').Last());
            if (dot < 0)
            {
                if (tb == null)
                    throw Errors.Make(15225, "No item by the name of '" + old + "' could be found in the current database '" + conn.Database +
                                             "', given that @itemtype was input as '(null)'.");
                schema.Exec("ALTER TABLE main." + Schema.Quote(tb.Name) + " RENAME TO " + Schema.Quote(to));
                return new Reader(-1);
            }
            var c = tb == null ? null : tb.Find(old.Substring(dot + 1));
            if (c == null) throw Errors.Make(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
            if (tb.Find(to) != null)
                throw Errors.Make(15335, "Error: The new name '" + to + "' is already in use as a COLUMN name and would cause a duplicate that is not permitted.");
            schema.Exec("ALTER TABLE main." + Schema.Quote(tb.Name) + " RENAME COLUMN " + Schema.Quote(c.Name) + " TO " + Schema.Quote(to));
            return new Reader(-1);
        }

        // ---- BULK INSERT ----

        Reader Bulk(List<Tok> t)
        {
            if (t.Count < 5 || !t[1].Is("insert") || !t[3].Is("from") || t[4].K != K.Str) throw Syntax(t[t.Count - 1].S);
            var tb = schema.Load(t[2].S);
            if (tb == null) throw Errors.InvalidObject(t[2].S);
            string terminator = "\t";
            int first = 1;
            bool keepIdentity = false;
            int with = t.FindIndex(5, x => x.Is("with"));
            if (with > 0 && with + 1 < t.Count && t[with + 1].IsSym("("))
                foreach (var o in Split(t, with + 2, Close(t, with + 1)))
                {
                    // Only FIELDTERMINATOR, FIRSTROW and KEEPIDENTITY are read. Other BULK INSERT
                    // options, such as ROWTERMINATOR, LASTROW or CODEPAGE, are ignored, and rows
                    // always end at a line feed.
                    string key = o[0].S.ToLowerInvariant(), val = o.Count > 2 ? o[2].S : "";
                    if (key == "fieldterminator") terminator = val.Replace("\\t", "\t").Replace("\\n", "\n");
                    else if (key == "firstrow") first = int.Parse(val, CultureInfo.InvariantCulture);
                    else if (key == "keepidentity") keepIdentity = true;
                }
            var path = Catalog.MapPath(t[4].S);
            if (!File.Exists(path))
                throw Errors.Make(4861, "Cannot bulk load because the file \"" + t[4].S + "\" could not be opened. Operating system error code " +
                                        (Directory.Exists(Path.GetDirectoryName(path)) ? "2(The system cannot find the file specified.)." : "3(The system cannot find the path specified.)."));
            var bytes = File.ReadAllBytes(path);
            string text;
            try { text = new UTF8Encoding(false, true).GetString(bytes); }
            catch (ArgumentException) { text = Encoding.GetEncoding(28591).GetString(bytes); }
            var lines = text.TrimStart('\uFEFF').Split('\n');
            var cols = tb.Cols.Where(c => keepIdentity || !c.Identity).ToList();
            int count = 0;
            using (var tr = conn.Sqlite.BeginTransaction())
            using (var cmd = conn.Sqlite.CreateCommand())
            {
                cmd.CommandText = "INSERT INTO main." + Schema.Quote(tb.Name) + " (" + String.Join(", ", cols.Select(c => Schema.Quote(c.Name))) +
                                  ") VALUES (" + String.Join(", ", cols.Select((c, k) => "@p" + k)) + ")";
                for (int row = first - 1; row < lines.Length; row++)
                {
                    var line = lines[row].TrimEnd('\r');
                    if (line.Length == 0) continue;
                    var fields = line.Split(new[] { terminator }, StringSplitOptions.None);
                    cmd.Parameters.Clear();
                    for (int k = 0, p = 0; k < tb.Cols.Count; k++)
                    {
                        var c = tb.Cols[k];
                        if (!cols.Contains(c)) continue;
                        string f = k < fields.Length ? fields[k] : "";
                        object v;
                        // An empty field always becomes NULL. SQL Server, without KEEPNULLS,
                        // stores the column's default there instead.
                        try { v = f.Length == 0 ? (object)DBNull.Value : Field(f, c.Type); }
                        catch (Exception)
                        {
                            throw Errors.Make(4864, "Bulk load data conversion error (type mismatch or invalid character for the specified codepage) for row " +
                                                    (row + 1) + ", column " + (k + 1) + " (" + c.Name + ").");
                        }
                        cmd.Parameters.Add(new SqliteParameter("@p" + p++, v));
                    }
                    cmd.ExecuteNonQuery();
                    count++;
                }
                tr.Commit();
            }
            return new Reader(count);
        }

        static object Field(string f, string decl)
        {
            var type = Reader.ClrType(decl);
            var inv = CultureInfo.InvariantCulture;
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte))
                return long.Parse(f.Trim(), NumberStyles.Integer, inv);
            if (type == typeof(double) || type == typeof(decimal)) return double.Parse(f.Trim(), NumberStyles.Float, inv);
            if (type == typeof(bool))
            {
                var s = f.Trim();
                if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                throw new FormatException();
            }
            if (type == typeof(DateTime))
            {
                DateTime d;
                if (!Lexer.TryParseDate(f, out d)) throw new FormatException();
                return d.ToString(Lexer.DateFormat, inv);
            }
            if (type == typeof(byte[]))
            {
                var h = f.Trim();
                if (h.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) h = h.Substring(2);
                return Enumerable.Range(0, h.Length / 2).Select(k => Convert.ToByte(h.Substring(k * 2, 2), 16)).ToArray();
            }
            return f;
        }
    }
}
