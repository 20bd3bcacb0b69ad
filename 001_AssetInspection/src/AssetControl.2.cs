using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DirectShowLib;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using AssetInspection.Properties;

namespace AssetInspection
{
	public partial class AssetControl : UserControl
	{
        public string cClient = "Clients";

		bool LoggedOn = false;
		bool Updated = false;
		int TmrCounter = 5;
        Form GPSErrMsgBox = null;
        bool AddDone = false;
        private System.ComponentModel.IContainer components = null;

		public AssetControl()
		{
			InitializeComponent();
		}

        public bool HostedDesignMode
        {
            get
            {
                // True only when the current process is named "devenv". AssetControl_Load uses
                // this to skip database, GPS and logon setup when the control is opened in the
                // designer.
                bool dMode = false;

                System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
                dMode = (p.ProcessName.ToLower().Trim() == "devenv");
                p.Dispose();

                return dMode;
            }
        }
		
		private void AssetControl_Load(object sender, EventArgs e)
		{
            if (!HostedDesignMode)
            {
                UTC.DataBaseConnection = Database.buildConnStr("belvitor");
                UTC.SetCurrentTimeZone(Registration.GetConfigValue("TimeZone", "BelviTor.exe"));

                #region These only needed for Designer Viewing
                // These tabs are laid out at design time. At run time they are pulled out of
                // TabsMain, and the weather tab is put back by TabsMain_SelectedIndexChanged
                // below.
                TabsMain.TabPages.Remove(TabInspect);
                TabsMain.TabPages.Remove(tabForms);
                TabsSub.Top = -32; TabsSub.Left = 0;
                WeatherA = TabWeather; WeatherX = TabWeatherX;
                TabsMain.TabPages.Remove(TabMap);
                GroupPatrolChkList.Visible = false;
                #endregion

                DateRFrom.Value = DateTime.Today;
                DateRTo.Value = DateTime.Today.AddDays(1);
                CalendarInc.Visible = false;

                ScaleCtrls(this);
                // Called directly with null arguments so that exactly one weather tab is inserted
                // before the first real tab change.
                TabsMain_SelectedIndexChanged(null, null);

                SetSummerWinter();
                StartCodeRotator();

                gpsDistToRecord = myConvert.StrToIntDef(Registration.GetConfigValue("GPSDistanceToRecord", "BelviTor.exe"), 100);
                // Each of these three settings falls back to its default when the config value is
                // missing or won't parse.
                gpsDegreeToRecord = myConvert.StrToIntDef(Registration.GetConfigValue("GPSDegreeToRecord", "BelviTor.exe"), BUTTON_LEFT);
                gpsTimeToRecord = myConvert.StrToIntDef(Registration.GetConfigValue("GPSTimeToRecord", "BelviTor.exe"), 300);

                LoadStatusCodes();
                StartGPS();

                // "A" in the config selects the WeatherA tab and RadioAMC. Any other value leaves
                // the standard weather flow.
                modeWeatherAMC = (Registration.GetConfigValue("WeatherFormat", "BelviTor.exe") == "A");

                AssetControl_Enter(null, null);
            }
		}

        /// <summary>
        /// Rebuilds statusList from status_code on every call. An empty table leaves an empty list,
        /// not null.
        /// </summary>
        private void LoadStatusCodes()
        {
            SqlStmt S = Database.GetMasterStmt();
            try
            {
                statusList = new List<Status>();
                Boolean more = S.DoSQL("SELECT * FROM status_code");
                while (more)
                {
                    Status state = new Status();

                    state.id = S.ifetch("id");
                    state.name = S.fetch("description");

                    statusList.Add(state);
                    more = S.dbSkip();
                }
            }
            finally
            {
                // Runs even if the query or a fetch throws, so the statement is always closed.
                S.Close();
                S = null;
            }
        }

		/// <summary>
		/// Runs on load and whenever the control is entered. A disabled control is hidden and
		/// nothing else happens.
		/// </summary>
		public void AssetControl_Enter(object sender, EventArgs e)
		{
            if (!this.GetEnabled())
            {
                this.Hide();
                return;
            }

            // Once logged on, re-entering only restarts the no-GPS timer and clears the alert. The
            // logon dialogs are not shown again.
            if (LoggedOn)
            {
                timerNoGPS.Enabled = true;
                GPSAlert = false;
            }
            else
            {
                if (this.modeWeatherAMC)
                    RadioAMC.Checked = true;

                int defaultDriver = myConvert.StrToIntDef(Registration.GetConfigValue("DefaultDriver", "BelviTor.exe"), 0);
                int defaultRoute = myConvert.StrToIntDef(Registration.GetConfigValue("DefaultRoute", "BelviTor.exe"), 0);
                int defaultVehicle = myConvert.StrToIntDef(Registration.GetConfigValue("DefaultVehicle", "BelviTor.exe"), 0);
                // Put Driver, Route, Vehicle Selectors HERE
                System.Windows.Forms.DialogResult rsp;

                // Driver, route and vehicle are asked for in that order. Cancelling any dialog
                // skips the rest, LoggedOn stays false, and the control is hidden at the end.
                fDriver fD = new fDriver(cClient, defaultDriver);
                rsp = fD.ShowDialog(this);
                fD.Dispose();
				if (rsp == DialogResult.OK)
                {
                    fRoute fR = new fRoute(cClient, defaultRoute);
                    rsp = fR.ShowDialog(this);
                    fR.Dispose();
					if (rsp == DialogResult.OK)
                    {
                        fVehicle fV = new fVehicle(cClient, defaultVehicle);
                        rsp = fV.ShowDialog(this);
                        fV.Dispose();
						if (rsp == DialogResult.OK)
						{
							LoggedOn = true;
							DatePFrom.Value = DateTime.Today.AddDays(-7);
							DatePTo.Value = DateTime.Today;
                            System.Configuration.Configuration cfg;
                            string sValue = "";

                            // Only positive ids are written back as the next defaults. A zero or
                            // negative id leaves the stored default as it was.
                            if (driverId > 0)
                            {
                                cfg = Registration.GetConfigValue("DefaultDriver", ref sValue, "BelviTor.exe");
                                sValue = driverId.ToString();
                                cfg.AppSettings.Settings["DefaultDriver"].Value = sValue;
                                cfg.Save(System.Configuration.ConfigurationSaveMode.Modified);
                            }
                            if (routeId > 0)
                            {
                                cfg = Registration.GetConfigValue("DefaultRoute", ref sValue, "BelviTor.exe");
                                sValue = routeId.ToString();
                                cfg.AppSettings.Settings["DefaultRoute"].Value = sValue;
                                cfg.Save(System.Configuration.ConfigurationSaveMode.Modified);
                            }
                            if (vehicleId > 0)
                            {                          
                                cfg = Registration.GetConfigValue("DefaultVehicle", ref sValue, "BelviTor.exe");
                                sValue = vehicleId.ToString();
                                cfg.AppSettings.Settings["DefaultVehicle"].Value = sValue;
                                cfg.Save(System.Configuration.ConfigurationSaveMode.Modified);
                            }

							// During logon the weather tab opens first, and its buttons read "Next
							// >>" and "Cancel" so that weather entry acts as the last logon step.
							if (!modeWeatherAMC)
							{
								TabsMain.SelectedTab = WeatherX;
                                ButtonWXSave.Text = "Next >>";
                                ButtonWXCancel.Text = "Cancel";
							}
							else
							{
								TabsMain.SelectedTab = WeatherA;
                                ButtonWSave.Text = "Next >>";
                                ButtonWCancel.Text = "Cancel";
							}

							timerNoGPS.Enabled = true;
							this.Show();
							AssetControl_Resize(null, null);
						}
					}
				}

				// Reached after any cancelled dialog and after a full logon. It hides only in the
				// first case.
				if (!LoggedOn) this.Hide();
			}
		}

        private void AssetControl_Leave(object sender, EventArgs e)
		{
			timerNoGPS.Enabled = false;
		}

        /// <summary>
        /// Polls on each tick. The grid work runs on every fifth tick, and the GPS status is
        /// refreshed on every tick.
        /// </summary>
        private void TimerNear_Tick(object sender, EventArgs e)
		{
			int i;

            ((System.Windows.Forms.Timer)sender).Enabled = false;

            try
            {
                CheckCurrent_CheckedChanged(null, null);

                // TmrCounter starts at 5, so the first tick after start-up updates at once. After
                // that the counter wraps to 0 and the update repeats every fifth tick.
                if ((++TmrCounter) > 4)
                {
                    TmrCounter = 0;

                    // No grid update is made while cClient still holds its initial value
                    // "Clients".
                    if (cClient != "Clients")
                    {
                        // Waits at most 9 × 25 ms, about 225 ms, for another user of LastGPS to
                        // let go, pumping messages meanwhile. If it is still busy, this round is
                        // skipped and the flags stay set, so the next fifth tick tries again.
                        for (i = 0; LastGPS.inUse && (i < 9); i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(25);
                        }

                        if (!LastGPS.inUse)
                        {
                            LastGPS.inUse = true;
                            try
                            {
                                // The flags are cleared before the grid update. A reading that
                                // arrives during UpdateGridPatrol is therefore kept for the next
                                // round.
                                if (LastGPS.newReading || Updated)
                                {
                                    LastGPS.newReading = false;
                                    Updated = false;

                                    UpdateGridPatrol();
                                }
                            }
                            finally
                            {
                                // Releases LastGPS even if UpdateGridPatrol throws.
                                LastGPS.inUse = false;
                            }

                        }
                    }
                }
            }
            finally
            {
                ((System.Windows.Forms.Timer)sender).Enabled = true;
            }
            // Runs outside the try, after the timer has been started again.
            UpdateGPSStatus(LastGPS.IsValid);
		}

		/// <summary>
		/// Also called with null arguments from Load. It closes any open sub-section and keeps at
		/// most one weather tab, WeatherA or WeatherX, at position 4 to match the radio buttons. If
		/// neither radio is checked, the weather tabs are left as they are.
		/// </summary>
		private void TabsMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabsSub.Visible = false;
			PanelBottom.Visible = true;

			SetupAutoForms();

			if (RadioAMC.Checked)
			{
				// Position 4 assumes at least four tabs come before it. Insert would throw if
				// there are fewer.
				if (TabsMain.TabPages.IndexOf(WeatherA) < 0) TabsMain.TabPages.Insert(4, WeatherA);
				if (TabsMain.TabPages.IndexOf(WeatherX) > -1) TabsMain.TabPages.Remove(WeatherX);
			}
			if (RadioStandard.Checked)
			{
				if (TabsMain.TabPages.IndexOf(WeatherA) > -1) TabsMain.TabPages.Remove(WeatherA);
				if (TabsMain.TabPages.IndexOf(WeatherX) < 0) TabsMain.TabPages.Insert(4, WeatherX);
			}

            if (TabsMain.SelectedTab == TabIncident)
                UpdateGPSSnapshot();
		}

        private void ButtonExit_Click(object sender, EventArgs e)
		{
		}

        private void CheckCurrent_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each category button opens the TabsSub page with a fixed index, so these numbers must
		/// follow the page order in TabsSub. The GPS snapshot is taken when the section opens, not
		/// when it is saved.
		/// </summary>
		private void ButtonLane_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 0;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonHard_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 1;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonGravel_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 2;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		/// <summary>
		/// Shared handler. ButtonMark opens page 4, and any other sender opens page 3.
		/// </summary>
		private void ButtonMark_Click(object sender, EventArgs e)
		{
			if ((sender != ButtonMark)) TabsSub.SelectedIndex = 3;
			else TabsSub.SelectedIndex = 4;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonStruct_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 5;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonRoad_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 6;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonCrash_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 7;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonDrain_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 8;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonDam_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 9;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonVeg_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 10;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonFence_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 11;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonElect_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 12;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonDebris_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 13;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonSigns_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 14;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		private void ButtonGraff_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 15;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		/// <summary>
		/// The Back buttons below all save as well. A report is built only if something was
		/// entered: a type radio chosen (type &gt;= 0, and -1 means none), a positive flag value,
		/// or non-empty notes. Otherwise the section simply closes.
		/// </summary>
		private void ButtonALaBack_Click(object sender, EventArgs e)
		{
			int actions, conditions;
			Set D = new Set(4);

			D[0] = CheckALaCAccident.Checked;
			D[1] = CheckALaCFlooding.Checked;
			D[2] = CheckALaCConstruction.Checked;
			D[3] = CheckALaCWeather.Checked;
			conditions = D.Data;

			// The same Set is reused for the action flags after Reset. D[i] must stay below the
			// size passed to Reset.
			D.Reset(2);
			D[0] = CheckALaAWarningSigns.Checked;
            D[1] = CheckALaAReported.Checked;
			actions = D.Data;

			if ( (conditions > 0) || (actions > 0) || (TextALaNotes.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Adverse_Lane_Condition;
				I.Condition = conditions;
                I.Action = actions;
                I.Comments = TextALaNotes.Text;
                I.Images = GetImages(ButtonALaImage);
                I.More = GetMoreIssueData(ButtonALaMore);

				// Inputs are cleared only after a successful save. On failure the entries stay,
				// but the section still closes below.
				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			
			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonAHaBack_Click(object sender, EventArgs e)
		{
			int actions, type, conditions;

			// The type comes from the first checked radio in this order, and its index is what
			// gets stored. Reordering these lines changes the saved values.
			if (RadioAHaTAsphalt.Checked) type = 0;
			else if (RadioAHaTConcrete.Checked) type = 1;
			else if (RadioAHaTSlurrySeal.Checked) type = 2;
			else if (RadioAHaTSurfTreatment.Checked) type = 3;
			else type = -1;

			Set D = new Set(5);
			D[0] = CheckAHaCPotholes.Checked;
			D[1] = CheckAHaCJointFailier.Checked;
			D[2] = CheckAHaCDistortions.Checked;
			D[3] = CheckAHaCEdgeLoss.Checked;
			D[4] = CheckAHaCWaterPonding.Checked;
			conditions = D.Data;

			D.Reset(5);
			D[0] = CheckAHaAReported.Checked;
			D[1] = CheckAHaAWarningSigns.Checked;
			D[2] = CheckAHaAFlagged.Checked;
			D[3] = CheckAHaAOPPMTOContacted.Checked;
			D[4] = CheckAHaARepairScheduled.Checked;
			actions = D.Data;

			if ((type >= 0) || (conditions > 0) || (actions > 0) || (TextAHaNotes.Text.Length > 0))
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Adverse_Hardshoulder_Condition;
				I.Type = type;
				I.Condition = conditions;
                I.Action = actions;
                I.Comments = TextAHaNotes.Text;
                I.Images = GetImages(ButtonAHaImage);
                I.More = GetMoreIssueData(ButtonAHaMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonAGravelBack_Click(object sender, EventArgs e)
		{
			int actions, conditions;
			Set D = new Set(6);

			D[0] = CheckAGravCPotholes.Checked;
			D[1] = CheckAGravCCorrigations.Checked;
			D[2] = CheckAGravCRocks.Checked;
			D[3] = CheckAGravCWaterPonding.Checked;
			D[4] = CheckAGravCCrossfall.Checked;
			D[5] = CheckAGravCDusty.Checked;
			conditions = D.Data;

			D.Reset(4);
			D[0] = CheckAGravAReported.Checked;
            D[1] = CheckAGravARemoved.Checked;
			D[2] = CheckAGravAWarningSigns.Checked;
			D[3] = CheckAGravARepairScheduled.Checked;
			actions = D.Data;

			if ((conditions > 0) || (actions > 0) || (TextAGravNotes.Text.Length > 0))
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Adverse_Gravelroad_Condition;
				I.Condition = conditions;
                I.Action = actions;
                I.Comments = TextAGravNotes.Text;
                I.Images = GetImages(ButtonAGravImage);
                I.More = GetMoreIssueData(ButtonAGravMore);

                if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		/// <summary>
		/// Shared by the road marking and side road sections. ButtonAMarkBack saves markings, and
		/// any other sender saves the side road page.
		/// </summary>
		private void ButtonAMarkBack_Click(object sender, EventArgs e)
		{
			int loc, cond;
			Set D;

			if (sender == ButtonAMarkBack)
			{
				D = new Set(3);
				D[0] = CheckAMarLSkipCenterLines.Checked;
				D[1] = CheckAMarLEdgeLines.Checked;
				D[2] = CheckAMarLSymbols.Checked;
				loc = D.Data;

				D.Reset(3);
				D[0] = CheckAMarCReflectivity.Checked;
				D[1] = CheckAMarCDayTimeVisibility.Checked;
				D[2] = CheckAMarCDurability.Checked;
				cond = D.Data;

				if ( (loc > 0) || (cond > 0) || (TextAMarNotes.Text.Length > 0) )
				{
					Issue I = new Issue(true);
					I.Category = (int)Category.Adverse_Road_Marking_Condition;
					I.Location = loc;
                    I.Condition = cond;
                    I.Comments = TextAMarNotes.Text;
                    I.Images = GetImages(ButtonAMarImage);
                    I.More = GetMoreIssueData(ButtonAMarMore);

					if (SaveIssue(I)) ClearSubSection((Category)I.Category);
					else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				int type, def, act;

				if (RadioASidTPaved.Checked) type = 0;
				else if (RadioASidTPartial.Checked) type = 1;
				else if (RadioASidTGravel.Checked) type = 2;
				else type = -1;

				D = new Set(6);
				D[0] = CheckASidDDrop.Checked;
				D[1] = CheckASidDWash.Checked;
				D[2] = CheckASidDRuts.Checked;
				D[3] = CheckASidDCross.Checked;
				D[4] = CheckASidDVeg.Checked;
                D[5] = CheckASidDSnow.Checked;
				def = D.Data;

				D.Reset(2);
				D[0] = CheckASidAReport.Checked;
				D[1] = CheckASidARemove.Checked;
				act = D.Data;

				if ((type >= 0) || (def > 0) || (act > 0) || (TextASideNotes.Text.Length > 0))
				{
					Issue I = new Issue(true);
					I.Category = (int)Category.Adverse_SideRoad_Condition;
					I.Type = type;
                    I.Defect = def;
					I.Action = act;
                    I.Comments = TextASideNotes.Text;
                    I.Images = GetImages(ButtonASidImage);
                    I.More = GetMoreIssueData(ButtonASidMore);

					if (SaveIssue(I)) ClearSubSection((Category)I.Category);
					else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonAStructBack_Click(object sender, EventArgs e)
		{
			int type, defects, cond;

			if (RadioAStTSignStructure.Checked) type = 0;
			else if (RadioAStTBridge.Checked) type = 1;
			else if (RadioAStTCulvert.Checked) type = 2;
			else type = -1;

			Set D = new Set(4);
            D[0] = CheckAStEDeck.Checked;
            D[1] = CheckAStEDrains.Checked;
            D[2] = CheckAStEBarriers.Checked;
            D[3] = CheckAStEAbutments.Checked;
			defects = D.Data;

			D.Reset(4);
            D[0] = CheckAStCPotholes.Checked;
			D[1] = CheckAStCBlockage.Checked;
			D[2] = CheckAStCWashouts.Checked;
			D[3] = CheckAStCDamaged.Checked;
			cond = D.Data;

			if ((type >= 0) || (defects > 0) || (cond > 0) || (TextAStNotes.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Structure_Defects;
				I.Type = type;
				I.Element = defects;
				I.Condition = cond;
                I.Comments = TextAStNotes.Text;
                I.Images = GetImages(ButtonAStImage);
                I.More = GetMoreIssueData(ButtonAStMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonARdSdBack_Click(object sender, EventArgs e)
		{
			int type, defects;

			if (RadioARSTSWPonds.Checked) type = 0;
			else if (RadioARSTCableGRail.Checked) type = 1;
			else if (RadioARSTSteelBGRail.Checked) type = 2;
			else if (RadioARSTConBarriers.Checked) type = 3;
			else type = -1;

			Set D = new Set(3);
			D[0] = CheckARSDDamanged.Checked;
			D[1] = CheckARSDNofUnits.Checked;
			D[2] = CheckARSDNofMetres.Checked;
			defects = D.Data;

			if ((type >= 0) || (defects > 0) || (TextARSNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Road_Hardware_Defects;
				I.Type = type;
				I.Defect = defects;
				// When both counts are checked, the unit count wins and the metres value is
				// dropped. Text that won't parse is stored as 0.
				if (CheckARSDNofUnits.Checked) I.Data = myConvert.StrToIntDef(TextARSDNofUnits.Text, 0);
				else if (CheckARSDNofMetres.Checked) I.Data = myConvert.StrToIntDef(TextARSDNofMetres.Text, 0);
                I.Comments = TextARSNote.Text;
                I.Images = GetImages(ButtonARSImage);
                I.More = GetMoreIssueData(ButtonARSMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonACrashACBack_Click(object sender, EventArgs e)
		{
			int type, defects;

			if (RadioACASTCATT.Checked) type = 0;
			else if (RadioACASTHiDro.Checked) type = 1;
			else if (RadioACASTTrendETrmnt.Checked) type = 2;
			else if (RadioACASTConImpact.Checked) type = 3;
			else if (RadioACASTReact350.Checked) type = 4;
			else if (RadioACASTThrieBeam.Checked) type = 5;
			else if (RadioACASTQuadGuard.Checked) type = 6;
			else if (RadioACASTTRACC.Checked) type = 7;
			else if (RadioACASTET2000.Checked) type = 8;
			else if (RadioACASTEccLoader.Checked) type = 9;
			else type = -1;

			Set D = new Set(3);
			D[0] = CheckACASDefEndDamage.Checked;
			D[1] = CheckACASDefDestroyed.Checked;
			D[2] = CheckACASDefNoOfElements.Checked;

			defects = D.Data;

			if ((type >= 0) || (defects > 0) || (TextACASNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Crash_Attenuators_Condition;
				I.Type = type;
				I.Defect = defects;
				// I.Data is set only when the element count box is checked. Text that won't parse
				// is stored as 0.
				if (CheckACASDefNoOfElements.Checked) I.Data = myConvert.StrToIntDef(TextACASDefNoOfElements.Text, 0);
                I.Comments = TextACASNote.Text;
                I.Images = GetImages(ButtonACASImage);
                I.More = GetMoreIssueData(ButtonACASMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonADrainageBack_Click(object sender, EventArgs e)
		{
			int type, defects;

			if (RadioADrTDitches.Checked) type = 0;
			else if (RadioADrTCurbs.Checked) type = 1;
			else if (RadioADrTSpillways.Checked) type = 2;
			else if (RadioADrTCulverts.Checked) type = 3;
			else if (RadioADrTInletsOuts.Checked) type = 4;
			else type = -1;

			Set D = new Set(5);
			D[0] = CheckADrDefWPonding.Checked;
			D[1] = CheckADrDefFlooding.Checked;
			D[2] = CheckADrDefDamaged.Checked;
			D[3] = CheckADrDefWashouts.Checked;
			D[4] = CheckADrDefBlockage.Checked;
			defects = D.Data;

			if ((type >= 0) || (defects > 0) || (TextADrainNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Drainage_Defects;
				I.Type = type;
				I.Defect = defects;
                I.Comments = TextADrainNote.Text;
                I.Images = GetImages(ButtonADrainImage);
                I.More = GetMoreIssueData(ButtonADrainMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonABeavDamsBack_Click(object sender, EventArgs e)
		{
			int cond;

			// For this category the condition is a radio index (0, 1 or -1), not a set of flags
			// like the other sections.
			if (RadioABDCondPonding.Checked) cond = 0;
			else if (RadioABDCondFlooding.Checked) cond = 1;
			else cond = -1;

			Set D = new Set(1);
			D[0] = CheckABDActReported.Checked;
			int act = D.Data;

			if ((cond >= 0) || (act > 0) || (TextABDNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Beaver_Dams_Condition;
				I.Condition = cond;
				I.Action = act;
                I.Comments = TextABDNote.Text;
                I.Images = GetImages(ButtonABDImage);
                I.More = GetMoreIssueData(ButtonABDMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonAVegetBack_Click(object sender, EventArgs e)
		{
			int type, cond;

			if (RadioAVegTTrees.Checked) type = 0;
			else if (RadioAVegTBrush.Checked) type = 1;
			else if (RadioAVegTGrass.Checked) type = 2;
			else if (RadioAVegTWeeds.Checked) type = 3;
			else if (RadioAVegTGroundCover.Checked) type = 4;
			else type = -1;

			Set D = new Set(2);
			D[0] = CheckAVegCndPublicSafety.Checked;
			D[1] = CheckAVegCndVisibility.Checked;
			cond = D.Data;

			if ((type >= 0) || (cond > 0) || (TextAVegNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Vegetation_Condition;
				I.Type = type;
				I.Condition = cond;
                I.Comments = TextAVegNote.Text;
                I.Images = GetImages(ButtonAVegImage);
                I.More = GetMoreIssueData(ButtonAVegMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonFensAndBarrsBack_Click(object sender, EventArgs e)
		{
			int type, defects;

			if (RadioAFenBarTAntiGlareSys.Checked) type = 0;
			else if (RadioAFenBarTSecurityFence.Checked) type = 1;
			else if (RadioAFenBarTFarmFence.Checked) type = 2;
			else if (RadioAFenBarTSoundBarriers.Checked) type = 3;
			else type = -1;

			Set D = new Set(2);
			D[0] = CheckAFenBarDefDamaged.Checked;
			D[1] = CheckAFenBarDefPublicSafety.Checked;
			defects = D.Data;

			if ((type >= 0) || (defects > 0) || (TextAFenBNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Fence_and_Barriers_Defects;
				I.Type = type;
				I.Defect = defects;
                I.Comments = TextAFenBNote.Text;
                I.Images = GetImages(ButtonAFenBImage);
                I.More = GetMoreIssueData(ButtonAFenBMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		private void ButtonAElectPlBack_Click(object sender, EventArgs e)
		{
			int type, defects;

			if (RadioAEPlTFlashBeacons.Checked) type = 0;
			else if (RadioAEPlTHighMast.Checked) type = 1;
			else if (RadioAEPlTStandardPoles.Checked) type = 2;
			else if (RadioAEPlTTraficSignals.Checked) type = 3;
			else if (RadioAEPlTVarMessSigns.Checked) type = 4;
			else if (RadioAEPlTNavLIghtning.Checked) type = 5;
			else if (RadioAEPlTUnderpassIllum.Checked) type = 6;
			else if (RadioAEPlTOverheadSignSt.Checked) type = 7;
			else type = -1;

			Set D = new Set(6);
			D[0] = CheckAEPlDefBulbs.Checked;
			D[1] = CheckAEPlDefPowerSupply.Checked;
			D[2] = CheckAEPlDefCables.Checked;
			D[3] = CheckAEPlDefWires.Checked;
			D[4] = CheckAEPlDefPoles.Checked;
			D[5] = CheckAEPlDefBases.Checked;
			defects = D.Data;

			if ((type >= 0) || (defects > 0) || (TextAElectPlNote.Text.Length > 0) )
			{
				Issue I = new Issue(true);
				I.Category = (int)Category.Eletrical_Plant_Defect;
				I.Type = type;
				I.Defect = defects;
                I.Comments = TextAElectPlNote.Text;
                I.Images = GetImages(ButtonAElectPlImage);
                I.More = GetMoreIssueData(ButtonAElectPlMore);

				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}
	}
}
