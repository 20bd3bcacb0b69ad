/*
 * Runs the main window: it picks a client, hosts the inspection controls, sets up the GPS and
 * reflectometer serial ports, and synchronises with a remote web service. On load, it checks
 * registration, reads the saved settings and may reset the databases. It then opens the master
 * database, starts the GPS and fills the client and port lists. The Sync button runs four steps in
 * order: download newer program files, refresh the client list, upload local replication files,
 * then apply server replication records per client. The master database's clients table is shared
 * state. Its lastrec and savedata columns decide what is downloaded and when local data is first
 * copied out for upload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;

using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using BelviTor.LorderoService;
using System.Configuration;



namespace BelviTor
{
    public partial class frmMain : Form
    {
        #region Private Fields
        /// <summary>
        /// Shared across instances; when set, choosing the Clients tab bounces the user straight to
        /// the second tab instead.
        /// </summary>
        static private Boolean firstTabOff = false;
        /// <summary>
        /// Position of the GPS activity spinner; cycles 0 to 3 and is reset in the location
        /// handler.
        /// </summary>
        static private int ctr = 0;

        /// <summary>
        /// True until the Patrol tab has been selected once, so the first selection does not force
        /// the asset control's enter logic.
        /// </summary>
        private Boolean init = true;
        /// <summary>
        /// History limit passed to the replication download; stays -1 when the setting is missing
        /// or not a number.
        /// </summary>
        private Int32 MaximumHistory = -1;
        /// <summary>
        /// Region filter sent with every replication download; read once at load.
        /// </summary>
        private String DefaultRegion = "";
        /// <summary>
        /// List entry and config value that mean no device is attached to that role; it is always
        /// the first item in both port lists.
        /// </summary>
        private const String NO_PORT = "None";
        private const String DEFAULT_USER = "SERVICE_USER";
        private const String DEFAULT_PASSWORD = "SERVICE_PASSWORD";
        /// <summary>
        /// Bytes read and uploaded per service call when sending a replication file.
        /// </summary>
        private const Int32 BLOCK_SIZE = 50000;
        /// <summary>
        /// Stays null when the GPS port is configured as None, so code touching it must check for
        /// null first.
        /// </summary>
        private Gps gpsLocation = null;
        #endregion

        #region Public Constructors
        public frmMain ()
        {
            InitializeComponent ();
        }
        #endregion Public Constructors

        #region Private Methods
        /// <summary>
        /// Builds a new request for every service call, pairing the fixed service credentials with
        /// this installation's registered client id and customer code.
        /// </summary>
        private Request GetDefaultRequest ()
        {
            Request retVal = new Request ();
            retVal.UserName = DEFAULT_USER;
            retVal.Password = DEFAULT_PASSWORD;
            retVal.CustId = Registration.ClientId;
            retVal.CustCode = Registration.CustCode;
            return retVal;
        }

        /// <summary>
        /// Doubles single quotes so a value can be embedded in a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static String SqlQuote (String value)
        {
            return value == null ? String.Empty : value.Replace ("'", "''");
        }

        /// <summary>
        /// Deletes all data only when a marker file exists in the database folder and the user
        /// confirms with the right text.
        /// </summary>
        private void CheckReset ()
        {
            // Text the user must type to confirm; any other input, or Cancel, leaves every
            // database untouched.
            const String DODAMMIT = "*0142";

            if(myFile.Exists (Database.getDBPath () + "NeedReset.pop", true))
            {
                try
                {
                    String sPwd = String.Empty;
                    // GetInput returns the typed text through sPwd; only an OK result is checked
                    // further.
                    if(myMessageBox.GetInput ("RESET DATA FILES!",
                                              "CLEAR OUT ALL DATA FILES?",
                                              ref sPwd) == DialogResult.OK)
                    {
                        if(sPwd == DODAMMIT)
                        {
                            Global.messLog.Flush ("NeedReset.pop file FOUND!  Recreating ALL databases...");
                            Boolean fMore;
                            String clientCode;

                            SqlStmt stmt = Database.GetMasterStmt ();
                            try
                            {
                                // Walks every client except the MSTR row and drops each client
                                // database, logging success or failure per code. The loop's step
                                // resets fMore from dbSkip, so a failed drop does not stop the
                                // loop.
                                for(fMore = stmt.DoSQL ("SELECT * FROM clients WHERE code <> 'MSTR' ORDER BY name"); fMore; fMore = stmt.dbSkip ())
                                {
                                    clientCode = stmt.fetch ("code");
                                    fMore = Database.DropClientDB (clientCode);
                                    Global.messLog.Flush ((fMore ? "Dropped" : "Error Dropping") + " Database " + clientCode);
                                }
                            }
                            finally
                            {
                                stmt.Close ();
                                stmt = null;
                            }
                            // The master database is dropped last, after its clients table has
                            // been read to find the client databases.
                            fMore = Database.DropSqlExpressDatabase ("belvitor");
                            Global.messLog.Flush ((fMore ? "Dropped" : "Error Dropping") + " Master Database");
                        }
                    }
                }
                finally
                {
                    // The marker is removed even when the user cancels or types the wrong text, so
                    // the prompt appears only once per marker file.
                    myFile.Delete (Database.getDBPath () + "NeedReset.pop");
                }
            }
        }
        #endregion Private Methods

        #region Event Handlers
        /// <summary>
        /// Load order matters: the reset check must run before CreateMasterDB, so a dropped master
        /// is rebuilt at once. Clients and port lists are filled only after the GPS start has had a
        /// chance to prompt for a port.
        /// </summary>
        private void frmMain_Load (Object sender, System.EventArgs e)
        {
            // Fills the Admin tab's version list with the file name and file version of every exe
            // and dll beside the program.
            VersionInfo[] versions = GetVersions ();
            lstVersions.Items.Clear ();
            foreach(VersionInfo info in versions)
            {
                ListViewItem item = new ListViewItem (Path.GetFileName (info.Name));
                item.SubItems.Add (new ListViewItem.ListViewSubItem (item, info.Vers));
                lstVersions.Items.Add (item);
            }

            Boolean doit = true;
            Boolean revised = false;
            // An unregistered install must finish commissioning; cancelling exits the application
            // and skips everything below.
            if(!Registration.RegCheck)
            {
                frmCommission fc = new frmCommission ();
                if(fc.ShowDialog () != DialogResult.OK)
                {
                    doit = false;
                    Application.Exit ();
                }
                else
                    revised = true;
            }

            if(doit)
            {
                // Choose the last used theme
                String theme = String.Empty;
                Registration.GetConfigValue ("C_THEME", ref theme, "BelviTor.exe");
                // Selecting the saved theme raises the theme handler, which re-saves it and
                // applies it to the child controls.
                ddlThemes.SelectedIndex = ddlThemes.Items.IndexOf (theme);

                // Get the extended inspection indicator
                Database.ExtendedInspection = myConvert.ToBoolean (Registration.GetConfigValue ("ExtendedInspections", "BelviTor.exe"), true);
                // Extended inspections default to on; when off, the Inspections tab is removed,
                // which also shifts the index of the tabs after it.
                if(!Database.ExtendedInspection)
                    tabControl.TabPages.Remove (tabOther);

                DefaultRegion = Registration.GetConfigValue ("DefaultRegion", "BelviTor.exe");
                MaximumHistory = myConvert.ToInt (Registration.GetConfigValue ("MaximumHistory", "BelviTor.exe"), -1);

                // Maybe reset everything
                CheckReset ();

                // Create or open the Master database for Cient info
                Database.CreateMasterDB ();

                // Only right after a new commissioning is the client list pulled from the service
                // at startup; otherwise it waits for a Sync.
                if(revised)
                    GetClientRecords ();

                startGPS (false);
                LoadClients ();
                LoadChoices ();
                RefreshSerialPorts ();
            }
        }

        /// <summary>
        /// Opens the GPS on the configured port and routes its position updates to this form. On
        /// failure it shows the error and, unless noChoose is true, lets the user pick a port in
        /// frmConnect, which is then written to GPS_COMM.
        /// </summary>
        private void startGPS (Boolean noChoose)
        {
            // Starting value handed to GetConfigValue; the returned Configuration object is kept
            // so the same file can be updated below.
            String gpsPort = "COM0";
            Configuration config = Registration.GetConfigValue ("GPS_COMM", ref gpsPort, "BelviTor.exe");
            // A port of None skips GPS creation, leaving gpsLocation null.
            if(gpsPort != NO_PORT)
            {
                gpsLocation = new Gps ();
                // The form is passed as InvokeForm before the handler is attached and the port
                // opened.
                gpsLocation.InvokeForm = this;
                gpsLocation.LocationChanged += new LocationChangedEventHandler (gpsLocation_LocationChanged);
                try
                {
                    gpsLocation.Open (gpsPort);
                }
                catch(Exception ex)
                {
                    myMessageBox.Show ("Problem opening GPS Device\r\n" + ex.Message);
                    if(!noChoose)
                    {
                        using(frmConnect frm = new frmConnect ())
                        {
                            frm.lblConnect.Text = "Connect to GPS Device";
                            frm.gpsLocation = gpsLocation;
                            if(frm.ShowDialog () == DialogResult.OK)
                            {
                                // Saves the port chosen in the dialog and refreshes appSettings so
                                // later reads through ConfigurationManager see it.
                                config.AppSettings.Settings["GPS_COMM"].Value = frm.selectedPort;
                                config.Save (ConfigurationSaveMode.Modified);
                                ConfigurationManager.RefreshSection ("appSettings");
                            }
                        }
                    }
                }
            }
            config = null;
        }


        /// <summary>
        /// Every position goes to the sign and asset controls. The Admin tab's reading label is
        /// refreshed only while that tab is shown.
        /// </summary>
        private void gpsLocation_LocationChanged (object sender, LocationChangedEventArgs e)
        {
            signControl.GPSLocation_LocationChanged (sender, e);
            assetControl.GPSLocation_LocationChanged (sender, e);
            if(tabControl.SelectedTab == tabAdmin)
            {
                String spinner;
                // Spinner sequence per update: ctr 0 gives /, 1 gives -, 2 gives \, 3 gives | and
                // resets ctr to 0, so four updates make one turn.
                switch(ctr++)
                {
                    case 0:
                    spinner = "/";
                    break;
                    case 1:
                    spinner = "-";
                    break;
                    case 2:
                    spinner = "\\";
                    break;
                    default:
                    spinner = "|";
                    ctr = 0;
                    break;
                }
                // Arguments are ordered by index, so the text reads validity, latitude and
                // longitude to six decimals, timestamp to milliseconds, then the spinner.
                lblGPSReadings.Text = string.Format ("{3}   {0:F6},{1:F6}   {2:yyyy-MM-dd HH:mm:ss.fff}  {4}", e.Position.Latitude, e.Position.Longitude, e.Position.Time, e.Position.IsValid ? "Valid" : "Invalid", spinner);
                Application.DoEvents ();
            }
        }


        /// <summary>
        /// The text Clients stands for no client selected; the tab header carries the current
        /// client code, and the tab handler tests that header to block other tabs.
        /// </summary>
        private void lstClients_SelectedIndexChanged (Object sender, System.EventArgs e)
        {
            String sClient = "Clients";
            if(lstClients.SelectedItems != null)
            {
                // ListView raises this event on deselection too, with no selected items; that path
                // resets everything back to Clients.
                if(lstClients.SelectedItems.Count > 0)
                {
                    ListViewItem li = lstClients.SelectedItems[0];
                    sClient = li.Text;
                    // Opens or creates the chosen client's database before the code is handed to
                    // the child controls.
                    Database.CreateClientDB (sClient);

                    // The third column holds the yes/no text written by LoadClients from the
                    // savedata flag.
                    Global.ReplicateClient = (li.SubItems[2].Text == "yes");
                }
            }
            Global.SelectedClient = sClient;
            tabPageClients.Text = sClient;
            signControl.cClient = sClient;
            markControl.Client = sClient;
            assetControl.cClient = sClient;
            // Jumps to the configured tab, default 1, capped at the last tab. For example, a
            // setting of 9 with five tabs, after Inspections was removed, gives index 4.
            if(sClient != "Clients")
                tabControl.SelectedIndex = Math.Min ( myConvert.StrToIntDef (Registration.GetConfigValue ("TabPageAfterClientSelected", "BelviTor.exe"), 1), tabControl.TabCount-1);
        }


        /// <summary>
        /// Rebuilds the client list from the master clients table sorted by name, skipping the MSTR
        /// row that holds shared reference data.
        /// </summary>
        private void LoadClients ()
        {
            SqlStmt stmt = Database.GetMasterStmt ();
            try
            {
                lstClients.Items.Clear ();
                if(stmt.DoSQL ("SELECT * FROM clients WHERE code <> 'MSTR' ORDER BY name"))
                {
                    do
                    {
                        ListViewItem li = new ListViewItem (stmt.fetch ("code"));
                        li.SubItems.Add (stmt.fetch ("name"));
                        li.SubItems.Add (stmt.tfetch ("savedata") ? "yes" : "no");
                        lstClients.Items.Add (li);
                    }
                    while(stmt.dbSkip ());
                    // With exactly one client it is selected automatically, which lets the
                    // selection handler set that client without a click.
                    if(lstClients.Items.Count == 1)
                        lstClients.Items[0].Selected = true;
                }
            }
            finally
            {
                stmt.Close ();
                stmt = null;
            }
        }



        /// <summary>
        /// Keeps the user on the Clients tab until a client is chosen. Setting SelectedIndex back
        /// to 0 re-enters this handler through the else branch.
        /// </summary>
        private void tabControl_SelectedIndexChanged (object sender, EventArgs e)
        {
            if(tabControl.SelectedIndex> 0)
            {
                if(tabPageClients.Text == "Clients")
                {
                    myMessageBox.Show ("Please select a Client first...");
                    tabControl.SelectedIndex = 0;
                }
                // The first Patrol selection only clears init. Later selections call the asset
                // control's enter logic whenever its shared vehicleId is still -1.
                if(tabControl.SelectedTab == tabAssets)
                {
                    if(init)
                        init = false;
                    else if(AssetInspection.AssetControl.vehicleId == -1)
                        assetControl.AssetControl_Enter (null, null);
                }
            }
            else
            {
                if(firstTabOff)
                    tabControl.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Appends one line to the Admin progress box; the Sync steps call this to report each
        /// outcome.
        /// </summary>
        private void StatusMesg (String msg)
        {
            txtStatus.Text += msg + "\r\n";
        }


        /// <summary>
        /// Uploads each repl*.txt file in blocks and renames it to .txt on the server once
        /// complete. The local file is deleted only when every step succeeds; a failed file stays
        /// for the next Sync.
        /// </summary>
        private void SendReplicationData ()
        {
            String[] files = Directory.GetFiles (Database.ExePath (), "repl*.txt");
            foreach(String name in files)
            {
                String sSoftName = Path.GetFileName (name);
                StatusMesg (String.Format ("Sending file {0}", sSoftName));
                Boolean success = true;
                SqlStmt stmt = Database.GetMasterStmt ();
                FileStream stream = null;
                try
                {
                    // The server name is the four characters after the repl prefix, then the
                    // registered client id and a timestamp. For example, replMSTR.txt gives
                    // MSTR_<id>_<time>.tmp. A shorter name makes Substring throw, which is
                    // reported as a failed send.
                    string sDestName = String.Format ("{0}_{1}_{2}.tmp", sSoftName.Substring (4, 4), Registration.ClientId, DateTime.Now.ToString ("yyyyMMdd_HHmmss"));
                    stream = new FileStream (name, FileMode.Open, FileAccess.Read);
                    byte[] buffer = new byte[BLOCK_SIZE];
                    BelviTor.LorderoService.LORDEROService sRdas = new LorderoService.LORDEROService ();
                    Request req = GetDefaultRequest ();
                    Int32 nBytes = BLOCK_SIZE;
                    // Sending continues while full blocks are read. A 120000-byte file goes as
                    // 50000, 50000 and 20000; a 100000-byte file needs a final call with 0 bytes.
                    while((nBytes == BLOCK_SIZE) && success)
                    {
                        nBytes = stream.Read (buffer, 0, BLOCK_SIZE);
                        success = sRdas.SetFileBlock (req, sDestName, buffer, nBytes);
                    }
                    // The server-side .tmp name is switched to .txt only after all blocks were
                    // accepted.
                    if(success)
                        success = sRdas.RenameFile (req, sDestName, Path.ChangeExtension (sDestName, ".txt"));
                }
                catch(System.Exception ex)
                {
                    StatusMesg ("Exception: " + ex.Message);
                    success = false;
                }
                finally
                {
                    if(stream != null)
                        stream.Close ();
                    stmt.Close ();
                }
                if(success)
                {
                    File.Delete (name);
                    StatusMesg ("Replication data sent...");
                }
                else
                    StatusMesg ("Sending of replication data failed!");
            }
            if(files.Length == 0)
                StatusMesg ("No replication data to send");
        }


        /// <summary>
        /// Downloads one file block by block into a .tmp beside its target and returns true only
        /// when the server signals completion with block number -1.
        /// </summary>
        private Boolean GetObject (BelviTor.LorderoService.LORDEROService serv, Request req, String objName)
        {
            Boolean fDone = false;
            // A leading %apppath% token, in any letter case, is replaced by the program folder.
            String fileName = Regex.Replace (objName, "%apppath%", m => Path.GetDirectoryName (Application.ExecutablePath), RegexOptions.IgnoreCase);
            StatusMesg ("Receiving file " + Path.GetFileName (fileName));
            Int32 blockNo = 0;
            while(blockNo >= 0)
            {
                Application.DoEvents ();
                Int32 nBytes;
                // The server advances blockNo by ref: values of 0 or more mean more blocks follow,
                // -1 marks the last block, and -2 or lower is an error code.
                Byte[] buffer = serv.GetFileBlock (req, fileName, ref blockNo, out nBytes);
                if(blockNo > -2)
                {
                    // After the first block, the target folder is created and any stale .tmp is
                    // removed, so the appends below start from an empty file. Errors here are
                    // ignored.
                    if(blockNo == 1)
                    {
                        try
                        {
                            Directory.CreateDirectory (Path.GetDirectoryName (fileName));
                            File.Delete (Path.ChangeExtension (fileName, ".tmp"));
                        }
                        catch
                        {
                        }
                    }
                    try
                    {
                        // Each block, including the final one returned with -1, is appended to the
                        // .tmp file.
                        using(FileStream stream = new FileStream (Path.ChangeExtension (fileName, ".tmp"), FileMode.Append, FileAccess.Write))
                            stream.Write (buffer, 0, nBytes);
                    }
                    catch(Exception ex)
                    {
                        StatusMesg ("Receive excp: " + ex.Message);
                        // A local write failure is marked -3, so the result below is false.
                        blockNo = -3;
                        break;
                    }
                }
                else
                {
                    StatusMesg ("Receive Error code: " + blockNo.ToString ());
                    break;
                }
            }
            if(blockNo == -1)
                fDone = true;
            Application.DoEvents ();
            return fDone;
        }

        /// <summary>
        /// Lists every exe and then every dll in the program folder with its full path and file
        /// version. Files whose version cannot be read are skipped.
        /// </summary>
        private VersionInfo[] GetVersions ()
        {
            List<VersionInfo> retVal = new List<VersionInfo>();
            String appDir = Path.GetDirectoryName (Application.ExecutablePath);
            String[] files = Directory.GetFiles (appDir, "*.exe");
            foreach(String s in files)
            {
                try
                {
                    System.Diagnostics.FileVersionInfo fileinfo = System.Diagnostics.FileVersionInfo.GetVersionInfo (s);
                    VersionInfo info = new VersionInfo ();
                    info.Name = s;
                    info.Vers = fileinfo.FileVersion;
                    retVal.Add (info);
                }
                catch { }
            }
            files = Directory.GetFiles (appDir, "*.dll");
            foreach(String s in files)
            {
                try
                {
                    System.Diagnostics.FileVersionInfo fileinfo = System.Diagnostics.FileVersionInfo.GetVersionInfo (s);
                    VersionInfo info = new VersionInfo ();
                    info.Name = s;
                    info.Vers = fileinfo.FileVersion;
                    retVal.Add (info);
                }
                catch { }
            }
            return retVal.ToArray ();
        }

        /// <summary>
        /// Sends the local versions to the service and downloads every file it returns. Files are
        /// swapped in only if all downloads succeed; a partial failure leaves the installed files
        /// alone and the .tmp files behind.
        /// </summary>
        private void GetNewObjects ()
        {
            String appDir = Path.GetDirectoryName (Application.ExecutablePath);
            try
            {
                BelviTor.LorderoService.LORDEROService sRdas = new BelviTor.LorderoService.LORDEROService();
                Request req = GetDefaultRequest ();
                VersionInfo[] vInfo = GetVersions ();
                String[] objFiles = sRdas.GetObjects (req, vInfo);

                Boolean fGood = true;
                foreach(String name in objFiles)
                {
                    if(!GetObject (sRdas, req, name))
                    {
                        fGood = false;
                        break;
                    }
                    Application.DoEvents ();
                }

                if(fGood)
                {
                    if(objFiles.Length > 0)
                    {
                        foreach(String name in objFiles)
                        {
                            // For each file, the current copy becomes .old, replacing any earlier
                            // .old, and the downloaded .tmp takes its name.
                            String outName = Regex.Replace (name, "%apppath%", m => appDir, RegexOptions.IgnoreCase);
                            if(File.Exists (outName))
                            {
                                String oldName = Path.ChangeExtension (outName, ".old");
                                if(File.Exists (oldName))
                                    File.Delete (oldName);
                                File.Move (outName, oldName);
                            }
                            File.Move (Path.ChangeExtension (outName, ".tmp"), outName);
                            Application.DoEvents ();
                        }
                        // The server is told which files were installed; then the restart flag is
                        // set and the application exits. btnCommunicate_Click checks that flag to
                        // skip the remaining sync steps.
                        sRdas.SetObjects (req, objFiles);
                        StatusMesg ("Object receive complete");
                        myMessageBox.Show ("You have received a new object file.  The BelviTor program will now be restarted.", "New Object Received",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Program.RunMeAgain = true;
                        Application.Exit ();
                    }
                    else
                        StatusMesg ("No new object files found");
                }
            }
            catch(Exception ex)
            {
                StatusMesg ("Recv Exception: " + ex.Message);
            }
        }



        /// <summary>
        /// Applies server replication records to each client flagged savedata, including MSTR,
        /// which goes to the master database. Each client's lastrec is advanced record by record so
        /// an interrupted run resumes after the last applied one.
        /// </summary>
        private void ReceiveReplicationData ()
        {
            SqlStmt stmt = Database.GetMasterStmt ();
            // A second master statement does the lastrec updates, so the open clients cursor held
            // by stmt is not replaced.
            SqlStmt msStmt = Database.GetMasterStmt ();
            SqlStmt outStmt = null;
            msStmt.IgnoreReplicate = true;
            String appDir = Path.GetDirectoryName (Application.ExecutablePath);
            try
            {
                BelviTor.LorderoService.LORDEROService sRdas = new BelviTor.LorderoService.LORDEROService();
                Boolean fMore = stmt.DoSQL ("SELECT * FROM clients WHERE savedata = 1 ORDER BY id");
                while(fMore)
                {
                    String cCode = stmt.fetch ("code");
                    if(cCode == "MSTR")
                        outStmt = Database.GetMasterStmt ();
                    else
                        outStmt = Database.GetClientStmt (cCode);
                    outStmt.IgnoreReplicate = true;

                    Request req = GetDefaultRequest ();
                    Int32 lastRec = stmt.ifetch ("lastrec");
                    // Asks only for records after lastrec, limited by the region and history
                    // settings read at load.
                    ReplicationData[] redata = sRdas.GetReplicationDataX (req, cCode, DefaultRegion, MaximumHistory, lastRec);

                    foreach(ReplicationData repl in redata)
                    {
                        // Parameters are bound to the output statement before its SQL string runs.
                        if(repl.Params != null)
                            foreach(SQLParameter p in repl.Params)
                                outStmt.Add (p.Key, p.Value);
                        outStmt.DoSQL (repl.SqlStr);
                        // The client id comes from the current row of stmt, which is still
                        // positioned because the updates run on msStmt.
                        msStmt.DoSQL (String.Format ("UPDATE clients SET lastrec = {0} WHERE id = {1}", repl.RecordId, stmt.ifetch ("id")));
                    }
                    outStmt.Close ();
                    if(redata.Length > 0)
                        StatusMesg (String.Format ("Replicating {0} {1} records", cCode, redata.Length));
                    fMore = stmt.dbSkip ();
                }
            }
            catch(Exception ex)
            {
                StatusMesg ("Receive Replication Exception: " + ex.Message);
            }
            finally
            {
                if(outStmt != null)
                    outStmt.Close ();
                stmt.Close ();
                msStmt.Close ();
            }
        }


        /// <summary>
        /// Writes one serialized INSERT line per row of the query. Columns come from the table
        /// layout, the id column is left out, and values are converted by the column's declared
        /// type.
        /// </summary>
        private void ReplicateTable (SqlStmt stmt, StreamWriter sw, String tableName, String sqlStr)
        {
            Boolean more = stmt.DoSQL (sqlStr);
            SqlHelper sh = new SqlHelper (SqlHelper.dbType.SQL_SERVER);
            while(more)
            {
                sh.Clear ();
                var d = stmt.Conn.TableLayout (tableName);

                foreach(var r in d)
                {
                    if(r.Key != "id")
                    {
                        // Null columns are added as the text null with the third argument false;
                        // bit and datetime columns are converted to bool and DateTime, and all
                        // other types to strings.
                        if(stmt.IsNull (r.Key))
                            sh.Add (r.Key, "null", false);
                        else
                        {
                            if(r.Value == "bit")
                                sh.Add (r.Key, myConvert.ToBoolean (stmt.ofetch (r.Key)));
                            else if(r.Value == "datetime")
                                sh.Add (r.Key, myConvert.ToDateTime (stmt.ofetch (r.Key)));
                            else
                                sh.Add (r.Key, myConvert.ToString (stmt.ofetch (r.Key)));
                        }
                    }
                }
                // Moving to the next row here is safe because every value of the current row has
                // already been copied into sh.
                more = stmt.dbSkip ();
                String sWhat = sh.BuildInsert (String.Format ("INSERT INTO {0}", tableName));
                sWhat = Replicate.SerializeSQLString (sWhat);
                // Each serialized statement is followed by a tab on its own line.
                sw.WriteLine (String.Format ("{0}\t", sWhat));
            }
        }



        /// <summary>
        /// Appends all signs, inspections and incidents of one client to repl&lt;code&gt;.txt, the
        /// file pattern SendReplicationData uploads. The four-character name slice there therefore
        /// takes the first four characters of the client code.
        /// </summary>
        private void CopyReplication (String cust)
        {
            SqlStmt stmt = Database.GetClientStmt (cust);
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter (String.Format ("{0}\\repl{1}.txt", Database.ExePath (), cust), true);
                ReplicateTable (stmt, sw, "signs", "SELECT * FROM signs");
                ReplicateTable (stmt, sw, "inspections", "SELECT * FROM inspections ORDER BY id");
                ReplicateTable (stmt, sw, "incidents", "SELECT * FROM incidents ORDER BY id");
            }
            finally
            {
                if(sw != null)
                    sw.Close ();
                stmt.Close ();
            }
        }


        /// <summary>
        /// Makes sure the MSTR row exists, then inserts or updates a local clients row for each
        /// client the service returns. When the service call fails, the list is treated as empty
        /// and only the MSTR row and the client list refresh happen.
        /// </summary>
        private void GetClientRecords ()
        {
            SqlStmt stmt = Database.GetMasterStmt ();
            stmt.IgnoreReplicate = true;
            try
            {
                List<Int32> oldRecs = new List<int>();
                Boolean found = stmt.DoSQL ("SELECT id FROM clients");
                while(found)
                {
                    oldRecs.Add (stmt.ifetch ("id"));
                    found = stmt.dbSkip ();
                }
                // A new MSTR row starts with savedata on and lastrec 0, so the next receive pulls
                // all shared records from the start.
                if(!stmt.DoSQL ("SELECT id FROM clients WHERE code = 'MSTR'"))
                {
                    SqlHelper sh = new SqlHelper (SqlHelper.dbType.SQL_SERVER);
                    sh.Add ("code", "MSTR");
                    sh.Add ("name", "");
                    sh.Add ("savedata", true);
                    sh.Add ("lastrec", 0);
                    stmt.DoSQL (sh.BuildInsert ("INSERT INTO clients"));
                }
                else
                    oldRecs.Remove (stmt.ifetch ("id"));
                Client[] cInfo;
                try
                {
                    BelviTor.LorderoService.LORDEROService sRdas = new BelviTor.LorderoService.LORDEROService();
                    cInfo = sRdas.GetClients (GetDefaultRequest ());
                }
                catch(Exception ex)
                {
                    StatusMesg ("Get Client Exception: " + ex.Message);
                    cInfo = new Client[0];
                }
                foreach(Client cli in cInfo)
                {
                    SqlHelper sh = new SqlHelper (SqlHelper.dbType.SQL_SERVER);
                    sh.Add ("code", cli.CustCode);
                    sh.Add ("name", cli.Name);
                    sh.Add ("savedata", cli.SaveData);
                    if(stmt.DoSQL (String.Format ("SELECT * FROM clients WHERE code = '{0}'", SqlQuote (cli.CustCode))))
                    {
                        oldRecs.Remove (stmt.ifetch ("id"));
                        // When a client switches from not saving to saving, its existing local
                        // data is copied into a replication file before the flag is updated, so
                        // the next upload sends it.
                        if(cli.SaveData)
                        {
                            if(!stmt.tfetch ("savedata"))
                                CopyReplication (cli.CustCode);
                        }
                        stmt.DoSQL (sh.BuildUpdate ("UPDATE clients", String.Format ("WHERE code = '{0}'", SqlQuote (cli.CustCode))));
                    }
                    else
                    {
                        // New clients start at lastrec 0 and get their database created at once.
                        sh.Add ("lastrec", 0);
                        stmt.DoSQL (sh.BuildInsert ("INSERT INTO clients"));
                        Database.CreateClientDB (cli.CustCode);
                    }
                }
                LoadClients ();
            }
            finally
            {
                stmt.Close ();
            }
        }

        /// <summary>
        /// Runs the Sync steps in order. GetClientRecords comes before the upload, so replication
        /// files created by CopyReplication leave in the same run. A downloaded program update
        /// skips the rest, because the application is already exiting.
        /// </summary>
        private void btnCommunicate_Click (object sender, System.EventArgs e)
        {
            btnCommunicate.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            Form frmBusy = myMessageBox.Show ("Communicating ... please wait ...", true);
            Application.DoEvents ();
            try
            {
                txtStatus.Text = String.Empty;

                GetNewObjects ();
                if(!Program.RunMeAgain)
                {
                    GetClientRecords ();
                    SendReplicationData ();
                    ReceiveReplicationData ();
                }
                StatusMesg ("Done...");
            }
            finally
            {
                // The button, cursor and busy form are restored even when a step throws.
                btnCommunicate.Enabled = true;
                Cursor.Current = Cursors.Default;
                frmBusy.Close ();
                tabControl.SelectedTab = tabAdmin;
            }
        }

        /// <summary>
        /// Discards every typed character so the progress box only shows messages.
        /// </summary>
        private void txtStatus_KeyPress (Object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shows every port reported by the helper in the read-only list. On failure the previous
        /// list stays unchanged.
        /// </summary>
        private void RefreshSerialPorts ()
        {
            try
            {
                lstAllPorts.DataSource = new List<String> (mySerialPort.myGetSerialPortNames ());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills both device port lists with None first and the detected ports, with every
        /// lowercase w removed. It then selects each saved port; a saved port that is not in the
        /// list gives index -1, which leaves nothing selected.
        /// </summary>
        private void LoadChoices ()
        {
            try
            {
                String[] portList = mySerialPort.GetSerialPortNames ();
                Cursor.Current = Cursors.WaitCursor;
                List<String> gpsPorts = new List<string>();
                gpsPorts.Add (NO_PORT);
                foreach(String s in portList)
                    gpsPorts.Add (s.Replace ("w", String.Empty));
                lstGPSPort.DataSource = gpsPorts;

                List<String> reflectPorts = new List<string> ();
                reflectPorts.Add (NO_PORT);
                foreach(String s in portList)
                    reflectPorts.Add (s.Replace ("w", String.Empty));
                lstReflectPort.DataSource = reflectPorts;

                String port = "COM0";
                Registration.GetConfigValue ("GPS_COMM", ref port, "BelviTor.exe");
                lstGPSPort.SelectedIndex = gpsPorts.IndexOf (port);

                Registration.GetConfigValue ("REFLECT_COMM", ref port, "BelviTor.exe");
                lstReflectPort.SelectedIndex = reflectPorts.IndexOf (port);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
            }
        }

        private void btnRefreshList_Click (object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                RefreshSerialPorts ();
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// For each list with a selection, writes the port to the config file, then opens that
        /// device or closes it for None. Open errors are shown without stopping the other device.
        /// </summary>
        private void btnSaveCom_Click(object sender, EventArgs e)
        {
            ((Button) sender).Enabled = false;
            try {
                String port = "COM0";
                String selected;
                if(lstReflectPort.SelectedIndex != -1) {
                    selected = (String) lstReflectPort.SelectedItem;

                    Configuration config = Registration.GetConfigValue ("REFLECT_COMM", ref port, "BelviTor.exe");
                    config.AppSettings.Settings["REFLECT_COMM"].Value = selected;
                    config.Save (ConfigurationSaveMode.Modified);

                    if(selected != NO_PORT) {
                        try {
                            // When no reflectometer handler exists yet, the sign control creates
                            // one. Otherwise the existing handler is reopened on the chosen port.
                            if(signControl.rfHandler == null)
                                signControl.startReflect (true);
                            else
                                signControl.rfHandler.Open (selected);
                        } catch(Exception ex) {
                            myMessageBox.Show ("Problem opening Reflectometer Device\r\n" + ex.Message);
                        }
                    } else {
                        if(signControl.rfHandler != null)
                            signControl.rfHandler.Close ();
                    }
                }

                if(lstGPSPort.SelectedIndex != -1) {
                    selected = (String) lstGPSPort.SelectedItem;

                    Configuration config = Registration.GetConfigValue ("GPS_COMM", ref port, "BelviTor.exe");
                    config.AppSettings.Settings["GPS_COMM"].Value = selected;
                    config.Save (ConfigurationSaveMode.Modified);

                    if(selected != NO_PORT) {
                        try {
                            // With no GPS object yet, startGPS builds one without offering the
                            // port dialog. Otherwise the existing device is reopened on the chosen
                            // port.
                            if(gpsLocation == null)
                                startGPS (true);
                            else
                                gpsLocation.Open (selected);
                        } catch(Exception ex) {
                            myMessageBox.Show ("Problem opening GPS Device\r\n" + ex.Message);
                        }
                    } else {
                        if(gpsLocation != null)
                            gpsLocation.Close ();
                    }
                }
            } finally {
                ((Button) sender).Enabled = true;
            }
            myMessageBox.Show ("Serial port settings saved...");
        }

        /// <summary>
        /// Appends the master reference tables reflect, sheeting and otmdefs to replMSTR.txt, which
        /// the next Sync uploads under the code MSTR.
        /// </summary>
        private void btnGenRef_Click(object sender, EventArgs e)
        {
            SqlStmt msStmt = Database.GetMasterStmt ();
            StreamWriter sw = null;
            try {
                sw = new StreamWriter (String.Format ("{0}\\replMSTR.txt", Database.ExePath ()), true);
                ReplicateTable (msStmt, sw, "reflect", "SELECT * FROM reflect ORDER BY reflect_no");
                ReplicateTable (msStmt, sw, "sheeting", "SELECT * FROM sheeting ORDER BY sheet_no");
                ReplicateTable (msStmt, sw, "otmdefs", "SELECT * FROM otmdefs ORDER BY otmdef_no");
            } finally {
                if(sw != null)
                    sw.Close ();
                msStmt.Close ();
            }
        }


        /// <summary>
        /// Saves the chosen theme name as C_THEME, then applies it to the asset, sign and pavement
        /// marking controls.
        /// </summary>
        private void ddlThemes_SelectedIndexChanged_1(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            String value = String.Empty;
            Configuration config = Registration.GetConfigValue ("C_THEME", ref value, "BelviTor.exe");
            config.AppSettings.Settings["C_THEME"].Value = ((Telerik.WinControls.UI.RadDropDownList) sender).SelectedItem.Text;
            config.Save (ConfigurationSaveMode.Modified);

            assetControl.SetTheme (((Telerik.WinControls.UI.RadDropDownList) sender).SelectedItem.Text);
            signControl.SetTheme (((Telerik.WinControls.UI.RadDropDownList) sender).SelectedItem.Text);
            markControl.SetTheme (((Telerik.WinControls.UI.RadDropDownList) sender).SelectedItem.Text);
        }
        #endregion Event Handlers
    }
}
