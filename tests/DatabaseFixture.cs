using System;
using System.IO;
using NorleRio;
using NorleRio.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelviTor.Tests
{
    /// <summary>
    /// Gives each test class an empty database server: the stand-in keeps its list of databases
    /// in a new folder, and the database files of earlier runs are removed from App_Data.
    /// </summary>
    public class EmptyServer : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "sqlexpress-" + Guid.NewGuid().ToString("N"));

        public EmptyServer()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("SQLEXPRESS_DATA", Folder);
            foreach (var f in Directory.GetFiles(Database.getDBPath().Replace('\\', Path.DirectorySeparatorChar), "*.mdf"))
                File.Delete(f);
            foreach (var f in Directory.GetFiles(Database.ExePath(), "repl*.txt"))
                File.Delete(f);
            Global.ReplicateClient = false;
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch { }
        }

        public static int Count(SqlStmt stmt, string table)
        {
            stmt.DoSQL("SELECT COUNT(*) AS amount FROM " + table);
            return stmt.ifetch("amount");
        }

        public static string PrimaryKey(SqlStmt stmt, string table)
        {
            stmt.Add("table", table);
            return stmt.DoSQL("select c.column_name from information_schema.table_constraints pk,information_schema.key_column_usage c where pk.table_name=@table and constraint_type='primary key' and c.table_name=pk.table_name")
                ? stmt.fetch("column_name") : "";
        }
    }
}
