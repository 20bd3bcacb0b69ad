/*
 * Runs frmMain's handlers one at a time, behind its licence check, against empty databases and a
 * service folder kept beside the test assembly. The constructor wipes that folder, the local
 * upload files and the databases these tests create, and Dispose closes every form afterwards.
 * Dialogs answers the modal forms a handler opens, in a fixed order, and records each prompt. A
 * test queues its answers, runs the handler, which blocks until the last dialog closes, and then
 * checks the prompts, database rows, config values and files left behind.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using Xunit;
using static BelviTor.Tests.Kit;

namespace BelviTor.Tests
{
    /// <summary>
    /// The main form as the program joins it. The tests begin behind the licence check: they create
    /// frmMain without its Load (which asks for the registration) and call what its events call. The
    /// LORDERO service stand-in keeps its data in "Lordero" beside the test assembly.
    /// </summary>
    public class MainFormTests : IClassFixture<EmptyServer>, IDisposable
    {
        private readonly string service = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lordero");
        private readonly frmMain main = new frmMain();

        /// <summary>
        /// xUnit builds a new instance for every test, so this clean-up runs before each one, while
        /// the EmptyServer fixture is shared across them.
        /// </summary>
        public MainFormTests()
        {
            if (Directory.Exists(service))
                Directory.Delete(service, true);
            Directory.CreateDirectory(service);
            foreach (var f in Directory.GetFiles(Database.ExePath(), "repl*.txt"))
                File.Delete(f);
            foreach (var db in new[] { "belvitor", "patrol_CLA1", "patrol_SYN1", "patrol_RST1" })
                Database.DropSqlExpressDatabase(db);
            Program.RunMeAgain = false;
            // This machine has no reflectometer: the sign tab would report it on the port.
            Registration.SetConfigValue("REFLECT_COMM", "None", "BelviTor.exe");
        }

        public void Dispose()
        {
            // Messages the hosted controls leave open (the patrol's no-GPS notice) go with the form.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            main.Dispose();
        }

        /// <summary>Shows the main form behind the licence check: its Load is not run.</summary>
        private void ShowBehindLicence()
        {
            // A delegate bound to main and frmMain_Load equals the one wired to Load, so -=
            // removes that handler and Show then raises no registration prompt.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "frmMain_Load");
            main.Show();
            // DoEvents lets the shown form finish its pending messages before the test reads its
            // controls.
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the modal dialogs that open, in order: each step waits for a visible form of its
        /// title. Seen keeps the prompt of each dialog answered.
        /// </summary>
        private class Dialogs : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// This is the index of the step still awaited. No step is ever skipped, so a form
            /// whose title differs from the awaited step's is left open.
            /// </summary>
            private int next;

            public Dialogs(params Tuple<string, Action<Form>>[] steps)
            {
                timer.Tick += (s, e) =>
                {
                    // Once every step is answered, later ticks do nothing, so a further dialog
                    // stays open.
                    if (next >= steps.Length) return;
                    // The busy box of the Sync hides its OK button: it waits for no answer.
                    var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Text == steps[next].Item1 && x.Visible
                        && !x.Controls.Find("btnOK", true).Any(b => !b.Visible));
                    if (f == null) return;
                    var step = steps[next++];
                    var prompt = f.Controls.OfType<Label>().FirstOrDefault();
                    // The first Label is taken as the prompt; a form without one records its title
                    // instead.
                    Seen.Add(prompt != null ? prompt.Text : f.Text);
                    // Answered from the message loop, not inside the tick, so that a dialog this
                    // opens is answered too.
                    f.BeginInvoke(step.Item2, f);
                };
                timer.Start();
            }

            /// <summary>
            /// Returns true only when exactly count dialogs were answered, so an extra dialog fails
            /// the check as surely as a missing one.
            /// </summary>
            public bool Done(int count) { return Seen.Count == count; }

            public void Dispose() { timer.Dispose(); }
        }

        private static Tuple<string, Action<Form>> Step(string title, string button)
        {
            return Tuple.Create<string, Action<Form>>(title, f => ((Button)f.Controls.Find(button, true)[0]).PerformClick());
        }

        private static Tuple<string, Action<Form>> Input(string title, string text)
        {
            return Tuple.Create<string, Action<Form>>(title, f =>
            {
                // Only text boxes placed directly on the form count, and there must be exactly
                // one.
                f.Controls.OfType<TextBox>().Single().Text = text;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
        }

        private static Tuple<string, Action<Form>> Register(string cust, string desc)
        {
            return Tuple.Create<string, Action<Form>>("Software Registration", f =>
            {
                f.Controls.Find("txtCust", true)[0].Text = cust;
                f.Controls.Find("txtDesc", true)[0].Text = desc;
                ((Button)f.Controls.Find("btnRegister", true)[0]).PerformClick();
            });
        }

        private static string Config(string key)
        {
            return Registration.GetConfigValue(key, "BelviTor.exe");
        }

        private static SqlStmt MasterWithClient(string code, bool saveData)
        {
            Database.CreateMasterDB();
            var L = Database.GetMasterStmt();
            L.Add("code", code);
            L.Add("save", saveData);
            // The client row starts with lastrec 0. Clear empties the parameters so the caller can
            // reuse the open statement, which the caller must close.
            Assert.True(L.DoSQL("INSERT INTO clients (code, name, savedata, lastrec) VALUES (@code, 'County', @save, 0)"));
            L.Clear();
            return L;
        }

        [Fact]
        public void StartOnACleanMachineListsVersionsThenAsksForRegistrationWhichTheServiceRefuses()
        {
            // The start command puts this machine's identity into Mono's registry.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography").SetValue("MachineGuid", File.ReadAllText("/etc/machine-id").Trim());
            Assert.False(Registration.RegCheck);
            // Seven dialogs come in order: the two blank fields give two errors, then the code and
            // description are refused twice.
            using (var d = new Dialogs(
                Register("", ""), Step("Invalid Customer Code", "btnOK"), Step("Invalid Computer Description", "btnOK"),
                Register("ABCD", "Patrol truck 4"), Step("Failed Registration", "btnOK"),
                Register("ABCD", "Patrol truck 4"), Step("Failed Registration", "btnOK")))
            {
                Call(main, "frmMain_Load", main, EventArgs.Empty);
                Assert.True(d.Done(7));
                // Seen[1] is the prompt of the Invalid Customer Code box, and Seen[4] that of the
                // first Failed Registration.
                Assert.Equal("Please enter a customer code", d.Seen[1]);
                Assert.Contains("refused", d.Seen[4]);
            }
            // The versions list is filled even though the start ended at the registration dialog.
            var versions = F<ListView>(main, "lstVersions").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            Assert.Contains(Path.GetFileName(Application.ExecutablePath), versions);
            // The start ended at the dialog: no database was made and no key stored.
            Assert.False(Database.FindSqlExpressDatabase("belvitor"));
            Assert.False(Registration.RegCheck);
        }

        [Fact]
        public void CancelOnTheRegistrationDialogEndsTheStart()
        {
            using (var d = new Dialogs(Step("Software Registration", "btnCancel")))
            {
                Call(main, "frmMain_Load", main, EventArgs.Empty);
                Assert.True(d.Done(1));
            }
            Assert.False(Database.FindSqlExpressDatabase("belvitor"));
        }

        [Fact]
        public void ResetDropsAllDatabasesOnlyForTheTypedCode()
        {
            MasterWithClient("RST1", false).Close();
            Database.CreateClientDB("RST1");
            // The database path is built with backslashes, which are turned into this system's
            // separator before the flag file is named.
            string flag = Database.getDBPath().Replace('\\', Path.DirectorySeparatorChar) + "NeedReset.pop";

            File.WriteAllText(flag, "");
            using (var d = new Dialogs(Input("RESET DATA FILES!", "wrong")))
                Call(main, "CheckReset");
            Assert.False(File.Exists(flag));
            Assert.True(Database.FindSqlExpressDatabase("patrol_RST1"));

            File.WriteAllText(flag, "");
            using (var d = new Dialogs(Input("RESET DATA FILES!", "*0142")))
                Call(main, "CheckReset");
            Assert.False(File.Exists(flag));
            Assert.False(Database.FindSqlExpressDatabase("patrol_RST1"));
            Assert.False(Database.FindSqlExpressDatabase("belvitor"));
        }

        [Fact]
        public void SelectingTheOnlyClientCreatesItsDatabaseHandsItOnAndMovesToTheConfiguredTab()
        {
            MasterWithClient("CLA1", true).Close();
            ShowBehindLicence();
            // With a single client in the master list, it is picked at once. Its database is made,
            // its savedata true sets ReplicateClient, the code reaches the sign, marking and asset
            // controls, and the second tab is shown.
            Call(main, "LoadClients");
            Application.DoEvents();

            var clients = F<ListView>(main, "lstClients");
            Assert.Equal("County", clients.Items[0].SubItems[1].Text);
            Assert.True(Database.FindSqlExpressDatabase("patrol_CLA1"));
            Assert.Equal("CLA1", Global.SelectedClient);
            Assert.True(Global.ReplicateClient);
            Assert.Equal("CLA1", F<SignReflectivity.signControl>(main, "signControl").cClient);
            Assert.Equal("CLA1", F<SignReflectivity.PavementMarking>(main, "markControl").Client);
            Assert.Equal("CLA1", F<AssetInspection.AssetControl>(main, "assetControl").cClient);
            Assert.Equal(1, F<TabControl>(main, "tabControl").SelectedIndex);
        }

        [Fact]
        public void OtherTabsNeedAClientFirst()
        {
            ShowBehindLicence();
            var tabs = F<TabControl>(main, "tabControl");
            using (var d = new Dialogs(Step("Message", "btnOK")))
            {
                tabs.SelectedIndex = 1;
                Application.DoEvents();
                Assert.True(d.Done(1));
                Assert.Equal("Please select a Client first...", d.Seen[0]);
            }
            // After the message, the selection has gone back to the first tab.
            Assert.Equal(0, tabs.SelectedIndex);
        }

        [Fact]
        public void PatrolWithoutAVehicleAsksForTheLogOn()
        {
            MasterWithClient("CLA1", false).Close();
            ShowBehindLicence();
            Call(main, "LoadClients");
            Application.DoEvents();
            var tabs = F<TabControl>(main, "tabControl");
            AssetInspection.AssetControl.vehicleId = -1;
            // Each visit to Patrol while no vehicle is logged on asks for the driver again.
            using (var d = new Dialogs(Step("Lordero Patrol - Driver", "ButtonCancel"), Step("Lordero Patrol - Driver", "ButtonCancel")))
            {
                tabs.SelectedTab = F<TabPage>(main, "tabAssets");
                Application.DoEvents();
                Assert.True(d.Done(1));
                tabs.SelectedTab = F<TabPage>(main, "tabAdmin");
                tabs.SelectedTab = F<TabPage>(main, "tabAssets");
                Application.DoEvents();
                Assert.True(d.Done(2));
            }
            // The cancelled logons leave vehicleId as it was.
            Assert.Equal(-1, AssetInspection.AssetControl.vehicleId);
        }

        [Fact]
        public void GpsFixesReachTheControlsAndShowOnTheAdminTab()
        {
            MasterWithClient("CLA1", false).Close();
            ShowBehindLicence();
            Call(main, "LoadClients");
            Application.DoEvents();
            var tabs = F<TabControl>(main, "tabControl");
            tabs.SelectedTab = F<TabPage>(main, "tabAdmin");
            var pos = new GpsPosition { IsValid = true, Latitude = 43.65, Longitude = -79.38, Time = new DateTime(2026, 5, 1, 12, 0, 0), Speed = 20, Heading = 90 };
            // The fix is handed over while the admin tab is selected, so its readout is filled.
            Call(main, "gpsLocation_LocationChanged", null, new LocationChangedEventArgs(pos));

            // The admin label shows the validity, the position with six decimals and the fix time
            // to the millisecond.
            Assert.StartsWith("Valid   43.650000,-79.380000   2026-05-01 12:00:00.000", F<Telerik.WinControls.UI.RadLabel>(main, "lblGPSReadings").Text);
            // lastGPS is a static member of signControl whose type this assembly does not name, so
            // both it and its Latitude are read by reflection.
            var last = typeof(SignReflectivity.signControl).GetField("lastGPS", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            Assert.Equal(43.65, (double)last.GetType().GetField("Latitude").GetValue(last));
        }

        [Fact]
        public void SoftwareUpdateFetchesNewerFilesBlockByBlockAndAsksForARestart()
        {
            var data = new byte[120000];
            // A fixed seed gives the same 120000 bytes on every run, far larger than the
            // three-byte file they replace.
            new Random(7).NextBytes(data);
            Directory.CreateDirectory(Path.Combine(service, "objects"));
            File.WriteAllBytes(Path.Combine(service, "objects", "BelviTorMaps.dat"), data);
            string appDir = Path.GetDirectoryName(Application.ExecutablePath);
            var old = new byte[] { 1, 2, 3 };
            File.WriteAllBytes(Path.Combine(appDir, "BelviTorMaps.dat"), old);
            try
            {
                using (var d = new Dialogs(Step("New Object Received", "btnOK")))
                {
                    Call(main, "GetNewObjects");
                    Assert.True(d.Done(1));
                }
                // Replaced under its own name, the old one kept; no copy under another case.
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(appDir, "BelviTorMaps.dat")));
                Assert.Equal(old, File.ReadAllBytes(Path.Combine(appDir, "BelviTorMaps.old")));
                Assert.Equal(new[] { "BelviTorMaps.dat", "BelviTorMaps.old" },
                    Directory.GetFiles(appDir).Select(Path.GetFileName).Where(f => f.StartsWith("belvitormaps", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f));
                // Replacing an object sets the flag that asks for the program to be run again.
                Assert.True(Program.RunMeAgain);
            }
            finally
            {
                // The files are removed even when an assertion fails, since the application folder
                // outlives the test.
                foreach (var f in Directory.GetFiles(appDir).Where(f => Path.GetFileName(f).StartsWith("belvitormaps", StringComparison.OrdinalIgnoreCase)))
                    File.Delete(f);
            }
        }

        [Fact]
        public void SyncTakesClientsUploadsChangesAndAppliesOtherMachinesRecordsOnce()
        {
            // The service lists one client, SYN1, with its name and flag. Its log holds one record
            // under the tag 77, which inserts sign S-1.
            File.WriteAllLines(Path.Combine(service, "clients.txt"), new[] { "SYN1|Synced County|1" });
            File.WriteAllLines(Path.Combine(service, "SYN1.log"), new[] { "77\tINSERT INTO signs (sign_id, name) VALUES ('S-1', 'Stop')" });
            Database.CreateMasterDB();
            ShowBehindLicence();
            // The local upload file for SYN1 holds one pending statement.
            File.WriteAllText(Database.ExePath() + "replSYN1.txt", "UPDATE signs SET name = 'Yield' WHERE sign_id = 'S-9'\t" + Environment.NewLine);

            Call(main, "btnCommunicate_Click", null, EventArgs.Empty);

            var L = Database.GetClientStmt("SYN1");
            try
            {
                Assert.True(L.DoSQL("SELECT name FROM signs WHERE sign_id = 'S-1'"));
                Assert.Equal("Stop", L.fetch("name"));
                // The upload was renamed once whole, the local file went, and this machine's own
                // records are not sent back to it.
                Assert.False(File.Exists(Database.ExePath() + "replSYN1.txt"));
                Assert.Single(Directory.GetFiles(Path.Combine(service, "upload"), "SYN1_0_*.txt"));
                Assert.Equal(2, File.ReadAllLines(Path.Combine(service, "SYN1.log")).Length);

                // Only records after lastrec are applied on the next Sync.
                File.AppendAllLines(Path.Combine(service, "SYN1.log"), new[] { "77\tINSERT INTO signs (sign_id, name) VALUES ('S-2', 'Merge')" });
                Call(main, "ReceiveReplicationData");
                // S-2 is applied and S-1 is not applied again, so the table holds two signs.
                Assert.Equal(2, EmptyServer.Count(L, "signs"));
            }
            finally
            {
                L.Close();
            }
            var M = Database.GetMasterStmt();
            Assert.True(M.DoSQL("SELECT name, lastrec FROM clients WHERE code = 'SYN1'"));
            Assert.Equal("Synced County", M.fetch("name"));
            // lastrec ends at 3, the count of log lines read, which is what limits the next Sync
            // to newer records.
            Assert.Equal(3, M.ifetch("lastrec"));
            M.Close();
            Assert.Contains("Done...", F<TextBox>(main, "txtStatus").Text);
        }

        [Fact]
        public void AFailedUploadKeepsTheLocalFileAndRenamesNothing()
        {
            Database.CreateMasterDB();
            File.WriteAllText(Database.ExePath() + "replSYN1.txt", "DELETE FROM signs\t" + Environment.NewLine);
            Directory.Delete(service, true);
            // A plain file put where the service folder was makes the upload fail.
            File.WriteAllText(service, "not a folder");
            try
            {
                Call(main, "SendReplicationData");
                Assert.True(File.Exists(Database.ExePath() + "replSYN1.txt"));
                // The status box reports the failure instead of an exception reaching the caller.
                Assert.Contains("Sending of replication data failed!", F<TextBox>(main, "txtStatus").Text);
            }
            finally
            {
                File.Delete(service);
            }
        }

        [Fact]
        public void SerialPortChoicesAreListedAndSaved()
        {
            ShowBehindLicence();
            Call(main, "RefreshSerialPorts");
            Call(main, "LoadChoices");
            var gps = F<ListBox>(main, "lstGPSPort");
            var reflect = F<ListBox>(main, "lstReflectPort");
            // None heads the port list, so index 0 picks it for both devices.
            Assert.Equal("None", gps.Items[0]);
            gps.SelectedIndex = 0;
            reflect.SelectedIndex = 0;
            try
            {
                using (var d = new Dialogs(Step("Message", "btnOK")))
                {
                    Call(main, "btnSaveCom_Click", F<Button>(main, "btnSaveCom"), EventArgs.Empty);
                    Assert.True(d.Done(1));
                }
                Assert.Equal("None", Config("GPS_COMM"));
                Assert.Equal("None", Config("REFLECT_COMM"));
            }
            finally
            {
                // GPS_COMM is set back to COM0 whatever the outcome, since the saved value is kept
                // in the config.
                Registration.SetConfigValue("GPS_COMM", "COM0", "BelviTor.exe");
            }
        }

        [Fact]
        public void ThemeChoiceIsSavedAndReachesTheControls()
        {
            ShowBehindLicence();
            var themes = F<Telerik.WinControls.UI.RadDropDownList>(main, "ddlThemes");
            // Choosing the theme stores C_THEME at once, with no save click, and applies it to the
            // hosted controls.
            themes.SelectedIndex = themes.Items.IndexOf(themes.Items.First(i => i.Text == "Desert"));
            Assert.Equal("Desert", Config("C_THEME"));
            foreach (var name in new[] { "signControl", "markControl", "assetControl" })
                Assert.Equal("Desert", FirstRadControl(F<Control>(main, name)).ThemeName);
        }

        private static Telerik.WinControls.IComponentTreeHandler FirstRadControl(Control c)
        {
            foreach (Control child in c.Controls)
            {
                // The search is depth first: a child that is itself a themed Telerik control is
                // returned before its own children are searched, and null comes back when none is
                // found.
                var found = child as Telerik.WinControls.IComponentTreeHandler ?? FirstRadControl(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void GenRefWritesTheReferenceTablesForUpload()
        {
            Database.CreateMasterDB();
            Call(main, "btnGenRef_Click", null, EventArgs.Empty);
            var lines = File.ReadAllLines(Database.ExePath() + "replMSTR.txt");
            var L = Database.GetMasterStmt();
            // GenRef writes one line per row of reflect, sheeting and otmdefs into replMSTR.txt,
            // with the reflect rows first.
            int expected = EmptyServer.Count(L, "reflect") + EmptyServer.Count(L, "sheeting") + EmptyServer.Count(L, "otmdefs");
            L.Close();
            Assert.Equal(expected, lines.Length);
            Assert.StartsWith("INSERT INTO reflect", lines[0]);
        }
    }
}
