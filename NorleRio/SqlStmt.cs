using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using NorleRio.Library;

namespace NorleRio
{
    /// <summary>
    /// One open database connection, made on first use through the ADO.NET provider registered
    /// for Invariant (App.config maps it), with the schema look-ups Database uses.
    /// </summary>
    public class SqlConn
    {
        public string ConnectionData { get; set; }
        public MessLog Mess { get; set; }

        private DbConnection connection = null;

        protected virtual string Invariant
        {
            get { return "System.Data.SqlClient"; }
        }

        public DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    if (String.IsNullOrEmpty(ConnectionData))
                        throw new InvalidOperationException("No connection data is set.");
                    // The provider row of the configuration, as the .NET Framework reads it; Mono's
                    // GetFactory(invariant) would keep its own SqlClient and OleDb before it.
                    var ds = ConfigurationManager.GetSection("system.data") as DataSet;
                    var row = ds == null || ds.Tables["DbProviderFactories"] == null ? null : ds.Tables["DbProviderFactories"].Rows.Find(Invariant);
                    var c = (row != null ? DbProviderFactories.GetFactory(row) : DbProviderFactories.GetFactory(Invariant)).CreateConnection();
                    c.ConnectionString = ConnectionData;
                    c.Open();
                    connection = c;
                }
                return connection;
            }
        }

        public void Close()
        {
            if (connection != null) connection.Close();
            connection = null;
        }

        /// <summary>
        /// Names of the user tables of the current catalog.
        /// </summary>
        public IEnumerable<string> GetTableNames()
        {
            var names = new List<string>();
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'";
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read()) names.Add(rd.GetString(0));
            }
            return names;
        }

        /// <summary>
        /// Column name to lower-case data type name; empty when the table does not exist.
        /// </summary>
        public Dictionary<string, string> TableLayout(string table)
        {
            var layout = new Dictionary<string, string>();
            foreach (DataRow row in GetSchema(table).Rows)
                layout[row["COLUMN_NAME"].ToString()] = row["DATA_TYPE"].ToString().ToLower();
            return layout;
        }

        /// <summary>
        /// The Columns schema rows of one table (COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH).
        /// </summary>
        public DataTable GetSchema(string table)
        {
            return Connection.GetSchema("Columns", new string[] { null, null, table });
        }
    }

    /// <summary>
    /// One SQL statement at a time on a lazily opened connection. Parameters added with Add stay
    /// bound until Clear; the rows of the last query are buffered, so several statements may be
    /// open on one database and the connection may be used while reading. Failures never throw:
    /// DoSQL returns false with LastError set and the message passed to Mess.
    /// </summary>
    public class SqlStmt
    {
        private SqlConn conn = null;
        private readonly bool ownConn = true;
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private DataTable result = null;
        private int rowIndex = -1;
        private myDataRow current = new myDataRow();

        public SqlStmt()
        {
        }

        protected SqlStmt(SqlConn connection)
        {
            conn = connection;
            ownConn = false;
            IgnoreReplicate = true;
        }

        public string ConnectionData { get; set; }
        public MessLog Mess { get; set; }
        public bool IgnoreReplicate { get; set; }
        public string LastError { get; private set; } = String.Empty;
        public int RowsAffected { get; private set; }

        public SqlConn Conn
        {
            get
            {
                if (conn == null) conn = new SqlConn { ConnectionData = ConnectionData };
                return conn;
            }
        }

        public void Add(string name, object value)
        {
            parameters[name.TrimStart('@')] = value;
        }

        public void Clear()
        {
            parameters.Clear();
        }

        /// <summary>
        /// True when a query positioned its first row, or a statement without rows ran.
        /// </summary>
        public bool DoSQL(string sql)
        {
            return Execute(sql) && (result == null || result.Rows.Count > 0);
        }

        /// <summary>
        /// Runs a query and hands its rows on unread, for DataTable.Load.
        /// </summary>
        public IDataReader DoSQLnr(string sql)
        {
            Execute(sql);
            return (result ?? new DataTable()).CreateDataReader();
        }

        public bool dbSkip()
        {
            if (result == null || rowIndex >= result.Rows.Count) return false;
            rowIndex++;
            current = new myDataRow(rowIndex < result.Rows.Count ? result.Rows[rowIndex] : null);
            return rowIndex < result.Rows.Count;
        }

        public object ofetch(string field) { return current.ofetch(field); }
        public string fetch(string field) { return current.fetch(field); }
        public int ifetch(string field) { return current.ifetch(field); }
        public double dfetch(string field) { return current.dfetch(field); }
        public DateTime dtfetch(string field) { return current.dtfetch(field); }
        public bool tfetch(string field) { return current.bfetch(field); }
        public bool IsNull(string field) { return current.ofetch(field) is DBNull; }

        public void Close()
        {
            ClearResult();
            if (ownConn && conn != null)
            {
                conn.Close();
                conn = null;
            }
        }

        private bool Execute(string sql)
        {
            LastError = String.Empty;
            RowsAffected = 0;
            ClearResult();
            try
            {
                using (var cmd = Conn.Connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (var p in parameters)
                    {
                        var dp = cmd.CreateParameter();
                        dp.ParameterName = "@" + p.Key;
                        dp.Value = p.Value ?? DBNull.Value;
                        cmd.Parameters.Add(dp);
                    }
                    using (var rd = cmd.ExecuteReader())
                    {
                        if (rd.FieldCount > 0)
                            result = Load(rd);
                        else
                        {
                            rd.Close();
                            RowsAffected = rd.RecordsAffected;
                            if (!IgnoreReplicate) Global.replicate.Record(ConnectionData, sql, parameters);
                        }
                    }
                }
                if (result != null) dbSkip();
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                if (Mess != null) Mess.Flush(ex.Message + " [" + sql + "]");
                return false;
            }
        }

        private void ClearResult()
        {
            result = null;
            rowIndex = -1;
            current = new myDataRow();
        }

        /// <summary>
        /// Copies the rows into a table; a repeated column name (from a join) is kept under a new
        /// name, so a fetch by name reads the first column of that name.
        /// </summary>
        private static DataTable Load(IDataReader rd)
        {
            var dt = new DataTable();
            for (int i = 0; i < rd.FieldCount; i++)
            {
                var name = rd.GetName(i);
                while (dt.Columns.Contains(name)) name += "_" + i;
                dt.Columns.Add(name, typeof(object));
            }
            var values = new object[rd.FieldCount];
            while (rd.Read())
            {
                rd.GetValues(values);
                dt.Rows.Add(values);
            }
            return dt;
        }
    }
}
