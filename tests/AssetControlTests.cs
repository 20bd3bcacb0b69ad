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
        private static int clients;

        public PatrolServer()
        {
            Database.CreateMasterDB();
            var L = Database.GetMasterStmt();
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
        private readonly Dictionary<string, Queue<Action<Form>>> answers = new Dictionary<string, Queue<Action<Form>>>();
        private readonly HashSet<Form> done = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.Modal && !done.Contains(f))
                    {
                        done.Add(f);
                        // A dialog nobody expected is cancelled and noted with a "?".
                        Seen.Add((answers.ContainsKey(f.Text) && answers[f.Text].Count > 0 ? "" : "?") + f.Text);
                        if (Seen.Last()[0] == '?') f.DialogResult = DialogResult.Cancel;
                        else answers[f.Text].Dequeue()(f);
                        return;
                    }
            };
            timer.Start();
        }

        public Dialogs On(string caption, Action<Form> act)
        {
            if (!answers.ContainsKey(caption)) answers[caption] = new Queue<Action<Form>>();
            answers[caption].Enqueue(act);
            return this;
        }

        public static T Find<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        public static void Click(Control f, string button)
        {
            Find<Button>(f, button).PerformClick();
        }

        public void Dispose()
        {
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
        public readonly AssetControl Control = new AssetControl();
        public readonly Form Host = new Form { Size = new Size(1040, 760) };
        public readonly string Client;
        public readonly Dialogs Dialogs = new Dialogs();
        public DateTime Time = new DateTime(2026, 12, 15, 14, 0, 0);
        public double Latitude = 44.2, Longitude = -76.5;

        public Patrol(string client)
        {
            Client = client;
            Control.cClient = client;
            Host.Controls.Add(Control);
        }

        /// <summary>Shows the control and answers the logon dialogs with their first choices.</summary>
        public Patrol LogOn()
        {
            foreach (string step in new[] { "Driver", "Route", "Vehicle" })
                Dialogs.On("Lordero Patrol - " + step, f =>
                {
                    Dialogs.Find<ComboBox>(f, "ComboMain").SelectedIndex = 0;
                    Dialogs.Click(f, "ButtonNext");
                });
            Host.Show();
            Control.AssetControl_Enter(null, null);
            return this;
        }

        /// <summary>A valid fix a step north of the last one, ten seconds later.</summary>
        public void Fix(double north = 0, bool valid = true)
        {
            Latitude += north;
            Time = Time.AddSeconds(10);
            var p = new GpsPosition { Latitude = Latitude, Longitude = Longitude, Time = Time, IsValid = valid, Speed = 50, SatelliteCount = 8 };
            Control.GPSLocation_LocationChanged(this, new LocationChangedEventArgs(p));
        }

        public T Get<T>(string field)
        {
            return (T)typeof(AssetControl).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Control);
        }

        /// <summary>Runs a control's Click handlers, as a click does, also on pages not shown.</summary>
        public void Press(string control)
        {
            Press(Get<Control>(control));
        }

        public static void Press(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Check(string box)
        {
            Control c = Get<Control>(box);
            if (c is RadioButton) ((RadioButton)c).Checked = true; else ((CheckBox)c).Checked = true;
        }

        public void Call(string method, params object[] args)
        {
            typeof(AssetControl).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Control, args);
        }

        /// <summary>Answers the camera: one frame taken and kept.</summary>
        public Action<Form> TakePhoto = f =>
        {
            Dialogs.Click(f, "ButtonClick");
            Dialogs.Click(f, "ButtonSave");
            Dialogs.Click(f, "ButtonClose");
        };

        public SqlStmt Db()
        {
            return Database.GetClientStmt(Client);
        }

        /// <summary>The rows of a query as column lists of text.</summary>
        public List<Dictionary<string, string>> Rows(string sql)
        {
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
                L.Close();
            }
            return rows;
        }

        public void Dispose()
        {
            Dialogs.Dispose();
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
        private readonly PatrolServer server;

        public AssetControlTests(PatrolServer server)
        {
            this.server = server;
        }

        private Patrol Open()
        {
            return new Patrol(server.NewClient()).LogOn();
        }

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
                    Assert.Equal(new[] { "A", "66", "1", "2" }, new[] { w["format"], w["road"], w["visibility"], w["air_temp"] });
                }
            }
            finally
            {
                Registration.SetConfigValue("WeatherFormat", "", "BelviTor.exe");
            }
        }

        [Fact]
        public void AnIssueIsRecordedInEachCategory()
        {
            using (var p = Open())
            {
                p.Fix();
                var pages = p.Get<TabControl>("TabsSub");
                string[] buttons = { "ButtonLane", "ButtonHard", "ButtonGravel", "ButtonSide", "ButtonMark", "ButtonStruct", "ButtonRoad", "ButtonCrash",
                                     "ButtonDrain", "ButtonDam", "ButtonVeg", "ButtonFence", "ButtonElect", "ButtonDebris", "ButtonSigns", "ButtonGraff" };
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
                Assert.Equal(Enumerable.Range(1, 16).Select(i => i.ToString()), rows.Select(r => r["issue_id"]));
                Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString()).OrderBy(s => s), rows.Select(r => r["category"]).OrderBy(s => s));
                Assert.Equal("note 3", rows.Single(r => r["category"] == ((int)Category.Adverse_SideRoad_Condition).ToString())["comments"]);
                Assert.Equal("note 15", rows.Single(r => r["category"] == ((int)Category.Graffiti_Condition).ToString())["comments"]);
            }
        }

        [Fact]
        public void PatrolListShowsIssuesAndUpdatesTheirStatus()
        {
            using (var p = Open())
            {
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

                p.Dialogs.On("Update Issue", f =>
                {
                    Dialogs.Find<ComboBox>(f, "ComboStatus").SelectedValue = 2;
                    Dialogs.Find<TextBox>(f, "TextComments").Text = "crew sent";
                    Dialogs.Click(f, "ButtonOK");
                });
                row.IsCurrent = true;
                p.Call("GridPatrol_CellDoubleClick", grid, null);
                Assert.Equal("2", p.Rows("SELECT status FROM incidents").Single()["status"]);
                var u = p.Rows("SELECT * FROM incidents_update").Single();
                Assert.Equal(new[] { "1", "crew sent", "7" }, new[] { u["issue_id"], u["comments"], u["hand_code"] });
                Assert.Equal("WO Assigned", grid.Rows[0].Cells[1].Value);
            }
        }
    }
}
