using System;

using System.Collections.Generic;


using System.Drawing;

using System.Drawing.Imaging;

using System.IO;


using System.Windows.Forms;


using System.Diagnostics;

using Telerik.WinControls;

using Telerik.WinControls.Data;

using Telerik.WinControls.UI;

using Telerik.WinControls.UI.Export;

using Telerik.WinControls.UI.Export.HTML;

using NorleRio;

using NorleRio.Library;

using Library = NorleRio.Library;

using Telerik.WinControls.UI.Data.ValueProviders;

using ADOX;

namespace SignReflectivity
{
    public partial class signControl : System.Windows.Forms.UserControl
    {
    /// <summary>
    /// Averages the four legend and four background readings and grades the sign against its
    /// targets. If no manual readings are entered, the last reflectometer readings are used
    /// instead.
    /// </summary>
    private void CalculateClass() {
			int targettext = myConvert.ToInt(ebxTargetText.Text);
			int targetface = myConvert.ToInt(ebxTargetFace.Text);
			double dbl=0;
			foreach (TextBox ff in new TextBox[]{ ebxTextReflect1, ebxTextReflect2, ebxTextReflect3, ebxTextReflect4 }) dbl += myConvert.ToDouble(ff.Text);
			// A zero sum means no readings were entered; the divisor is always 4, so blank boxes
			// count as zeros. Example: 200, 210, 0, 0 averages to 102.5.
			if (dbl != 0)
			{
				dbl /= 4;
				this.ebxAvgText.Text = String.Format("{0:0.##}", dbl);
			}
			else this.ebxAvgText.Text = String.Empty;
			double dbl1=0;
			foreach (TextBox ff in new TextBox[]{ ebxFaceReflect1, ebxFaceReflect2, ebxFaceReflect3, ebxFaceReflect4 }) dbl1 += myConvert.ToDouble(ff.Text);
			if (dbl1 != 0)
			{
				dbl1 /= 4;
				this.ebxAvgFace.Text = String.Format("{0:0.##}", dbl1);
			}
 
			// Falls back to the device readings only when both manual sums are zero; if just one
			// side was entered, the other stays zero.
			if (dbl == 0 && dbl1 == 0)
			{
				dbl=myConvert.ToDouble(lblReadText.Text);
				dbl1 = myConvert.ToDouble(lblReadFace.Text);
				if (dbl != 0 || dbl1 != 0)
				{
					this.ebxAvgText.Text = String.Format("{0:0.##}", dbl);
					this.ebxAvgFace.Text = String.Format("{0:0.##}",dbl1);
				}
			}
			// The ratio needs a nonzero background. Example: legend 240 over background 50 gives
			// 4.8, which passes the minimum of 4. The pass text is only shown when both targets
			// are set.
			if (dbl1 != 0)
			{
				this.ebxRatio.Text = String.Format("{0:0.##}", (dbl / dbl1));
				if (targetface!=0 && targettext!=0) {
				if (dbl / dbl1 < 4) lblRatioPass.Text = "Unacceptable"; else lblRatioPass.Text = "Acceptable";
				} else lblRatioPass.Text="";
				
				
						
			}
			else
			{
				this.ebxAvgFace.Text = String.Empty;
				lblRatioPass.Text = String.Empty;
				this.ebxRatio.Text = String.Empty;
			}
			
			if (dbl != 0 || dbl1 != 0) {
				// Each side grades 2 when at least 10 above target, 1 when at or above target but
				// less than 10 over, 0 below. Example: target 250 with reading 255 grades 1. A
				// side with no target grades 2, so it never lowers the result.
				int klass = 2;
				if (targettext > 0)
				{
				if (dbl >= targettext) klass = dbl >= targettext + 10 ? 2 : 1; else klass = 0;
				}
				int klass2 = 2;
				if (targetface>0)
				{
				if (dbl1>=targetface) klass2=dbl1>=targetface+10?2:1;else klass2=0;
				}
			
				// The overall grade is the worse of the two sides.
				switch (Math.Min(klass2,klass))
				{
					case 2: rbtnAcceptable.Checked = true; break;
                    case 1: rbtnMarginal.Checked = true; break;
                    case 0: rbtnUnacceptable.Checked = true; break;
				}
				
			} else {
				rbtnAcceptable.Checked = false;
				rbtnMarginal.Checked = false;
				rbtnUnacceptable.Checked = false;
			}
		}

		private void btnExport_Click(object sender, EventArgs e) {
			btnExport.Enabled = false;
			try {
				if (cClient == "Clients") myMessageBox.Show("Select a client...");
				else exportInspection(cClient);
			}
			finally {
				btnExport.Enabled = true;
			}
		}

        private String CreateAccess(String path)
        {
            String dbName = String.Empty;
            // Normalises the folder with a trailing backslash so the comparison with the working
            // database path and the file name join work.
            if (!path.EndsWith("\\")) path += "\\";
            // Exporting into the folder that holds the working database is refused by returning an
            // empty name, so the template database is never deleted or overwritten.
            if (Library.Database.getDBPath().ToLower() != path.ToLower())
            {
                dbName = path + "Sign_Inspection_Database.mdb";
                bool isOK = true;
                if (myFile.Exists(dbName))
                    isOK =  myMessageBox.Show("File exists, overwrite?", "MDB Exists", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
                if (isOK)
                {
                    myFile.Delete(dbName);
                    try
                    {
                        // The export file is a copy of the template database shipped beside the
                        // working one; an empty return tells the caller to skip the export.
                        File.Copy(Library.Database.getDBPath() + "Sign_Inspection_Database.mdb", dbName);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show("Error creating export .mdb!\r\n" + x.Message);
                        dbName = String.Empty;
                    }
                }
                else dbName = String.Empty;
            }
            return dbName;
        }

         

		private void exportInspection(string client) {
			SqlStmt stmt = Library.Database.GetClientStmt(client);
			try {
				// Only inspections not yet flagged as exported are selected; the left join keeps
				// inspections whose sign record is missing.
				bool go=stmt.DoSQL("select * from inspections i left join signs s on i.sign_id=s.sign_id where isnull(i.export,0)=0");
				if (go) {
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
					List<int> dones = new List<int>();
                    String dbPath = CreateAccess(folderBrowserDialog1.SelectedPath);
                    if (dbPath != String.Empty)
                    {
                        NorleRio.OLE.SqlConn cnt = new NorleRio.OLE.SqlConn();
                        cnt.Mess = Global.messLog;
                        cnt.ConnectionData = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbPath;
                        try
                        {
                            NorleRio.OLE.SqlStmt exportstmt = new NorleRio.OLE.SqlStmt(cnt);
                            try
                            {
                                SqlHelper helper = new SqlHelper(SqlHelper.dbType.Access);
                                while (go)
                                {
                                    helper.Clear();
                                    double bob = 0;
                                    string bobby = String.Empty;
                                    // Each exportfields row holds the target column name, the
                                    // source column name and a type code that selects how the
                                    // value is read.
                                    for (int i = 0; i < exportfields.GetLength(0); i++)
                                    {
                                        object value = null;
                                        switch (exportfields[i, 2])
                                        {
                                            case "s": value = stmt.fetch(exportfields[i, 1]); 
                                                if (exportfields[i, 1] == "performance") 
                                                    if ((string)value == String.Empty) value = performance[2];
                                                break;
                                            case "d": value = stmt.dtfetch(exportfields[i, 1]).Date; break;
                                            // Keeps only the time of day, placed on
                                            // DateTime.MinValue, so the Access column receives a
                                            // time without the inspection date.
                                            case "t": 
                                                DateTime dt = stmt.dtfetch(exportfields[i, 1]);
                                                DateTime dt1 = DateTime.MinValue;
                                                dt1 = dt1.AddHours(dt.Hour);
                                                dt1 = dt1.AddMinutes(dt.Minute);
                                                value = dt1.AddSeconds(dt.Second);
                                                break;
                                            // Latitude is held until the longitude row arrives,
                                            // then both are converted to UTM together. This
                                            // requires latitude to come before longitude in
                                            // exportfields.
                                            case "g":
                                                if (exportfields[i, 1] == "latitude")
                                                {
                                                    bob = stmt.dfetch(exportfields[i, 1]);
                                                    bobby = exportfields[i, 0];
                                                }
                                                else
                                                {
                                                    int zone = 17; double lLat = 0; double lLon = 0;
                                                    NorleRio.UTMConvert.GeogToUTM(1, bob, stmt.dfetch(exportfields[i, 1]), ref  zone, out lLat, out lLon);
                                                    helper.Add(bobby, Math.Round(lLat));
                                                    value = Math.Round(lLon);
                                                }
                                                break;
                                            case "^": value = Library.Globe.degreesToName(stmt.ifetch(exportfields[i, 1]), true);
                                                break;
                                            
                                            case "n": value=stmt.dfetch(exportfields[i,1]);
                                                break;
                                            // Type "4" expands one definition into four columns
                                            // with suffixes 1 to 4, one for each reading.
                                            case "4": for (int j = 1; j <= 4; j++)
                                                    helper.Add(exportfields[i, 0] + j.ToString(), stmt.dfetch(exportfields[i, 1] + j.ToString()));
                                                break;
                                        }
                                       // A null value means the case already added its own columns
                                       // or the type code was not recognised.
                                       if (value != null) helper.Add(exportfields[i, 0], value); 
                                    }
                                    // Only ids whose insert succeeded are recorded, so failed rows
                                    // stay unflagged and are picked up by the next export.
                                    if (exportstmt.DoSQL(helper.BuildCmd("tblInspectionForm",true))) dones.Add(stmt.ifetch("id"));
                                    else if (exportstmt.LastError != String.Empty)
                                        myMessageBox.Show("SignID: " + stmt.fetch("sign_id") + " - Error: " + exportstmt.LastError);
                                    go = stmt.dbSkip(); ;
                                }
                            }
                            finally
                            {
                                exportstmt.Close();
                                exportstmt=null;
                            }
                        }
                        finally
                        {
                            cnt.Close();
                            cnt=null;
                        }
                    }
                    // Records are flagged as exported only after the Access connection has closed.
                    if (dones.Count > 0)
                    {
                        int cnt = dones.Count;
                        foreach (int dd in dones) stmt.DoSQL(String.Format("update inspections set export=1 where id={0}", dd));
                        myMessageBox.Show(String.Format("Exported {0} inspection record(s) to {1}", cnt, dbPath));
                    }
                }
			}
				else myMessageBox.Show("No inspection data to export...");
			}
			finally {
				stmt.Close();
				stmt=null;
			}
		}

        private void ReflectHandler_DataEvent(ReflectData data)
        {
            if (data.BarCode != String.Empty)
            {
                SqlStmt stmt = Library.Database.GetClientStmt(cClient);
                try
                {
                    if (signOnfile(data.BarCode, stmt))
                        FillSign(stmt, false);
                    else
                        setSignID(data.BarCode);
                }
                finally
                {
                    stmt.Close();
                    stmt = null;
                }
            }
            lblReadText.Text = String.Format("{0:0.##}", data.LegendPt2);
            lblReadFace.Text = String.Format("{0:0.##}", data.BackgroundPt2);
            CalculateClass();
        }

        public void startReflect(bool noChoose)
        {
            string comm = "COM0";

            System.Configuration.Configuration config =
            Registration.GetConfigValue("REFLECT_COMM", ref comm, "BelviTor.exe");

            // "None" in the setting disables the reflectometer entirely.
            if (comm != "None")
            {
                rfHandler = new ReflectHandler();
                rfHandler.InvokeForm = this.ParentForm;
                rfHandler.DataEvent += new ReflectHandler.DataEventHandler(ReflectHandler_DataEvent);
                // The loop runs at most twice in effect: one open attempt, then after the port
                // dialog it breaks. A newly chosen port is saved for the next start but not
                // retried now.
                while (true)
                {
                    try
                    {
                        rfHandler.Open(comm);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show("Problem opening communications to Reflectometer Device\r\n" + x.Message);
                        if (!noChoose)
                        {
                            frmConnect connect = new frmConnect();
                            try
                            {
                                connect.lblConnect.Text = "Connect to RoadVista";
                                connect.rfHandler = rfHandler;
                                if (connect.ShowDialog() == DialogResult.OK)
                                {
                                    config.AppSettings.Settings["REFLECT_COMM"].Value = connect.selectedPort;
                                    config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                                }
                            }
                            finally
                            {
                                connect.Dispose();
                            }
                        }
                        else break;
                    }
                    break;
                }
            }
            config = null;
        }  

        private void AdjustGridSize()
        {
            gridNearBy.Width = tabNearby.ClientSize.Width - (gridNearBy.Left + 6);
            gridNearBy.Height = tabNearby.ClientSize.Height - (gridNearBy.Top + 6);
            int col = 0;
            foreach (GridViewColumn column in gridNearBy.Columns)
            {
                // colDefs must have an entry for each grid column in the same order; a width of 0
                // hides the column.
                int percent = colDefs[col++].widthPct;
                if (percent > 0) column.Width = gridNearBy.Width * percent / 100 - 4;
                else column.IsVisible=false;
            }
        }

        public void GPSLocation_LocationChanged(object sender, NorleRio.Location.LocationChangedEventArgs e)
        {
        // inUse is a simple busy flag shared with the timer tick; a position that arrives while it
        // is set is dropped rather than queued.
        if (!lastGPS.inUse)
        {
            lastGPS.inUse = true;
            try
            {
                NorleRio.Location.GpsPosition Position = e.Position;
                lastGPS.Heading = myConvert.ToInt(Position.Heading);
                lastGPS.IsValid = Position.IsValid;
                lastGPS.Latitude = Position.Latitude;
                lastGPS.Longitude = Position.Longitude;
                lastGPS.SatelliteCount = Position.SatelliteCount;
                lastGPS.Speed = Position.Speed;
                lastGPS.Time = Position.Time;
                // The heading used for nearby signs is only updated while moving faster than 4,
                // because a near-stationary receiver reports an unstable heading. Below that speed
                // the previous aHeading is kept.
                if (lastGPS.IsValid && lastGPS.Speed > 4) lastGPS.aHeading = lastGPS.Heading;
                lastGPS.newReading=true;
            }
            finally
            {
                lastGPS.inUse = false;
            }
        }
        }

        private void startGPS()
        {
            lastGPS.inUse = false;
            lastGPS.newReading = false;
            tmrNearBy.Enabled = true;
        }

        internal static GridViewDataColumn AppendNewColumn(string columnType, string Heading, string Name)
        {
            GridViewDataColumn Result = null;
            switch (columnType)
            {
                case "Text":
                    Result = new GridViewTextBoxColumn();
                    break;

                case "NumericText":
                    Result = new GridViewMaskBoxColumn();
                    ((GridViewMaskBoxColumn)Result).Mask = "f";
                    Result.TextAlignment = ContentAlignment.MiddleLeft;
                    break;

                case "Decimal":
                    Result = new GridViewDecimalColumn();
                    Result.TextAlignment = ContentAlignment.MiddleRight;
                    Result.FormatString = "{0:0.##}";
                    break;

                case "DateTime":
                    Result = new GridViewDateTimeColumn();
                    Result.FormatString = "{0:YYYY-MM-DD}";
                    Result.TextAlignment = ContentAlignment.MiddleRight;
                    break;

                case "Image":
                    Result = new GridViewImageColumn();
                    ((GridViewImageColumn)Result).ImageLayout = System.Windows.Forms.ImageLayout.Center;
                    Result.Width = 40;
                    break;

                case "ComboBox":
                    Result = new GridViewComboBoxColumn();
                    Result.Width = 100;
                    Result.FieldName = "ComboBox";
                    break;

                case "Command":
                    Result = new GridViewCommandColumn();
                    ((GridViewCommandColumn)Result).TextAlignment = ContentAlignment.MiddleCenter;
                    Result.FieldName = "Command";
                    break;

                case "CheckBox":
                    Result = new GridViewCheckBoxColumn();
                    Result.Width = 50;
                    break;
            }
            
            if (Result != null)
            {
                // ComboBox and Command columns keep their fixed field names; other types take the
                // given name.
                if (String.IsNullOrEmpty(Result.FieldName)) Result.FieldName = Name;
                Result.HeaderText = Heading;
            }
            return Result;
        }

        private void btnRefreshOff_Click(object sender, EventArgs e)
        {
            // The button caption holds the refresh state, so the check depends on its exact text
            // including the mnemonic.
            GridOff = btnRefreshOff.Text == "Refresh &Off";
            if (GridOff) btnRefreshOff.Text = "Refresh &On";
            else
            {
                btnRefreshOff.Text = "Refresh &Off";
                UpdateNearBy();
            }
        }

        private void CheckGridCols()
        {
            // Columns are added once; the count check stops them being duplicated on later
            // refreshes.
            if (gridNearBy.Columns.Count < colDefs.Length)
            {
                foreach (colLayout col in colDefs)
                    gridNearBy.Columns.Add(AppendNewColumn(col.type, col.heading, col.field));
            }
        }

        private void UpdateNearBy()
        {
            SqlStmt stmt = Library.Database.GetClientStmt(cClient);
            SqlStmt MasterStmt = Library.Database.GetMasterStmt();
            try
            {
                CheckGridCols();
                gridNearBy.Rows.Clear();
                gridNearBy.GridElement.RowHeight = 40;
                // The "in front" window spans 90 degrees either side of the last heading taken
                // while moving. Example: heading 30 gives left 300 and right 120, so the window
                // wraps past north.
                int left = lastGPS.aHeading - 90;
                if (left < 0) left += 360;
                int right = lastGPS.aHeading + 90;
                if (right > 360) right -= 360;
                // The query ranks by a cheap planar score, not true distance: latitude difference
                // is weighted by 0.72 and longitude is compared as latitude-style magnitude by
                // adding the absolute GPS longitude, which assumes stored longitudes are negative.
                // The grid is re-sorted by computed distance afterwards.
                bool go = stmt.DoSQL(String.Format("SELECT Top 20 * FROM signs order by abs(latitude-{0:F8})*0.72+abs(longitude+{1:F8})",
                lastGPS.Latitude,Math.Abs(lastGPS.Longitude)));
                while (go)
                {
                    List<object> row = new List<object>();
                    int direction = -1;
                    foreach (colLayout col in colDefs)
                    {
                        bool add = true;
                        string value = stmt.fetch(col.field);
                        switch (col.field)
                        {
                            case "distance":
                                    value = String.Format("{0:0.##}",
                                    Library.Globe.distance(stmt.dfetch("latitude"), stmt.dfetch("longitude"), lastGPS.Latitude, lastGPS.Longitude));
                                break;
                            case "direction":
                                value = Library.Globe.degreesToName(myConvert.ToInt(value));
                                break;
                            // The bearing to the sign is kept in direction so the "infront" column
                            // can test it; this relies on "calcdirect" coming before "infront" in
                            // colDefs, otherwise direction is still -1.
                            case "calcdirect":
                                direction = Library.Globe.direction(lastGPS.Latitude, lastGPS.Longitude,
                                stmt.dfetch("latitude"), stmt.dfetch("longitude"));
                                value=Library.Globe.degreesToName(direction);
                                break;
                            case "infront":
                                value = "";
                                // When the window wraps (right below left), a bearing is in front
                                // if it lies above left or below right; otherwise it must lie
                                // between them. With left 300 and right 120, bearing 10 and
                                // bearing 350 both qualify.
                                if (right < left)
                                {
                                    if (direction < right || direction > left) value = "*";
                                }
                                else
                                {
                                    if (direction >= left && direction <= right) value = "*";
                                }
                                break;
                            case "sign":
                                Image img = null;
                                string file = nameToImage(MasterStmt, stmt.fetch("name"));
                                if (file != String.Empty) img = Library.LibFuncs.ResizeImage(Image.FromFile(file), 24, 24, false);
                                row.Add(img);
                                add = false;
                                break;
                        }
                        if (add) row.Add(value);
                    }
                    gridNearBy.Rows.Add(row.ToArray());
                    go = stmt.dbSkip();
                }
                AdjustGridSize();
                // Clearing the current row stops the grid from selecting the first sign after each
                // refresh.
                if (gridNearBy.CurrentRow != null) gridNearBy.CurrentRow.IsCurrent = false;
                gridNearBy.Columns["distance"].Sort(RadSortOrder.Ascending, false);
                ebxCurrSpeed.Text = lastGPS.Speed.ToString();
                ebxCurrDir.Text = Library.Globe.degreesToName(lastGPS.aHeading);
            }
            finally
            {
                if (MasterStmt != null)
                {
                    MasterStmt.Close();
                    MasterStmt = null;
                }
                stmt.Close();
                stmt = null;
            }
        }


        private void tmrNearBy_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            try
            {
                lblTimeDisplay.Text = DateTime.Now.ToLongTimeString();

                // The grid refreshes only on every fifth tick, and only when a new GPS reading has
                // arrived and refresh is not switched off.
                if (++tmrCounter > 4)
                {
                    tmrCounter = 0;
                    if (cClient != "Clients")
                    {
                        int loops = 0;
                        // Waits at most about nine 25 ms sleeps for the GPS handler to release
                        // lastGPS, pumping messages so it can finish. If it is still busy the
                        // refresh is skipped for this cycle.
                        while (lastGPS.inUse)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(25);
                            if (++loops > 8) break;
                        }
                        if (!lastGPS.inUse)
                        {
                            lastGPS.inUse = true;
                            try
                            {
                                if (lastGPS.newReading && !GridOff)
                                {
                                    lastGPS.newReading = false;
                                    UpdateNearBy();
                                }
                            }
                            finally
                            {
                                lastGPS.inUse = false;
                            }
                        }
                    }
                }
            }
            finally
            {
                ((Timer)sender).Enabled = true;
            }
        }

        private void CleanTempfiles()
        {
            string path = Library.Database.ExePath() + "Reports\\";
            string[] files = myDirectory.GetFiles(path);
            foreach (string file in files) myFile.Delete(file);
        }

        private void exportPDF_HTMLCellFormatting(object sender, HTMLCellFormattingEventArgs e)
        {
            string[] styles = { "none", "none", "none", "none" };
            // Header cells get no top border; data cells get a top border, and columns after the
            // second also get a left border.
            if (e.GridRowInfoType != typeof(GridViewTableHeaderRowInfo)) styles[0] = "solid";
            if (e.GridColumnIndex > 1) styles[3] = "solid";
            e.HTMLCellElement.Styles.Add("border-style", String.Join(" ", styles));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                if (gridReports.RowCount > 0)
                {
                    string reportPath = Library.Database.ExePath() + "Reports\\";
                    myDirectory.CreateDirectory(reportPath);
                    ExportToPDF exportToPDF = new ExportToPDF(gridReports);
                    try
                    {
                        exportToPDF.PageTitle = PrintTitle;
                        exportToPDF.ExportVisualSettings = true;
                        exportToPDF.Font = new Font("Arial", 9, FontStyle.Regular);
                        exportToPDF.PdfExportSettings.PageLeftMargin = 5;
                        exportToPDF.PdfExportSettings.PageRightMargin = 5;
                        // Page size is given in millimetres as 216 by 280, a landscape letter
                        // sheet.
                        exportToPDF.PdfExportSettings.PageHeight = 216;
                        exportToPDF.PdfExportSettings.PageWidth = 280;
                        exportToPDF.TableBorderThickness = 0;
                        exportToPDF.HTMLCellFormatting += new HTMLCellFormattingEventHandler(exportPDF_HTMLCellFormatting);
                        // A temp file name supplies a unique base name; the export is written
                        // under Reports with its own extension.
                        string path = reportPath + System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetTempFileName()) + ".pdf";
                        // The first column is hidden and the row heights are fixed only while
                        // exporting, then restored even if the export fails.
                        gridReports.Columns[0].IsVisible = false;
                        int rHeight = gridReports.TableElement.RowHeight;
                        int hHeight = gridReports.TableElement.TableHeaderHeight;
                        gridReports.TableElement.RowHeight = 20;
                        gridReports.TableElement.TableHeaderHeight = 20;
                        try
                        {
                            exportToPDF.RunExport(path);
                        }
                        finally
                        {
                            gridReports.Columns[0].IsVisible = true;
                            gridReports.TableElement.RowHeight = rHeight;
                            gridReports.TableElement.TableHeaderHeight = hHeight;
                        }
                        Process.Start(path);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show(x.Message);
                    }
                }
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                if (gridReports.RowCount > 0)
                {
                    string path = Library.Database.ExePath() + "Reports\\";
                    myDirectory.CreateDirectory(path);
                    ExportToExcelML excelExporter = new ExportToExcelML(gridReports);
                    try
                    {
                        excelExporter.SheetName = PrintTitle;
                        excelExporter.FileExtension = "xml";
                        string xlspath = path + System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetTempFileName()) + ".xml";
                        gridReports.Columns[0].IsVisible = false;
                        int rHeight = gridReports.TableElement.RowHeight;
                        gridReports.TableElement.RowHeight = 24;
                        try
                        {
                            excelExporter.RunExport(xlspath);
                        }
                        finally
                        {
                            gridReports.Columns[0].IsVisible = true;
                            gridReports.TableElement.RowHeight = rHeight;
                        }
                        Process.Start(xlspath);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show(x.Message);
                    }
                }
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void rbtnReportAll_CheckedChanged(object sender, EventArgs e)
        {
            Report();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Report();
        }

        private void CheckReportCols()
        {
            gridReports.Rows.Clear();
            gridReports.Columns.Clear();
            foreach (colLayout col in colReportDefs)
            {
                GridViewDataColumn dgCol = AppendNewColumn(col.type, col.heading, col.field);
                if (col.widthPct == 0) dgCol.IsVisible = false;
                else
                {
                    dgCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.DisplayedCells | Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
                    dgCol.BestFit();
                }
                    gridReports.Columns.Add(dgCol);
            }
        }

        private void AdjustReportGridSize(bool columns)
        {
            gridReports.Width = tabReports.ClientSize.Width - (gridReports.Left + 6);
            gridReports.Height = tabReports.ClientSize.Height - (gridReports.Top + 6);
            if (columns)
            {
                int col = 0;
                foreach (GridViewColumn column in gridReports.Columns)
                {
                    // colReportDefs must line up with the grid columns in order; columns defined
                    // with width 0 stay hidden after resizing.
                    if (colReportDefs[col++].widthPct == 0) column.IsVisible = false;
                }
            }
            gridReports.BestFitColumns();
        }

        private void gridReports_RowFormatting(object sender, RowFormattingEventArgs e)
        {
        }
    }
}
