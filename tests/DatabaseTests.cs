/*
 * Each test works through Database the way the main form does, against the empty server given by
 * the EmptyServer fixture. A test creates the master database "belvitor" or a client database
 * "patrol_" plus a code. It checks tables, seed row counts, primary keys and column types with the
 * connection's schema helpers and EmptyServer.Count and PrimaryKey. It then drops what it made, so
 * the next test starts from an empty server. The upgrade tests build an older layout by hand,
 * close the statement, run CreateMasterDB or CreateClientDB, and inspect what changed. The
 * time-zone test needs the master database because UTC reads its zones from it.
 */
using System;
using System.IO;
using System.Linq;
using NorleRio;
using NorleRio.Library;
using Xunit;

namespace BelviTor.Tests
{
    /// <summary>
    /// Creating, upgrading, finding and dropping the databases, through Database as frmMain
    /// calls it, on the SQL Server stand-in.
    /// </summary>
    public class DatabaseTests : IClassFixture<EmptyServer>
    {
        /// <summary>
        /// Counts the non-blank lines of a seed CSV in the database folder, which should equal the
        /// rows seeded from it. getDBPath uses backslashes, so these are swapped for the platform
        /// separator, and the file name is appended directly.
        /// </summary>
        private static int Lines(string csv)
        {
            return File.ReadAllLines(Database.getDBPath().Replace('\\', Path.DirectorySeparatorChar) + csv).Count(l => l.Trim() != "");
        }

        [Fact]
        public void MasterDatabaseIsCreatedSeededAndKeptOnTheNextStart()
        {
            // The name lookup ignores case: "belvitor" is absent beforehand and "BELVITOR" is
            // found afterwards.
            Assert.False(Database.FindSqlExpressDatabase("belvitor"));
            Database.CreateMasterDB();
            Assert.True(Database.FindSqlExpressDatabase("BELVITOR"));
            var L = Database.GetMasterStmt();
            try
            {
                Assert.Contains("inspection_form_details", L.Conn.GetTableNames());
                Assert.Equal(Lines("OntSigns.csv"), EmptyServer.Count(L, "signtypes"));
                Assert.Equal(Lines("MarkingClasses.csv"), EmptyServer.Count(L, "marking_class"));
                Assert.Equal(Lines("TimeZones.csv"), EmptyServer.Count(L, "timezones"));
                Assert.Equal(Lines("FormDetails.csv"), EmptyServer.Count(L, "inspection_form_details"));
                Assert.True(L.DoSQL("SELECT id, description FROM status_code ORDER BY id"));
                Assert.Equal("Discovered", L.fetch("description"));
                Assert.Equal(5, EmptyServer.Count(L, "status_code"));
                // The signtypes index was made with the table.
                Assert.False(L.DoSQL("create index signtypes_id on signtypes(id)"));
                Assert.True(L.DoSQL("INSERT INTO clients (code, name) VALUES ('ABCD', 'County')"));

                // Running creation again on an existing master database keeps the inserted client
                // and does not seed the sign types or status codes a second time.
                Database.CreateMasterDB();
                Assert.Equal(1, EmptyServer.Count(L, "clients"));
                Assert.Equal(Lines("OntSigns.csv"), EmptyServer.Count(L, "signtypes"));
                Assert.Equal(5, EmptyServer.Count(L, "status_code"));
                Assert.Equal("otm", EmptyServer.PrimaryKey(L, "signtypes"));
            }
            finally
            {
                L.Close();
            }
            // A successful drop returns true, after which the lookup no longer finds the database.
            Assert.True(Database.DropSqlExpressDatabase("belvitor"));
            Assert.False(Database.FindSqlExpressDatabase("belvitor"));
        }

        [Fact]
        public void ClientDatabaseIsCreatedKeptAndDropped()
        {
            Database.CreateClientDB("TST1");
            var L = Database.GetClientStmt("TST1");
            try
            {
                var tables = L.Conn.GetTableNames().ToList();
                Assert.Contains("signs", tables);
                Assert.Contains("inspection_yard_item", tables);
                Assert.Contains("control", tables);
                Assert.Equal("sign_id", EmptyServer.PrimaryKey(L, "signs"));
                Assert.True(L.DoSQL("INSERT INTO signs (sign_id, otm, name) VALUES ('S-1', 'Ra-1', 'Stop')"));
                // Closing the statement before CreateClientDB runs again, then counting, shows
                // that the second run keeps the existing sign row.
                L.Close();
                Database.CreateClientDB("TST1");
                Assert.Equal(1, EmptyServer.Count(L, "signs"));
            }
            finally
            {
                L.Close();
            }
            // A client database lives in a file named patrol_ plus the code plus .mdf in the
            // database folder; dropping it removes both the database and the file.
            var file = Database.getDBPath().Replace('\\', Path.DirectorySeparatorChar) + "patrol_TST1.mdf";
            Assert.True(File.Exists(file));
            Assert.True(Database.DropClientDB("TST1"));
            Assert.False(Database.FindSqlExpressDatabase("patrol_TST1"));
            Assert.False(File.Exists(file));
            // A second drop of the same client returns false.
            Assert.False(Database.DropClientDB("TST1"));
        }

        [Fact]
        public void OlderMasterLayoutIsUpgradedInPlace()
        {
            // Creates an empty database file; the older master tables are then laid out by hand on
            // it.
            Database.CreateSqlExpressDatabase(Database.getDBPath() + "belvitor.mdf");
            var L = Database.GetMasterStmt();
            try
            {
                foreach (var sql in new[] {
                    "CREATE TABLE clients (id INT IDENTITY(1,1) PRIMARY KEY, code VARCHAR(4), name VARCHAR(64))",
                    "CREATE TABLE timezones (name VARCHAR(64) NOT NULL PRIMARY KEY, utc_offset INT, dst BIT)",
                    "INSERT INTO timezones VALUES ('Eastern Standard Time', -300, 1)",
                    "CREATE TABLE sheeting (id INT NOT NULL PRIMARY KEY, name VARCHAR(128))",
                    "INSERT INTO sheeting VALUES (7, 'Old Type')",
                    "CREATE TABLE otmdefs (id INT NOT NULL PRIMARY KEY, name VARCHAR(64))",
                    "CREATE TABLE signtypes (id INT NOT NULL PRIMARY KEY, otm VARCHAR(128), name VARCHAR(128), size VARCHAR(32), reflect_no INT)",
                    "INSERT INTO signtypes VALUES (1, 'Rb-1', 'Speed', '60 x 75', 1)",
                    "CREATE TABLE status_code (id INT NOT NULL PRIMARY KEY, description VARCHAR(32))",
                    "INSERT INTO status_code VALUES (1, 'Discovered')",
                    "CREATE TABLE vehicles (hand_code INT NOT NULL PRIMARY KEY, unit_num VARCHAR(32))" })
                    Assert.True(L.DoSQL(sql), L.LastError);
                L.Close();

                // The upgrade runs on the existing database rather than replacing it: old rows
                // survive while columns, keys and seed rows are added.
                Database.CreateMasterDB();

                var clients = L.Conn.TableLayout("clients");
                Assert.Equal("bit", clients["savedata"]);
                Assert.Equal("int", clients["lastrec"]);
                // The sheeting key column is renamed to sheet_no and keeps the existing row with
                // id 7.
                Assert.True(L.DoSQL("SELECT name FROM sheeting WHERE sheet_no = 7"));
                Assert.Equal("Old Type", L.fetch("name"));
                Assert.True(L.Conn.TableLayout("otmdefs").ContainsKey("otmdef_no"));
                Assert.Equal("otm", EmptyServer.PrimaryKey(L, "signtypes"));
                // signtypes is re-keyed by otm and keeps its one old row without adding seed rows.
                // Timezones, which held a single row, is refilled to the full CSV count.
                Assert.Equal(1, EmptyServer.Count(L, "signtypes"));
                Assert.Equal(Lines("TimeZones.csv"), EmptyServer.Count(L, "timezones"));
                Assert.True(L.DoSQL("SELECT description FROM status_code WHERE id = 5"));
                // The missing status codes are added up to id 5, "WO Closed".
                Assert.Equal("WO Closed", L.fetch("description"));
                Assert.True(L.Conn.TableLayout("vehicles").ContainsKey("patrol"));
            }
            finally
            {
                L.Close();
            }
            Assert.True(Database.DropSqlExpressDatabase("belvitor"));
        }

        [Fact]
        public void OlderClientLayoutIsUpgradedAndDuplicateSignsMerged()
        {
            // The old client layout has an identity id, numeric sign_id and mile_mark, and sign
            // 101 entered twice.
            Database.CreateSqlExpressDatabase(Database.getDBPath() + "patrol_OLD1.mdf");
            var L = Database.GetClientStmt("OLD1");
            try
            {
                foreach (var sql in new[] {
                    "CREATE TABLE signs (id INT IDENTITY(1,1) PRIMARY KEY, sign_id INT, prev_id INT, mile_mark INT, otm VARCHAR(128), name VARCHAR(128))",
                    "INSERT INTO signs (sign_id, mile_mark, name) VALUES (101, 12, 'Stop')",
                    "INSERT INTO signs (sign_id, mile_mark, name) VALUES (101, 12, 'Stop')",
                    "INSERT INTO signs (sign_id, mile_mark, name) VALUES (102, 14, 'Yield')",
                    "CREATE TABLE inspections (id INT IDENTITY(1,1) PRIMARY KEY, sign_id INT, insp_date DATETIME)",
                    "CREATE TABLE weather (id INT IDENTITY(1,1) PRIMARY KEY)",
                    "CREATE TABLE incidents (id INT IDENTITY(1,1) PRIMARY KEY, issue_id INT, wo_code VARCHAR(10))" })
                    Assert.True(L.DoSQL(sql), L.LastError);
                L.Close();

                Database.CreateClientDB("OLD1");

                var signs = L.Conn.TableLayout("signs");
                // The upgrade drops id, turns sign_id (in signs and inspections) and mile_mark
                // into text, and makes sign_id the key. The two 101 rows must become one for that
                // key to hold, so three rows become two.
                Assert.False(signs.ContainsKey("id"));
                Assert.Equal("varchar", signs["sign_id"]);
                Assert.Equal("varchar", signs["mile_mark"]);
                Assert.Equal("varchar", L.Conn.TableLayout("inspections")["sign_id"]);
                Assert.Equal("sign_id", EmptyServer.PrimaryKey(L, "signs"));
                Assert.Equal(2, EmptyServer.Count(L, "signs"));
                Assert.True(L.DoSQL("SELECT name, mile_mark FROM signs WHERE sign_id = '101'"));
                Assert.Equal("Stop", L.fetch("name"));
                // The number 12 reads back as the text "12" after the column changes type.
                Assert.Equal("12", L.fetch("mile_mark"));
                Assert.True(L.Conn.TableLayout("weather").ContainsKey("road_temp"));
                var wo = L.Conn.GetSchema("incidents").Select("COLUMN_NAME = 'wo_code'")[0];
                // wo_code is widened from 10 to 20 characters.
                Assert.Equal(20, myConvert.ToInt(wo["CHARACTER_MAXIMUM_LENGTH"]));
                var incidents = L.Conn.TableLayout("incidents");
                Assert.Equal("decimal", incidents["olongitude"]);
                Assert.Equal("image", incidents["picture"]);
                // Tables missing from the old layout, such as incident_photos and
                // inspection_bridge, are created by the upgrade.
                Assert.True(L.Conn.TableLayout("incident_photos").ContainsKey("latitude"));
                Assert.True(L.Conn.TableLayout("inspection_bridge").ContainsKey("bridge"));
            }
            finally
            {
                L.Close();
            }
            Assert.True(Database.DropClientDB("OLD1"));

            // Doubles of a sign_id that is already text, and not a number, are merged too.
            Database.CreateSqlExpressDatabase(Database.getDBPath() + "patrol_OLD2.mdf");
            L = Database.GetClientStmt("OLD2");
            try
            {
                Assert.True(L.DoSQL("CREATE TABLE signs (id INT IDENTITY(1,1) PRIMARY KEY, sign_id VARCHAR(16), prev_id VARCHAR(16), mile_mark VARCHAR(32), otm VARCHAR(128), name VARCHAR(128))"));
                // Three rows with 'N-7' doubled must also end as two keyed rows.
                Assert.True(L.DoSQL("INSERT INTO signs (sign_id, name) VALUES ('N-7', 'Stop'), ('N-7', 'Stop'), ('N-8', 'Yield')"));
                L.Close();
                Database.CreateClientDB("OLD2");
                Assert.Equal("sign_id", EmptyServer.PrimaryKey(L, "signs"));
                Assert.Equal(2, EmptyServer.Count(L, "signs"));
            }
            finally
            {
                L.Close();
            }
            Assert.True(Database.DropClientDB("OLD2"));
        }

        [Fact]
        public void StoredUtcTimesShowInTheChosenZone()
        {
            Database.CreateMasterDB();
            // The connection string has to be set before SetCurrentTimeZone, which looks the zone
            // up in the master database.
            UTC.DataBaseConnection = Database.buildConnStr("belvitor");
            UTC.SetCurrentTimeZone("Eastern Standard Time");
            // In January the zone is five hours behind UTC, so noon UTC shows as 07:00; in July it
            // is four hours behind, giving 08:00.
            Assert.Equal(new DateTime(2026, 1, 15, 7, 0, 0), UTC.ConvertDateTime(new DateTime(2026, 1, 15, 12, 0, 0)));
            Assert.Equal(new DateTime(2026, 7, 1, 8, 0, 0), UTC.ConvertDateTime(new DateTime(2026, 7, 1, 12, 0, 0)));
            // Daylight time starts on the second Sunday of March (8 March 2026) at 2:00.
            Assert.Equal(new DateTime(2026, 3, 8, 1, 59, 0), UTC.ConvertDateTime(new DateTime(2026, 3, 8, 6, 59, 0)));
            // One minute after 06:59 UTC the shown time jumps from 01:59 to 03:00, so no local
            // time from 02:00 to 02:59 is ever shown that day.
            Assert.Equal(new DateTime(2026, 3, 8, 3, 0, 0), UTC.ConvertDateTime(new DateTime(2026, 3, 8, 7, 0, 0)));
            var L = Database.GetMasterStmt();
            try
            {
                L.IgnoreReplicate = true;
                // The query needs at least one client row, or it would return no row to fetch
                // from.
                L.DoSQL("INSERT INTO clients (code, name) VALUES ('TZ', 'Zones')");
                Assert.True(L.DoSQL("SELECT NULL AS none, GETDATE() AS now FROM clients"));
                // UtcFetch turns a NULL column into DateTime.MinValue.
                Assert.Equal(DateTime.MinValue, L.UtcFetch("none"));
                UTC.SetCurrentTimeZone("Unknown Zone");
                // A zone name not found in the table falls back to the machine's local zone, the
                // same as converting with ToLocalTime.
                Assert.Equal(new DateTime(2026, 1, 15, 12, 0, 0, DateTimeKind.Utc).ToLocalTime(), UTC.ConvertDateTime(new DateTime(2026, 1, 15, 12, 0, 0)));
            }
            finally
            {
                L.Close();
            }
            Assert.True(Database.DropSqlExpressDatabase("belvitor"));
        }

        [Fact]
        public void DroppingAndFindingAnUnknownDatabaseFailsQuietly()
        {
            // Both calls return false for a database that does not exist instead of throwing.
            Assert.False(Database.FindSqlExpressDatabase("patrol_NONE"));
            Assert.False(Database.DropSqlExpressDatabase("patrol_NONE"));
        }
    }
}
