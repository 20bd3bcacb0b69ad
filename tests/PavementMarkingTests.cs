/*
 * Drives the pavement marking tab end to end against the shared SignServer database. Each test
 * builds an inspection through the form's own buttons and combos and saves it, then checks the
 * stored rows with SQL counts and reopens the inspection from the Locations or Reports grid. Mark
 * and Inspection replay a user's clicks in the order the form needs: clear, location and standard,
 * a GPS fix taken with ButtonGPS, the marks, then the save. All tests write to one database, so
 * each uses its own location names.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NorleRio.Library;
using SignReflectivity;
using Telerik.WinControls.UI;
using Xunit;
using static BelviTor.Tests.Kit;

namespace BelviTor.Tests
{
    /// <summary>
    /// The pavement marking tab: PavementMarking created, given its client and shown as frmMain
    /// does; GPS fixes reach it through signControl as they do in frmMain.
    /// </summary>
    public class PavementMarkingTests : IClassFixture<SignServer>, IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own PavementMarking,
        /// while SignServer.Client is shared by the whole class.
        /// </summary>
        private readonly PavementMarking pm = new PavementMarking { Client = SignServer.Client };
        private readonly Form host;

        public PavementMarkingTests()
        {
            host = Host(pm);
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private string T(string box)
        {
            return F<Control>(pm, box).Text;
        }

        private void Set(string box, string text)
        {
            F<Control>(pm, box).Text = text;
        }

        private void Select(string combo, string text)
        {
            var cbx = F<RadDropDownList>(pm, combo);
            cbx.SelectedItem = cbx.Items.First(i => i.Text == text);
        }

        private static void Fix(double lat, double lon)
        {
            var p = new NorleRio.Location.GpsPosition { Latitude = lat, Longitude = lon, Heading = 0, IsValid = true, Speed = 10 };
            // No PavementMarking is called here: the fix reaches pm only through what this
            // throwaway signControl does with it, so the test depends on the position outliving
            // that instance.
            new signControl().GPSLocation_LocationChanged(null, new NorleRio.Location.LocationChangedEventArgs(p));
        }

        /// <summary>One mark with its detail: type, direction, readings, width, classes and beads.</summary>
        private void Mark(int slot, string type, string dir, string[] reads, string width, string cls, string beads)
        {
            Select("ComboMark" + slot, type);
            Set("TextDir" + slot, dir);
            Click(pm, "ButtonMark" + slot);
            var boxes = F<FlowLayoutPanel>(pm, "FlowPanelReads").Controls;
            // All twenty reading boxes are written on every call, blanks included, so readings
            // from a slot filled earlier never carry over; a blank keeps its place, as the
            // reopened first mark later shows "200", "", "220".
            for (int i = 0; i < 20; i++) boxes[i].Text = i < reads.Length ? reads[i] : "";
            // Setting Text from code moves no focus and raises no Leave, so the handler is invoked
            // on the first box by hand before the average is read.
            Call(pm, "TextMarkRead_Leave", boxes[0], EventArgs.Empty);
            Set("TextWidth", width);
            // One class string fills both ComboDurability and ComboVisibility, and one rating
            // fills both bead combos; the verdict filters later sort the roads by these values.
            Select("ComboDurability", cls);
            Select("ComboVisibility", cls);
            Select("ComboBeadEmb", beads);
            Select("ComboBeadDis", beads);
            Click(pm, "ButtonBack");
        }

        /// <summary>A location with one site and zone at a GPS fix, saved.</summary>
        private void Inspection(string location, string standard, double lat, double lon, Action marks)
        {
            Click(pm, "ButtonClear");
            Set("TextLocation", location);
            Select("ComboStandard", standard);
            Fix(lat, lon);
            // ButtonGPS takes the fix just given, which is why Fix must come before it.
            Click(pm, "ButtonGPS");
            marks();
            // Arranged before the save is clicked, because the dialog is modal and the click does
            // not return until the message titled Message is answered.
            Press("Message", "btnOK");
            Click(pm, "ButtonSave");
        }

        private GridViewRowInfo Row(string grid, string location)
        {
            return F<RadGridView>(pm, grid).Rows.First(r => (string)r.Cells["location"].Value == location);
        }

        [Fact]
        public void TheLookupsAreLoadedForANewInspection()
        {
            Assert.Equal(4, F<RadDropDownList>(pm, "ComboStandard").Items.Count);
            Assert.Equal(6, F<RadDropDownList>(pm, "ComboMark1").Items.Count);
            Assert.Equal(3, F<RadDropDownList>(pm, "ComboDurability").Items.Count);
            Assert.Equal(new[] { "Poor", "Fair", "Excellent" }, F<RadDropDownList>(pm, "ComboBeadEmb").Items.Select(i => i.Text));
            Assert.Equal(1, F<TabControl>(pm, "TabsZone").TabCount);
        }

        [Fact]
        public void AnInspectionWithSitesZonesAndMarksIsSavedClearedAndReopenedFromTheLocations()
        {
            Inspection("Hwy 7 at Main", "Arterial", 46.0, -79.5, () =>
            {
                // Zone 1 gets two marks and zone 2 one; the blank second reading of the first mark
                // is skipped, so (200 + 220) / 2 gives the 210 checked next.
                Mark(1, "Edge Line", "N", new[] { "200", "", "220" }, "10", "Good", "Excellent");
                Assert.Equal("210", T("TextAverage"));
                Mark(2, "Centre Line", "S", new[] { "180" }, "10", "Good", "Fair");
                Click(pm, "ButtonZone");
                Assert.Equal(2, F<TabControl>(pm, "TabsZone").TabCount);
                Mark(1, "Stop Bar", "E", new[] { "300" }, "40", "Good", "Excellent");
                Click(pm, "ButtonSite");
                Assert.Equal(2, F<ComboBox>(pm, "ComboSite").Items.Count);
            });
            // One location row for the whole inspection, three mark rows (two in zone 1, one in
            // zone 2) and four readings: 200 and 220 from the first mark with the blank dropped,
            // plus 180 and 300.
            Assert.Equal(1, Count("select count(*) as n from marking_location where location='Hwy 7 at Main'"));
            Assert.Equal(3, Count("select count(*) as n from marking_mark m join marking_location l on m.loc_code=l.uni_code and m.loc_date=l.date where l.location='Hwy 7 at Main'"));
            Assert.Equal(4, Count("select count(*) as n from marking_reading r join marking_location l on r.loc_code=l.uni_code and r.loc_date=l.date where l.location='Hwy 7 at Main'"));
            // The first mark is stored with its average of 210 and direction N saved as 0.
            Assert.Equal(1, Count("select count(*) as n from marking_mark where average=210 and direction=0 and bead_embed='Excellent'"));

            Click(pm, "ButtonClear");
            Assert.Equal("", T("TextLocation"));

            // The Locations grid follows the GPS on its own timer, within its fifth tick, while the
            // sign tab beside it in frmMain is hidden and its timer runs too.
            Assert.True(F<Timer>(pm, "TimerNearBy").Enabled);
            // A layout like frmMain's: the sign tab first and the pavement tab second, with the
            // second selected so pm is the page showing.
            var sc = new signControl { cClient = SignServer.Client };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add("Sign Inspection");
            tabs.TabPages.Add("Pavement Markings");
            tabs.TabPages[0].Controls.Add(sc);
            tabs.TabPages[1].Controls.Add(pm);
            tabs.SelectedIndex = 1;
            host.Controls.Add(tabs);
            // The fix is 0.01 degree of latitude north of the saved location, so the grid lists it
            // with a non-zero distance.
            Fix(46.01, -79.5);
            for (int i = 0; i < 5; i++) Call(sc, "tmrNearBy_Tick", F<Timer>(sc, "tmrNearBy"), EventArgs.Empty);
            for (int i = 0; i < 5; i++) Call(pm, "TimerNearBy_Tick", F<Timer>(pm, "TimerNearBy"), EventArgs.Empty);
            // The grid's distance is Globe.distance between the saved point and the fix, rounded
            // to two places, and is compared to two decimal places.
            Assert.Equal(Math.Round(Globe.distance(46.0, -79.5, 46.01, -79.5), 2), Convert.ToDouble(Row("GridNearBy", "Hwy 7 at Main").Cells["distance"].Value), 2);
            Row("GridNearBy", "Hwy 7 at Main").IsCurrent = true;
            DoubleClick(pm, "GridNearBy");
            Assert.Equal("Hwy 7 at Main", T("TextLocation"));
            Assert.Equal("Arterial", T("ComboStandard"));
            Assert.Equal("Edge Line", T("ComboMark1"));
            Assert.Equal("S", T("TextDir2"));
            // Each reading is back in its own box.
            Click(pm, "ButtonMark1");
            Assert.Equal(new[] { "200", "", "220" }, F<FlowLayoutPanel>(pm, "FlowPanelReads").Controls.Cast<Control>().Take(3).Select(b => b.Text));
            Click(pm, "ButtonBack");

            // A slot given another type keeps no row or reading under its old type.
            Select("ComboMark2", "Stop Bar");
            Press("Message", "btnOK");
            Click(pm, "ButtonSave");
            const string marks = " m join marking_location l on m.loc_code=l.uni_code and m.loc_date=l.date where l.location='Hwy 7 at Main' and m.mark=";
            Assert.Equal(0, Count("select count(*) as n from marking_mark" + marks + "'CL'") + Count("select count(*) as n from marking_reading" + marks + "'CL'"));
            // Two Stop Bar marks now: zone 2's slot 1 from the first save and zone 1's slot 2 just
            // changed; 'CL' and 'SB' are the codes the mark column holds for the two types.
            Assert.Equal(2, Count("select count(*) as n from marking_mark" + marks + "'SB'"));
        }

        [Fact]
        public void ReportsOfTheLast180DaysAreFilteredByVerdictAndReopenTheRowClicked()
        {
            Inspection("Good Road", "Arterial", 47.0, -79.0, () =>
                Mark(1, "Edge Line", "N", new[] { "200", "210" }, "10", "Good", "Excellent"));
            Inspection("Worn Road", "Arterial", 47.1, -79.1, () =>
                Mark(1, "Edge Line", "N", new[] { "60", "90" }, "10", "Poor", "Poor"));
            Inspection("Middling Road", "Arterial", 47.2, -79.2, () =>
                Mark(1, "Edge Line", "N", new[] { "200", "210" }, "10", "Fair", "Excellent"));
            Click(pm, "ButtonClear");

            // Reread on every call, so each check sees the grid as refiltered by the radio button
            // just checked.
            Func<string[]> shown = () => F<RadGridView>(pm, "GridReports").Rows.Select(r => (string)r.Cells["location"].Value).ToArray();
            F<RadioButton>(pm, "RadioReportPoor").Checked = true;
            Assert.Contains("Worn Road", shown());
            Assert.DoesNotContain("Good Road", shown());
            // Worn Road, with readings 60 and 90 and Poor classes and beads, is graded Fail in the
            // result column.
            Assert.Equal("Fail", Row("GridReports", "Worn Road").Cells["result"].Value);
            F<RadioButton>(pm, "RadioReportExcellent").Checked = true;
            Assert.Contains("Good Road", shown());
            Assert.DoesNotContain("Worn Road", shown());
            // Fair: a Fair bead rating or a class between the best and the worst.
            F<RadioButton>(pm, "RadioReportFair").Checked = true;
            Assert.Contains("Middling Road", shown());
            Assert.DoesNotContain("Good Road", shown());
            Assert.DoesNotContain("Worn Road", shown());
            F<RadioButton>(pm, "RadioButtonDeficiency").Checked = true;
            Assert.DoesNotContain("Good Road", shown());
            F<RadioButton>(pm, "RadioReportAll").Checked = true;
            Assert.Contains("Good Road", shown());
            Assert.Equal("Good", Row("GridReports", "Good Road").Cells["result"].Value);

            Row("GridReports", "Worn Road").IsCurrent = true;
            DoubleClick(pm, "GridReports");
            Assert.Equal("Worn Road", T("TextLocation"));
        }

        [Fact]
        public void TheReportPrintsToPdfWithItsLocationColumn()
        {
            // A long location makes the table wider than the page, so it is scaled down to fit.
            const string location = "Printed Road from the Lakeshore Bridge to the North Town Line";
            Inspection(location, "Local", 48.0, -79.0, () =>
                Mark(1, "Lane Line", "W", new[] { "100" }, "10", "Fair", "Fair"));
            F<RadioButton>(pm, "RadioReportAll").Checked = true;
            Answer("Error", f => ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick());
            Click(pm, "ButtonPrint");
            // ExePath gives a path with backslashes, which are turned into the platform's
            // separator so the folder resolves where / is the separator.
            string reports = (Database.ExePath() + "Reports\\").Replace('\\', Path.DirectorySeparatorChar);
            // The newest PDF by write time is the one just printed, since earlier tests leave
            // their reports in the same folder.
            string pdf = new DirectoryInfo(reports).GetFiles("*.pdf").OrderBy(x => x.LastWriteTimeUtc).Last().FullName;
            // The streams are stored plain (a reader finds no damaged data), and the page's drawing
            // writes every heading and text cell of the report whole.
            string raw = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(pdf));
            Assert.DoesNotContain("/Filter", raw);
            // A cell shortened to fit its column would be written with a trailing ellipsis before
            // Tj; none may appear.
            Assert.DoesNotContain("...) Tj", raw);
            var grid = F<RadGridView>(pm, "GridReports");
            // Every visible column's header and each of its non-empty string cells must appear as
            // its own (text) Tj operation, that is, written whole in one piece.
            foreach (var c in grid.Columns.Where(c => c.IsVisible))
                foreach (string text in grid.Rows.Select(r => r.Cells[grid.Columns.IndexOf(c)].Value as string).Concat(new[] { c.HeaderText }))
                    if (!string.IsNullOrEmpty(text))
                        Assert.Contains("(" + text + ") Tj", raw);
            Assert.Contains("(Location) Tj", raw);
            Assert.Contains("(" + location + ") Tj", raw);
        }

        [Fact]
        public void AThemeIsAppliedToTheTelerikControls()
        {
            pm.SetTheme("Marsh");
            Assert.Equal("Marsh", F<RadGridView>(pm, "GridNearBy").ThemeName);
        }
    }
}
