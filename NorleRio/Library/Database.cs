/*
 * Creates and upgrades the local SQL Server Express databases: one master catalog and one catalog
 * per client, whose name is a prefix plus the client code. CreateMasterDB and CreateClientDB each
 * look for their catalog and create its file under App_Data if it is missing. They then run
 * CreateTables, which builds any table from an XML definition file that is not yet present and
 * seeds some of them from pipe-separated CSV files. Last comes a Check method that patches
 * columns, keys and seed rows on existing tables. Each helper opens its own SqlStmt through
 * GetStmt and closes it in a finally block, and the static ExtendedInspection flag decides whether
 * the inspection tables are created, seeded and patched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace NorleRio.Library
{
    public static class Database
    {
        #region common fields

        /// <summary>
        /// Compared with the client code in GetClientStmt. It holds the same text as the initial
        /// Global.SelectedClient, so until a client is selected that method returns a statement
        /// with no connection.
        /// </summary>
        public const string NOCLIENT = "Clients"; // Default user case
        public const string MASTER_DB = "belvitor";
        /// <summary>
        /// A client catalog's name is this prefix plus the client code; for example, code AB gives
        /// patrol_AB.
        /// </summary>
        public const string CLIENT_DB = "patrol_";

        /// <summary>
        /// Read on each call of CreateTables, CheckMasterTables and CheckClientTables. When false,
        /// the inspection tables are neither created, seeded nor patched.
        /// </summary>
        public static bool ExtendedInspection = true;

        #endregion common fields

        #region Utilities

        /// <summary>
        /// Flattens a SQL command read from XML onto one line. Line breaks and tabs become spaces,
        /// then any run of whitespace becomes one space, so "create table t (\r\n\tid int)" becomes
        /// "create table t ( id int)".
        /// </summary>
        private static string CleanUp(string command)
        {
            return Regex.Replace(Regex.Replace(command, @"[\n\r\t]", " "), @"\s+", " ");
        }

        /// <summary>
        /// Wraps a name in square brackets for SQL Server and doubles any closing bracket so it
        /// cannot end the identifier early; "a]b" becomes "[a]]b]" and null becomes "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; "it's" becomes "it''s" and
        /// null becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Reads a table-definition file whose root holds one child per table, each with a Table
        /// element naming it and a Command element holding its statement. A child lacking either
        /// element is skipped, and a repeated table name makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private static Dictionary<string, string> LoadTable(string xmlFile)
        {
            var tableDict = new Dictionary<string, string>();
            XElement root;
            using (var reader = new XmlTextReader(xmlFile))
            {
                // DTDs are ignored and no resolver is set, so external entities in the file are
                // not fetched.
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.XmlResolver = null;
                // The whole tree is loaded before the reader is disposed, so iterating root
                // afterwards needs no open file.
                root = XElement.Load(reader);
            }
            foreach (var table in root.Elements())
            {
                var tableName = table.Element("Table");
                if (tableName != null)
                {
                    var cmd = table.Element("Command");
                    if (cmd != null) tableDict.Add(tableName.Value,CleanUp(cmd.Value));
                }
            }
            return tableDict;
        }

        /// <summary>
        /// Extra statements that run right after CreateTables creates the table with the same key,
        /// in whichever catalog it is building.
        /// </summary>
        private static Dictionary<string, string> masterIndexes = new Dictionary<string, string>
        {
            {"signtypes",
                "create index signtypes_id on signtypes(id)"
            }
        };

        /// <summary>
        /// Creates each table from tableDict that the catalog lacks. Only for a table it has just
        /// created, it then runs that table's index statement and bulk-loads seed rows from a
        /// matching CSV in App_Data. Existing tables are left untouched, so any reseeding of them
        /// happens in the Check methods.
        /// </summary>
        private static void CreateTables(string dbName, Dictionary<string, string> tableDict)
        {
            var L = GetStmt(dbName);
            // These tables are left out entirely when ExtendedInspection is false.
            string[] skipTables = {
                                     "inspection_form_details",
                                     "inspection_bridge", "inspection_bridge_item",
                                     "inspection_yard", "inspection_yard_item",
                                     "inspection_culvert", "inspection_culvert_item",
                                     "inspection_photo"
                                 };
            try
            {
                L.IgnoreReplicate = true;
                // Names are matched with List.Contains, so a key must match the returned table
                // name exactly, case included.
                var sl = new List<string>(L.Conn.GetTableNames());
                foreach (var key in tableDict)
                {
                    if (!ExtendedInspection)
                    {
                        if (Array.IndexOf(skipTables, key.Key) >= 0) continue;
                    }
                    if (!sl.Contains(key.Key))
                    {
                        L.DoSQL(key.Value);
                        // Only the LastError of the CREATE statement is logged here.
                        if (L.LastError != String.Empty) Global.messLog.Flush(L.LastError);
                        if (masterIndexes.ContainsKey(key.Key)) L.DoSQL(masterIndexes[key.Key]);
                        // Seed files are pipe-separated. BULK INSERT opens the path on the
                        // database server, so the App_Data folder must be reachable from the
                        // server process.
                        if(key.Key == "signtypes")  L.DoSQL(String.Format("bulk insert signtypes from '{0}' WITH (fieldterminator='|')", getDBPath() + "OntSigns.csv"));
                        if(key.Key == "reflect") L.DoSQL(String.Format("bulk insert reflect from '{0}' WITH (fieldterminator='|')", getDBPath() + "ReflectLevels.csv"));
                        if(key.Key == "otmdefs") L.DoSQL(String.Format("bulk insert otmdefs from '{0}' WITH (fieldterminator='|')", getDBPath() + "OtmDefs.csv"));
                        if(key.Key == "sheeting") L.DoSQL(String.Format("bulk insert sheeting from '{0}' WITH (fieldterminator='|')", getDBPath() + "SheetDefs.csv"));
                        if(key.Key == "marking_standerd") L.DoSQL(String.Format("Bulk insert marking_standerd from '{0}' WITH (fieldterminator='|')", getDBPath() + "MarkingStandards.csv"));
                        if(key.Key == "marking_type") L.DoSQL(String.Format("Bulk insert marking_type from '{0}' WITH (fieldterminator='|')", getDBPath() + "PavementMarkings.csv"));
                        if(key.Key == "marking_class") L.DoSQL(String.Format("Bulk insert marking_class from '{0}' WITH (fieldterminator='|')", getDBPath() + "MarkingClasses.csv"));
                        if(key.Key == "routes") L.DoSQL(String.Format("Bulk insert routes from '{0}' WITH (fieldterminator='|')", getDBPath() + "Routes.csv"));
                        if(key.Key == "incident_codes") L.DoSQL(String.Format("Bulk insert incident_codes from '{0}' WITH (fieldterminator='|')", getDBPath() + "IncidentCodes.csv"));

                        // In the master catalog, CheckMasterTables later reloads this table if it
                        // has fewer than 149 rows.
                        if (ExtendedInspection)
                        {
                            if (key.Key == "inspection_form_details") L.DoSQL(String.Format("Bulk insert {0} from '{1}' WITH (fieldterminator='|')", key.Key, getDBPath() + "FormDetails.csv"));
                        }
                    }
                }
            }
            finally
            {
                // Closing in finally releases the connection even when a statement throws.
                L.Close();
                L = null;
            }
        }

        // Do it manually, some simple steps
        private static void CheckMasterTables()
        {
            // Patches an existing master catalog in a fixed order: the timezones seed, the clients
            // columns, the sheeting and otmdefs key renames, the signtypes primary key, the
            // status_code seed, vehicles.patrol and, in extended mode, the inspection_form_details
            // seed. Each step tests the current state first, so a repeated run skips steps that
            // are already done.
            var L = GetMasterStmt();
            try
            {
                L.IgnoreReplicate = true;
                // Clean up brute time zones table if something has gone confused
                var res = L.DoSQL("SELECT COUNT(*) AS amount FROM timezones");
                // Fewer than 6 rows counts as a broken seed: the rows are deleted and res is
                // forced to false so the reload below runs. If the count query itself fails, res
                // is already false and the reload runs without a delete; for example, a count of 4
                // leads to a delete and then a reload.
                if (res)
                    if (L.ifetch("amount") < 6)
                    {
                        res = L.DoSQL("DELETE FROM timezones");
                        if (!res) Global.messLog.Flush("Replacing the 'timezones' table ran into a problem.");
                        res = false;
                    }
                if (!res)
                {
                    L.DoSQL(String.Format("bulk insert timezones from '{0}' WITH (fieldterminator='|')", getDBPath() + "TimeZones.csv"));
                    // The BULK INSERT must affect at least 6 rows. With fewer inserted rows the
                    // method only logs a message and goes on.
                    res = L.RowsAffected >= 6;
                    if (!res) Global.messLog.Flush("Mass insert into the 'timezones' table ran into a problem.");
                }
                var cd = L.Conn.TableLayout("clients");
                L.Mess = null;          // Turn off error messages
                // From here on, failed ALTER statements are not reported through L.Mess, while the
                // explicit Global.messLog.Flush calls below still write to the log.
                if (!cd.ContainsKey("savedata")) L.DoSQL("alter table clients add savedata bit");
                if (!cd.ContainsKey("lastrec")) L.DoSQL("alter table clients add lastrec int");
                cd = L.Conn.TableLayout("sheeting");
                // Renames an old id column. Once it is renamed, id is absent, so later runs skip
                // this step.
                if (cd.ContainsKey("id")) L.DoSQL("sp_rename 'sheeting.id', 'sheet_no'");
                cd = L.Conn.TableLayout("otmdefs");
                if (cd.ContainsKey("id")) L.DoSQL("sp_rename 'otmdefs.id', 'otmdef_no'");
                // Check if key of signtypes needs updating
                var s = "";
                // s stays empty when this query fails or finds no key, and that also leads to the
                // rebuild below.
                if (L.DoSQL("select c.column_name from information_schema.table_constraints pk,information_schema.key_column_usage c where pk.table_name='signtypes' and constraint_type='primary key' and c.table_name=pk.table_name"))
                    s = L.fetch("column_name");
                if (s != "otm")
                {
                    // The existing constraint name is read from the catalog because it is needed
                    // to drop it. otm is then made NOT NULL, since a primary key column cannot be
                    // nullable.
                    if (L.DoSQL("select c.constraint_name from information_schema.table_constraints pk,information_schema.key_column_usage c where pk.table_name='signtypes' and constraint_type='primary key' and c.table_name=pk.table_name"))
                        L.DoSQL("alter table signtypes drop constraint " + L.fetch("constraint_name"));
                    L.DoSQL("alter table signtypes alter column otm varchar(128) not null");
                    L.DoSQL("alter table signtypes add primary key(otm)");
                }
                // Clean up status_codes if something has gone confused
                L.IgnoreReplicate = true;
                // This uses MAX(id), not COUNT, so ids 1 to 4 mean an incomplete seed. An empty
                // table returns NULL, which ifetch reads as 0, so it is seeded too.
                res = L.DoSQL("SELECT MAX(id) AS amount FROM status_code");
                if (res)
                    if (L.ifetch("amount") < 5)
                    {
                        res = L.DoSQL("DELETE FROM status_code");
                        if (!res) Global.messLog.Flush("Replacing the 'status_code' table ran into a problem.");
                        res = false;
                    }
                // The inserts are chained with &&, so the first failure stops the rest; for
                // example, if id 3 fails, ids 4 and 5 are not tried and one message is logged.
                if (!res)
                {
                    const string sc = "INSERT INTO status_code (id, description) VALUES ({0}, '{1}')";
                    res = L.DoSQL(String.Format(sc, 1, "Discovered"));
                    res = res && L.DoSQL(String.Format(sc, 2, "WO Assigned"));
                    res = res && L.DoSQL(String.Format(sc, 3, "WO Dispatched"));
                    res = res && L.DoSQL(String.Format(sc, 4, "Complete"));
                    res = res && L.DoSQL(String.Format(sc, 5, "WO Closed"));
                    if (!res) Global.messLog.Flush("Populating of 'status_code' table ran into a problem.");
                }
                cd = L.Conn.TableLayout("vehicles");
                if (!cd.ContainsKey("patrol")) L.DoSQL("ALTER TABLE vehicles ADD patrol BIT");

                if (ExtendedInspection)
                {
                    L.IgnoreReplicate = true;
                    res = L.DoSQL("SELECT COUNT(*) AS amount FROM inspection_form_details");
                    if (res)
                        if (L.ifetch("amount") < 149)
                        {
                            res = L.DoSQL("DELETE FROM inspection_form_details");
                            if (!res) Global.messLog.Flush("Replacing the 'inspection_form_details' table ran into a problem.");
                            res = false;
                        }
                    if (!res)
                    {
                        L.DoSQL(String.Format("BULK INSERT inspection_form_details FROM '{0}' WITH (fieldterminator='|')", getDBPath() + "FormDetails.csv"));
                        res = L.RowsAffected >= 149;
                        if (!res) Global.messLog.Flush("Mass insert into the 'inspection_form_details' table ran into a problem.");
                    }
                }
            }
            finally
            {
                L.Close();
                L = null;
            }
        }

        /// <summary>
        /// Upgrades an existing client catalog. It widens sign_id and mile_mark from int to text
        /// and replaces the signs id key with sign_id after removing duplicate sign_ids. It also
        /// widens incidents.wo_code, adds missing columns to weather, incidents, incident_photos
        /// and inspection_bridge, and creates incident_photos and control when they are absent.
        /// </summary>
        private static void CheckClientTables(string dbName)
        {
            var L = GetStmt(dbName);
            try
            {
                // Do it manually, some simple steps
                var cd = L.Conn.TableLayout("signs");
                // The three columns are changed together, and the change is decided from the type
                // of signs.sign_id alone; the type in inspections is not checked separately.
                if (cd.ContainsKey("sign_id"))
                    if (cd["sign_id"] == "int")
                    {
                        L.DoSQL("alter table signs alter column sign_id varchar(16)");
                        L.DoSQL("alter table signs alter column prev_id varchar(16)");
                        L.DoSQL("alter table inspections alter column sign_id varchar(16)");
                    }
                // The surrogate id column is removed. Its key constraint is dropped first because
                // SQL Server will not drop a column a constraint depends on, then sign_id is made
                // NOT NULL so it can carry the new primary key.
                if (cd.ContainsKey("id"))
                {
                    if (L.DoSQL("select c.constraint_name from information_schema.table_constraints pk,information_schema.key_column_usage c where pk.table_name='signs' and constraint_type='primary key' and c.table_name=pk.table_name"))
                        L.DoSQL("alter table signs drop constraint " + L.fetch("constraint_name"));
                    L.DoSQL("alter table signs drop column id");
                    L.DoSQL("alter table signs alter column sign_id varchar(16) not null");
                    L.DoSQL("alter table signs add primary key(sign_id)");
                }
                // Check if key of signs needs updating
                var s = "";
                if (L.DoSQL("select c.column_name from information_schema.table_constraints pk,information_schema.key_column_usage c where pk.table_name='signs' and constraint_type='primary key' and c.table_name=pk.table_name"))
                    s = L.fetch("column_name");
                // Reached when signs still has no primary key on sign_id, for example when
                // duplicate values made the key above fail. Each duplicated sign_id is collapsed
                // to one row before the key is added again.
                if (s != "sign_id")
                {
                    // Read again: the copy must not name the id column dropped above.
                    cd = L.Conn.TableLayout("signs");
                    // A second statement is needed because L stays on the duplicate-group result
                    // while L2 runs the select, delete and insert for each group.
                    var L2 = GetStmt(dbName);
                    try
                    {
                        var h = new SqlHelper();
                        // For each sign_id that occurs more than once, one row's column values are
                        // copied into the helper, every row with that id is deleted, and the copy
                        // is inserted. For example, three rows with sign_id 12 end up as one.
                        var res = L.DoSQL("select sign_id,count(*) as cnt from signs group by sign_id having count(*)>1");
                        while (res)
                        {
                            L2.Add("sid", L.ofetch("sign_id"));
                            h.Clear();
                            // Select one of doubles
                            L2.DoSQL("select top 1 * from signs where sign_id=@sid");
                            foreach (var c1 in cd)
                                h.Add(c1.Key, L2.ofetch(c1.Key));
                            // Remove both
                            L2.DoSQL("delete from signs where sign_id=@sid");
                            // Re-insert one of doubles
                            L2.DoSQL(h.BuildCmd("signs", true));
                            res = L.dbSkip();
                        }
                    }
                    finally
                    {
                        L2.Close();
                        L2 = null;
                    }
                    L.DoSQL("alter table signs add primary key(sign_id)");
                }
                // cd here is either the layout read at the top or, if the dedupe branch ran, the
                // fresh read taken there; neither step changes mile_mark.
                if (cd.ContainsKey("mile_mark"))
                    if (cd["mile_mark"] == "int")
                        L.DoSQL("alter table signs alter column mile_mark varchar(32)");
                cd = L.Conn.TableLayout("weather");
                if (!cd.ContainsKey("road_temp")) L.DoSQL("alter table weather add road_temp int");

                try
                {
                    // The column's maximum length is read from the GetSchema rows. Any exception
                    // in this block is logged, and the remaining upgrades still run.
                    var sch = L.Conn.GetSchema("incidents");
                    foreach (System.Data.DataRow row in sch.Rows)
                    {
                        if (row["COLUMN_NAME"].ToString().ToLower() == "wo_code")
                        {
                            if(row["DATA_TYPE"].ToString().ToLower() == "varchar")
                            {
                                // Only a varchar column shorter than 20 is widened. ToInt is given
                                // 0 as its fallback value.
                                if (myConvert.ToInt(row["CHARACTER_MAXIMUM_LENGTH"], 0) < 20)
                                    L.DoSQL("ALTER TABLE incidents ALTER COLUMN wo_code VARCHAR(20)");
                            }
                            break;
                        }
                    }
                }
                catch(Exception E)
                {
                    Global.messLog.Flush("Table column 'wo_code' field size adjust error: " + E.Message);
                }

                cd = L.Conn.TableLayout("incidents");
                if (!cd.ContainsKey("elatitude")) L.DoSQL("ALTER TABLE incidents ADD elatitude DECIMAL(10, 6)");
                if (!cd.ContainsKey("elongitude")) L.DoSQL("ALTER TABLE incidents ADD elongitude DECIMAL(10, 6)");
                if (!cd.ContainsKey("read_type")) L.DoSQL("ALTER TABLE incidents ADD read_type INT");
                if (!cd.ContainsKey("read_dist_f")) L.DoSQL("ALTER TABLE incidents ADD read_dist_f INT");
                if (!cd.ContainsKey("read_dist_t")) L.DoSQL("ALTER TABLE incidents ADD read_dist_t INT");
                if (!cd.ContainsKey("olatitude")) L.DoSQL("ALTER TABLE incidents ADD olatitude DECIMAL(10, 6)");
                if (!cd.ContainsKey("olongitude")) L.DoSQL("ALTER TABLE incidents ADD olongitude DECIMAL(10, 6)");

                // Retrieve the complete incidents' table schema so that we can work with it
                cd = L.Conn.TableLayout("incidents");
                // Check that there is a picture field and if not then create one
                if (!cd.ContainsKey("picture")) L.DoSQL("ALTER TABLE incidents ADD picture IMAGE");

                cd = L.Conn.TableLayout("incident_photos");
                // A layout with no columns is treated as a missing table. The new table is created
                // without latitude and longitude, which the else branch adds on the next run.
                if (cd.Count == 0)
                    L.DoSQL("CREATE TABLE incident_photos ( id INT IDENTITY(1,1) PRIMARY KEY, issue_id INT, sequence INT, on_date DATETIME, picture IMAGE )");
                else
                {
                    if (!cd.ContainsKey("latitude")) L.DoSQL("ALTER TABLE incident_photos\tADD latitude decimal(10, 6)");
                    if (!cd.ContainsKey("longitude")) L.DoSQL("ALTER TABLE incident_photos\tADD longitude decimal(10, 6)");
                }

                cd = L.Conn.TableLayout("control");
                if (cd.Count == 0)
                    L.DoSQL(
                        "CREATE TABLE control (id INT IDENTITY(1,1) PRIMARY KEY, tablename VARCHAR(50), uniqueid INT)");

                // Add extra fields to bridge table
                if (ExtendedInspection)
                {
                    cd = L.Conn.TableLayout("inspection_bridge");
                    if (!cd.ContainsKey("bridge")) L.DoSQL("ALTER TABLE inspection_bridge ADD bridge VARCHAR(30)"); 
                }
            }
            finally
            {
                L.Close();
                L = null;
            }
        }

        #endregion Utilities

        #region External interface

        /// <summary>
        /// Every catalog is on the local SqlExpress instance with Windows authentication and MARS
        /// enabled; only the catalog name varies.
        /// </summary>
        public static string buildConnStr(string catalog)
        {
            return String.Format("Data Source=.\\SqlExpress;MultipleActiveResultSets=True;Persist Security Info=True;" +
        "Initial Catalog={0};Trusted_connection=True", catalog);
        }

        /// <summary>
        /// Strips build-output folders from the application path, case-insensitively, and keeps the
        /// trailing backslash. For example, "C:\App\bin\Debug\" loses "Debug\" and then "bin\",
        /// giving "C:\App\", while a path with none of these endings is returned unchanged.
        /// </summary>
        public static string ExePath()
        {
            string S = MessLog.ApplicationPath();
            if (S.ToLower().EndsWith(@"\debug\")) S = S.Substring(0, S.Length - 6);
            if (S.ToLower().EndsWith(@"\release\")) S = S.Substring(0, S.Length - 8);
            if (S.ToLower().EndsWith(@"\bin\")) S = S.Substring(0, S.Length - 4);
            return S;
        }

        /// <summary>
        /// The folder holding the .mdf files, the table XML files and the seed CSVs.
        /// </summary>
        public static string getDBPath()
        {
            return ExePath() + @"App_Data\";
        }

        /// <summary>
        /// The tables and checks run whether or not the catalog was just created, so calling this
        /// again upgrades an existing master catalog.
        /// </summary>
        public static void CreateMasterDB()
        {
            if (!FindSqlExpressDatabase(MASTER_DB))
            {
                var S = getDBPath();
                myDirectory.CreateDirectory(S);
                S = S + "belvitor.mdf";
                Global.messLog.Flush("Creating Database belvitor in " + S);
                CreateSqlExpressDatabase(S);
            }
            else
               Global.messLog.Flush("Database belvitor exists...");
            CreateTables(MASTER_DB, LoadTable(getDBPath() + "MasterTables.xml"));
            CheckMasterTables();
        }

        /// <summary>
        /// The database name is the file name without its extension, and the data file always gets
        /// .mdf; for example, App_Data\patrol_AB.mdf gives database patrol_AB.
        /// </summary>
        public static void CreateSqlExpressDatabase(string PathAndFile)
        {
            var sDbName = Path.GetFileNameWithoutExtension(PathAndFile);
            var sDbFileName = Path.ChangeExtension(PathAndFile, ".mdf");

            var L = new SqlStmt();
            try
            {
                // Before the database is created, the current Windows account is given a login,
                // server control and the dbcreator role through the master catalog. Mess is
                // assigned only after these steps.
                var s = System.Security.Principal.WindowsIdentity.GetCurrent().Name;  //  e.g. "DOMAIN\user"
                L.ConnectionData = buildConnStr("master");
                L.DoSQL("CREATE LOGIN " + QuoteName(s) + " FROM WINDOWS");
                L.DoSQL("grant control server to " + QuoteName(s));
                L.DoSQL("exec sp_addsrvrolemember @loginame='" + EscapeLiteral(s) + "',@rolename='dbcreator'");
                L.Close();
                // Reconnects to tempdb for CREATE DATABASE, with messages now going to the shared
                // log.
                L.ConnectionData = buildConnStr("tempdb");
                L.Mess = Global.messLog;
                L.DoSQL("CREATE DATABASE " + QuoteName(sDbName) + " ON PRIMARY (NAME=" + QuoteName(sDbName) + ", FILENAME='" + EscapeLiteral(sDbFileName) + "')");
            }
            finally
            {
                L.Close();
                L = null;
            }
        }

        /// <summary>
        /// Single-user mode with immediate rollback disconnects other sessions so they cannot block
        /// the drop. Success is judged by LastError being empty after the DROP.
        /// </summary>
        public static bool DropSqlExpressDatabase(string dbName)
        {
            bool result = false;
            var L = new SqlStmt();
            try
            {
                L.ConnectionData = buildConnStr("tempdb");
                L.Mess = Global.messLog;
                L.DoSQL("ALTER DATABASE " + QuoteName(dbName) + " SET SINGLE_USER with ROLLBACK IMMEDIATE");
                L.DoSQL("DROP DATABASE " + QuoteName(dbName));
                result = (L.LastError.Length == 0);
            }
            finally
            {
                L.Close();
                L = null;
            }
            return result;
        }

        /// <summary>
        /// Lists catalogs with sp_databases, falling back to sys.databases with its name aliased to
        /// the same database_name column. Names are compared case-insensitively and the loop stops
        /// at the first match; if both queries fail, the result is false.
        /// </summary>
        public static bool FindSqlExpressDatabase(string dbname)
        {
            var result = false;
            var L = new SqlStmt();
            try
            {
                L.ConnectionData = buildConnStr("tempdb");
                L.Mess = Global.messLog;
                var R = L.DoSQL("exec sp_databases");
                if (!R) R = L.DoSQL("SELECT name as database_name FROM sys.databases");
                while (R)
                {
                    if (L.fetch("database_name").ToLower() == dbname.ToLower())
                    {
                        result = true;
                        break;
                    }
                    R = L.dbSkip();
                }
            }
            finally
            {
                L.Close();
                L = null;
            }
            return result;
        }

        /// <summary>
        /// Follows the same flow as CreateMasterDB, for the catalog patrol_ plus CCode, using
        /// ClientTables.xml and CheckClientTables.
        /// </summary>
        public static void CreateClientDB(string CCode)
        {
            var dbn = CLIENT_DB + CCode;
            if (!FindSqlExpressDatabase(dbn))
            {
                var S = getDBPath();
                myDirectory.CreateDirectory(S);  // Ensure the path exists
                S = S + dbn + ".mdf";
                Global.messLog.Flush("Creating Database " + dbn + " in " + S);
                CreateSqlExpressDatabase(S);
            }
            else
                Global.messLog.Flush("Database " + dbn + " exists...");
            CreateTables(dbn, LoadTable(getDBPath() + "ClientTables.xml"));
            CheckClientTables(dbn);
        }

        public static bool DropClientDB(string CCode)
        {
            var res = DropSqlExpressDatabase(CLIENT_DB + CCode);
            Global.messLog.Flush((res ? "Dropped" : "Error Dropping") + " Database patrol_" + CCode);
            return res;
        }

        /// <summary>
        /// The caller must Close the returned statement, as every method here does in a finally
        /// block.
        /// </summary>
        public static SqlStmt GetStmt(string dbName)
        {
            return new SqlStmt { ConnectionData = buildConnStr(dbName), Mess = Global.messLog};
        }

        /// <summary>
        /// Compares CCode with NOCLIENT ordinally and case-sensitively. For that value it returns a
        /// SqlStmt with neither a connection string nor a log set.
        /// </summary>
        public static SqlStmt GetClientStmt(string CCode)
        {
            // Special case to cater for when user is not yet associated with a client
            SqlStmt L;
            if (CCode != NOCLIENT)
                L = GetStmt(CLIENT_DB + CCode);
            else
                L = new SqlStmt();
            return L;
        }

        public static SqlStmt GetMasterStmt()
        {
            return GetStmt(MASTER_DB);
        }

        #endregion External interface
    }
}
