using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DirectShowLib;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace AssetInspection
{
    public partial class AssetControl : UserControl
    {
        /// <summary>
        /// Loads the theme package from the Themes folder next to the executable. Any failure is
        /// ignored and the current theme is kept.
        /// </summary>
        public void SetTheme(string th)
        {
            try
            {
                ThemeResolutionService.LoadPackageFile(
                    Path.GetDirectoryName(Application.ExecutablePath) + "\\Themes\\" + th + ".tssp");
                CurrentTheme = th;
                ChangeThemeName(this, th);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the whole control tree so nested Telerik controls are scaled as well.
        /// </summary>
        private void ScaleCtrls(System.Windows.Forms.Control control)
        {
            IComponentTreeHandler c = control as IComponentTreeHandler;
            if (c != null)
                myGraphics.ScaleControl(control);

            foreach (Control ct in control.Controls)
                ScaleCtrls(ct);
        }

        /// <summary>
        /// Sets the theme name on every Telerik control in the tree, including nested ones.
        /// </summary>
        private void ChangeThemeName(System.Windows.Forms.Control control, string themeName)
        {
            IComponentTreeHandler c = control as IComponentTreeHandler;
            if (c != null)
                c.ThemeName = themeName;

            foreach (System.Windows.Forms.Control ct in control.Controls)
                ChangeThemeName(ct, themeName);
        }

        /// <summary>
        /// Builds spAction for special action codes, matched by text and ignoring case. For a
        /// call-out it asks for people and then a time, giving "time|people". For a note request it
        /// asks for text. For any other action it stays empty.
        /// </summary>
        private void CheckSpecials()
        {
            spAction = string.Empty;
            if (actionText.ToUpper().Contains("ADDITIONAL STAFF"))
            {
                string tmp = string.Empty;
                if (SelectDrivers(ref tmp))
                {
                    spAction = tmp;

                    fGetTime frm = new fGetTime();
                    try
                    {
                        frm.ShowDialog();
                    }
                    finally
                    {
                        // This runs in finally so the time is added even when the time dialog is
                        // closed without a choice.
                        spAction = frm.sTimeSel + "|" + spAction;
                        frm.Dispose();
                    }
                }
            }
            else if (actionText.ToUpper().Contains("TOOK NOTE"))
                myMessageBox.GetInput("Take Note request", "Enter note:", new Size(480, 120), ref spAction);
        }

        /// <summary>
        /// Opens the code picker for either the action code (true) or the road condition code
        /// (false), using the winter or summer code set. On any result except Cancel, the chosen
        /// text and code are read from fCodeText and fCodeCode.
        /// </summary>
        private bool GetRoad_Action(bool Action)
        {
            bool retval = false;

            int iss;
            string txt;
            if (Action)
            {
                iss = (raMode == RoadActionMode.raWinter) ? W_ACTION_ISSUE : S_ACTION_ISSUE;
                txt = lblAction.Text;
            }
            else
            {
                iss = (raMode == RoadActionMode.raWinter) ? W_ROAD_ISSUE : S_ROAD_ISSUE;
                txt = lblRoadCondition.Text;
            }

            frmCode frm = new frmCode(cClient);
            frm.LoadCodes(iss, txt);
            DialogResult dr;
            try
            {
                dr = frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }

            if (dr != DialogResult.Cancel)
            {
                retval = true;

                if (Action)
                {
                    actionText = fCodeText;
                    lblAction.Text = fCodeCode;
                }
                else
                {
                    roadConText = fCodeText;
                    lblRoadCondition.Text = fCodeCode;
                }
            }

            return retval;
        }

        private void SaveRoad_Action()
        {
            // "None" is the label value for a code not yet chosen; both codes are required before
            // saving.
            if (lblRoadCondition.Text == "None" || lblAction.Text == "None")
            {
                myMessageBox.Show(((lblRoadCondition.Text == "None") ? "Road Condition" : "Action") + " code is missing!",
                                    "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string msg = "Road Condition:\r\n" + roadConText +
                                "\r\n\nAction:\r\n" + actionText +
                                "\r\n\nDo you want to save?";

                if (myMessageBox.Show(msg, "Save Confirmation - Road Condition/Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CheckSpecials();
                    SaveRaCodes();
                    StartCodeRotator();
                }
            }
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            if (GetRoad_Action(true))
            {
                UpdateGPSSnapshot();
                SaveRoad_Action();
            }
        }

        /// <summary>
        /// Order of steps for a road report: condition code, extra location data inline, photos, a
        /// note, then the action code. Nothing is saved unless both code dialogs are confirmed.
        /// </summary>
        private void buttonRoad_Click(object sender, EventArgs e)
        {
            // Condition is cleared first so an earlier note is not saved with this report.
            Condition = String.Empty;
            if (GetRoad_Action(false))
            {
                ButtonMore_Click(buttonRoadCondition, null);
                ButtonImage_Click(ButtonImage, null);
                myMessageBox.GetInput("Issue Note", "Enter note:", new Size(480, 120), ref Condition);
                if (GetRoad_Action(true))
                {
                    UpdateGPSSnapshot();
                    SaveRoad_Action();
                }
            }
        }

        private void rdoWinter_Click(object sender, EventArgs e)
        {
            raMode = RoadActionMode.raWinter;
            Registration.SetConfigValue("RAMode", raMode.ToString(), "BelviTor.exe");
        }

        private void rdoSummer_Click(object sender, EventArgs e)
        {
            raMode = RoadActionMode.raSummer;
            Registration.SetConfigValue("RAMode", raMode.ToString(), "BelviTor.exe");
        }

        private void buttonSaveCodes_Click(object sender, EventArgs e)
        {
            SaveRoad_Action();
        }

        /// <summary>
        /// Reads the summer or winter mode from the config file, using winter when the value is
        /// empty or cannot be parsed as a RoadActionMode name.
        /// </summary>
        private void SetSummerWinter()
        {
            try
            {
                string setting = Registration.GetConfigValue("RAMode", "BelviTor.exe");
                if (setting == string.Empty)
                    setting = RoadActionMode.raWinter.ToString();

                raMode = (RoadActionMode)Enum.Parse(typeof(RoadActionMode), setting);
            }
            catch
            {
                raMode = RoadActionMode.raWinter;
            }

            rdoSummer.Checked = (raMode == RoadActionMode.raSummer);
            rdoWinter.Checked = (raMode == RoadActionMode.raWinter);
        }

        /// <summary>
        /// Writes two incident rows from one GPS snapshot: first the road condition, then the
        /// action. Both share the same on_date and location data but get separate issue ids, so
        /// photos and span points are saved twice, once under each id. Nothing is written when no
        /// valid position can be read.
        /// </summary>
        private void SaveRaCodes()
        {
            // Normally UpdateGPSSnapshot has already run on the button path; this retries once in
            // case that snapshot was invalid.
            if (!PrevGPS.IsValid)
                UpdateGPSSnapshot();

            if (PrevGPS.IsValid)
            {
                SqlStmt qry = Database.GetClientStmt(cClient);
                try
                {
                    SqlHelper hlp = new SqlHelper();
                    bool isOk = false;
                    int auto = GetNextCode("incidents");
                    // Taking the time from the satellite fix keeps on_date the same for both rows
                    // and for their photo and span-point rows, which are looked up by issue id and
                    // date.
                    DateTime dtm = PrevGPS.satTime;

                    hlp.Add("driver", driverId);
                    hlp.Add("route", routeId);
                    hlp.Add("hand_code", vehicleId);
                    hlp.Add("vehicle", vehicleName);
                    hlp.Add("issue_id", auto);
                    hlp.Add("on_date", dtm);

                    MoreIssueData idata = GetMoreIssueData();

                    Location[] pnts;
                    // PrepareLocationSave can change idata (in span-record mode it sets DistanceFr
                    // to 0 and DistanceTo to the recorded distance), so the action row below sees
                    // the already adjusted values.
                    PrepareLocationSave(dtm, PrevGPS.Latitude, PrevGPS.Longitude, ref hlp, ref idata, out pnts);

                    int cat = 0;
                    if (lblRoadCondition.Text != "None")
                        cat = myConvert.StrToIntDef(lblRoadCondition.Text, 0);

                    hlp.Add("category", cat);
                    hlp.Add("comments", Condition);
                    // The true argument to BuildCmd is also passed on every other new-row write in
                    // this file, while the status update passes false with a WHERE clause.
                    isOk = qry.DoSQL(hlp.BuildCmd("incidents", true));

                    if (isOk)
                    {
                        List<Bitmap> imgs = GetImages(ButtonImage);
                        CombineImages(ref imgs, idata.Images);
                        SaveImages(auto, dtm, imgs);
                        SaveSpanPoints(auto, dtm, idata.Position == MoreIssueData.LocationMode.lmSpanRecord, pnts);
                    }

                    // The helper is cleared so no road-condition fields carry over into the action
                    // row.
                    hlp.Clear();
                    auto = GetNextCode("incidents");

                    hlp.Add("driver", driverId);
                    hlp.Add("route", routeId);
                    hlp.Add("hand_code", vehicleId);
                    hlp.Add("vehicle", vehicleName);
                    hlp.Add("issue_id", auto);
                    hlp.Add("on_date", dtm);

                    PrepareLocationSave(dtm, PrevGPS.Latitude, PrevGPS.Longitude, ref hlp, ref idata, out pnts);
                    cat = 0;
                    if (lblAction.Text != "None")
                        cat = myConvert.StrToIntDef(lblAction.Text, 0);

                    hlp.Add("category", cat);
                    // spAction is filled by CheckSpecials just before this method runs; for a
                    // call-out it holds the chosen time, a '|', then the selected people.
                    hlp.Add("comments", spAction);
                    isOk = qry.DoSQL(hlp.BuildCmd("incidents", true));
                    if (isOk)
                    {
                        List<Bitmap> imgs = GetImages(ButtonImage);
                        CombineImages(ref imgs, idata.Images);
                        SaveImages(auto, dtm, imgs);
                        SaveSpanPoints(auto, dtm, idata.Position == MoreIssueData.LocationMode.lmSpanRecord, pnts);
                    }


                    Updated = true;
                }
                finally
                {
                    qry.Close();
                    qry = null;
                }

                ///free up the images and more.
                ButtonImage.Tag = null;
                ButtonMore.Tag = null;
            }
        }

        /// <summary>
        /// Restarts the rotator with three labels: the last road condition, the action, and the
        /// driver, vehicle and route. Each label is shown for 5 seconds with a 50-frame slide.
        /// </summary>
        private void StartCodeRotator()
        {
            radRotator1.Stop();
            radRotator1.Items.Clear();
            radRotator1.LocationAnimation = new SizeF(1, 0);
            radRotator1.AnimationFrames = 50;
            radRotator1.Interval = 5000;
            radRotator1.OpacityAnimation = false;

            //1
            RadLabelElement lab1 = new RadLabelElement();
            lab1.Text = "Road Condition: " + roadConText;

            //2
            RadLabelElement lab2 = new RadLabelElement();
            lab2.Text = "Action: " + actionText;
            
            //3
            RadLabelElement lab3 = new RadLabelElement();
            lab3.Text = string.Format("Driver: {0}, Vehicle: {1}, Route: {2}", driverName, vehicleName, routeName);

            //4
            radRotator1.Items.Add(lab1);
            radRotator1.Items.Add(lab2);
            radRotator1.Items.Add(lab3);
            radRotator1.Start();

        }

        private void TabAdd_Enter(object sender, EventArgs e)
        {
            StartCodeRotator();
        }

        private void DatePFrom_ValueChanged(object sender, EventArgs e)
        {
            UpdateGridPatrol();
        }

        private void DatePTo_ValueChanged(object sender, EventArgs e)
        {
            UpdateGridPatrol();
        }

        private void TextIncOPP_Click(object sender, EventArgs e)
        {
            // Clears the placeholder text when the field is clicked.
            if (TextIncOPP.Text == "OPP Number")
                TextIncOPP.Text = "";
        }

        private void DateRFrom_ValueChanged(object sender, EventArgs e)
        {
            UpdateGridReport();
        }

        /// <summary>
        /// Opens the update dialog for the selected incident. Cells are read by position: 0, 1 is
        /// status text, 2, 6 is the issue id and 7, so at least 8 cells are required.
        /// incidentComments, incidentStatus and issueImages are reset first because the dialog
        /// returns its results through them.
        /// </summary>
        private void GridPatrol_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (GridPatrol.SelectedRows != null)
            {
                if (GridPatrol.SelectedRows.Count > 0)
                {
                    GridViewRowInfo row = GridPatrol.SelectedRows[0];
                    if (row != null)
                    {
                        if (row.Cells != null)
                        {
                            if (row.Cells.Count > 7)
                            {
                                int sCode;
                                string sStatus = string.Empty;

                                if (row.Cells[1].Value != null)
                                    sStatus = row.Cells[1].Value.ToString();

                                sCode = GetStatusCode(sStatus);

                                incidentComments = "";
                                incidentStatus = -1;
                                issueImages = null;
                                fUpdate frm = new fUpdate(this, row.Cells[6].Value.ToString(), row.Cells[0].Value.ToString(), row.Cells[2].Value.ToString(), sCode, row.Cells[7].Value.ToString());
                                DialogResult dr = frm.ShowDialog(this);
                                frm.Dispose();
                                if (dr == DialogResult.OK)
                                {
                                    // A comment row is added only when there is text or photos;
                                    // the status is always written afterwards.
                                    if (incidentComments.Length > 0 ||
                                        issueImages != null)
                                        if (!SaveIncidentUpdate(row.Cells[6].Value.ToString()))
                                            myMessageBox.Show("Unable to Update Comments.",
                                                "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    if (!UpdateStatus(row.Cells[6].Value.ToString()))
                                        myMessageBox.Show("Unable to Update Incident.",
                                            "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    UpdateGridPatrol();
                                }
                            }
                        }
                    }
                }
            }
        }

        private bool UpdateStatus(string issueId)
        {
            bool isOk = false;
            string cli = cClient;
            SqlStmt qry = Database.GetClientStmt(cli);
            try
            {
                SqlHelper hlp = new SqlHelper();
                hlp.Add("status", incidentStatus);
                // The issue id text is parsed, and 0 is used if it is not a number.
                qry.Add("issue", myConvert.StrToIntDef(issueId, 0));
                isOk = qry.DoSQL(hlp.BuildCmd("incidents", false, "WHERE issue_id = @issue"));
                Updated = true;
            }
            finally
            {
                qry.Close();
                qry = null;
            }

            return isOk;
        }

        private bool SaveIncidentUpdate(string issueId)
        {
            bool isOk = false;
            string cli = cClient;
            SqlStmt qry = Database.GetClientStmt(cli);

            // Update rows are dated by the latest GPS time, not the snapshot time.
            DateTime dtm = LastGPS.satTime;
            try
            {
                SqlHelper hlp = new SqlHelper();
                hlp.Add("driver", driverId);
                hlp.Add("route", routeId);
                hlp.Add("hand_code", vehicleId);
                hlp.Add("vehicle", vehicleName);
                hlp.Add("issue_id", issueId);
                hlp.Add("on_date", dtm);
                hlp.Add("comments", incidentComments);

                isOk = qry.DoSQL(hlp.BuildCmd("incidents_update", true));
                Updated = true;
            }
            finally
            {
                qry.Close();
                qry = null;
            }

            if (isOk)
                if (issueImages != null)
                    SaveImages(myConvert.StrToIntDef(issueId, 0), dtm, issueImages);
            
            return isOk;
        }

        private void chkPLane_Click(object sender, EventArgs e)
        {
            UpdateGridPatrol();
        }

        /// <summary>
        /// Copies LastGPS into PrevGPS so a save uses one stable position. LastGPS.inUse is set
        /// during the copy so other code that checks the flag does not change it part way through.
        /// If the GPS check fails or the flag is already set, PrevGPS is reset to invalid with zero
        /// values and DateTime.MinValue.
        /// </summary>
        private void UpdateGPSSnapshot()
        {
            bool gotPos = false;

            if (CheckGPS(true))
                if (!LastGPS.inUse)
                {
                    LastGPS.inUse = true;
                    try
                    {
                        PrevGPS.inUse = false;
                        PrevGPS.IsValid = LastGPS.IsValid;
                        PrevGPS.Latitude = LastGPS.Latitude;
                        PrevGPS.Longitude = LastGPS.Longitude;
                        PrevGPS.Heading = LastGPS.Heading;
                        PrevGPS.SatelliteCount = LastGPS.SatelliteCount;
                        PrevGPS.Speed = LastGPS.Speed;
                        PrevGPS.satTime = LastGPS.satTime;
                        PrevGPS.compTime = LastGPS.compTime;
                        gotPos = true;
                    }
                    finally
                    {
                        LastGPS.inUse = false;
                    }
                }

            if (!gotPos)
            {
                PrevGPS.inUse = false;
                PrevGPS.IsValid = false;
                PrevGPS.Latitude = 0;
                PrevGPS.Longitude = 0;
                PrevGPS.Heading = 0;
                PrevGPS.SatelliteCount = 0;
                PrevGPS.Speed = 0;
                PrevGPS.satTime = DateTime.MinValue;
                PrevGPS.compTime = DateTime.MinValue;
            }

        }

        /// <summary>
        /// Takes a new snapshot and returns its position, or null and false when there is no valid
        /// fix.
        /// </summary>
        internal bool GetCurrentGPS(out Location position)
        {
            UpdateGPSSnapshot();
            if (PrevGPS.IsValid)
                position = new Location(PrevGPS.Latitude, PrevGPS.Longitude, PrevGPS.satTime);
            else
                position = null;

            return (position != null);
        }

        /// <summary>
        /// Adds the camera pictures to the list stored in the control's Tag, keeping earlier
        /// pictures. Nothing changes if the camera dialog is cancelled.
        /// </summary>
        internal void GetCameraImage(Control ctrl)
        {
            List<Bitmap> pics = null;
            fCamera frm = new fCamera(this);
            if (frm.ShowDialog(this) == DialogResult.OK)
                pics = frm.Pictures;
            
            frm.Dispose();

            if (pics != null)
            {
                List<Bitmap> lst = GetImages(ctrl);
                lst.AddRange(pics);
                ctrl.Tag = lst;
            }
        }

        private void ButtonImage_Click(object sender, EventArgs e)
        {
            GetCameraImage((Button) sender);
        }

        private void ButtonMore_Click(object sender, EventArgs e)
        {
            // Both ButtonMore and the road-condition flow store their result in ButtonMore.Tag,
            // which SaveRaCodes reads; the road-condition flow uses the inline layout. Any other
            // button keeps its own data in its own Tag.
            if (sender == ButtonMore || sender == buttonRoadCondition)
            {
                MoreIssueData data = GetMoreIssueData();

                fMore frm = new fMore(this, data);
                if (sender == buttonRoadCondition)
                    frm.SetupInlineMode();

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    data = frm.GetResults();
                    ButtonMore.Tag = data;
                }

                frm.Dispose();
            }
            else 
            {
                Button btn = (Button)sender;
                MoreIssueData data = GetMoreIssueData(btn);

                fMore frm = new fMore(this, data);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    data = frm.GetResults();
                    btn.Tag = data;
                }

                frm.Dispose();
            }
        }

        /// <summary>
        /// After taking photos, ticks the check box that belongs to this image button when it holds
        /// at least one image.
        /// </summary>
        private void ButtonAImage_Click(object sender, EventArgs e)
        {
            ButtonImage_Click(sender, e);

            Button btn = (Button)sender;
            CheckBox cbx = null;
            List<Bitmap> images = GetImages(btn);

            if (btn == ButtonALaImage) cbx = CheckALaImage;
            else if (btn == ButtonAHaImage) cbx = CheckAHaImage;
            else if (btn == ButtonAGravImage) cbx = CheckAGravImage;
            else if (btn == ButtonASidImage) cbx = CheckASidImage;
            else if (btn == ButtonAMarImage) cbx = CheckAMarImage;
            else if (btn == ButtonAStImage) cbx = CheckAStImage;
            else if (btn == ButtonARSImage) cbx = CheckARSImage;
            else if (btn == ButtonACASImage) cbx = CheckACASImage;
            else if (btn == ButtonADrainImage) cbx = CheckADrainImage;
            else if (btn == ButtonABDImage) cbx = CheckABDImage;
            else if (btn == ButtonAVegImage) cbx = CheckAVegImage;
            else if (btn == ButtonAFenBImage) cbx = CheckAFenBImage;
            else if (btn == ButtonAElectPlImage) cbx = CheckAElectPlImage;
            else if (btn == ButtonADebImage) cbx = CheckADebImage;
            else if (btn == ButtonASignsImage) cbx = CheckASignsImage;
            else if (btn == ButtonAGrafImage) cbx = CheckAGrafImage;

            cbx.Checked = images.Count > 0;
        }

        private void CheckAImage_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// A control's Tag holds its list of photos; an empty new list is returned when there is
        /// none.
        /// </summary>
        internal List<Bitmap> GetImages(Control ctrl)
        {
            if (ctrl.Tag != null)
                return (List<Bitmap>) ctrl.Tag;
            else
                return new List<Bitmap>();
        }

        /// <summary>
        /// Adds the more list to images, creating images when it is null and more is not. Nothing
        /// happens when both are null.
        /// </summary>
        internal void CombineImages(ref List<Bitmap> images, List<Bitmap> more)
        {
            if (images != null || more != null)
            {
                if (images == null)
                    images = new List<Bitmap>();

                if (more != null)
                    images.AddRange(more);
            }
        }

        /// <summary>
        /// Encodes the bitmap as PNG bytes for the picture column.
        /// </summary>
        internal byte[] ConvertImage(Bitmap image)
        {
            byte[] strm;
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            image.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);
            strm = mStream.ToArray();

            return strm;
        }

        private bool SaveImages(int issue, DateTime date, List<Bitmap> images)
        {
            bool isOk = false;
            string cli = cClient;
            SqlStmt qry = Database.GetClientStmt(cli);
            try
            {

                int next = 0;

                qry.Add("issue", issue);
                qry.Add("date", date);
                // Sequence continues from the largest one already stored for this issue and date;
                // with no earlier photos the query is expected to return 0, so numbering starts at
                // 1.
                bool rdy = qry.DoSQL("SELECT MAX(sequence) AS amount FROM incident_photos WHERE issue_id = @issue AND on_date = @date");
                if (rdy)
                    next = qry.ifetch("amount");

                next++;
                for (int i = 0; i < images.Count; i++)
                {
                    // Null entries are skipped and do not use up a sequence number.
                    if (images[i] != null)
                    {
                        byte[] blob = ConvertImage(images[i]);

                        SqlHelper hlp = new SqlHelper();
                        hlp.Add("issue_id", issue);
                        hlp.Add("sequence", next);
                        hlp.Add("on_date", date);
                        hlp.Add("picture", blob);
                        // A photo's Tag, when set, is the Location where it was taken.
                        if (images[i].Tag != null)
                        {
                            Location position = (Location)images[i].Tag;
                            hlp.Add("latitude", position.Latitude);
                            hlp.Add("longitude", position.Longitude);
                        }

                        rdy = qry.DoSQL(hlp.BuildCmd("incident_photos", true));
                        // The result is true once any photo row was written, even if others
                        // failed.
                        if (rdy && !isOk)
                            isOk = rdy;

                        next++;
                    }
                }
            }
            finally
            {
                qry.Close();
                qry = null;
            }

            return isOk;
        }

        /// <summary>
        /// Adds the location columns for one incident row. latitude and longitude hold the start
        /// point, elatitude and elongitude the end point (0 when there is none), and olatitude and
        /// olongitude always keep the raw GPS fix. read_type stores the LocationMode as an int, so
        /// the order of that enum's values matters to stored data.
        /// </summary>
        private void PrepareLocationSave(DateTime date, double latitude, double longitude,
            ref SqlHelper query, ref MoreIssueData data, out Location[] points)
        {
            points = null;
            double station, offset;
            double elatitude, elongitude;

            elatitude = 0;
            elongitude = 0;
            // lmBack moves the point back along the vehicle's track by DistanceFr. If no point is
            // found, the last snapshot position is used instead.
            if (data.Position == MoreIssueData.LocationMode.lmBack)
            {
                if (!fMore.GetNotePosition(cClient, vehicleId, date, latitude, longitude,
                                        data.DistanceFr, out station, out offset))
                {
                    station = PrevGPS.Latitude;
                    offset = PrevGPS.Longitude;
                }
            }
            else if (data.Position == MoreIssueData.LocationMode.lmSpan)
            {
                if (fMore.GetSpanPosition(cClient, vehicleId, date, latitude, longitude,
                                data.DistanceFr, data.DistanceTo,
                                out points))
                {
                    // The span points are reversed here so the first point gives the start
                    // position and the last point gives the end position written to elatitude and
                    // elongitude; SaveSpanPoints later stores them in this same reversed order.
                    Array.Reverse(points);
                    station = points[0].Latitude;
                    offset = points[0].Longitude;
                    elatitude = points[points.Length-1].Latitude;
                    elongitude = points[points.Length-1].Longitude;
                }
                else
                {
                    station = latitude;
                    offset = longitude;
                }
            }
            else if (data.Position == MoreIssueData.LocationMode.lmSpanRecord)
            {
                // In span-record mode both ends come from the recording. When the stop is missing,
                // the snapshot becomes the start and the recorded start, if any, becomes the end.
                if (data.RecordStart != null && data.RecordStop != null)
                {
                    int recordDist;
                    fMore.GetSpanPosition(cClient, vehicleId, data.RecordStart, data.RecordStop, out recordDist, out points);
                    station = data.RecordStart.Latitude;
                    offset = data.RecordStart.Longitude;
                    elatitude = data.RecordStop.Latitude;
                    elongitude = data.RecordStop.Longitude;
                    data.DistanceFr = 0;
                    data.DistanceTo = recordDist;
                }
                else
                {
                    station = PrevGPS.Latitude;
                    offset = PrevGPS.Longitude;
                    if (data.RecordStart != null)
                    {
                        elatitude = data.RecordStart.Latitude;
                        elongitude = data.RecordStart.Longitude;
                    }
                    else
                        elatitude = elongitude = 0;
                }
            }
            else
            {
                station = latitude;
                offset = longitude;
            }

            query.Add("latitude", station);
            query.Add("longitude", offset);
            query.Add("elatitude", elatitude);
            query.Add("elongitude", elongitude);
            query.Add("olatitude", latitude);
            query.Add("olongitude", longitude);

            query.Add("read_type", (int)data.Position);
            query.Add("read_dist_f", data.DistanceFr);
            query.Add("read_dist_t", data.DistanceTo);
        }

        private MoreIssueData GetMoreIssueData()
        {
            if (ButtonMore.Tag != null)
                return (MoreIssueData)ButtonMore.Tag;
            else
                return new MoreIssueData();
        }

        private MoreIssueData GetMoreIssueData(Button btn)
        {
            if (btn.Tag != null)
                return (MoreIssueData)btn.Tag;
            else
                return new MoreIssueData();
        }

        /// <summary>
        /// Stores the span's path points for an incident. Unless all is set, the first and last
        /// points are skipped because the incident row already holds them as its start and end.
        /// Example: 5 points with all false stores indexes 1 to 3. With exactly 2 points nothing is
        /// stored and the result is true; with fewer than 2 the result is false. A null array
        /// counts as success.
        /// </summary>
        private bool SaveSpanPoints(int issue, DateTime date, bool all, 
                                    Location[] points)
        {
            if (points == null) return true;
            if (!all && points.Length <= 2)
                return points.Length == 2;

            bool isOk = false;
            string cli = cClient;
            SqlStmt qry = Database.GetClientStmt(cli);
            try
            {

                int next = 0;

                qry.Add("issue", issue);
                qry.Add("date", date);
                // Sequence numbers continue after the highest one already stored for this issue
                // and date, so repeated saves append rather than collide.
                bool rdy = qry.DoSQL("SELECT MAX(sequence) AS amount FROM incident_span_points WHERE issue_id = @issue AND on_date = @date");
                if (rdy)
                    next = qry.ifetch("amount");

                next++;

                int idx, imax;
                if (!all)
                {
                    idx = 1;
                    imax = points.Length - 1;
                }
                else
                {
                    idx = 0;
                    imax = points.Length;
                }

                for (int i = idx; i < imax; i++)
                {
                    if (i == idx)
                        isOk = true;

                    SqlHelper hlp = new SqlHelper();
                    hlp.Add("issue_id", issue);
                    hlp.Add("on_date", date);
                    hlp.Add("sequence", next);
                    hlp.Add("latitude", points[i].Latitude);
                    hlp.Add("longitude", points[i].Longitude);

                    rdy = qry.DoSQL(hlp.BuildCmd("incident_span_points", true));
                    if (!rdy)
                        isOk = rdy;

                    next++;
                }
            }
            finally
            {
                qry.Close();
                qry = null;
            }

            return isOk;
        }

        /// <summary>
        /// Opens a multi-select list of drivers. On any result except Cancel it returns true and
        /// sets value to the selected keys joined with ';'. On Cancel, value is left as it was.
        /// </summary>
        public bool SelectDrivers(ref string value)
        {
            bool retval = false;
            fMultiSelect frm = new fMultiSelect(cClient);
            frm.Text = "Additional Staff request - Call Out - Choose People ...";
            frm.Setup(true, GetEmployeeTypeSQL(Global.Employee.etDriver), 
                            "employee_num", "full_name", ";");

            DialogResult dr = DialogResult.Cancel;
            string retSel = "";
            try
            {
                dr = frm.ShowDialog();
                retSel = frm.GetSelected();
            }
            finally
            {
                frm.Dispose();
            }
        
            if (dr != DialogResult.Cancel)
            {
                retval = true;
                value = retSel;
            }

            return retval;
        }

        /// <summary>
        /// Lists employees of the given type, sorted by name, with the key as employee_num and the
        /// display text as "last, first".
        /// </summary>
        private string GetEmployeeTypeSQL(Global.Employee type)
        {
            return string.Format("SELECT e.employee_num, e.last_name + ', ' + e.first_name AS full_name " +
                                    "FROM employee e JOIN employee_to_type j ON e.employee_num = j.employee_num " +
                                    "JOIN employee_types t ON j.type_num = t.code " +
                                    "WHERE t.type = {0} ORDER BY e.last_name, e.first_name, e.employee_num",
                                    (int)type);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
