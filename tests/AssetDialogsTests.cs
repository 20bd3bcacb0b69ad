/*
 * Each test drives one of the patrol dialogs without a person at the keyboard. Modal.When
 * registers a handler before the dialog opens, and the handler runs once a form of the matching
 * type is shown. The handler reads what the form shows, sets its controls and clicks its buttons.
 * After ShowDialog returns, the test checks what the dialog left behind: AssetControl's static
 * fields, private fields on the host asset read by name with Modal.Field, or properties of the
 * form itself. Some tests first insert the master or client rows the dialog reads from the
 * database supplied by the InspectionServer fixture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AssetInspection;
using NorleRio;
using NorleRio.Library;
using Xunit;

namespace BelviTor.Tests
{
    /// <summary>
    /// The patrol dialogs, opened as AssetControl opens them, answered as a driver would.
    /// </summary>
    public class AssetDialogsTests : IClassFixture<InspectionServer>
    {
        [Fact]
        public void RoutePickOffersTheDefaultAndSetsTheRoute()
        {
            // The combo text is copied out inside the handler because it can only be read while
            // the form is open; the form is disposed when the using block ends.
            string shown = null;
            Modal.When(f => f is fRoute, f =>
            {
                shown = Modal.Find<ComboBox>(f, "ComboMain").Text;
                Modal.Click(f, "ButtonOK");
            });
            // The 2 passed in is the route the dialog preselects, so the handler sees "Route 2"
            // already chosen and only has to press OK.
            using (var frm = new fRoute(InspectionServer.Client, 2))
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
            Assert.Equal("Route 2", shown);
            // OK writes both the id and the name into static fields on AssetControl, so they keep
            // the last pick made anywhere in the process.
            Assert.Equal(2, AssetControl.routeId);
            Assert.Equal("Route 2", AssetControl.routeName);
        }

        [Fact]
        public void CodePickListsOneSetAndReturnsTheChosenCode()
        {
            string current = null;
            int count = 0;
            // The handler records the preselected entry and the item count before changing the
            // choice, so the test checks both what LoadCodes showed and what OK returns.
            Modal.When(f => f is frmCode, f =>
            {
                var list = Modal.Find<ListBox>(f, "ListCodes");
                current = list.Text;
                count = list.Items.Count;
                // FindStringExact needs the whole text to match; with no match it returns -1,
                // which would leave nothing selected.
                list.SelectedIndex = list.FindStringExact("Took note");
                Modal.Click(f, "ButtonOK");
            });
            using (var frm = new frmCode(InspectionServer.Client))
            {
                // LoadCodes has to run before ShowDialog because it fills the list; "402" is the
                // current code, shown preselected as "Pothole repair" among the four codes of the
                // S_ACTION_ISSUE set.
                frm.LoadCodes(AssetControl.S_ACTION_ISSUE, "402");
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
            }
            Assert.Equal("Pothole repair", current);
            Assert.Equal(4, count);
            // The chosen entry comes back as two static fields: its text and its code, "404" for
            // "Took note".
            Assert.Equal("Took note", AssetControl.fCodeText);
            Assert.Equal("404", AssetControl.fCodeCode);
        }

        [Fact]
        public void TimePickGivesTheTimeOnlyOnOk()
        {
            Modal.When(f => f is fGetTime, f =>
            {
                // 14 hours and 35 minutes past midnight today, so sTimeSel should read "14:35" as
                // hours and minutes.
                Modal.Find<DateTimePicker>(f, "PickerTime").Value = DateTime.Today.AddHours(14).AddMinutes(35);
                Modal.Click(f, "ButtonOK");
            });
            using (var frm = new fGetTime())
            {
                frm.ShowDialog();
                Assert.Equal("14:35", frm.sTimeSel);
            }
            // A second handler for the second dialog presses Cancel instead of OK.
            Modal.When(f => f is fGetTime, f => Modal.Click(f, "ButtonCancel"));
            using (var frm = new fGetTime())
            {
                frm.ShowDialog();
                // Cancel leaves sTimeSel empty, so a caller can tell a cancelled pick from a
                // chosen time by testing for "".
                Assert.Equal("", frm.sTimeSel);
            }
        }

        [Fact]
        public void IssueUpdateReturnsStatusCommentsAndPhotos()
        {
            // Host supplies an asset form to own the dialog; fUpdate writes its results into that
            // owner's private fields.
            using (var host = new Host())
            {
                string status = null;
                Modal.When(f => f is fUpdate, f =>
                {
                    var combo = Modal.Find<ComboBox>(f, "ComboStatus");
                    status = combo.Text;
                    combo.SelectedIndex = combo.FindStringExact("Complete");
                    // The trailing space is deliberate: the stored comment is expected to be
                    // "Cleared", so the text is trimmed on the way out.
                    Modal.Find<TextBox>(f, "TextComments").Text = "Cleared ";
                    // Sets up the camera so that clicking ButtonImage adds two pictures, matching
                    // the count of issueImages checked at the end.
                    Modal.Camera(2);
                    Modal.Click(f, "ButtonImage");
                    Modal.Click(f, "ButtonOK");
                });
                using (var frm = new fUpdate(host.Asset, "7", "Dec-15-2026 08:00", "Debris", 2, "Tire on lane"))
                    Assert.Equal(DialogResult.OK, frm.ShowDialog(host.Asset));
                // Before any change the status combo shows "WO Assigned".
                Assert.Equal("WO Assigned", status);
                // Picking "Complete" is stored as status number 4.
                Assert.Equal(4, Modal.Field(host.Asset, "incidentStatus"));
                Assert.Equal("Cleared", Modal.Field(host.Asset, "incidentComments"));
                Assert.Equal(2, ((List<Bitmap>)Modal.Field(host.Asset, "issueImages")).Count);
            }
        }

        [Fact]
        public void CallOutPicksTheDriversChosen()
        {
            // The employee rows go into the master database before the host opens; the statement
            // is closed in finally even if an insert fails.
            var s = Database.GetMasterStmt();
            try
            {
                s.DoSQL("INSERT INTO employee (employee_num, first_name, last_name) VALUES (12, 'Ann', 'Ray'), (15, 'Bob', 'Lee'), (20, 'Cy', 'Abe')");
                s.DoSQL("INSERT INTO employee_types (code, type) VALUES (1, 6), (2, 4)");
                // Ann and Bob are linked to code 1 and Cy only to code 2; Cy never appears in the
                // picker.
                s.DoSQL("INSERT INTO employee_to_type (employee_num, type_num) VALUES (12, 1), (15, 1), (20, 2)");
            }
            finally
            {
                s.Close();
            }
            using (var host = new Host())
            {
                string[] names = null;
                Modal.When(f => f is fMultiSelect, f =>
                {
                    var list = Modal.Find<ListBox>(f, "ListMain");
                    // Items are read as displayed text, "Last, First", and come sorted by last
                    // name, so Lee comes before Ray.
                    names = list.Items.Cast<object>().Select(i => list.GetItemText(i)).ToArray();
                    list.SetSelected(0, true);
                    list.SetSelected(1, true);
                    Modal.Click(f, "ButtonOK");
                });
                string value = "";
                // SelectDrivers returns true on OK and fills value with the selected employee
                // numbers joined by ';' in list order: Lee (15), then Ray (12), giving "15;12".
                Assert.True(host.Asset.SelectDrivers(ref value));
                Assert.Equal(new[] { "Lee, Bob", "Ray, Ann" }, names);
                Assert.Equal("15;12", value);
            }
        }

        [Fact]
        public void SpanIsMeasuredBackAlongTheOdometerFromTheReportedFix()
        {
            var t0 = new DateTime(2026, 12, 1, 8, 0, 0);
            // The fixes go into the client database for unit 9, one minute apart, going back in
            // time from t0.
            var s = Database.GetClientStmt(InspectionServer.Client);
            try
            {
                // Every 80 m back (by the odometer) the vehicle was 0.00072 degrees further south.
                for (int i = 0; i < 6; i++)
                {
                    s.Add("date", t0.AddMinutes(-i));
                    s.Add("lat", 44 - 0.00072 * i);
                    s.Add("odom", 10 - 0.08 * i);
                    s.DoSQL("INSERT INTO MessageIn (hand_code, rdate, latitude, longitude, odometer) VALUES (9, @date, @lat, -79.5, @odom)");
                }
            }
            finally
            {
                s.Close();
            }
            Location[] points;
            // Starting from the fix reported at t0 (latitude 44), the span ends 100 m and 300 m
            // back along the odometer, that is 1.25 and 3.75 steps of 80 m. Those ends fall
            // between recorded fixes, so their positions are interpolated.
            Assert.True(fMore.GetSpanPosition(InspectionServer.Client, 9, t0, 44, -79.5, 100, 300, out points));
            // Rounding to six places removes the floating-point error from interpolation before
            // comparing with the exact step multiples.
            Assert.Equal(new[] { 44 - 0.00072 * 1.25, 44 - 0.00072 * 3, 44 - 0.00072 * 3.75 },
                         points.Select(p => Math.Round(p.Latitude, 6)));
        }

        /// <summary>
        /// Encodes a bitmap as base64 PNG text so that two bitmaps can be compared by their pixels
        /// rather than by reference.
        /// </summary>
        private static string Png(Bitmap b)
        {
            var m = new System.IO.MemoryStream();
            b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
            return Convert.ToBase64String(m.ToArray());
        }

        [Fact]
        public void CameraStandInGivesPhotosThatKeepTheirPixels()
        {
            using (var host = new Host())
            {
                string before = null;
                Modal.When(f => f is fCamera, f =>
                {
                    Modal.Click(f, "ButtonClick");
                    Modal.Click(f, "ButtonSave");
                    // The first picture is encoded right after it is saved, while the dialog is
                    // still open. Comparing it afterwards shows that the second capture and
                    // closing the form left its pixels unchanged.
                    before = Png(((fCamera)f).Pictures[0]);
                    Modal.Click(f, "ButtonClick");
                    Modal.Click(f, "ButtonSave");
                    Modal.Click(f, "ButtonClose");
                });
                List<Bitmap> pictures;
                using (var frm = new fCamera(host.Asset))
                {
                    // ButtonClose ends the dialog with OK, and Pictures stays readable after the
                    // form is disposed.
                    Assert.Equal(DialogResult.OK, frm.ShowDialog(host.Asset));
                    pictures = frm.Pictures;
                }
                Assert.Equal(2, pictures.Count);
                Assert.Equal(new Size(640, 480), pictures[0].Size);
                // The top and bottom pixels differ, so the capture is an image and not a single
                // flat colour.
                Assert.NotEqual(pictures[0].GetPixel(320, 10), pictures[0].GetPixel(320, 470));
                Assert.Equal(before, Png(pictures[0]));
                // Each picture carries a Location in its Tag; the second one's latitude is 44.5.
                Assert.Equal(44.5, ((Location)pictures[1].Tag).Latitude);
            }
        }
    }
}
