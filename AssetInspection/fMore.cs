/*
 * Collects where an incident lies relative to the vehicle (current spot, a distance back, an
 * estimated span back, or a span recorded between two GPS fixes), plus optional images, and hands
 * it back as a MoreIssueData. The constructor loads an existing MoreIssueData into the controls;
 * RadioLocation_CheckedChanged and LocationSectionEnable keep only the chosen mode's inputs live;
 * ButtonOK_Click validates; GetResults reads everything back into a new object. The Start/Stop
 * fixes and the image list are kept on the buttons' Tag properties between those calls. The static
 * helpers read the vehicle's stored MessageIn rows to find points a given distance back along its
 * track, or the distance driven between two recorded fixes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;
using Telerik.WinControls;

namespace AssetInspection
{
    public partial class fMore : Form
    {
        /// <summary>
        /// Supplies GPS fixes, camera images, the client and the vehicle id for queries; the record
        /// and image handlers dereference it, so it must be non-null.
        /// </summary>
        private AssetControl Source = null;

        public fMore(AssetControl parent ,MoreIssueData data)
        {
            InitializeComponent();

            Source = parent;

            // If Position matches none of these, RadioCurrent stays checked as set in the
            // designer.
            if (data.Position == MoreIssueData.LocationMode.lmCurrent) RadioCurrent.Checked = true;
            else if (data.Position == MoreIssueData.LocationMode.lmBack) RadioBack.Checked = true;
            else if (data.Position == MoreIssueData.LocationMode.lmSpan) RadioSpan.Checked = true;
            else if (data.Position == MoreIssueData.LocationMode.lmSpanRecord) RadioRecord.Checked = true;
            // DistanceFr fills the single box in back mode and the near box in span mode; in
            // record mode DistanceTo holds the recorded distance.
            if (RadioBack.Checked) TextBack.Text = data.DistanceFr.ToString();
            else if (RadioSpan.Checked) { TextSpanF.Text = data.DistanceFr.ToString(); TextSpanT.Text = data.DistanceTo.ToString(); }
            else if (RadioRecord.Checked)
            {
                // A null Tag means that fix has not been captured; LocationSectionEnable and
                // GetResults both read these.
                ButtonStart.Tag = data.RecordStart;
                ButtonStop.Tag = data.RecordStop;
                TextRecord.Text = data.DistanceTo.ToString();
            }
            // GetResults casts this Tag back to List<Bitmap>.
            ButtonImage.Tag = data.Images;
            // Needed because the Tags are set after the radio was checked, so the enabled state
            // computed during checking did not see them. With both fixes present, Start and Stop
            // end up disabled and TextRecord keeps its value.
            RadioLocation_CheckedChanged(null, null);
        }

        /// <summary>
        /// Call after construction: OK becomes "Next" and takes Cancel's place, and Cancel is
        /// hidden.
        /// </summary>
        public void SetupInlineMode()
        {
            ButtonOK.Text = "Next";

            ButtonOK.Left = ButtonCancel.Left;
            ButtonCancel.Visible = false;
        }

        /// <summary>
        /// Builds a fresh object from the controls, so fields of modes other than the checked one
        /// keep their defaults.
        /// </summary>
        public MoreIssueData GetResults()
        {
            MoreIssueData results = new MoreIssueData();

            if (RadioCurrent.Checked)
            {
                results.Position = MoreIssueData.LocationMode.lmCurrent;
            }
            else if (RadioBack.Checked)
            {
                results.Position = MoreIssueData.LocationMode.lmBack;
                results.DistanceFr = myConvert.StrToIntDef(TextBack.Text, 0);
            }
            else if (RadioSpan.Checked)
            {
                results.Position = MoreIssueData.LocationMode.lmSpan;
                int ds = myConvert.StrToIntDef(TextSpanF.Text, 0);
                int de = myConvert.StrToIntDef(TextSpanT.Text, 0);
                // Orders the span so DistanceFr is the nearer end: entries 50 and 20 give
                // DistanceFr 20 and DistanceTo 50.
                if (ds > de)
                {
                    results.DistanceFr = de;
                    results.DistanceTo = ds;
                }
                else
                {
                    results.DistanceFr = ds;
                    results.DistanceTo = de;
                }
            }
            else if (RadioRecord.Checked)
            {
                results.Position = MoreIssueData.LocationMode.lmSpanRecord;
                // Record mode has no near distance; the fixes come straight from the Tags and are
                // null if that capture never happened.
                results.DistanceFr = 0;
                results.DistanceTo = myConvert.StrToIntDef(TextRecord.Text, 0);
                results.RecordStart = (Location)ButtonStart.Tag;
                results.RecordStop = (Location)ButtonStop.Tag;
            }

            // Null when no image list was passed in.
            results.Images = (List<Bitmap>)ButtonImage.Tag;

            return results;
        }

        /// <summary>
        /// RadioRecord has no handler of its own; switching to it is picked up when the previously
        /// checked radio raises CheckedChanged on being unchecked, by which time RadioRecord
        /// already reads as checked.
        /// </summary>
        private void RadioLocation_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioCurrent.Checked) LocationSectionEnable(MoreIssueData.LocationMode.lmCurrent);
            else if (RadioBack.Checked) LocationSectionEnable(MoreIssueData.LocationMode.lmBack);
            else if (RadioSpan.Checked) LocationSectionEnable(MoreIssueData.LocationMode.lmSpan);
            else if (RadioRecord.Checked) LocationSectionEnable(MoreIssueData.LocationMode.lmSpanRecord);
        }

        /// <summary>
        /// Shared by Start and Stop. A fix is used only if GetCurrentGPS succeeds and both
        /// coordinates are non-zero; otherwise nothing changes and the user can press again.
        /// </summary>
        private void ButtonRecord_Click(object sender, EventArgs e)
        {
            Location loc;
            if (Source.GetCurrentGPS(out loc))
                if (loc.Latitude != 0 && loc.Longitude != 0)
                {
                    // Start stores its fix and hands over to Stop, so the two fixes are always
                    // captured in that order.
                    if (sender == ButtonStart) { ButtonStart.Tag = loc; ButtonStart.Enabled = false; ButtonStop.Enabled = true; }
                    else
                    {
                        ButtonStop.Tag = loc;
                        ButtonStop.Enabled = false;
                        int tdist;
                        Location[] points;
                        // Measures along the stored track between the two fixes; TextRecord is
                        // blanked when the lookup returns false.
                        if (GetSpanPosition(Source.cClient, AssetControl.vehicleId, (Location)ButtonStart.Tag, loc, out tdist, out points)) TextRecord.Text = tdist.ToString(); else TextRecord.Text = "";
                    }
                }
        }

        private void ButtonImage_Click(object sender, EventArgs e)
        {
            // The clicked button is passed so the image list can travel on its Tag.
            Source.GetCameraImage((Button)sender);
        }

        /// <summary>
        /// Only back and span modes are checked; current and record modes always close. Each box is
        /// rewritten with the number it was read as, so the user sees what was used.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool closeOk = true;

            int dist;
            if (RadioBack.Checked)
            {
                dist = myConvert.StrToIntDef(TextBack.Text, 0);
                if (dist <= 0)
                {
                    myMessageBox.Show("Distance 'Back' Must be More than Zero.", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    closeOk = false;
                }
                TextBack.Text = dist.ToString();
            }
            else if (RadioSpan.Checked)
            {
                int dist1 = myConvert.StrToIntDef(TextSpanF.Text, 0);
                int dist2 = myConvert.StrToIntDef(TextSpanT.Text, 0);
                // Span examples: 0 and 30 pass; 30 and 30 fail; -5 and 10 fail; 0 and 0 fail.
                if (dist1 < 0 || dist2 < 0 || dist1 == dist2 || (dist1 <= 0 && dist2 <= 0))
                {
                    myMessageBox.Show("Distances for 'Span' Include More than Zero.", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    closeOk = false;
                }
                TextSpanF.Text = dist1.ToString();
                TextSpanT.Text = dist2.ToString();
            }

            // On a modal dialog, setting DialogResult closes it; if validation failed, it stays
            // open.
            if (closeOk) DialogResult = DialogResult.OK;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region Support Functions
        /// <summary>
        /// Enables only the chosen mode's inputs and blanks every disabled box, so typed values are
        /// dropped on switching modes. In record mode the Tags decide: no start fix enables Start;
        /// a start fix without a stop fix enables Stop and blanks the distance; both fixes leave
        /// both buttons disabled.
        /// </summary>
        private void LocationSectionEnable(MoreIssueData.LocationMode mode)
        {
            TextBack.Enabled = (mode == MoreIssueData.LocationMode.lmBack);
            LabelSpanF.Enabled = (mode == MoreIssueData.LocationMode.lmSpan);
            TextSpanF.Enabled = (mode == MoreIssueData.LocationMode.lmSpan);
            LabelSpanT.Enabled = (mode == MoreIssueData.LocationMode.lmSpan);
            TextSpanT.Enabled = (mode == MoreIssueData.LocationMode.lmSpan);
            if (!TextBack.Enabled) TextBack.Text = "";
            if (!TextSpanF.Enabled) TextSpanF.Text = "";
            if (!TextSpanT.Enabled) TextSpanT.Text = "";

            if (mode == MoreIssueData.LocationMode.lmSpanRecord)
            {
                ButtonStart.Enabled = (ButtonStart.Tag == null);
                ButtonStop.Enabled = (ButtonStart.Tag != null && ButtonStop.Tag == null);
                if (ButtonStop.Enabled && !ButtonStart.Enabled) TextRecord.Text = "";
            }
            else
            {
                // Leaving record mode discards both captured fixes and their distance, so
                // returning to it starts a fresh recording.
                ButtonStart.Enabled = false; ButtonStart.Tag = null;
                ButtonStop.Enabled = false; ButtonStop.Tag = null;
                TextRecord.Text = "";
            }
            TextRecord.Enabled = (mode == MoreIssueData.LocationMode.lmSpanRecord);
        }

        /// <summary>
        /// Walks the vehicle's rows at or before date, newest first, adding up the distance
        /// travelled back from the given point until it reaches dist, then returns the position at
        /// exactly that distance. It returns false if the rows run out first.
        /// </summary>
        public static bool GetNotePosition(string client, int vehicle, DateTime date, double latitude, double longitude, int dist, out double newlat, out double newlon)
        {
            bool result = false;
            newlat = 0; newlon = 0;

            SqlStmt stmt = Database.GetClientStmt(client);
            try
            {
                stmt.Add("hand", vehicle);
                stmt.Add("date", date);
                bool fnd = stmt.DoSQL("SELECT rdate, latitude, longitude, odometer FROM MessageIn WHERE hand_code = @hand AND rdate <= @date ORDER BY rdate DESC");

                double odom = 0;
                double keep = 0;
                double oldlat = latitude;
                double oldlon = longitude;
                double oldodom = 0;
                while (fnd)
                {
                    double curlat = stmt.dfetch("latitude");
                    double curlon = stmt.dfetch("longitude");
                    double curodom = stmt.dfetch("odometer");

                    // The row that is the starting point only records its odometer. From then on,
                    // each step is measured as the odometer difference scaled by 1000 instead of
                    // Globe.distance between fixes.
                    if (latitude == curlat && longitude == curlon && date == stmt.dtfetch("rdate")) { odom = curodom; }
                    else
                    {
                        double diff;
                        if (odom != 0) diff = (oldodom - curodom) * 1000; else diff = Globe.distance(curlat, curlon, oldlat, oldlon);
                        // A zero-length step adds nothing; a step landing exactly on dist returns
                        // that fix unchanged in the final branch.
                        if (diff == 0) diff += 0;
                        else if ((keep + diff) < dist) keep += diff;
                        else if ((keep + diff) > dist)
                        {
                            // Example: dist 100, keep 80, step 40 gives over 20, so the point lies
                            // 1 - 20/40 = 0.5 of the way from the previous fix to this one.
                            double over = (keep + diff) - dist;
                            GetPosition(oldlat, oldlon, curlat, curlon, (1 - (over / diff)), out newlat, out newlon);
                            result = true;
                            break;
                        }
                        else { newlat = curlat; newlon = curlon; result = true; break; }
                    }

                    oldlat = curlat; oldlon = curlon; oldodom = curodom;

                    fnd = stmt.dbSkip();
                }
            }
            finally
            {
                // Runs whether or not the query or the fetches throw.
                stmt.Close(); stmt = null;
            }

            return result;
        }

        /// <summary>
        /// Same backward walk as GetNotePosition with two targets, fdist then tdist, measured
        /// cumulatively from the start. It collects the interpolated point at fdist, each fix
        /// passed on the way to tdist, and the point at tdist.
        /// </summary>
        public static bool GetSpanPosition(string client, int vehicle, DateTime date, double latitude, double longitude, int fdist, int tdist, out Location[] points)
        {
            bool result = false;
            points = null;

            SqlStmt stmt = Database.GetClientStmt(client);
            try
            {
                stmt.Add("hand", vehicle);
                stmt.Add("date", date);
                bool fnd = stmt.DoSQL("SELECT rdate, latitude, longitude, odometer FROM MessageIn WHERE hand_code = @hand AND rdate <= @date ORDER BY rdate DESC");

                List<Location> tmp = new List<Location>();
                double odom = 0;
                int dist = fdist;
                double keep = 0;
                double oldlat = latitude;
                double oldlon = longitude;
                double oldodom = 0;
                while (fnd)
                {
                    double curlat = stmt.dfetch("latitude");
                    double curlon = stmt.dfetch("longitude");
                    double curodom = stmt.dfetch("odometer");

                    // The matching row still runs the distance step below; its diff is 0 because
                    // it is the start point, and its odometer is where the odometer steps begin.
                    if (latitude == curlat && longitude == curlon && date == stmt.dtfetch("rdate")) { odom = curodom; oldodom = curodom; }
                    double diff;
                    if (odom != 0) diff = (oldodom - curodom) * 1000; else diff = Globe.distance(curlat, curlon, oldlat, oldlon);
                    if (diff == 0) diff += 0;
                    else if ((keep + diff) < dist) { keep += diff; if (dist == tdist) tmp.Add(new Location(curlat, curlon)); }
                    else if ((keep + diff) > dist)
                    {
                        // Example: fdist 50, tdist 120, keep 30, step 40 gives a point halfway
                        // along the step; keep becomes 70. A following step of 60 reaches 130, so
                        // over is 10 and the far point lies 1 - 10/60 along that step.
                        double over = (keep + diff) - dist;
                        double nlat, nlon;
                        GetPosition(oldlat, oldlon, curlat, curlon, (1 - (over / diff)), out nlat, out nlon);
                        tmp.Add(new Location(nlat, nlon)); 
                        // Reaching the first target switches to the second, counting this step.
                        // Reaching the second ends the walk.
                        if (dist == fdist) { dist = tdist; keep += diff; } else break;
                    }
                    else 
                    {
                        tmp.Add(new Location(curlat, curlon));
                        if (dist == fdist) { dist = tdist; keep += diff; } else break;
                    }

                    oldlat = curlat; oldlon = curlon; oldodom = curodom;

                    fnd = stmt.dbSkip();
                }

                // Two points are the minimum for a span. Because this counts points, it can be
                // true even when the rows run out before tdist.
                result = (tmp.Count > 1);
                points = tmp.ToArray();
            }
            finally 
            {
                stmt.Close(); stmt = null;
            }

            return result;
        }

        /// <summary>
        /// Reads the rows between the two fixes' times, oldest first, and returns the distance
        /// driven and the fixes in between. It returns true whenever both fixes are non-null, even
        /// if no rows match.
        /// </summary>
        public static bool GetSpanPosition(string client, int vehicle, Location start, Location stop, out int distance, out Location[] points)
        {
            bool result = false;
            distance = 0;
            points = null;

            if (start != null && stop != null)
            {
                SqlStmt stmt = Database.GetClientStmt(client);
                try
                {
                    stmt.Add("hand", vehicle);
                    stmt.Add("date1", start.Time);
                    stmt.Add("date2", stop.Time);
                    bool fnd = stmt.DoSQL("SELECT rdate, latitude, longitude, odometer FROM MessageIn WHERE hand_code = @hand AND rdate >= @date1 AND rdate <= @date2 ORDER BY rdate");

                    List<Location> tmp = new List<Location>();
                    double odom1 = 0;
                    double odom2 = 0;
                    while (fnd)
                    {
                        double latitude = stmt.dfetch("latitude");
                        double longitude = stmt.dfetch("longitude");
                        DateTime date = stmt.dtfetch("rdate");

                        // odom1 takes the first non-zero odometer and every later row overwrites
                        // odom2. Example: odometers 0, 12.3 and 12.8 give odom1 12.3 and odom2
                        // 12.8, so the distance is 500.
                        if (odom1 == 0) odom1 = stmt.dfetch("odometer"); else odom2 = stmt.dfetch("odometer");

                        // Rows with a zero coordinate, or identical to the start or stop fix in
                        // position and time, are left out of the intermediate points.
                        if (latitude != 0 && longitude != 0)
                            if ((start.Latitude != latitude || start.Longitude != longitude || start.Time != date) && (stop.Latitude != latitude || stop.Longitude != longitude || stop.Time != date))
                                tmp.Add(new Location(latitude, longitude));

                        fnd = stmt.dbSkip();
                    }

                    double dist = 0;
                    if (odom1 > 0 && odom2 > odom1) dist = (odom2 - odom1) * 1000; 
                    else
                    {
                        // Without an increasing odometer, the distance is summed along start, each
                        // kept fix in order, then stop; with no kept fixes it is the straight
                        // start-to-stop distance.
                        if (tmp.Count == 0) dist = Globe.distance(start.Latitude, start.Longitude, stop.Latitude, stop.Longitude);
                        else
                        {
                            dist = Globe.distance(start.Latitude, start.Longitude, tmp[0].Latitude, tmp[0].Longitude);
                            int j = tmp.Count - 1;
                            for (int i = 0; i < j; i++) dist += Globe.distance(tmp[i].Latitude, tmp[i].Longitude, tmp[i + 1].Latitude, tmp[i + 1].Longitude);
                            dist += Globe.distance(tmp[j].Latitude, tmp[j].Longitude, stop.Latitude, stop.Longitude);
                        }
                    }

                    result = true;
                    // Math.Round rounds halves to even, so 250.5 becomes 250.
                    distance = (int)Math.Round(dist);
                    points = tmp.ToArray();
                }
                finally
                {
                    stmt.Close(); stmt = null;
                }
            }            

            return result;
        }

        /// <summary>
        /// Linear interpolation in degrees: perc 0 gives the old point and 1 the new one. For
        /// example, (10, 20) to (10.2, 20.4) at 0.5 gives (10.1, 20.2).
        /// </summary>
        private static void GetPosition(double olat, double olon, double lat, double lon, double perc, out double nlat, out double nlon)
        {
            double chlon = lon - olon;
            double chlat = lat - olat;

            nlat = olat + (chlat * perc);
            nlon = olon + (chlon * perc);
        }
        #endregion
    }

    #region Incident Form Auxilary Classes
    /// <summary>
    /// Carries the dialog's values in and out; which fields matter depends on Position.
    /// </summary>
    public class MoreIssueData
    {
        public enum LocationMode { lmCurrent, lmBack, lmSpan, lmSpanRecord };

        public LocationMode Position = LocationMode.lmCurrent;
        /// <summary>
        /// Meters back in lmBack; the near end in lmSpan once GetResults has ordered it; 0 in
        /// lmSpanRecord.
        /// </summary>
        public int DistanceFr = 0;
        /// <summary>
        /// The far end in lmSpan; the recorded distance in lmSpanRecord.
        /// </summary>
        public int DistanceTo = 0;
        /// <summary>
        /// Set only for lmSpanRecord, and null until that fix is captured.
        /// </summary>
        public Location RecordStart = null;
        public Location RecordStop = null;

        public List<Bitmap> Images = null;
    }

    /// <summary>
    /// Time bounds the query in the recorded-span lookup and, together with the coordinates,
    /// identifies the start and stop rows there.
    /// </summary>
    public class Location
    {
        public double Latitude = 0;
        public double Longitude = 0;
        public DateTime Time = DateTime.MinValue;
        public bool Mark = false;

        /// <summary>
        /// Leaves Time at DateTime.MinValue; the points built by the span lookups use this form.
        /// </summary>
        public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public Location(double latitude, double longitude, DateTime time) { Latitude = latitude; Longitude = longitude; Time = time; }
    }
    #endregion
}
