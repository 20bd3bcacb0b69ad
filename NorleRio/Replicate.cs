using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using NorleRio.Library;

namespace NorleRio
{
    /// <summary>
    /// Records the statements that change data, for upload by the Sync: one line each,
    /// "serialized SQL" and a tab, appended to repl&lt;code&gt;.txt beside the executable (code MSTR
    /// for the master database). Client databases are recorded only while the selected client
    /// keeps its data on the server (Global.ReplicateClient).
    /// </summary>
    public class Replicate
    {
        private readonly object sync = new object();

        /// <summary>
        /// Puts a statement on one line: backslash, CR, LF and TAB are written as \\, \r, \n, \t.
        /// </summary>
        public static string SerializeSQLString(string sql)
        {
            return sql.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
        }

        public void Record(string connectionData, string sql, IDictionary<string, object> parameters)
        {
            if (!Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase)) return;
            var csb = new DbConnectionStringBuilder { ConnectionString = connectionData };
            var catalog = csb.ContainsKey("Initial Catalog") ? csb["Initial Catalog"].ToString() : "";
            string code;
            if (catalog.ToLower() == Database.MASTER_DB) code = "MSTR";
            else if (catalog.StartsWith(Database.CLIENT_DB) && Global.ReplicateClient) code = catalog.Substring(Database.CLIENT_DB.Length);
            else return;
            // Parameter values are written into the statement, so each line stands alone.
            var text = Regex.Replace(sql, @"'(?:[^']|'')*'|@(\w+)", m =>
                m.Groups[1].Success && parameters.ContainsKey(m.Groups[1].Value)
                    ? SqlHelper.ToLiteral(parameters[m.Groups[1].Value], SqlHelper.dbType.SQL_SERVER)
                    : m.Value);
            lock (sync)
                File.AppendAllText(Database.ExePath() + "repl" + code + ".txt", SerializeSQLString(text) + "\t" + Environment.NewLine);
        }
    }
}
