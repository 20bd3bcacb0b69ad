/*
 * Exercises the sign inspection tab through its own controls against the shared SignServer
 * database. Signs are typed in and saved at a GPS fix, inspections are entered as reflectivity
 * readings or visual grades, and results are checked both on screen and with SQL through Sql1 or
 * Count. NewSign and Readings replay a user's steps in the order the control needs: ID and type
 * first, then the fix, btnGetGPS and the save. Dialogs the control opens are answered by callbacks
 * set up before the click that opens them, and each test uses its own sign IDs because all tests
 * share one database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;
using SignReflectivity;
using Telerik.WinControls.UI;
using Xunit;
using static BelviTor.Tests.Kit;

namespace BelviTor.Tests
{
    /// <summary>
    /// The sign inspection tab: signControl created, given its client and shown as frmMain does.
    /// </summary>
    public class SignControlTests : IClassFixture<SignServer>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so every test gets a fresh signControl on
        /// the shared client.
        /// </summary>
        private readonly signControl sc = new signControl { cClient = SignServer.Client };
        private readonly Form host;

        public SignControlTests()
        {
            host = Host(sc);
        }

        public void Dispose()
        {
            // Disposing the host after each test also disposes the signControl it holds.
            host.Dispose();
        }

        private void Select(string combo, string text)
        {
            var cbx = F<RadDropDownList>(sc, combo);
            cbx.SelectedItem = cbx.Items.First(i => i.Text == text);
        }

        private string T(string box)
        {
            return F<Control>(sc, box).Text;
        }

        private void Set(string box, string text)
        {
            F<Control>(sc, box).Text = text;
        }

        private void Tab(string page)
        {
            F<TabControl>(sc, "tabControl").SelectedTab = F<TabPage>(sc, page);
            Application.DoEvents();
        }

        private bool On(string radio)
        {
            return F<RadioButton>(sc, radio).Checked;
        }

        /// <summary>A GPS fix, handed on as frmMain hands on the receiver's.</summary>
        private void Fix(double lat, double lon, int heading)
        {
            var p = new NorleRio.Location.GpsPosition { Latitude = lat, Longitude = lon, Heading = heading, IsValid = true, Speed = 10 };
            sc.GPSLocation_LocationChanged(this, new NorleRio.Location.LocationChangedEventArgs(p));
        }

        /// <summary>A sign typed in and saved at a GPS fix.</summary>
        private void NewSign(string id, string name, double lat, double lon)
        {
            Set("ebxSignID", id);
            Select("cbxNames", name);
            Fix(lat, lon, 0);
            Click(sc, "btnGetGPS");
            Click(sc, "btnSignSave");
        }

        private void Readings(params string[] values)
        {
            // Four legend readings then four background readings, the order the tests' own
            // comments use (targets 35 legend, 7 background for a Stop).
            string[] boxes = { "ebxTextReflect1", "ebxTextReflect2", "ebxTextReflect3", "ebxTextReflect4",
                               "ebxFaceReflect1", "ebxFaceReflect2", "ebxFaceReflect3", "ebxFaceReflect4" };
            // Boxes past the given values are blanked, so Readings() with no arguments clears
            // every reading.
            for (int i = 0; i < boxes.Length; i++) Set(boxes[i], i < values.Length ? values[i] : "");
        }

        private static string Sql1(string sql)
        {
            var stmt = Database.GetClientStmt(SignServer.Client);
            // The result is read from a column named v, so every query aliases its value as v; the
            // statement is closed even when the query throws.
            try { stmt.DoSQL(sql); return stmt.fetch("v"); }
            finally { stmt.Close(); }
        }

        [Fact]
        public void ANewSignIsSavedAndReopenedWithItsTypeAndPosition()
        {
            // The Signs folder under the database path gets a 5 by 7 image named for the Stop
            // type's code and is deleted right after the type is chosen, so the picture height of
            // 7 checked next can only have come from that file.
            string signs = (Database.getDBPath() + "Signs").Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(signs);
            using (var bmp = new System.Drawing.Bitmap(5, 7)) bmp.Save(Path.Combine(signs, "Ra-1.png"), System.Drawing.Imaging.ImageFormat.Png);
            Set("ebxSignID", "S-100");
            try { Select("cbxNames", "Stop"); }
            finally { Directory.Delete(signs, true); }
            Assert.Equal(7, F<PictureBox>(sc, "pbxSign").Image.Height);
            // Choosing Stop fills its defaults: code Ra-1, size 60 x 60, legend target 35 and
            // background target 7.
            Assert.Equal("Ra-1", T("cbxOTM"));
            Assert.Equal("60 x 60", T("cbxSize"));
            Assert.Equal("35", T("ebxTargetText"));
            Assert.Equal("7", T("ebxTargetFace"));
            // Code and size are tied both ways: a code ending -75 sets 75 x 75, and 90 x 90 sets
            // the code ending -90; the picture now takes the box's height instead of the file's 7.
            Select("cbxOTM", "Ra-1-75");
            Assert.Equal(F<PictureBox>(sc, "pbxSign").Height, F<PictureBox>(sc, "pbxSign").Image.Height);
            Assert.Equal("75 x 75", T("cbxSize"));
            Select("cbxSize", "90 x 90");
            Assert.Equal("Ra-1-90", T("cbxOTM"));
            Select("cbxSheeting", "Type III High Intensity");
            Set("ebxStreet", "Main St");
            Set("ebxDirection", "NE");
            Fix(43.5, -80.25, 90);
            Click(sc, "btnGetGPS");
            // Zone 17 is where longitude -80.25 lies, floor((-80.25 + 180) / 6) + 1 = 17; it is
            // passed by ref to GeogToUTM, which gives the easting and northing the boxes should
            // show.
            int zone = 17;
            double east, north;
            UTMConvert.GeogToUTM(1, 43.5, -80.25, ref zone, out east, out north);
            string northing = string.Format("{0:0.###}", north);
            // The latitude box shows the UTM northing and the longitude box the easting, each with
            // at most three decimals.
            Assert.Equal(northing, T("ebxLatitude"));
            Assert.Equal(string.Format("{0:0.###}", east), T("ebxLongitude"));
            Click(sc, "btnSignSave");
            // The table still holds the geographic latitude, rounded here to six places before
            // comparing.
            Assert.Equal("43.5", Sql1("select round(latitude,6) as v from signs where sign_id='S-100'"));
            // The fix's heading was 90, yet 45 is stored: the direction follows ebxDirection's NE.
            Assert.Equal("45", Sql1("select direction as v from signs where sign_id='S-100'"));

            Click(sc, "btnClear");
            Assert.Equal("", T("ebxSignID"));
            Assert.Equal("", T("ebxStreet"));
            Set("ebxSignID", "S-100");
            Assert.Equal("Ra-1-90", T("cbxOTM"));
            Assert.Equal("Stop", T("cbxNames"));
            Assert.Equal("Type III High Intensity", T("cbxSheeting"));
            Assert.Equal("Main St", T("ebxStreet"));
            Assert.Equal("NE", T("ebxDirection"));
            Assert.Equal(northing, T("ebxLatitude"));
        }

        [Fact]
        public void ARenamedSignTakesItsInspectionsAlong()
        {
            NewSign("S-200", "Yield", 43.1, -80.1);
            Readings("100", "100", "100", "100", "20", "20", "20", "20");
            Click(sc, "btnInspectSave");
            // Two dialogs: the Change Sign ID input, and inside its callback a confirmation titled
            // Edit Sign ID is arranged before OK is pressed on the input.
            Answer("Change Sign ID", f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = "S-201";
                Press("Edit Sign ID", "btnOK");
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            Click(sc, "btnEditID");
            Assert.Equal("S-201", T("ebxSignID"));
            // The sign and its one inspection both move to S-201, and no S-200 row is left.
            Assert.Equal(1, Count("select count(*) as n from signs where sign_id='S-201'"));
            Assert.Equal(1, Count("select count(*) as n from inspections where sign_id='S-201'"));
            Assert.Equal(0, Count("select count(*) as n from signs where sign_id='S-200'"));
        }

        [Fact]
        public void ALinkedSignLeadsBackToTheSignItReplaced()
        {
            NewSign("S-300", "Stop", 43.2, -80.2);
            NewSign("S-301", "Stop", 43.2, -80.2);
            Answer("Link Signs", f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = "S-300";
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            Click(sc, "btnLink");
            Assert.Equal("S-300", Sql1("select prev_id as v from signs where sign_id='S-301'"));
            // The label ends with the previous ID; double-clicking it opens that sign, whose own
            // label is empty because it was linked to nothing.
            Assert.EndsWith("S-300", T("lblPrevID"));
            DoubleClick(sc, "lblPrevID");
            Assert.Equal("S-300", T("ebxSignID"));
            Assert.Equal("", T("lblPrevID"));
        }

        [Fact]
        public void ATypesReflectivityClassChangesInTheMasterListAndOnItsSigns()
        {
            NewSign("S-400", "Pedestrian Crossing", 43.3, -80.3);
            string otm = T("cbxOTM");
            Select("cbxReflectType", "White on Green");
            Assert.Equal("120", T("ebxTargetText"));
            Press("Set Reflect", "btnOK");
            // btnSaveRefType writes the class to the master signtypes row of this sign's code,
            // after a confirmation titled Set Reflect.
            Click(sc, "btnSaveRefType");
            var m = Database.GetMasterStmt();
            try
            {
                m.Add("otm", otm);
                Assert.True(m.DoSQL("select reflect_no from signtypes where otm=@otm"));
                Assert.Equal(4, m.ifetch("reflect_no"));
                // The master row is then changed straight in the database, yet the sign row below
                // still holds 4: the sign keeps its own copy of the class.
                m.DoSQL("update signtypes set reflect_no=5 where otm=@otm");
            }
            finally { m.Close(); }
            Assert.Equal("4", Sql1("select reflect_no as v from signs where sign_id='S-400'"));
        }

        [Fact]
        public void TickedDeficienciesAreStoredAsBitsAndReportedByName()
        {
            NewSign("S-500", "Stop", 43.4, -80.4);
            Answer("OTM Deficiencies", f =>
            {
                var list = f.Controls.OfType<CheckedListBox>().Single();
                // Items 0 and 2 ticked give bits 1 and 4, so otm_def is stored as 1 + 4 = 5.
                list.SetItemChecked(0, true);
                list.SetItemChecked(2, true);
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            Click(sc, "btnDeficiency");
            Assert.Equal("5", Sql1("select otm_def as v from signs where sign_id='S-500'"));
            Assert.True(F<CheckBox>(sc, "chbDeficiency").Checked);

            F<RadioButton>(sc, "rbtnDeficiency").Checked = true;
            var grid = F<RadGridView>(sc, "gridReports");
            var row = grid.Rows.First(r => (string)r.Cells["sign_id"].Value == "S-500");
            // The deficiency report turns the stored 5 back into the names of items 0 and 2.
            Assert.Equal("Faded, Missing", row.Cells["otm_def"].Value);
        }

        [Fact]
        public void ReadingsGiveAveragesRatioAndTheWorseClassOfLegendAndBackground()
        {
            NewSign("S-600", "Stop", 43.6, -80.6);   // targets 35 legend, 7 background
            Tab("tabPageRetro");
            Readings("90", "100", "100", "110", "20", "20", "20", "20");
            // Averages (90 + 100 + 100 + 110) / 4 = 100 and 20; the ratio 100 / 20 = 5 passes, and
            // both averages reach their targets plus 10, so the grade is acceptable.
            Assert.Equal("100", T("ebxAvgText"));
            Assert.Equal("20", T("ebxAvgFace"));
            Assert.Equal("5", T("ebxRatio"));
            Assert.Equal("Acceptable", T("lblRatioPass"));
            Assert.True(On("rbtnAcceptable"));
            Readings("40", "40", "40", "40", "8", "8", "8", "8");     // both under target + 10
            // 40 against 35 + 10 and 8 against 7 + 10: over target but under target + 10 gives
            // Marginal, while the ratio 40 / 8 = 5 still passes.
            Assert.True(On("rbtnMarginal"));
            Assert.Equal("Acceptable", T("lblRatioPass"));
            Readings("30", "30", "30", "30", "8", "8", "8", "8");     // legend under target
            // A legend of 30 under its target of 35 is Unacceptable, and the ratio 30 / 8 = 3.75
            // fails as well.
            Assert.True(On("rbtnUnacceptable"));
            Assert.Equal("Unacceptable", T("lblRatioPass"));
            Readings();
            Assert.False(On("rbtnAcceptable") || On("rbtnMarginal") || On("rbtnUnacceptable"));
            Assert.Equal("", T("ebxRatio"));
        }

        [Fact]
        public void RetroAndVisualInspectionsAreBrowsedBackDatedAndDeleted()
        {
            NewSign("S-700", "Stop", 43.7, -80.7);
            Answer("Inspection Date", f =>
            {
                // The focused date, three days back, becomes the inspection date, as the datediff
                // check shows.
                F<RadCalendar>(f, "calInspectionDate").FocusedDate = DateTime.Today.AddDays(-3);
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            Click(sc, "btnSetDate");
            Readings("40", "40", "40", "40", "8", "8", "8", "8");
            Set("ebxComments", "Old");
            Click(sc, "btnInspectSave");
            // datediff(d, ..., getdate()) counts the days from the stored date to today on the
            // server.
            Assert.Equal("3", Sql1("select datediff(d, insp_date, getdate()) as v from inspections where sign_id='S-700'"));

            Answer("Inspection Date", f => ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick());
            Click(sc, "btnSetDate");
            Click(sc, "btnNew");
            Assert.Equal("", T("ebxComments"));
            Readings("100", "100", "100", "100", "20", "20", "20", "20");
            Set("ebxComments", "New");
            Click(sc, "btnInspectSave");
            // 40s with 8s are stored as marginal and 100s with 20s as acceptable, in lower case.
            Assert.Equal("marginal", Sql1("select performance as v from inspections where sign_id='S-700' and comments='Old'"));
            Assert.Equal("acceptable", Sql1("select performance as v from inspections where sign_id='S-700' and comments='New'"));

            Click(sc, "btnInspectPrev");
            Assert.Equal("Old", T("ebxComments"));
            Assert.Equal("40", T("ebxAvgText"));
            Assert.True(On("rbtnMarginal"));
            Click(sc, "btnInspectNext");
            Assert.Equal("New", T("ebxComments"));

            F<RadioButton>(sc, "rbtnNight").Checked = true;
            F<RadioButton>(sc, "rbtnVisualObstructed").Checked = true;
            F<RadioButton>(sc, "rbtnVisualMarginal").Checked = true;
            F<RadioButton>(sc, "rbtnOverallUnacceptable").Checked = true;
            Set("ebxVisualComments", "Bent post");
            // The visual save makes its own row, holding night, view, overall and the visual grade
            // in performance, so the sign now has three inspections: Old, New and this one.
            Click(sc, "btnVisualSave");
            Assert.Equal("Unacceptable", Sql1("select overall as v from inspections where sign_id='S-700' and visual=1 and night=1 and sign_view='Obstructed' and performance='marginal'"));

            Set("ebxSignID", "");
            // Clearing the ID and typing it again reloads the sign, showing the New retro
            // inspection and the visual one together.
            Set("ebxSignID", "S-700");
            Assert.Equal("New", T("ebxComments"));
            Assert.Equal("Bent post", T("ebxVisualComments"));
            Assert.True(On("rbtnNight"));

            Press("Delete Inpsection", "btnOK");
            Click(sc, "btnReflectDel");
            Assert.Equal(0, Count("select count(*) as n from inspections where sign_id='S-700' and comments='New'"));
            // Three rows before the delete, two after, and the form is emptied.
            Assert.Equal(2, Count("select count(*) as n from inspections where sign_id='S-700'"));
            Assert.Equal("", T("ebxComments"));
        }

        [Fact]
        public void CommentsArePickedSavedForReuseAndKeptInTheList()
        {
            Set("ebxSignID", "S-800");
            Set("ebxComments", "Faded legend");
            // Arranged before the save, as btnSaveComment asks through a dialog titled Comment
            // List.
            Press("Comment List", "btnOK");
            Click(sc, "btnSaveComment");
            var cbx = F<RadDropDownList>(sc, "cbxComments");
            Assert.Contains(cbx.Items, i => i.Text == "Faded legend");
            Set("ebxComments", "");
            cbx.SelectedItem = cbx.Items.First(i => i.Text == "Faded legend");
            Assert.Equal("Faded legend", T("ebxComments"));

            Tab("tabPage1");
            var list = F<ListView>(sc, "lstComments");
            Click(sc, "btnNewComment");
            Set("txtComment", "Graffiti");
            // Comments saved from the list on tabPage1 also feed the visual comments combo.
            Click(sc, "btnSaveAComment");
            var item = list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Graffiti");
            item.Selected = true;
            Click(sc, "btnEditComment");
            Set("txtComment", "Graffiti on face");
            Click(sc, "btnSaveAComment");
            Assert.Contains(F<RadDropDownList>(sc, "cbxVisualComments").Items, i => i.Text == "Graffiti on face");
            list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Graffiti on face").Selected = true;
            // btnDeleteComment confirms through a dialog titled Delete Client before removing the
            // comment.
            Press("Delete Client", "btnOK");
            Click(sc, "btnDeleteComment");
            Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text.StartsWith("Graffiti"));
        }

        [Fact]
        public void AReflectometerReadingWithABarcodeOpensTheSignAndGradesIt()
        {
            NewSign("S-900", "Stop", 43.9, -80.9);
            // Cleared so the reading must open S-900 by its barcode.
            Click(sc, "btnClear");
            // As frmMain's Admin tab does: the handler is made, its port fails here and stays shut.
            Registration.SetConfigValue("REFLECT_COMM", "COM0", "BelviTor.exe");
            try
            {
                Press("Message", "btnOK");
                sc.startReflect(true);
            }
            finally
            {
                Registration.SetConfigValue("REFLECT_COMM", "None", "BelviTor.exe");
            }
            // ParseLine takes barcode, legend and background readings separated by commas;
            // DoEvents lets pending updates run before the form is read.
            Call(sc.rfHandler, "ParseLine", "S-900,120.5,30");
            Application.DoEvents();
            Assert.Equal("S-900", T("ebxSignID"));
            Assert.Equal("120.5", T("lblReadText"));
            Assert.Equal("120.5", T("ebxAvgText"));
            // 120.5 over the Stop target 35 + 10 and 30 over 7 + 10 grade it Acceptable.
            Assert.True(On("rbtnAcceptable"));

            // Saved, shown again and saved again, the inspection keeps the device's averages.
            Click(sc, "btnInspectSave");
            Set("ebxSignID", "");
            Set("ebxSignID", "S-900");
            Assert.Equal("120.5", T("ebxAvgText"));
            Assert.Equal("30", T("ebxAvgFace"));
            // The ratio is rounded to two places: 120.5 / 30 = 4.0167 shows as 4.02, and the
            // second save keeps 120.5, 30 and 4.02.
            Assert.Equal("4.02", T("ebxRatio"));
            Set("ebxComments", "Rechecked");
            Click(sc, "btnInspectSave");
            Assert.Equal(1, Count("select count(*) as n from inspections where sign_id='S-900' and comments='Rechecked' and text_avg=120.5 and face_avg=30 and Ratio=4.02"));
        }

        [Fact]
        public void AFailedReflectometerPortOffersThePortDialogAndKeepsTheChoice()
        {
            Registration.SetConfigValue("REFLECT_COMM", "COM0", "BelviTor.exe");
            try
            {
                Press("Message", "btnOK");
                Answer("Device List", f =>
                {
                    var list = f.Controls.OfType<ListBox>().Single();
                    // NO_PORT picked in the Device List dialog after the failed COM0 is saved to
                    // the config as None, and rfHandler still exists.
                    list.SelectedItem = frmConnect.NO_PORT;
                    ((Button)f.Controls.Find("btnConnect", true)[0]).PerformClick();
                });
                sc.startReflect(false);
                Assert.NotNull(sc.rfHandler);
                Assert.Equal("None", Registration.GetConfigValue("REFLECT_COMM", "BelviTor.exe"));
            }
            finally
            {
                Registration.SetConfigValue("REFLECT_COMM", "None", "BelviTor.exe");
            }
        }

        [Fact]
        public void TheNearbyGridListsTheClosestSignsFirstAndOpensOne()
        {
            // N-1 is about 56 m north (0.0005 x 111195), N-2 about 222 m north and N-3 about 315 m
            // east (0.004 x 78626), all closer than the ring.
            NewSign("N-2", "Stop", 45.002, -79.0);
            NewSign("N-1", "Yield", 45.0005, -79.0);
            NewSign("N-3", "Stop", 45.0, -79.004);
            // Seventeen more on a ring about 700 m out, a quarter metre apart, not in the query's order
            // (111195 m to a degree of latitude, 78626 m to one of longitude at latitude 45).
            for (int i = 0; i < 17; i++)
            {
                // i * 7 % 17 runs through 0 to 16 once each as i goes from 0 to 16, so the radii
                // from 700 to 704 m differ by a quarter metre and come out of step with the angle
                // order.
                double a = i * 2 * Math.PI / 17, d = 700 + 0.25 * (i * 7 % 17);
                NewSign("N-" + (i + 4), "Stop", 45.0 + d * Math.Cos(a) / 111195, -79.0 + d * Math.Sin(a) / 78626);
            }
            Click(sc, "btnClear");
            Fix(45.0, -79.0, 0);
            var grid = F<RadGridView>(sc, "gridNearBy");
            // One tick of the timer, called by hand, fills gridNearBy from the current fix.
            Call(sc, "tmrNearBy_Tick", F<Timer>(sc, "tmrNearBy"), EventArgs.Empty);
            Assert.Equal(new[] { "N-1", "N-2", "N-3" }, grid.Rows.Take(3).Select(r => (string)r.Cells["sign_id"].Value));
            // The grid shows all twenty nearest first.
            var shown = grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            Assert.Equal(new[] { "N-1", "N-2", "N-3" }, shown.Take(3).Select(r => (string)r.Cells["sign_id"].Value));
            var dist = shown.Select(r => (decimal)r.Cells["distance"].Value).ToList();
            Assert.Equal(20, dist.Count);
            // Twenty rows, sorted by distance ascending, compared as decimals.
            Assert.Equal(dist.OrderBy(x => x), dist);
            // With heading 0, N-2 due north is marked * as in front, and N-3 due east is not.
            Assert.Equal("*", grid.Rows[1].Cells["infront"].Value);
            Assert.NotEqual("*", grid.Rows[2].Cells["infront"].Value);
            grid.Rows[1].IsCurrent = true;
            DoubleClick(sc, "gridNearBy");
            Assert.Equal("N-2", T("ebxSignID"));
        }

        [Fact]
        public void ReportsListInspectionsByPerformanceAndOpenTheOneClicked()
        {
            NewSign("R-1", "Stop", 44.1, -80.1);
            // 40s with 8s make R-1 marginal; 90s with 30s make R-2 acceptable, and R-2 then gets a
            // visual row graded unacceptable.
            Readings("40", "40", "40", "40", "8", "8", "8", "8");
            Set("ebxComments", "marginal one");
            Click(sc, "btnInspectSave");
            NewSign("R-2", "Stop", 44.2, -80.2);
            Readings("90", "90", "90", "90", "30", "30", "30", "30");
            Click(sc, "btnInspectSave");
            F<RadioButton>(sc, "rbtnVisualUnacceptable").Checked = true;
            Click(sc, "btnVisualSave");
            Click(sc, "btnClear");

            // Report type (retro or visual) and verdict are separate radio groups, and each change
            // refilters gridReports.
            F<RadioButton>(sc, "rbtnReportReflect").Checked = true;
            F<RadioButton>(sc, "rbtnReportMarginal").Checked = true;
            var grid = F<RadGridView>(sc, "gridReports");
            var ids = grid.Rows.Select(r => (string)r.Cells["sign_id"].Value).ToList();
            Assert.Contains("R-1", ids);
            Assert.DoesNotContain("R-2", ids);
            F<RadioButton>(sc, "rbtnReportAll").Checked = true;
            ids = grid.Rows.Select(r => (string)r.Cells["sign_id"].Value).ToList();
            Assert.Contains("R-2", ids);
            F<RadioButton>(sc, "rbtnReportVisual").Checked = true;
            F<RadioButton>(sc, "rbtnReportUnacceptable").Checked = true;
            // Only R- rows are compared, since signs from other tests share the database.
            Assert.Equal(new[] { "R-2" }, grid.Rows.Select(r => (string)r.Cells["sign_id"].Value).Where(id => id.StartsWith("R-")));
            F<RadioButton>(sc, "rbtnReportReflect").Checked = true;
            F<RadioButton>(sc, "rbtnReportMarginal").Checked = true;

            grid.Rows.First(r => (string)r.Cells["sign_id"].Value == "R-1").IsCurrent = true;
            DoubleClick(sc, "gridReports");
            Assert.Equal("R-1", T("ebxSignID"));
            Assert.Equal("marginal one", T("ebxComments"));
        }

        [Fact]
        public void TheReportPrintsToPdfAndExportsToExcel()
        {
            NewSign("P-1", "Stop", 44.5, -80.5);
            Readings("40", "40", "40", "40", "8", "8", "8", "8");
            Click(sc, "btnInspectSave");
            F<RadioButton>(sc, "rbtnReportAll").Checked = true;
            string reports = (Database.ExePath() + "Reports\\").Replace('\\', Path.DirectorySeparatorChar);
            foreach (string button in new[] { "btnPrint", "btnExcel" })
            {
                // No viewer is installed here: opening the file fails and says so.
                Answer("Message", f => ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick());
                Click(sc, button);
            }
            // Only one PDF is expected in the folder, and the Excel export is written as an XML
            // file holding the sign's ID.
            Assert.Single(Directory.GetFiles(reports, "*.pdf"));
            Assert.Contains("P-1", File.ReadAllText(Directory.GetFiles(reports, "*.xml").Single()));
        }

        /// <summary>Chooses dir in the folder dialog and presses OK.</summary>
        private void ChooseFolder(string dir)
        {
            F<FolderBrowserDialog>(sc, "folderBrowserDialog1").SelectedPath = dir;
            Answer("Browse For Folder", f => f.AcceptButton.PerformClick());
        }

        [Fact]
        public void InspectionsAreExportedToAccessOnceAndToAShapefile()
        {
            NewSign("X-1", "Stop", 44.7, -80.7);
            Readings("100", "100", "100", "100", "20", "20", "20", "20");
            Click(sc, "btnInspectSave");
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ChooseFolder(dir);
            Press("Message", "btnOK");
            Click(sc, "btnExport");
            // After the export every inspection carries a non-zero export flag, so none is
            // exported twice.
            Assert.Equal(0, Count("select count(*) as n from inspections where isnull(export,0)=0"));
            // The Access file is opened through the ACE OLE DB provider to read back what the
            // export wrote.
            var cnt = new NorleRio.OLE.SqlConn { ConnectionData = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(dir, "Sign_Inspection_Database.mdb") };
            var mdb = new NorleRio.OLE.SqlStmt(cnt);
            try
            {
                Assert.True(mdb.DoSQL("SELECT * FROM tblInspectionForm WHERE BarcodeNumber='X-1'"), mdb.LastError);
                Assert.Equal(100, mdb.dfetch("TextRetroAVG"));
                Assert.Equal("acceptable", mdb.fetch("RetroreflectivityPerformance"));
            }
            finally { mdb.Close(); cnt.Close(); }

            F<RadioButton>(sc, "rbtnReportAll").Checked = true;
            ChooseFolder(dir);
            Press("Message", "btnOK");
            Click(sc, "btnShape");
            var points = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(Path.Combine(dir, "Inspect.shp"));
            var p = points.Single(x => (string)x.Attributes["sign_id"] == "X-1");
            // The shapefile point takes longitude as X and latitude as Y, checked to six places.
            Assert.Equal(-80.7, p.Geometry.Coordinate.X, 6);
            Assert.Equal(44.7, p.Geometry.Coordinate.Y, 6);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AThemeIsAppliedToTheTelerikControls()
        {
            sc.SetTheme("Desert");
            Assert.Equal("Desert", F<RadGridView>(sc, "gridReports").ThemeName);
            Assert.Equal("Desert", F<RadDropDownList>(sc, "cbxNames").ThemeName);
        }
    }
}
