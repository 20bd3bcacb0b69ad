/*
 * Drives the inspection checklists through their real forms on a shown window and checks the rows
 * they leave in the client database. InspectionServer gives every test of the class one client
 * database. Host builds the tab layout with a GPS fix already given to the patrol control. Modal
 * answers each modal form from a timer, because a click that opens one does not return until that
 * form closes. A test therefore registers its answers with Modal before the click and reads what
 * it captured only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetInspection;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using Xunit;

namespace BelviTor.Tests
{
    /// <summary>
    /// An empty server with the master database and one client database, the client selected.
    /// </summary>
    public class InspectionServer : EmptyServer
    {
        public const string Client = "TST8";

        /// <summary>
        /// xUnit makes this fixture once for the class and hands the same instance to each of its
        /// tests, so they all share the master and client databases and the selected client.
        /// </summary>
        public InspectionServer()
        {
            Database.CreateMasterDB();
            Database.CreateClientDB(Client);
            Global.SelectedClient = Client;
        }
    }

    /// <summary>
    /// frmMain's tabs for patrol and inspections, on a shown form, with a GPS fix forwarded to the
    /// patrol control. The dialogs are modal: Modal.When answers them from a timer on this thread,
    /// and a watchdog closes any left open so that a broken job fails instead of hanging.
    /// </summary>
    internal class Host : IDisposable
    {
        public readonly Form Main = new Form { Size = new Size(1024, 768) };
        public readonly AssetControl Asset = new AssetControl();
        public readonly SpecificContol Other = new SpecificContol();
        /// <summary>
        /// A job gets a minute before the watchdog closes every form but Main, which ends any
        /// blocked modal loop.
        /// </summary>
        private readonly Timer watchdog = new Timer { Interval = 60000 };

        public Host()
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var tabOther = new TabPage("Inspections");
            var tabAssets = new TabPage("Patrol");
            tabs.TabPages.Add(new TabPage(InspectionServer.Client));
            tabs.TabPages.Add(tabOther);
            tabs.TabPages.Add(tabAssets);
            tabOther.Controls.Add(Other);
            tabAssets.Controls.Add(Asset);
            Main.Controls.Add(tabs);
            Main.Show();
            Asset.cClient = InspectionServer.Client;
            // This fix at 44.5, -79.5 is why the saved culvert and photo rows carry latitude 44.5.
            Asset.GPSLocation_LocationChanged(null, new LocationChangedEventArgs(new GpsPosition
                { Latitude = 44.5, Longitude = -79.5, IsValid = true, SatelliteCount = 8, Time = DateTime.Now }));
            tabs.SelectedTab = tabOther;
            watchdog.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList())
                    f.Close();
            };
            watchdog.Start();
        }

        public void Dispose()
        {
            // The watchdog is disposed first so that its tick cannot run against a disposed Main.
            watchdog.Dispose();
            Main.Dispose();
        }
    }

    internal static class Modal
    {
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on this thread through the message loop, and a modal
            // form's own loop keeps that loop pumping. So the tick runs while the caller is still
            // blocked in the click that showed the form.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Of several matching visible forms, the last in OpenForms, the most recently
                // opened, is the one answered.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                // The timer is stopped and disposed before act runs, so each When answers one form
                // once. Without this, the timer would tick again while act clicks into further
                // modal loops.
                t.Stop();
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        /// <summary>Answers the message the next click gives; returns its title when called.</summary>
        public static Func<string> Message()
        {
            // The title is read through the returned function, so it is null until the dialog has
            // been answered and stays null if no Message or Error form ever appears.
            string title = null;
            When(f => f.Text == "Message" || f.Text == "Error", f =>
            {
                title = f.Text;
                Click(f, "btnOK");
            });
            return () => title;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches all descendants. With no match, the [0] throws, failing the
            // test at the missing control.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static void Camera(int photos)
        {
            When(f => f is fCamera, f =>
            {
                // Each photo is one ButtonClick followed by ButtonSave; ButtonClose then ends the
                // camera form's modal loop.
                for (int i = 0; i < photos; i++)
                {
                    Click(f, "ButtonClick");
                    Click(f, "ButtonSave");
                }
                Click(f, "ButtonClose");
            });
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }
    }

    /// <summary>
    /// The Inspections tab: culvert and yard checklists opened, filled, saved and reopened, and
    /// their photos kept in inspection_photo.
    /// </summary>
    public class InspectionTests : IClassFixture<InspectionServer>
    {
        /// <summary>The first item row of a checklist: its label, check box and text boxes.</summary>
        private static List<Control> FirstItem(Form f)
        {
            // An item row is the first Panel inside FlowPanelItems. The item's controls start at
            // the one just before its first CheckBox, so index 0 is the label, 1 is the check box,
            // and the text boxes follow from 2 onwards.
            var panel = Modal.Find<FlowLayoutPanel>(f, "FlowPanelItems").Controls.OfType<Panel>().First();
            int i = panel.Controls.IndexOf(panel.Controls.OfType<CheckBox>().First());
            return panel.Controls.Cast<Control>().Skip(i - 1).ToList();
        }

        private static List<object[]> Rows(string sql, params string[] fields)
        {
            var rows = new List<object[]>();
            var s = Database.GetClientStmt(InspectionServer.Client);
            try
            {
                // DoSQL reports whether the query gave a first row and dbSkip whether another
                // follows, so an empty result yields an empty list. The statement is closed even
                // when a fetch throws.
                for (bool more = s.DoSQL(sql); more; more = s.dbSkip())
                    rows.Add(fields.Select(x => s.ofetch(x)).ToArray());
            }
            finally
            {
                s.Close();
            }
            return rows;
        }

        private static void Reopen(Host host, string kind, Func<Form, bool> match, Action<Form> act)
        {
            var list = Modal.Find<ListView>(host.Other, "ListSaved");
            // Single throws unless exactly one saved entry has this text, so a duplicate save of
            // the same kind fails here.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == kind).Selected = true;
            // This is registered before ButtonOpen is clicked, because that click blocks until
            // ButtonExit closes the reopened form.
            Modal.When(match, f =>
            {
                act(f);
                Modal.Click(f, "ButtonExit");
            });
            Modal.Click(host.Other, "ButtonOpen");
        }

        [Fact]
        public void SteelCulvertIsSavedUpdatedAndReopened()
        {
            using (var host = new Host())
            {
                string title = null;
                Func<string> first = null, second = null;
                Modal.When(f => f is fSpecificCulvert, f =>
                {
                    title = f.Text;
                    Modal.Find<TextBox>(f, "TextStructure").Text = "C-101";
                    var item = FirstItem(f);
                    ((CheckBox)item[1]).Checked = true;
                    item[2].Text = "North end";
                    item[3].Text = "Half blocked";
                    // Each Message is registered just before its Save click, so the confirmation
                    // that save shows is answered and its title kept.
                    first = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                    Modal.Find<TextBox>(f, "TextRoad").Text = "Hwy 11";
                    item[3].Text = "Fully blocked";
                    second = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                    Modal.Click(f, "ButtonExit");
                });
                Modal.Click(host.Other, "ButtonSteel");
                Assert.Equal("Steel Culvert Inspection", title);
                Assert.Equal("Message", first());
                Assert.Equal("Message", second());

                // Single proves the second save updated the header row instead of inserting
                // another. 3 is the type the steel form writes, and 44.5 is the latitude of Host's
                // fix.
                var head = Rows("SELECT * FROM inspection_culvert", "type", "structure", "road", "latitude").Single();
                Assert.Equal("3|C-101|Hwy 11|44.5", string.Join("|", head));
                var items = Rows("SELECT * FROM inspection_culvert_item", "issue", "location", "note");
                // There is likewise one item row, issue 91, holding the first save's location and
                // the second save's note.
                Assert.Equal("91|North end|Fully blocked", string.Join("|", items.Single()));

                string structure = null, road = null, note = null;
                bool defect = false;
                Func<string> cleared = null;
                Reopen(host, "Steel Culvert", f => f is fSpecificCulvert, f =>
                {
                    structure = Modal.Find<TextBox>(f, "TextStructure").Text;
                    road = Modal.Find<TextBox>(f, "TextRoad").Text;
                    var item = FirstItem(f);
                    defect = ((CheckBox)item[1]).Checked;
                    note = item[3].Text;
                    // The item cleared and saved again is cleared in its row.
                    ((CheckBox)item[1]).Checked = false;
                    item[2].Text = item[3].Text = "";
                    cleared = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                });
                Assert.Equal("C-101 Hwy 11", structure + " " + road);
                Assert.True(defect);
                Assert.Equal("Fully blocked", note);
                Assert.Equal("Message", cleared());
                // The unchecked box reads back as False, and the emptied location and note as
                // empty text.
                Assert.Equal("91|False||", string.Join("|", Rows("SELECT * FROM inspection_culvert_item", "issue", "defect", "location", "note").Single()));
            }
        }

        [Fact]
        public void YardChecklistIsSavedAndReopened()
        {
            using (var host = new Host())
            {
                Func<string> saved = null;
                Modal.When(f => f is fSpecificYard, f =>
                {
                    Modal.Find<TextBox>(f, "TextPatrol").Text = "Patrol 4";
                    var item = FirstItem(f);
                    ((CheckBox)item[1]).Checked = true;
                    item[2].Text = "Drums labelled";
                    // Index 6 is a later text box of the yard row, and its text is saved in the
                    // init column.
                    item[6].Text = "JS";
                    saved = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                    Modal.Click(f, "ButtonExit");
                });
                Modal.Click(host.Other, "ButtonYard");
                Assert.Equal("Message", saved());
                Assert.Equal("Patrol 4", Rows("SELECT patrol FROM inspection_yard", "patrol").Single()[0]);
                Assert.Equal("Drums labelled|JS", string.Join("|", Rows("SELECT note, init FROM inspection_yard_item", "note", "init").Single()));

                string patrol = null, note = null;
                bool required = false;
                Func<string> cleared = null;
                Reopen(host, "Patrol Yard", f => f is fSpecificYard, f =>
                {
                    patrol = Modal.Find<TextBox>(f, "TextPatrol").Text;
                    var item = FirstItem(f);
                    required = ((CheckBox)item[1]).Checked;
                    note = item[2].Text;
                    // The item cleared and saved again is cleared in its row.
                    ((CheckBox)item[1]).Checked = false;
                    item[2].Text = item[6].Text = "";
                    cleared = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                });
                Assert.Equal("Patrol 4", patrol);
                Assert.True(required);
                Assert.Equal("Drums labelled", note);
                Assert.Equal("Message", cleared());
                Assert.Equal("False||", string.Join("|", Rows("SELECT required, note, init FROM inspection_yard_item", "required", "note", "init").Single()));
            }
        }

        [Fact]
        public void ChecklistPhotosAreKeptOnceAndReopened()
        {
            using (var host = new Host())
            {
                Func<string> first = null, second = null;
                Modal.When(f => f is fSpecificCulvert, f =>
                {
                    // Camera is registered before the double-click because OnDoubleClick on the
                    // item's label opens the camera form modally. OnDoubleClick is protected, so
                    // it is reached through reflection.
                    Modal.Camera(1);
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(FirstItem(f)[0], new object[] { EventArgs.Empty });
                    first = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                    second = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                    Modal.Click(f, "ButtonExit");
                });
                Modal.Click(host.Other, "ButtonConcrete");
                Assert.Equal("Message", first());
                Assert.Equal("Message", second());

                var photo = Rows("SELECT * FROM inspection_photo", "issue", "sequence", "latitude", "picture").Single();
                // The row holds issue 122, sequence 1 for the first photo and the fix's latitude
                // 44.5. The picture blob must decode as a 640 by 480 bitmap.
                Assert.Equal("122|1|44.5", string.Join("|", photo.Take(3)));
                using (var b = new Bitmap(new MemoryStream((byte[])photo[3])))
                    Assert.Equal(new Size(640, 480), b.Size);

                List<Bitmap> images = null;
                Func<string> again = null;
                Reopen(host, "Concrete Culvert", f => f is fSpecificCulvert, f =>
                {
                    // On reopening, the label's Tag carries the item's photos as a list of
                    // bitmaps.
                    images = (List<Bitmap>)FirstItem(f)[0].Tag;
                    again = Modal.Message();
                    Modal.Click(f, "ButtonSave");
                });
                Assert.Equal(new Size(640, 480), images.Single().Size);
                Assert.Equal("Message", again());
                // Two saves before reopening and one after still leave a single photo row, and the
                // concrete culvert is stored with type 4.
                Assert.Single(Rows("SELECT id FROM inspection_photo", "id"));
                Assert.Single(Rows("SELECT type FROM inspection_culvert WHERE type = 4", "type"));
            }
        }
    }
}
