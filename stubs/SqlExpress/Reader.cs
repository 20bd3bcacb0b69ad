// Stand-in for SQL Server Express and the Access (ACE/Jet OLE DB) engine, over SQLite: the rows a
// statement returns, typed the way SQL Server types them, and its errors in SQL Server's words.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlExpress
{
    /// <summary>A failed statement, with the message (and error number) SQL Server would give.</summary>
    [Serializable]
    public sealed class SqlExpressException : DbException
    {
        /// <summary>
        /// Derives from DbException, not SqlException, so a catch of SqlException does not catch
        /// it.
        /// </summary>
        public int Number { get; private set; }

        public SqlExpressException(int number, string message) : base(message) { Number = number; }
    }

    internal static class Errors
    {
        public static SqlExpressException Make(int number, string message) { return new SqlExpressException(number, message); }

        public static SqlExpressException InvalidObject(string name) { return Make(208, "Invalid object name '" + name + "'."); }

        /// <summary>Rewords the common SQLite failures as SQL Server reports them.</summary>
        public static SqlExpressException Map(SqliteException e, Connection conn)
        {
            var lines = e.Message.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string m = lines.Length > 0 ? lines[lines.Length - 1].Trim() : e.Message;
            Match x;
            if ((x = Regex.Match(m, @"^no such table: (?:\w+\.)?(.+)$")).Success) return InvalidObject(x.Groups[1].Value);
            if ((x = Regex.Match(m, @"^no such column: (?:.+\.)?(.+)$")).Success) return Make(207, "Invalid column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"^(?:table|index|view) ""?(.+?)""? already exists$")).Success)
                return Make(2714, "There is already an object named '" + x.Groups[1].Value + "' in the database.");
            if ((x = Regex.Match(m, @"^duplicate column name: (.+)$")).Success)
                return Make(2705, "Column names in each table must be unique. Column name '" + x.Groups[1].Value + "' is specified more than once.");
            // Every UNIQUE failure is worded as a primary key violation, whereas SQL Server words
            // a UNIQUE constraint or a unique index (error 2601) differently.
            if ((x = Regex.Match(m, @"^UNIQUE constraint failed: (\w+)\.")).Success)
            {
                var t = conn.Schema.Load(x.Groups[1].Value);
                string pk = t != null ? t.PkName : "PK_" + x.Groups[1].Value;
                return Make(2627, "Violation of PRIMARY KEY constraint '" + pk + "'. Cannot insert duplicate key in object 'dbo." +
                                  x.Groups[1].Value + "'.\r\nThe statement has been terminated.");
            }
            if ((x = Regex.Match(m, @"^NOT NULL constraint failed: (\w+)\.(.+)$")).Success)
                return Make(515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + conn.Database +
                                 ".dbo." + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.\r\nThe statement has been terminated.");
            if ((x = Regex.Match(m, @"^near ""(.*)"": syntax error$")).Success) return Make(102, "Incorrect syntax near '" + x.Groups[1].Value + "'.");
            if (m == "incomplete input") return Make(102, "Incorrect syntax near the end of the statement.");
            if ((x = Regex.Match(m, @"^no such function: (.+)$")).Success)
                return Make(195, "'" + x.Groups[1].Value + "' is not a recognized built-in function name.");
            if ((x = Regex.Match(m, @"^ambiguous column name: (?:.+\.)?(.+)$")).Success) return Make(209, "Ambiguous column name '" + x.Groups[1].Value + "'.");
            if (Regex.IsMatch(m, @"has \d+ columns but \d+ values were supplied|\d+ values for \d+ columns"))
                return Make(213, "Column name or number of supplied values does not match table definition.");
            // Always names varchar and int, whereas SQL Server names the types actually involved.
            if (m == "datatype mismatch") return Make(245, "Conversion failed when converting the varchar value to data type int.");
            if (m.StartsWith("database is locked", StringComparison.Ordinal)) return Make(1222, "Lock request time out period exceeded.");
            return Make(0, m);
        }
    }

    /// <summary>
    /// All rows of one result, read at once so that the database is free again when the statement
    /// returns. Names come as the statement gives them (a join may repeat one); values carry the
    /// .NET type of the column's SQL Server type.
    /// </summary>
    internal sealed class Reader : DbDataReader
    {
        readonly string[] names;
        readonly Type[] types;
        readonly List<object[]> rows;
        readonly int affected;
        int pos = -1;
        bool closed;

        public Reader(int recordsAffected)
        {
            names = new string[0];
            types = new Type[0];
            rows = new List<object[]>();
            affected = recordsAffected;
        }

        public Reader(string[] names, Type[] types, List<object[]> rows)
        {
            this.names = names;
            this.types = types;
            this.rows = rows;
            affected = -1;
        }

        public static Reader From(DataTable t)
        {
            var n = new string[t.Columns.Count];
            var ty = new Type[n.Length];
            for (int i = 0; i < n.Length; i++) { n[i] = t.Columns[i].ColumnName; ty[i] = t.Columns[i].DataType; }
            var rows = new List<object[]>();
            foreach (DataRow r in t.Rows) rows.Add(r.ItemArray);
            return new Reader(n, ty, rows);
        }

        /// <summary>The .NET type of a declared column type; null for an expression without one.</summary>
        public static Type ClrType(string decl)
        {
            switch (Schema.BaseType(decl))
            {
                case "": return null;
                case "int": case "long": case "mediumint": return typeof(int);
                case "bigint": return typeof(long);
                case "smallint": return typeof(short);
                case "tinyint": case "byte": return typeof(byte);
                case "bit": case "yesno": case "logical": case "boolean": return typeof(bool);
                // A SQL Server real reads as double here, where SqlDataReader gives it as Single.
                case "float": case "double": case "real": case "single": return typeof(double);
                case "decimal": case "numeric": case "money": case "smallmoney": case "currency": return typeof(decimal);
                // time reads as DateTime here, where SqlDataReader gives TimeSpan.
                case "datetime": case "date": case "time": case "smalldatetime": case "datetime2": return typeof(DateTime);
                case "image": case "binary": case "varbinary": case "blob": case "longbinary": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        static readonly Regex StoredDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

        public static Reader Read(SqliteDataReader r, bool dml)
        {
            int n = r.FieldCount;
            if (n == 0) return new Reader(dml ? r.RecordsAffected : -1);
            var names = new string[n];
            var types = new Type[n];
            for (int i = 0; i < n; i++) { names[i] = r.GetName(i); types[i] = ClrType(r.GetDataTypeName(i)); }
            var rows = new List<object[]>();
            while (r.Read())
            {
                var v = new object[n];
                for (int i = 0; i < n; i++)
                {
                    if (r.IsDBNull(i)) { v[i] = DBNull.Value; continue; }
                    object raw = Raw(r, i, types[i] == typeof(DateTime));
                    v[i] = types[i] == null ? raw : Convert(raw, types[i]);
                }
                rows.Add(v);
            }
            for (int i = 0; i < n; i++)
            {
                if (types[i] != null) continue;
                // An expression column: typed from its values, as SQL Server types the expression.
                bool ints = true, nums = true, dates = true, any = false; Type other = null;
                foreach (var row in rows)
                {
                    var o = row[i];
                    if (o is DBNull) continue;
                    any = true;
                    if (!(o is long) || (long)o < int.MinValue || (long)o > int.MaxValue) ints = false;
                    if (!(o is long || o is double)) nums = false;
                    if (!(o is string) || !StoredDate.IsMatch((string)o)) dates = false;
                    if (!(o is long || o is double || o is string)) other = o.GetType();
                }
                // Typed from the values returned, so with no non-null value the column is string;
                // SQL Server types an expression from its definition, whatever the rows hold.
                types[i] = !any ? typeof(string) : other ?? (ints ? typeof(int) : nums ? typeof(double) : dates ? typeof(DateTime) : typeof(string));
                foreach (var row in rows) if (!(row[i] is DBNull)) row[i] = Convert(row[i], types[i]);
            }
            return new Reader(names, types, rows);
        }

        /// <summary>The stored value: text first for dates, else as SQLite reads it; DBNull when neither reads.</summary>
        static object Raw(SqliteDataReader r, int i, bool text)
        {
            for (int k = text ? 0 : 1; k < 3; k++)
            {
                try { return k == 1 ? r.GetValue(i) : r.GetString(i); }
                catch (Exception) { }
            }
            return DBNull.Value;
        }

        public static object Convert(object o, Type t)
        {
            if (o == null || o is DBNull || o.GetType() == t) return o ?? DBNull.Value;
            try
            {
                if (t == typeof(DateTime))
                {
                    DateTime d;
                    return Lexer.TryParseDate(System.Convert.ToString(o, CultureInfo.InvariantCulture), out d) ? (object)d : DBNull.Value;
                }
                if (t == typeof(bool))
                {
                    var s = o as string;
                    if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return System.Convert.ToDouble(o, CultureInfo.InvariantCulture) != 0;
                }
                if (t == typeof(byte[])) return o as byte[] ?? System.Text.Encoding.UTF8.GetBytes(o.ToString());
                if (t == typeof(string) && o is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])o);
                return System.Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
            }
            catch (Exception) { return DBNull.Value; }
        }

        public override int FieldCount { get { return names.Length; } }
        public override int RecordsAffected { get { return affected; } }
        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int Depth { get { return 0; } }
        public override bool Read() { return ++pos < rows.Count; }
        /// <summary>
        /// Only one result set: this always gives false, where SqlDataReader moves on to the next
        /// result of a batch.
        /// </summary>
        public override bool NextResult() { pos = rows.Count; return false; }
        public override void Close() { closed = true; }
        public override string GetName(int i) { return names[i]; }
        public override Type GetFieldType(int i) { return types[i]; }
        /// <summary>
        /// The .NET type name, such as Int32, where SqlDataReader gives the SQL Server name, such
        /// as int.
        /// </summary>
        public override string GetDataTypeName(int i) { return types[i].Name; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++) if (String.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int i) { return rows[pos][i]; }
        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool IsDBNull(int i) { return GetValue(i) is DBNull; }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            Array.Copy(rows[pos], values, n);
            return n;
        }

        /// <summary>
        /// The typed getters convert the stored value (GetString on an int column gives its
        /// digits), where SqlDataReader throws InvalidCastException on a type mismatch.
        /// </summary>
        public override bool GetBoolean(int i) { return (bool)Convert(GetValue(i), typeof(bool)); }
        public override byte GetByte(int i) { return (byte)Convert(GetValue(i), typeof(byte)); }
        /// <summary>
        /// SqlDataReader does not support GetChar and throws NotSupportedException; here it gives
        /// the first character of the text.
        /// </summary>
        public override char GetChar(int i) { return GetString(i)[0]; }
        public override DateTime GetDateTime(int i) { return (DateTime)Convert(GetValue(i), typeof(DateTime)); }
        public override decimal GetDecimal(int i) { return (decimal)Convert(GetValue(i), typeof(decimal)); }
        public override double GetDouble(int i) { return (double)Convert(GetValue(i), typeof(double)); }
        public override float GetFloat(int i) { return (float)Convert(GetValue(i), typeof(float)); }
        public override Guid GetGuid(int i) { return new Guid(GetString(i)); }
        public override short GetInt16(int i) { return (short)Convert(GetValue(i), typeof(short)); }
        public override int GetInt32(int i) { return (int)Convert(GetValue(i), typeof(int)); }
        public override long GetInt64(int i) { return (long)Convert(GetValue(i), typeof(long)); }
        public override string GetString(int i) { return (string)Convert(GetValue(i), typeof(string)); }

        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length)
        {
            var b = (byte[])GetValue(i);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - offset));
            Array.Copy(b, offset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length)
        {
            var s = GetString(i);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - offset));
            s.CopyTo((int)offset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override DataTable GetSchemaTable()
        {
            if (names.Length == 0) return null;
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("AllowDBNull", typeof(bool));
            t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("IsUnique", typeof(bool));
            t.Columns.Add("IsAutoIncrement", typeof(bool));
            // Every column reports size -1, nullable, no key, not unique and not auto-increment,
            // where SqlDataReader reports each column's actual metadata.
            for (int i = 0; i < names.Length; i++) t.Rows.Add(names[i], i, -1, types[i], true, false, false, false);
            return t;
        }
    }
}
