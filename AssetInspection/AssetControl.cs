/*
 * Logs a road patrol: after a driver, route and vehicle are chosen in three dialogs, it records
 * weather readings, categorised road issues with photos and measured spans, road-condition and
 * action code pairs, and OPP incidents as rows in the client database, each dated and placed by
 * GPS. Fixes arrive through GPSLocation_LocationChanged into the shared LastGPS, which also feeds
 * the MessageIn track. Opening an issue page copies LastGPS into PrevGPS, and the save that
 * follows uses that snapshot for time and place. TimerNear reloads the patrol grid when a new fix
 * or a save has set a flag, and timerNoGPS marks the fix stale when none arrives in time. Each
 * issue page's Back button turns its choices into numbers, SaveIssue writes them under the next id
 * from the control table, and ClearSubSection empties the page only after the write succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DirectShowLib;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;

namespace AssetInspection
{
  using System.Collections.Generic;
  using System.Drawing.Imaging;
  using System.Windows.Forms;
  using Telerik.WinControls.Data;

  
  public partial class AssetControl : UserControl
  {
    #region Constent
    private const int RADIO_CHECK = 1;
    private const int TEXTBOX = 2;

    /// <summary>
    /// Grid used by SetupAutoForms for the buttons it creates: three columns of 225 by 40 pixel
    /// buttons, 8 pixels apart across and 5 apart down, starting 20 pixels from the left and 40
    /// from the top.
    /// </summary>
    private const int BUTTON_ROW_GAP = 5;
    private const int BUTTON_COL_GAP = 8;
    private const int BUTTON_TOP = 40;
    private const int BUTTON_LEFT = 20;
    private const int BUTTON_WIDTH = 225;
    private const int BUTTON_HEIGHT = 40;
    #endregion

    /// <summary>
    /// Kept because TabsMain_SelectedIndexChanged takes one weather page out of TabsMain and later
    /// puts it back; a removed page can be reached only through these fields. Load sets WeatherA to
    /// TabWeather and WeatherX to TabWeatherX.
    /// </summary>
    private System.Windows.Forms.TabPage WeatherA;
    private System.Windows.Forms.TabPage WeatherX;

    #region Members
    /// <summary>
    /// Name of the theme last loaded by SetTheme; SetupAutoForms hands it to the buttons it
    /// creates, so buttons made before any SetTheme call get a null theme name.
    /// </summary>
    private string CurrentTheme;

    /// <summary>
    /// Winter or summer choice for code lookups. Being static, it is shared by every instance.
    /// SetSummerWinter reads it from the RAMode setting, and the two mode radios write it back.
    /// </summary>
    static RoadActionMode raMode;
    /// <summary>
    /// Note typed for a road condition in buttonRoad_Click; SaveRaCodes stores it as the comments
    /// of the road-condition row.
    /// </summary>
    static string Condition;
    /// <summary>
    /// Extra text that CheckSpecials builds for the action row: a time and a driver selection
    /// joined by "|", a typed note, or an empty string.
    /// </summary>
    static string spAction;

    /// <summary>
    /// Who, where and with what the patrol is logged on, set by fDriver, fRoute and fVehicle.
    /// vehicleId -1 means not logged on.
    /// </summary>
    public static int driverId, routeId;
    public static string driverName = string.Empty, routeName = string.Empty;
    public static int vehicleId = -1;
    public static string vehicleName = string.Empty;

    /// <summary>
    /// Description texts of the chosen action and road-condition codes.
    /// </summary>
    string actionText = string.Empty, roadConText = string.Empty;
    /// <summary>
    /// frmCode returns the chosen code's description and code here.
    /// </summary>
    public static string fCodeText = string.Empty, fCodeCode = string.Empty;
    /// <summary>
    /// Code sets of master incident_codes.issue_set: winter/summer road conditions and actions.
    /// </summary>
    public const int W_ROAD_ISSUE = 1, W_ACTION_ISSUE = 2, S_ROAD_ISSUE = 3, S_ACTION_ISSUE = 4;
    /// <summary>
    /// fUpdate returns the new status, its comments and photos here.
    /// </summary>
    internal string incidentComments = string.Empty;
    /// <summary>
    /// Holds -1 until fUpdate sets a status; UpdateStatus writes whatever value is here.
    /// </summary>
    internal int incidentStatus = -1;
    /// <summary>
    /// Photos returned by fUpdate. Null means none were taken, and GridPatrol_CellDoubleClick
    /// checks this before it writes an update row.
    /// </summary>
    internal List<System.Drawing.Bitmap> issueImages;
    #endregion

    #region GPS settings
    /// <summary>
    /// These starting values last only until Load. Load reads GPSDistanceToRecord,
    /// GPSDegreeToRecord and GPSTimeToRecord and uses 100, 20 and 300 when a setting does not
    /// convert. RecordTrack compares them with the distance in metres, the heading change in
    /// degrees and the elapsed time in seconds.
    /// </summary>
    private int gpsDistToRecord = 9;
    private int gpsDegreeToRecord = 3;
    private int gpsTimeToRecord = 60;
    #endregion

    /// <summary>
    /// Set in Load when WeatherFormat is "A". It makes the logon end on the AMC weather page
    /// instead of the standard one.
    /// </summary>
    private bool modeWeatherAMC = false;
    /// <summary>
    /// Filled from status_code by LoadStatusCodes. StatusName and GetStatusCode use it to turn ids
    /// into descriptions and back.
    /// </summary>
    private List<Status> statusList = new List<Status>();
    /// <summary>
    /// The latest fix. The GPS event writes it, and the timers, the lists and the snapshot code
    /// read it. Its inUse flag marks it busy: a writer sets the flag, copies the fields and clears
    /// the flag in finally. A fix that arrives while the flag is set is dropped.
    /// </summary>
    private static LastPos LastGPS = new LastPos();
    /// <summary>
    /// Snapshot of LastGPS that UpdateGPSSnapshot takes when a page opens. Saves take their date
    /// and place from it, so an issue is recorded where its page was opened, not where Save was
    /// pressed.
    /// </summary>
    private static LastPos PrevGPS = new LastPos();
    /// <summary>
    /// True once the no-GPS warning has been shown. AssetControl_Enter clears it so the warning can
    /// appear again.
    /// </summary>
    private bool GPSAlert = false;

    #region Designer controls
    private System.Windows.Forms.CheckBox checkBox33;
    private System.Windows.Forms.CheckBox checkBox37;
    private System.Windows.Forms.CheckBox checkBox38;
    private System.Windows.Forms.RadioButton radioButton7;
    private System.Windows.Forms.RadioButton radioButton8;
    private System.Windows.Forms.RadioButton radioButton15;
    private System.Windows.Forms.RadioButton radioButton16;
    private System.Windows.Forms.RadioButton radioButton17;
    private System.Windows.Forms.CheckBox checkBox18;
    private System.Windows.Forms.CheckBox checkBox31;
    private System.Windows.Forms.CheckBox checkBox32;
    private System.Windows.Forms.CheckBox checkBox39;
    private System.Windows.Forms.CheckBox checkBox56;
    private System.Windows.Forms.TabPage TabIncident;
    private System.Windows.Forms.TextBox TextIncNote;
    private System.Windows.Forms.Label LabelIncNote;
    private System.Windows.Forms.MonthCalendar CalendarInc;
    private System.Windows.Forms.TextBox TextIncOPP;
    private System.Windows.Forms.TabPage TabWeatherX;
    private System.Windows.Forms.GroupBox GroupWSky;
    private System.Windows.Forms.RadioButton RadioWSkyClear;
    private System.Windows.Forms.RadioButton RadioWSkyCloudy;
    private System.Windows.Forms.RadioButton RadioWSkyOvercast;
    private System.Windows.Forms.GroupBox GroupWPrecipitation;
    private System.Windows.Forms.RadioButton RadioWPerNone;
    private System.Windows.Forms.RadioButton RadioWPerRain;
    private System.Windows.Forms.RadioButton RadioWPerDrySnow;
    private System.Windows.Forms.RadioButton RadioWPerWetSnow;
    private System.Windows.Forms.RadioButton RadioWPerSleet;
    private System.Windows.Forms.RadioButton RadioWPerScatFlurries;
    private System.Windows.Forms.RadioButton RadioWPerFreezRain;
    private System.Windows.Forms.GroupBox GroupWWind;
    private System.Windows.Forms.RadioButton RadioWWNone;
    private System.Windows.Forms.RadioButton RadioWWLight;
    private System.Windows.Forms.RadioButton RadioWWModerate;
    private System.Windows.Forms.RadioButton RadioWWStrong;
    private System.Windows.Forms.GroupBox GroupWWindDir;
    private System.Windows.Forms.RadioButton RadioWWDNorth;
    private System.Windows.Forms.RadioButton RadioWWDWest;
    private System.Windows.Forms.RadioButton RadioWWDEast;
    private System.Windows.Forms.RadioButton RadioWWDSouth;
    private System.Windows.Forms.RadioButton RadioWWDSouthEast;
    private System.Windows.Forms.RadioButton RadioWWDSouthWest;
    private System.Windows.Forms.RadioButton RadioWWDNorthWest;
    private System.Windows.Forms.RadioButton RadioWWDNorthEast;
    private System.Windows.Forms.GroupBox GroupWVisibility;
    private System.Windows.Forms.RadioButton RadioWVisGood;
    private System.Windows.Forms.RadioButton RadioWVisFair;
    private System.Windows.Forms.RadioButton RadioWVisPoor;
    private System.Windows.Forms.CheckBox CheckWVisFog;
    private System.Windows.Forms.TabPage TabWeather;
    private System.Windows.Forms.Label LabelWTitle;
    private System.Windows.Forms.GroupBox GroupWPrec;
    private System.Windows.Forms.CheckBox CheckWPrAN;
    private System.Windows.Forms.CheckBox CheckWPrA;
    private System.Windows.Forms.CheckBox CheckWPrAD;
    private System.Windows.Forms.CheckBox CheckWPrAW;
    private System.Windows.Forms.CheckBox CheckWPrAS;
    private System.Windows.Forms.CheckBox CheckWPrFR;
    private System.Windows.Forms.CheckBox CheckWPrAR;
    private System.Windows.Forms.TextBox TextWWind;
    private System.Windows.Forms.TextBox TextWTemp;
    private System.Windows.Forms.Label LabelWWind;
    private System.Windows.Forms.Label LabelWTemp;
    private System.Windows.Forms.GroupBox GroupWRoad;
    private System.Windows.Forms.CheckBox CheckWRoDry;
    private System.Windows.Forms.CheckBox CheckWRoWet;
    private System.Windows.Forms.CheckBox CheckWRoRPSC;
    private System.Windows.Forms.CheckBox CheckWRoRSC;
    private System.Windows.Forms.CheckBox CheckWRoRI;
    private System.Windows.Forms.CheckBox CheckWRoRSL;
    private System.Windows.Forms.CheckBox CheckWRoRSP;
    private System.Windows.Forms.GroupBox GroupWVis;
    private System.Windows.Forms.RadioButton RadioWViG;
    private System.Windows.Forms.RadioButton RadioWViF;
    private System.Windows.Forms.RadioButton RadioWViP;
    private System.Windows.Forms.RadioButton RadioWViX;
    private System.Windows.Forms.GroupBox GroupWOper;
    private System.Windows.Forms.CheckBox CheckWOpPAT;
    private System.Windows.Forms.CheckBox CheckWOpOP;
    private System.Windows.Forms.CheckBox CheckWOpOSA;
    private System.Windows.Forms.CheckBox CheckWOpOSG;
    private System.Windows.Forms.CheckBox CheckWOpDLA;
    private System.Windows.Forms.CheckBox CheckWOpCU;
    private System.Windows.Forms.GroupBox GroupWDrift;
    private System.Windows.Forms.RadioButton RadioWDrL;
    private System.Windows.Forms.RadioButton RadioWDrM;
    private System.Windows.Forms.RadioButton RadioWDrH;
    private System.Windows.Forms.GroupBox GroupWFog;
    private System.Windows.Forms.RadioButton RadioWFoL;
    private System.Windows.Forms.RadioButton RadioWFoM;
    private System.Windows.Forms.RadioButton RadioWFoH;
    private System.Windows.Forms.TabPage TabInspect;
    private System.Windows.Forms.Button ButtonInsSign;
    private System.Windows.Forms.Button ButtonInsBridge;
    private System.Windows.Forms.TabPage TabMap;
    private System.Windows.Forms.PictureBox PictureMap;
    private System.Windows.Forms.TabPage TabAdd;
    private System.Windows.Forms.Button ButtonLane;
    private System.Windows.Forms.Button ButtonHard;
    private System.Windows.Forms.Button ButtonGravel;
    private System.Windows.Forms.Button ButtonSide;
    private System.Windows.Forms.Button ButtonMark;
    private System.Windows.Forms.Button ButtonStruct;
    private System.Windows.Forms.Button ButtonRoad;
    private System.Windows.Forms.Button ButtonCrash;
    private System.Windows.Forms.Button ButtonDrain;
    private System.Windows.Forms.Button ButtonDam;
    private System.Windows.Forms.Button ButtonVeg;
    private System.Windows.Forms.Button ButtonFence;
    private System.Windows.Forms.Button ButtonElect;
    private System.Windows.Forms.Button ButtonDebris;
    private System.Windows.Forms.Button ButtonSigns;
    private System.Windows.Forms.Button ButtonGraff;
    private System.Windows.Forms.TabControl TabsSub;
    private System.Windows.Forms.TabPage TabGraffiti;
    private System.Windows.Forms.GroupBox GroupAGrafLocation;
    private System.Windows.Forms.RadioButton RadioAGrafLBridges;
    private System.Windows.Forms.RadioButton RadioAGrafLRetainingWalls;
    private System.Windows.Forms.RadioButton RadioAGrafLBuildings;
    private System.Windows.Forms.GroupBox GroupCAGrafAction;
    private System.Windows.Forms.CheckBox CheckAGrafAReported;
    private System.Windows.Forms.Button ButtonAGraffitiBack;
    private System.Windows.Forms.Label LabelAGraffiti;
    private System.Windows.Forms.TabPage TabSigns;
    private System.Windows.Forms.GroupBox GroupASignsType;
    private System.Windows.Forms.RadioButton RadioASignTLegal;
    private System.Windows.Forms.RadioButton RadioASignTInformation;
    private System.Windows.Forms.RadioButton RadioASignTWarning;
    private System.Windows.Forms.RadioButton RadioASignTIllegal;
    private System.Windows.Forms.GroupBox GroupASignsLocation;
    private System.Windows.Forms.RadioButton RadioASignLShoulder;
    private System.Windows.Forms.RadioButton RadioASignLFenceLine;
    private System.Windows.Forms.RadioButton RadioASignLOutsideFenLine;
    private System.Windows.Forms.Button ButtonASignsBack;
    private System.Windows.Forms.Label LabelASigns;
    private System.Windows.Forms.TabPage TabDebris;
    private System.Windows.Forms.GroupBox GroupADebLocation;
    private System.Windows.Forms.RadioButton RadioADebLPavement;
    private System.Windows.Forms.RadioButton RadioADebLShoulder;
    private System.Windows.Forms.RadioButton RadioADebLRightOfWAy;
    private System.Windows.Forms.GroupBox GroupADebAction;
    private System.Windows.Forms.CheckBox CheckADebARemoved;
    private System.Windows.Forms.CheckBox CheckADebAReported;
    private System.Windows.Forms.Button ButtonADebrisBack;
    private System.Windows.Forms.Label LabelADebris;
    private System.Windows.Forms.TabPage TabElectricalPlant;
    private System.Windows.Forms.GroupBox GroupRadAEPlType;
    private System.Windows.Forms.RadioButton RadioAEPlTFlashBeacons;
    private System.Windows.Forms.RadioButton RadioAEPlTHighMast;
    private System.Windows.Forms.RadioButton RadioAEPlTStandardPoles;
    private System.Windows.Forms.RadioButton RadioAEPlTTraficSignals;
    private System.Windows.Forms.RadioButton RadioAEPlTVarMessSigns;
    private System.Windows.Forms.RadioButton RadioAEPlTNavLIghtning;
    private System.Windows.Forms.RadioButton RadioAEPlTUnderpassIllum;
    private System.Windows.Forms.RadioButton RadioAEPlTOverheadSignSt;
    private System.Windows.Forms.GroupBox GroupCheckAEPlDefect;
    private System.Windows.Forms.CheckBox CheckAEPlDefPowerSupply;
    private System.Windows.Forms.CheckBox CheckAEPlDefBulbs;
    private System.Windows.Forms.CheckBox CheckAEPlDefCables;
    private System.Windows.Forms.CheckBox CheckAEPlDefWires;
    private System.Windows.Forms.CheckBox CheckAEPlDefPoles;
    private System.Windows.Forms.CheckBox CheckAEPlDefBases;
    private System.Windows.Forms.Button ButtonAElectPlBack;
    private System.Windows.Forms.Label LabelAElecPlant;
    private System.Windows.Forms.TabPage TabFencesAndBarriers;
    private System.Windows.Forms.GroupBox GroupRadAFensBarType;
    private System.Windows.Forms.RadioButton RadioAFenBarTAntiGlareSys;
    private System.Windows.Forms.RadioButton RadioAFenBarTSecurityFence;
    private System.Windows.Forms.RadioButton RadioAFenBarTFarmFence;
    private System.Windows.Forms.RadioButton RadioAFenBarTSoundBarriers;
    private System.Windows.Forms.GroupBox GroupCheckAFenBarDefect;
    private System.Windows.Forms.CheckBox CheckAFenBarDefPublicSafety;
    private System.Windows.Forms.CheckBox CheckAFenBarDefDamaged;
    private System.Windows.Forms.Button ButtonFensAndBarrsBack;
    private System.Windows.Forms.Label LabelAFencesAndB;
    private System.Windows.Forms.TabPage TabVegetation;
    private System.Windows.Forms.GroupBox GroupRadioAVegType;
    private System.Windows.Forms.RadioButton RadioAVegTTrees;
    private System.Windows.Forms.RadioButton RadioAVegTBrush;
    private System.Windows.Forms.RadioButton RadioAVegTGrass;
    private System.Windows.Forms.RadioButton RadioAVegTWeeds;
    private System.Windows.Forms.RadioButton RadioAVegTGroundCover;
    private System.Windows.Forms.GroupBox GroupCheckVegCondition;
    private System.Windows.Forms.CheckBox CheckAVegCndPublicSafety;
    private System.Windows.Forms.CheckBox CheckAVegCndVisibility;
    private System.Windows.Forms.Button ButtonAVegetBack;
    private System.Windows.Forms.Label LabelAVegetation;
    private System.Windows.Forms.TabPage TabBeaverDams;
    private System.Windows.Forms.GroupBox GroupABDCondition;
    private System.Windows.Forms.RadioButton RadioABDCondPonding;
    private System.Windows.Forms.RadioButton RadioABDCondFlooding;
    private System.Windows.Forms.GroupBox GroupABDAction;
    private System.Windows.Forms.CheckBox CheckABDActReported;
    private System.Windows.Forms.Button ButtonABeavDamsBack;
    private System.Windows.Forms.Label LabelABeaverDams;
    private System.Windows.Forms.TabPage TabDrainageSys;
    private System.Windows.Forms.GroupBox GroupADrType;
    private System.Windows.Forms.RadioButton RadioADrTDitches;
    private System.Windows.Forms.RadioButton RadioADrTCurbs;
    private System.Windows.Forms.RadioButton RadioADrTSpillways;
    private System.Windows.Forms.RadioButton RadioADrTCulverts;
    private System.Windows.Forms.RadioButton RadioADrTInletsOuts;
    private System.Windows.Forms.GroupBox GroupADrDefect;
    private System.Windows.Forms.CheckBox CheckADrDefWPonding;
    private System.Windows.Forms.CheckBox CheckADrDefFlooding;
    private System.Windows.Forms.CheckBox CheckADrDefDamaged;
    private System.Windows.Forms.CheckBox CheckADrDefWashouts;
    private System.Windows.Forms.CheckBox CheckADrDefBlockage;
    private System.Windows.Forms.Button ButtonADrainageBack;
    private System.Windows.Forms.Label LabelADrainageSys;
    private System.Windows.Forms.TabPage TabCrashAtSys;
    private System.Windows.Forms.GroupBox GroupACASType;
    private System.Windows.Forms.RadioButton RadioACASTCATT;
    private System.Windows.Forms.RadioButton RadioACASTHiDro;
    private System.Windows.Forms.RadioButton RadioACASTTrendETrmnt;
    private System.Windows.Forms.RadioButton RadioACASTConImpact;
    private System.Windows.Forms.RadioButton RadioACASTReact350;
    private System.Windows.Forms.RadioButton RadioACASTThrieBeam;
    private System.Windows.Forms.RadioButton RadioACASTQuadGuard;
    private System.Windows.Forms.RadioButton RadioACASTTRACC;
    private System.Windows.Forms.RadioButton RadioACASTET2000;
    private System.Windows.Forms.RadioButton RadioACASTEccLoader;
    private System.Windows.Forms.GroupBox GroupACASDefect;
    private System.Windows.Forms.CheckBox CheckACASDefEndDamage;
    private System.Windows.Forms.CheckBox CheckACASDefDestroyed;
    private System.Windows.Forms.CheckBox CheckACASDefNoOfElements;
    private System.Windows.Forms.TextBox TextACASDefNoOfElements;
    private System.Windows.Forms.Button ButtonACrashACBack;
    private System.Windows.Forms.Label LabelACrashAttSys;
    private System.Windows.Forms.TabPage TabRdSide;
    private System.Windows.Forms.GroupBox GroupARSDefect;
    private System.Windows.Forms.CheckBox CheckARSDDamanged;
    private System.Windows.Forms.CheckBox CheckARSDNofUnits;
    private System.Windows.Forms.CheckBox CheckARSDNofMetres;
    private System.Windows.Forms.TextBox TextARSDNofUnits;
    private System.Windows.Forms.TextBox TextARSDNofMetres;
    private System.Windows.Forms.GroupBox GroupARSType;
    private System.Windows.Forms.RadioButton RadioARSTSWPonds;
    private System.Windows.Forms.RadioButton RadioARSTCableGRail;
    private System.Windows.Forms.RadioButton RadioARSTSteelBGRail;
    private System.Windows.Forms.RadioButton RadioARSTConBarriers;
    private System.Windows.Forms.Button ButtonARdSdBack;
    private System.Windows.Forms.Label LabelARoadside;
    private System.Windows.Forms.TabPage TabStruct;
    private System.Windows.Forms.GroupBox GroupAStElement;
    private System.Windows.Forms.CheckBox CheckAStEDeck;
    private System.Windows.Forms.CheckBox CheckAStEBarriers;
    private System.Windows.Forms.CheckBox CheckAStEDrains;
    private System.Windows.Forms.CheckBox CheckAStEAbutments;
    private System.Windows.Forms.GroupBox GroupAStCondition;
    private System.Windows.Forms.CheckBox CheckAStCPotholes;
    private System.Windows.Forms.CheckBox CheckAStCWashouts;
    private System.Windows.Forms.CheckBox CheckAStCBlockage;
    private System.Windows.Forms.CheckBox CheckAStCDamaged;
    private System.Windows.Forms.Button ButtonAStructBack;
    private System.Windows.Forms.Label LabelAStructures;
    private System.Windows.Forms.GroupBox GroupAStType;
    private System.Windows.Forms.RadioButton RadioAStTSignStructure;
    private System.Windows.Forms.RadioButton RadioAStTBridge;
    private System.Windows.Forms.RadioButton RadioAStTCulvert;
    private System.Windows.Forms.TabPage TabMark;
    private System.Windows.Forms.Button ButtonAMarkBack;
    private System.Windows.Forms.Label LabelMarkings;
    private System.Windows.Forms.GroupBox GroupAMarkLocation;
    private System.Windows.Forms.CheckBox CheckAMarLSkipCenterLines;
    private System.Windows.Forms.CheckBox CheckAMarLEdgeLines;
    private System.Windows.Forms.CheckBox CheckAMarLSymbols;
    private System.Windows.Forms.TextBox TextAMarNotes;
    private System.Windows.Forms.Label LabelAMarkNotes;
    private System.Windows.Forms.GroupBox GroupAMarkCondition;
    private System.Windows.Forms.CheckBox CheckAMarCReflectivity;
    private System.Windows.Forms.CheckBox CheckAMarCDurability;
    private System.Windows.Forms.CheckBox CheckAMarCDayTimeVisibility;
    private System.Windows.Forms.TabPage TabSide;
    private System.Windows.Forms.Button ButtonASideBack;
    private System.Windows.Forms.Label LabelSide;
    private System.Windows.Forms.GroupBox GroupASideType;
    private System.Windows.Forms.TextBox TextASideNotes;
    private System.Windows.Forms.Label LabelASideNotes;
    private System.Windows.Forms.GroupBox GroupASideDefect;
    private System.Windows.Forms.GroupBox GroupASideAction;
    private System.Windows.Forms.TabPage TabGravel;
    private System.Windows.Forms.Button ButtonAGravelBack;
    private System.Windows.Forms.Label LabelAGravSurfaces;
    private System.Windows.Forms.GroupBox GroupAGrCondition;
    private System.Windows.Forms.CheckBox CheckAGravCPotholes;
    private System.Windows.Forms.CheckBox CheckAGravCCorrigations;
    private System.Windows.Forms.CheckBox CheckAGravCRocks;
    private System.Windows.Forms.CheckBox CheckAGravCWaterPonding;
    private System.Windows.Forms.CheckBox CheckAGravCCrossfall;
    private System.Windows.Forms.CheckBox CheckAGravCDusty;
    private System.Windows.Forms.GroupBox GroupAGrAction;
    private System.Windows.Forms.CheckBox CheckAGravAReported;
    private System.Windows.Forms.CheckBox CheckAGravAWarningSigns;
    private System.Windows.Forms.CheckBox CheckAGravARemoved;
    private System.Windows.Forms.CheckBox CheckAGravARepairScheduled;
    private System.Windows.Forms.TextBox TextAGravNotes;
    private System.Windows.Forms.Label LabelAGravNotes;
    private System.Windows.Forms.TabPage TabHard;
    private System.Windows.Forms.Button ButtonAHaBack;
    private System.Windows.Forms.Label LabelHard;
    private System.Windows.Forms.GroupBox GroupAHardType;
    private System.Windows.Forms.RadioButton RadioAHaTSurfTreatment;
    private System.Windows.Forms.RadioButton RadioAHaTAsphalt;
    private System.Windows.Forms.RadioButton RadioAHaTConcrete;
    private System.Windows.Forms.RadioButton RadioAHaTSlurrySeal;
    private System.Windows.Forms.GroupBox GroupAHardCondition;
    private System.Windows.Forms.CheckBox CheckAHaCPotholes;
    private System.Windows.Forms.CheckBox CheckAHaCJointFailier;
    private System.Windows.Forms.CheckBox CheckAHaCDistortions;
    private System.Windows.Forms.CheckBox CheckAHaCEdgeLoss;
    private System.Windows.Forms.CheckBox CheckAHaCWaterPonding;
    private System.Windows.Forms.GroupBox GroupAHardAction;
    private System.Windows.Forms.CheckBox CheckAHaAReported;
    private System.Windows.Forms.CheckBox CheckAHaAWarningSigns;
    private System.Windows.Forms.CheckBox CheckAHaAFlagged;
    private System.Windows.Forms.CheckBox CheckAHaAOPPMTOContacted;
    private System.Windows.Forms.CheckBox CheckAHaARepairScheduled;
    private System.Windows.Forms.TextBox TextAHaNotes;
    private System.Windows.Forms.Label LabelAHardSurfacesNotes;
    private System.Windows.Forms.TabPage TabLane;
    private System.Windows.Forms.Button ButtonALaBack;
    private System.Windows.Forms.Button ButtonALaImage;
    private System.Windows.Forms.CheckBox CheckALaImage;
    private System.Windows.Forms.Button ButtonALaMore;
    private System.Windows.Forms.Label LabelALane;
    private System.Windows.Forms.GroupBox GroupALaCondition;
    private System.Windows.Forms.CheckBox CheckALaCAccident;
    private System.Windows.Forms.CheckBox CheckALaCFlooding;
    private System.Windows.Forms.CheckBox CheckALaCConstruction;
    private System.Windows.Forms.CheckBox CheckALaCWeather;
    private System.Windows.Forms.GroupBox GroupALaAction;
    private System.Windows.Forms.CheckBox CheckALaAReported;
    private System.Windows.Forms.CheckBox CheckALaAWarningSigns;
    private System.Windows.Forms.TextBox TextALaNotes;
    private System.Windows.Forms.Label LabelALaneNotes;
    private System.Windows.Forms.TabPage TabPatrol;
    private Telerik.WinControls.UI.RadGridView GridPatrol;
    private System.Windows.Forms.TabControl TabsMain;
    private System.Windows.Forms.Timer TimerNear;
    private System.Windows.Forms.Button ButtonWSave;
    private System.Windows.Forms.Button ButtonWXSave;
    private System.Windows.Forms.Button ButtonIncSave;
    private System.Windows.Forms.Label LabelAStNotes;
    private System.Windows.Forms.TextBox TextAStNotes;
    private System.Windows.Forms.Label LabelARSNote;
    private System.Windows.Forms.TextBox TextARSNote;
    private System.Windows.Forms.Label LabelACASNote;
    private System.Windows.Forms.TextBox TextACASNote;
    private System.Windows.Forms.Label LabelADrainNote;
    private System.Windows.Forms.TextBox TextADrainNote;
    private System.Windows.Forms.Label LabelABDNote;
    private System.Windows.Forms.TextBox TextABDNote;
    private System.Windows.Forms.Label LabelAVegNote;
    private System.Windows.Forms.TextBox TextAVegNote;
    private System.Windows.Forms.Label LabelAFenBNote;
    private System.Windows.Forms.TextBox TextAFenBNote;
    private System.Windows.Forms.Label LabelAElectPlNote;
    private System.Windows.Forms.TextBox TextAElectPlNote;
    private System.Windows.Forms.Label LabelADebNote;
    private System.Windows.Forms.TextBox TextADebNote;
    private System.Windows.Forms.Label LabelASignsNote;
    private System.Windows.Forms.TextBox TextASignsNote;
    private System.Windows.Forms.Label LabelAGrafNote;
    private System.Windows.Forms.TextBox TextAGrafNote;
    private System.Windows.Forms.TabPage TabReports;
    private Telerik.WinControls.UI.RadGridView GridReport;
    private System.Windows.Forms.GroupBox GroupRDetail;
    private System.Windows.Forms.GroupBox GroupRInspType;
    private System.Windows.Forms.RadioButton RadioRInspW;
    private System.Windows.Forms.RadioButton RadioRInspI;
    private System.Windows.Forms.CheckBox RadioRDetPave;
    private System.Windows.Forms.CheckBox RadioRDetGravel;
    private System.Windows.Forms.CheckBox RadioRDetHard;
    private System.Windows.Forms.CheckBox RadioRDetLane;
    private System.Windows.Forms.CheckBox RadioRDetGraf;
    private System.Windows.Forms.CheckBox RadioRDetSigns;
    private System.Windows.Forms.CheckBox RadioRDetDebris;
    private System.Windows.Forms.CheckBox RadioRDetElect;
    private System.Windows.Forms.CheckBox RadioRDetFences;
    private System.Windows.Forms.CheckBox RadioRDetStruct;
    private System.Windows.Forms.CheckBox RadioRDetVeg;
    private System.Windows.Forms.CheckBox RadioRDetBeaver;
    private System.Windows.Forms.CheckBox RadioRDetDrain;
    private System.Windows.Forms.CheckBox RadioRDetCrash;
    private System.Windows.Forms.CheckBox RadioRDetRoad;
    private System.Windows.Forms.Button ButtonALaX;
    private System.Windows.Forms.Button ButtonAHaX;
    private System.Windows.Forms.Button ButtonAGrX;
    private System.Windows.Forms.Button ButtonASideX;
    private System.Windows.Forms.Button ButtonAMarkX;
    private System.Windows.Forms.Button ButtonAStruX;
    private System.Windows.Forms.Button ButtonARoadX;
    private System.Windows.Forms.Button ButtonACASX;
    private System.Windows.Forms.Button ButtonADrainX;
    private System.Windows.Forms.Button ButtonABeavX;
    private System.Windows.Forms.Button ButtonAVegX;
    private System.Windows.Forms.Button ButtonAFBX;
    private System.Windows.Forms.Button ButtonAEPX;
    private System.Windows.Forms.Button ButtonADebX;
    private System.Windows.Forms.Button ButtonASignX;
    private System.Windows.Forms.Button ButtonAGrafX;
    private System.Windows.Forms.Button ButtonWCancel;
    private System.Windows.Forms.Button ButtonWXCancel;
    private System.Windows.Forms.Button ButtonIncCancel;
    private System.Windows.Forms.DateTimePicker DateRTo;
    private System.Windows.Forms.DateTimePicker DateRFrom;
    private System.Windows.Forms.Label LabelRTo;
    private System.Windows.Forms.Label LabelRFrom;
    private System.Windows.Forms.PictureBox PictureWSky;
    private System.Windows.Forms.ImageList ImagesWSky;
    private System.Windows.Forms.ImageList ChkRadioImages;
    private System.Windows.Forms.GroupBox GroupMode;
    private System.Windows.Forms.RadioButton RadioStandard;
    private System.Windows.Forms.RadioButton RadioAMC;
    private System.Windows.Forms.TabPage tabForms;
    private Telerik.WinControls.UI.RadScrollablePanel rspButtons;
    private Telerik.WinControls.UI.RadScrollablePanel rspForms;
    private Telerik.WinControls.UI.RadButton btnSave;
    private Telerik.WinControls.UI.RadButton btnCancel;
    private Telerik.WinControls.UI.RadLabel lblForm;
    private System.Windows.Forms.DateTimePicker DatePFrom;
    private System.Windows.Forms.Label LabelPFromDate;
    private Telerik.WinControls.UI.RadRotator radRotator1;
    private System.Windows.Forms.GroupBox grpBoxCode;
    private System.Windows.Forms.Button ButtonImage;
    private System.Windows.Forms.Button ButtonMore;
    private System.Windows.Forms.Button buttonSaveCodes;
    private System.Windows.Forms.RadioButton rdoSummer;
    private System.Windows.Forms.RadioButton rdoWinter;
    private System.Windows.Forms.Label LabelPTo;
    private System.Windows.Forms.DateTimePicker DatePTo;
    private System.Windows.Forms.GroupBox GroupPatrolChkList;
    private System.Windows.Forms.CheckBox chkPGraffiti;
    private System.Windows.Forms.CheckBox chkPSigns;
    private System.Windows.Forms.CheckBox chkPDebris;
    private System.Windows.Forms.CheckBox chkPElect;
    private System.Windows.Forms.CheckBox chkPFences;
    private System.Windows.Forms.CheckBox chkPStruct;
    private System.Windows.Forms.CheckBox chkPVeg;
    private System.Windows.Forms.CheckBox chkPBeaver;
    private System.Windows.Forms.CheckBox chkPDrain;
    private System.Windows.Forms.CheckBox chkPCrash;
    private System.Windows.Forms.CheckBox chkPRoadside;
    private System.Windows.Forms.CheckBox chkPPave;
    private System.Windows.Forms.CheckBox chkPGravel;
    private System.Windows.Forms.CheckBox chkPHard;
    private System.Windows.Forms.CheckBox chkPLane;
    private System.Windows.Forms.Timer timerNoGPS;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox ebxRoadTemp;
    private System.Windows.Forms.TextBox ebxAirTemp;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblRoadCondition;
    private System.Windows.Forms.Button buttonRoadCondition;
    private System.Windows.Forms.GroupBox GroupAction;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label lblAction;
    private System.Windows.Forms.Button buttonAction;
    private System.Windows.Forms.Button ButtonAHaImage;
    private System.Windows.Forms.CheckBox CheckAHaImage;
    private System.Windows.Forms.Button ButtonAHaMore;
    private System.Windows.Forms.Button ButtonAGravImage;
    private System.Windows.Forms.CheckBox CheckAGravImage;
    private System.Windows.Forms.Button ButtonAGravMore;
    private System.Windows.Forms.Button ButtonASidImage;
    private System.Windows.Forms.CheckBox CheckASidImage;
    private System.Windows.Forms.Button ButtonASidMore;
    private System.Windows.Forms.Button ButtonAMarImage;
    private System.Windows.Forms.CheckBox CheckAMarImage;
    private System.Windows.Forms.Button ButtonAMarMore;
    private System.Windows.Forms.Button ButtonAStImage;
    private System.Windows.Forms.CheckBox CheckAStImage;
    private System.Windows.Forms.Button ButtonAStMore;
    private System.Windows.Forms.Button ButtonARSImage;
    private System.Windows.Forms.CheckBox CheckARSImage;
    private System.Windows.Forms.Button ButtonARSMore;
    private System.Windows.Forms.Button ButtonACASImage;
    private System.Windows.Forms.CheckBox CheckACASImage;
    private System.Windows.Forms.Button ButtonACASMore;
    private System.Windows.Forms.Button ButtonADrainImage;
    private System.Windows.Forms.CheckBox CheckADrainImage;
    private System.Windows.Forms.Button ButtonADrainMore;
    private System.Windows.Forms.Button ButtonABDImage;
    private System.Windows.Forms.CheckBox CheckABDImage;
    private System.Windows.Forms.Button ButtonABDMore;
    private System.Windows.Forms.Button ButtonAVegImage;
    private System.Windows.Forms.CheckBox CheckAVegImage;
    private System.Windows.Forms.Button ButtonAVegMore;
    private System.Windows.Forms.Button ButtonAFenBImage;
    private System.Windows.Forms.CheckBox CheckAFenBImage;
    private System.Windows.Forms.Button ButtonAFenBMore;
    private System.Windows.Forms.Button ButtonAElectPlImage;
    private System.Windows.Forms.CheckBox CheckAElectPlImage;
    private System.Windows.Forms.Button ButtonAElectPlMore;
    private System.Windows.Forms.Button ButtonADebImage;
    private System.Windows.Forms.CheckBox CheckADebImage;
    private System.Windows.Forms.Button ButtonADebMore;
    private System.Windows.Forms.Button ButtonASignsImage;
    private System.Windows.Forms.CheckBox CheckASignsImage;
    private System.Windows.Forms.Button ButtonASignsMore;
    private System.Windows.Forms.Button ButtonAGrafImage;
    private System.Windows.Forms.CheckBox CheckAGrafImage;
    private System.Windows.Forms.Button ButtonAGrafMore;
    private System.Windows.Forms.Panel PanelStatus;
    private System.Windows.Forms.Panel PanelBottom;
    private System.Windows.Forms.Panel PanelGPS;
    private System.Windows.Forms.Label LabelGPS;
    private System.Windows.Forms.RadioButton RadioASidTGravel;
    private System.Windows.Forms.RadioButton RadioASidTPartial;
    private System.Windows.Forms.RadioButton RadioASidTPaved;
    private System.Windows.Forms.CheckBox CheckASidDSnow;
    private System.Windows.Forms.CheckBox CheckASidDVeg;
    private System.Windows.Forms.CheckBox CheckASidDCross;
    private System.Windows.Forms.CheckBox CheckASidDRuts;
    private System.Windows.Forms.CheckBox CheckASidDWash;
    private System.Windows.Forms.CheckBox CheckASidDDrop;
    private System.Windows.Forms.CheckBox CheckASidARemove;
    private System.Windows.Forms.CheckBox CheckASidAReport;
    #endregion

        /// <summary>
        /// Client whose database the control writes to. While it keeps its initial value "Clients",
        /// the track writer, TimerNear_Tick's grid refresh, UpdateGridPatrol and UpdateGridReport
        /// skip their database work.
        /// </summary>
        public string cClient = "Clients";

		/// <summary>
		/// Becomes true only after all three logon dialogs are accepted; AssetControl_Enter shows
		/// the dialogs only while it is false.
		/// </summary>
		bool LoggedOn = false;
		/// <summary>
		/// Set by issue, road-code, status and comment saves. The next grid check in TimerNear_Tick
		/// reloads the patrol grid because of it and then clears it.
		/// </summary>
		bool Updated = false;
		/// <summary>
		/// Starts at 5 so the first TimerNear tick passes the "&gt; 4" test at once. After that the
		/// counter runs 1 to 5, so the grid check happens on every fifth tick.
		/// </summary>
		int TmrCounter = 5;
        /// <summary>
        /// The modeless no-GPS warning opened by CheckGPS. It is kept so a second warning is not
        /// opened while this one shows, and so UpdateGPSStatus can close it when a fix returns.
        /// </summary>
        Form GPSErrMsgBox = null;
        bool AddDone = false;
        private System.ComponentModel.IContainer components = null;

		public AssetControl()
		{
			InitializeComponent();
		}

        /// <summary>
        /// True when the current process is named devenv. Load uses this to skip database,
        /// configuration and GPS start-up while the control is shown in the designer. The process
        /// object is disposed once its name has been read.
        /// </summary>
        public bool HostedDesignMode
        {
            get
            {
                bool dMode = false;

                System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
                dMode = (p.ProcessName.ToLower().Trim() == "devenv");
                p.Dispose();

                return dMode;
            }
        }
		
		/// <summary>
		/// Start-up steps run in a set order. The connection and time zone are set before any
		/// query. Pages are removed before TabsMain_SelectedIndexChanged places the weather page.
		/// Thresholds and status codes load before StartGPS lets TimerNear run. AssetControl_Enter,
		/// which shows the logon dialogs, comes last.
		/// </summary>
		private void AssetControl_Load(object sender, EventArgs e)
		{
            if (!HostedDesignMode)
            {
                // Every later query through Database.GetClientStmt or GetMasterStmt depends on
                // this connection being set first.
                UTC.DataBaseConnection = Database.buildConnStr("belvitor");
                // The time zone comes from the TimeZone setting in the BelviTor.exe configuration.
                UTC.SetCurrentTimeZone(Registration.GetConfigValue("TimeZone", "BelviTor.exe"));

                #region These only needed for Designer Viewing
                // The inspection, forms and map pages are taken out of TabsMain at run time.
                // Because tabForms is removed, SetupAutoForms finds it missing and makes no
                // buttons.
                TabsMain.TabPages.Remove(TabInspect);
                TabsMain.TabPages.Remove(tabForms);
                // Moving TabsSub up 32 pixels puts its page strip out of view. Its pages are
                // chosen by setting SelectedIndex from the category buttons.
                TabsSub.Top = -32; TabsSub.Left = 0;
                // References to both weather pages are kept because TabsMain_SelectedIndexChanged
                // removes one of them, which then can no longer be found through TabsMain.
                WeatherA = TabWeather; WeatherX = TabWeatherX;
                TabsMain.TabPages.Remove(TabMap);
                // The patrol checklist group starts hidden. Its boxes still act as the category
                // filter in UpdateGridPatrol.
                GroupPatrolChkList.Visible = false;
                #endregion

                // The report range starts as today through tomorrow. FillIssues and FillWeather
                // add one more day to the end date, so both whole days are listed.
                DateRFrom.Value = DateTime.Today;
                DateRTo.Value = DateTime.Today.AddDays(1);
                CalendarInc.Visible = false;

                ScaleCtrls(this);
                // Called directly with null arguments to place the weather page for the current
                // mode radios. modeWeatherAMC is read further down, so AssetControl_Enter repeats
                // this call when the AMC format is set.
                TabsMain_SelectedIndexChanged(null, null);

                SetSummerWinter();
                // The banner is built before logon, so its driver, vehicle and route line starts
                // with empty names until TabAdd_Enter or a save rebuilds it.
                StartCodeRotator();

                // A setting of "250" makes RecordTrack write a point after every 250 metres of
                // travel, even with no turn and before the time limit.
                gpsDistToRecord = myConvert.StrToIntDef(Registration.GetConfigValue("GPSDistanceToRecord", "BelviTor.exe"), 100);
                gpsDegreeToRecord = myConvert.StrToIntDef(Registration.GetConfigValue("GPSDegreeToRecord", "BelviTor.exe"), 20);
                gpsTimeToRecord = myConvert.StrToIntDef(Registration.GetConfigValue("GPSTimeToRecord", "BelviTor.exe"), 300);

                // Loaded before StartGPS because each grid refresh driven by TimerNear looks up
                // status names in statusList.
                LoadStatusCodes();
                StartGPS();

                // Read after the earlier TabsMain_SelectedIndexChanged call, which is why
                // AssetControl_Enter arranges the pages again for AMC.
                modeWeatherAMC = (Registration.GetConfigValue("WeatherFormat", "BelviTor.exe") == "A");

                // Called directly so the logon dialogs appear as soon as the control loads,
                // without waiting for it to receive focus.
                AssetControl_Enter(null, null);
            }
		}

        /// <summary>
        /// Replaces statusList with all rows of status_code from the master database, keeping id
        /// and description. The statement is closed in finally even when a fetch throws.
        /// </summary>
        private void LoadStatusCodes()
        {
            SqlStmt S = Database.GetMasterStmt();
            try
            {
                // A new list is built, so reloading never keeps codes from an earlier load.
                statusList = new List<Status>();
                // DoSQL reports whether a first row is available and dbSkip whether another
                // follows, so an empty table leaves the list empty.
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
                S.Close();
                S = null;
            }
        }

		/// <summary>
		/// Runs on Enter and once from Load. A disabled control only hides itself. A logged-on
		/// control only re-arms the no-GPS check. Otherwise the driver, route and vehicle dialogs
		/// run in turn, each preset with the id saved in the configuration. Cancelling any of them
		/// stops the chain and leaves the control hidden.
		/// </summary>
		public void AssetControl_Enter(object sender, EventArgs e)
		{
            if (!this.Enabled)
            {
                this.Hide();
                return;
            }

            if (LoggedOn)
            {
                // Re-entering the control turns the no-GPS check back on and clears GPSAlert, so
                // one more warning can appear.
                timerNoGPS.Enabled = true;
                GPSAlert = false;
            }
            else
            {
                if (this.modeWeatherAMC)
                {
                    RadioAMC.Checked = true;
                    // Load placed the standard weather tab before the setting was read.
                    TabsMain_SelectedIndexChanged(null, null);
                }

                // Saved defaults that do not convert, or are missing, become 0 and are passed to
                // the dialogs as such.
                int defaultDriver = myConvert.StrToIntDef(Registration.GetConfigValue("DefaultDriver", "BelviTor.exe"), 0);
                int defaultRoute = myConvert.StrToIntDef(Registration.GetConfigValue("DefaultRoute", "BelviTor.exe"), 0);
                int defaultVehicle = myConvert.StrToIntDef(Registration.GetConfigValue("DefaultVehicle", "BelviTor.exe"), 0);
                // Put Driver, Route, Vehicle Selectors HERE
                System.Windows.Forms.DialogResult rsp;

                // Each dialog is disposed as soon as it closes; only its DialogResult is read
                // here.
                fDriver fD = new fDriver(cClient, defaultDriver);
                rsp = fD.ShowDialog(this);
                fD.Dispose();
				if (rsp == DialogResult.OK)
                {
                    // The route dialog opens only after a driver was accepted, and the vehicle
                    // dialog only after a route.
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
							// By default the patrol list covers the last seven days up to today.
							// FillIssues adds a day to the end date, so today is included.
							LoggedOn = true;
							DatePFrom.Value = DateTime.Today.AddDays(-7);
							DatePTo.Value = DateTime.Today;
                            System.Configuration.Configuration cfg;
                            string sValue = "";

                            // Only ids above zero are written back, so the next start offers the
                            // same driver, route and vehicle. Saving with
                            // ConfigurationSaveMode.Modified writes the changed settings to the
                            // BelviTor.exe configuration.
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

							// Logon ends on the weather page for the configured format, with its
							// buttons relabelled "Next >>" and "Cancel". CloseWeather restores
							// "&Save" and "&Close" when that page is left.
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

							// The no-GPS check runs only after logon and while focus is in the
							// control; AssetControl_Leave turns it off.
							timerNoGPS.Enabled = true;
							this.Show();
							// Called directly so the grids are sized for the control that has just
							// been shown.
							AssetControl_Resize(null, null);
						}
					}
				}

				// If any dialog was cancelled, LoggedOn stays false. The control stays hidden, and
				// the dialogs appear again on the next Enter.
				if (!LoggedOn) this.Hide();
			}
		}

        /// <summary>
        /// Stops the no-GPS check while focus is elsewhere, so no warning appears for a control the
        /// user has left.
        /// </summary>
        private void AssetControl_Leave(object sender, EventArgs e)
		{
			timerNoGPS.Enabled = false;
		}

        /// <summary>
        /// The patrol grid is reloaded on every fifth tick, and only when a new fix or a save has
        /// flagged it. The GPS status panel is updated on every tick.
        /// </summary>
        private void TimerNear_Tick(object sender, EventArgs e)
		{
			int i;

            ((System.Windows.Forms.Timer)sender).Enabled = false;

            // The timer is stopped for the body and restarted in finally. Application.DoEvents
            // below can process another Tick, and this stops the handler from running inside
            // itself.
            try
            {
                // Called on every tick with null arguments. Its body is empty.
                CheckCurrent_CheckedChanged(null, null);

                if ((++TmrCounter) > 4)
                {
                    TmrCounter = 0;

                    // With cClient still "Clients" there is no database to read, so the refresh is
                    // skipped.
                    if (cClient != "Clients")
                    {
                        // Waits up to nine rounds of 25 ms, about 225 ms, for the GPS event to
                        // release LastGPS. If it is still busy, the refresh waits until the
                        // counter next reaches five.
                        for (i = 0; LastGPS.inUse && (i < 9); i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(25);
                        }

                        if (!LastGPS.inUse)
                        {
                            // LastGPS stays busy while the grid reloads, so the fix used for
                            // distances is not rewritten halfway through. A fix that arrives
                            // meanwhile is dropped by the GPS handler.
                            LastGPS.inUse = true;
                            try
                            {
                                if (LastGPS.newReading || Updated)
                                {
                                    // Both flags are cleared before the reload. A save made during
                                    // the reload sets Updated again and is picked up on a later
                                    // pass.
                                    LastGPS.newReading = false;
                                    Updated = false;

                                    UpdateGridPatrol();
                                }
                            }
                            finally
                            {
                                // Released in finally so a failed reload cannot leave LastGPS
                                // blocked, which would also make the GPS handler drop every fix.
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
            // Runs after the timer is restarted. The panel follows LastGPS.IsValid and closes the
            // warning box when the fix is back.
            UpdateGPSStatus(LastGPS.IsValid);
		}

		/// <summary>
		/// Closes any open issue page and shows the bottom panel again. It then keeps the AMC or
		/// the standard weather page at index 4 to match the checked mode radio. Selecting the
		/// incident tab takes a GPS snapshot, so the incident is placed where the tab was opened.
		/// </summary>
		private void TabsMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabsSub.Visible = false;
			PanelBottom.Visible = true;

			// Called on every tab change. It returns at once unless tabForms is in TabsMain and
			// still has no buttons.
			SetupAutoForms();

			if (RadioAMC.Checked)
			{
				// Insert at index 4 needs at least four pages in TabsMain; the weather page
				// becomes the fifth tab.
				if (TabsMain.TabPages.IndexOf(WeatherA) < 0) TabsMain.TabPages.Insert(4, WeatherA);
				if (TabsMain.TabPages.IndexOf(WeatherX) > -1) TabsMain.TabPages.Remove(WeatherX);
			}
			// If neither mode radio is checked, both weather pages stay as they are.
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
		/// Each category button opens its TabsSub page by index, hides the bottom panel and takes
		/// the GPS snapshot that the page's save will use. The indexes must match the order of the
		/// TabsSub pages and the subPage table.
		/// </summary>
		private void ButtonLane_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 0;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		/// <summary>
		/// Hard surface page; like every category button, it refreshes PrevGPS as the page opens.
		/// </summary>
		private void ButtonHard_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 1;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		/// <summary>
		/// Gravel page, index 2.
		/// </summary>
		private void ButtonGravel_Click(object sender, EventArgs e)
		{
			TabsSub.SelectedIndex = 2;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		/// <summary>
		/// Serves two buttons: ButtonMark opens page 4 and any other sender opens page 3. subPage
		/// must send each category to the same page for ClearSubSection to empty the right page.
		/// </summary>
		private void ButtonMark_Click(object sender, EventArgs e)
		{
			if ((sender != ButtonMark)) TabsSub.SelectedIndex = 3;
			else TabsSub.SelectedIndex = 4;
			TabsSub.Visible = true;
			PanelBottom.Visible = false;
            UpdateGPSSnapshot();
		}

		/// <summary>
		/// Structures page, index 5. ButtonInsSign_Click also reaches it for bridges.
		/// </summary>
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

		/// <summary>
		/// Signs page, index 14. ButtonInsSign_Click also reaches it.
		/// </summary>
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
		/// Lane page save. The four condition boxes and the two action boxes are each turned into
		/// one number through Set. A row is written only when a box is ticked or a note is typed,
		/// so an untouched page closes without a row.
		/// </summary>
		private void ButtonALaBack_Click(object sender, EventArgs e)
		{
			int actions, conditions;
			Set D = new Set(4);

			// The index each box takes becomes part of the stored value, so changing this order
			// changes how saved rows read.
			D[0] = CheckALaCAccident.Checked;
			D[1] = CheckALaCFlooding.Checked;
			D[2] = CheckALaCConstruction.Checked;
			D[3] = CheckALaCWeather.Checked;
			conditions = D.Data;

			// The same Set object is reset to two places and reused for the actions.
			D.Reset(2);
			D[0] = CheckALaAWarningSigns.Checked;
            D[1] = CheckALaAReported.Checked;
			actions = D.Data;

			if ( (conditions > 0) || (actions > 0) || (TextALaNotes.Text.Length > 0) )
			{
				// The Issue fields not set here keep whatever values Issue(true) gives them, and
				// SaveIssue writes all of its fields.
				Issue I = new Issue(true);
				I.Category = (int)Category.Adverse_Lane_Condition;
				I.Condition = conditions;
                I.Action = actions;
                I.Comments = TextALaNotes.Text;
                // GetImages returns a copy, so this issue's list is separate from the button's Tag
                // list that ClearSubSection later drops.
                I.Images = GetImages(ButtonALaImage);
                I.More = GetMoreIssueData(ButtonALaMore);

				// The page is cleared only after a successful write. On failure, including the
				// case with no GPS fix, its entries, photos and measurement options stay for
				// another try.
				if (SaveIssue(I)) ClearSubSection((Category)I.Category);
				else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			
			// The page closes whether or not anything was saved.
			TabsSub.Visible = false;
			PanelBottom.Visible = true;
		}

		/// <summary>
		/// Hard surface save. Type is the index of the checked radio, or -1 when none is checked. A
		/// -1 type alone does not count as an entry, but any ticked condition or action box or a
		/// typed note does.
		/// </summary>
		private void ButtonAHaBack_Click(object sender, EventArgs e)
		{
			int actions, type, conditions;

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

			// Five action boxes in this order: Reported, WarningSigns, Flagged, OPPMTOContacted,
			// RepairScheduled.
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

		/// <summary>
		/// Gravel save. The action boxes are packed as Reported, Removed, WarningSigns,
		/// RepairScheduled, an order that differs from their declarations; this order fixes how a
		/// stored action value reads.
		/// </summary>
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
		/// Serves two pages. ButtonAMarkBack saves markings, with location and condition boxes. Any
		/// other sender saves the side road page, with type, defect and action.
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

				// Side road type: Paved 0, Partial 1, Gravel 2, or -1 when none is chosen.
				if (RadioASidTPaved.Checked) type = 0;
				else if (RadioASidTPartial.Checked) type = 1;
				else if (RadioASidTGravel.Checked) type = 2;
				else type = -1;

				// Six defect boxes: Drop, Wash, Ruts, Cross, Veg, Snow; stored in the Defect
				// field.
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

		/// <summary>
		/// Structures save. The element boxes go into the Element field and the condition boxes
		/// into Condition. Type is SignStructure 0, Bridge 1, Culvert 2, or -1.
		/// </summary>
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

			// The same Set object is reset to four places for the condition boxes.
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

		/// <summary>
		/// Roadside hardware save. Type comes from four radios; the Damaged, Units and Metres boxes
		/// form the defect value.
		/// </summary>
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
				// Data holds a count. It is taken from the units text when Units is ticked,
				// otherwise from the metres text when Metres is ticked. Text that does not convert
				// gives 0, and with both boxes ticked only the units are kept.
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

		/// <summary>
		/// Crash attenuator save. The ten type radios map to 0 through 9 in the order of this
		/// chain.
		/// </summary>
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
				// The element count is stored in Data only when its box is ticked. Otherwise Data
				// keeps the Issue's initial value.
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

		/// <summary>
		/// Drainage save. Five type radios map to 0 through 4, and five defect boxes go into Defect
		/// in the order listed below.
		/// </summary>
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

		/// <summary>
		/// Beaver dams keep the condition as a radio index, Ponding 0 and Flooding 1, not as a set
		/// of boxes. Condition therefore holds -1 when nothing is chosen.
		/// </summary>
		private void ButtonABeavDamsBack_Click(object sender, EventArgs e)
		{
			int cond;

			if (RadioABDCondPonding.Checked) cond = 0;
			else if (RadioABDCondFlooding.Checked) cond = 1;
			else cond = -1;

			// A one-box set for the single Reported action.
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

		/// <summary>
		/// Vegetation save. Type comes from five radios (Trees 0 to GroundCover 4); the
		/// PublicSafety and Visibility boxes form the condition value.
		/// </summary>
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

		/// <summary>
		/// Fences and barriers save. Note that Damaged takes index 0 and PublicSafety index 1, the
		/// reverse of the declaration order.
		/// </summary>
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

		/// <summary>
		/// Electrical plant save. Eight type radios map to 0 through 7. The defect boxes start with
		/// Bulbs and then PowerSupply, an order that fixes how stored values read.
		/// </summary>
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

        /// <summary>
        /// Loads the theme package "th.tssp" from the Themes folder beside the executable, then
        /// applies the name to every Telerik control in the tree. Any failure, such as a missing
        /// file, is swallowed and leaves CurrentTheme and the controls as they were.
        /// </summary>
        public void SetTheme(string th)
        {
            try
            {
                ThemeResolutionService.LoadPackageFile(
                    Path.GetDirectoryName(Application.ExecutablePath) + "\\Themes\\" + th + ".tssp");
                // Recorded only after the package loaded, so SetupAutoForms never gets the name of
                // a theme that failed to load.
                CurrentTheme = th;
                ChangeThemeName(this, th);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the whole control tree depth first. Only controls that implement
        /// IComponentTreeHandler go to myGraphics.ScaleControl, but the children of every control
        /// are visited.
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
        /// Same walk as ScaleCtrls, setting ThemeName on each Telerik control found, including
        /// nested ones inside standard containers.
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
        /// Builds spAction from the chosen action's description. An action containing ADDITIONAL
        /// STAFF asks for drivers and then a time and stores "time|drivers". One containing TOOK
        /// NOTE asks for a typed note. Any other action leaves spAction empty. Upper-casing the
        /// text first makes the match ignore case.
        /// </summary>
        private void CheckSpecials()
        {
            spAction = string.Empty;
            if (actionText.ToUpper().Contains("ADDITIONAL STAFF"))
            {
                string tmp = string.Empty;
                // If the driver selection is cancelled, no time is asked for and spAction stays
                // empty.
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
                        // Runs in finally, so the time part is joined on even if the time dialog
                        // throws. The time always comes first, then "|", then the selection.
                        spAction = frm.sTimeSel + "|" + spAction;
                        frm.Dispose();
                    }
                }
            }
            else if (actionText.ToUpper().Contains("TOOK NOTE"))
                myMessageBox.GetInput("Take Note request", "Enter note:", new Size(480, 120), ref spAction);
        }

        /// <summary>
        /// Opens frmCode on the winter or summer code set for actions or for road conditions,
        /// preset with the current label text. Any result except Cancel counts as a choice. frmCode
        /// leaves the description and code in fCodeText and fCodeCode; the code goes on the label
        /// and the description into actionText or roadConText. Returns whether a choice was made.
        /// </summary>
        private bool GetRoad_Action(bool Action)
        {
            bool retval = false;

            int iss;
            string txt;
            if (Action)
            {
                // Example: in winter mode an action uses set 2 (W_ACTION_ISSUE), and in summer
                // mode a road condition uses set 3 (S_ROAD_ISSUE).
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
                // The form is disposed before its results are read. This works because the results
                // sit in the static fCodeText and fCodeCode, not on the form.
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

        /// <summary>
        /// The labels read "None" until a code is chosen, and both codes are required. When both
        /// are missing, the message names the road condition. After the user confirms,
        /// CheckSpecials runs first so spAction is ready for the action row, and then the banner is
        /// rebuilt with the new texts.
        /// </summary>
        private void SaveRoad_Action()
        {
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

        /// <summary>
        /// Changes only the action. The road condition code chosen earlier is kept, and the pair is
        /// saved after confirmation.
        /// </summary>
        private void buttonAction_Click(object sender, EventArgs e)
        {
            if (GetRoad_Action(true))
            {
                // The snapshot is taken after the code is chosen, so the rows are placed where the
                // user finished choosing.
                UpdateGPSSnapshot();
                SaveRoad_Action();
            }
        }

        /// <summary>
        /// Full road entry: the road code, then the measurement dialog in inline mode (its result
        /// lands on ButtonMore.Tag), photos on ButtonImage.Tag, a note into Condition, and finally
        /// the action code. Condition is emptied first so an old note is not reused. Cancelling the
        /// road code stops everything. Cancelling the action leaves the photos and measurement on
        /// the tags for a later save.
        /// </summary>
        private void buttonRoad_Click(object sender, EventArgs e)
        {
            Condition = String.Empty;
            if (GetRoad_Action(false))
            {
                // buttonRoadCondition is passed as sender so ButtonMore_Click switches fMore to
                // inline mode and still stores the result on ButtonMore.Tag.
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

        /// <summary>
        /// Stores the enum name, raWinter or raSummer, so SetSummerWinter can parse it back on the
        /// next start.
        /// </summary>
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

        /// <summary>
        /// Saves the codes already on the labels without asking for new ones; SaveRoad_Action still
        /// requires both and asks for confirmation.
        /// </summary>
        private void buttonSaveCodes_Click(object sender, EventArgs e)
        {
            SaveRoad_Action();
        }

        /// <summary>
        /// An empty RAMode setting means winter, and a value that Enum.Parse rejects also falls
        /// back to winter through the catch. The radios are then set to match. Setting Checked does
        /// not raise their Click handlers, so nothing is written back.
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
        /// Writes two incidents rows from one snapshot: the road condition with the note from
        /// buttonRoad_Click, and the action with spAction. Each row gets its own id from
        /// GetNextCode, the same date and position, and its own copy of the photos and span points.
        /// Without a valid snapshot nothing is written and no message is shown.
        /// </summary>
        private void SaveRaCodes()
        {
            // A snapshot taken when the code button was pressed is reused; a new one is taken here
            // only if that one is not valid.
            if (!PrevGPS.IsValid)
                UpdateGPSSnapshot();

            if (PrevGPS.IsValid)
            {
                SqlStmt qry = Database.GetClientStmt(cClient);
                try
                {
                    SqlHelper hlp = new SqlHelper();
                    bool isOk = false;
                    // The id is taken before the insert, so a failed insert still uses up a number
                    // in the control table.
                    int auto = GetNextCode("incidents");
                    DateTime dtm = PrevGPS.satTime;

                    hlp.Add("driver", driverId);
                    hlp.Add("route", routeId);
                    hlp.Add("hand_code", vehicleId);
                    hlp.Add("vehicle", vehicleName);
                    hlp.Add("issue_id", auto);
                    hlp.Add("on_date", dtm);

                    // Measurement options from ButtonMore.Tag, shared by both rows; defaults are
                    // used when none were set.
                    MoreIssueData idata = GetMoreIssueData();

                    Location[] pnts;
                    // idata is passed by ref because a recorded span rewrites its distances, and
                    // the second row below reuses the rewritten values.
                    PrepareLocationSave(dtm, PrevGPS.Latitude, PrevGPS.Longitude, ref hlp, ref idata, out pnts);

                    int cat = 0;
                    // The category column holds the numeric code from the label. A label that does
                    // not convert gives 0.
                    if (lblRoadCondition.Text != "None")
                        cat = myConvert.StrToIntDef(lblRoadCondition.Text, 0);

                    hlp.Add("category", cat);
                    hlp.Add("comments", Condition);
                    isOk = qry.DoSQL(hlp.BuildCmd("incidents", true));

                    if (isOk)
                    {
                        // Photos from ButtonImage and those attached in the measurement dialog are
                        // merged. They are saved under each of the two ids, so every photo is
                        // stored twice.
                        List<Bitmap> imgs = GetImages(ButtonImage);
                        CombineImages(ref imgs, idata.Images);
                        SaveImages(auto, dtm, imgs);
                        // Span points are written only after their incident row exists, and under
                        // the same id and date.
                        SaveSpanPoints(auto, dtm, idata.Position == MoreIssueData.LocationMode.lmSpanRecord, pnts);
                    }

                    hlp.Clear();
                    // A second id for the action row. hlp was cleared above, so no column from the
                    // first row carries over.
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
                    // The action row's comments come from CheckSpecials: drivers and time, a note,
                    // or empty.
                    hlp.Add("comments", spAction);
                    isOk = qry.DoSQL(hlp.BuildCmd("incidents", true));
                    if (isOk)
                    {
                        List<Bitmap> imgs = GetImages(ButtonImage);
                        CombineImages(ref imgs, idata.Images);
                        SaveImages(auto, dtm, imgs);
                        SaveSpanPoints(auto, dtm, idata.Position == MoreIssueData.LocationMode.lmSpanRecord, pnts);
                    }


                    // Set even if an insert failed, so the patrol grid reloads on the next fifth
                    // TimerNear tick.
                    Updated = true;
                }
                finally
                {
                    qry.Close();
                    qry = null;
                }

                ///free up the images and more.
                ButtonImage.Tag = null;
                // The tags are cleared only when a snapshot was valid. An attempt without a fix
                // keeps the photos and measurement for the next try.
                ButtonMore.Tag = null;
            }
        }

        /// <summary>
        /// Rebuilds the rotating banner with three lines: the road condition text, the action text,
        /// and the driver, vehicle and route names. Items slide sideways over 50 frames, one every
        /// 5000 ms, without fading. Stop and Clear run first so repeated calls do not stack items.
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

        /// <summary>
        /// Rebuilds the banner each time the issue tab is entered, so names chosen at logon show
        /// there.
        /// </summary>
        private void TabAdd_Enter(object sender, EventArgs e)
        {
            StartCodeRotator();
        }

        /// <summary>
        /// Changing either patrol date reloads the grid at once instead of waiting for the timer.
        /// </summary>
        private void DatePFrom_ValueChanged(object sender, EventArgs e)
        {
            UpdateGridPatrol();
        }

        private void DatePTo_ValueChanged(object sender, EventArgs e)
        {
            UpdateGridPatrol();
        }

        /// <summary>
        /// Clears the placeholder on the first click so a number can be typed;
        /// ButtonIncCancel_Click puts it back.
        /// </summary>
        private void TextIncOPP_Click(object sender, EventArgs e)
        {
            if (TextIncOPP.Text == "OPP Number")
                TextIncOPP.Text = "";
        }

        /// <summary>
        /// Only a change to DateRFrom reloads the report from this handler.
        /// </summary>
        private void DateRFrom_ValueChanged(object sender, EventArgs e)
        {
            UpdateGridReport();
        }

        /// <summary>
        /// Opens fUpdate for the selected row; the row needs at least eight cells. fUpdate writes
        /// back through this instance into incidentComments, incidentStatus and issueImages, which
        /// are reset first so an earlier update is not repeated. On OK, an update row is written
        /// only when there is a comment or a photo, the status is always written, and the grid
        /// reloads.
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

                                // The status name shown in the grid is turned back into its id; an
                                // unknown or empty name gives -1.
                                sCode = GetStatusCode(sStatus);

                                incidentComments = "";
                                incidentStatus = -1;
                                issueImages = null;
                                // Passed in this order: cell 6 issue id, cell 0 date, cell 2
                                // category, the status id and cell 7 comments.
                                fUpdate frm = new fUpdate(this, row.Cells[6].Value.ToString(), row.Cells[0].Value.ToString(), row.Cells[2].Value.ToString(), sCode, row.Cells[7].Value.ToString());
                                DialogResult dr = frm.ShowDialog(this);
                                frm.Dispose();
                                if (dr == DialogResult.OK)
                                {
                                    if (incidentComments.Length > 0 ||
                                        issueImages != null)
                                        if (!SaveIncidentUpdate(row.Cells[6].Value.ToString()))
                                            myMessageBox.Show("Unable to Update Comments.",
                                                "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    // The status is written after the comment row, and whether or
                                    // not that row succeeded.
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

        /// <summary>
        /// Sets the status column of the incident whose issue_id matches. An id that does not
        /// convert becomes 0. Updated is set whether or not the update succeeds.
        /// </summary>
        private bool UpdateStatus(string issueId)
        {
            bool isOk = false;
            SqlStmt qry = Database.GetClientStmt(cClient);
            try
            {
                SqlHelper hlp = new SqlHelper();
                hlp.Add("status", incidentStatus);
                // The SET part is built from hlp, while the WHERE parameter @issue is added to qry
                // itself.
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

        /// <summary>
        /// Adds an incidents_update row for an existing issue, dated with the latest fix's
        /// satellite time rather than the snapshot. It then stores fUpdate's photos under the same
        /// issue id and that date, but only when the row was written.
        /// </summary>
        private bool SaveIncidentUpdate(string issueId)
        {
            bool isOk = false;
            SqlStmt qry = Database.GetClientStmt(cClient);

            // The date is read once before the insert, so the update row and its photos share
            // exactly the same on_date, which SaveImages uses to number the photos.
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
        /// Copies LastGPS into PrevGPS when there is a valid fix and LastGPS is not busy. Otherwise
        /// PrevGPS is reset to zeros, MinValue times and IsValid false, so an older snapshot is
        /// never saved with a new issue. CheckGPS(true) also shows the no-GPS warning when there is
        /// no fix.
        /// </summary>
        private void UpdateGPSSnapshot()
        {
            bool gotPos = false;

            // A busy LastGPS counts as no fix here: the snapshot is cleared rather than waited
            // for.
            if (CheckGPS(true))
                if (!LastGPS.inUse)
                {
                    LastGPS.inUse = true;
                    try
                    {
                        // PrevGPS is never marked busy; only LastGPS is guarded.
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
        /// Also refreshes the snapshot, so calling it while an issue page is open moves the
        /// position that page will be saved with. Returns false and a null position when there is
        /// no valid fix.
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
        /// Appends the pictures taken in fCamera to the list kept in ctrl.Tag. A new list is built
        /// and assigned, so an existing Tag list is replaced rather than changed. Cancel leaves the
        /// tag as it was.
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

        /// <summary>
        /// ButtonMore and buttonRoadCondition share the road-code measurement data on
        /// ButtonMore.Tag, and the road button also puts fMore in inline mode. Any other button
        /// keeps its own MoreIssueData in its Tag. Cancel keeps the earlier data.
        /// </summary>
        private void ButtonMore_Click(object sender, EventArgs e)
        {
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
        /// Takes photos for an issue page, then ticks the page's image box when its button holds at
        /// least one photo. The box shows only the state and is set from the tag list after the
        /// camera closes.
        /// </summary>
        private void ButtonAImage_Click(object sender, EventArgs e)
        {
            ButtonImage_Click(sender, e);

            Button btn = (Button)sender;
            CheckBox cbx = null;
            List<Bitmap> images = GetImages(btn);

            // Each issue page pairs its image button with its image box; the chain below lists all
            // sixteen pairs.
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

        internal List<Bitmap> GetImages(Control ctrl)
        {
            // A copy, so that adding to the list does not add to the list the control keeps.
            if (ctrl.Tag != null)
                return new List<Bitmap>((List<Bitmap>) ctrl.Tag);
            else
                return new List<Bitmap>();
        }

        /// <summary>
        /// ref lets a null images list be replaced by a new one. When both lists are null, images
        /// stays null. The photos in more are added after those in images.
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
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            image.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

            return mStream.ToArray();
        }

        /// <summary>
        /// Numbers photos after the highest sequence already stored for this issue and date: with 1
        /// to 3 present, the first new photo gets 4. Null entries are skipped without using a
        /// number. A photo whose Tag holds a Location also stores its latitude and longitude.
        /// Returns true when at least one insert succeeded, and false for an empty list.
        /// </summary>
        private bool SaveImages(int issue, DateTime date, List<Bitmap> images)
        {
            bool isOk = false;
            SqlStmt qry = Database.GetClientStmt(cClient);
            try
            {

                int next = 0;

                qry.Add("issue", issue);
                qry.Add("date", date);
                // Sequences restart for each on_date, so photos added later through
                // SaveIncidentUpdate, which use a different date, start their own count.
                bool rdy = qry.DoSQL("SELECT MAX(sequence) AS amount FROM incident_photos WHERE issue_id = @issue AND on_date = @date");
                if (rdy)
                    next = qry.ifetch("amount");

                next++;
                for (int i = 0; i < images.Count; i++)
                {
                    if (images[i] != null)
                    {
                        byte[] blob = ConvertImage(images[i]);

                        SqlHelper hlp = new SqlHelper();
                        hlp.Add("issue_id", issue);
                        hlp.Add("sequence", next);
                        hlp.Add("on_date", date);
                        hlp.Add("picture", blob);
                        if (images[i].Tag != null)
                        {
                            Location position = (Location)images[i].Tag;
                            hlp.Add("latitude", position.Latitude);
                            hlp.Add("longitude", position.Longitude);
                        }

                        rdy = qry.DoSQL(hlp.BuildCmd("incident_photos", true));
                        // A single successful insert is enough for true; later failures do not
                        // turn it back to false.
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
        /// Adds the position columns to query according to the measurement mode. Back: the start
        /// comes from fMore.GetNotePosition with DistanceFr, or else the snapshot. Span: the track
        /// points between DistanceFr and DistanceTo, or else the fix. Recorded span: the start and
        /// stop recorded in fMore. Other modes use the fix. The fix itself always goes to olatitude
        /// and olongitude, and the end coordinates are 0 when there is no end.
        /// </summary>
        private void PrepareLocationSave(DateTime date, double latitude, double longitude,
            ref SqlHelper query, ref MoreIssueData data, out Location[] points)
        {
            // points stays null except in the two span modes, and SaveSpanPoints treats null as
            // "no span".
            points = null;
            double slatitude, slongitude;
            double elatitude, elongitude;

            elatitude = 0;
            elongitude = 0;
            if (data.Position == MoreIssueData.LocationMode.lmBack)
            {
                if (!fMore.GetNotePosition(cClient, vehicleId, date, latitude, longitude,
                                        data.DistanceFr, out slatitude, out slongitude))
                {
                    slatitude = PrevGPS.Latitude;
                    slongitude = PrevGPS.Longitude;
                }
            }
            else if (data.Position == MoreIssueData.LocationMode.lmSpan)
            {
                if (fMore.GetSpanPosition(cClient, vehicleId, date, latitude, longitude,
                                data.DistanceFr, data.DistanceTo,
                                out points))
                {
                    // Reversed so points[0] becomes the start and the last entry the end.
                    // SaveSpanPoints uses the same order.
                    Array.Reverse(points);
                    slatitude = points[0].Latitude;
                    slongitude = points[0].Longitude;
                    elatitude = points[points.Length-1].Latitude;
                    elongitude = points[points.Length-1].Longitude;
                }
                else
                {
                    // If the span lookup fails, the fix becomes the start, the end stays 0,0 and
                    // points keeps whatever the call left in it.
                    slatitude = latitude;
                    slongitude = longitude;
                }
            }
            else if (data.Position == MoreIssueData.LocationMode.lmSpanRecord)
            {
                if (data.RecordStart != null && data.RecordStop != null)
                {
                    int recordDist;
                    fMore.GetSpanPosition(cClient, vehicleId, data.RecordStart, data.RecordStop, out recordDist, out points);
                    slatitude = data.RecordStart.Latitude;
                    slongitude = data.RecordStart.Longitude;
                    elatitude = data.RecordStop.Latitude;
                    elongitude = data.RecordStop.Longitude;
                    // data is changed through ref: the recorded span is stored as running from 0
                    // to its measured length.
                    data.DistanceFr = 0;
                    data.DistanceTo = recordDist;
                }
                else
                {
                    // With only a start recorded, the snapshot becomes the start and the recorded
                    // start becomes the end. With neither recorded, the end stays 0,0.
                    slatitude = PrevGPS.Latitude;
                    slongitude = PrevGPS.Longitude;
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
                slatitude = latitude;
                slongitude = longitude;
            }

            query.Add("latitude", slatitude);
            query.Add("longitude", slongitude);
            query.Add("elatitude", elatitude);
            query.Add("elongitude", elongitude);
            query.Add("olatitude", latitude);
            query.Add("olongitude", longitude);

            // read_type stores the mode as its integer value, so the order of LocationMode's
            // members fixes what saved rows mean.
            query.Add("read_type", (int)data.Position);
            query.Add("read_dist_f", data.DistanceFr);
            query.Add("read_dist_t", data.DistanceTo);
        }

        /// <summary>
        /// Measurement options shared by the road-code entry, or a new default object when none
        /// were set.
        /// </summary>
        private MoreIssueData GetMoreIssueData()
        {
            if (ButtonMore.Tag != null)
                return (MoreIssueData)ButtonMore.Tag;
            else
                return new MoreIssueData();
        }

        /// <summary>
        /// Same as the overload above, but reads the Tag of a given issue page's measurement
        /// button.
        /// </summary>
        private MoreIssueData GetMoreIssueData(Button btn)
        {
            if (btn.Tag != null)
                return (MoreIssueData)btn.Tag;
            else
                return new MoreIssueData();
        }

        /// <summary>
        /// Stores span points after the highest sequence already present for the issue and date. A
        /// recorded span stores every point. Otherwise the two end points, which are also stored as
        /// the start and end columns, are left out: five points store indexes 1 to 3, two points
        /// store nothing and count as success, and fewer than two fail. Null points mean no span
        /// and count as success.
        /// </summary>
        private bool SaveSpanPoints(int issue, DateTime date, bool all, 
                                    Location[] points)
        {
            if (points == null) return true;
            if (!all && points.Length <= 2)
                return points.Length == 2;

            bool isOk = false;
            SqlStmt qry = Database.GetClientStmt(cClient);
            try
            {

                int next = 0;

                qry.Add("issue", issue);
                qry.Add("date", date);
                bool rdy = qry.DoSQL("SELECT MAX(sequence) AS amount FROM incident_span_points WHERE issue_id = @issue AND on_date = @date");
                if (rdy)
                    next = qry.ifetch("amount");

                next++;

                int idx, imax;
                // Without all, the loop skips the first and the last point.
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
                    // The result becomes true on the first insert and false after any failed
                    // insert; a later success does not turn it back.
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
        /// Lets the user pick several people of the driver type. fMultiSelect is set up to join the
        /// selection with ";" and hands it back as one string. On Cancel, value is left unchanged
        /// and false is returned.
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
                // The selection is read before the form is disposed in finally; the result is kept
                // only when the dialog was not cancelled.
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
        /// Lists employees of one type as "last, first" with their numbers, ordered by last name,
        /// first name and then number. The enum's integer value is written straight into the WHERE
        /// clause.
        /// </summary>
        private string GetEmployeeTypeSQL(Global.Employee type)
        {
            return string.Format("SELECT e.employee_num, e.last_name + ', ' + e.first_name AS full_name " +
                                    "FROM employee e JOIN employee_to_type j ON e.employee_num = j.employee_num " +
                                    "JOIN employee_types t ON j.type_num = t.code " +
                                    "WHERE t.type = {0} ORDER BY e.last_name, e.first_name, e.employee_num",
                                    (int)type);
        }

        /// <summary>
        /// Disposes the designer's component container when the control is disposed, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    #region GPS
    /// <summary>
    /// Clears the busy and new-reading flags and starts TimerNear, the only thing that starts it.
    /// </summary>
    private void StartGPS()
    {
      // Both flags are cleared before the timer starts, so the first tick does not find LastGPS
      // marked busy or a reading marked new.
      LastGPS.inUse = false;
      LastGPS.newReading = false;
      TimerNear.Enabled = true;
    }

    /// <summary>
    /// frmMain forwards every fix here. A fix that arrives while LastGPS is busy is dropped. A valid
    /// fix of a logged-on vehicle is also kept in its track (MessageIn).
    /// </summary>
    public void GPSLocation_LocationChanged(object sender, NorleRio.Location.LocationChangedEventArgs e)
    {
      // Every field of the fix is copied while LastGPS is held, so readers never see one fix's
      // latitude with another's longitude.
      NorleRio.Location.GpsPosition Position = e.Position;
      if (!LastGPS.inUse)
      {
        LastGPS.inUse = true;
        try
        {
          LastGPS.IsValid = Position.IsValid;
          LastGPS.Latitude = Position.Latitude;
          LastGPS.Longitude = Position.Longitude;
          LastGPS.Heading = Position.Heading;
          LastGPS.Speed = Position.Speed;
          LastGPS.SatelliteCount = Position.SatelliteCount;
          LastGPS.satTime = Position.Time;
          // compTime is the local clock time at arrival. timerNoGPS_Tick compares it with the
          // clock to spot a receiver that has gone silent.
          LastGPS.compTime = DateTime.Now;
          LastGPS.newReading = true;
        }
        finally
        {
          LastGPS.inUse = false;
        }
        // Tracking happens after inUse is cleared, only for valid fixes of a logged-on vehicle
        // (vehicleId above 0) with a client set. Dropped fixes are not tracked either.
        if (Position.IsValid && vehicleId > 0 && cClient != "Clients")
          RecordTrack(Position);
      }
    }

    /// <summary>
    /// The last point written to MessageIn and the running odometer in km. Both live only as long
    /// as this control, so the first fix after start reads the odometer back from the table.
    /// </summary>
    private LastPos lastTrack = null;
    private double odometer = 0;

    /// <summary>
    /// Writes the fix to MessageIn once the vehicle has moved gpsDistToRecord metres, turned
    /// gpsDegreeToRecord degrees while moving, or gpsTimeToRecord seconds have passed since the
    /// last point. The odometer (km) carries on from the vehicle's last recorded point.
    /// </summary>
    private void RecordTrack(NorleRio.Location.GpsPosition pos)
    {
      double dist = 0;
      if (lastTrack != null)
      {
        // A NaN distance counts as no movement.
        dist = Globe.distance(lastTrack.Latitude, lastTrack.Longitude, pos.Latitude, pos.Longitude);
        if (double.IsNaN(dist)) dist = 0;
        // The heading change is folded into 0 to 180: headings 350 and 10 give 340, and 360 - 340
        // = 20 degrees.
        double turn = Math.Abs(pos.Heading - lastTrack.Heading) % 360;
        if (turn > 180) turn = 360 - turn;
        // A point is skipped only when all three hold: it moved less than the distance limit, it
        // was either slower than 4 or turned less than the angle limit, and less time than the
        // time limit has passed since the last point. With limits 100, 20 and 300, a fix 60 m on
        // at speed 30 with a 25 degree turn is written.
        if (dist < gpsDistToRecord && (pos.Speed <= 4 || turn < gpsDegreeToRecord) &&
            (pos.Time - lastTrack.satTime).TotalSeconds < gpsTimeToRecord)
          return;
      }

      SqlStmt qry = Database.GetClientStmt(cClient);
      try
      {
        qry.Add("hand", vehicleId);
        if (lastTrack == null)
          odometer = qry.DoSQL("SELECT MAX(odometer) AS odom FROM MessageIn WHERE hand_code = @hand") ? qry.dfetch("odom") : 0;
        qry.Add("date", pos.Time);
        qry.Add("lat", pos.Latitude);
        qry.Add("lon", pos.Longitude);
        // The stored odometer is the running total plus this step in km: 1500 m from the last
        // point adds 1.5.
        qry.Add("odom", odometer + dist / 1000);
        if (qry.DoSQL("INSERT INTO MessageIn (hand_code, rdate, latitude, longitude, odometer) VALUES (@hand, @date, @lat, @lon, @odom)"))
        {
          // The odometer and lastTrack move on only when the insert succeeds, so after a failure
          // the next fix is measured from the last stored point.
          odometer += dist / 1000;
          lastTrack = new LastPos();
          lastTrack.Latitude = pos.Latitude;
          lastTrack.Longitude = pos.Longitude;
          lastTrack.Heading = pos.Heading;
          lastTrack.satTime = pos.Time;
        }
      }
      finally
      {
        qry.Close();
        qry = null;
      }
    }

    /// <summary>
    /// Whether there is a usable fix; with warn, a missing fix is told in a modeless message that
    /// closes when a fix arrives.
    /// </summary>
    private bool CheckGPS(bool warn)
    {
      // At most one warning is open at a time; once the box is closed and disposed, a new one can
      // open.
      if (!LastGPS.IsValid && warn && (GPSErrMsgBox == null || GPSErrMsgBox.IsDisposed))
        GPSErrMsgBox = myMessageBox.Show("No GPS position available.", false);
      return LastGPS.IsValid;
    }

    private void UpdateGPSStatus(bool valid)
    {
      // Green "GPS" for a valid fix, red "No GPS" otherwise.
      LabelGPS.Text = valid ? "GPS" : "No GPS";
      PanelGPS.BackColor = valid ? Color.LimeGreen : Color.Red;
      // Closes the warning as soon as the fix is valid again, and forgets it so CheckGPS can open
      // a new one later.
      if (valid && GPSErrMsgBox != null)
      {
        if (!GPSErrMsgBox.IsDisposed) GPSErrMsgBox.Close();
        GPSErrMsgBox = null;
      }
    }

    /// <summary>
    /// No fix within the timer's interval counts as no GPS; it is told once until the control is
    /// entered again.
    /// </summary>
    private void timerNoGPS_Tick(object sender, EventArgs e)
    {
      // A fix older than one timer interval is marked invalid. With a 10000 ms interval and the
      // last fix 11 seconds old, this tick clears IsValid. The next fix that arrives sets it
      // again.
      if (LastGPS.compTime.AddMilliseconds(timerNoGPS.Interval) < DateTime.Now)
        LastGPS.IsValid = false;
      // The warning is shown once and then stays suppressed until AssetControl_Enter clears
      // GPSAlert.
      if (!LastGPS.IsValid && !GPSAlert)
      {
        GPSAlert = true;
        CheckGPS(true);
      }
      UpdateGPSStatus(LastGPS.IsValid);
    }
    #endregion

    #region Patrol list and reports
    /// <summary>
    /// The issues between DatePFrom and DatePTo, nearest first while there is a fix. Cells: 0 date,
    /// 1 status, 2 category, 3 vehicle, 4 route, 5 distance (km), 6 issue id, 7 comments.
    /// </summary>
    private void UpdateGridPatrol()
    {
      if (cClient != "Clients")
        FillIssues(GridPatrol, DatePFrom.Value, DatePTo.Value, GroupPatrolChkList);
    }

    private void UpdateGridReport()
    {
      // Nothing is read while no client is set.
      if (cClient == "Clients") return;
      // RadioRInspW selects the weather report. Otherwise issues are listed, filtered by the check
      // boxes in GroupRDetail.
      if (!RadioRInspW.Checked)
        FillIssues(GridReport, DateRFrom.Value, DateRTo.Value, GroupRDetail);
      else
        FillWeather(GridReport, DateRFrom.Value, DateRTo.Value);
    }

    /// <summary>
    /// Only the categories whose filter box (Tag = category) is checked are listed; none checked
    /// lists all.
    /// </summary>
    private void FillIssues(RadGridView grid, DateTime from, DateTime to, Control filters)
    {
      SetColumns(grid, "Date", "Status", "Category", "Vehicle", "Route", "Distance (km)", "Issue", "Comments");
      List<int> cats = new List<int>();
      // A box's Tag holds its category number; a tag that does not convert adds -1 to the filter.
      foreach (Control c in filters.Controls)
        if (c is CheckBox && ((CheckBox)c).Checked) cats.Add(myConvert.StrToIntDef(c.Tag.ToString(), -1));

      // Read once, so every row is measured from the same fix.
      bool gps = LastGPS.IsValid;
      List<KeyValuePair<double, object[]>> rows = new List<KeyValuePair<double, object[]>>();
      SqlStmt qry = Database.GetClientStmt(cClient);
      try
      {
        qry.Add("from", from.Date);
        // The end date's whole day is included: an end on day N gives on_date earlier than day N +
        // 1.
        qry.Add("to", to.Date.AddDays(1));
        bool more = qry.DoSQL("SELECT issue_id, on_date, status, category, vehicle, route, latitude, longitude, comments FROM incidents WHERE on_date >= @from AND on_date < @to ORDER BY on_date DESC");
        while (more)
        {
          int cat = qry.ifetch("category");
          // An empty filter list lets every category through.
          if (cats.Count == 0 || cats.Contains(cat))
          {
            // The straight-line distance from the current fix to the incident's stored start
            // coordinates, in km. Without a fix it is 0 and the cell is blank.
            double dist = gps ? Globe.distance(LastGPS.Latitude, LastGPS.Longitude, qry.dfetch("latitude"), qry.dfetch("longitude")) / 1000 : 0;
            // Categories defined in Category show their names with underscores turned into spaces;
            // other values show as plain numbers. Unknown status ids show blank.
            rows.Add(new KeyValuePair<double, object[]>(dist, new object[] {
              qry.dtfetch("on_date").ToString("yyyy-MM-dd HH:mm"), StatusName(qry.ifetch("status")),
              Enum.IsDefined(typeof(Category), cat) ? ((Category)cat).ToString().Replace('_', ' ') : cat.ToString(),
              qry.fetch("vehicle"), qry.ifetch("route").ToString(), gps ? dist.ToString("0.0") : "",
              qry.ifetch("issue_id").ToString(), qry.fetch("comments") }));
          }
          more = qry.dbSkip();
        }
      }
      finally
      {
        qry.Close();
        qry = null;
      }

      // With a fix, rows are sorted nearest first; without one they keep the query's newest-first
      // order.
      if (gps) rows.Sort((a, b) => a.Key.CompareTo(b.Key));
      // Rows are added only after the query is closed, so the grid is never left half filled by a
      // failed read.
      grid.Rows.Clear();
      foreach (KeyValuePair<double, object[]> r in rows) grid.Rows.Add(r.Value);
    }

    /// <summary>
    /// Weather entries with their codes read back as the captions of the controls they came from.
    /// </summary>
    private void FillWeather(RadGridView grid, DateTime from, DateTime to)
    {
      // AMC rows (format A) fill air temperature, precipitation flags, wind speed text and
      // visibility, leaving road temperature and sky blank. Standard rows turn each stored index
      // back into its radio's caption. The controls must be listed in the same order as in
      // SaveWeather, or saved values read as the wrong captions.
      SetColumns(grid, "Date", "Vehicle", "Air Temp", "Road Temp", "Sky", "Precipitation", "Wind", "Visibility");
      grid.Rows.Clear();
      SqlStmt qry = Database.GetClientStmt(cClient);
      try
      {
        qry.Add("from", from.Date);
        qry.Add("to", to.Date.AddDays(1));
        // Unlike the issue list, weather rows come oldest first and are not filtered or sorted by
        // distance.
        bool more = qry.DoSQL("SELECT * FROM weather WHERE on_date >= @from AND on_date < @to ORDER BY on_date");
        while (more)
        {
          if (qry.fetch("format") == "A")
            grid.Rows.Add(qry.dtfetch("on_date").ToString("yyyy-MM-dd HH:mm"), qry.fetch("vehicle"), qry.fetch("air_temp"), "", "",
              Caption(qry.ifetch("precipitation"), true, CheckWPrAN, CheckWPrA, CheckWPrAR, CheckWPrFR, CheckWPrAS, CheckWPrAW, CheckWPrAD),
              qry.fetch("wind_speed"), Caption(qry.ifetch("visibility"), false, RadioWViG, RadioWViF, RadioWViP, RadioWViX));
          else
            grid.Rows.Add(qry.dtfetch("on_date").ToString("yyyy-MM-dd HH:mm"), qry.fetch("vehicle"), qry.fetch("air_temp"), qry.fetch("road_temp"),
              Caption(qry.ifetch("sky"), false, RadioWSkyClear, RadioWSkyCloudy, RadioWSkyOvercast),
              Caption(qry.ifetch("precipitation"), false, RadioWPerNone, RadioWPerRain, RadioWPerDrySnow, RadioWPerWetSnow, RadioWPerSleet, RadioWPerScatFlurries, RadioWPerFreezRain),
              (Caption(qry.ifetch("wind"), false, RadioWWNone, RadioWWLight, RadioWWModerate, RadioWWStrong) + " " +
               Caption(qry.ifetch("wind_dir"), false, RadioWWDNorth, RadioWWDNorthEast, RadioWWDEast, RadioWWDSouthEast, RadioWWDSouth, RadioWWDSouthWest, RadioWWDWest, RadioWWDNorthWest)).Trim(),
              Caption(qry.ifetch("visibility"), false, RadioWVisGood, RadioWVisFair, RadioWVisPoor));
          more = qry.dbSkip();
        }
      }
      finally
      {
        qry.Close();
        qry = null;
      }
    }

    /// <summary>
    /// The caption of the control at index value, or with flags those of every bit set.
    /// </summary>
    private static string Caption(int value, bool flags, params Control[] set)
    {
      // With flags, value 5 gives the captions of set[0] and set[2] joined by a space. Without
      // flags, value 2 gives the caption of set[2], and -1 or an index past the end gives an empty
      // string.
      string s = "";
      for (int i = 0; i < set.Length; i++)
        if (flags ? ((value >> i) & 1) == 1 : i == value) s += (s.Length > 0 ? " " : "") + set[i].Text;
      return s;
    }

    private static void SetColumns(RadGridView grid, params string[] headers)
    {
      // The patrol and weather layouts both start with "Date", so the second header tells them
      // apart. When the count and the first two headers match, the existing columns are kept.
      if (grid.Columns.Count == headers.Length && grid.Columns[0].HeaderText == headers[0] && grid.Columns[1].HeaderText == headers[1])
        return;
      grid.Columns.Clear();
      foreach (string h in headers)
      {
        // Each column is named after its header text, so headers within one layout must be
        // distinct.
        GridViewTextBoxColumn c = new GridViewTextBoxColumn();
        c.Name = h;
        c.HeaderText = h;
        grid.Columns.Add(c);
      }
    }

    /// <summary>
    /// Returns an empty string for an id that is not in statusList.
    /// </summary>
    private string StatusName(int id)
    {
      foreach (Status s in statusList)
        if (s.id == id) return s.name;
      return string.Empty;
    }

    /// <summary>
    /// The id of a status_code description; -1 when there is none.
    /// </summary>
    private int GetStatusCode(string name)
    {
      // Case is ignored, and when two descriptions match, the first one in statusList wins.
      foreach (Status s in statusList)
        if (string.Equals(s.name, name, StringComparison.OrdinalIgnoreCase)) return s.id;
      return -1;
    }
    #endregion

    #region Issues
    /// <summary>
    /// The next id for table, kept in the client table control (tablename, uniqueid).
    /// </summary>
    private int GetNextCode(string table)
    {
      // Reads the counter and then writes it: uniqueid 41 returns 42 and stores 42. A table with
      // no control row gets 1 and a new row. The read and the write are two separate statements.
      int next = 1;
      SqlStmt qry = Database.GetClientStmt(cClient);
      try
      {
        qry.Add("table", table);
        bool found = qry.DoSQL("SELECT uniqueid FROM control WHERE tablename = @table");
        if (found) next = qry.ifetch("uniqueid") + 1;
        qry.Add("next", next);
        qry.DoSQL(found ? "UPDATE control SET uniqueid = @next WHERE tablename = @table"
                        : "INSERT INTO control (tablename, uniqueid) VALUES (@table, @next)");
      }
      finally
      {
        qry.Close();
        qry = null;
      }
      return next;
    }

    /// <summary>
    /// Writes the issue as an incidents row at the snapshot taken when its page opened, placed as
    /// its measurement options say, then its photos and span points. Nothing is written without a
    /// valid position.
    /// </summary>
    private bool SaveIssue(Issue I)
    {
      // Reuses the snapshot taken when the page opened and takes a new one only if that one is not
      // valid. Without any fix, false is returned and the caller shows its save error.
      if (!PrevGPS.IsValid)
        UpdateGPSSnapshot();
      if (!PrevGPS.IsValid)
        return false;

      bool isOk = false;
      SqlStmt qry = Database.GetClientStmt(cClient);
      try
      {
        SqlHelper hlp = new SqlHelper();
        int auto = GetNextCode("incidents");
        DateTime dtm = PrevGPS.satTime;
        // values and cols must stay in step. Each column gets the placeholder "@name" in hlp, and
        // its value is added to qry under the same name.
        object[] values = { driverId, routeId, vehicleId, vehicleName, auto, dtm, I.Category, I.Type, I.Condition,
                            I.Action, I.Location, I.Defect, I.Element, I.Data, I.Comments };
        string[] cols = { "driver", "route", "hand_code", "vehicle", "issue_id", "on_date", "category", "type", "condition",
                          "action", "location", "defect", "element", "data", "comments" };
        for (int i = 0; i < cols.Length; i++)
        {
          hlp.Add(cols[i], "@" + cols[i], false);
          qry.Add(cols[i], values[i]);
        }

        // A null More gets default options. PrepareLocationSave may change them through ref before
        // SaveSpanPoints reads Position.
        MoreIssueData idata = I.More ?? new MoreIssueData();
        Location[] pnts;
        // The position columns go onto hlp after the issue columns, so they join the same INSERT.
        PrepareLocationSave(dtm, PrevGPS.Latitude, PrevGPS.Longitude, ref hlp, ref idata, out pnts);
        isOk = qry.DoSQL(hlp.BuildCmd("incidents", true));
        if (isOk)
        {
          // A new list is built so adding the measurement photos does not change I.Images.
          List<Bitmap> imgs = new List<Bitmap>(I.Images ?? new List<Bitmap>());
          CombineImages(ref imgs, idata.Images);
          SaveImages(auto, dtm, imgs);
          SaveSpanPoints(auto, dtm, idata.Position == MoreIssueData.LocationMode.lmSpanRecord, pnts);
        }
        // Set even when the insert failed, so the patrol grid reloads on the next refresh.
        Updated = true;
      }
      finally
      {
        qry.Close();
        qry = null;
      }
      return isOk;
    }

    /// <summary>
    /// TabsSub page of each Category.
    /// </summary>
    private static readonly int[] subPage = { 0, 1, 2, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 3 };

    /// <summary>
    /// Clears the choices, notes, photos and measurement options of a category's page.
    /// </summary>
    private void ClearSubSection(Category cat)
    {
      // subPage maps a category value to its page: value 3 opens page 4, value 15 opens page 3,
      // and every other value up to 15 opens the page with its own index. The value must lie from
      // 0 to 15 for the array lookup.
      ClearControls(TabsSub.TabPages[subPage[(int)cat]]);
    }

    /// <summary>
    /// Walks the page's whole tree: radios and boxes are unchecked, text boxes emptied, and button
    /// tags, which hold photos and measurement data, dropped. Labels keep their text.
    /// </summary>
    private static void ClearControls(Control parent)
    {
      foreach (Control c in parent.Controls)
      {
        if (c is RadioButton) ((RadioButton)c).Checked = false;
        else if (c is CheckBox) ((CheckBox)c).Checked = false;
        else if (c is TextBox) c.Text = string.Empty;
        else if (c is Button) c.Tag = null;
        // Recurses into every child, so controls nested in group boxes are cleared too.
        ClearControls(c);
      }
    }

    /// <summary>
    /// Closes the open page without saving or clearing, so its entries remain for the next visit.
    /// </summary>
    private void ButtonACancel_Click(object sender, EventArgs e)
    {
      TabsSub.Visible = false;
      PanelBottom.Visible = true;
    }

    /// <summary>
    /// Debris save. Location is Pavement 0, Shoulder 1, RightOfWay 2, or -1. Reported and Removed
    /// make up the action value in that order.
    /// </summary>
    private void ButtonADebrisBack_Click(object sender, EventArgs e)
    {
      int loc;
      if (RadioADebLPavement.Checked) loc = 0;
      else if (RadioADebLShoulder.Checked) loc = 1;
      else if (RadioADebLRightOfWAy.Checked) loc = 2;
      else loc = -1;

      Set D = new Set(2);
      D[0] = CheckADebAReported.Checked;
      D[1] = CheckADebARemoved.Checked;
      int act = D.Data;

      if ((loc >= 0) || (act > 0) || (TextADebNote.Text.Length > 0))
      {
        Issue I = new Issue(true);
        I.Category = (int)Category.Debris_Condition;
        I.Location = loc;
        I.Action = act;
        I.Comments = TextADebNote.Text;
        I.Images = GetImages(ButtonADebImage);
        I.More = GetMoreIssueData(ButtonADebMore);

        if (SaveIssue(I)) ClearSubSection((Category)I.Category);
        else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      TabsSub.Visible = false;
      PanelBottom.Visible = true;
    }

    /// <summary>
    /// Signs store two radio indexes, type and location, and no action. Choosing either one or
    /// typing a note is enough to save.
    /// </summary>
    private void ButtonASignsBack_Click(object sender, EventArgs e)
    {
      int type, loc;
      if (RadioASignTLegal.Checked) type = 0;
      else if (RadioASignTInformation.Checked) type = 1;
      else if (RadioASignTWarning.Checked) type = 2;
      else if (RadioASignTIllegal.Checked) type = 3;
      else type = -1;

      if (RadioASignLShoulder.Checked) loc = 0;
      else if (RadioASignLFenceLine.Checked) loc = 1;
      else if (RadioASignLOutsideFenLine.Checked) loc = 2;
      else loc = -1;

      if ((type >= 0) || (loc >= 0) || (TextASignsNote.Text.Length > 0))
      {
        Issue I = new Issue(true);
        I.Category = (int)Category.Signs_Defects;
        I.Type = type;
        I.Location = loc;
        I.Comments = TextASignsNote.Text;
        I.Images = GetImages(ButtonASignsImage);
        I.More = GetMoreIssueData(ButtonASignsMore);

        if (SaveIssue(I)) ClearSubSection((Category)I.Category);
        else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      TabsSub.Visible = false;
      PanelBottom.Visible = true;
    }

    /// <summary>
    /// Graffiti save. Location is Bridges 0, RetainingWalls 1, Buildings 2, or -1, and the single
    /// Reported box forms the action value.
    /// </summary>
    private void ButtonAGraffitiBack_Click(object sender, EventArgs e)
    {
      int loc;
      if (RadioAGrafLBridges.Checked) loc = 0;
      else if (RadioAGrafLRetainingWalls.Checked) loc = 1;
      else if (RadioAGrafLBuildings.Checked) loc = 2;
      else loc = -1;

      Set D = new Set(1);
      D[0] = CheckAGrafAReported.Checked;
      int act = D.Data;

      if ((loc >= 0) || (act > 0) || (TextAGrafNote.Text.Length > 0))
      {
        Issue I = new Issue(true);
        I.Category = (int)Category.Graffiti_Condition;
        I.Location = loc;
        I.Action = act;
        I.Comments = TextAGrafNote.Text;
        I.Images = GetImages(ButtonAGrafImage);
        I.More = GetMoreIssueData(ButtonAGrafMore);

        if (SaveIssue(I)) ClearSubSection((Category)I.Category);
        else myMessageBox.Show("Unable to Update Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      TabsSub.Visible = false;
      PanelBottom.Visible = true;
    }
    #endregion

    #region Weather and incident tabs
    /// <summary>
    /// Index of the first checked radio in the given order, or -1 when none is checked. SaveWeather
    /// and FillWeather depend on both passing the radios in the same order.
    /// </summary>
    private static int Picked(params RadioButton[] set)
    {
      for (int i = 0; i < set.Length; i++)
        if (set[i].Checked) return i;
      return -1;
    }

    /// <summary>
    /// Packs the boxes through Set in argument order. Caption with flags reads bit i back as the
    /// caption of set[i].
    /// </summary>
    private static int Flags(params CheckBox[] set)
    {
      Set D = new Set(set.Length);
      for (int i = 0; i < set.Length; i++) D[i] = set[i].Checked;
      return D.Data;
    }

    /// <summary>
    /// A temperature typed as a whole number, else NULL.
    /// </summary>
    private static object Temperature(string text)
    {
      // Accepts whole numbers only, after trimming: " -3 " gives -3, while "12.5" or empty text
      // gives null, which is passed as the parameter value.
      int t;
      return int.TryParse(text.Trim(), out t) ? (object)t : null;
    }

    /// <summary>
    /// Writes one weather row from the AMC tab (format A) or the standard tab (format S), dated
    /// and placed by the current fix when there is one.
    /// </summary>
    private bool SaveWeather(bool amc)
    {
      // Always takes a fresh snapshot. Without a fix, the row is dated DateTime.UtcNow and placed
      // at 0,0 from the cleared snapshot.
      UpdateGPSSnapshot();
      SqlStmt qry = Database.GetClientStmt(cClient);
      try
      {
        qry.Add("driver", driverId);
        qry.Add("route", routeId);
        qry.Add("hand", vehicleId);
        qry.Add("vehicle", vehicleName);
        qry.Add("date", PrevGPS.IsValid ? PrevGPS.satTime : DateTime.UtcNow);
        qry.Add("lat", PrevGPS.Latitude);
        qry.Add("lon", PrevGPS.Longitude);
        qry.Add("format", amc ? "A" : "S");
        // Fields that a format does not have are stored as -1, 0, an empty string or null, as each
        // line sets.
        qry.Add("sky", amc ? -1 : Picked(RadioWSkyClear, RadioWSkyCloudy, RadioWSkyOvercast));
        qry.Add("prec", amc ? Flags(CheckWPrAN, CheckWPrA, CheckWPrAR, CheckWPrFR, CheckWPrAS, CheckWPrAW, CheckWPrAD)
                            : Picked(RadioWPerNone, RadioWPerRain, RadioWPerDrySnow, RadioWPerWetSnow, RadioWPerSleet, RadioWPerScatFlurries, RadioWPerFreezRain));
        qry.Add("wind", amc ? -1 : Picked(RadioWWNone, RadioWWLight, RadioWWModerate, RadioWWStrong));
        qry.Add("dir", amc ? -1 : Picked(RadioWWDNorth, RadioWWDNorthEast, RadioWWDEast, RadioWWDSouthEast, RadioWWDSouth, RadioWWDSouthWest, RadioWWDWest, RadioWWDNorthWest));
        qry.Add("speed", amc ? TextWWind.Text : "");
        qry.Add("vis", amc ? Picked(RadioWViG, RadioWViF, RadioWViP, RadioWViX) : Picked(RadioWVisGood, RadioWVisFair, RadioWVisPoor));
        // fog is a level index on the AMC page and a 1 or 0 flag on the standard page.
        qry.Add("fog", amc ? Picked(RadioWFoL, RadioWFoM, RadioWFoH) : (CheckWVisFog.Checked ? 1 : 0));
        qry.Add("drift", amc ? Picked(RadioWDrL, RadioWDrM, RadioWDrH) : -1);
        // The operations boxes are packed with CU before DLA, which fixes how stored values read.
        qry.Add("oper", amc ? Flags(CheckWOpPAT, CheckWOpOP, CheckWOpOSA, CheckWOpOSG, CheckWOpCU, CheckWOpDLA) : 0);
        qry.Add("road", amc ? Flags(CheckWRoDry, CheckWRoWet, CheckWRoRPSC, CheckWRoRSC, CheckWRoRI, CheckWRoRSP, CheckWRoRSL) : 0);
        qry.Add("air", Temperature(amc ? TextWTemp.Text : ebxAirTemp.Text));
        qry.Add("roadt", amc ? null : Temperature(ebxRoadTemp.Text));
        return qry.DoSQL("INSERT INTO weather (driver, route, hand_code, vehicle, on_date, latitude, longitude, format, sky, precipitation, wind, wind_dir, wind_speed, visibility, fog, drifting, operations, road, air_temp, road_temp) " +
                         "VALUES (@driver, @route, @hand, @vehicle, @date, @lat, @lon, @format, @sky, @prec, @wind, @dir, @speed, @vis, @fog, @drift, @oper, @road, @air, @roadt)");
      }
      finally
      {
        qry.Close();
        qry = null;
      }
    }

    /// <summary>
    /// Leaves a weather tab for the patrol list; the buttons lose their logon captions.
    /// </summary>
    private void CloseWeather(Button save, Button cancel)
    {
      // The "&" marks the access-key letter in each caption.
      save.Text = "&Save";
      cancel.Text = "&Close";
      TabsMain.SelectedTab = TabPatrol;
    }

    private void ButtonWSave_Click(object sender, EventArgs e)
    {
      // The page is left only after a successful save; on failure it stays open with the entries
      // kept.
      if (SaveWeather(true)) CloseWeather(ButtonWSave, ButtonWCancel);
      else myMessageBox.Show("Unable to Save Weather.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void ButtonWCancel_Click(object sender, EventArgs e)
    {
      CloseWeather(ButtonWSave, ButtonWCancel);
    }

    private void ButtonWXSave_Click(object sender, EventArgs e)
    {
      if (SaveWeather(false)) CloseWeather(ButtonWXSave, ButtonWXCancel);
      else myMessageBox.Show("Unable to Save Weather.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void ButtonWXCancel_Click(object sender, EventArgs e)
    {
      CloseWeather(ButtonWXSave, ButtonWXCancel);
    }

    private void RadioWSky_CheckedChanged(object sender, EventArgs e)
    {
      int i = Picked(RadioWSkyClear, RadioWSkyCloudy, RadioWSkyOvercast);
      // The sky picture follows the radio index. When nothing is chosen or the index has no image,
      // the picture is cleared.
      PictureWSky.Image = (i >= 0 && i < ImagesWSky.Images.Count) ? ImagesWSky.Images[i] : null;
    }

    /// <summary>
    /// Saves the OPP incident at the snapshot taken when the tab was selected.
    /// </summary>
    private void ButtonIncSave_Click(object sender, EventArgs e)
    {
      // Uses the snapshot taken when the incident tab was selected, and takes a new one only if
      // that one is not valid. Without a fix the save fails and the message shows.
      if (!PrevGPS.IsValid)
        UpdateGPSSnapshot();
      bool isOk = false;
      if (PrevGPS.IsValid)
      {
        SqlStmt qry = Database.GetClientStmt(cClient);
        try
        {
          // The placeholder text is stored as an empty OPP number.
          qry.Add("opp", TextIncOPP.Text == "OPP Number" ? "" : TextIncOPP.Text);
          qry.Add("date", PrevGPS.satTime);
          qry.Add("driver", driverId);
          qry.Add("route", routeId);
          qry.Add("hand", vehicleId);
          qry.Add("vehicle", vehicleName);
          qry.Add("lat", PrevGPS.Latitude);
          qry.Add("lon", PrevGPS.Longitude);
          qry.Add("note", TextIncNote.Text);
          isOk = qry.DoSQL("INSERT INTO opp_incidents (opp_number, on_date, driver, route, hand_code, vehicle, latitude, longitude, comments) " +
                           "VALUES (@opp, @date, @driver, @route, @hand, @vehicle, @lat, @lon, @note)");
        }
        finally
        {
          qry.Close();
          qry = null;
        }
      }
      // On success the cancel handler resets the fields and returns to the patrol tab.
      if (isOk) ButtonIncCancel_Click(sender, e);
      else myMessageBox.Show("Unable to Save Incident.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void ButtonIncCancel_Click(object sender, EventArgs e)
    {
      // Puts the placeholder back, which TextIncOPP_Click removes on the next click.
      TextIncOPP.Text = "OPP Number";
      TextIncNote.Text = string.Empty;
      TabsMain.SelectedTab = TabPatrol;
    }
    #endregion

    #region Forms, inspection launcher and layout (tabs that Load takes out of TabsMain)
    /// <summary>
    /// Fills the forms tab once with a button per issue page, on the BUTTON_* grid of three columns.
    /// </summary>
    private void SetupAutoForms()
    {
      // Runs only when tabForms is in TabsMain and still has no buttons. Load removes tabForms, so
      // while it stays out this returns at once.
      if (TabsMain.TabPages.IndexOf(tabForms) < 0 || rspButtons.PanelContainer.Controls.Count > 0)
        return;
      for (int i = 0; i < TabsSub.TabPages.Count; i++)
      {
        // Button i goes to column i % 3 and row i / 3: for i = 4, left is 20 + 1 × 233 = 253 and
        // top is 40 + 1 × 45 = 85.
        RadButton b = myControls.newButton(BUTTON_LEFT + (i % 3) * (BUTTON_WIDTH + BUTTON_COL_GAP),
          BUTTON_TOP + (i / 3) * (BUTTON_HEIGHT + BUTTON_ROW_GAP), BUTTON_WIDTH, BUTTON_HEIGHT, TabsSub.TabPages[i].Text, CurrentTheme, i);
        b.Tag = i;
        // b is declared inside the loop, so each delegate captures its own button. A click shows
        // the chosen form's name and page index on lblForm and swaps the button panel for the form
        // panel.
        b.Click += delegate { lblForm.Text = b.Text; lblForm.Tag = b.Tag; rspButtons.Visible = false; rspForms.Visible = true; };
        rspButtons.PanelContainer.Controls.Add(b);
      }
    }

    /// <summary>
    /// Opens the issue page of the chosen form.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
      // Returns the forms tab to its button list first, then opens the chosen page on TabAdd with
      // a fresh snapshot, as a category button does.
      btnCancel_Click(sender, e);
      TabsMain.SelectedTab = TabAdd;
      // lblForm.Tag holds the page index that the clicked form button stored.
      TabsSub.SelectedIndex = (int)lblForm.Tag;
      TabsSub.Visible = true;
      PanelBottom.Visible = false;
      UpdateGPSSnapshot();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      rspForms.Visible = false;
      rspButtons.Visible = true;
    }

    private void tabForms_Resize(object sender, EventArgs e)
    {
      // Both panels take the whole tab, so whichever one is visible fills it.
      rspButtons.Size = rspForms.Size = tabForms.ClientSize;
    }

    /// <summary>
    /// Sign opens the Signs page, Bridge the Structures page with Bridge chosen.
    /// </summary>
    private void ButtonInsSign_Click(object sender, EventArgs e)
    {
      TabsMain.SelectedTab = TabAdd;
      if (sender == ButtonInsBridge)
      {
        ButtonStruct_Click(sender, e);
        // The radio is set after the page has opened, so the page is shown with Bridge already
        // chosen.
        RadioAStTBridge.Checked = true;
      }
      else
        ButtonSigns_Click(sender, e);
    }

    /// <summary>
    /// The lists fill their tabs below their filters.
    /// </summary>
    private void AssetControl_Resize(object sender, EventArgs e)
    {
      // Each grid keeps its Left as a margin on the left, right and bottom, and Math.Max stops a
      // negative size on a small tab. For a tab of 800 × 600 with Left 8 and Top 60, the grid
      // becomes 784 × 532.
      GridPatrol.Size = new Size(Math.Max(0, TabPatrol.ClientSize.Width - 2 * GridPatrol.Left), Math.Max(0, TabPatrol.ClientSize.Height - GridPatrol.Top - GridPatrol.Left));
      GridReport.Size = new Size(Math.Max(0, TabReports.ClientSize.Width - 2 * GridReport.Left), Math.Max(0, TabReports.ClientSize.Height - GridReport.Top - GridReport.Left));
    }

    /// <summary>
    /// The control draws nothing beyond its children.
    /// </summary>
    private void AssetControl_Paint(object sender, PaintEventArgs e)
    {
    }
    #endregion
  }
}
