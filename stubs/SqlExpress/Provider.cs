// Stand-in for SQL Server Express and the Access (ACE/Jet OLE DB) engine, over SQLite: the ADO.NET
// provider factories (mapped in App.config for System.Data.SqlClient and System.Data.OleDb), the
// connection, the command, and the server's list of databases.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlExpress
{
    /// <summary>Provider factory for the SQL Server invariant (System.Data.SqlClient).</summary>
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection() { return new Connection(false); }
        public override DbCommand CreateCommand() { return new Command(); }
        /// <summary>
        /// Gives a SqliteParameter, where SqlClientFactory gives a SqlParameter.
        /// </summary>
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        /// <summary>
        /// Gives a plain DbConnectionStringBuilder, where SqlClientFactory gives a
        /// SqlConnectionStringBuilder.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    /// <summary>Provider factory for the Access invariant (System.Data.OleDb): Data Source is the database file.</summary>
    public sealed class AccessFactory : DbProviderFactory
    {
        public static readonly AccessFactory Instance = new AccessFactory();

        public override DbConnection CreateConnection() { return new Connection(true); }
        public override DbCommand CreateCommand() { return new Command(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    /// <summary>
    /// The server's databases: name to file, kept in databases.txt in the data folder
    /// (SQLEXPRESS_DATA, else LocalApplicationData/SqlExpress). master and tempdb always exist.
    /// </summary>
    internal static class Catalog
    {
        static readonly object Lock = new object();
        /// <summary>
        /// SQL Server also has the model and msdb system databases; only these two exist here.
        /// </summary>
        public static readonly string[] SystemDbs = { "master", "tempdb" };

        public static string Dir
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("SQLEXPRESS_DATA");
                if (String.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SqlExpress");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        static string ListFile { get { return Path.Combine(Dir, "databases.txt"); } }

        public static bool IsSystem(string name) { return SystemDbs.Contains(name, StringComparer.OrdinalIgnoreCase); }

        public static Dictionary<string, string> Load()
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (Lock)
            {
                var f = ListFile;
                if (File.Exists(f))
                    foreach (var line in File.ReadAllLines(f))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0) d[line.Substring(0, tab)] = line.Substring(tab + 1);
                    }
            }
            return d;
        }

        public static void Save(Dictionary<string, string> d)
        {
            lock (Lock) File.WriteAllLines(ListFile, d.Select(p => p.Key + "\t" + p.Value).ToArray());
        }

        public static IEnumerable<string> Names()
        {
            return SystemDbs.Concat(Load().Keys).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A path as Windows code writes it, for this file system: backslashes become slashes and
        /// each part that does not exist as written is matched without regard to case.
        /// </summary>
        public static string MapPath(string path)
        {
            if (Path.DirectorySeparatorChar != '/') return path;
            var p = path.Replace('\\', '/');
            if (File.Exists(p) || Directory.Exists(p) || !p.StartsWith("/", StringComparison.Ordinal)) return p;
            var cur = "/";
            foreach (var part in p.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var next = Path.Combine(cur, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                {
                    var hit = Directory.GetFileSystemEntries(cur)
                        .FirstOrDefault(e => String.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
                    if (hit != null) next = hit;
                }
                cur = next;
            }
            return cur;
        }
    }

    /// <summary>
    /// A connection to one database: a SQLite file (Initial Catalog, or the Access Data Source), or
    /// for master and tempdb a private in-memory database where the server-level commands run.
    /// </summary>
    internal sealed class Connection : DbConnection
    {
        readonly bool access;
        string connectionString = "";
        string database = "master";
        ConnectionState state = ConnectionState.Closed;
        internal SqliteConnection Sqlite;
        internal readonly HashSet<string> Attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Connection(bool access) { this.access = access; }

        internal bool IsAccess { get { return access; } }
        internal Schema Schema { get { return new Schema(this); } }
        internal string File { get; private set; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return database; } }
        /// <summary>
        /// A fixed server name, whereas SqlConnection.DataSource gives the Data Source of the
        /// connection string.
        /// </summary>
        public override string DataSource { get { return access ? File : @".\SqlExpress"; } }
        /// <summary>
        /// Fixed version strings, whereas a real connection reports the version of the server it
        /// reached.
        /// </summary>
        public override string ServerVersion { get { return access ? "12.00.0000" : "10.50.1600"; } }
        public override ConnectionState State { get { return state; } }

        static string Get(DbConnectionStringBuilder b, params string[] keys)
        {
            object v;
            foreach (var k in keys) if (b.TryGetValue(k, out v) && v != null && v.ToString().Length > 0) return v.ToString();
            return null;
        }

        public override void Open()
        {
            if (state == ConnectionState.Open) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string path;
            if (access)
            {
                var src = Get(b, "Data Source") ?? "";
                path = Catalog.MapPath(src);
                if (!global::System.IO.File.Exists(path)) throw Errors.Make(0, "Could not find file '" + src + "'.");
                database = Path.GetFileNameWithoutExtension(path);
            }
            else
            {
                database = Get(b, "Initial Catalog", "Database") ?? "master";
                path = OpenPath(database);
            }
            File = path;
            Sqlite = new SqliteConnection(new DbConnectionStringBuilder { { "Data Source", path }, { "Version", 3 } }.ConnectionString);
            Sqlite.Open();
            using (var c = Sqlite.CreateCommand())
            {
                c.CommandText = "PRAGMA busy_timeout=30000";
                c.ExecuteNonQuery();
            }
            Attached.Clear();
            state = ConnectionState.Open;
        }

        /// <summary>The file of a database name; in-memory for master and tempdb.</summary>
        internal string OpenPath(string name)
        {
            // Each open connection to master or tempdb gets its own empty in-memory database,
            // unlike SQL Server, where all connections share them.
            if (Catalog.IsSystem(name)) return ":memory:";
            string path;
            if (!Catalog.Load().TryGetValue(name, out path) || !global::System.IO.File.Exists(path))
                throw Errors.Make(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.\r\nLogin failed for user '" +
                                        Environment.UserName + "'.");
            return path;
        }

        public override void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            b["Initial Catalog"] = databaseName;
            connectionString = b.ConnectionString;
            if (state == ConnectionState.Open) { Close(); Open(); }
        }

        protected override DbCommand CreateDbCommand() { return new Command { Connection = this }; }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored; SqlConnection starts the transaction at the level
            // asked for.
            return new Transaction(this, Sqlite.BeginTransaction());
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException("Invalid operation. The connection is closed.");
            // Only the Columns collection is served; SqlConnection also serves Tables, Databases
            // and others.
            if (!String.Equals(collectionName, "Columns", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
            return Schema.Columns(restrictionValues);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    internal sealed class Transaction : DbTransaction
    {
        readonly Connection conn;
        readonly SqliteTransaction inner;

        public Transaction(Connection c, SqliteTransaction t) { conn = c; inner = t; }

        protected override DbConnection DbConnection { get { return conn; } }
        public override IsolationLevel IsolationLevel { get { return inner.IsolationLevel; } }
        public override void Commit() { inner.Commit(); }
        public override void Rollback() { inner.Rollback(); }
    }

    /// <summary>A statement: T-SQL (or Access SQL) run through the translator, with @name parameters.</summary>
    internal sealed class Command : DbCommand
    {
        // Only the parameter list of this SQLite command is used; the statement runs elsewhere.
        readonly SqliteCommand holder = new SqliteCommand();

        public override string CommandText { get; set; }
        /// <summary>
        /// Kept but not enforced, and 0 by default, where SqlCommand starts at 30 seconds and stops
        /// a statement that runs longer.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// Ignored: the text always runs as a statement, whereas SqlCommand with StoredProcedure
        /// calls the procedure it names.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return holder.Parameters; } }

        /// <summary>
        /// Does nothing, whereas SqlCommand.Cancel asks the server to stop the running command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var c = DbConnection as Connection;
            if (c == null || c.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            var ps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (DbParameter p in holder.Parameters)
                ps[p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName] = p.Value;
            return new Engine(c).Run(CommandText ?? "", ps);
        }

        public override int ExecuteNonQuery()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default)) return r.RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default)) return r.FieldCount > 0 && r.Read() ? r.GetValue(0) : null;
        }
    }
}
