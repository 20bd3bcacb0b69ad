using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NorleRio
{
    /// <summary>
    /// Builds INSERT and UPDATE statements with the values written into the text as literals of
    /// the chosen dialect. Column names are bracketed; adding a column again replaces its value.
    /// </summary>
    public class SqlHelper
    {
        public enum dbType { SQL_SERVER, Access }

        private readonly dbType dialect;
        private readonly List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();

        public SqlHelper() : this(dbType.SQL_SERVER)
        {
        }

        public SqlHelper(dbType type)
        {
            dialect = type;
        }

        public void Add(string column, object value)
        {
            Add(column, ToLiteral(value, dialect), false);
        }

        /// <summary>
        /// With quote false the text goes in as it is (e.g. "null").
        /// </summary>
        public void Add(string column, string value, bool quote)
        {
            var text = quote ? ToLiteral(value, dialect) : value;
            columns.RemoveAll(c => String.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase));
            columns.Add(new KeyValuePair<string, string>(column, text));
        }

        public void Clear()
        {
            columns.Clear();
        }

        public string BuildCmd(string table, bool insert)
        {
            return insert ? BuildInsert("INSERT INTO " + table) : BuildUpdate("UPDATE " + table, "").TrimEnd();
        }

        public string BuildCmd(string table, bool insert, string where)
        {
            return BuildCmd(table, insert) + " " + where;
        }

        public string BuildInsert(string head)
        {
            return String.Format("{0} ({1}) VALUES ({2})", head,
                String.Join(", ", columns.Select(c => "[" + c.Key + "]")),
                String.Join(", ", columns.Select(c => c.Value)));
        }

        public string BuildUpdate(string head, string where)
        {
            return String.Format("{0} SET {1} {2}", head,
                String.Join(", ", columns.Select(c => "[" + c.Key + "] = " + c.Value)), where);
        }

        /// <summary>
        /// A value as a literal: strings quoted with ' doubled; null, DBNull and DateTime.MinValue
        /// as NULL; bool as 1/0 (Access True/False); dates as 'yyyy-MM-dd HH:mm:ss.fff' (Access
        /// #yyyy-MM-dd HH:mm:ss#, or #HH:mm:ss# for a time on MinValue's date); byte[] as 0x hex;
        /// numbers in the invariant culture.
        /// </summary>
        public static string ToLiteral(object value, dbType type)
        {
            if (value == null || value is DBNull) return "NULL";
            if (value is bool)
                return type == dbType.Access ? ((bool)value ? "True" : "False") : ((bool)value ? "1" : "0");
            if (value is DateTime)
            {
                var dt = (DateTime)value;
                if (dt == DateTime.MinValue) return "NULL";
                if (type == dbType.SQL_SERVER) return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                return dt.Date == DateTime.MinValue.Date
                    ? "#" + dt.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "#"
                    : "#" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            if (value is byte[]) return "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
            if (value is string || value is char) return "'" + value.ToString().Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
