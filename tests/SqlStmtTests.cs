/*
 * Integration tests that run SqlStmt against a real client database and an Access file. xUnit
 * builds a new instance for each test, so the constructor drops and recreates the notes table
 * every time and each test starts with an empty table. Dispose closes the statement, clears the
 * global ReplicateClient flag and deletes every repl*.txt file, so replication checks in one test
 * cannot see files or settings left by another. The tests cover cursor movement, parameter
 * lifetime, error reporting, concurrent statements, readers, replication logging and the Access
 * dialect of SqlHelper.
 */
using System;
using System.Data;
using System.IO;
using NorleRio;
using NorleRio.Library;
using Xunit;

namespace BelviTor.Tests
{
    /// <summary>
    /// SqlStmt's rules against the SQL Server stand-in, on a client database of its own.
    /// </summary>
    public class SqlStmtTests : IClassFixture<EmptyServer>, IDisposable
    {
        /// <summary>
        /// Appended to CLIENT_DB to name the database, and used in the replication file name repl +
        /// Code + .txt.
        /// </summary>
        private const string Code = "STM1";
        private readonly SqlStmt L;

        public SqlStmtTests()
        {
            // The .mdf is created only when the database is missing, so later runs reuse it.
            if (!Database.FindSqlExpressDatabase(Database.CLIENT_DB + Code))
                Database.CreateSqlExpressDatabase(Database.getDBPath() + Database.CLIENT_DB + Code + ".mdf");
            L = Database.GetClientStmt(Code);
            // Replication is switched off so the schema setup never reaches a replication file.
            L.IgnoreReplicate = true;
            // The result is ignored because the table does not exist on a first run.
            L.DoSQL("DROP TABLE notes");
            Assert.True(L.DoSQL("CREATE TABLE notes (id INT IDENTITY(1,1) PRIMARY KEY, note VARCHAR(32), amount FLOAT, done BIT, on_date DATETIME)"), L.LastError);
            L.IgnoreReplicate = false;
        }

        public void Dispose()
        {
            L.Close();
            // ReplicateClient is global, so it would leak into later tests if left on.
            Global.ReplicateClient = false;
            // Removing the files keeps the File.Exists check in the replication test true.
            foreach (var f in Directory.GetFiles(Database.ExePath(), "repl*.txt")) File.Delete(f);
        }

        [Fact]
        public void QueriesArePositionedOnTheFirstRowAndSkipPastTheLast()
        {
            Assert.True(L.DoSQL("INSERT INTO notes (note, amount, done) VALUES ('a  ', 1.5, 1)"));
            Assert.Equal(1, L.RowsAffected);
            Assert.True(L.DoSQL("INSERT INTO notes (note) VALUES ('b')"));
            Assert.True(L.DoSQL("SELECT * FROM notes ORDER BY id"));
            // A successful SELECT is already on its first row, and fetch trims the trailing spaces
            // of 'a  ' to "a".
            Assert.Equal("a", L.fetch("note"));
            Assert.Equal(1.5, L.dfetch("amount"));
            Assert.True(L.tfetch("done"));
            Assert.True(L.dbSkip());
            // On the second row amount is NULL, which ifetch reads as 0 and a NULL date reads as
            // DateTime.MinValue.
            Assert.True(L.IsNull("amount"));
            Assert.Equal(0, L.ifetch("amount"));
            Assert.Equal(DateTime.MinValue, L.dtfetch("on_date"));
            // An unknown column yields null rather than an exception.
            Assert.Null(L.ofetch("no_such_column"));
            Assert.False(L.dbSkip());
            // Once past the last row, dbSkip keeps returning false.
            Assert.False(L.dbSkip());
            // An empty result returns false without an error, so LastError tells "no rows" apart
            // from a failure.
            Assert.False(L.DoSQL("SELECT * FROM notes WHERE note = 'zzz'"));
            Assert.Equal("", L.LastError);
        }

        [Fact]
        public void ParametersStayBoundUntilClearAndAReAddReplacesTheValue()
        {
            // The milliseconds value 250 ends in 0, which the SQL Server DATETIME type stores
            // exactly, so the round trip compares equal.
            var when = new DateTime(2026, 7, 1, 8, 30, 15, 250);
            L.Add("note", "first");
            L.Add("when", when);
            Assert.True(L.DoSQL("INSERT INTO notes (note, on_date) VALUES (@note, @when)"));
            // Adding an existing name replaces its value, and @when stays bound although the next
            // statement does not use it.
            L.Add("note", "second");
            Assert.True(L.DoSQL("INSERT INTO notes (note, on_date) VALUES (@note, '2026-07-02 09:00:00.000')"));
            Assert.True(L.DoSQL("SELECT note, on_date FROM notes WHERE on_date = @when"));
            Assert.Equal("first", L.fetch("note"));
            Assert.Equal(when, L.dtfetch("on_date"));
            Assert.False(L.dbSkip());
            // A date written as a literal matches the same instant given as a parameter.
            L.Add("when", new DateTime(2026, 7, 2, 9, 0, 0));
            Assert.True(L.DoSQL("SELECT note FROM notes WHERE on_date = @when"));
            Assert.Equal("second", L.fetch("note"));
            // Clear drops every parameter, so @when is undeclared and the query fails with a
            // message.
            L.Clear();
            Assert.False(L.DoSQL("SELECT note FROM notes WHERE on_date = @when"));
            Assert.NotEqual("", L.LastError);
        }

        [Fact]
        public void FailuresReturnFalseWithTheMessageInLastErrorAndTheLog()
        {
            var log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            // Errors are written to this MessLog as well as to LastError.
            L.Mess = new MessLog(log);
            Assert.False(L.DoSQL("SELECT * FROM no_such_table"));
            Assert.Contains("no_such_table", L.LastError);
            Assert.Contains("no_such_table", File.ReadAllText(log));
            // After a failed query, dbSkip returns false and fetch returns "" instead of throwing.
            Assert.False(L.dbSkip());
            Assert.Equal("", L.fetch("note"));
            // A successful query resets LastError to "".
            Assert.True(L.DoSQL("SELECT COUNT(*) AS amount FROM notes"));
            Assert.Equal("", L.LastError);
            File.Delete(log);

            // A statement for NOCLIENT fails with a message instead of throwing.
            var unconnected = Database.GetClientStmt(Database.NOCLIENT);
            Assert.False(unconnected.DoSQL("SELECT 1 AS one"));
            Assert.NotEqual("", unconnected.LastError);
        }

        [Fact]
        public void TwoStatementsWorkOnOneDatabaseAtOnceAndCloseLeavesThemReusable()
        {
            var L2 = Database.GetClientStmt(Code);
            try
            {
                for (int i = 0; i < 3; i++) L2.DoSQL("INSERT INTO notes (note) VALUES ('n" + i + "')");
                int seen = 0;
                // L keeps its result open while L2 deletes each row it reads, so the two
                // statements must work side by side.
                for (var more = L.DoSQL("SELECT id FROM notes ORDER BY id"); more; more = L.dbSkip())
                {
                    Assert.True(L2.DoSQL("DELETE FROM notes WHERE id = " + L.ifetch("id")), L2.LastError);
                    seen++;
                }
                // Three, because the constructor left the table empty.
                Assert.Equal(3, seen);
                L2.Close();
                // A second Close is harmless.
                L2.Close();
                // A new ConnectionData takes effect on the next DoSQL, and a database that does
                // not exist makes it return false.
                L2.ConnectionData = Database.buildConnStr(Database.MASTER_DB + "_none");
                Assert.False(L2.DoSQL("SELECT 1 AS one"));
                L2.Close();
                L2.ConnectionData = Database.buildConnStr(Database.CLIENT_DB + Code);
                Assert.True(L2.DoSQL("SELECT COUNT(*) AS amount FROM notes"), L2.LastError);
                // Every row was deleted in the loop, so the count is 0.
                Assert.Equal(0, L2.ifetch("amount"));
            }
            finally
            {
                L2.Close();
            }
        }

        [Fact]
        public void DoSQLnrHandsTheRowsToADataTable()
        {
            L.DoSQL("INSERT INTO notes (note) VALUES ('x')");
            L.DoSQL("INSERT INTO notes (note) VALUES ('y')");
            var dt = new DataTable();
            // DataTable.Load consumes the reader. DESC order puts 'y' first, so its shout is "y!".
            dt.Load(L.DoSQLnr("SELECT note, note + '!' AS shout FROM notes ORDER BY note DESC"));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("y!", dt.Rows[0]["shout"]);
        }

        [Fact]
        public void ChangesAreWrittenToTheReplicationFileOfTheirDatabase()
        {
            var file = Database.ExePath() + "repl" + Code + ".txt";
            // The quote and the tab check how values are written out.
            L.Add("note", "it's\tnew");
            L.DoSQL("INSERT INTO notes (note) VALUES (@note)");
            // Nothing is logged while ReplicateClient is off.
            Assert.False(File.Exists(file));

            Global.ReplicateClient = true;
            // The parameter is written inline: the quote is doubled, the tab becomes a backslash
            // and t, and each line ends in a tab.
            L.DoSQL("INSERT INTO notes (note) VALUES (@note)");
            // SELECTs are never logged, and IgnoreReplicate suppresses the DELETE.
            L.DoSQL("SELECT * FROM notes");
            L.IgnoreReplicate = true;
            L.DoSQL("DELETE FROM notes");
            var lines = File.ReadAllLines(file);
            Assert.Equal(new[] { "INSERT INTO notes (note) VALUES ('it''s\\tnew')\t" }, lines);
        }

        [Fact]
        public void MasterChangesGoToTheMstrFile()
        {
            // The master database is created fresh here and dropped in finally.
            Database.CreateSqlExpressDatabase(Database.getDBPath() + "belvitor.mdf");
            var M = Database.GetMasterStmt();
            try
            {
                M.IgnoreReplicate = true;
                M.DoSQL("CREATE TABLE clients (code VARCHAR(4), lastrec INT)");
                M.DoSQL("INSERT INTO clients VALUES ('ABCD', 0)");
                M.IgnoreReplicate = false;
                M.Add("code", "ABCD");
                // The CR LF becomes \r\n in the file and @code is written inline. Master changes
                // go to replMSTR.txt, and this test never sets ReplicateClient.
                Assert.True(M.DoSQL("UPDATE clients SET lastrec = 3\r\nWHERE code = @code"));
            }
            finally
            {
                M.Close();
                // Dropping the database leaves replMSTR.txt in place, so the file can be read
                // afterwards. Dispose then deletes it.
                Database.DropSqlExpressDatabase(Database.MASTER_DB);
            }
            Assert.Equal(new[] { "UPDATE clients SET lastrec = 3\\r\\nWHERE code = 'ABCD'\t" }, File.ReadAllLines(Database.ExePath() + "replMSTR.txt"));
        }
    }
}

namespace BelviTor.Tests
{
    /// <summary>
    /// Drives the OLE SqlStmt against an Access file through the ACE OLE DB provider.
    /// </summary>
    public class AccessExportTests
    {
        [Fact]
        public void AnAccessFileTakesRowsWrittenInItsDialect()
        {
            var mdb = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(mdb, new byte[0]);
            var cnt = new NorleRio.OLE.SqlConn { ConnectionData = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + mdb };
            var stmt = new NorleRio.OLE.SqlStmt(cnt);
            try
            {
                Assert.True(stmt.DoSQL("CREATE TABLE tblInspectionForm (BarcodeNumber VARCHAR(16), InspectionDate DATETIME, InspectionTime DATETIME, [X co-ordinates] INT, Night BIT)"), stmt.LastError);
                // SqlHelper in Access mode builds the INSERT text from the added values, and
                // BuildCmd hands it to DoSQL.
                var h = new SqlHelper(SqlHelper.dbType.Access);
                h.Add("BarcodeNumber", "S-1");
                h.Add("InspectionDate", new DateTime(2026, 3, 4));
                // A time-only value is MinValue plus 14.5 hours. Only its TimeOfDay of 14:30 is
                // checked later.
                h.Add("InspectionTime", DateTime.MinValue.AddHours(14.5));
                // The column name has spaces and a hyphen, which the CREATE statement had to
                // bracket.
                h.Add("X co-ordinates", 630123);
                h.Add("Night", true);
                Assert.True(stmt.DoSQL(h.BuildCmd("tblInspectionForm", true)), stmt.LastError);
                // The statement is closed between the INSERT and the SELECT and stays reusable.
                stmt.Close();
                Assert.True(stmt.DoSQL("SELECT * FROM tblInspectionForm WHERE Night = True"));
                Assert.Equal(new DateTime(2026, 3, 4), stmt.dtfetch("InspectionDate"));
                Assert.Equal(new TimeSpan(14, 30, 0), stmt.dtfetch("InspectionTime").TimeOfDay);
                Assert.Equal(630123, stmt.ifetch("X co-ordinates"));
                // A data source file that does not exist makes DoSQL return false.
                Assert.False(new NorleRio.OLE.SqlStmt(new NorleRio.OLE.SqlConn { ConnectionData = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + mdb + ".none" }).DoSQL("SELECT 1 AS one"));
            }
            finally
            {
                // The statement and the connection are closed before the file is deleted.
                stmt.Close();
                cnt.Close();
                File.Delete(mdb);
            }
        }
    }
}
