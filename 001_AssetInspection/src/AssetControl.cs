namespace AssetInspection
{
  using System.Collections.Generic;
  using System.Drawing.Imaging;
  using System.Windows.Forms;
  using Telerik.WinControls.Data;
  using Utils;
  using SBNA = DMT.Services.Location.States;

  
  public partial class AssetControl : UserControl
  {
    #region Constent
    /// <summary>
    /// These kind codes are compared by value. RADIO_CHECK and TEXTBOX must stay distinct, or the
    /// two kinds can no longer be told apart.
    /// </summary>
    private const int RADIO_CHECK = 1;
    private const int TEXTBOX = 2;

    /// <summary>
    /// Layout metrics for the button grid. A button plus its gap spans 225 + 8 = 233 across and 40
    /// + 5 = 45 down. Stepping by those from BUTTON_LEFT and BUTTON_TOP puts the third column at 20
    /// + 2 × 233 = 486 and the third row at 40 + 2 × 45 = 130. Changing a size or gap shifts every
    /// later column or row by that amount times its index.
    /// </summary>
    private const int BUTTON_ROW_GAP = 5;
    private const int BUTTON_COL_GAP = 8;
    private const int BUTTON_TOP = 40;
    private const int BUTTON_LEFT = 20;
    private const int BUTTON_WIDTH = 225;
    private const int BUTTON_HEIGHT = 40;
    #endregion

    /// <summary>
    /// These two tab pages sit outside the designer region, apart from TabWeather and TabWeatherX.
    /// As reference fields they stay null until assigned.
    /// </summary>
    private System.Windows.Forms.TabPage WeatherA;
    private System.Windows.Forms.TabPage WeatherX;

    #region Members
    /// <summary>
    /// Starts as null until a theme is assigned, so readers must allow for null.
    /// </summary>
    private string CurrentTheme;

    /// <summary>
    /// These three are static, so every AssetControl in the process shares them. A value set
    /// through one control is seen by all the others. Condition and spAction start as null.
    /// </summary>
    static RoadActionMode raMode;
    static string Condition;
    static string spAction;
    #endregion

    #region GPS settings
    /// <summary>
    /// These are per-instance, non-const thresholds with defaults 9, 3 and 60. The int type carries
    /// no unit, so each must be compared against GPS values in matching units.
    /// </summary>
    private int gpsDistToRecord = 9;
    private int gpsDegreeToRecord = 3;
    private int gpsTimeToRecord = 60;
    #endregion

    /// <summary>
    /// Starts false for every new control.
    /// </summary>
    private bool modeWeatherAMC = false;
    /// <summary>
    /// Created here, so the list is non-null and empty from construction.
    /// </summary>
    private List<Status> statusList = new List<Status>();
    /// <summary>
    /// Static, so these initialisers run once per AppDomain and every control shares the same two
    /// LastPos objects. LastGPS and PrevGPS are distinct objects, and a change made through any
    /// control shows in all of them.
    /// </summary>
    private static LastPos LastGPS = new LastPos();
    private static LastPos PrevGPS = new LastPos();
    /// <summary>
    /// GPSAlert is per instance and starts false, unlike the shared GPS positions above.
    /// </summary>
    private bool GPSAlert = false;

    #region Designer controls
    /// <summary>
    /// Each of these reference fields is null until assigned. Touching a control before then throws
    /// NullReferenceException.
    /// </summary>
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
    /// <summary>
    /// A WinForms RadioButton with AutoCheck clears its siblings in the same parent. A radio set
    /// therefore allows one choice only while its buttons share a container. CheckBoxes never clear
    /// one another.
    /// </summary>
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
    /// <summary>
    /// CheckWVisFog is a CheckBox, so fog can be marked together with any visibility radio.
    /// </summary>
    private System.Windows.Forms.CheckBox CheckWVisFog;
    private System.Windows.Forms.TabPage TabWeather;
    private System.Windows.Forms.Label LabelWTitle;
    private System.Windows.Forms.GroupBox GroupWPrec;
    /// <summary>
    /// Precipitation here uses CheckBoxes, so several kinds can be ticked at once, or none.
    /// GroupWPrecipitation uses radio buttons instead.
    /// </summary>
    private System.Windows.Forms.CheckBox CheckWPrAN;
    private System.Windows.Forms.CheckBox CheckWPrA;
    private System.Windows.Forms.CheckBox CheckWPrAD;
    private System.Windows.Forms.CheckBox CheckWPrAW;
    private System.Windows.Forms.CheckBox CheckWPrAS;
    private System.Windows.Forms.CheckBox CheckWPrFR;
    private System.Windows.Forms.CheckBox CheckWPrAR;
    /// <summary>
    /// TextWWind and TextWTemp hold free text. Text is a string and may be empty or non-numeric, so
    /// it must be parsed and checked before use as a number.
    /// </summary>
    private System.Windows.Forms.TextBox TextWWind;
    private System.Windows.Forms.TextBox TextWTemp;
    private System.Windows.Forms.Label LabelWWind;
    private System.Windows.Forms.Label LabelWTemp;
    private System.Windows.Forms.GroupBox GroupWRoad;
    /// <summary>
    /// Road-state flags are CheckBoxes and do not exclude one another. Dry and Wet can both be set.
    /// </summary>
    private System.Windows.Forms.CheckBox CheckWRoDry;
    private System.Windows.Forms.CheckBox CheckWRoWet;
    private System.Windows.Forms.CheckBox CheckWRoRPSC;
    private System.Windows.Forms.CheckBox CheckWRoRSC;
    private System.Windows.Forms.CheckBox CheckWRoRI;
    private System.Windows.Forms.CheckBox CheckWRoRSL;
    private System.Windows.Forms.CheckBox CheckWRoRSP;
    private System.Windows.Forms.GroupBox GroupWVis;
    /// <summary>
    /// RadioWViX is a fourth choice in the same set as G, F and P. Only one of the four stays
    /// checked when they share a parent.
    /// </summary>
    private System.Windows.Forms.RadioButton RadioWViG;
    private System.Windows.Forms.RadioButton RadioWViF;
    private System.Windows.Forms.RadioButton RadioWViP;
    private System.Windows.Forms.RadioButton RadioWViX;
    private System.Windows.Forms.GroupBox GroupWOper;
    /// <summary>
    /// Operation flags are independent CheckBoxes. Any combination, including none, is possible.
    /// </summary>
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
    /// <summary>
    /// The element count is free text beside its CheckBox. Ticking the box does not guarantee the
    /// text holds a number, so it must be parsed before use.
    /// </summary>
    private System.Windows.Forms.TextBox TextACASDefNoOfElements;
    private System.Windows.Forms.Button ButtonACrashACBack;
    private System.Windows.Forms.Label LabelACrashAttSys;
    private System.Windows.Forms.TabPage TabRdSide;
    private System.Windows.Forms.GroupBox GroupARSDefect;
    private System.Windows.Forms.CheckBox CheckARSDDamanged;
    private System.Windows.Forms.CheckBox CheckARSDNofUnits;
    private System.Windows.Forms.CheckBox CheckARSDNofMetres;
    /// <summary>
    /// Units and metres are free text, each paired with its own CheckBox. An empty or non-numeric
    /// Text has to be handled when read.
    /// </summary>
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
    /// <summary>
    /// Each asset tab has its own Image CheckBox and buttons. Ticking one does not change the
    /// others.
    /// </summary>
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
    /// <summary>
    /// RadGridView is the Telerik grid control. Its data and columns are set on it directly, not
    /// through these fields.
    /// </summary>
    private Telerik.WinControls.UI.RadGridView GridPatrol;
    private System.Windows.Forms.TabControl TabsMain;
    /// <summary>
    /// System.Windows.Forms.Timer ticks on the UI thread. Tick handlers can touch these controls
    /// directly, but a long handler freezes the form for its whole run.
    /// </summary>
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
    /// <summary>
    /// RadioRInspW and RadioRInspI are true radio buttons. When they share a container, exactly one
    /// stays checked once either is clicked.
    /// </summary>
    private System.Windows.Forms.RadioButton RadioRInspW;
    private System.Windows.Forms.RadioButton RadioRInspI;
    /// <summary>
    /// Despite the Radio prefix, every RadioRDet field is a CheckBox. Any number of report details
    /// can be selected at once, including none.
    /// </summary>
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
    /// <summary>
    /// DateTimePicker.Value is a full DateTime that includes a time of day. A range built from From
    /// and To must treat that time part deliberately, or records late on the last day can fall
    /// outside the range.
    /// </summary>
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
    /// <summary>
    /// Same rule as the report range: DatePFrom and DatePTo carry a time of day as well as a date.
    /// </summary>
    private System.Windows.Forms.DateTimePicker DatePFrom;
    private System.Windows.Forms.Label LabelPFromDate;
    private Telerik.WinControls.UI.RadRotator radRotator1;
    private System.Windows.Forms.GroupBox grpBoxCode;
    private System.Windows.Forms.Button ButtonImage;
    private System.Windows.Forms.Button ButtonMore;
    private System.Windows.Forms.Button buttonSaveCodes;
    /// <summary>
    /// rdoSummer and rdoWinter form a radio pair. One choice holds only while both share a parent.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoSummer;
    private System.Windows.Forms.RadioButton rdoWinter;
    private System.Windows.Forms.Label LabelPTo;
    private System.Windows.Forms.DateTimePicker DatePTo;
    private System.Windows.Forms.GroupBox GroupPatrolChkList;
    /// <summary>
    /// The patrol checklist boxes are independent of one another and of the RadioRDet boxes with
    /// matching asset names. Setting one set does not set the other.
    /// </summary>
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
    /// <summary>
    /// timerNoGPS is a UI-thread WinForms timer like TimerNear, with the same rule about long tick
    /// handlers.
    /// </summary>
    private System.Windows.Forms.Timer timerNoGPS;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// Road and air temperatures are free text. Text may be empty, so it must be parsed and checked
    /// before use as a number.
    /// </summary>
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
    /// <summary>
    /// The side-type choices are radio buttons, one per parent. The defect and action flags after
    /// them are independent CheckBoxes.
    /// </summary>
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
  }
}
