/*
 * Tests drive the patrol control end to end against real master and client databases. A shared
 * fixture seeds the master data once and gives each test a new client database. The Patrol wrapper
 * hosts the control on a form, logs it on and feeds it GPS fixes, while Dialogs answers the modal
 * windows the control opens, matched by caption. Private fields, handlers and pages are reached
 * through reflection, so the tests depend on member names matching AssetControl. Each test queues
 * its dialog answers before the action that opens them, then checks the rows written and the state
 * of the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetInspection;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using Telerik.WinControls.UI;
using Xunit;

namespace BelviTor.Tests
{
    /// <summary>
    /// Master and client databases for the patrol: a driver, a patrol vehicle and call-out staff.
    /// </summary>
    public class PatrolServer : EmptyServer
    {
        /// <summary>
        /// Shared by every fixture instance in the process, so client codes stay distinct for the
        /// whole run.
        /// </summary>
        private static int clients;

        /// <summary>
        /// xUnit builds this once per test class. It seeds two employees (501 and 502), a type row
        /// with code 1 for the driver type, a link from 502 to that type, and patrol vehicle 7 with
        /// unit "T-7". The tests expect hand code 7 and "T-7" in saved rows and on screen.
        /// </summary>
        public PatrolServer()
        {
            Database.CreateMasterDB();
            var L = Database.GetMasterStmt();
            // The statement must be closed even when an insert fails, hence the finally.
            try
            {
                L.DoSQL("INSERT INTO employee (employee_num, first_name, last_name) VALUES (501, 'Ann', 'Driver')");
                L.DoSQL("INSERT INTO employee (employee_num, first_name, last_name) VALUES (502, 'Bob', 'Helper')");
                L.DoSQL("INSERT INTO employee_types (code, type) VALUES (1, " + (int)Global.Employee.etDriver + ")");
                L.DoSQL("INSERT INTO employee_to_type (employee_num, type_num) VALUES (502, 1)");
                L.DoSQL("INSERT INTO vehicles (hand_code, unit_num, patrol) VALUES (7, 'T-7', 1)");
            }
            finally
            {
                L.Close();
            }
        }

        /// <summary>A new client database, so each test starts with no issues.</summary>
        public string NewClient()
        {
            // The counter is raised before formatting, so numbering starts at one: the first call
            // gives "P001" and the second "P002".
            string code = "P" + (++clients).ToString("000");
            Database.CreateClientDB(code);
            return code;
        }
    }

    /// <summary>
    /// Answers the modal dialogs by their caption, in the order they open; a timer on the same
    /// thread does it (needs a display: the tests run under Xvfb).
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Each caption keeps its own queue, so the answers registered for a caption run in order.
        /// Two answers under one caption handle its first and second openings.
        /// </summary>
        private readonly Dictionary<string, Queue<Action<Form>>> answers = new Dictionary<string, Queue<Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a dialog still open on the next tick is not answered a second
        /// time.
        /// </summary>
        private readonly HashSet<Form> done = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and its ticks are also dispatched while a
        /// modal dialog runs its own message loop. This lets the handler reach dialogs the test
        /// code is blocked on.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Captions in the order they were handled; unexpected ones carry a leading "?".
        /// </summary>
        public readonly List<string> Seen = new List<string>();

        public Dialogs()
        {
            // The open forms are copied to a list first, because answering a dialog closes it and
            // changes the collection. At most one new modal form is handled per tick; the return
            // ends the scan, and any other dialog waits for a later tick.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.Modal && !done.Contains(f))
                    {
                        done.Add(f);
                        // A dialog nobody expected is cancelled and noted with a "?".
                        Seen.Add((answers.ContainsKey(f.Text) && answers[f.Text].Count > 0 ? "" : "?") + f.Text);
                        // Setting DialogResult on a modal form closes it, and its ShowDialog
                        // returns Cancel.
                        if (Seen.Last()[0] == '?') f.DialogResult = DialogResult.Cancel;
                        else answers[f.Text].Dequeue()(f);
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Returns this so registrations can be chained. An answer must be queued before its dialog
        /// opens, or the dialog is cancelled as unexpected.
        /// </summary>
        public Dialogs On(string caption, Action<Form> act)
        {
            if (!answers.ContainsKey(caption)) answers[caption] = new Queue<Action<Form>>();
            answers[caption].Enqueue(act);
            return this;
        }

        /// <summary>
        /// Searches all nested controls. No match throws IndexOutOfRangeException, and a control of
        /// another type throws InvalidCastException.
        /// </summary>
        public static T Find<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        public static void Click(Control f, string button)
        {
            // PerformClick only raises Click when the button can be selected, that is, visible and
            // enabled, as a user's click would require.
            Find<Button>(f, button).PerformClick();
        }

        public void Dispose()
        {
            // After this, dialogs that open are no longer answered.
            timer.Dispose();
        }
    }

    /// <summary>
    /// The patrol control as frmMain hosts it: cClient set to a client whose database exists,
    /// shown on a form (its Load logs on: driver, route, vehicle, then the weather step), entered,
    /// with the GPS fixes forwarded to GPSLocation_LocationChanged.
    /// </summary>
    public class Patrol : IDisposable
    {
        /// <summary>
        /// Created with the wrapper but shown only when LogOn shows the host.
        /// </summary>
        public readonly AssetControl Control = new AssetControl();
        public readonly Form Host = new Form { Size = new Size(1040, 760) };
        public readonly string Client;
        public readonly Dialogs Dialogs = new Dialogs();
        /// <summary>
        /// Clock for the fixes; each Fix moves it ten seconds on.
        /// </summary>
        public DateTime Time = new DateTime(2026, 12, 15, 14, 0, 0);
        /// <summary>
        /// Starting position; fixes only ever move north from here.
        /// </summary>
        public double Latitude = 44.2, Longitude = -76.5;

        public Patrol(string client)
        {
            Client = client;
            // The client must be set before the host is shown, since logging on reads that
            // client's database.
            Control.cClient = client;
            Host.Controls.Add(Control);
        }

        /// <summary>Shows the control and answers the logon dialogs with their first choices.</summary>
        public Patrol LogOn()
        {
            // The answers are queued before Show because the logon dialogs open while the form
            // loads. Each one picks the first entry and goes on with Next, or with OK on the last
            // step. The Enter handler is then called directly, with null arguments.
            foreach (string step in new[] { "Driver", "Route", "Vehicle" })
                Dialogs.On("Lordero Patrol - " + step, f =>
                {
                    Dialogs.Find<ComboBox>(f, "ComboMain").SelectedIndex = 0;
                    Dialogs.Click(f, f.Controls.Find("ButtonNext", true).Length > 0 ? "ButtonNext" : "ButtonOK");
                });
            Host.Show();
            Control.AssetControl_Enter(null, null);
            return this;
        }

        /// <summary>A valid fix a step north of the last one, ten seconds later.</summary>
        public void Fix(double north = 0, bool valid = true)
        {
            // The position moves by the given degrees of latitude and the clock by ten seconds.
            // The fix is handed straight to the control's handler, so it is processed before Fix
            // returns. For example, Fix() keeps 44.2, and a following Fix(0.01) reports 44.21.
            Latitude += north;
            Time = Time.AddSeconds(10);
            var p = new GpsPosition { Latitude = Latitude, Longitude = Longitude, Time = Time, IsValid = valid, Speed = 50, SatelliteCount = 8 };
            Control.GPSLocation_LocationChanged(this, new LocationChangedEventArgs(p));
        }

        public T Get<T>(string field)
        {
            // Matches public or private fields, instance or static; for a static field the Control
            // argument is ignored. An unknown name makes GetField return null, and the call then
            // throws NullReferenceException.
            return (T)typeof(AssetControl).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Control);
        }

        /// <summary>Runs a control's Click handlers, as a click does, also on pages not shown.</summary>
        public void Press(string control)
        {
            Press(Get<Control>(control));
        }

        public static void Press(Control control)
        {
            // Calls the protected OnClick, which raises Click whatever the control's visibility or
            // state. Tests use it for buttons on pages not shown and for a text box.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Check(string box)
        {
            Control c = Get<Control>(box);
            // Anything other than a radio button or check box throws InvalidCastException. Setting
            // Checked raises the control's CheckedChanged handlers.
            if (c is RadioButton) ((RadioButton)c).Checked = true; else ((CheckBox)c).Checked = true;
        }

        public void Call(string method, params object[] args)
        {
            // Only instance methods are searched, and arguments are passed as given. An overloaded
            // name would make GetMethod throw AmbiguousMatchException.
            typeof(AssetControl).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Control, args);
        }

        /// <summary>Answers the camera: one frame taken and kept.</summary>
        public Action<Form> TakePhoto = f =>
        {
            // The order matters: capture a frame, keep it, then close the camera form.
            Dialogs.Click(f, "ButtonClick");
            Dialogs.Click(f, "ButtonSave");
            Dialogs.Click(f, "ButtonClose");
        };

        public SqlStmt Db()
        {
            // Each call opens a new statement, and the caller must close it.
            return Database.GetClientStmt(Client);
        }

        /// <summary>The rows of a query as column lists of text.</summary>
        public List<Dictionary<string, string>> Rows(string sql)
        {
            // The whole result is loaded before closing. Each value is turned into text in the
            // invariant culture, so decimals use a point, as in "44.21". A database null becomes
            // "", which is why an unentered road temperature reads "".
            var rows = new List<Dictionary<string, string>>();
            var L = Db();
            try
            {
                var dt = new System.Data.DataTable();
                dt.Load(L.DoSQLnr(sql));
                foreach (System.Data.DataRow r in dt.Rows)
                    rows.Add(dt.Columns.Cast<System.Data.DataColumn>().ToDictionary(c => c.ColumnName, c => Convert.ToString(r[c], System.Globalization.CultureInfo.InvariantCulture)));
            }
            finally
            {
                // Closed even if the query fails, so one failing check does not leave the
                // statement open.
                L.Close();
            }
            return rows;
        }

        public void Dispose()
        {
            // The timer stops first, so no queued answer runs against a form being closed below.
            Dialogs.Dispose();
            // The no-GPS notice is modeless and stays open until a fix comes: it goes with the host.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            // Disposing the host also disposes the hosted control.
            Host.Dispose();
        }
    }
}

namespace BelviTor.Tests
{
    /// <summary>
    /// The patrol jobs, each started as frmMain starts it.
    /// </summary>
    public class AssetControlTests : IClassFixture<PatrolServer>
    {
        /// <summary>
        /// One fixture is shared by every test in the class; isolation comes from the new client
        /// each test opens.
        /// </summary>
        private readonly PatrolServer server;

        public AssetControlTests(PatrolServer server)
        {
            this.server = server;
        }

        private Patrol Open()
        {
            // Every test thus starts right after logon, with empty client tables.
            return new Patrol(server.NewClient()).LogOn();
        }

        /// <summary>
        /// The vehicle, route and driver are static fields, and the defaults go to the shared
        /// configuration, so they persist between tests. Saving the weather step writes format "S"
        /// with the codes for the checked radios and hand code 7. It then moves to the patrol tab,
        /// and the button's text changes from the logon "Next &gt;&gt;" to "&amp;Save".
        /// </summary>
        [Fact]
        public void LogOnRemembersTheChoicesAndEndsAtTheWeatherStep()
        {
            using (var p = Open())
            {
                Assert.Equal(7, AssetControl.vehicleId);
                Assert.Equal("T-7", AssetControl.vehicleName);
                Assert.Equal("Route 1", AssetControl.routeName);
                Assert.Equal("7", Registration.GetConfigValue("DefaultVehicle", "BelviTor.exe"));
                Assert.Equal(AssetControl.driverId.ToString(), Registration.GetConfigValue("DefaultDriver", "BelviTor.exe"));
                Assert.Same(p.Get<TabPage>("TabWeatherX"), p.Get<TabControl>("TabsMain").SelectedTab);
                Assert.Equal("Next >>", p.Get<Button>("ButtonWXSave").Text);

                p.Fix();
                p.Get<TextBox>("ebxAirTemp").Text = "-5";
                p.Check("RadioWSkyCloudy");
                p.Check("RadioWPerWetSnow");
                p.Press("ButtonWXSave");
                var w = p.Rows("SELECT * FROM weather").Single();
                Assert.Equal(new[] { "S", "1", "3", "-5", "", "7" }, new[] { w["format"], w["sky"], w["precipitation"], w["air_temp"], w["road_temp"], w["hand_code"] });
                Assert.Same(p.Get<TabPage>("TabPatrol"), p.Get<TabControl>("TabsMain").SelectedTab);
                Assert.Equal("&Save", p.Get<Button>("ButtonWXSave").Text);
            }
        }

        [Fact]
        public void AmcWeatherIsTheLastLogOnStepWhenSet()
        {
            // Set before Open, because the format decides which weather page logon ends on. The
            // finally restores it, so later tests get the other format even if this one fails.
            Registration.SetConfigValue("WeatherFormat", "A", "BelviTor.exe");
            try
            {
                using (var p = Open())
                {
                    var tabs = p.Get<TabControl>("TabsMain");
                    Assert.Same(p.Get<TabPage>("TabWeather"), tabs.SelectedTab);
                    Assert.DoesNotContain(p.Get<TabPage>("TabWeatherX"), tabs.TabPages.Cast<TabPage>());
                    p.Check("CheckWRoWet");
                    p.Check("CheckWRoRSL");
                    p.Check("RadioWViF");
                    p.Get<TextBox>("TextWTemp").Text = "2";
                    p.Press("ButtonWSave");
                    var w = p.Rows("SELECT * FROM weather").Single();
                    // Format "A" rows store road, visibility and air temperature in their own
                    // columns, so the expected values differ from the other format's.
                    Assert.Equal(new[] { "A", "66", "1", "2" }, new[] { w["format"], w["road"], w["visibility"], w["air_temp"] });
                }
            }
            finally
            {
                Registration.SetConfigValue("WeatherFormat", "", "BelviTor.exe");
            }
        }

        /// <summary>
        /// Every category is filled and saved once, in the order of its button.
        /// </summary>
        [Fact]
        public void AnIssueIsRecordedInEachCategory()
        {
            using (var p = Open())
            {
                p.Fix();
                var pages = p.Get<TabControl>("TabsSub");
                string[] buttons = { "ButtonLane", "ButtonHard", "ButtonGravel", "ButtonSide", "ButtonMark", "ButtonStruct", "ButtonRoad", "ButtonCrash",
                                     "ButtonDrain", "ButtonDam", "ButtonVeg", "ButtonFence", "ButtonElect", "ButtonDebris", "ButtonSigns", "ButtonGraff" };
                // Pressing button i must select sub page i, so the button list has to follow the
                // page order. Each page holds one multiline note and one Save button, and saving
                // clears the note.
                for (int i = 0; i < buttons.Length; i++)
                {
                    p.Press(buttons[i]);
                    Assert.Equal(i, pages.SelectedIndex);
                    var page = pages.TabPages[i];
                    var note = page.Controls.OfType<TextBox>().Single(t => t.Multiline);
                    note.Text = "note " + i;
                    Patrol.Press(page.Controls.OfType<Button>().Single(b => b.Text == "Save"));
                    Assert.Equal("", note.Text);
                }
                var rows = p.Rows("SELECT * FROM incidents ORDER BY issue_id");
                // Issue numbers run from 1 to 16 in save order. Each category value from 0 to 15
                // appears once; both lists are compared as sorted text, where "10" comes before
                // "2".
                Assert.Equal(Enumerable.Range(1, 16).Select(i => i.ToString()), rows.Select(r => r["issue_id"]));
                Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString()).OrderBy(s => s), rows.Select(r => r["category"]).OrderBy(s => s));
                // The note text ties a saved row back to the page it was typed on.
                Assert.Equal("note 3", rows.Single(r => r["category"] == ((int)Category.Adverse_SideRoad_Condition).ToString())["comments"]);
                Assert.Equal("note 15", rows.Single(r => r["category"] == ((int)Category.Graffiti_Condition).ToString())["comments"]);
            }
        }

        [Fact]
        public void PatrolListShowsIssuesAndUpdatesTheirStatus()
        {
            using (var p = Open())
            {
                // Checking a condition and pressing Back saves the issue. The later fix and the
                // From date refresh the patrol grid, which should then hold that one issue.
                p.Fix();
                p.Press("ButtonLane");
                p.Check("CheckALaCFlooding");
                p.Press("ButtonALaBack");
                p.Fix(0.01);
                p.Get<DateTimePicker>("DatePFrom").Value = p.Time.Date;
                var grid = p.Get<RadGridView>("GridPatrol");
                Assert.Equal(1, grid.Rows.Count);
                var row = grid.Rows[0];
                Assert.Equal(new[] { "", "Adverse Lane Condition", "T-7", "1.1", "1" }, new[] { 1, 2, 3, 5, 6 }.Select(i => row.Cells[i].Value.ToString()));

                // The status is chosen by value, so the combo must be bound with a value member.
                p.Dialogs.On("Update Issue", f =>
                {
                    Dialogs.Find<ComboBox>(f, "ComboStatus").SelectedValue = 2;
                    Dialogs.Find<TextBox>(f, "TextComments").Text = "crew sent";
                    Dialogs.Click(f, "ButtonOK");
                });
                // The handler gets null event arguments, so the row it updates has to come from
                // the grid's current row.
                row.IsCurrent = true;
                p.Call("GridPatrol_CellDoubleClick", grid, null);
                // The update changes the issue's status, adds one row to incidents_update with the
                // comment and hand code 7, and the grid's status cell then shows the new status
                // text.
                Assert.Equal("2", p.Rows("SELECT status FROM incidents").Single()["status"]);
                var u = p.Rows("SELECT * FROM incidents_update").Single();
                Assert.Equal(new[] { "1", "crew sent", "7" }, new[] { u["issue_id"], u["comments"], u["hand_code"] });
                Assert.Equal("WO Assigned", grid.Rows[0].Cells[1].Value);
            }
        }

        /// <summary>
        /// Each call builds an answer for one opening of the code list, choosing an entry by its
        /// value.
        /// </summary>
        private static Action<Form> PickCode(int code)
        {
            return f =>
            {
                Dialogs.Find<ListBox>(f, "ListCodes").SelectedValue = code;
                Dialogs.Click(f, "ButtonOK");
            };
        }

        [Fact]
        public void RoadConditionAndActionAreSavedWithNotePhotoAndCallOut()
        {
            using (var p = Open())
            {
                p.Fix();
                // Two answers share the code-list caption and are used in order: 102 for the road
                // condition, then 204 for the action. The call-out answers choose the first listed
                // person and a time.
                p.Dialogs.On("Road Condition / Action Code", PickCode(102))
                         .On("Additional Incident Information", f =>
                         {
                             // A picture attached here goes with both rows, once each.
                             Dialogs.Find<Button>(f, "ButtonImage").Tag = new List<Bitmap> { new Bitmap(8, 8) };
                             Dialogs.Click(f, "ButtonOK");
                         })
                         .On("Camera Picture", p.TakePhoto)
                         .On("Issue Note", f => { f.Controls.OfType<TextBox>().Single().Text = "slush at bridge"; Dialogs.Click(f, "btnOK"); })
                         .On("Road Condition / Action Code", PickCode(204))
                         .On("Save Confirmation - Road Condition/Action", f => Dialogs.Click(f, "btnOK"))
                         .On("Additional Staff request - Call Out - Choose People ...", f =>
                         {
                             Dialogs.Find<ListBox>(f, "ListMain").SelectedIndex = 0;
                             Dialogs.Click(f, "ButtonOK");
                         })
                         .On("Additional Staff request - Call Out - Time", f =>
                         {
                             Dialogs.Find<DateTimePicker>(f, "PickerTime").Value = new DateTime(2026, 12, 15, 16, 30, 0);
                             Dialogs.Click(f, "ButtonOK");
                         });
                p.Press("buttonRoadCondition");
                // A "?" entry means a dialog was cancelled as unexpected, which would have changed
                // the save path.
                Assert.DoesNotContain(p.Dialogs.Seen, c => c.StartsWith("?"));
                var rows = p.Rows("SELECT issue_id, category, comments FROM incidents ORDER BY issue_id");
                // The action's comment joins the call-out time and the chosen employee number with
                // a bar, for example "16:30|502". Each issue then has two photo rows.
                Assert.Equal(new[] { "102 slush at bridge", "204 16:30|502" }, rows.Select(r => r["category"] + " " + r["comments"]));
                Assert.Equal(new[] { "1", "1", "2", "2" }, p.Rows("SELECT issue_id FROM incident_photos ORDER BY issue_id").Select(r => r["issue_id"]));
                // The first three banner items show the road condition, the action, and the
                // driver, vehicle and route line.
                var banner = p.Get<RadRotator>("radRotator1").Items.Cast<RadLabelElement>().Select(l => l.Text).ToList();
                Assert.Equal("Road Condition: Bare and wet", banner[0]);
                Assert.Equal("Action: Additional staff - call out", banner[1]);
                Assert.Equal("Driver: Ann Driver, Vehicle: T-7, Route: Route 1", banner[2]);
            }
        }

        [Fact]
        public void IssuePositionIsTakenBackAlongTheTrackOverASpanOrFromARecordedOne()
        {
            using (var p = Open())
            {
                // Four fixes of 0.001 degrees leave the track at 44.201 to 44.204, each also
                // written to MessageIn with hand code 7.
                for (int i = 0; i < 4; i++) p.Fix(0.001);
                Assert.Equal(4, p.Rows("SELECT * FROM MessageIn WHERE hand_code = 7").Count);
                p.Press("ButtonLane");
                // Going back 150 m from 44.204, at about 111 km per degree of latitude, is about
                // 0.00135 degrees, giving roughly 44.20265. The fix where the button was pressed
                // is kept in olatitude.
                p.Dialogs.On("Additional Incident Information", f =>
                {
                    Dialogs.Find<RadioButton>(f, "RadioBack").Checked = true;
                    Dialogs.Find<TextBox>(f, "TextBack").Text = "150";
                    Dialogs.Click(f, "ButtonOK");
                });
                p.Press("ButtonALaMore");
                p.Check("CheckALaCAccident");
                p.Press("ButtonALaBack");

                p.Press("ButtonHard");
                // The record runs from the start at 44.204 over two fixes to 44.206. That is 0.002
                // degrees, about 222 m, saved as read_dist_t.
                p.Dialogs.On("Additional Incident Information", f =>
                {
                    Dialogs.Find<RadioButton>(f, "RadioRecord").Checked = true;
                    Dialogs.Click(f, "ButtonStart");
                    p.Fix(0.001);
                    p.Fix(0.001);
                    Dialogs.Click(f, "ButtonStop");
                    Dialogs.Click(f, "ButtonOK");
                });
                p.Press("ButtonAHaMore");
                p.Check("RadioAHaTAsphalt");
                p.Press("ButtonAHaBack");

                p.Press("ButtonGravel");
                // From 44.206, 300 m back is about 44.2033 and 100 m back about 44.2051. The fixes
                // at 44.204 and 44.205 fall between them and become the span's points.
                p.Dialogs.On("Additional Incident Information", f =>
                {
                    Dialogs.Find<RadioButton>(f, "RadioSpan").Checked = true;
                    Dialogs.Find<TextBox>(f, "TextSpanF").Text = "300";
                    Dialogs.Find<TextBox>(f, "TextSpanT").Text = "100";
                    Dialogs.Click(f, "ButtonOK");
                });
                p.Press("ButtonAGravMore");
                p.Check("CheckAGravCRocks");
                p.Press("ButtonAGravelBack");

                var rows = p.Rows("SELECT * FROM incidents ORDER BY issue_id");
                Func<string, double> num = v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
                Assert.Equal("1", rows[0]["read_type"]);
                Assert.Equal(44.204, num(rows[0]["olatitude"]), 6);
                Assert.InRange(num(rows[0]["latitude"]), 44.2025, 44.2027);
                Assert.Equal("3", rows[1]["read_type"]);
                Assert.Equal(44.204, num(rows[1]["latitude"]), 6);
                Assert.Equal(44.206, num(rows[1]["elatitude"]), 6);
                Assert.InRange(num(rows[1]["read_dist_t"]), 220, 224);
                // The span runs from 300 m back to 100 m back; the fixes between are its points.
                Assert.Equal(new[] { "2", "100", "300" }, new[] { rows[2]["read_type"], rows[2]["read_dist_f"], rows[2]["read_dist_t"] });
                Assert.InRange(num(rows[2]["latitude"]), 44.2032, 44.2034);
                Assert.InRange(num(rows[2]["elatitude"]), 44.2050, 44.2052);
                var inner = p.Rows("SELECT latitude FROM incident_span_points WHERE issue_id = 3").Select(r => num(r["latitude"])).ToList();
                Assert.NotEmpty(inner);
                Assert.All(inner, lat => Assert.InRange(lat, 44.2033, 44.2051));
            }
        }

        /// <summary>
        /// The OPP box shows a placeholder that a press clears. Saving writes the number, note and
        /// hand code, restores the placeholder and returns to the patrol tab.
        /// </summary>
        [Fact]
        public void IncidentTabSavesTheOppNumberAndNote()
        {
            using (var p = Open())
            {
                p.Fix();
                var tabs = p.Get<TabControl>("TabsMain");
                tabs.SelectedTab = p.Get<TabPage>("TabIncident");
                var opp = p.Get<TextBox>("TextIncOPP");
                Assert.Equal("OPP Number", opp.Text);
                p.Press("TextIncOPP");
                opp.Text = "OPP-123";
                p.Get<TextBox>("TextIncNote").Text = "collision";
                p.Press("ButtonIncSave");
                var r = p.Rows("SELECT * FROM opp_incidents").Single();
                Assert.Equal(new[] { "OPP-123", "collision", "7" }, new[] { r["opp_number"], r["comments"], r["hand_code"] });
                Assert.Equal("OPP Number", opp.Text);
                Assert.Same(p.Get<TabPage>("TabPatrol"), tabs.SelectedTab);
            }
        }

        /// <summary>
        /// A weather row is saved with no entries, then one lane issue. Setting both report dates
        /// to the fix's day lists that issue. The hard-shoulder filter shows none, and the weather
        /// report shows one row with Vehicle as its second column.
        /// </summary>
        [Fact]
        public void ReportsListIssuesByCategoryAndWeather()
        {
            using (var p = Open())
            {
                p.Fix();
                p.Press("ButtonWXSave");
                p.Press("ButtonLane");
                p.Check("CheckALaCWeather");
                p.Press("ButtonALaBack");
                var grid = p.Get<RadGridView>("GridReport");
                p.Get<DateTimePicker>("DateRFrom").Value = p.Time.Date;
                p.Get<DateTimePicker>("DateRTo").Value = p.Time.Date;
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Adverse Lane Condition", grid.Rows[0].Cells[2].Value);
                p.Check("RadioRDetHard");
                Assert.Equal(0, grid.Rows.Count);
                p.Check("RadioRInspW");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Vehicle", grid.Columns[1].HeaderText);
            }
        }

        /// <summary>
        /// The timer handlers are called directly, so the test never waits for a real interval. The
        /// indicator reads "GPS" after a fix. A last fix a minute old makes the watchdog show "No
        /// GPS" and its message, and the next fix disposes of the message.
        /// </summary>
        [Fact]
        public void GpsIndicatorFollowsTheFixesAndThemeReachesTheControls()
        {
            using (var p = Open())
            {
                var label = p.Get<Label>("LabelGPS");
                var near = p.Get<Timer>("TimerNear");
                Assert.True(near.Enabled);
                p.Fix();
                p.Call("TimerNear_Tick", near, EventArgs.Empty);
                Assert.Equal("GPS", label.Text);
                // No fix for longer than the watchdog's interval: the indicator and a message say so,
                // and the next fix closes the message.
                p.Get<LastPos>("LastGPS").compTime = DateTime.Now.AddMinutes(-1);
                p.Call("timerNoGPS_Tick", null, EventArgs.Empty);
                Assert.Equal("No GPS", label.Text);
                var message = p.Get<Form>("GPSErrMsgBox");
                Assert.True(message.Visible);
                p.Fix();
                p.Call("TimerNear_Tick", near, EventArgs.Empty);
                Assert.Equal("GPS", label.Text);
                Assert.True(message.IsDisposed);

                // The theme name is passed on to the hosted controls, the patrol grid among them.
                p.Control.SetTheme("Office2010Blue");
                Assert.Equal("Office2010Blue", p.Get<RadGridView>("GridPatrol").ThemeName);
            }
        }

        /// <summary>
        /// The issue is opened at 44.2 and the photo taken after the fix at 44.21. The photo row
        /// carries the issue's on_date, sequence 1 and latitude 44.21. Its stored bytes decode to
        /// an image wider than 16 pixels. After saving, the page's image tag and radios are
        /// cleared.
        /// </summary>
        [Fact]
        public void IssueIsSavedAtTheSnapshotWithItsPhotos()
        {
            using (var p = Open())
            {
                p.Fix();
                p.Press("ButtonStruct");
                p.Fix(0.01);
                p.Dialogs.On("Camera Picture", p.TakePhoto);
                p.Press("ButtonAStImage");
                Assert.True(p.Get<CheckBox>("CheckAStImage").Checked);
                p.Check("RadioAStTCulvert");
                p.Check("CheckAStCBlockage");
                p.Press("ButtonAStructBack");
                var r = p.Rows("SELECT * FROM incidents").Single();
                Assert.Equal(new[] { "4", "2", "2", "0" }, new[] { r["category"], r["type"], r["condition"], r["read_type"] });
                var photo = p.Rows("SELECT * FROM incident_photos").Single();
                Assert.Equal(r["on_date"], photo["on_date"]);
                Assert.Equal("1", photo["sequence"]);
                Assert.Equal(44.21, double.Parse(photo["latitude"], System.Globalization.CultureInfo.InvariantCulture), 6);
                var L = p.Db();
                try
                {
                    L.DoSQL("SELECT picture FROM incident_photos");
                    using (var b = new Bitmap(new System.IO.MemoryStream((byte[])L.ofetch("picture"))))
                        Assert.True(b.Width > 16);
                }
                finally
                {
                    L.Close();
                }
                Assert.Null(p.Get<Button>("ButtonAStImage").Tag);
                Assert.False(p.Get<RadioButton>("RadioAStTCulvert").Checked);
            }
        }

        /// <summary>
        /// An invalid fix makes the save fail with an error dialog. No row is written, and the
        /// typed note stays for another try.
        /// </summary>
        [Fact]
        public void WithoutAFixNoIssueIsSavedAndTheEntriesStay()
        {
            using (var p = Open())
            {
                p.Fix(0, false);
                p.Dialogs.On("Save Error", f => Dialogs.Click(f, "btnOK"));
                p.Press("ButtonVeg");
                p.Get<TextBox>("TextAVegNote").Text = "fallen tree";
                p.Press("ButtonAVegetBack");
                Assert.Contains("Save Error", p.Dialogs.Seen);
                Assert.Empty(p.Rows("SELECT * FROM incidents"));
                Assert.Equal("fallen tree", p.Get<TextBox>("TextAVegNote").Text);
            }
        }

        /// <summary>
        /// A control row set to 41 makes the next issues 42 and 43. The row itself then holds 43,
        /// the last number given out.
        /// </summary>
        [Fact]
        public void IssueNumbersFollowTheControlTable()
        {
            using (var p = Open())
            {
                var L = p.Db();
                try
                {
                    L.DoSQL("INSERT INTO control (tablename, uniqueid) VALUES ('incidents', 41)");
                }
                finally
                {
                    L.Close();
                }
                p.Fix();
                for (int i = 0; i < 2; i++)
                {
                    p.Press("ButtonDebris");
                    p.Check("CheckADebARemoved");
                    p.Press("ButtonADebrisBack");
                }
                Assert.Equal(new[] { "42", "43" }, p.Rows("SELECT issue_id FROM incidents ORDER BY issue_id").Select(r => r["issue_id"]));
                Assert.Equal("43", p.Rows("SELECT uniqueid FROM control WHERE tablename = 'incidents'").Single()["uniqueid"]);
            }
        }
    }
}
