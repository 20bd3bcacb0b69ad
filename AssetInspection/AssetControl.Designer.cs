using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using NorleRio.Library;

namespace AssetInspection
{
    public partial class AssetControl : UserControl
    {
		/// <summary>
		/// Suspends layout, then setup continues in Part2 to Part7, in order.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			TabsMain = new TabControl();
			TabPatrol = new TabPage();
			GroupPatrolChkList = new GroupBox();
			chkPGraffiti = new CheckBox();
			chkPSigns = new CheckBox();
			chkPDebris = new CheckBox();
			chkPElect = new CheckBox();
			chkPFences = new CheckBox();
			chkPStruct = new CheckBox();
			chkPVeg = new CheckBox();
			chkPBeaver = new CheckBox();
			chkPDrain = new CheckBox();
			chkPCrash = new CheckBox();
			chkPRoadside = new CheckBox();
			chkPPave = new CheckBox();
			chkPGravel = new CheckBox();
			chkPHard = new CheckBox();
			chkPLane = new CheckBox();
			LabelPTo = new Label();
			DatePTo = new DateTimePicker();
			LabelPFromDate = new Label();
			DatePFrom = new DateTimePicker();
			GridPatrol = new RadGridView();
			TabAdd = new TabPage();
			TabsSub = new TabControl();
			TabLane = new TabPage();
			ButtonALaX = new Button();
			LabelALaneNotes = new Label();
			TextALaNotes = new TextBox();
			GroupALaAction = new GroupBox();
			CheckALaAWarningSigns = new CheckBox();
			CheckALaAReported = new CheckBox();
			GroupALaCondition = new GroupBox();
			CheckALaCWeather = new CheckBox();
			CheckALaCConstruction = new CheckBox();
			CheckALaCFlooding = new CheckBox();
			CheckALaCAccident = new CheckBox();
			LabelALane = new Label();
			ButtonALaBack = new Button();
			ButtonALaImage = new Button();
			CheckALaImage = new CheckBox();
			ButtonALaMore = new Button();
			TabHard = new TabPage();
			ButtonAHaImage = new Button();
			CheckAHaImage = new CheckBox();
			ButtonAHaMore = new Button();
			ButtonAHaX = new Button();
			LabelAHardSurfacesNotes = new Label();
			TextAHaNotes = new TextBox();
			GroupAHardAction = new GroupBox();
			CheckAHaARepairScheduled = new CheckBox();
			CheckAHaAOPPMTOContacted = new CheckBox();
			CheckAHaAFlagged = new CheckBox();
			CheckAHaAWarningSigns = new CheckBox();
			CheckAHaAReported = new CheckBox();
			GroupAHardCondition = new GroupBox();
			CheckAHaCWaterPonding = new CheckBox();
			CheckAHaCEdgeLoss = new CheckBox();
			CheckAHaCDistortions = new CheckBox();
			CheckAHaCJointFailier = new CheckBox();
			CheckAHaCPotholes = new CheckBox();
			GroupAHardType = new GroupBox();
			RadioAHaTSlurrySeal = new RadioButton();
			RadioAHaTConcrete = new RadioButton();
			RadioAHaTAsphalt = new RadioButton();
			RadioAHaTSurfTreatment = new RadioButton();
			LabelHard = new Label();
			ButtonAHaBack = new Button();
			TabGravel = new TabPage();
			ButtonAGravImage = new Button();
			CheckAGravImage = new CheckBox();
			ButtonAGravMore = new Button();
			ButtonAGrX = new Button();
			LabelAGravNotes = new Label();
			TextAGravNotes = new TextBox();
			GroupAGrAction = new GroupBox();
			CheckAGravARepairScheduled = new CheckBox();
			CheckAGravARemoved = new CheckBox();
			CheckAGravAWarningSigns = new CheckBox();
			CheckAGravAReported = new CheckBox();
			GroupAGrCondition = new GroupBox();
			CheckAGravCDusty = new CheckBox();
			CheckAGravCCrossfall = new CheckBox();
			CheckAGravCWaterPonding = new CheckBox();
			CheckAGravCRocks = new CheckBox();
			CheckAGravCCorrigations = new CheckBox();
			CheckAGravCPotholes = new CheckBox();
			LabelAGravSurfaces = new Label();
			ButtonAGravelBack = new Button();
			TabSide = new TabPage();
			ButtonASidImage = new Button();
			CheckASidImage = new CheckBox();
			ButtonASidMore = new Button();
			ButtonASideX = new Button();
			GroupASideType = new GroupBox();
			RadioASidTGravel = new RadioButton();
			RadioASidTPartial = new RadioButton();
			RadioASidTPaved = new RadioButton();
			LabelASideNotes = new Label();
			TextASideNotes = new TextBox();
			GroupASideDefect = new GroupBox();
			CheckASidDSnow = new CheckBox();
			CheckASidDVeg = new CheckBox();
			CheckASidDCross = new CheckBox();
			CheckASidDRuts = new CheckBox();
			CheckASidDWash = new CheckBox();
			CheckASidDDrop = new CheckBox();
			GroupASideAction = new GroupBox();
			CheckASidARemove = new CheckBox();
			CheckASidAReport = new CheckBox();
			LabelSide = new Label();
			ButtonASideBack = new Button();
			TabMark = new TabPage();
			ButtonAMarImage = new Button();
			CheckAMarImage = new CheckBox();
			ButtonAMarMore = new Button();
			ButtonAMarkX = new Button();
			GroupAMarkCondition = new GroupBox();
			CheckAMarCDayTimeVisibility = new CheckBox();
			CheckAMarCDurability = new CheckBox();
			CheckAMarCReflectivity = new CheckBox();
			LabelAMarkNotes = new Label();
			TextAMarNotes = new TextBox();
			GroupAMarkLocation = new GroupBox();
			CheckAMarLSymbols = new CheckBox();
			CheckAMarLEdgeLines = new CheckBox();
			CheckAMarLSkipCenterLines = new CheckBox();
			LabelMarkings = new Label();
			ButtonAMarkBack = new Button();
			TabStruct = new TabPage();
			ButtonAStImage = new Button();
			CheckAStImage = new CheckBox();
			ButtonAStMore = new Button();
			ButtonAStruX = new Button();
			LabelAStNotes = new Label();
			TextAStNotes = new TextBox();
			GroupAStType = new GroupBox();
			RadioAStTCulvert = new RadioButton();
			RadioAStTBridge = new RadioButton();
			RadioAStTSignStructure = new RadioButton();
			LabelAStructures = new Label();
			ButtonAStructBack = new Button();
			GroupAStCondition = new GroupBox();
			CheckAStCDamaged = new CheckBox();
			CheckAStCBlockage = new CheckBox();
			CheckAStCWashouts = new CheckBox();
			CheckAStCPotholes = new CheckBox();
			GroupAStElement = new GroupBox();
			CheckAStEAbutments = new CheckBox();
			CheckAStEDrains = new CheckBox();
			CheckAStEBarriers = new CheckBox();
			CheckAStEDeck = new CheckBox();
			TabRdSide = new TabPage();
			ButtonARSImage = new Button();
			CheckARSImage = new CheckBox();
			ButtonARSMore = new Button();
			ButtonARoadX = new Button();
			LabelARSNote = new Label();
			TextARSNote = new TextBox();
			LabelARoadside = new Label();
			ButtonARdSdBack = new Button();
			GroupARSType = new GroupBox();
			RadioARSTConBarriers = new RadioButton();
			RadioARSTSteelBGRail = new RadioButton();
			RadioARSTCableGRail = new RadioButton();
			RadioARSTSWPonds = new RadioButton();
			GroupARSDefect = new GroupBox();
			TextARSDNofMetres = new TextBox();
			TextARSDNofUnits = new TextBox();
			CheckARSDNofMetres = new CheckBox();
			CheckARSDNofUnits = new CheckBox();
			CheckARSDDamanged = new CheckBox();
			TabCrashAtSys = new TabPage();
			ButtonACASImage = new Button();
			CheckACASImage = new CheckBox();
			ButtonACASMore = new Button();
			ButtonACASX = new Button();
			LabelACASNote = new Label();
			TextACASNote = new TextBox();
			LabelACrashAttSys = new Label();
			ButtonACrashACBack = new Button();
			GroupACASDefect = new GroupBox();
			TextACASDefNoOfElements = new TextBox();
			CheckACASDefNoOfElements = new CheckBox();
			CheckACASDefDestroyed = new CheckBox();
			CheckACASDefEndDamage = new CheckBox();
			GroupACASType = new GroupBox();
			RadioACASTEccLoader = new RadioButton();
			RadioACASTET2000 = new RadioButton();
			RadioACASTTRACC = new RadioButton();
			RadioACASTQuadGuard = new RadioButton();
			RadioACASTThrieBeam = new RadioButton();
			RadioACASTReact350 = new RadioButton();
			RadioACASTConImpact = new RadioButton();
			RadioACASTTrendETrmnt = new RadioButton();
			RadioACASTHiDro = new RadioButton();
			RadioACASTCATT = new RadioButton();
			TabDrainageSys = new TabPage();
			ButtonADrainImage = new Button();
			CheckADrainImage = new CheckBox();
			ButtonADrainMore = new Button();
			ButtonADrainX = new Button();
			LabelADrainNote = new Label();
			TextADrainNote = new TextBox();
			LabelADrainageSys = new Label();
			ButtonADrainageBack = new Button();
			GroupADrDefect = new GroupBox();
			CheckADrDefBlockage = new CheckBox();
			CheckADrDefWashouts = new CheckBox();
			CheckADrDefDamaged = new CheckBox();
			CheckADrDefFlooding = new CheckBox();
			CheckADrDefWPonding = new CheckBox();
			GroupADrType = new GroupBox();
			RadioADrTInletsOuts = new RadioButton();
			RadioADrTCulverts = new RadioButton();
			RadioADrTSpillways = new RadioButton();
			RadioADrTCurbs = new RadioButton();
			RadioADrTDitches = new RadioButton();
			TabBeaverDams = new TabPage();
			ButtonABDImage = new Button();
			CheckABDImage = new CheckBox();
			ButtonABDMore = new Button();
			ButtonABeavX = new Button();
			LabelABDNote = new Label();
			TextABDNote = new TextBox();
			LabelABeaverDams = new Label();
			ButtonABeavDamsBack = new Button();
			GroupABDAction = new GroupBox();
			CheckABDActReported = new CheckBox();
			GroupABDCondition = new GroupBox();
			RadioABDCondFlooding = new RadioButton();
			RadioABDCondPonding = new RadioButton();
			TabVegetation = new TabPage();
			ButtonAVegImage = new Button();
			CheckAVegImage = new CheckBox();
			ButtonAVegMore = new Button();
			ButtonAVegX = new Button();
			LabelAVegNote = new Label();
			TextAVegNote = new TextBox();
			LabelAVegetation = new Label();
			ButtonAVegetBack = new Button();
			GroupCheckVegCondition = new GroupBox();
			CheckAVegCndVisibility = new CheckBox();
			CheckAVegCndPublicSafety = new CheckBox();
			GroupRadioAVegType = new GroupBox();
			RadioAVegTGroundCover = new RadioButton();
			RadioAVegTWeeds = new RadioButton();
			RadioAVegTGrass = new RadioButton();
			RadioAVegTBrush = new RadioButton();
			RadioAVegTTrees = new RadioButton();
			TabFencesAndBarriers = new TabPage();
			ButtonAFenBImage = new Button();
			CheckAFenBImage = new CheckBox();
			ButtonAFenBMore = new Button();
			ButtonAFBX = new Button();
			LabelAFenBNote = new Label();
			TextAFenBNote = new TextBox();
			LabelAFencesAndB = new Label();
			ButtonFensAndBarrsBack = new Button();
			GroupCheckAFenBarDefect = new GroupBox();
			CheckAFenBarDefDamaged = new CheckBox();
			CheckAFenBarDefPublicSafety = new CheckBox();
			GroupRadAFensBarType = new GroupBox();
			RadioAFenBarTSoundBarriers = new RadioButton();
			RadioAFenBarTFarmFence = new RadioButton();
			RadioAFenBarTSecurityFence = new RadioButton();
			RadioAFenBarTAntiGlareSys = new RadioButton();
			TabElectricalPlant = new TabPage();
			ButtonAElectPlImage = new Button();
			CheckAElectPlImage = new CheckBox();
			ButtonAElectPlMore = new Button();
			ButtonAEPX = new Button();
			LabelAElectPlNote = new Label();
			TextAElectPlNote = new TextBox();
			LabelAElecPlant = new Label();
			ButtonAElectPlBack = new Button();
			GroupCheckAEPlDefect = new GroupBox();
			CheckAEPlDefBases = new CheckBox();
			CheckAEPlDefPoles = new CheckBox();
			CheckAEPlDefWires = new CheckBox();
			CheckAEPlDefCables = new CheckBox();
			CheckAEPlDefBulbs = new CheckBox();
			CheckAEPlDefPowerSupply = new CheckBox();
			GroupRadAEPlType = new GroupBox();
			RadioAEPlTOverheadSignSt = new RadioButton();
			RadioAEPlTUnderpassIllum = new RadioButton();
			RadioAEPlTNavLIghtning = new RadioButton();
			RadioAEPlTVarMessSigns = new RadioButton();
			RadioAEPlTStandardPoles = new RadioButton();
			RadioAEPlTTraficSignals = new RadioButton();
			RadioAEPlTHighMast = new RadioButton();
			RadioAEPlTFlashBeacons = new RadioButton();
			TabDebris = new TabPage();
			ButtonADebImage = new Button();
			CheckADebImage = new CheckBox();
			ButtonADebMore = new Button();
			ButtonADebX = new Button();
			LabelADebNote = new Label();
			TextADebNote = new TextBox();
			LabelADebris = new Label();
			ButtonADebrisBack = new Button();
			GroupADebAction = new GroupBox();
			CheckADebAReported = new CheckBox();
			CheckADebARemoved = new CheckBox();
			GroupADebLocation = new GroupBox();
			RadioADebLRightOfWAy = new RadioButton();
			RadioADebLShoulder = new RadioButton();
			RadioADebLPavement = new RadioButton();
			TabSigns = new TabPage();
			ButtonASignsImage = new Button();
			CheckASignsImage = new CheckBox();
			ButtonASignsMore = new Button();
			ButtonASignX = new Button();
			LabelASignsNote = new Label();
			TextASignsNote = new TextBox();
			LabelASigns = new Label();
			ButtonASignsBack = new Button();
			GroupASignsLocation = new GroupBox();
			RadioASignLOutsideFenLine = new RadioButton();
			RadioASignLFenceLine = new RadioButton();
			RadioASignLShoulder = new RadioButton();
			GroupASignsType = new GroupBox();
			RadioASignTIllegal = new RadioButton();
			RadioASignTWarning = new RadioButton();
			RadioASignTInformation = new RadioButton();
			RadioASignTLegal = new RadioButton();
			TabGraffiti = new TabPage();
			ButtonAGrafImage = new Button();
			CheckAGrafImage = new CheckBox();
			ButtonAGrafMore = new Button();
			ButtonAGrafX = new Button();
			LabelAGrafNote = new Label();
			TextAGrafNote = new TextBox();
			LabelAGraffiti = new Label();
			ButtonAGraffitiBack = new Button();
			GroupCAGrafAction = new GroupBox();
			CheckAGrafAReported = new CheckBox();
			GroupAGrafLocation = new GroupBox();
			RadioAGrafLBuildings = new RadioButton();
			RadioAGrafLRetainingWalls = new RadioButton();
			RadioAGrafLBridges = new RadioButton();
			PanelBottom = new Panel();
			ButtonImage = new Button();
			ButtonMore = new Button();
			ButtonGraff = new Button();
			ButtonSigns = new Button();
			ButtonDebris = new Button();
			ButtonElect = new Button();
			ButtonFence = new Button();
			ButtonVeg = new Button();
			ButtonDam = new Button();
			ButtonDrain = new Button();
			ButtonCrash = new Button();
			ButtonRoad = new Button();
			ButtonStruct = new Button();
			ButtonMark = new Button();
			ButtonSide = new Button();
			ButtonGravel = new Button();
			ButtonHard = new Button();
			ButtonLane = new Button();
			grpBoxCode = new GroupBox();
			GroupAction = new GroupBox();
			panel2 = new Panel();
			lblAction = new Label();
			buttonAction = new Button();
			groupBox2 = new GroupBox();
			panel1 = new Panel();
			lblRoadCondition = new Label();
			buttonRoadCondition = new Button();
			buttonSaveCodes = new Button();
			rdoSummer = new RadioButton();
			rdoWinter = new RadioButton();
			radRotator1 = new RadRotator();
			PanelStatus = new Panel();
			PanelGPS = new Panel();
			LabelGPS = new Label();
			tabForms = new TabPage();
			rspForms = new RadScrollablePanel();
			lblForm = new RadLabel();
			btnCancel = new RadButton();
			btnSave = new RadButton();
			rspButtons = new RadScrollablePanel();
			TabMap = new TabPage();
			PictureMap = new PictureBox();
			TabInspect = new TabPage();
			GroupMode = new GroupBox();
			RadioStandard = new RadioButton();
			RadioAMC = new RadioButton();
			ButtonInsBridge = new Button();
			ButtonInsSign = new Button();
			TabWeather = new TabPage();
			ButtonWCancel = new Button();
			ButtonWSave = new Button();
			GroupWFog = new GroupBox();
			RadioWFoH = new RadioButton();
			RadioWFoM = new RadioButton();
			RadioWFoL = new RadioButton();
			GroupWDrift = new GroupBox();
			RadioWDrH = new RadioButton();
			RadioWDrM = new RadioButton();
			RadioWDrL = new RadioButton();
			GroupWOper = new GroupBox();
			CheckWOpCU = new CheckBox();
			CheckWOpDLA = new CheckBox();
			CheckWOpOSG = new CheckBox();
			CheckWOpOSA = new CheckBox();
			CheckWOpOP = new CheckBox();
			CheckWOpPAT = new CheckBox();
			GroupWVis = new GroupBox();
			RadioWViX = new RadioButton();
			RadioWViP = new RadioButton();
			RadioWViF = new RadioButton();
			RadioWViG = new RadioButton();
			GroupWRoad = new GroupBox();
			CheckWRoRSP = new CheckBox();
			CheckWRoRSL = new CheckBox();
			CheckWRoRI = new CheckBox();
			CheckWRoRSC = new CheckBox();
			CheckWRoRPSC = new CheckBox();
			CheckWRoWet = new CheckBox();
			CheckWRoDry = new CheckBox();
			LabelWTemp = new Label();
			LabelWWind = new Label();
			TextWTemp = new TextBox();
			TextWWind = new TextBox();
			GroupWPrec = new GroupBox();
			CheckWPrAR = new CheckBox();
			CheckWPrFR = new CheckBox();
			CheckWPrAS = new CheckBox();
			CheckWPrAW = new CheckBox();
			CheckWPrAD = new CheckBox();
			CheckWPrA = new CheckBox();
			CheckWPrAN = new CheckBox();
			LabelWTitle = new Label();
			TabWeatherX = new TabPage();
			groupBox1 = new GroupBox();
			label1 = new Label();
			label2 = new Label();
			ebxRoadTemp = new TextBox();
			ebxAirTemp = new TextBox();
			PictureWSky = new PictureBox();
			ButtonWXCancel = new Button();
			ButtonWXSave = new Button();
			GroupWVisibility = new GroupBox();
			CheckWVisFog = new CheckBox();
			RadioWVisPoor = new RadioButton();
			RadioWVisFair = new RadioButton();
			RadioWVisGood = new RadioButton();
			GroupWWindDir = new GroupBox();
			RadioWWDNorthEast = new RadioButton();
			RadioWWDNorthWest = new RadioButton();
			RadioWWDSouthWest = new RadioButton();
			RadioWWDSouthEast = new RadioButton();
			RadioWWDSouth = new RadioButton();
			RadioWWDEast = new RadioButton();
			RadioWWDWest = new RadioButton();
			RadioWWDNorth = new RadioButton();
			GroupWWind = new GroupBox();
			RadioWWStrong = new RadioButton();
			RadioWWModerate = new RadioButton();
			RadioWWLight = new RadioButton();
			RadioWWNone = new RadioButton();
			GroupWPrecipitation = new GroupBox();
			RadioWPerFreezRain = new RadioButton();
			RadioWPerScatFlurries = new RadioButton();
			RadioWPerSleet = new RadioButton();
			RadioWPerWetSnow = new RadioButton();
			RadioWPerDrySnow = new RadioButton();
			RadioWPerRain = new RadioButton();
			RadioWPerNone = new RadioButton();
			GroupWSky = new GroupBox();
			RadioWSkyOvercast = new RadioButton();
			RadioWSkyCloudy = new RadioButton();
			RadioWSkyClear = new RadioButton();
			TabIncident = new TabPage();
			ButtonIncCancel = new Button();
			ButtonIncSave = new Button();
			TextIncOPP = new TextBox();
			CalendarInc = new MonthCalendar();
			LabelIncNote = new Label();
			TextIncNote = new TextBox();
			TabReports = new TabPage();
			LabelRTo = new Label();
			LabelRFrom = new Label();
			DateRTo = new DateTimePicker();
			DateRFrom = new DateTimePicker();
			GroupRDetail = new GroupBox();
			RadioRDetGraf = new CheckBox();
			RadioRDetSigns = new CheckBox();
			RadioRDetDebris = new CheckBox();
			RadioRDetElect = new CheckBox();
			RadioRDetFences = new CheckBox();
			RadioRDetStruct = new CheckBox();
			RadioRDetVeg = new CheckBox();
			RadioRDetBeaver = new CheckBox();
			RadioRDetDrain = new CheckBox();
			RadioRDetCrash = new CheckBox();
			RadioRDetRoad = new CheckBox();
			RadioRDetPave = new CheckBox();
			RadioRDetGravel = new CheckBox();
			RadioRDetHard = new CheckBox();
			RadioRDetLane = new CheckBox();
			GroupRInspType = new GroupBox();
			RadioRInspW = new RadioButton();
			RadioRInspI = new RadioButton();
			GridReport = new RadGridView();
			checkBox33 = new CheckBox();
			checkBox37 = new CheckBox();
			checkBox38 = new CheckBox();
			radioButton7 = new RadioButton();
			radioButton8 = new RadioButton();
			radioButton15 = new RadioButton();
			radioButton16 = new RadioButton();
			radioButton17 = new RadioButton();
			checkBox18 = new CheckBox();
			checkBox31 = new CheckBox();
			checkBox32 = new CheckBox();
			checkBox39 = new CheckBox();
			checkBox56 = new CheckBox();
			TimerNear = new Timer(components);
			ImagesWSky = new ImageList(components);
			ChkRadioImages = new ImageList(components);
			timerNoGPS = new Timer(components);
			TabsMain.SuspendLayout();
			TabPatrol.SuspendLayout();
			GroupPatrolChkList.SuspendLayout();
			((ISupportInitialize)GridPatrol).BeginInit();
			((ISupportInitialize)GridPatrol.MasterTemplate).BeginInit();
			TabAdd.SuspendLayout();
			TabsSub.SuspendLayout();
			TabLane.SuspendLayout();
			GroupALaAction.SuspendLayout();
			GroupALaCondition.SuspendLayout();
			TabHard.SuspendLayout();
			GroupAHardAction.SuspendLayout();
			GroupAHardCondition.SuspendLayout();
			GroupAHardType.SuspendLayout();
			TabGravel.SuspendLayout();
			GroupAGrAction.SuspendLayout();
			GroupAGrCondition.SuspendLayout();
			TabSide.SuspendLayout();
			GroupASideType.SuspendLayout();
			GroupASideDefect.SuspendLayout();
			GroupASideAction.SuspendLayout();
			TabMark.SuspendLayout();
			GroupAMarkCondition.SuspendLayout();
			GroupAMarkLocation.SuspendLayout();
			TabStruct.SuspendLayout();
			GroupAStType.SuspendLayout();
			GroupAStCondition.SuspendLayout();
			GroupAStElement.SuspendLayout();
			TabRdSide.SuspendLayout();
			GroupARSType.SuspendLayout();
			GroupARSDefect.SuspendLayout();
			TabCrashAtSys.SuspendLayout();
			GroupACASDefect.SuspendLayout();
			GroupACASType.SuspendLayout();
			TabDrainageSys.SuspendLayout();
			GroupADrDefect.SuspendLayout();
			GroupADrType.SuspendLayout();
			TabBeaverDams.SuspendLayout();
			GroupABDAction.SuspendLayout();
			GroupABDCondition.SuspendLayout();
			TabVegetation.SuspendLayout();
			GroupCheckVegCondition.SuspendLayout();
			GroupRadioAVegType.SuspendLayout();
			TabFencesAndBarriers.SuspendLayout();
			GroupCheckAFenBarDefect.SuspendLayout();
			GroupRadAFensBarType.SuspendLayout();
			TabElectricalPlant.SuspendLayout();
			GroupCheckAEPlDefect.SuspendLayout();
			GroupRadAEPlType.SuspendLayout();
			TabDebris.SuspendLayout();
			GroupADebAction.SuspendLayout();
			GroupADebLocation.SuspendLayout();
			TabSigns.SuspendLayout();
			GroupASignsLocation.SuspendLayout();
			GroupASignsType.SuspendLayout();
			TabGraffiti.SuspendLayout();
			GroupCAGrafAction.SuspendLayout();
			GroupAGrafLocation.SuspendLayout();
			PanelBottom.SuspendLayout();
			grpBoxCode.SuspendLayout();
			GroupAction.SuspendLayout();
			panel2.SuspendLayout();
			groupBox2.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)radRotator1).BeginInit();
			PanelStatus.SuspendLayout();
			PanelGPS.SuspendLayout();
			tabForms.SuspendLayout();
			((ISupportInitialize)rspForms).BeginInit();
			rspForms.PanelContainer.SuspendLayout();
			((Control)rspForms).SuspendLayout();
			((ISupportInitialize)lblForm).BeginInit();
			((ISupportInitialize)btnCancel).BeginInit();
			((ISupportInitialize)btnSave).BeginInit();
			((ISupportInitialize)rspButtons).BeginInit();
			((Control)rspButtons).SuspendLayout();
			TabMap.SuspendLayout();
			((ISupportInitialize)PictureMap).BeginInit();
			TabInspect.SuspendLayout();
			GroupMode.SuspendLayout();
			TabWeather.SuspendLayout();
			GroupWFog.SuspendLayout();
			GroupWDrift.SuspendLayout();
			GroupWOper.SuspendLayout();
			GroupWVis.SuspendLayout();
			GroupWRoad.SuspendLayout();
			GroupWPrec.SuspendLayout();
			TabWeatherX.SuspendLayout();
			groupBox1.SuspendLayout();
			((ISupportInitialize)PictureWSky).BeginInit();
			GroupWVisibility.SuspendLayout();
			GroupWWindDir.SuspendLayout();
			GroupWWind.SuspendLayout();
			GroupWPrecipitation.SuspendLayout();
			GroupWSky.SuspendLayout();
			TabIncident.SuspendLayout();
			TabReports.SuspendLayout();
			GroupRDetail.SuspendLayout();
			GroupRInspType.SuspendLayout();
			((ISupportInitialize)GridReport).BeginInit();
			((ISupportInitialize)GridReport.MasterTemplate).BeginInit();
			SuspendLayout();
			// TabsMain
			TabsMain.Controls.Add(TabPatrol);
			TabsMain.Controls.Add(TabAdd);
			TabsMain.Controls.Add(tabForms);
			TabsMain.Controls.Add(TabMap);
			TabsMain.Controls.Add(TabInspect);
			TabsMain.Controls.Add(TabWeather);
			TabsMain.Controls.Add(TabWeatherX);
			TabsMain.Controls.Add(TabIncident);
			TabsMain.Controls.Add(TabReports);
			TabsMain.Dock = DockStyle.Fill;
			TabsMain.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TabsMain.ItemSize = new Size(60, 40);
			TabsMain.Location = new Point(0, 0);
			TabsMain.Name = "TabsMain";
			TabsMain.Padding = new Point(10, 3);
			TabsMain.SelectedIndex = 0;
			TabsMain.Size = new Size(1012, 710);
			TabsMain.TabIndex = 24;
			TabsMain.SelectedIndexChanged += TabsMain_SelectedIndexChanged;
			// TabPatrol
			TabPatrol.Controls.Add(GroupPatrolChkList);
			TabPatrol.Controls.Add(LabelPTo);
			TabPatrol.Controls.Add(DatePTo);
			TabPatrol.Controls.Add(LabelPFromDate);
			TabPatrol.Controls.Add(DatePFrom);
			TabPatrol.Controls.Add(GridPatrol);
			TabPatrol.Location = new Point(4, 44);
			TabPatrol.Name = "TabPatrol";
			TabPatrol.Padding = new Padding(3);
			TabPatrol.Size = new Size(1004, 662);
			TabPatrol.TabIndex = 0;
			TabPatrol.Text = "Patrol";
			TabPatrol.UseVisualStyleBackColor = true;
			// GroupPatrolChkList
			GroupPatrolChkList.Controls.Add(chkPGraffiti);
			GroupPatrolChkList.Controls.Add(chkPSigns);
			GroupPatrolChkList.Controls.Add(chkPDebris);
			GroupPatrolChkList.Controls.Add(chkPElect);
			GroupPatrolChkList.Controls.Add(chkPFences);
			GroupPatrolChkList.Controls.Add(chkPStruct);
			GroupPatrolChkList.Controls.Add(chkPVeg);
			GroupPatrolChkList.Controls.Add(chkPBeaver);
			GroupPatrolChkList.Controls.Add(chkPDrain);
			GroupPatrolChkList.Controls.Add(chkPCrash);
			GroupPatrolChkList.Controls.Add(chkPRoadside);
			GroupPatrolChkList.Controls.Add(chkPPave);
			GroupPatrolChkList.Controls.Add(chkPGravel);
			GroupPatrolChkList.Controls.Add(chkPHard);
			GroupPatrolChkList.Controls.Add(chkPLane);
			GroupPatrolChkList.Location = new Point(206, 0);
			GroupPatrolChkList.Name = "GroupPatrolChkList";
			GroupPatrolChkList.Size = new Size(760, 104);
			GroupPatrolChkList.TabIndex = 30;
			GroupPatrolChkList.TabStop = false;
			GroupPatrolChkList.Text = "Report on";
			// chkPGraffiti
			chkPGraffiti.AutoSize = true;
			chkPGraffiti.Location = new Point(656, 72);
			chkPGraffiti.Name = "chkPGraffiti";
			chkPGraffiti.Size = new Size(76, 24);
			chkPGraffiti.TabIndex = 14;
			chkPGraffiti.Tag = "14";
			chkPGraffiti.Text = "Graffiti";
			chkPGraffiti.UseVisualStyleBackColor = true;
			chkPGraffiti.Click += chkPLane_Click;
			// chkPSigns
			chkPSigns.AutoSize = true;
			chkPSigns.Location = new Point(488, 72);
			chkPSigns.Name = "chkPSigns";
			chkPSigns.Size = new Size(68, 24);
			chkPSigns.TabIndex = 13;
			chkPSigns.Tag = "13";
			chkPSigns.Text = "Signs";
			chkPSigns.UseVisualStyleBackColor = true;
			chkPSigns.Click += chkPLane_Click;
			// chkPDebris
			chkPDebris.AutoSize = true;
			chkPDebris.Location = new Point(328, 72);
			chkPDebris.Name = "chkPDebris";
			chkPDebris.Size = new Size(74, 24);
			chkPDebris.TabIndex = 12;
			chkPDebris.Tag = "12";
			chkPDebris.Text = "Debris";
			chkPDebris.UseVisualStyleBackColor = true;
			chkPDebris.Click += chkPLane_Click;
			// chkPElect
			chkPElect.AutoSize = true;
			chkPElect.Location = new Point(160, 72);
			chkPElect.Name = "chkPElect";
			chkPElect.Size = new Size(132, 24);
			chkPElect.TabIndex = 11;
			chkPElect.Tag = "11";
			chkPElect.Text = "Electrical Plant";
			chkPElect.UseVisualStyleBackColor = true;
			chkPElect.Click += chkPLane_Click;
			// chkPFences
			chkPFences.AutoSize = true;
			chkPFences.Location = new Point(8, 72);
			chkPFences.Name = "chkPFences";
			chkPFences.Size = new Size(155, 24);
			chkPFences.TabIndex = 10;
			chkPFences.Tag = "10";
			chkPFences.Text = "Fences && Barriers";
			chkPFences.UseVisualStyleBackColor = true;
			chkPFences.Click += chkPLane_Click;
			// chkPStruct
			chkPStruct.AutoSize = true;
			chkPStruct.Location = new Point(656, 24);
			chkPStruct.Name = "chkPStruct";
			chkPStruct.Size = new Size(102, 24);
			chkPStruct.TabIndex = 4;
			chkPStruct.Tag = "4";
			chkPStruct.Text = "Structures";
			chkPStruct.UseVisualStyleBackColor = true;
			chkPStruct.Click += chkPLane_Click;
			// chkPVeg
			chkPVeg.AutoSize = true;
			chkPVeg.Location = new Point(656, 48);
			chkPVeg.Name = "chkPVeg";
			chkPVeg.Size = new Size(106, 24);
			chkPVeg.TabIndex = 9;
			chkPVeg.Tag = "9";
			chkPVeg.Text = "Vegetation";
			chkPVeg.UseVisualStyleBackColor = true;
			chkPVeg.Click += chkPLane_Click;
			// chkPBeaver
			chkPBeaver.AutoSize = true;
			chkPBeaver.Location = new Point(488, 48);
			chkPBeaver.Name = "chkPBeaver";
			chkPBeaver.Size = new Size(124, 24);
			chkPBeaver.TabIndex = 8;
			chkPBeaver.Tag = "8";
			chkPBeaver.Text = "Beaver Dams";
			chkPBeaver.UseVisualStyleBackColor = true;
			chkPBeaver.Click += chkPLane_Click;
			// chkPDrain
			chkPDrain.AutoSize = true;
			chkPDrain.Location = new Point(328, 48);
			chkPDrain.Name = "chkPDrain";
			chkPDrain.Size = new Size(158, 24);
			chkPDrain.TabIndex = 7;
			chkPDrain.Tag = "7";
			chkPDrain.Text = "Drainage Systems";
			chkPDrain.UseVisualStyleBackColor = true;
			chkPDrain.Click += chkPLane_Click;
			// chkPCrash
			chkPCrash.AutoSize = true;
			chkPCrash.Location = new Point(160, 48);
			chkPCrash.Name = "chkPCrash";
			chkPCrash.Size = new Size(169, 24);
			chkPCrash.TabIndex = 6;
			chkPCrash.Tag = "6";
			chkPCrash.Text = "Crash Attenuating...";
			chkPCrash.UseVisualStyleBackColor = true;
			chkPCrash.Click += chkPLane_Click;
			// chkPRoadside
			chkPRoadside.AutoSize = true;
			chkPRoadside.Location = new Point(8, 48);
			chkPRoadside.Name = "chkPRoadside";
			chkPRoadside.Size = new Size(96, 24);
			chkPRoadside.TabIndex = 5;
			chkPRoadside.Tag = "5";
			chkPRoadside.Text = "Roadside";
			chkPRoadside.UseVisualStyleBackColor = true;
			chkPRoadside.Click += chkPLane_Click;
			// chkPPave
			chkPPave.AutoSize = true;
			chkPPave.Location = new Point(488, 24);
			chkPPave.Name = "chkPPave";
			chkPPave.Size = new Size(167, 24);
			chkPPave.TabIndex = 3;
			chkPPave.Tag = "3";
			chkPPave.Text = "Pavement Markings";
			chkPPave.UseVisualStyleBackColor = true;
			chkPPave.Click += chkPLane_Click;
			// chkPGravel
			chkPGravel.AutoSize = true;
			chkPGravel.Location = new Point(328, 24);
			chkPGravel.Name = "chkPGravel";
			chkPGravel.Size = new Size(142, 24);
			chkPGravel.TabIndex = 2;
			chkPGravel.Tag = "2";
			chkPGravel.Text = "Gravel Surfaces";
			chkPGravel.UseVisualStyleBackColor = true;
			chkPGravel.Click += chkPLane_Click;
			// chkPHard
			chkPHard.AutoSize = true;
			chkPHard.Location = new Point(160, 24);
			chkPHard.Name = "chkPHard";
			chkPHard.Size = new Size(131, 24);
			chkPHard.TabIndex = 1;
			chkPHard.Tag = "1";
			chkPHard.Text = "Hard Surfaces";
			chkPHard.UseVisualStyleBackColor = true;
			chkPHard.Click += chkPLane_Click;
			// chkPLane
			chkPLane.AutoSize = true;
			chkPLane.Location = new Point(8, 24);
			chkPLane.Name = "chkPLane";
			chkPLane.Size = new Size(130, 24);
			chkPLane.TabIndex = 0;
			chkPLane.Tag = "0";
			chkPLane.Text = "Lane Closures";
			chkPLane.UseVisualStyleBackColor = true;
			chkPLane.Click += chkPLane_Click;
			// LabelPTo
			LabelPTo.AutoSize = true;
			LabelPTo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelPTo.Location = new Point(22, 58);
			LabelPTo.Margin = new Padding(8, 0, 8, 0);
			LabelPTo.Name = "LabelPTo";
			LabelPTo.Size = new Size(29, 20);
			LabelPTo.TabIndex = 28;
			LabelPTo.Text = "To";
			// DatePTo
			DatePTo.Format = DateTimePickerFormat.Custom;
			DatePTo.Location = new Point(67, 56);
			DatePTo.Margin = new Padding(8, 7, 8, 7);
			DatePTo.Name = "DatePTo";
			DatePTo.Size = new Size(120, 26);
			DatePTo.TabIndex = 29;
			DatePTo.Value = new DateTime(2011, 5, 31, 0, 0, 0, 0);
			DatePTo.ValueChanged += DatePTo_ValueChanged;
			// LabelPFromDate
			LabelPFromDate.AutoSize = true;
			LabelPFromDate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelPFromDate.Location = new Point(8, 25);
			LabelPFromDate.Margin = new Padding(8, 0, 8, 0);
			LabelPFromDate.Name = "LabelPFromDate";
			LabelPFromDate.Size = new Size(50, 20);
			LabelPFromDate.TabIndex = 26;
			LabelPFromDate.Text = "From";
			// DatePFrom
			DatePFrom.Format = DateTimePickerFormat.Custom;
			DatePFrom.Location = new Point(67, 23);
			DatePFrom.Margin = new Padding(8, 7, 8, 7);
			DatePFrom.Name = "DatePFrom";
			DatePFrom.Size = new Size(120, 26);
			DatePFrom.TabIndex = 27;
			DatePFrom.Value = new DateTime(2011, 5, 31, 0, 0, 0, 0);
			DatePFrom.ValueChanged += DatePFrom_ValueChanged;
			// GridPatrol
			GridPatrol.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			GridPatrol.Location = new Point(6, 110);
			GridPatrol.MasterTemplate.AllowAddNewRow = false;
			GridPatrol.MasterTemplate.AllowDeleteRow = false;
			GridPatrol.MasterTemplate.AllowEditRow = false;
			GridPatrol.MasterTemplate.AutoGenerateColumns = false;
			GridPatrol.Name = "GridPatrol";
			GridPatrol.ReadOnly = true;
			GridPatrol.ShowGroupPanel = false;
			GridPatrol.Size = new Size(331, 76);
			GridPatrol.TabIndex = 0;
			GridPatrol.Text = "Nearby Assets";
			GridPatrol.CellDoubleClick += GridPatrol_CellDoubleClick;
			// TabAdd
			TabAdd.Controls.Add(TabsSub);
			TabAdd.Controls.Add(PanelBottom);
			TabAdd.Controls.Add(ButtonGraff);
			TabAdd.Controls.Add(ButtonSigns);
			TabAdd.Controls.Add(ButtonDebris);
			TabAdd.Controls.Add(ButtonElect);
			TabAdd.Controls.Add(ButtonFence);
			TabAdd.Controls.Add(ButtonVeg);
			TabAdd.Controls.Add(ButtonDam);
			TabAdd.Controls.Add(ButtonDrain);
			TabAdd.Controls.Add(ButtonCrash);
			TabAdd.Controls.Add(ButtonRoad);
			TabAdd.Controls.Add(ButtonStruct);
			TabAdd.Controls.Add(ButtonMark);
			TabAdd.Controls.Add(ButtonSide);
			TabAdd.Controls.Add(ButtonGravel);
			TabAdd.Controls.Add(ButtonHard);
			TabAdd.Controls.Add(ButtonLane);
			TabAdd.Controls.Add(grpBoxCode);
			TabAdd.Controls.Add(radRotator1);
			TabAdd.Location = new Point(4, 44);
			TabAdd.Name = "TabAdd";
			TabAdd.Padding = new Padding(3);
			TabAdd.Size = new Size(1004, 662);
			TabAdd.TabIndex = 1;
			TabAdd.Text = "Add";
			TabAdd.UseVisualStyleBackColor = true;
			TabAdd.Enter += TabAdd_Enter;
			// TabsSub
			TabsSub.Controls.Add(TabLane);
			TabsSub.Controls.Add(TabHard);
			TabsSub.Controls.Add(TabGravel);
			TabsSub.Controls.Add(TabSide);
			TabsSub.Controls.Add(TabMark);
			TabsSub.Controls.Add(TabStruct);
			TabsSub.Controls.Add(TabRdSide);
			TabsSub.Controls.Add(TabCrashAtSys);
			TabsSub.Controls.Add(TabDrainageSys);
			TabsSub.Controls.Add(TabBeaverDams);
			TabsSub.Controls.Add(TabVegetation);
			TabsSub.Controls.Add(TabFencesAndBarriers);
			TabsSub.Controls.Add(TabElectricalPlant);
			TabsSub.Controls.Add(TabDebris);
			TabsSub.Controls.Add(TabSigns);
			TabsSub.Controls.Add(TabGraffiti);
			TabsSub.Location = new Point(120, 112);
			TabsSub.Name = "TabsSub";
			TabsSub.SelectedIndex = 0;
			TabsSub.Size = new Size(896, 538);
			TabsSub.TabIndex = 0;
			TabsSub.Visible = false;
			// TabLane
			TabLane.Controls.Add(ButtonALaX);
			TabLane.Controls.Add(LabelALaneNotes);
			TabLane.Controls.Add(TextALaNotes);
			TabLane.Controls.Add(GroupALaAction);
			TabLane.Controls.Add(GroupALaCondition);
			TabLane.Controls.Add(LabelALane);
			TabLane.Controls.Add(ButtonALaBack);
			TabLane.Controls.Add(ButtonALaImage);
			TabLane.Controls.Add(CheckALaImage);
			TabLane.Controls.Add(ButtonALaMore);
			TabLane.Location = new Point(4, 29);
			TabLane.Name = "TabLane";
			TabLane.Padding = new Padding(3);
			TabLane.Size = new Size(888, 505);
			TabLane.TabIndex = 0;
			TabLane.Text = "Lane";
			TabLane.UseVisualStyleBackColor = true;
			// ButtonALaX
			ButtonALaX.Location = new Point(752, 32);
			ButtonALaX.Name = "ButtonALaX";
			ButtonALaX.Size = new Size(112, 40);
			ButtonALaX.TabIndex = 8;
			ButtonALaX.Text = "Cancel";
			ButtonALaX.UseVisualStyleBackColor = true;
			ButtonALaX.Click += ButtonACancel_Click;
			// LabelALaneNotes
			LabelALaneNotes.AutoSize = true;
			LabelALaneNotes.Location = new Point(24, 192);
			LabelALaneNotes.Name = "LabelALaneNotes";
			LabelALaneNotes.Size = new Size(51, 20);
			LabelALaneNotes.TabIndex = 3;
			LabelALaneNotes.Text = "Notes";
			// TextALaNotes
			TextALaNotes.Location = new Point(24, 216);
			TextALaNotes.MaxLength = 128;
			TextALaNotes.Multiline = true;
			TextALaNotes.Name = "TextALaNotes";
			TextALaNotes.Size = new Size(840, 56);
			TextALaNotes.TabIndex = 4;
			// GroupALaAction
			GroupALaAction.Controls.Add(CheckALaAWarningSigns);
			GroupALaAction.Controls.Add(CheckALaAReported);
			GroupALaAction.Location = new Point(24, 120);
			GroupALaAction.Name = "GroupALaAction";
			GroupALaAction.Size = new Size(248, 64);
			GroupALaAction.TabIndex = 2;
			GroupALaAction.TabStop = false;
			GroupALaAction.Text = "Action";
			// CheckALaAWarningSigns
			CheckALaAWarningSigns.AutoSize = true;
			CheckALaAWarningSigns.FlatAppearance.CheckedBackColor = Color.FromArgb(128, 255, 128);
			CheckALaAWarningSigns.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 255, 255);
			CheckALaAWarningSigns.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			CheckALaAWarningSigns.Location = new Point(112, 24);
			CheckALaAWarningSigns.Name = "CheckALaAWarningSigns";
			CheckALaAWarningSigns.Size = new Size(131, 24);
			CheckALaAWarningSigns.TabIndex = 1;
			CheckALaAWarningSigns.Text = "Warning Signs";
			CheckALaAWarningSigns.UseVisualStyleBackColor = true;
			// CheckALaAReported
			CheckALaAReported.AutoSize = true;
			CheckALaAReported.FlatAppearance.CheckedBackColor = Color.FromArgb(128, 255, 128);
			CheckALaAReported.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 255, 255);
			CheckALaAReported.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			CheckALaAReported.Location = new Point(8, 24);
			CheckALaAReported.Name = "CheckALaAReported";
			CheckALaAReported.Size = new Size(95, 24);
			CheckALaAReported.TabIndex = 0;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
			InitializeComponentPart7();
		}

        void InitializeComponentPart2()
        {
            //
            //CheckALaAReported
            //
            this.CheckALaAReported.Text = "Reported";
            this.CheckALaAReported.UseVisualStyleBackColor = true;
            //
            //GroupALaCondition
            //
            this.GroupALaCondition.Controls.Add(this.CheckALaCWeather);
            this.GroupALaCondition.Controls.Add(this.CheckALaCConstruction);
            this.GroupALaCondition.Controls.Add(this.CheckALaCFlooding);
            this.GroupALaCondition.Controls.Add(this.CheckALaCAccident);
            this.GroupALaCondition.Location = new System.Drawing.Point(24, 48);
            this.GroupALaCondition.Name = "GroupALaCondition";
            this.GroupALaCondition.Size = new System.Drawing.Size(416, 64);
            this.GroupALaCondition.TabIndex = 1;
            this.GroupALaCondition.TabStop = false;
            this.GroupALaCondition.Text = "Condition";
            //
            //CheckALaCWeather
            //
            this.CheckALaCWeather.AutoSize = true;
            this.CheckALaCWeather.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckALaCWeather.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckALaCWeather.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckALaCWeather.Location = new System.Drawing.Point(320, 24);
            this.CheckALaCWeather.Name = "CheckALaCWeather";
            this.CheckALaCWeather.Size = new System.Drawing.Size(89, 24);
            this.CheckALaCWeather.TabIndex = 3;
            this.CheckALaCWeather.Text = "Weather";
            this.CheckALaCWeather.UseVisualStyleBackColor = true;
            //
            //CheckALaCConstruction
            //
            this.CheckALaCConstruction.AutoSize = true;
            this.CheckALaCConstruction.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckALaCConstruction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckALaCConstruction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckALaCConstruction.Location = new System.Drawing.Point(200, 24);
            this.CheckALaCConstruction.Name = "CheckALaCConstruction";
            this.CheckALaCConstruction.Size = new System.Drawing.Size(110, 24);
            this.CheckALaCConstruction.TabIndex = 2;
            this.CheckALaCConstruction.Text = "Contruction";
            this.CheckALaCConstruction.UseVisualStyleBackColor = true;
            //
            //CheckALaCFlooding
            //
            this.CheckALaCFlooding.AutoSize = true;
            this.CheckALaCFlooding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckALaCFlooding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckALaCFlooding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckALaCFlooding.Location = new System.Drawing.Point(104, 24);
            this.CheckALaCFlooding.Name = "CheckALaCFlooding";
            this.CheckALaCFlooding.Size = new System.Drawing.Size(89, 24);
            this.CheckALaCFlooding.TabIndex = 1;
            this.CheckALaCFlooding.Text = "Flooding";
            this.CheckALaCFlooding.UseVisualStyleBackColor = true;
            //
            //CheckALaCAccident
            //
            this.CheckALaCAccident.AutoSize = true;
            this.CheckALaCAccident.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckALaCAccident.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckALaCAccident.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckALaCAccident.Location = new System.Drawing.Point(8, 24);
            this.CheckALaCAccident.Name = "CheckALaCAccident";
            this.CheckALaCAccident.Size = new System.Drawing.Size(90, 24);
            this.CheckALaCAccident.TabIndex = 0;
            this.CheckALaCAccident.Text = "Accident";
            this.CheckALaCAccident.UseVisualStyleBackColor = true;
            //
            //LabelALane
            //
            this.LabelALane.AutoSize = true;
            this.LabelALane.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelALane.Location = new System.Drawing.Point(24, 16);
            this.LabelALane.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelALane.Name = "LabelALane";
            this.LabelALane.Size = new System.Drawing.Size(196, 17);
            this.LabelALane.TabIndex = 0;
            this.LabelALane.Text = "Highway Lane Closures";
            //
            //ButtonALaBack
            //
            this.ButtonALaBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonALaBack.Name = "ButtonALaBack";
            this.ButtonALaBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonALaBack.TabIndex = 7;
            this.ButtonALaBack.Text = "Save";
            this.ButtonALaBack.UseVisualStyleBackColor = true;
            this.ButtonALaBack.Click += new System.EventHandler(ButtonALaBack_Click);
            //
            //ButtonALaImage
            //
            this.ButtonALaImage.Location = new System.Drawing.Point(24, 288);
            this.ButtonALaImage.Name = "ButtonALaImage";
            this.ButtonALaImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonALaImage.TabIndex = 5;
            this.ButtonALaImage.Text = "Add Image";
            this.ButtonALaImage.UseVisualStyleBackColor = true;
            this.ButtonALaImage.Click += new System.EventHandler(ButtonAImage_Click);
            //
            //CheckALaImage
            //
            this.CheckALaImage.AutoSize = true;
            this.CheckALaImage.Enabled = false;
            this.CheckALaImage.Location = new System.Drawing.Point(152, 296);
            this.CheckALaImage.Name = "CheckALaImage";
            this.CheckALaImage.Size = new System.Drawing.Size(156, 24);
            this.CheckALaImage.TabIndex = 6;
            this.CheckALaImage.Text = "Image(s) Included";
            this.CheckALaImage.UseVisualStyleBackColor = true;
            this.CheckALaImage.Click += new System.EventHandler(CheckAImage_Click);
            //
            //ButtonALaMore
            //
            this.ButtonALaMore.Location = new System.Drawing.Point(328, 288);
            this.ButtonALaMore.Name = "ButtonALaMore";
            this.ButtonALaMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonALaMore.TabIndex = 6;
            this.ButtonALaMore.Text = "Measurement Options";
            this.ButtonALaMore.UseVisualStyleBackColor = true;
            this.ButtonALaMore.Click += new System.EventHandler(ButtonMore_Click);
            //
            //TabHard
            //
            this.TabHard.Controls.Add(this.ButtonAHaImage);
            this.TabHard.Controls.Add(this.CheckAHaImage);
            this.TabHard.Controls.Add(this.ButtonAHaMore);
            this.TabHard.Controls.Add(this.ButtonAHaX);
            this.TabHard.Controls.Add(this.LabelAHardSurfacesNotes);
            this.TabHard.Controls.Add(this.TextAHaNotes);
            this.TabHard.Controls.Add(this.GroupAHardAction);
            this.TabHard.Controls.Add(this.GroupAHardCondition);
            this.TabHard.Controls.Add(this.GroupAHardType);
            this.TabHard.Controls.Add(this.LabelHard);
            this.TabHard.Controls.Add(this.ButtonAHaBack);
            this.TabHard.Location = new System.Drawing.Point(4, 29);
            this.TabHard.Name = "TabHard";
            this.TabHard.Padding = new System.Windows.Forms.Padding(3);
            this.TabHard.Size = new System.Drawing.Size(888, 505);
            this.TabHard.TabIndex = 1;
            this.TabHard.Text = "Hard";
            this.TabHard.UseVisualStyleBackColor = true;
            //
            //ButtonAHaImage
            //
            this.ButtonAHaImage.Location = new System.Drawing.Point(24, 360);
            this.ButtonAHaImage.Name = "ButtonAHaImage";
            this.ButtonAHaImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonAHaImage.TabIndex = 6;
            this.ButtonAHaImage.Text = "Add Image";
            this.ButtonAHaImage.UseVisualStyleBackColor = true;
            this.ButtonAHaImage.Click += new System.EventHandler(ButtonAImage_Click);
            //
            //CheckAHaImage
            //
            this.CheckAHaImage.AutoSize = true;
            this.CheckAHaImage.Enabled = false;
            this.CheckAHaImage.Location = new System.Drawing.Point(152, 368);
            this.CheckAHaImage.Name = "CheckAHaImage";
            this.CheckAHaImage.Size = new System.Drawing.Size(156, 24);
            this.CheckAHaImage.TabIndex = 7;
            this.CheckAHaImage.Text = "Image(s) Included";
            this.CheckAHaImage.UseVisualStyleBackColor = true;
            this.CheckAHaImage.Click += new System.EventHandler(CheckAImage_Click);
            //
            //ButtonAHaMore
            //
            this.ButtonAHaMore.Location = new System.Drawing.Point(328, 360);
            this.ButtonAHaMore.Name = "ButtonAHaMore";
            this.ButtonAHaMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonAHaMore.TabIndex = 7;
            this.ButtonAHaMore.Text = "Measurement Options";
            this.ButtonAHaMore.UseVisualStyleBackColor = true;
            this.ButtonAHaMore.Click += new System.EventHandler(ButtonMore_Click);
            //
            //ButtonAHaX
            //
            this.ButtonAHaX.Location = new System.Drawing.Point(752, 32);
            this.ButtonAHaX.Name = "ButtonAHaX";
            this.ButtonAHaX.Size = new System.Drawing.Size(112, 40);
            this.ButtonAHaX.TabIndex = 9;
            this.ButtonAHaX.Text = "Cancel";
            this.ButtonAHaX.UseVisualStyleBackColor = true;
            this.ButtonAHaX.Click += new System.EventHandler(ButtonACancel_Click);
            //
            //LabelAHardSurfacesNotes
            //
            this.LabelAHardSurfacesNotes.AutoSize = true;
            this.LabelAHardSurfacesNotes.Location = new System.Drawing.Point(24, 264);
            this.LabelAHardSurfacesNotes.Name = "LabelAHardSurfacesNotes";
            this.LabelAHardSurfacesNotes.Size = new System.Drawing.Size(51, 17);
            this.LabelAHardSurfacesNotes.TabIndex = 4;
            this.LabelAHardSurfacesNotes.Text = "Notes";
            //
            //TextAHaNotes
            //
            this.TextAHaNotes.Location = new System.Drawing.Point(24, 288);
            this.TextAHaNotes.MaxLength = 128;
            this.TextAHaNotes.Multiline = true;
            this.TextAHaNotes.Name = "TextAHaNotes";
            this.TextAHaNotes.Size = new System.Drawing.Size(840, 56);
            this.TextAHaNotes.TabIndex = 5;
            //
            //GroupAHardAction
            //
            this.GroupAHardAction.Controls.Add(this.CheckAHaARepairScheduled);
            this.GroupAHardAction.Controls.Add(this.CheckAHaAOPPMTOContacted);
            this.GroupAHardAction.Controls.Add(this.CheckAHaAFlagged);
            this.GroupAHardAction.Controls.Add(this.CheckAHaAWarningSigns);
            this.GroupAHardAction.Controls.Add(this.CheckAHaAReported);
            this.GroupAHardAction.Location = new System.Drawing.Point(24, 192);
            this.GroupAHardAction.Name = "GroupAHardAction";
            this.GroupAHardAction.Size = new System.Drawing.Size(696, 64);
            this.GroupAHardAction.TabIndex = 3;
            this.GroupAHardAction.TabStop = false;
            this.GroupAHardAction.Text = "Action";
            //
            //CheckAHaARepairScheduled
            //
            this.CheckAHaARepairScheduled.AutoSize = true;
            this.CheckAHaARepairScheduled.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaARepairScheduled.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaARepairScheduled.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaARepairScheduled.Location = new System.Drawing.Point(536, 24);
            this.CheckAHaARepairScheduled.Name = "CheckAHaARepairScheduled";
            this.CheckAHaARepairScheduled.Size = new System.Drawing.Size(155, 24);
            this.CheckAHaARepairScheduled.TabIndex = 4;
            this.CheckAHaARepairScheduled.Text = "Repair Scheduled";
            this.CheckAHaARepairScheduled.UseVisualStyleBackColor = true;
            //
            //CheckAHaAOPPMTOContacted
            //
            this.CheckAHaAOPPMTOContacted.AutoSize = true;
            this.CheckAHaAOPPMTOContacted.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaAOPPMTOContacted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaAOPPMTOContacted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaAOPPMTOContacted.Location = new System.Drawing.Point(344, 24);
            this.CheckAHaAOPPMTOContacted.Name = "CheckAHaAOPPMTOContacted";
            this.CheckAHaAOPPMTOContacted.Size = new System.Drawing.Size(184, 24);
            this.CheckAHaAOPPMTOContacted.TabIndex = 3;
            this.CheckAHaAOPPMTOContacted.Text = "OPP / MTO Contacted";
            this.CheckAHaAOPPMTOContacted.UseVisualStyleBackColor = true;
            //
            //CheckAHaAFlagged
            //
            this.CheckAHaAFlagged.AutoSize = true;
            this.CheckAHaAFlagged.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaAFlagged.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaAFlagged.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaAFlagged.Location = new System.Drawing.Point(248, 24);
            this.CheckAHaAFlagged.Name = "CheckAHaAFlagged";
            this.CheckAHaAFlagged.Size = new System.Drawing.Size(86, 24);
            this.CheckAHaAFlagged.TabIndex = 2;
            this.CheckAHaAFlagged.Text = "Flagged";
            this.CheckAHaAFlagged.UseVisualStyleBackColor = true;
            //
            //CheckAHaAWarningSigns
            //
            this.CheckAHaAWarningSigns.AutoSize = true;
            this.CheckAHaAWarningSigns.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaAWarningSigns.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaAWarningSigns.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaAWarningSigns.Location = new System.Drawing.Point(112, 24);
            this.CheckAHaAWarningSigns.Name = "CheckAHaAWarningSigns";
            this.CheckAHaAWarningSigns.Size = new System.Drawing.Size(131, 24);
            this.CheckAHaAWarningSigns.TabIndex = 1;
            this.CheckAHaAWarningSigns.Text = "Warning Signs";
            this.CheckAHaAWarningSigns.UseVisualStyleBackColor = true;
            //
            //CheckAHaAReported
            //
            this.CheckAHaAReported.AutoSize = true;
            this.CheckAHaAReported.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaAReported.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaAReported.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaAReported.Location = new System.Drawing.Point(8, 24);
            this.CheckAHaAReported.Name = "CheckAHaAReported";
            this.CheckAHaAReported.Size = new System.Drawing.Size(95, 24);
            this.CheckAHaAReported.TabIndex = 0;
            this.CheckAHaAReported.Text = "Reported";
            this.CheckAHaAReported.UseVisualStyleBackColor = true;
            //
            //GroupAHardCondition
            //
            this.GroupAHardCondition.Controls.Add(this.CheckAHaCWaterPonding);
            this.GroupAHardCondition.Controls.Add(this.CheckAHaCEdgeLoss);
            this.GroupAHardCondition.Controls.Add(this.CheckAHaCDistortions);
            this.GroupAHardCondition.Controls.Add(this.CheckAHaCJointFailier);
            this.GroupAHardCondition.Controls.Add(this.CheckAHaCPotholes);
            this.GroupAHardCondition.Location = new System.Drawing.Point(24, 120);
            this.GroupAHardCondition.Name = "GroupAHardCondition";
            this.GroupAHardCondition.Size = new System.Drawing.Size(576, 64);
            this.GroupAHardCondition.TabIndex = 2;
            this.GroupAHardCondition.TabStop = false;
            this.GroupAHardCondition.Text = "Condition";
            //
            //CheckAHaCWaterPonding
            //
            this.CheckAHaCWaterPonding.AutoSize = true;
            this.CheckAHaCWaterPonding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaCWaterPonding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaCWaterPonding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaCWaterPonding.Location = new System.Drawing.Point(440, 24);
            this.CheckAHaCWaterPonding.Name = "CheckAHaCWaterPonding";
            this.CheckAHaCWaterPonding.Size = new System.Drawing.Size(133, 24);
            this.CheckAHaCWaterPonding.TabIndex = 4;
            this.CheckAHaCWaterPonding.Text = "Water Ponding";
            this.CheckAHaCWaterPonding.UseVisualStyleBackColor = true;
            //
            //CheckAHaCEdgeLoss
            //
            this.CheckAHaCEdgeLoss.AutoSize = true;
            this.CheckAHaCEdgeLoss.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaCEdgeLoss.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaCEdgeLoss.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaCEdgeLoss.Location = new System.Drawing.Point(328, 24);
            this.CheckAHaCEdgeLoss.Name = "CheckAHaCEdgeLoss";
            this.CheckAHaCEdgeLoss.Size = new System.Drawing.Size(104, 24);
            this.CheckAHaCEdgeLoss.TabIndex = 3;
            this.CheckAHaCEdgeLoss.Text = "Edge Loss";
            this.CheckAHaCEdgeLoss.UseVisualStyleBackColor = true;
            //
            //CheckAHaCDistortions
            //
            this.CheckAHaCDistortions.AutoSize = true;
            this.CheckAHaCDistortions.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaCDistortions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaCDistortions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaCDistortions.Location = new System.Drawing.Point(216, 24);
            this.CheckAHaCDistortions.Name = "CheckAHaCDistortions";
            this.CheckAHaCDistortions.Size = new System.Drawing.Size(104, 24);
            this.CheckAHaCDistortions.TabIndex = 2;
            this.CheckAHaCDistortions.Text = "Distortions";
            this.CheckAHaCDistortions.UseVisualStyleBackColor = true;
            //
            //CheckAHaCJointFailier
            //
            this.CheckAHaCJointFailier.AutoSize = true;
            this.CheckAHaCJointFailier.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaCJointFailier.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaCJointFailier.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaCJointFailier.Location = new System.Drawing.Point(104, 24);
            this.CheckAHaCJointFailier.Name = "CheckAHaCJointFailier";
            this.CheckAHaCJointFailier.Size = new System.Drawing.Size(108, 24);
            this.CheckAHaCJointFailier.TabIndex = 1;
            this.CheckAHaCJointFailier.Text = "Joint Failier";
            this.CheckAHaCJointFailier.UseVisualStyleBackColor = true;
            //
            //CheckAHaCPotholes
            //
            this.CheckAHaCPotholes.AutoSize = true;
            this.CheckAHaCPotholes.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAHaCPotholes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAHaCPotholes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAHaCPotholes.Location = new System.Drawing.Point(8, 24);
            this.CheckAHaCPotholes.Name = "CheckAHaCPotholes";
            this.CheckAHaCPotholes.Size = new System.Drawing.Size(90, 24);
            this.CheckAHaCPotholes.TabIndex = 0;
            this.CheckAHaCPotholes.Text = "Potholes";
            this.CheckAHaCPotholes.UseVisualStyleBackColor = true;
            //
            //GroupAHardType
            //
            this.GroupAHardType.Controls.Add(this.RadioAHaTSlurrySeal);
            this.GroupAHardType.Controls.Add(this.RadioAHaTConcrete);
            this.GroupAHardType.Controls.Add(this.RadioAHaTAsphalt);
            this.GroupAHardType.Controls.Add(this.RadioAHaTSurfTreatment);
            this.GroupAHardType.Location = new System.Drawing.Point(24, 48);
            this.GroupAHardType.Name = "GroupAHardType";
            this.GroupAHardType.Size = new System.Drawing.Size(480, 64);
            this.GroupAHardType.TabIndex = 1;
            this.GroupAHardType.TabStop = false;
            this.GroupAHardType.Text = "Type";
            //
            //RadioAHaTSlurrySeal
            //
            this.RadioAHaTSlurrySeal.AutoSize = true;
            this.RadioAHaTSlurrySeal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioAHaTSlurrySeal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioAHaTSlurrySeal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioAHaTSlurrySeal.Location = new System.Drawing.Point(368, 24);
            this.RadioAHaTSlurrySeal.Name = "RadioAHaTSlurrySeal";
            this.RadioAHaTSlurrySeal.Size = new System.Drawing.Size(103, 24);
            this.RadioAHaTSlurrySeal.TabIndex = 3;
            this.RadioAHaTSlurrySeal.TabStop = true;
            this.RadioAHaTSlurrySeal.Text = "Slurry Seal";
            this.RadioAHaTSlurrySeal.UseVisualStyleBackColor = true;
            //
            //RadioAHaTConcrete
            //
            this.RadioAHaTConcrete.AutoSize = true;
            this.RadioAHaTConcrete.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioAHaTConcrete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioAHaTConcrete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioAHaTConcrete.Location = new System.Drawing.Point(96, 24);
            this.RadioAHaTConcrete.Name = "RadioAHaTConcrete";
            this.RadioAHaTConcrete.Size = new System.Drawing.Size(92, 24);
            this.RadioAHaTConcrete.TabIndex = 1;
            this.RadioAHaTConcrete.TabStop = true;
            this.RadioAHaTConcrete.Text = "Concrete";
            this.RadioAHaTConcrete.UseVisualStyleBackColor = true;
            //
            //RadioAHaTAsphalt
            //
            this.RadioAHaTAsphalt.AutoSize = true;
            this.RadioAHaTAsphalt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioAHaTAsphalt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioAHaTAsphalt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioAHaTAsphalt.Location = new System.Drawing.Point(8, 24);
            this.RadioAHaTAsphalt.Name = "RadioAHaTAsphalt";
            this.RadioAHaTAsphalt.Size = new System.Drawing.Size(81, 24);
            this.RadioAHaTAsphalt.TabIndex = 0;
            this.RadioAHaTAsphalt.TabStop = true;
            this.RadioAHaTAsphalt.Text = "Asphalt";
            this.RadioAHaTAsphalt.UseVisualStyleBackColor = true;
            //
            //RadioAHaTSurfTreatment
            //
            this.RadioAHaTSurfTreatment.AutoSize = true;
            this.RadioAHaTSurfTreatment.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioAHaTSurfTreatment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioAHaTSurfTreatment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioAHaTSurfTreatment.Location = new System.Drawing.Point(200, 24);
            this.RadioAHaTSurfTreatment.Name = "RadioAHaTSurfTreatment";
            this.RadioAHaTSurfTreatment.Size = new System.Drawing.Size(160, 24);
            this.RadioAHaTSurfTreatment.TabIndex = 2;
            this.RadioAHaTSurfTreatment.TabStop = true;
            this.RadioAHaTSurfTreatment.Text = "Surface Treatment";
            this.RadioAHaTSurfTreatment.UseVisualStyleBackColor = true;
            //
            //LabelHard
            //
            this.LabelHard.AutoSize = true;
            this.LabelHard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHard.Location = new System.Drawing.Point(24, 16);
            this.LabelHard.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelHard.Name = "LabelHard";
            this.LabelHard.Size = new System.Drawing.Size(125, 17);
            this.LabelHard.TabIndex = 0;
            this.LabelHard.Text = "Hard Surfaces";
            //
            //ButtonAHaBack
            //
            this.ButtonAHaBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonAHaBack.Name = "ButtonAHaBack";
            this.ButtonAHaBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonAHaBack.TabIndex = 8;
            this.ButtonAHaBack.Text = "Save";
            this.ButtonAHaBack.UseVisualStyleBackColor = true;
            this.ButtonAHaBack.Click += new System.EventHandler(ButtonAHaBack_Click);
            //
            //TabGravel
            //
            this.TabGravel.Controls.Add(this.ButtonAGravImage);
            this.TabGravel.Controls.Add(this.CheckAGravImage);
            this.TabGravel.Controls.Add(this.ButtonAGravMore);
            this.TabGravel.Controls.Add(this.ButtonAGrX);
            this.TabGravel.Controls.Add(this.LabelAGravNotes);
            this.TabGravel.Controls.Add(this.TextAGravNotes);
            this.TabGravel.Controls.Add(this.GroupAGrAction);
            this.TabGravel.Controls.Add(this.GroupAGrCondition);
            this.TabGravel.Controls.Add(this.LabelAGravSurfaces);
            this.TabGravel.Controls.Add(this.ButtonAGravelBack);
            this.TabGravel.Location = new System.Drawing.Point(4, 29);
            this.TabGravel.Name = "TabGravel";
            this.TabGravel.Padding = new System.Windows.Forms.Padding(3);
            this.TabGravel.Size = new System.Drawing.Size(888, 505);
            this.TabGravel.TabIndex = 2;
            this.TabGravel.Text = "Gravel";
            this.TabGravel.UseVisualStyleBackColor = true;
            //
            //ButtonAGravImage
            //
            this.ButtonAGravImage.Location = new System.Drawing.Point(24, 288);
            this.ButtonAGravImage.Name = "ButtonAGravImage";
            this.ButtonAGravImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonAGravImage.TabIndex = 5;
            this.ButtonAGravImage.Text = "Add Image";
            this.ButtonAGravImage.UseVisualStyleBackColor = true;
            this.ButtonAGravImage.Click += new System.EventHandler(ButtonAImage_Click);
            //
            //CheckAGravImage
            //
            this.CheckAGravImage.AutoSize = true;
            this.CheckAGravImage.Enabled = false;
            this.CheckAGravImage.Location = new System.Drawing.Point(152, 296);
            this.CheckAGravImage.Name = "CheckAGravImage";
            this.CheckAGravImage.Size = new System.Drawing.Size(156, 24);
            this.CheckAGravImage.TabIndex = 6;
            this.CheckAGravImage.Text = "Image(s) Included";
            this.CheckAGravImage.UseVisualStyleBackColor = true;
            this.CheckAGravImage.Click += new System.EventHandler(CheckAImage_Click);
            //
            //ButtonAGravMore
            //
            this.ButtonAGravMore.Location = new System.Drawing.Point(328, 288);
            this.ButtonAGravMore.Name = "ButtonAGravMore";
            this.ButtonAGravMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonAGravMore.TabIndex = 6;
            this.ButtonAGravMore.Text = "Measurement Options";
            this.ButtonAGravMore.UseVisualStyleBackColor = true;
            this.ButtonAGravMore.Click += new System.EventHandler(ButtonMore_Click);
            //
            //ButtonAGrX
            //
            this.ButtonAGrX.Location = new System.Drawing.Point(752, 88);
            this.ButtonAGrX.Name = "ButtonAGrX";
            this.ButtonAGrX.Size = new System.Drawing.Size(112, 40);
            this.ButtonAGrX.TabIndex = 8;
            this.ButtonAGrX.Text = "Cancel";
            this.ButtonAGrX.UseVisualStyleBackColor = true;
            this.ButtonAGrX.Click += new System.EventHandler(ButtonACancel_Click);
            //
            //LabelAGravNotes
            //
            this.LabelAGravNotes.AutoSize = true;
            this.LabelAGravNotes.Location = new System.Drawing.Point(24, 192);
            this.LabelAGravNotes.Name = "LabelAGravNotes";
            this.LabelAGravNotes.Size = new System.Drawing.Size(51, 17);
            this.LabelAGravNotes.TabIndex = 3;
            this.LabelAGravNotes.Text = "Notes";
            //
            //TextAGravNotes
            //
            this.TextAGravNotes.Location = new System.Drawing.Point(24, 216);
            this.TextAGravNotes.MaxLength = 128;
            this.TextAGravNotes.Multiline = true;
            this.TextAGravNotes.Name = "TextAGravNotes";
            this.TextAGravNotes.Size = new System.Drawing.Size(840, 56);
            this.TextAGravNotes.TabIndex = 4;
            //
            //GroupAGrAction
            //
            this.GroupAGrAction.Controls.Add(this.CheckAGravARepairScheduled);
            this.GroupAGrAction.Controls.Add(this.CheckAGravARemoved);
            this.GroupAGrAction.Controls.Add(this.CheckAGravAWarningSigns);
            this.GroupAGrAction.Controls.Add(this.CheckAGravAReported);
            this.GroupAGrAction.Location = new System.Drawing.Point(24, 120);
            this.GroupAGrAction.Name = "GroupAGrAction";
            this.GroupAGrAction.Size = new System.Drawing.Size(512, 64);
            this.GroupAGrAction.TabIndex = 2;
            this.GroupAGrAction.TabStop = false;
            this.GroupAGrAction.Text = "Action";
            //
            //CheckAGravARepairScheduled
            //
            this.CheckAGravARepairScheduled.AutoSize = true;
            this.CheckAGravARepairScheduled.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravARepairScheduled.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravARepairScheduled.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravARepairScheduled.Location = new System.Drawing.Point(352, 24);
            this.CheckAGravARepairScheduled.Name = "CheckAGravARepairScheduled";
            this.CheckAGravARepairScheduled.Size = new System.Drawing.Size(155, 24);
            this.CheckAGravARepairScheduled.TabIndex = 3;
            this.CheckAGravARepairScheduled.Text = "Repair Scheduled";
            this.CheckAGravARepairScheduled.UseVisualStyleBackColor = true;
            //
            //CheckAGravARemoved
            //
            this.CheckAGravARemoved.AutoSize = true;
            this.CheckAGravARemoved.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravARemoved.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravARemoved.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravARemoved.Location = new System.Drawing.Point(112, 24);
            this.CheckAGravARemoved.Name = "CheckAGravARemoved";
            this.CheckAGravARemoved.Size = new System.Drawing.Size(96, 24);
            this.CheckAGravARemoved.TabIndex = 1;
            this.CheckAGravARemoved.Text = "Removed";
            this.CheckAGravARemoved.UseVisualStyleBackColor = true;
            //
            //CheckAGravAWarningSigns
            //
            this.CheckAGravAWarningSigns.AutoSize = true;
            this.CheckAGravAWarningSigns.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravAWarningSigns.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravAWarningSigns.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravAWarningSigns.Location = new System.Drawing.Point(216, 24);
            this.CheckAGravAWarningSigns.Name = "CheckAGravAWarningSigns";
            this.CheckAGravAWarningSigns.Size = new System.Drawing.Size(131, 24);
            this.CheckAGravAWarningSigns.TabIndex = 2;
            this.CheckAGravAWarningSigns.Text = "Warning Signs";
            this.CheckAGravAWarningSigns.UseVisualStyleBackColor = true;
            //
            //CheckAGravAReported
            //
            this.CheckAGravAReported.AutoSize = true;
            this.CheckAGravAReported.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravAReported.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravAReported.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravAReported.Location = new System.Drawing.Point(8, 24);
            this.CheckAGravAReported.Name = "CheckAGravAReported";
            this.CheckAGravAReported.Size = new System.Drawing.Size(95, 24);
            this.CheckAGravAReported.TabIndex = 0;
            this.CheckAGravAReported.Text = "Reported";
            this.CheckAGravAReported.UseVisualStyleBackColor = true;
            //
            //GroupAGrCondition
            //
            this.GroupAGrCondition.Controls.Add(this.CheckAGravCDusty);
            this.GroupAGrCondition.Controls.Add(this.CheckAGravCCrossfall);
            this.GroupAGrCondition.Controls.Add(this.CheckAGravCWaterPonding);
            this.GroupAGrCondition.Controls.Add(this.CheckAGravCRocks);
            this.GroupAGrCondition.Controls.Add(this.CheckAGravCCorrigations);
            this.GroupAGrCondition.Controls.Add(this.CheckAGravCPotholes);
            this.GroupAGrCondition.Location = new System.Drawing.Point(24, 48);
            this.GroupAGrCondition.Name = "GroupAGrCondition";
            this.GroupAGrCondition.Size = new System.Drawing.Size(624, 64);
            this.GroupAGrCondition.TabIndex = 1;
            this.GroupAGrCondition.TabStop = false;
            this.GroupAGrCondition.Text = "Condition";
            //
            //CheckAGravCDusty
            //
            this.CheckAGravCDusty.AutoSize = true;
            this.CheckAGravCDusty.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravCDusty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravCDusty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravCDusty.Location = new System.Drawing.Point(544, 24);
            this.CheckAGravCDusty.Name = "CheckAGravCDusty";
            this.CheckAGravCDusty.Size = new System.Drawing.Size(69, 24);
            this.CheckAGravCDusty.TabIndex = 5;
            this.CheckAGravCDusty.Text = "Dusty";
            this.CheckAGravCDusty.UseVisualStyleBackColor = true;
            //
            //CheckAGravCCrossfall
            //
            this.CheckAGravCCrossfall.AutoSize = true;
            this.CheckAGravCCrossfall.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravCCrossfall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravCCrossfall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravCCrossfall.Location = new System.Drawing.Point(448, 24);
            this.CheckAGravCCrossfall.Name = "CheckAGravCCrossfall";
            this.CheckAGravCCrossfall.Size = new System.Drawing.Size(89, 24);
            this.CheckAGravCCrossfall.TabIndex = 4;
            this.CheckAGravCCrossfall.Text = "Crossfall";
            this.CheckAGravCCrossfall.UseVisualStyleBackColor = true;
            //
            //CheckAGravCWaterPonding
            //
            this.CheckAGravCWaterPonding.AutoSize = true;
            this.CheckAGravCWaterPonding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravCWaterPonding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravCWaterPonding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravCWaterPonding.Location = new System.Drawing.Point(304, 24);
            this.CheckAGravCWaterPonding.Name = "CheckAGravCWaterPonding";
            this.CheckAGravCWaterPonding.Size = new System.Drawing.Size(133, 24);
            this.CheckAGravCWaterPonding.TabIndex = 3;
            this.CheckAGravCWaterPonding.Text = "Water Ponding";
            this.CheckAGravCWaterPonding.UseVisualStyleBackColor = true;
            //
            //CheckAGravCRocks
            //
            this.CheckAGravCRocks.AutoSize = true;
            this.CheckAGravCRocks.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravCRocks.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravCRocks.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravCRocks.Location = new System.Drawing.Point(224, 24);
            this.CheckAGravCRocks.Name = "CheckAGravCRocks";
            this.CheckAGravCRocks.Size = new System.Drawing.Size(73, 24);
            this.CheckAGravCRocks.TabIndex = 2;
            this.CheckAGravCRocks.Text = "Rocks";
            this.CheckAGravCRocks.UseVisualStyleBackColor = true;
            //
            //CheckAGravCCorrigations
            //
            this.CheckAGravCCorrigations.AutoSize = true;
            this.CheckAGravCCorrigations.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravCCorrigations.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravCCorrigations.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravCCorrigations.Location = new System.Drawing.Point(104, 24);
            this.CheckAGravCCorrigations.Name = "CheckAGravCCorrigations";
            this.CheckAGravCCorrigations.Size = new System.Drawing.Size(113, 24);
            this.CheckAGravCCorrigations.TabIndex = 1;
            this.CheckAGravCCorrigations.Text = "Corrigations";
            this.CheckAGravCCorrigations.UseVisualStyleBackColor = true;
            //
            //CheckAGravCPotholes
            //
            this.CheckAGravCPotholes.AutoSize = true;
            this.CheckAGravCPotholes.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAGravCPotholes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAGravCPotholes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAGravCPotholes.Location = new System.Drawing.Point(8, 24);
            this.CheckAGravCPotholes.Name = "CheckAGravCPotholes";
            this.CheckAGravCPotholes.Size = new System.Drawing.Size(90, 24);
            this.CheckAGravCPotholes.TabIndex = 0;
            this.CheckAGravCPotholes.Text = "Potholes";
            this.CheckAGravCPotholes.UseVisualStyleBackColor = true;
            //
            //LabelAGravSurfaces
            //
            this.LabelAGravSurfaces.AutoSize = true;
            this.LabelAGravSurfaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAGravSurfaces.Location = new System.Drawing.Point(24, 16);
            this.LabelAGravSurfaces.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelAGravSurfaces.Name = "LabelAGravSurfaces";
            this.LabelAGravSurfaces.Size = new System.Drawing.Size(138, 17);
            this.LabelAGravSurfaces.TabIndex = 0;
            this.LabelAGravSurfaces.Text = "Gravel Surfaces";
            //
            //ButtonAGravelBack
            //
            this.ButtonAGravelBack.Location = new System.Drawing.Point(752, 32);
            this.ButtonAGravelBack.Name = "ButtonAGravelBack";
            this.ButtonAGravelBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonAGravelBack.TabIndex = 7;
            this.ButtonAGravelBack.Text = "Save";
            this.ButtonAGravelBack.UseVisualStyleBackColor = true;
            this.ButtonAGravelBack.Click += new System.EventHandler(ButtonAGravelBack_Click);
            //
            //TabSide
            //
            this.TabSide.Controls.Add(this.ButtonASidImage);
            this.TabSide.Controls.Add(this.CheckASidImage);
            this.TabSide.Controls.Add(this.ButtonASidMore);
            this.TabSide.Controls.Add(this.ButtonASideX);
            this.TabSide.Controls.Add(this.GroupASideType);
            this.TabSide.Controls.Add(this.LabelASideNotes);
            this.TabSide.Controls.Add(this.TextASideNotes);
            this.TabSide.Controls.Add(this.GroupASideDefect);
            this.TabSide.Controls.Add(this.GroupASideAction);
            this.TabSide.Controls.Add(this.LabelSide);
            this.TabSide.Controls.Add(this.ButtonASideBack);
            this.TabSide.Location = new System.Drawing.Point(4, 29);
            this.TabSide.Name = "TabSide";
            this.TabSide.Padding = new System.Windows.Forms.Padding(3);
            this.TabSide.Size = new System.Drawing.Size(888, 505);
            this.TabSide.TabIndex = 3;
            this.TabSide.Text = "Side";
            this.TabSide.UseVisualStyleBackColor = true;
            //
            //ButtonASidImage
            //
            this.ButtonASidImage.Location = new System.Drawing.Point(24, 360);
            this.ButtonASidImage.Name = "ButtonASidImage";
            this.ButtonASidImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonASidImage.TabIndex = 6;
            this.ButtonASidImage.Text = "Add Image";
            this.ButtonASidImage.UseVisualStyleBackColor = true;
            this.ButtonASidImage.Click += new System.EventHandler(ButtonAImage_Click);
            //
            //CheckASidImage
            //
            this.CheckASidImage.AutoSize = true;
            this.CheckASidImage.Enabled = false;
            this.CheckASidImage.Location = new System.Drawing.Point(152, 368);
            this.CheckASidImage.Name = "CheckASidImage";
            this.CheckASidImage.Size = new System.Drawing.Size(156, 24);
            this.CheckASidImage.TabIndex = 7;
            this.CheckASidImage.Text = "Image(s) Included";
            this.CheckASidImage.UseVisualStyleBackColor = true;
            this.CheckASidImage.Click += new System.EventHandler(CheckAImage_Click);
            //
            //ButtonASidMore
            //
            this.ButtonASidMore.Location = new System.Drawing.Point(328, 360);
            this.ButtonASidMore.Name = "ButtonASidMore";
            this.ButtonASidMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonASidMore.TabIndex = 8;
            this.ButtonASidMore.Text = "Measurement Options";
            this.ButtonASidMore.UseVisualStyleBackColor = true;
            this.ButtonASidMore.Click += new System.EventHandler(ButtonMore_Click);
            //
            //ButtonASideX
            //
            this.ButtonASideX.Location = new System.Drawing.Point(752, 32);
            this.ButtonASideX.Name = "ButtonASideX";
            this.ButtonASideX.Size = new System.Drawing.Size(112, 40);
            this.ButtonASideX.TabIndex = 9;
            this.ButtonASideX.Text = "Cancel";
            this.ButtonASideX.UseVisualStyleBackColor = true;
            this.ButtonASideX.Click += new System.EventHandler(ButtonACancel_Click);
            //
            //GroupASideType
            //
            this.GroupASideType.Controls.Add(this.RadioASidTGravel);
            this.GroupASideType.Controls.Add(this.RadioASidTPartial);
            this.GroupASideType.Controls.Add(this.RadioASidTPaved);
            this.GroupASideType.Location = new System.Drawing.Point(24, 48);
            this.GroupASideType.Name = "GroupASideType";
            this.GroupASideType.Size = new System.Drawing.Size(256, 64);
            this.GroupASideType.TabIndex = 1;
            this.GroupASideType.TabStop = false;
            this.GroupASideType.Text = "Type";
            //
            //RadioASidTGravel
            //
            this.RadioASidTGravel.AutoSize = true;
            this.RadioASidTGravel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioASidTGravel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioASidTGravel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioASidTGravel.Location = new System.Drawing.Point(168, 24);
            this.RadioASidTGravel.Name = "RadioASidTGravel";
            this.RadioASidTGravel.Size = new System.Drawing.Size(73, 24);
            this.RadioASidTGravel.TabIndex = 2;
            this.RadioASidTGravel.TabStop = true;
            this.RadioASidTGravel.Text = "Gravel";
            this.RadioASidTGravel.UseVisualStyleBackColor = true;
            //
            //RadioASidTPartial
            //
            this.RadioASidTPartial.AutoSize = true;
            this.RadioASidTPartial.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioASidTPartial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioASidTPartial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioASidTPartial.Location = new System.Drawing.Point(88, 24);
            this.RadioASidTPartial.Name = "RadioASidTPartial";
            this.RadioASidTPartial.Size = new System.Drawing.Size(71, 24);
            this.RadioASidTPartial.TabIndex = 1;
            this.RadioASidTPartial.TabStop = true;
            this.RadioASidTPartial.Text = "Partial";
            this.RadioASidTPartial.UseVisualStyleBackColor = true;
            //
            //RadioASidTPaved
            //
            this.RadioASidTPaved.AutoSize = true;
            this.RadioASidTPaved.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.RadioASidTPaved.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.RadioASidTPaved.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RadioASidTPaved.Location = new System.Drawing.Point(8, 24);
            this.RadioASidTPaved.Name = "RadioASidTPaved";
            this.RadioASidTPaved.Size = new System.Drawing.Size(71, 24);
            this.RadioASidTPaved.TabIndex = 0;
            this.RadioASidTPaved.TabStop = true;
            this.RadioASidTPaved.Text = "Paved";
            this.RadioASidTPaved.UseVisualStyleBackColor = true;
            //
            //LabelASideNotes
            //
            this.LabelASideNotes.AutoSize = true;
            this.LabelASideNotes.Location = new System.Drawing.Point(24, 264);
            this.LabelASideNotes.Name = "LabelASideNotes";
            this.LabelASideNotes.Size = new System.Drawing.Size(51, 17);
            this.LabelASideNotes.TabIndex = 4;
            this.LabelASideNotes.Text = "Notes";
            //
            //TextASideNotes
            //
            this.TextASideNotes.Location = new System.Drawing.Point(24, 288);
            this.TextASideNotes.MaxLength = 128;
            this.TextASideNotes.Multiline = true;
            this.TextASideNotes.Name = "TextASideNotes";
            this.TextASideNotes.Size = new System.Drawing.Size(840, 56);
            this.TextASideNotes.TabIndex = 5;
            //
            //GroupASideDefect
            //
            this.GroupASideDefect.Controls.Add(this.CheckASidDSnow);
            this.GroupASideDefect.Controls.Add(this.CheckASidDVeg);
            this.GroupASideDefect.Controls.Add(this.CheckASidDCross);
            this.GroupASideDefect.Controls.Add(this.CheckASidDRuts);
            this.GroupASideDefect.Controls.Add(this.CheckASidDWash);
            this.GroupASideDefect.Controls.Add(this.CheckASidDDrop);
            this.GroupASideDefect.Location = new System.Drawing.Point(24, 120);
            this.GroupASideDefect.Name = "GroupASideDefect";
            this.GroupASideDefect.Size = new System.Drawing.Size(568, 64);
            this.GroupASideDefect.TabIndex = 2;
            this.GroupASideDefect.TabStop = false;
            this.GroupASideDefect.Text = "Defect";
            //
            //CheckASidDSnow
            //
            this.CheckASidDSnow.AutoSize = true;
            this.CheckASidDSnow.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidDSnow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidDSnow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidDSnow.Location = new System.Drawing.Point(488, 24);
            this.CheckASidDSnow.Name = "CheckASidDSnow";
            this.CheckASidDSnow.Size = new System.Drawing.Size(68, 24);
            this.CheckASidDSnow.TabIndex = 5;
            this.CheckASidDSnow.Text = "Snow";
            this.CheckASidDSnow.UseVisualStyleBackColor = true;
            //
            //CheckASidDVeg
            //
            this.CheckASidDVeg.AutoSize = true;
            this.CheckASidDVeg.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidDVeg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidDVeg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidDVeg.Location = new System.Drawing.Point(376, 24);
            this.CheckASidDVeg.Name = "CheckASidDVeg";
            this.CheckASidDVeg.Size = new System.Drawing.Size(106, 24);
            this.CheckASidDVeg.TabIndex = 4;
            this.CheckASidDVeg.Text = "Vegetation";
            this.CheckASidDVeg.UseVisualStyleBackColor = true;
            //
            //CheckASidDCross
            //
            this.CheckASidDCross.AutoSize = true;
            this.CheckASidDCross.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidDCross.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidDCross.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidDCross.Location = new System.Drawing.Point(272, 24);
            this.CheckASidDCross.Name = "CheckASidDCross";
            this.CheckASidDCross.Size = new System.Drawing.Size(93, 24);
            this.CheckASidDCross.TabIndex = 3;
            this.CheckASidDCross.Text = "Cross fall";
            this.CheckASidDCross.UseVisualStyleBackColor = true;
            //
            //CheckASidDRuts
            //
            this.CheckASidDRuts.AutoSize = true;
            this.CheckASidDRuts.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidDRuts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidDRuts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidDRuts.Location = new System.Drawing.Point(200, 24);
            this.CheckASidDRuts.Name = "CheckASidDRuts";
            this.CheckASidDRuts.Size = new System.Drawing.Size(62, 24);
            this.CheckASidDRuts.TabIndex = 2;
            this.CheckASidDRuts.Text = "Ruts";
            this.CheckASidDRuts.UseVisualStyleBackColor = true;
            //
            //CheckASidDWash
            //
            this.CheckASidDWash.AutoSize = true;
            this.CheckASidDWash.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidDWash.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidDWash.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidDWash.Location = new System.Drawing.Point(104, 24);
            this.CheckASidDWash.Name = "CheckASidDWash";
            this.CheckASidDWash.Size = new System.Drawing.Size(92, 24);
            this.CheckASidDWash.TabIndex = 1;
            this.CheckASidDWash.Text = "Washout";
            this.CheckASidDWash.UseVisualStyleBackColor = true;
            //
            //CheckASidDDrop
            //
            this.CheckASidDDrop.AutoSize = true;
            this.CheckASidDDrop.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidDDrop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidDDrop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidDDrop.Location = new System.Drawing.Point(8, 24);
            this.CheckASidDDrop.Name = "CheckASidDDrop";
            this.CheckASidDDrop.Size = new System.Drawing.Size(86, 24);
            this.CheckASidDDrop.TabIndex = 0;
            this.CheckASidDDrop.Text = "Drop off";
            this.CheckASidDDrop.UseVisualStyleBackColor = true;
            //
            //GroupASideAction
            //
            this.GroupASideAction.Controls.Add(this.CheckASidARemove);
            this.GroupASideAction.Controls.Add(this.CheckASidAReport);
            this.GroupASideAction.Location = new System.Drawing.Point(24, 192);
            this.GroupASideAction.Name = "GroupASideAction";
            this.GroupASideAction.Size = new System.Drawing.Size(224, 64);
            this.GroupASideAction.TabIndex = 3;
            this.GroupASideAction.TabStop = false;
            this.GroupASideAction.Text = "Action";
            //
            //CheckASidARemove
            //
            this.CheckASidARemove.AutoSize = true;
            this.CheckASidARemove.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidARemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidARemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidARemove.Location = new System.Drawing.Point(112, 24);
            this.CheckASidARemove.Name = "CheckASidARemove";
            this.CheckASidARemove.Size = new System.Drawing.Size(96, 24);
            this.CheckASidARemove.TabIndex = 1;
            this.CheckASidARemove.Text = "Removed";
            this.CheckASidARemove.UseVisualStyleBackColor = true;
            //
            //CheckASidAReport
            //
            this.CheckASidAReport.AutoSize = true;
            this.CheckASidAReport.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckASidAReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckASidAReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckASidAReport.Location = new System.Drawing.Point(8, 24);
            this.CheckASidAReport.Name = "CheckASidAReport";
            this.CheckASidAReport.Size = new System.Drawing.Size(95, 24);
            this.CheckASidAReport.TabIndex = 0;
            this.CheckASidAReport.Text = "Reported";
            this.CheckASidAReport.UseVisualStyleBackColor = true;
            //
            //LabelSide
            //
            this.LabelSide.AutoSize = true;
            this.LabelSide.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSide.Location = new System.Drawing.Point(24, 16);
            this.LabelSide.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelSide.Name = "LabelSide";
            this.LabelSide.Size = new System.Drawing.Size(90, 17);
            this.LabelSide.TabIndex = 0;
            this.LabelSide.Text = "Shoulders";
            //
            //ButtonASideBack
            //
            this.ButtonASideBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonASideBack.Name = "ButtonASideBack";
            this.ButtonASideBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonASideBack.TabIndex = 10;
            this.ButtonASideBack.Text = "Save";
            this.ButtonASideBack.UseVisualStyleBackColor = true;
            this.ButtonASideBack.Click += new System.EventHandler(ButtonAMarkBack_Click);
            //
            //TabMark
            //
            this.TabMark.Controls.Add(this.ButtonAMarImage);
            this.TabMark.Controls.Add(this.CheckAMarImage);
            this.TabMark.Controls.Add(this.ButtonAMarMore);
            this.TabMark.Controls.Add(this.ButtonAMarkX);
            this.TabMark.Controls.Add(this.GroupAMarkCondition);
            this.TabMark.Controls.Add(this.LabelAMarkNotes);
            this.TabMark.Controls.Add(this.TextAMarNotes);
            this.TabMark.Controls.Add(this.GroupAMarkLocation);
            this.TabMark.Controls.Add(this.LabelMarkings);
            this.TabMark.Controls.Add(this.ButtonAMarkBack);
            this.TabMark.Location = new System.Drawing.Point(4, 29);
            this.TabMark.Name = "TabMark";
            this.TabMark.Padding = new System.Windows.Forms.Padding(3);
            this.TabMark.Size = new System.Drawing.Size(888, 505);
            this.TabMark.TabIndex = 3;
            this.TabMark.Text = "Mark";
            this.TabMark.UseVisualStyleBackColor = true;
            //
            //ButtonAMarImage
            //
            this.ButtonAMarImage.Location = new System.Drawing.Point(24, 288);
            this.ButtonAMarImage.Name = "ButtonAMarImage";
            this.ButtonAMarImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonAMarImage.TabIndex = 5;
            this.ButtonAMarImage.Text = "Add Image";
            this.ButtonAMarImage.UseVisualStyleBackColor = true;
            this.ButtonAMarImage.Click += new System.EventHandler(ButtonAImage_Click);
            //
            //CheckAMarImage
            //
            this.CheckAMarImage.AutoSize = true;
            this.CheckAMarImage.Enabled = false;
            this.CheckAMarImage.Location = new System.Drawing.Point(152, 296);
            this.CheckAMarImage.Name = "CheckAMarImage";
            this.CheckAMarImage.Size = new System.Drawing.Size(156, 24);
            this.CheckAMarImage.TabIndex = 6;
            this.CheckAMarImage.Text = "Image(s) Included";
            this.CheckAMarImage.UseVisualStyleBackColor = true;
            this.CheckAMarImage.Click += new System.EventHandler(CheckAImage_Click);
            //
            //ButtonAMarMore
            //
            this.ButtonAMarMore.Location = new System.Drawing.Point(328, 288);
            this.ButtonAMarMore.Name = "ButtonAMarMore";
            this.ButtonAMarMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonAMarMore.TabIndex = 6;
            this.ButtonAMarMore.Text = "Measurement Options";
            this.ButtonAMarMore.UseVisualStyleBackColor = true;
            this.ButtonAMarMore.Click += new System.EventHandler(ButtonMore_Click);
            //
            //ButtonAMarkX
            //
            this.ButtonAMarkX.Location = new System.Drawing.Point(752, 32);
            this.ButtonAMarkX.Name = "ButtonAMarkX";
            this.ButtonAMarkX.Size = new System.Drawing.Size(112, 40);
            this.ButtonAMarkX.TabIndex = 8;
            this.ButtonAMarkX.Text = "Cancel";
            this.ButtonAMarkX.UseVisualStyleBackColor = true;
            this.ButtonAMarkX.Click += new System.EventHandler(ButtonACancel_Click);
            //
            //GroupAMarkCondition
            //
            this.GroupAMarkCondition.Controls.Add(this.CheckAMarCDayTimeVisibility);
            this.GroupAMarkCondition.Controls.Add(this.CheckAMarCDurability);
            this.GroupAMarkCondition.Controls.Add(this.CheckAMarCReflectivity);
            this.GroupAMarkCondition.Location = new System.Drawing.Point(24, 120);
            this.GroupAMarkCondition.Name = "GroupAMarkCondition";
            this.GroupAMarkCondition.Size = new System.Drawing.Size(384, 64);
            this.GroupAMarkCondition.TabIndex = 2;
            this.GroupAMarkCondition.TabStop = false;
            this.GroupAMarkCondition.Text = "Condition";
            //
            //CheckAMarCDayTimeVisibility
            //
            this.CheckAMarCDayTimeVisibility.AutoSize = true;
            this.CheckAMarCDayTimeVisibility.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAMarCDayTimeVisibility.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAMarCDayTimeVisibility.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAMarCDayTimeVisibility.Location = new System.Drawing.Point(120, 24);
            this.CheckAMarCDayTimeVisibility.Name = "CheckAMarCDayTimeVisibility";
            this.CheckAMarCDayTimeVisibility.Size = new System.Drawing.Size(153, 24);
            this.CheckAMarCDayTimeVisibility.TabIndex = 1;
            this.CheckAMarCDayTimeVisibility.Text = "Day Time Visibility";
            this.CheckAMarCDayTimeVisibility.UseVisualStyleBackColor = true;
            //
            //CheckAMarCDurability
            //
            this.CheckAMarCDurability.AutoSize = true;
            this.CheckAMarCDurability.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAMarCDurability.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAMarCDurability.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAMarCDurability.Location = new System.Drawing.Point(280, 24);
            this.CheckAMarCDurability.Name = "CheckAMarCDurability";
            this.CheckAMarCDurability.Size = new System.Drawing.Size(93, 24);
            this.CheckAMarCDurability.TabIndex = 2;
            this.CheckAMarCDurability.Text = "Durability";
            this.CheckAMarCDurability.UseVisualStyleBackColor = true;
            //
            //CheckAMarCReflectivity
            //
            this.CheckAMarCReflectivity.AutoSize = true;
            this.CheckAMarCReflectivity.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAMarCReflectivity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAMarCReflectivity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAMarCReflectivity.Location = new System.Drawing.Point(8, 24);
            this.CheckAMarCReflectivity.Name = "CheckAMarCReflectivity";
            this.CheckAMarCReflectivity.Size = new System.Drawing.Size(104, 24);
            this.CheckAMarCReflectivity.TabIndex = 0;
            this.CheckAMarCReflectivity.Text = "Reflectivity";
            this.CheckAMarCReflectivity.UseVisualStyleBackColor = true;
            //
            //LabelAMarkNotes
            //
            this.LabelAMarkNotes.AutoSize = true;
            this.LabelAMarkNotes.Location = new System.Drawing.Point(24, 192);
            this.LabelAMarkNotes.Name = "LabelAMarkNotes";
            this.LabelAMarkNotes.Size = new System.Drawing.Size(51, 17);
            this.LabelAMarkNotes.TabIndex = 3;
            this.LabelAMarkNotes.Text = "Notes";
            //
            //TextAMarNotes
            //
            this.TextAMarNotes.Location = new System.Drawing.Point(24, 216);
            this.TextAMarNotes.MaxLength = 128;
            this.TextAMarNotes.Multiline = true;
            this.TextAMarNotes.Name = "TextAMarNotes";
            this.TextAMarNotes.Size = new System.Drawing.Size(840, 56);
            this.TextAMarNotes.TabIndex = 4;
            //
            //GroupAMarkLocation
            //
            this.GroupAMarkLocation.Controls.Add(this.CheckAMarLSymbols);
            this.GroupAMarkLocation.Controls.Add(this.CheckAMarLEdgeLines);
            this.GroupAMarkLocation.Controls.Add(this.CheckAMarLSkipCenterLines);
            this.GroupAMarkLocation.Location = new System.Drawing.Point(24, 48);
            this.GroupAMarkLocation.Name = "GroupAMarkLocation";
            this.GroupAMarkLocation.Size = new System.Drawing.Size(376, 64);
            this.GroupAMarkLocation.TabIndex = 1;
            this.GroupAMarkLocation.TabStop = false;
            this.GroupAMarkLocation.Text = "Location";
            //
            //CheckAMarLSymbols
            //
            this.CheckAMarLSymbols.AutoSize = true;
            this.CheckAMarLSymbols.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAMarLSymbols.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAMarLSymbols.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAMarLSymbols.Location = new System.Drawing.Point(280, 24);
            this.CheckAMarLSymbols.Name = "CheckAMarLSymbols";
            this.CheckAMarLSymbols.Size = new System.Drawing.Size(88, 24);
            this.CheckAMarLSymbols.TabIndex = 2;
            this.CheckAMarLSymbols.Text = "Symbols";
            this.CheckAMarLSymbols.UseVisualStyleBackColor = true;
            //
            //CheckAMarLEdgeLines
            //
            this.CheckAMarLEdgeLines.AutoSize = true;
            this.CheckAMarLEdgeLines.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.CheckAMarLEdgeLines.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.CheckAMarLEdgeLines.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CheckAMarLEdgeLines.Location = new System.Drawing.Point(168, 24);
            this.CheckAMarLEdgeLines.Name = "CheckAMarLEdgeLines";
        }

        
        private void InitializeComponentPart3()
        {
            this.CheckAMarLEdgeLines.Size = new System.Drawing.Size(108, 24);
            this.CheckAMarLEdgeLines.TabIndex = 1;
            this.CheckAMarLEdgeLines.Text = "Edge Lines";
            this.CheckAMarLEdgeLines.UseVisualStyleBackColor = true;
            // 
            // CheckAMarLSkipCenterLines
            // 
            this.CheckAMarLSkipCenterLines.AutoSize = true;
            this.CheckAMarLSkipCenterLines.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAMarLSkipCenterLines.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAMarLSkipCenterLines.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAMarLSkipCenterLines.Location = new System.Drawing.Point(8, 24);
            this.CheckAMarLSkipCenterLines.Name = "CheckAMarLSkipCenterLines";
            this.CheckAMarLSkipCenterLines.Size = new System.Drawing.Size(153, 24);
            this.CheckAMarLSkipCenterLines.TabIndex = 0;
            this.CheckAMarLSkipCenterLines.Text = "Skip/Center Lines";
            this.CheckAMarLSkipCenterLines.UseVisualStyleBackColor = true;
            // 
            // LabelMarkings
            // 
            this.LabelMarkings.AutoSize = true;
            this.LabelMarkings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMarkings.Location = new System.Drawing.Point(24, 16);
            this.LabelMarkings.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelMarkings.Name = "LabelMarkings";
            this.LabelMarkings.Size = new System.Drawing.Size(165, 20);
            this.LabelMarkings.TabIndex = 0;
            this.LabelMarkings.Text = "Pavement Markings";
            // 
            // ButtonAMarkBack
            // 
            this.ButtonAMarkBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonAMarkBack.Name = "ButtonAMarkBack";
            this.ButtonAMarkBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonAMarkBack.TabIndex = 7;
            this.ButtonAMarkBack.Text = "Save";
            this.ButtonAMarkBack.UseVisualStyleBackColor = true;
            this.ButtonAMarkBack.Click += new System.EventHandler(this.ButtonAMarkBack_Click);
            // 
            // TabStruct
            // 
            this.TabStruct.Controls.Add(this.ButtonAStImage);
            this.TabStruct.Controls.Add(this.CheckAStImage);
            this.TabStruct.Controls.Add(this.ButtonAStMore);
            this.TabStruct.Controls.Add(this.ButtonAStruX);
            this.TabStruct.Controls.Add(this.LabelAStNotes);
            this.TabStruct.Controls.Add(this.TextAStNotes);
            this.TabStruct.Controls.Add(this.GroupAStType);
            this.TabStruct.Controls.Add(this.LabelAStructures);
            this.TabStruct.Controls.Add(this.ButtonAStructBack);
            this.TabStruct.Controls.Add(this.GroupAStCondition);
            this.TabStruct.Controls.Add(this.GroupAStElement);
            this.TabStruct.Location = new System.Drawing.Point(4, 29);
            this.TabStruct.Name = "TabStruct";
            this.TabStruct.Padding = new System.Windows.Forms.Padding(3);
            this.TabStruct.Size = new System.Drawing.Size(888, 505);
            this.TabStruct.TabIndex = 4;
            this.TabStruct.Text = "Struct";
            this.TabStruct.UseVisualStyleBackColor = true;
            // 
            // ButtonAStImage
            // 
            this.ButtonAStImage.Location = new System.Drawing.Point(24, 360);
            this.ButtonAStImage.Name = "ButtonAStImage";
            this.ButtonAStImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonAStImage.TabIndex = 6;
            this.ButtonAStImage.Text = "Add Image";
            this.ButtonAStImage.UseVisualStyleBackColor = true;
            this.ButtonAStImage.Click += new System.EventHandler(this.ButtonAImage_Click);
            // 
            // CheckAStImage
            // 
            this.CheckAStImage.AutoSize = true;
            this.CheckAStImage.Enabled = false;
            this.CheckAStImage.Location = new System.Drawing.Point(152, 368);
            this.CheckAStImage.Name = "CheckAStImage";
            this.CheckAStImage.Size = new System.Drawing.Size(156, 24);
            this.CheckAStImage.TabIndex = 7;
            this.CheckAStImage.Text = "Image(s) Included";
            this.CheckAStImage.UseVisualStyleBackColor = true;
            this.CheckAStImage.Click += new System.EventHandler(this.CheckAImage_Click);
            // 
            // ButtonAStMore
            // 
            this.ButtonAStMore.Location = new System.Drawing.Point(328, 360);
            this.ButtonAStMore.Name = "ButtonAStMore";
            this.ButtonAStMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonAStMore.TabIndex = 8;
            this.ButtonAStMore.Text = "Measurement Options";
            this.ButtonAStMore.UseVisualStyleBackColor = true;
            this.ButtonAStMore.Click += new System.EventHandler(this.ButtonMore_Click);
            // 
            // ButtonAStruX
            // 
            this.ButtonAStruX.Location = new System.Drawing.Point(752, 32);
            this.ButtonAStruX.Name = "ButtonAStruX";
            this.ButtonAStruX.Size = new System.Drawing.Size(112, 40);
            this.ButtonAStruX.TabIndex = 9;
            this.ButtonAStruX.Text = "Cancel";
            this.ButtonAStruX.UseVisualStyleBackColor = true;
            this.ButtonAStruX.Click += new System.EventHandler(this.ButtonACancel_Click);
            // 
            // LabelAStNotes
            // 
            this.LabelAStNotes.AutoSize = true;
            this.LabelAStNotes.Location = new System.Drawing.Point(24, 264);
            this.LabelAStNotes.Name = "LabelAStNotes";
            this.LabelAStNotes.Size = new System.Drawing.Size(51, 20);
            this.LabelAStNotes.TabIndex = 4;
            this.LabelAStNotes.Text = "Notes";
            // 
            // TextAStNotes
            // 
            this.TextAStNotes.Location = new System.Drawing.Point(24, 288);
            this.TextAStNotes.MaxLength = 128;
            this.TextAStNotes.Multiline = true;
            this.TextAStNotes.Name = "TextAStNotes";
            this.TextAStNotes.Size = new System.Drawing.Size(840, 56);
            this.TextAStNotes.TabIndex = 5;
            // 
            // GroupAStType
            // 
            this.GroupAStType.Controls.Add(this.RadioAStTCulvert);
            this.GroupAStType.Controls.Add(this.RadioAStTBridge);
            this.GroupAStType.Controls.Add(this.RadioAStTSignStructure);
            this.GroupAStType.Location = new System.Drawing.Point(24, 48);
            this.GroupAStType.Name = "GroupAStType";
            this.GroupAStType.Size = new System.Drawing.Size(312, 64);
            this.GroupAStType.TabIndex = 1;
            this.GroupAStType.TabStop = false;
            this.GroupAStType.Text = "Type";
            // 
            // RadioAStTCulvert
            // 
            this.RadioAStTCulvert.AutoSize = true;
            this.RadioAStTCulvert.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAStTCulvert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAStTCulvert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAStTCulvert.Location = new System.Drawing.Point(224, 24);
            this.RadioAStTCulvert.Name = "RadioAStTCulvert";
            this.RadioAStTCulvert.Size = new System.Drawing.Size(76, 24);
            this.RadioAStTCulvert.TabIndex = 2;
            this.RadioAStTCulvert.TabStop = true;
            this.RadioAStTCulvert.Text = "Culvert";
            this.RadioAStTCulvert.UseVisualStyleBackColor = true;
            // 
            // RadioAStTBridge
            // 
            this.RadioAStTBridge.AutoSize = true;
            this.RadioAStTBridge.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAStTBridge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAStTBridge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAStTBridge.Location = new System.Drawing.Point(144, 24);
            this.RadioAStTBridge.Name = "RadioAStTBridge";
            this.RadioAStTBridge.Size = new System.Drawing.Size(73, 24);
            this.RadioAStTBridge.TabIndex = 1;
            this.RadioAStTBridge.TabStop = true;
            this.RadioAStTBridge.Text = "Bridge";
            this.RadioAStTBridge.UseVisualStyleBackColor = true;
            // 
            // RadioAStTSignStructure
            // 
            this.RadioAStTSignStructure.AutoSize = true;
            this.RadioAStTSignStructure.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAStTSignStructure.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAStTSignStructure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAStTSignStructure.Location = new System.Drawing.Point(8, 24);
            this.RadioAStTSignStructure.Name = "RadioAStTSignStructure";
            this.RadioAStTSignStructure.Size = new System.Drawing.Size(129, 24);
            this.RadioAStTSignStructure.TabIndex = 0;
            this.RadioAStTSignStructure.TabStop = true;
            this.RadioAStTSignStructure.Text = "Sign Structure";
            this.RadioAStTSignStructure.UseVisualStyleBackColor = true;
            // 
            // LabelAStructures
            // 
            this.LabelAStructures.AutoSize = true;
            this.LabelAStructures.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAStructures.Location = new System.Drawing.Point(24, 16);
            this.LabelAStructures.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelAStructures.Name = "LabelAStructures";
            this.LabelAStructures.Size = new System.Drawing.Size(93, 20);
            this.LabelAStructures.TabIndex = 0;
            this.LabelAStructures.Text = "Structures";
            // 
            // ButtonAStructBack
            // 
            this.ButtonAStructBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonAStructBack.Name = "ButtonAStructBack";
            this.ButtonAStructBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonAStructBack.TabIndex = 8;
            this.ButtonAStructBack.Text = "Save";
            this.ButtonAStructBack.UseVisualStyleBackColor = true;
            this.ButtonAStructBack.Click += new System.EventHandler(this.ButtonAStructBack_Click);
            // 
            // GroupAStCondition
            // 
            this.GroupAStCondition.Controls.Add(this.CheckAStCDamaged);
            this.GroupAStCondition.Controls.Add(this.CheckAStCBlockage);
            this.GroupAStCondition.Controls.Add(this.CheckAStCWashouts);
            this.GroupAStCondition.Controls.Add(this.CheckAStCPotholes);
            this.GroupAStCondition.Location = new System.Drawing.Point(24, 192);
            this.GroupAStCondition.Name = "GroupAStCondition";
            this.GroupAStCondition.Size = new System.Drawing.Size(416, 64);
            this.GroupAStCondition.TabIndex = 3;
            this.GroupAStCondition.TabStop = false;
            this.GroupAStCondition.Text = "Condition";
            // 
            // CheckAStCDamaged
            // 
            this.CheckAStCDamaged.AutoSize = true;
            this.CheckAStCDamaged.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStCDamaged.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStCDamaged.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStCDamaged.Location = new System.Drawing.Point(312, 24);
            this.CheckAStCDamaged.Name = "CheckAStCDamaged";
            this.CheckAStCDamaged.Size = new System.Drawing.Size(98, 24);
            this.CheckAStCDamaged.TabIndex = 3;
            this.CheckAStCDamaged.Text = "Damaged";
            this.CheckAStCDamaged.UseVisualStyleBackColor = true;
            // 
            // CheckAStCBlockage
            // 
            this.CheckAStCBlockage.AutoSize = true;
            this.CheckAStCBlockage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStCBlockage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStCBlockage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStCBlockage.Location = new System.Drawing.Point(104, 24);
            this.CheckAStCBlockage.Name = "CheckAStCBlockage";
            this.CheckAStCBlockage.Size = new System.Drawing.Size(94, 24);
            this.CheckAStCBlockage.TabIndex = 1;
            this.CheckAStCBlockage.Text = "Blockage";
            this.CheckAStCBlockage.UseVisualStyleBackColor = true;
            // 
            // CheckAStCWashouts
            // 
            this.CheckAStCWashouts.AutoSize = true;
            this.CheckAStCWashouts.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStCWashouts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStCWashouts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStCWashouts.Location = new System.Drawing.Point(208, 24);
            this.CheckAStCWashouts.Name = "CheckAStCWashouts";
            this.CheckAStCWashouts.Size = new System.Drawing.Size(100, 24);
            this.CheckAStCWashouts.TabIndex = 2;
            this.CheckAStCWashouts.Text = "Washouts";
            this.CheckAStCWashouts.UseVisualStyleBackColor = true;
            // 
            // CheckAStCPotholes
            // 
            this.CheckAStCPotholes.AutoSize = true;
            this.CheckAStCPotholes.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStCPotholes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStCPotholes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStCPotholes.Location = new System.Drawing.Point(8, 24);
            this.CheckAStCPotholes.Name = "CheckAStCPotholes";
            this.CheckAStCPotholes.Size = new System.Drawing.Size(90, 24);
            this.CheckAStCPotholes.TabIndex = 0;
            this.CheckAStCPotholes.Text = "Potholes";
            this.CheckAStCPotholes.UseVisualStyleBackColor = true;
            // 
            // GroupAStElement
            // 
            this.GroupAStElement.Controls.Add(this.CheckAStEAbutments);
            this.GroupAStElement.Controls.Add(this.CheckAStEDrains);
            this.GroupAStElement.Controls.Add(this.CheckAStEBarriers);
            this.GroupAStElement.Controls.Add(this.CheckAStEDeck);
            this.GroupAStElement.Location = new System.Drawing.Point(24, 120);
            this.GroupAStElement.Name = "GroupAStElement";
            this.GroupAStElement.Size = new System.Drawing.Size(360, 64);
            this.GroupAStElement.TabIndex = 2;
            this.GroupAStElement.TabStop = false;
            this.GroupAStElement.Text = "Element";
            // 
            // CheckAStEAbutments
            // 
            this.CheckAStEAbutments.AutoSize = true;
            this.CheckAStEAbutments.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStEAbutments.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStEAbutments.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStEAbutments.Location = new System.Drawing.Point(248, 24);
            this.CheckAStEAbutments.Name = "CheckAStEAbutments";
            this.CheckAStEAbutments.Size = new System.Drawing.Size(106, 24);
            this.CheckAStEAbutments.TabIndex = 3;
            this.CheckAStEAbutments.Text = "Abutments";
            this.CheckAStEAbutments.UseVisualStyleBackColor = true;
            // 
            // CheckAStEDrains
            // 
            this.CheckAStEDrains.AutoSize = true;
            this.CheckAStEDrains.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStEDrains.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStEDrains.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStEDrains.Location = new System.Drawing.Point(80, 24);
            this.CheckAStEDrains.Name = "CheckAStEDrains";
            this.CheckAStEDrains.Size = new System.Drawing.Size(74, 24);
            this.CheckAStEDrains.TabIndex = 1;
            this.CheckAStEDrains.Text = "Drains";
            this.CheckAStEDrains.UseVisualStyleBackColor = true;
            // 
            // CheckAStEBarriers
            // 
            this.CheckAStEBarriers.AutoSize = true;
            this.CheckAStEBarriers.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStEBarriers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStEBarriers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStEBarriers.Location = new System.Drawing.Point(160, 24);
            this.CheckAStEBarriers.Name = "CheckAStEBarriers";
            this.CheckAStEBarriers.Size = new System.Drawing.Size(83, 24);
            this.CheckAStEBarriers.TabIndex = 2;
            this.CheckAStEBarriers.Text = "Barriers";
            this.CheckAStEBarriers.UseVisualStyleBackColor = true;
            // 
            // CheckAStEDeck
            // 
            this.CheckAStEDeck.AutoSize = true;
            this.CheckAStEDeck.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAStEDeck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAStEDeck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAStEDeck.Location = new System.Drawing.Point(8, 24);
            this.CheckAStEDeck.Name = "CheckAStEDeck";
            this.CheckAStEDeck.Size = new System.Drawing.Size(65, 24);
            this.CheckAStEDeck.TabIndex = 0;
            this.CheckAStEDeck.Text = "Deck";
            this.CheckAStEDeck.UseVisualStyleBackColor = true;
            // 
            // TabRdSide
            // 
            this.TabRdSide.Controls.Add(this.ButtonARSImage);
            this.TabRdSide.Controls.Add(this.CheckARSImage);
            this.TabRdSide.Controls.Add(this.ButtonARSMore);
            this.TabRdSide.Controls.Add(this.ButtonARoadX);
            this.TabRdSide.Controls.Add(this.LabelARSNote);
            this.TabRdSide.Controls.Add(this.TextARSNote);
            this.TabRdSide.Controls.Add(this.LabelARoadside);
            this.TabRdSide.Controls.Add(this.ButtonARdSdBack);
            this.TabRdSide.Controls.Add(this.GroupARSType);
            this.TabRdSide.Controls.Add(this.GroupARSDefect);
            this.TabRdSide.Location = new System.Drawing.Point(4, 29);
            this.TabRdSide.Name = "TabRdSide";
            this.TabRdSide.Padding = new System.Windows.Forms.Padding(3);
            this.TabRdSide.Size = new System.Drawing.Size(888, 505);
            this.TabRdSide.TabIndex = 5;
            this.TabRdSide.Text = "RoadSd";
            this.TabRdSide.UseVisualStyleBackColor = true;
            // 
            // ButtonARSImage
            // 
            this.ButtonARSImage.Location = new System.Drawing.Point(24, 352);
            this.ButtonARSImage.Name = "ButtonARSImage";
            this.ButtonARSImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonARSImage.TabIndex = 5;
            this.ButtonARSImage.Text = "Add Image";
            this.ButtonARSImage.UseVisualStyleBackColor = true;
            this.ButtonARSImage.Click += new System.EventHandler(this.ButtonAImage_Click);
            // 
            // CheckARSImage
            // 
            this.CheckARSImage.AutoSize = true;
            this.CheckARSImage.Enabled = false;
            this.CheckARSImage.Location = new System.Drawing.Point(152, 360);
            this.CheckARSImage.Name = "CheckARSImage";
            this.CheckARSImage.Size = new System.Drawing.Size(156, 24);
            this.CheckARSImage.TabIndex = 6;
            this.CheckARSImage.Text = "Image(s) Included";
            this.CheckARSImage.UseVisualStyleBackColor = true;
            this.CheckARSImage.Click += new System.EventHandler(this.CheckAImage_Click);
            // 
            // ButtonARSMore
            // 
            this.ButtonARSMore.Location = new System.Drawing.Point(328, 352);
            this.ButtonARSMore.Name = "ButtonARSMore";
            this.ButtonARSMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonARSMore.TabIndex = 6;
            this.ButtonARSMore.Text = "Measurement Options";
            this.ButtonARSMore.UseVisualStyleBackColor = true;
            this.ButtonARSMore.Click += new System.EventHandler(this.ButtonMore_Click);
            // 
            // ButtonARoadX
            // 
            this.ButtonARoadX.Location = new System.Drawing.Point(752, 88);
            this.ButtonARoadX.Name = "ButtonARoadX";
            this.ButtonARoadX.Size = new System.Drawing.Size(112, 40);
            this.ButtonARoadX.TabIndex = 8;
            this.ButtonARoadX.Text = "Cancel";
            this.ButtonARoadX.UseVisualStyleBackColor = true;
            this.ButtonARoadX.Click += new System.EventHandler(this.ButtonACancel_Click);
            // 
            // LabelARSNote
            // 
            this.LabelARSNote.AutoSize = true;
            this.LabelARSNote.Location = new System.Drawing.Point(24, 256);
            this.LabelARSNote.Name = "LabelARSNote";
            this.LabelARSNote.Size = new System.Drawing.Size(51, 20);
            this.LabelARSNote.TabIndex = 3;
            this.LabelARSNote.Text = "Notes";
            // 
            // TextARSNote
            // 
            this.TextARSNote.Location = new System.Drawing.Point(24, 280);
            this.TextARSNote.MaxLength = 128;
            this.TextARSNote.Multiline = true;
            this.TextARSNote.Name = "TextARSNote";
            this.TextARSNote.Size = new System.Drawing.Size(840, 56);
            this.TextARSNote.TabIndex = 4;
            // 
            // LabelARoadside
            // 
            this.LabelARoadside.AutoSize = true;
            this.LabelARoadside.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelARoadside.Location = new System.Drawing.Point(24, 16);
            this.LabelARoadside.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelARoadside.Name = "LabelARoadside";
            this.LabelARoadside.Size = new System.Drawing.Size(85, 20);
            this.LabelARoadside.TabIndex = 0;
            this.LabelARoadside.Text = "Roadside";
            // 
            // ButtonARdSdBack
            // 
            this.ButtonARdSdBack.Location = new System.Drawing.Point(752, 32);
            this.ButtonARdSdBack.Name = "ButtonARdSdBack";
            this.ButtonARdSdBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonARdSdBack.TabIndex = 7;
            this.ButtonARdSdBack.Text = "Save";
            this.ButtonARdSdBack.UseVisualStyleBackColor = true;
            this.ButtonARdSdBack.Click += new System.EventHandler(this.ButtonARdSdBack_Click);
            // 
            // GroupARSType
            // 
            this.GroupARSType.Controls.Add(this.RadioARSTConBarriers);
            this.GroupARSType.Controls.Add(this.RadioARSTSteelBGRail);
            this.GroupARSType.Controls.Add(this.RadioARSTCableGRail);
            this.GroupARSType.Controls.Add(this.RadioARSTSWPonds);
            this.GroupARSType.Location = new System.Drawing.Point(24, 48);
            this.GroupARSType.Name = "GroupARSType";
            this.GroupARSType.Size = new System.Drawing.Size(696, 64);
            this.GroupARSType.TabIndex = 1;
            this.GroupARSType.TabStop = false;
            this.GroupARSType.Text = "Type";
            // 
            // RadioARSTConBarriers
            // 
            this.RadioARSTConBarriers.AutoSize = true;
            this.RadioARSTConBarriers.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioARSTConBarriers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioARSTConBarriers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioARSTConBarriers.Location = new System.Drawing.Point(536, 24);
            this.RadioARSTConBarriers.Name = "RadioARSTConBarriers";
            this.RadioARSTConBarriers.Size = new System.Drawing.Size(151, 24);
            this.RadioARSTConBarriers.TabIndex = 3;
            this.RadioARSTConBarriers.TabStop = true;
            this.RadioARSTConBarriers.Text = "Concrete Barriers";
            this.RadioARSTConBarriers.UseVisualStyleBackColor = true;
            // 
            // RadioARSTSteelBGRail
            // 
            this.RadioARSTSteelBGRail.AutoSize = true;
            this.RadioARSTSteelBGRail.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioARSTSteelBGRail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioARSTSteelBGRail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioARSTSteelBGRail.Location = new System.Drawing.Point(336, 24);
            this.RadioARSTSteelBGRail.Name = "RadioARSTSteelBGRail";
            this.RadioARSTSteelBGRail.Size = new System.Drawing.Size(188, 24);
            this.RadioARSTSteelBGRail.TabIndex = 2;
            this.RadioARSTSteelBGRail.TabStop = true;
            this.RadioARSTSteelBGRail.Text = "Steel Beam Guide Rail";
            this.RadioARSTSteelBGRail.UseVisualStyleBackColor = true;
            // 
            // RadioARSTCableGRail
            // 
            this.RadioARSTCableGRail.AutoSize = true;
            this.RadioARSTCableGRail.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioARSTCableGRail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioARSTCableGRail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioARSTCableGRail.Location = new System.Drawing.Point(184, 24);
            this.RadioARSTCableGRail.Name = "RadioARSTCableGRail";
            this.RadioARSTCableGRail.Size = new System.Drawing.Size(146, 24);
            this.RadioARSTCableGRail.TabIndex = 1;
            this.RadioARSTCableGRail.TabStop = true;
            this.RadioARSTCableGRail.Text = "Cable Guide Rail";
            this.RadioARSTCableGRail.UseVisualStyleBackColor = true;
            // 
            // RadioARSTSWPonds
            // 
            this.RadioARSTSWPonds.AutoSize = true;
            this.RadioARSTSWPonds.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioARSTSWPonds.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioARSTSWPonds.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioARSTSWPonds.Location = new System.Drawing.Point(8, 24);
            this.RadioARSTSWPonds.Name = "RadioARSTSWPonds";
            this.RadioARSTSWPonds.Size = new System.Drawing.Size(166, 24);
            this.RadioARSTSWPonds.TabIndex = 0;
            this.RadioARSTSWPonds.TabStop = true;
            this.RadioARSTSWPonds.Text = "Storm Water Ponds";
            this.RadioARSTSWPonds.UseVisualStyleBackColor = true;
            // 
            // GroupARSDefect
            // 
            this.GroupARSDefect.Controls.Add(this.TextARSDNofMetres);
            this.GroupARSDefect.Controls.Add(this.TextARSDNofUnits);
            this.GroupARSDefect.Controls.Add(this.CheckARSDNofMetres);
            this.GroupARSDefect.Controls.Add(this.CheckARSDNofUnits);
            this.GroupARSDefect.Controls.Add(this.CheckARSDDamanged);
            this.GroupARSDefect.Location = new System.Drawing.Point(24, 120);
            this.GroupARSDefect.Name = "GroupARSDefect";
            this.GroupARSDefect.Size = new System.Drawing.Size(200, 128);
            this.GroupARSDefect.TabIndex = 2;
            this.GroupARSDefect.TabStop = false;
            this.GroupARSDefect.Text = "Defect";
            // 
            // TextARSDNofMetres
            // 
            this.TextARSDNofMetres.Location = new System.Drawing.Point(136, 88);
            this.TextARSDNofMetres.Name = "TextARSDNofMetres";
            this.TextARSDNofMetres.Size = new System.Drawing.Size(47, 26);
            this.TextARSDNofMetres.TabIndex = 4;
            // 
            // TextARSDNofUnits
            // 
            this.TextARSDNofUnits.Location = new System.Drawing.Point(136, 56);
            this.TextARSDNofUnits.Name = "TextARSDNofUnits";
            this.TextARSDNofUnits.Size = new System.Drawing.Size(47, 26);
            this.TextARSDNofUnits.TabIndex = 2;
            // 
            // CheckARSDNofMetres
            // 
            this.CheckARSDNofMetres.AutoSize = true;
            this.CheckARSDNofMetres.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckARSDNofMetres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckARSDNofMetres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckARSDNofMetres.Location = new System.Drawing.Point(8, 88);
            this.CheckARSDNofMetres.Name = "CheckARSDNofMetres";
            this.CheckARSDNofMetres.Size = new System.Drawing.Size(123, 24);
            this.CheckARSDNofMetres.TabIndex = 3;
            this.CheckARSDNofMetres.Text = "No. of Metres";
            this.CheckARSDNofMetres.UseVisualStyleBackColor = true;
            // 
            // CheckARSDNofUnits
            // 
            this.CheckARSDNofUnits.AutoSize = true;
            this.CheckARSDNofUnits.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckARSDNofUnits.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckARSDNofUnits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckARSDNofUnits.Location = new System.Drawing.Point(8, 56);
            this.CheckARSDNofUnits.Name = "CheckARSDNofUnits";
            this.CheckARSDNofUnits.Size = new System.Drawing.Size(111, 24);
            this.CheckARSDNofUnits.TabIndex = 1;
            this.CheckARSDNofUnits.Text = "No. of Units";
            this.CheckARSDNofUnits.UseVisualStyleBackColor = true;
            // 
            // CheckARSDDamanged
            // 
            this.CheckARSDDamanged.AutoSize = true;
            this.CheckARSDDamanged.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckARSDDamanged.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckARSDDamanged.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckARSDDamanged.Location = new System.Drawing.Point(8, 24);
            this.CheckARSDDamanged.Name = "CheckARSDDamanged";
            this.CheckARSDDamanged.Size = new System.Drawing.Size(98, 24);
            this.CheckARSDDamanged.TabIndex = 0;
            this.CheckARSDDamanged.Text = "Damaged";
            this.CheckARSDDamanged.UseVisualStyleBackColor = true;
            // 
            // TabCrashAtSys
            // 
            this.TabCrashAtSys.Controls.Add(this.ButtonACASImage);
            this.TabCrashAtSys.Controls.Add(this.CheckACASImage);
            this.TabCrashAtSys.Controls.Add(this.ButtonACASMore);
            this.TabCrashAtSys.Controls.Add(this.ButtonACASX);
            this.TabCrashAtSys.Controls.Add(this.LabelACASNote);
            this.TabCrashAtSys.Controls.Add(this.TextACASNote);
            this.TabCrashAtSys.Controls.Add(this.LabelACrashAttSys);
            this.TabCrashAtSys.Controls.Add(this.ButtonACrashACBack);
            this.TabCrashAtSys.Controls.Add(this.GroupACASDefect);
            this.TabCrashAtSys.Controls.Add(this.GroupACASType);
            this.TabCrashAtSys.Location = new System.Drawing.Point(4, 29);
            this.TabCrashAtSys.Name = "TabCrashAtSys";
            this.TabCrashAtSys.Padding = new System.Windows.Forms.Padding(3);
            this.TabCrashAtSys.Size = new System.Drawing.Size(888, 505);
            this.TabCrashAtSys.TabIndex = 6;
            this.TabCrashAtSys.Text = "CrashAS";
            this.TabCrashAtSys.UseVisualStyleBackColor = true;
            // 
            // ButtonACASImage
            // 
            this.ButtonACASImage.Location = new System.Drawing.Point(624, 176);
            this.ButtonACASImage.Name = "ButtonACASImage";
            this.ButtonACASImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonACASImage.TabIndex = 5;
            this.ButtonACASImage.Text = "Add Image";
            this.ButtonACASImage.UseVisualStyleBackColor = true;
            this.ButtonACASImage.Click += new System.EventHandler(this.ButtonAImage_Click);
            // 
            // CheckACASImage
            // 
            this.CheckACASImage.AutoSize = true;
            this.CheckACASImage.Enabled = false;
            this.CheckACASImage.Location = new System.Drawing.Point(624, 216);
            this.CheckACASImage.Name = "CheckACASImage";
            this.CheckACASImage.Size = new System.Drawing.Size(156, 24);
            this.CheckACASImage.TabIndex = 6;
            this.CheckACASImage.Text = "Image(s) Included";
            this.CheckACASImage.UseVisualStyleBackColor = true;
            this.CheckACASImage.Click += new System.EventHandler(this.CheckAImage_Click);
            // 
            // ButtonACASMore
            // 
            this.ButtonACASMore.Location = new System.Drawing.Point(624, 248);
            this.ButtonACASMore.Name = "ButtonACASMore";
            this.ButtonACASMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonACASMore.TabIndex = 6;
            this.ButtonACASMore.Text = "Measurement Options";
            this.ButtonACASMore.UseVisualStyleBackColor = true;
            this.ButtonACASMore.Click += new System.EventHandler(this.ButtonMore_Click);
            // 
            // ButtonACASX
            // 
            this.ButtonACASX.Location = new System.Drawing.Point(752, 32);
            this.ButtonACASX.Name = "ButtonACASX";
            this.ButtonACASX.Size = new System.Drawing.Size(112, 40);
            this.ButtonACASX.TabIndex = 8;
            this.ButtonACASX.Text = "Cancel";
            this.ButtonACASX.UseVisualStyleBackColor = true;
            this.ButtonACASX.Click += new System.EventHandler(this.ButtonACancel_Click);
            // 
            // LabelACASNote
            // 
            this.LabelACASNote.AutoSize = true;
            this.LabelACASNote.Location = new System.Drawing.Point(232, 320);
            this.LabelACASNote.Name = "LabelACASNote";
            this.LabelACASNote.Size = new System.Drawing.Size(51, 20);
            this.LabelACASNote.TabIndex = 3;
            this.LabelACASNote.Text = "Notes";
            // 
            // TextACASNote
            // 
            this.TextACASNote.Location = new System.Drawing.Point(232, 344);
            this.TextACASNote.MaxLength = 128;
            this.TextACASNote.Multiline = true;
            this.TextACASNote.Name = "TextACASNote";
            this.TextACASNote.Size = new System.Drawing.Size(632, 56);
            this.TextACASNote.TabIndex = 4;
            // 
            // LabelACrashAttSys
            // 
            this.LabelACrashAttSys.AutoSize = true;
            this.LabelACrashAttSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelACrashAttSys.Location = new System.Drawing.Point(24, 16);
            this.LabelACrashAttSys.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelACrashAttSys.Name = "LabelACrashAttSys";
            this.LabelACrashAttSys.Size = new System.Drawing.Size(228, 20);
            this.LabelACrashAttSys.TabIndex = 0;
            this.LabelACrashAttSys.Text = "Crash Attenuating Systems";
            // 
            // ButtonACrashACBack
            // 
            this.ButtonACrashACBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonACrashACBack.Name = "ButtonACrashACBack";
            this.ButtonACrashACBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonACrashACBack.TabIndex = 7;
            this.ButtonACrashACBack.Text = "Save";
            this.ButtonACrashACBack.UseVisualStyleBackColor = true;
            this.ButtonACrashACBack.Click += new System.EventHandler(this.ButtonACrashACBack_Click);
            // 
            // GroupACASDefect
            // 
            this.GroupACASDefect.Controls.Add(this.TextACASDefNoOfElements);
            this.GroupACASDefect.Controls.Add(this.CheckACASDefNoOfElements);
            this.GroupACASDefect.Controls.Add(this.CheckACASDefDestroyed);
            this.GroupACASDefect.Controls.Add(this.CheckACASDefEndDamage);
            this.GroupACASDefect.Location = new System.Drawing.Point(232, 48);
            this.GroupACASDefect.Name = "GroupACASDefect";
            this.GroupACASDefect.Size = new System.Drawing.Size(224, 128);
            this.GroupACASDefect.TabIndex = 2;
            this.GroupACASDefect.TabStop = false;
            this.GroupACASDefect.Text = "Defect";
            // 
            // TextACASDefNoOfElements
            // 
            this.TextACASDefNoOfElements.Location = new System.Drawing.Point(160, 88);
            this.TextACASDefNoOfElements.Name = "TextACASDefNoOfElements";
            this.TextACASDefNoOfElements.Size = new System.Drawing.Size(47, 26);
            this.TextACASDefNoOfElements.TabIndex = 3;
            // 
            // CheckACASDefNoOfElements
            // 
            this.CheckACASDefNoOfElements.AutoSize = true;
            this.CheckACASDefNoOfElements.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckACASDefNoOfElements.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckACASDefNoOfElements.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckACASDefNoOfElements.Location = new System.Drawing.Point(8, 88);
            this.CheckACASDefNoOfElements.Name = "CheckACASDefNoOfElements";
            this.CheckACASDefNoOfElements.Size = new System.Drawing.Size(141, 24);
            this.CheckACASDefNoOfElements.TabIndex = 2;
            this.CheckACASDefNoOfElements.Text = "No. of Elements";
            this.CheckACASDefNoOfElements.UseVisualStyleBackColor = true;
            // 
            // CheckACASDefDestroyed
            // 
            this.CheckACASDefDestroyed.AutoSize = true;
            this.CheckACASDefDestroyed.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckACASDefDestroyed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckACASDefDestroyed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckACASDefDestroyed.Location = new System.Drawing.Point(8, 56);
            this.CheckACASDefDestroyed.Name = "CheckACASDefDestroyed";
            this.CheckACASDefDestroyed.Size = new System.Drawing.Size(101, 24);
            this.CheckACASDefDestroyed.TabIndex = 1;
            this.CheckACASDefDestroyed.Text = "Destroyed";
            this.CheckACASDefDestroyed.UseVisualStyleBackColor = true;
            // 
            // CheckACASDefEndDamage
            // 
            this.CheckACASDefEndDamage.AutoSize = true;
            this.CheckACASDefEndDamage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckACASDefEndDamage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckACASDefEndDamage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckACASDefEndDamage.Location = new System.Drawing.Point(8, 24);
            this.CheckACASDefEndDamage.Name = "CheckACASDefEndDamage";
            this.CheckACASDefEndDamage.Size = new System.Drawing.Size(122, 24);
            this.CheckACASDefEndDamage.TabIndex = 0;
            this.CheckACASDefEndDamage.Text = "End Damage";
            this.CheckACASDefEndDamage.UseVisualStyleBackColor = true;
            // 
            // GroupACASType
            // 
            this.GroupACASType.Controls.Add(this.RadioACASTEccLoader);
            this.GroupACASType.Controls.Add(this.RadioACASTET2000);
            this.GroupACASType.Controls.Add(this.RadioACASTTRACC);
            this.GroupACASType.Controls.Add(this.RadioACASTQuadGuard);
            this.GroupACASType.Controls.Add(this.RadioACASTThrieBeam);
            this.GroupACASType.Controls.Add(this.RadioACASTReact350);
            this.GroupACASType.Controls.Add(this.RadioACASTConImpact);
            this.GroupACASType.Controls.Add(this.RadioACASTTrendETrmnt);
            this.GroupACASType.Controls.Add(this.RadioACASTHiDro);
            this.GroupACASType.Controls.Add(this.RadioACASTCATT);
            this.GroupACASType.Location = new System.Drawing.Point(24, 48);
            this.GroupACASType.Name = "GroupACASType";
            this.GroupACASType.Size = new System.Drawing.Size(192, 352);
            this.GroupACASType.TabIndex = 1;
            this.GroupACASType.TabStop = false;
            this.GroupACASType.Text = "Type";
            // 
            // RadioACASTEccLoader
            // 
            this.RadioACASTEccLoader.AutoSize = true;
            this.RadioACASTEccLoader.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTEccLoader.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTEccLoader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTEccLoader.Location = new System.Drawing.Point(8, 312);
            this.RadioACASTEccLoader.Name = "RadioACASTEccLoader";
            this.RadioACASTEccLoader.Size = new System.Drawing.Size(147, 24);
            this.RadioACASTEccLoader.TabIndex = 9;
            this.RadioACASTEccLoader.TabStop = true;
            this.RadioACASTEccLoader.Text = "Eccentric Loader";
            this.RadioACASTEccLoader.UseVisualStyleBackColor = true;
            // 
            // RadioACASTET2000
            // 
            this.RadioACASTET2000.AutoSize = true;
            this.RadioACASTET2000.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTET2000.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTET2000.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTET2000.Location = new System.Drawing.Point(8, 280);
            this.RadioACASTET2000.Name = "RadioACASTET2000";
            this.RadioACASTET2000.Size = new System.Drawing.Size(83, 24);
            this.RadioACASTET2000.TabIndex = 8;
            this.RadioACASTET2000.TabStop = true;
            this.RadioACASTET2000.Text = "ET2000";
            this.RadioACASTET2000.UseVisualStyleBackColor = true;
            // 
            // RadioACASTTRACC
            // 
            this.RadioACASTTRACC.AutoSize = true;
            this.RadioACASTTRACC.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTTRACC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTTRACC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTTRACC.Location = new System.Drawing.Point(8, 248);
            this.RadioACASTTRACC.Name = "RadioACASTTRACC";
            this.RadioACASTTRACC.Size = new System.Drawing.Size(81, 24);
            this.RadioACASTTRACC.TabIndex = 7;
            this.RadioACASTTRACC.TabStop = true;
            this.RadioACASTTRACC.Text = "TRACC";
            this.RadioACASTTRACC.UseVisualStyleBackColor = true;
            // 
            // RadioACASTQuadGuard
            // 
            this.RadioACASTQuadGuard.AutoSize = true;
            this.RadioACASTQuadGuard.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTQuadGuard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTQuadGuard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTQuadGuard.Location = new System.Drawing.Point(8, 216);
            this.RadioACASTQuadGuard.Name = "RadioACASTQuadGuard";
            this.RadioACASTQuadGuard.Size = new System.Drawing.Size(107, 24);
            this.RadioACASTQuadGuard.TabIndex = 6;
            this.RadioACASTQuadGuard.TabStop = true;
            this.RadioACASTQuadGuard.Text = "Quadguard";
            this.RadioACASTQuadGuard.UseVisualStyleBackColor = true;
            // 
            // RadioACASTThrieBeam
            // 
            this.RadioACASTThrieBeam.AutoSize = true;
            this.RadioACASTThrieBeam.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTThrieBeam.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTThrieBeam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTThrieBeam.Location = new System.Drawing.Point(8, 184);
            this.RadioACASTThrieBeam.Name = "RadioACASTThrieBeam";
            this.RadioACASTThrieBeam.Size = new System.Drawing.Size(108, 24);
            this.RadioACASTThrieBeam.TabIndex = 5;
            this.RadioACASTThrieBeam.TabStop = true;
            this.RadioACASTThrieBeam.Text = "Thrie Beam";
            this.RadioACASTThrieBeam.UseVisualStyleBackColor = true;
            // 
            // RadioACASTReact350
            // 
            this.RadioACASTReact350.AutoSize = true;
            this.RadioACASTReact350.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTReact350.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTReact350.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTReact350.Location = new System.Drawing.Point(8, 152);
            this.RadioACASTReact350.Name = "RadioACASTReact350";
            this.RadioACASTReact350.Size = new System.Drawing.Size(101, 24);
            this.RadioACASTReact350.TabIndex = 4;
            this.RadioACASTReact350.TabStop = true;
            this.RadioACASTReact350.Text = "React 350";
            this.RadioACASTReact350.UseVisualStyleBackColor = true;
            // 
            // RadioACASTConImpact
            // 
            this.RadioACASTConImpact.AutoSize = true;
            this.RadioACASTConImpact.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTConImpact.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTConImpact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTConImpact.Location = new System.Drawing.Point(8, 120);
            this.RadioACASTConImpact.Name = "RadioACASTConImpact";
            this.RadioACASTConImpact.Size = new System.Drawing.Size(165, 24);
            this.RadioACASTConImpact.TabIndex = 3;
            this.RadioACASTConImpact.TabStop = true;
            this.RadioACASTConImpact.Text = "Connecticut Impact";
            this.RadioACASTConImpact.UseVisualStyleBackColor = true;
            // 
            // RadioACASTTrendETrmnt
            // 
            this.RadioACASTTrendETrmnt.AutoSize = true;
            this.RadioACASTTrendETrmnt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTTrendETrmnt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTTrendETrmnt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTTrendETrmnt.Location = new System.Drawing.Point(8, 88);
            this.RadioACASTTrendETrmnt.Name = "RadioACASTTrendETrmnt";
            this.RadioACASTTrendETrmnt.Size = new System.Drawing.Size(178, 24);
            this.RadioACASTTrendETrmnt.TabIndex = 2;
            this.RadioACASTTrendETrmnt.TabStop = true;
            this.RadioACASTTrendETrmnt.Text = "Trend End Treatment";
            this.RadioACASTTrendETrmnt.UseVisualStyleBackColor = true;
            // 
            // RadioACASTHiDro
            // 
            this.RadioACASTHiDro.AutoSize = true;
            this.RadioACASTHiDro.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTHiDro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTHiDro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTHiDro.Location = new System.Drawing.Point(8, 56);
            this.RadioACASTHiDro.Name = "RadioACASTHiDro";
            this.RadioACASTHiDro.Size = new System.Drawing.Size(85, 24);
            this.RadioACASTHiDro.TabIndex = 1;
            this.RadioACASTHiDro.TabStop = true;
            this.RadioACASTHiDro.Text = "HI-DRO";
            this.RadioACASTHiDro.UseVisualStyleBackColor = true;
            // 
            // RadioACASTCATT
            // 
            this.RadioACASTCATT.AutoSize = true;
            this.RadioACASTCATT.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioACASTCATT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioACASTCATT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioACASTCATT.Location = new System.Drawing.Point(8, 24);
            this.RadioACASTCATT.Name = "RadioACASTCATT";
            this.RadioACASTCATT.Size = new System.Drawing.Size(83, 24);
            this.RadioACASTCATT.TabIndex = 0;
            this.RadioACASTCATT.TabStop = true;
            this.RadioACASTCATT.Text = "C.A.T.T.";
            this.RadioACASTCATT.UseVisualStyleBackColor = true;
            // 
            // TabDrainageSys
            // 
            this.TabDrainageSys.Controls.Add(this.ButtonADrainImage);
            this.TabDrainageSys.Controls.Add(this.CheckADrainImage);
            this.TabDrainageSys.Controls.Add(this.ButtonADrainMore);
            this.TabDrainageSys.Controls.Add(this.ButtonADrainX);
            this.TabDrainageSys.Controls.Add(this.LabelADrainNote);
            this.TabDrainageSys.Controls.Add(this.TextADrainNote);
            this.TabDrainageSys.Controls.Add(this.LabelADrainageSys);
            this.TabDrainageSys.Controls.Add(this.ButtonADrainageBack);
            this.TabDrainageSys.Controls.Add(this.GroupADrDefect);
            this.TabDrainageSys.Controls.Add(this.GroupADrType);
            this.TabDrainageSys.Location = new System.Drawing.Point(4, 29);
            this.TabDrainageSys.Name = "TabDrainageSys";
            this.TabDrainageSys.Padding = new System.Windows.Forms.Padding(3);
            this.TabDrainageSys.Size = new System.Drawing.Size(888, 505);
            this.TabDrainageSys.TabIndex = 7;
            this.TabDrainageSys.Text = "Drainage";
            this.TabDrainageSys.UseVisualStyleBackColor = true;
            // 
            // ButtonADrainImage
            // 
            this.ButtonADrainImage.Location = new System.Drawing.Point(24, 288);
            this.ButtonADrainImage.Name = "ButtonADrainImage";
            this.ButtonADrainImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonADrainImage.TabIndex = 5;
            this.ButtonADrainImage.Text = "Add Image";
            this.ButtonADrainImage.UseVisualStyleBackColor = true;
            this.ButtonADrainImage.Click += new System.EventHandler(this.ButtonAImage_Click);
            // 
            // CheckADrainImage
            // 
            this.CheckADrainImage.AutoSize = true;
            this.CheckADrainImage.Enabled = false;
            this.CheckADrainImage.Location = new System.Drawing.Point(152, 296);
            this.CheckADrainImage.Name = "CheckADrainImage";
            this.CheckADrainImage.Size = new System.Drawing.Size(156, 24);
            this.CheckADrainImage.TabIndex = 6;
            this.CheckADrainImage.Text = "Image(s) Included";
            this.CheckADrainImage.UseVisualStyleBackColor = true;
            this.CheckADrainImage.Click += new System.EventHandler(this.CheckAImage_Click);
            // 
            // ButtonADrainMore
            // 
            this.ButtonADrainMore.Location = new System.Drawing.Point(328, 288);
            this.ButtonADrainMore.Name = "ButtonADrainMore";
            this.ButtonADrainMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonADrainMore.TabIndex = 6;
            this.ButtonADrainMore.Text = "Measurement Options";
            this.ButtonADrainMore.UseVisualStyleBackColor = true;
            this.ButtonADrainMore.Click += new System.EventHandler(this.ButtonMore_Click);
            // 
            // ButtonADrainX
            // 
            this.ButtonADrainX.Location = new System.Drawing.Point(752, 32);
            this.ButtonADrainX.Name = "ButtonADrainX";
            this.ButtonADrainX.Size = new System.Drawing.Size(112, 40);
            this.ButtonADrainX.TabIndex = 8;
            this.ButtonADrainX.Text = "Cancel";
            this.ButtonADrainX.UseVisualStyleBackColor = true;
            this.ButtonADrainX.Click += new System.EventHandler(this.ButtonACancel_Click);
            // 
            // LabelADrainNote
            // 
            this.LabelADrainNote.AutoSize = true;
            this.LabelADrainNote.Location = new System.Drawing.Point(24, 192);
            this.LabelADrainNote.Name = "LabelADrainNote";
            this.LabelADrainNote.Size = new System.Drawing.Size(51, 20);
            this.LabelADrainNote.TabIndex = 3;
            this.LabelADrainNote.Text = "Notes";
            // 
            // TextADrainNote
            // 
            this.TextADrainNote.Location = new System.Drawing.Point(24, 216);
            this.TextADrainNote.MaxLength = 128;
            this.TextADrainNote.Multiline = true;
            this.TextADrainNote.Name = "TextADrainNote";
            this.TextADrainNote.Size = new System.Drawing.Size(840, 56);
            this.TextADrainNote.TabIndex = 4;
            // 
            // LabelADrainageSys
            // 
            this.LabelADrainageSys.AutoSize = true;
            this.LabelADrainageSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelADrainageSys.Location = new System.Drawing.Point(24, 16);
            this.LabelADrainageSys.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelADrainageSys.Name = "LabelADrainageSys";
            this.LabelADrainageSys.Size = new System.Drawing.Size(155, 20);
            this.LabelADrainageSys.TabIndex = 0;
            this.LabelADrainageSys.Text = "Drainage Systems";
            // 
            // ButtonADrainageBack
            // 
            this.ButtonADrainageBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonADrainageBack.Name = "ButtonADrainageBack";
            this.ButtonADrainageBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonADrainageBack.TabIndex = 7;
            this.ButtonADrainageBack.Text = "Save";
            this.ButtonADrainageBack.UseVisualStyleBackColor = true;
            this.ButtonADrainageBack.Click += new System.EventHandler(this.ButtonADrainageBack_Click);
            // 
            // GroupADrDefect
            // 
            this.GroupADrDefect.Controls.Add(this.CheckADrDefBlockage);
            this.GroupADrDefect.Controls.Add(this.CheckADrDefWashouts);
            this.GroupADrDefect.Controls.Add(this.CheckADrDefDamaged);
            this.GroupADrDefect.Controls.Add(this.CheckADrDefFlooding);
            this.GroupADrDefect.Controls.Add(this.CheckADrDefWPonding);
            this.GroupADrDefect.Location = new System.Drawing.Point(24, 120);
            this.GroupADrDefect.Name = "GroupADrDefect";
            this.GroupADrDefect.Size = new System.Drawing.Size(560, 64);
            this.GroupADrDefect.TabIndex = 2;
            this.GroupADrDefect.TabStop = false;
            this.GroupADrDefect.Text = "Defect";
            // 
            // CheckADrDefBlockage
            // 
            this.CheckADrDefBlockage.AutoSize = true;
            this.CheckADrDefBlockage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckADrDefBlockage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckADrDefBlockage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckADrDefBlockage.Location = new System.Drawing.Point(456, 24);
            this.CheckADrDefBlockage.Name = "CheckADrDefBlockage";
            this.CheckADrDefBlockage.Size = new System.Drawing.Size(94, 24);
            this.CheckADrDefBlockage.TabIndex = 4;
            this.CheckADrDefBlockage.Text = "Blockage";
            this.CheckADrDefBlockage.UseVisualStyleBackColor = true;
            // 
            // CheckADrDefWashouts
            // 
            this.CheckADrDefWashouts.AutoSize = true;
            this.CheckADrDefWashouts.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckADrDefWashouts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckADrDefWashouts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckADrDefWashouts.Location = new System.Drawing.Point(352, 24);
            this.CheckADrDefWashouts.Name = "CheckADrDefWashouts";
            this.CheckADrDefWashouts.Size = new System.Drawing.Size(100, 24);
            this.CheckADrDefWashouts.TabIndex = 3;
            this.CheckADrDefWashouts.Text = "Washouts";
            this.CheckADrDefWashouts.UseVisualStyleBackColor = true;
            // 
            // CheckADrDefDamaged
            // 
            this.CheckADrDefDamaged.AutoSize = true;
            this.CheckADrDefDamaged.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckADrDefDamaged.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckADrDefDamaged.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckADrDefDamaged.Location = new System.Drawing.Point(248, 24);
            this.CheckADrDefDamaged.Name = "CheckADrDefDamaged";
            this.CheckADrDefDamaged.Size = new System.Drawing.Size(98, 24);
            this.CheckADrDefDamaged.TabIndex = 2;
            this.CheckADrDefDamaged.Text = "Damaged";
            this.CheckADrDefDamaged.UseVisualStyleBackColor = true;
            // 
            // CheckADrDefFlooding
            // 
            this.CheckADrDefFlooding.AutoSize = true;
            this.CheckADrDefFlooding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckADrDefFlooding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckADrDefFlooding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckADrDefFlooding.Location = new System.Drawing.Point(152, 24);
            this.CheckADrDefFlooding.Name = "CheckADrDefFlooding";
            this.CheckADrDefFlooding.Size = new System.Drawing.Size(89, 24);
            this.CheckADrDefFlooding.TabIndex = 1;
            this.CheckADrDefFlooding.Text = "Flooding";
            this.CheckADrDefFlooding.UseVisualStyleBackColor = true;
            // 
            // CheckADrDefWPonding
            // 
            this.CheckADrDefWPonding.AutoSize = true;
            this.CheckADrDefWPonding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckADrDefWPonding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckADrDefWPonding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckADrDefWPonding.Location = new System.Drawing.Point(8, 24);
            this.CheckADrDefWPonding.Name = "CheckADrDefWPonding";
            this.CheckADrDefWPonding.Size = new System.Drawing.Size(133, 24);
            this.CheckADrDefWPonding.TabIndex = 0;
            this.CheckADrDefWPonding.Text = "Water Ponding";
            this.CheckADrDefWPonding.UseVisualStyleBackColor = true;
            // 
            // GroupADrType
            // 
            this.GroupADrType.Controls.Add(this.RadioADrTInletsOuts);
            this.GroupADrType.Controls.Add(this.RadioADrTCulverts);
            this.GroupADrType.Controls.Add(this.RadioADrTSpillways);
            this.GroupADrType.Controls.Add(this.RadioADrTCurbs);
            this.GroupADrType.Controls.Add(this.RadioADrTDitches);
            this.GroupADrType.Location = new System.Drawing.Point(24, 48);
            this.GroupADrType.Name = "GroupADrType";
            this.GroupADrType.Size = new System.Drawing.Size(552, 64);
            this.GroupADrType.TabIndex = 1;
            this.GroupADrType.TabStop = false;
            this.GroupADrType.Text = "Type";
            // 
            // RadioADrTInletsOuts
            // 
            this.RadioADrTInletsOuts.AutoSize = true;
            this.RadioADrTInletsOuts.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioADrTInletsOuts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioADrTInletsOuts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioADrTInletsOuts.Location = new System.Drawing.Point(424, 24);
            this.RadioADrTInletsOuts.Name = "RadioADrTInletsOuts";
            this.RadioADrTInletsOuts.Size = new System.Drawing.Size(121, 24);
            this.RadioADrTInletsOuts.TabIndex = 4;
            this.RadioADrTInletsOuts.TabStop = true;
            this.RadioADrTInletsOuts.Text = "Inlets/Outlets";
            this.RadioADrTInletsOuts.UseVisualStyleBackColor = true;
            // 
            // RadioADrTCulverts
            // 
            this.RadioADrTCulverts.AutoSize = true;
            this.RadioADrTCulverts.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioADrTCulverts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioADrTCulverts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioADrTCulverts.Location = new System.Drawing.Point(328, 24);
            this.RadioADrTCulverts.Name = "RadioADrTCulverts";
            this.RadioADrTCulverts.Size = new System.Drawing.Size(84, 24);
            this.RadioADrTCulverts.TabIndex = 3;
            this.RadioADrTCulverts.TabStop = true;
            this.RadioADrTCulverts.Text = "Culverts";
            this.RadioADrTCulverts.UseVisualStyleBackColor = true;
            // 
            // RadioADrTSpillways
            // 
            this.RadioADrTSpillways.AutoSize = true;
            this.RadioADrTSpillways.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioADrTSpillways.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioADrTSpillways.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioADrTSpillways.Location = new System.Drawing.Point(232, 24);
            this.RadioADrTSpillways.Name = "RadioADrTSpillways";
            this.RadioADrTSpillways.Size = new System.Drawing.Size(91, 24);
            this.RadioADrTSpillways.TabIndex = 2;
            this.RadioADrTSpillways.TabStop = true;
            this.RadioADrTSpillways.Text = "Spillways";
            this.RadioADrTSpillways.UseVisualStyleBackColor = true;
            // 
            // RadioADrTCurbs
            // 
            this.RadioADrTCurbs.AutoSize = true;
            this.RadioADrTCurbs.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioADrTCurbs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioADrTCurbs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioADrTCurbs.Location = new System.Drawing.Point(96, 24);
            this.RadioADrTCurbs.Name = "RadioADrTCurbs";
            this.RadioADrTCurbs.Size = new System.Drawing.Size(127, 24);
            this.RadioADrTCurbs.TabIndex = 1;
            this.RadioADrTCurbs.TabStop = true;
            this.RadioADrTCurbs.Text = "Curbs/Gutters";
            this.RadioADrTCurbs.UseVisualStyleBackColor = true;
            // 
            // RadioADrTDitches
            // 
            this.RadioADrTDitches.AutoSize = true;
            this.RadioADrTDitches.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioADrTDitches.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioADrTDitches.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioADrTDitches.Location = new System.Drawing.Point(8, 24);
            this.RadioADrTDitches.Name = "RadioADrTDitches";
            this.RadioADrTDitches.Size = new System.Drawing.Size(81, 24);
            this.RadioADrTDitches.TabIndex = 0;
            this.RadioADrTDitches.TabStop = true;
            this.RadioADrTDitches.Text = "Ditches";
            this.RadioADrTDitches.UseVisualStyleBackColor = true;
            // 
            // TabBeaverDams
            // 
            this.TabBeaverDams.Controls.Add(this.ButtonABDImage);
            this.TabBeaverDams.Controls.Add(this.CheckABDImage);
            this.TabBeaverDams.Controls.Add(this.ButtonABDMore);
            this.TabBeaverDams.Controls.Add(this.ButtonABeavX);
            this.TabBeaverDams.Controls.Add(this.LabelABDNote);
            this.TabBeaverDams.Controls.Add(this.TextABDNote);
            this.TabBeaverDams.Controls.Add(this.LabelABeaverDams);
            this.TabBeaverDams.Controls.Add(this.ButtonABeavDamsBack);
            this.TabBeaverDams.Controls.Add(this.GroupABDAction);
            this.TabBeaverDams.Controls.Add(this.GroupABDCondition);
            this.TabBeaverDams.Location = new System.Drawing.Point(4, 29);
            this.TabBeaverDams.Name = "TabBeaverDams";
            this.TabBeaverDams.Padding = new System.Windows.Forms.Padding(3);
        }

		private void InitializeComponentPart4()
		{
			this.TabBeaverDams.Size = new System.Drawing.Size(888, 505);
			this.TabBeaverDams.TabIndex = 8;
			this.TabBeaverDams.Text = "Beaver Dams";
			this.TabBeaverDams.UseVisualStyleBackColor = true;
			// 
			// ButtonABDImage
			// 
			this.ButtonABDImage.Location = new System.Drawing.Point(24, 288);
			this.ButtonABDImage.Name = "ButtonABDImage";
			this.ButtonABDImage.Size = new System.Drawing.Size(112, 32);
			this.ButtonABDImage.TabIndex = 5;
			this.ButtonABDImage.Text = "Add Image";
			this.ButtonABDImage.UseVisualStyleBackColor = true;
			this.ButtonABDImage.Click += new System.EventHandler(this.ButtonAImage_Click);
			// 
			// CheckABDImage
			// 
			this.CheckABDImage.AutoSize = true;
			this.CheckABDImage.Enabled = false;
			this.CheckABDImage.Location = new System.Drawing.Point(152, 296);
			this.CheckABDImage.Name = "CheckABDImage";
			this.CheckABDImage.Size = new System.Drawing.Size(156, 24);
			this.CheckABDImage.TabIndex = 6;
			this.CheckABDImage.Text = "Image(s) Included";
			this.CheckABDImage.UseVisualStyleBackColor = true;
			this.CheckABDImage.Click += new System.EventHandler(this.CheckAImage_Click);
			// 
			// ButtonABDMore
			// 
			this.ButtonABDMore.Location = new System.Drawing.Point(328, 288);
			this.ButtonABDMore.Name = "ButtonABDMore";
			this.ButtonABDMore.Size = new System.Drawing.Size(176, 32);
			this.ButtonABDMore.TabIndex = 6;
			this.ButtonABDMore.Text = "Measurement Options";
			this.ButtonABDMore.UseVisualStyleBackColor = true;
			this.ButtonABDMore.Click += new System.EventHandler(this.ButtonMore_Click);
			// 
			// ButtonABeavX
			// 
			this.ButtonABeavX.Location = new System.Drawing.Point(752, 32);
			this.ButtonABeavX.Name = "ButtonABeavX";
			this.ButtonABeavX.Size = new System.Drawing.Size(112, 40);
			this.ButtonABeavX.TabIndex = 8;
			this.ButtonABeavX.Text = "Cancel";
			this.ButtonABeavX.UseVisualStyleBackColor = true;
			this.ButtonABeavX.Click += new System.EventHandler(this.ButtonACancel_Click);
			// 
			// LabelABDNote
			// 
			this.LabelABDNote.AutoSize = true;
			this.LabelABDNote.Location = new System.Drawing.Point(24, 192);
			this.LabelABDNote.Name = "LabelABDNote";
			this.LabelABDNote.Size = new System.Drawing.Size(51, 20);
			this.LabelABDNote.TabIndex = 3;
			this.LabelABDNote.Text = "Notes";
			// 
			// TextABDNote
			// 
			this.TextABDNote.Location = new System.Drawing.Point(24, 216);
			this.TextABDNote.MaxLength = 128;
			this.TextABDNote.Multiline = true;
			this.TextABDNote.Name = "TextABDNote";
			this.TextABDNote.Size = new System.Drawing.Size(840, 56);
			this.TextABDNote.TabIndex = 4;
			// 
			// LabelABeaverDams
			// 
			this.LabelABeaverDams.AutoSize = true;
			this.LabelABeaverDams.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelABeaverDams.Location = new System.Drawing.Point(24, 16);
			this.LabelABeaverDams.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabelABeaverDams.Name = "LabelABeaverDams";
			this.LabelABeaverDams.Size = new System.Drawing.Size(116, 20);
			this.LabelABeaverDams.TabIndex = 0;
			this.LabelABeaverDams.Text = "Beaver Dams";
			// 
			// ButtonABeavDamsBack
			// 
			this.ButtonABeavDamsBack.Location = new System.Drawing.Point(624, 32);
			this.ButtonABeavDamsBack.Name = "ButtonABeavDamsBack";
			this.ButtonABeavDamsBack.Size = new System.Drawing.Size(112, 40);
			this.ButtonABeavDamsBack.TabIndex = 7;
			this.ButtonABeavDamsBack.Text = "Save";
			this.ButtonABeavDamsBack.UseVisualStyleBackColor = true;
			this.ButtonABeavDamsBack.Click += new System.EventHandler(this.ButtonABeavDamsBack_Click);
			// 
			// GroupABDAction
			// 
			this.GroupABDAction.Controls.Add(this.CheckABDActReported);
			this.GroupABDAction.Location = new System.Drawing.Point(24, 120);
			this.GroupABDAction.Name = "GroupABDAction";
			this.GroupABDAction.Size = new System.Drawing.Size(112, 64);
			this.GroupABDAction.TabIndex = 2;
			this.GroupABDAction.TabStop = false;
			this.GroupABDAction.Text = "Action";
			// 
			// CheckABDActReported
			// 
			this.CheckABDActReported.AutoSize = true;
			this.CheckABDActReported.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckABDActReported.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckABDActReported.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckABDActReported.Location = new System.Drawing.Point(8, 24);
			this.CheckABDActReported.Name = "CheckABDActReported";
			this.CheckABDActReported.Size = new System.Drawing.Size(95, 24);
			this.CheckABDActReported.TabIndex = 0;
			this.CheckABDActReported.Text = "Reported";
			this.CheckABDActReported.UseVisualStyleBackColor = true;
			// 
			// GroupABDCondition
			// 
			this.GroupABDCondition.Controls.Add(this.RadioABDCondFlooding);
			this.GroupABDCondition.Controls.Add(this.RadioABDCondPonding);
			this.GroupABDCondition.Location = new System.Drawing.Point(24, 48);
			this.GroupABDCondition.Name = "GroupABDCondition";
			this.GroupABDCondition.Size = new System.Drawing.Size(200, 64);
			this.GroupABDCondition.TabIndex = 1;
			this.GroupABDCondition.TabStop = false;
			this.GroupABDCondition.Text = "Condition";
			// 
			// RadioABDCondFlooding
			// 
			this.RadioABDCondFlooding.AutoSize = true;
			this.RadioABDCondFlooding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioABDCondFlooding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioABDCondFlooding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioABDCondFlooding.Location = new System.Drawing.Point(104, 24);
			this.RadioABDCondFlooding.Name = "RadioABDCondFlooding";
			this.RadioABDCondFlooding.Size = new System.Drawing.Size(88, 24);
			this.RadioABDCondFlooding.TabIndex = 1;
			this.RadioABDCondFlooding.TabStop = true;
			this.RadioABDCondFlooding.Text = "Flooding";
			this.RadioABDCondFlooding.UseVisualStyleBackColor = true;
			// 
			// RadioABDCondPonding
			// 
			this.RadioABDCondPonding.AutoSize = true;
			this.RadioABDCondPonding.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioABDCondPonding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioABDCondPonding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioABDCondPonding.Location = new System.Drawing.Point(8, 24);
			this.RadioABDCondPonding.Name = "RadioABDCondPonding";
			this.RadioABDCondPonding.Size = new System.Drawing.Size(85, 24);
			this.RadioABDCondPonding.TabIndex = 0;
			this.RadioABDCondPonding.TabStop = true;
			this.RadioABDCondPonding.Text = "Ponding";
			this.RadioABDCondPonding.UseVisualStyleBackColor = true;
			// 
			// TabVegetation
			// 
			this.TabVegetation.Controls.Add(this.ButtonAVegImage);
			this.TabVegetation.Controls.Add(this.CheckAVegImage);
			this.TabVegetation.Controls.Add(this.ButtonAVegMore);
			this.TabVegetation.Controls.Add(this.ButtonAVegX);
			this.TabVegetation.Controls.Add(this.LabelAVegNote);
			this.TabVegetation.Controls.Add(this.TextAVegNote);
			this.TabVegetation.Controls.Add(this.LabelAVegetation);
			this.TabVegetation.Controls.Add(this.ButtonAVegetBack);
			this.TabVegetation.Controls.Add(this.GroupCheckVegCondition);
			this.TabVegetation.Controls.Add(this.GroupRadioAVegType);
			this.TabVegetation.Location = new System.Drawing.Point(4, 29);
			this.TabVegetation.Name = "TabVegetation";
			this.TabVegetation.Padding = new System.Windows.Forms.Padding(3);
			this.TabVegetation.Size = new System.Drawing.Size(888, 505);
			this.TabVegetation.TabIndex = 9;
			this.TabVegetation.Text = "Vegetation";
			this.TabVegetation.UseVisualStyleBackColor = true;
			// 
			// ButtonAVegImage
			// 
			this.ButtonAVegImage.Location = new System.Drawing.Point(24, 288);
			this.ButtonAVegImage.Name = "ButtonAVegImage";
			this.ButtonAVegImage.Size = new System.Drawing.Size(112, 32);
			this.ButtonAVegImage.TabIndex = 5;
			this.ButtonAVegImage.Text = "Add Image";
			this.ButtonAVegImage.UseVisualStyleBackColor = true;
			this.ButtonAVegImage.Click += new System.EventHandler(this.ButtonAImage_Click);
			// 
			// CheckAVegImage
			// 
			this.CheckAVegImage.AutoSize = true;
			this.CheckAVegImage.Enabled = false;
			this.CheckAVegImage.Location = new System.Drawing.Point(152, 296);
			this.CheckAVegImage.Name = "CheckAVegImage";
			this.CheckAVegImage.Size = new System.Drawing.Size(156, 24);
			this.CheckAVegImage.TabIndex = 6;
			this.CheckAVegImage.Text = "Image(s) Included";
			this.CheckAVegImage.UseVisualStyleBackColor = true;
			this.CheckAVegImage.Click += new System.EventHandler(this.CheckAImage_Click);
			// 
			// ButtonAVegMore
			// 
			this.ButtonAVegMore.Location = new System.Drawing.Point(328, 288);
			this.ButtonAVegMore.Name = "ButtonAVegMore";
			this.ButtonAVegMore.Size = new System.Drawing.Size(176, 32);
			this.ButtonAVegMore.TabIndex = 6;
			this.ButtonAVegMore.Text = "Measurement Options";
			this.ButtonAVegMore.UseVisualStyleBackColor = true;
			this.ButtonAVegMore.Click += new System.EventHandler(this.ButtonMore_Click);
			// 
			// ButtonAVegX
			// 
			this.ButtonAVegX.Location = new System.Drawing.Point(752, 32);
			this.ButtonAVegX.Name = "ButtonAVegX";
			this.ButtonAVegX.Size = new System.Drawing.Size(112, 40);
			this.ButtonAVegX.TabIndex = 8;
			this.ButtonAVegX.Text = "Cancel";
			this.ButtonAVegX.UseVisualStyleBackColor = true;
			this.ButtonAVegX.Click += new System.EventHandler(this.ButtonACancel_Click);
			// 
			// LabelAVegNote
			// 
			this.LabelAVegNote.AutoSize = true;
			this.LabelAVegNote.Location = new System.Drawing.Point(24, 192);
			this.LabelAVegNote.Name = "LabelAVegNote";
			this.LabelAVegNote.Size = new System.Drawing.Size(51, 20);
			this.LabelAVegNote.TabIndex = 3;
			this.LabelAVegNote.Text = "Notes";
			// 
			// TextAVegNote
			// 
			this.TextAVegNote.Location = new System.Drawing.Point(24, 216);
			this.TextAVegNote.MaxLength = 128;
			this.TextAVegNote.Multiline = true;
			this.TextAVegNote.Name = "TextAVegNote";
			this.TextAVegNote.Size = new System.Drawing.Size(840, 56);
			this.TextAVegNote.TabIndex = 4;
			// 
			// LabelAVegetation
			// 
			this.LabelAVegetation.AutoSize = true;
			this.LabelAVegetation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAVegetation.Location = new System.Drawing.Point(24, 16);
			this.LabelAVegetation.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabelAVegetation.Name = "LabelAVegetation";
			this.LabelAVegetation.Size = new System.Drawing.Size(97, 20);
			this.LabelAVegetation.TabIndex = 0;
			this.LabelAVegetation.Text = "Vegetation";
			// 
			// ButtonAVegetBack
			// 
			this.ButtonAVegetBack.Location = new System.Drawing.Point(624, 32);
			this.ButtonAVegetBack.Name = "ButtonAVegetBack";
			this.ButtonAVegetBack.Size = new System.Drawing.Size(112, 40);
			this.ButtonAVegetBack.TabIndex = 7;
			this.ButtonAVegetBack.Text = "Save";
			this.ButtonAVegetBack.UseVisualStyleBackColor = true;
			this.ButtonAVegetBack.Click += new System.EventHandler(this.ButtonAVegetBack_Click);
			// 
			// GroupCheckVegCondition
			// 
			this.GroupCheckVegCondition.Controls.Add(this.CheckAVegCndVisibility);
			this.GroupCheckVegCondition.Controls.Add(this.CheckAVegCndPublicSafety);
			this.GroupCheckVegCondition.Location = new System.Drawing.Point(24, 120);
			this.GroupCheckVegCondition.Name = "GroupCheckVegCondition";
			this.GroupCheckVegCondition.Size = new System.Drawing.Size(224, 64);
			this.GroupCheckVegCondition.TabIndex = 2;
			this.GroupCheckVegCondition.TabStop = false;
			this.GroupCheckVegCondition.Text = "Condition";
			// 
			// CheckAVegCndVisibility
			// 
			this.CheckAVegCndVisibility.AutoSize = true;
			this.CheckAVegCndVisibility.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAVegCndVisibility.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAVegCndVisibility.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAVegCndVisibility.Location = new System.Drawing.Point(136, 24);
			this.CheckAVegCndVisibility.Name = "CheckAVegCndVisibility";
			this.CheckAVegCndVisibility.Size = new System.Drawing.Size(83, 24);
			this.CheckAVegCndVisibility.TabIndex = 1;
			this.CheckAVegCndVisibility.Text = "Visibility";
			this.CheckAVegCndVisibility.UseVisualStyleBackColor = true;
			// 
			// CheckAVegCndPublicSafety
			// 
			this.CheckAVegCndPublicSafety.AutoSize = true;
			this.CheckAVegCndPublicSafety.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAVegCndPublicSafety.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAVegCndPublicSafety.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAVegCndPublicSafety.Location = new System.Drawing.Point(8, 24);
			this.CheckAVegCndPublicSafety.Name = "CheckAVegCndPublicSafety";
			this.CheckAVegCndPublicSafety.Size = new System.Drawing.Size(120, 24);
			this.CheckAVegCndPublicSafety.TabIndex = 0;
			this.CheckAVegCndPublicSafety.Text = "Public Safety";
			this.CheckAVegCndPublicSafety.UseVisualStyleBackColor = true;
			// 
			// GroupRadioAVegType
			// 
			this.GroupRadioAVegType.Controls.Add(this.RadioAVegTGroundCover);
			this.GroupRadioAVegType.Controls.Add(this.RadioAVegTWeeds);
			this.GroupRadioAVegType.Controls.Add(this.RadioAVegTGrass);
			this.GroupRadioAVegType.Controls.Add(this.RadioAVegTBrush);
			this.GroupRadioAVegType.Controls.Add(this.RadioAVegTTrees);
			this.GroupRadioAVegType.Location = new System.Drawing.Point(24, 48);
			this.GroupRadioAVegType.Name = "GroupRadioAVegType";
			this.GroupRadioAVegType.Size = new System.Drawing.Size(472, 64);
			this.GroupRadioAVegType.TabIndex = 1;
			this.GroupRadioAVegType.TabStop = false;
			this.GroupRadioAVegType.Text = "Type";
			// 
			// RadioAVegTGroundCover
			// 
			this.RadioAVegTGroundCover.AutoSize = true;
			this.RadioAVegTGroundCover.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAVegTGroundCover.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAVegTGroundCover.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAVegTGroundCover.Location = new System.Drawing.Point(336, 24);
			this.RadioAVegTGroundCover.Name = "RadioAVegTGroundCover";
			this.RadioAVegTGroundCover.Size = new System.Drawing.Size(126, 24);
			this.RadioAVegTGroundCover.TabIndex = 4;
			this.RadioAVegTGroundCover.TabStop = true;
			this.RadioAVegTGroundCover.Text = "Ground Cover";
			this.RadioAVegTGroundCover.UseVisualStyleBackColor = true;
			// 
			// RadioAVegTWeeds
			// 
			this.RadioAVegTWeeds.AutoSize = true;
			this.RadioAVegTWeeds.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAVegTWeeds.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAVegTWeeds.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAVegTWeeds.Location = new System.Drawing.Point(248, 24);
			this.RadioAVegTWeeds.Name = "RadioAVegTWeeds";
			this.RadioAVegTWeeds.Size = new System.Drawing.Size(77, 24);
			this.RadioAVegTWeeds.TabIndex = 3;
			this.RadioAVegTWeeds.TabStop = true;
			this.RadioAVegTWeeds.Text = "Weeds";
			this.RadioAVegTWeeds.UseVisualStyleBackColor = true;
			// 
			// RadioAVegTGrass
			// 
			this.RadioAVegTGrass.AutoSize = true;
			this.RadioAVegTGrass.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAVegTGrass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAVegTGrass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAVegTGrass.Location = new System.Drawing.Point(168, 24);
			this.RadioAVegTGrass.Name = "RadioAVegTGrass";
			this.RadioAVegTGrass.Size = new System.Drawing.Size(70, 24);
			this.RadioAVegTGrass.TabIndex = 2;
			this.RadioAVegTGrass.TabStop = true;
			this.RadioAVegTGrass.Text = "Grass";
			this.RadioAVegTGrass.UseVisualStyleBackColor = true;
			// 
			// RadioAVegTBrush
			// 
			this.RadioAVegTBrush.AutoSize = true;
			this.RadioAVegTBrush.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAVegTBrush.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAVegTBrush.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAVegTBrush.Location = new System.Drawing.Point(88, 24);
			this.RadioAVegTBrush.Name = "RadioAVegTBrush";
			this.RadioAVegTBrush.Size = new System.Drawing.Size(69, 24);
			this.RadioAVegTBrush.TabIndex = 1;
			this.RadioAVegTBrush.TabStop = true;
			this.RadioAVegTBrush.Text = "Brush";
			this.RadioAVegTBrush.UseVisualStyleBackColor = true;
			// 
			// RadioAVegTTrees
			// 
			this.RadioAVegTTrees.AutoSize = true;
			this.RadioAVegTTrees.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAVegTTrees.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAVegTTrees.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAVegTTrees.Location = new System.Drawing.Point(8, 24);
			this.RadioAVegTTrees.Name = "RadioAVegTTrees";
			this.RadioAVegTTrees.Size = new System.Drawing.Size(67, 24);
			this.RadioAVegTTrees.TabIndex = 0;
			this.RadioAVegTTrees.TabStop = true;
			this.RadioAVegTTrees.Text = "Trees";
			this.RadioAVegTTrees.UseVisualStyleBackColor = true;
			// 
			// TabFencesAndBarriers
			// 
			this.TabFencesAndBarriers.Controls.Add(this.ButtonAFenBImage);
			this.TabFencesAndBarriers.Controls.Add(this.CheckAFenBImage);
			this.TabFencesAndBarriers.Controls.Add(this.ButtonAFenBMore);
			this.TabFencesAndBarriers.Controls.Add(this.ButtonAFBX);
			this.TabFencesAndBarriers.Controls.Add(this.LabelAFenBNote);
			this.TabFencesAndBarriers.Controls.Add(this.TextAFenBNote);
			this.TabFencesAndBarriers.Controls.Add(this.LabelAFencesAndB);
			this.TabFencesAndBarriers.Controls.Add(this.ButtonFensAndBarrsBack);
			this.TabFencesAndBarriers.Controls.Add(this.GroupCheckAFenBarDefect);
			this.TabFencesAndBarriers.Controls.Add(this.GroupRadAFensBarType);
			this.TabFencesAndBarriers.Location = new System.Drawing.Point(4, 29);
			this.TabFencesAndBarriers.Name = "TabFencesAndBarriers";
			this.TabFencesAndBarriers.Padding = new System.Windows.Forms.Padding(3);
			this.TabFencesAndBarriers.Size = new System.Drawing.Size(888, 505);
			this.TabFencesAndBarriers.TabIndex = 10;
			this.TabFencesAndBarriers.Text = "Fences & B";
			this.TabFencesAndBarriers.UseVisualStyleBackColor = true;
			// 
			// ButtonAFenBImage
			// 
			this.ButtonAFenBImage.Location = new System.Drawing.Point(24, 288);
			this.ButtonAFenBImage.Name = "ButtonAFenBImage";
			this.ButtonAFenBImage.Size = new System.Drawing.Size(112, 32);
			this.ButtonAFenBImage.TabIndex = 5;
			this.ButtonAFenBImage.Text = "Add Image";
			this.ButtonAFenBImage.UseVisualStyleBackColor = true;
			this.ButtonAFenBImage.Click += new System.EventHandler(this.ButtonAImage_Click);
			// 
			// CheckAFenBImage
			// 
			this.CheckAFenBImage.AutoSize = true;
			this.CheckAFenBImage.Enabled = false;
			this.CheckAFenBImage.Location = new System.Drawing.Point(152, 296);
			this.CheckAFenBImage.Name = "CheckAFenBImage";
			this.CheckAFenBImage.Size = new System.Drawing.Size(156, 24);
			this.CheckAFenBImage.TabIndex = 6;
			this.CheckAFenBImage.Text = "Image(s) Included";
			this.CheckAFenBImage.UseVisualStyleBackColor = true;
			this.CheckAFenBImage.Click += new System.EventHandler(this.CheckAImage_Click);
			// 
			// ButtonAFenBMore
			// 
			this.ButtonAFenBMore.Location = new System.Drawing.Point(328, 288);
			this.ButtonAFenBMore.Name = "ButtonAFenBMore";
			this.ButtonAFenBMore.Size = new System.Drawing.Size(176, 32);
			this.ButtonAFenBMore.TabIndex = 6;
			this.ButtonAFenBMore.Text = "Measurement Options";
			this.ButtonAFenBMore.UseVisualStyleBackColor = true;
			this.ButtonAFenBMore.Click += new System.EventHandler(this.ButtonMore_Click);
			// 
			// ButtonAFBX
			// 
			this.ButtonAFBX.Location = new System.Drawing.Point(752, 88);
			this.ButtonAFBX.Name = "ButtonAFBX";
			this.ButtonAFBX.Size = new System.Drawing.Size(112, 40);
			this.ButtonAFBX.TabIndex = 8;
			this.ButtonAFBX.Text = "Cancel";
			this.ButtonAFBX.UseVisualStyleBackColor = true;
			this.ButtonAFBX.Click += new System.EventHandler(this.ButtonACancel_Click);
			// 
			// LabelAFenBNote
			// 
			this.LabelAFenBNote.AutoSize = true;
			this.LabelAFenBNote.Location = new System.Drawing.Point(24, 192);
			this.LabelAFenBNote.Name = "LabelAFenBNote";
			this.LabelAFenBNote.Size = new System.Drawing.Size(51, 20);
			this.LabelAFenBNote.TabIndex = 3;
			this.LabelAFenBNote.Text = "Notes";
			// 
			// TextAFenBNote
			// 
			this.TextAFenBNote.Location = new System.Drawing.Point(24, 216);
			this.TextAFenBNote.MaxLength = 128;
			this.TextAFenBNote.Multiline = true;
			this.TextAFenBNote.Name = "TextAFenBNote";
			this.TextAFenBNote.Size = new System.Drawing.Size(840, 56);
			this.TextAFenBNote.TabIndex = 4;
			// 
			// LabelAFencesAndB
			// 
			this.LabelAFencesAndB.AutoSize = true;
			this.LabelAFencesAndB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAFencesAndB.Location = new System.Drawing.Point(24, 16);
			this.LabelAFencesAndB.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabelAFencesAndB.Name = "LabelAFencesAndB";
			this.LabelAFencesAndB.Size = new System.Drawing.Size(171, 20);
			this.LabelAFencesAndB.TabIndex = 0;
			this.LabelAFencesAndB.Text = "Fences and Barriers";
			// 
			// ButtonFensAndBarrsBack
			// 
			this.ButtonFensAndBarrsBack.Location = new System.Drawing.Point(752, 32);
			this.ButtonFensAndBarrsBack.Name = "ButtonFensAndBarrsBack";
			this.ButtonFensAndBarrsBack.Size = new System.Drawing.Size(112, 40);
			this.ButtonFensAndBarrsBack.TabIndex = 7;
			this.ButtonFensAndBarrsBack.Text = "Save";
			this.ButtonFensAndBarrsBack.UseVisualStyleBackColor = true;
			this.ButtonFensAndBarrsBack.Click += new System.EventHandler(this.ButtonFensAndBarrsBack_Click);
			// 
			// GroupCheckAFenBarDefect
			// 
			this.GroupCheckAFenBarDefect.Controls.Add(this.CheckAFenBarDefDamaged);
			this.GroupCheckAFenBarDefect.Controls.Add(this.CheckAFenBarDefPublicSafety);
			this.GroupCheckAFenBarDefect.Location = new System.Drawing.Point(24, 120);
			this.GroupCheckAFenBarDefect.Name = "GroupCheckAFenBarDefect";
			this.GroupCheckAFenBarDefect.Size = new System.Drawing.Size(240, 64);
			this.GroupCheckAFenBarDefect.TabIndex = 2;
			this.GroupCheckAFenBarDefect.TabStop = false;
			this.GroupCheckAFenBarDefect.Text = "Defect";
			// 
			// CheckAFenBarDefDamaged
			// 
			this.CheckAFenBarDefDamaged.AutoSize = true;
			this.CheckAFenBarDefDamaged.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAFenBarDefDamaged.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAFenBarDefDamaged.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAFenBarDefDamaged.Location = new System.Drawing.Point(8, 24);
			this.CheckAFenBarDefDamaged.Name = "CheckAFenBarDefDamaged";
			this.CheckAFenBarDefDamaged.Size = new System.Drawing.Size(98, 24);
			this.CheckAFenBarDefDamaged.TabIndex = 0;
			this.CheckAFenBarDefDamaged.Text = "Damaged";
			this.CheckAFenBarDefDamaged.UseVisualStyleBackColor = true;
			// 
			// CheckAFenBarDefPublicSafety
			// 
			this.CheckAFenBarDefPublicSafety.AutoSize = true;
			this.CheckAFenBarDefPublicSafety.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAFenBarDefPublicSafety.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAFenBarDefPublicSafety.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAFenBarDefPublicSafety.Location = new System.Drawing.Point(112, 24);
			this.CheckAFenBarDefPublicSafety.Name = "CheckAFenBarDefPublicSafety";
			this.CheckAFenBarDefPublicSafety.Size = new System.Drawing.Size(120, 24);
			this.CheckAFenBarDefPublicSafety.TabIndex = 1;
			this.CheckAFenBarDefPublicSafety.Text = "Public Safety";
			this.CheckAFenBarDefPublicSafety.UseVisualStyleBackColor = true;
			// 
			// GroupRadAFensBarType
			// 
			this.GroupRadAFensBarType.Controls.Add(this.RadioAFenBarTSoundBarriers);
			this.GroupRadAFensBarType.Controls.Add(this.RadioAFenBarTFarmFence);
			this.GroupRadAFensBarType.Controls.Add(this.RadioAFenBarTSecurityFence);
			this.GroupRadAFensBarType.Controls.Add(this.RadioAFenBarTAntiGlareSys);
			this.GroupRadAFensBarType.Location = new System.Drawing.Point(24, 48);
			this.GroupRadAFensBarType.Name = "GroupRadAFensBarType";
			this.GroupRadAFensBarType.Size = new System.Drawing.Size(616, 64);
			this.GroupRadAFensBarType.TabIndex = 1;
			this.GroupRadAFensBarType.TabStop = false;
			this.GroupRadAFensBarType.Text = "Type";
			// 
			// RadioAFenBarTSoundBarriers
			// 
			this.RadioAFenBarTSoundBarriers.AutoSize = true;
			this.RadioAFenBarTSoundBarriers.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAFenBarTSoundBarriers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAFenBarTSoundBarriers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAFenBarTSoundBarriers.Location = new System.Drawing.Point(448, 24);
			this.RadioAFenBarTSoundBarriers.Name = "RadioAFenBarTSoundBarriers";
			this.RadioAFenBarTSoundBarriers.Size = new System.Drawing.Size(133, 24);
			this.RadioAFenBarTSoundBarriers.TabIndex = 3;
			this.RadioAFenBarTSoundBarriers.TabStop = true;
			this.RadioAFenBarTSoundBarriers.Text = "Sound Barriers";
			this.RadioAFenBarTSoundBarriers.UseVisualStyleBackColor = true;
			// 
			// RadioAFenBarTFarmFence
			// 
			this.RadioAFenBarTFarmFence.AutoSize = true;
			this.RadioAFenBarTFarmFence.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAFenBarTFarmFence.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAFenBarTFarmFence.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAFenBarTFarmFence.Location = new System.Drawing.Point(328, 24);
			this.RadioAFenBarTFarmFence.Name = "RadioAFenBarTFarmFence";
			this.RadioAFenBarTFarmFence.Size = new System.Drawing.Size(113, 24);
			this.RadioAFenBarTFarmFence.TabIndex = 2;
			this.RadioAFenBarTFarmFence.TabStop = true;
			this.RadioAFenBarTFarmFence.Text = "Farm Fence";
			this.RadioAFenBarTFarmFence.UseVisualStyleBackColor = true;
			// 
			// RadioAFenBarTSecurityFence
			// 
			this.RadioAFenBarTSecurityFence.AutoSize = true;
			this.RadioAFenBarTSecurityFence.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAFenBarTSecurityFence.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAFenBarTSecurityFence.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAFenBarTSecurityFence.Location = new System.Drawing.Point(184, 24);
			this.RadioAFenBarTSecurityFence.Name = "RadioAFenBarTSecurityFence";
			this.RadioAFenBarTSecurityFence.Size = new System.Drawing.Size(133, 24);
			this.RadioAFenBarTSecurityFence.TabIndex = 1;
			this.RadioAFenBarTSecurityFence.TabStop = true;
			this.RadioAFenBarTSecurityFence.Text = "Security Fence";
			this.RadioAFenBarTSecurityFence.UseVisualStyleBackColor = true;
			// 
			// RadioAFenBarTAntiGlareSys
			// 
			this.RadioAFenBarTAntiGlareSys.AutoSize = true;
			this.RadioAFenBarTAntiGlareSys.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAFenBarTAntiGlareSys.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAFenBarTAntiGlareSys.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAFenBarTAntiGlareSys.Location = new System.Drawing.Point(8, 24);
			this.RadioAFenBarTAntiGlareSys.Name = "RadioAFenBarTAntiGlareSys";
			this.RadioAFenBarTAntiGlareSys.Size = new System.Drawing.Size(164, 24);
			this.RadioAFenBarTAntiGlareSys.TabIndex = 0;
			this.RadioAFenBarTAntiGlareSys.TabStop = true;
			this.RadioAFenBarTAntiGlareSys.Text = "Anti-Glare Systems";
			this.RadioAFenBarTAntiGlareSys.UseVisualStyleBackColor = true;
			// 
			// TabElectricalPlant
			// 
			this.TabElectricalPlant.Controls.Add(this.ButtonAElectPlImage);
			this.TabElectricalPlant.Controls.Add(this.CheckAElectPlImage);
			this.TabElectricalPlant.Controls.Add(this.ButtonAElectPlMore);
			this.TabElectricalPlant.Controls.Add(this.ButtonAEPX);
			this.TabElectricalPlant.Controls.Add(this.LabelAElectPlNote);
			this.TabElectricalPlant.Controls.Add(this.TextAElectPlNote);
			this.TabElectricalPlant.Controls.Add(this.LabelAElecPlant);
			this.TabElectricalPlant.Controls.Add(this.ButtonAElectPlBack);
			this.TabElectricalPlant.Controls.Add(this.GroupCheckAEPlDefect);
			this.TabElectricalPlant.Controls.Add(this.GroupRadAEPlType);
			this.TabElectricalPlant.Location = new System.Drawing.Point(4, 29);
			this.TabElectricalPlant.Name = "TabElectricalPlant";
			this.TabElectricalPlant.Padding = new System.Windows.Forms.Padding(3);
			this.TabElectricalPlant.Size = new System.Drawing.Size(888, 505);
			this.TabElectricalPlant.TabIndex = 11;
			this.TabElectricalPlant.Text = "Elect Plant";
			this.TabElectricalPlant.UseVisualStyleBackColor = true;
			// 
			// ButtonAElectPlImage
			// 
			this.ButtonAElectPlImage.Location = new System.Drawing.Point(24, 440);
			this.ButtonAElectPlImage.Name = "ButtonAElectPlImage";
			this.ButtonAElectPlImage.Size = new System.Drawing.Size(112, 32);
			this.ButtonAElectPlImage.TabIndex = 5;
			this.ButtonAElectPlImage.Text = "Add Image";
			this.ButtonAElectPlImage.UseVisualStyleBackColor = true;
			this.ButtonAElectPlImage.Click += new System.EventHandler(this.ButtonAImage_Click);
			// 
			// CheckAElectPlImage
			// 
			this.CheckAElectPlImage.AutoSize = true;
			this.CheckAElectPlImage.Enabled = false;
			this.CheckAElectPlImage.Location = new System.Drawing.Point(152, 448);
			this.CheckAElectPlImage.Name = "CheckAElectPlImage";
			this.CheckAElectPlImage.Size = new System.Drawing.Size(156, 24);
			this.CheckAElectPlImage.TabIndex = 6;
			this.CheckAElectPlImage.Text = "Image(s) Included";
			this.CheckAElectPlImage.UseVisualStyleBackColor = true;
			this.CheckAElectPlImage.Click += new System.EventHandler(this.CheckAImage_Click);
			// 
			// ButtonAElectPlMore
			// 
			this.ButtonAElectPlMore.Location = new System.Drawing.Point(328, 440);
			this.ButtonAElectPlMore.Name = "ButtonAElectPlMore";
			this.ButtonAElectPlMore.Size = new System.Drawing.Size(176, 32);
			this.ButtonAElectPlMore.TabIndex = 6;
			this.ButtonAElectPlMore.Text = "Measurement Options";
			this.ButtonAElectPlMore.UseVisualStyleBackColor = true;
			this.ButtonAElectPlMore.Click += new System.EventHandler(this.ButtonMore_Click);
			// 
			// ButtonAEPX
			// 
			this.ButtonAEPX.Location = new System.Drawing.Point(752, 32);
			this.ButtonAEPX.Name = "ButtonAEPX";
			this.ButtonAEPX.Size = new System.Drawing.Size(112, 40);
			this.ButtonAEPX.TabIndex = 8;
			this.ButtonAEPX.Text = "Cancel";
			this.ButtonAEPX.UseVisualStyleBackColor = true;
			this.ButtonAEPX.Click += new System.EventHandler(this.ButtonACancel_Click);
			// 
			// LabelAElectPlNote
			// 
			this.LabelAElectPlNote.AutoSize = true;
			this.LabelAElectPlNote.Location = new System.Drawing.Point(24, 344);
			this.LabelAElectPlNote.Name = "LabelAElectPlNote";
			this.LabelAElectPlNote.Size = new System.Drawing.Size(51, 20);
			this.LabelAElectPlNote.TabIndex = 3;
			this.LabelAElectPlNote.Text = "Notes";
			// 
			// TextAElectPlNote
			// 
			this.TextAElectPlNote.Location = new System.Drawing.Point(24, 368);
			this.TextAElectPlNote.MaxLength = 128;
			this.TextAElectPlNote.Multiline = true;
			this.TextAElectPlNote.Name = "TextAElectPlNote";
			this.TextAElectPlNote.Size = new System.Drawing.Size(840, 56);
			this.TextAElectPlNote.TabIndex = 4;
			// 
			// LabelAElecPlant
			// 
			this.LabelAElecPlant.AutoSize = true;
			this.LabelAElecPlant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAElecPlant.Location = new System.Drawing.Point(24, 16);
			this.LabelAElecPlant.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabelAElecPlant.Name = "LabelAElecPlant";
			this.LabelAElecPlant.Size = new System.Drawing.Size(129, 20);
			this.LabelAElecPlant.TabIndex = 0;
			this.LabelAElecPlant.Text = "Electrical Plant";
			// 
			// ButtonAElectPlBack
			// 
			this.ButtonAElectPlBack.Location = new System.Drawing.Point(624, 32);
			this.ButtonAElectPlBack.Name = "ButtonAElectPlBack";
			this.ButtonAElectPlBack.Size = new System.Drawing.Size(112, 40);
			this.ButtonAElectPlBack.TabIndex = 7;
			this.ButtonAElectPlBack.Text = "Save";
			this.ButtonAElectPlBack.UseVisualStyleBackColor = true;
			this.ButtonAElectPlBack.Click += new System.EventHandler(this.ButtonAElectPlBack_Click);
			// 
			// GroupCheckAEPlDefect
			// 
			this.GroupCheckAEPlDefect.Controls.Add(this.CheckAEPlDefBases);
			this.GroupCheckAEPlDefect.Controls.Add(this.CheckAEPlDefPoles);
			this.GroupCheckAEPlDefect.Controls.Add(this.CheckAEPlDefWires);
			this.GroupCheckAEPlDefect.Controls.Add(this.CheckAEPlDefCables);
			this.GroupCheckAEPlDefect.Controls.Add(this.CheckAEPlDefBulbs);
			this.GroupCheckAEPlDefect.Controls.Add(this.CheckAEPlDefPowerSupply);
			this.GroupCheckAEPlDefect.Location = new System.Drawing.Point(264, 48);
			this.GroupCheckAEPlDefect.Name = "GroupCheckAEPlDefect";
			this.GroupCheckAEPlDefect.Size = new System.Drawing.Size(144, 224);
			this.GroupCheckAEPlDefect.TabIndex = 2;
			this.GroupCheckAEPlDefect.TabStop = false;
			this.GroupCheckAEPlDefect.Text = "Defect";
			// 
			// CheckAEPlDefBases
			// 
			this.CheckAEPlDefBases.AutoSize = true;
			this.CheckAEPlDefBases.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAEPlDefBases.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAEPlDefBases.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAEPlDefBases.Location = new System.Drawing.Point(8, 184);
			this.CheckAEPlDefBases.Name = "CheckAEPlDefBases";
			this.CheckAEPlDefBases.Size = new System.Drawing.Size(73, 24);
			this.CheckAEPlDefBases.TabIndex = 5;
			this.CheckAEPlDefBases.Text = "Bases";
			this.CheckAEPlDefBases.UseVisualStyleBackColor = true;
			// 
			// CheckAEPlDefPoles
			// 
			this.CheckAEPlDefPoles.AutoSize = true;
			this.CheckAEPlDefPoles.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAEPlDefPoles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAEPlDefPoles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAEPlDefPoles.Location = new System.Drawing.Point(8, 152);
			this.CheckAEPlDefPoles.Name = "CheckAEPlDefPoles";
			this.CheckAEPlDefPoles.Size = new System.Drawing.Size(67, 24);
			this.CheckAEPlDefPoles.TabIndex = 4;
			this.CheckAEPlDefPoles.Text = "Poles";
			this.CheckAEPlDefPoles.UseVisualStyleBackColor = true;
			// 
			// CheckAEPlDefWires
			// 
			this.CheckAEPlDefWires.AutoSize = true;
			this.CheckAEPlDefWires.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAEPlDefWires.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAEPlDefWires.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAEPlDefWires.Location = new System.Drawing.Point(8, 120);
			this.CheckAEPlDefWires.Name = "CheckAEPlDefWires";
			this.CheckAEPlDefWires.Size = new System.Drawing.Size(68, 24);
			this.CheckAEPlDefWires.TabIndex = 3;
			this.CheckAEPlDefWires.Text = "Wires";
			this.CheckAEPlDefWires.UseVisualStyleBackColor = true;
			// 
			// CheckAEPlDefCables
			// 
			this.CheckAEPlDefCables.AutoSize = true;
			this.CheckAEPlDefCables.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAEPlDefCables.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAEPlDefCables.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAEPlDefCables.Location = new System.Drawing.Point(8, 88);
			this.CheckAEPlDefCables.Name = "CheckAEPlDefCables";
			this.CheckAEPlDefCables.Size = new System.Drawing.Size(77, 24);
			this.CheckAEPlDefCables.TabIndex = 2;
			this.CheckAEPlDefCables.Text = "Cables";
			this.CheckAEPlDefCables.UseVisualStyleBackColor = true;
			// 
			// CheckAEPlDefBulbs
			// 
			this.CheckAEPlDefBulbs.AutoSize = true;
			this.CheckAEPlDefBulbs.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAEPlDefBulbs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAEPlDefBulbs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAEPlDefBulbs.Location = new System.Drawing.Point(8, 24);
			this.CheckAEPlDefBulbs.Name = "CheckAEPlDefBulbs";
			this.CheckAEPlDefBulbs.Size = new System.Drawing.Size(68, 24);
			this.CheckAEPlDefBulbs.TabIndex = 0;
			this.CheckAEPlDefBulbs.Text = "Bulbs";
			this.CheckAEPlDefBulbs.UseVisualStyleBackColor = true;
			// 
			// CheckAEPlDefPowerSupply
			// 
			this.CheckAEPlDefPowerSupply.AutoSize = true;
			this.CheckAEPlDefPowerSupply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckAEPlDefPowerSupply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckAEPlDefPowerSupply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckAEPlDefPowerSupply.Location = new System.Drawing.Point(8, 56);
			this.CheckAEPlDefPowerSupply.Name = "CheckAEPlDefPowerSupply";
			this.CheckAEPlDefPowerSupply.Size = new System.Drawing.Size(124, 24);
			this.CheckAEPlDefPowerSupply.TabIndex = 1;
			this.CheckAEPlDefPowerSupply.Text = "Power Supply";
			this.CheckAEPlDefPowerSupply.UseVisualStyleBackColor = true;
			// 
			// GroupRadAEPlType
			// 
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTOverheadSignSt);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTUnderpassIllum);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTNavLIghtning);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTVarMessSigns);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTStandardPoles);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTTraficSignals);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTHighMast);
			this.GroupRadAEPlType.Controls.Add(this.RadioAEPlTFlashBeacons);
			this.GroupRadAEPlType.Location = new System.Drawing.Point(24, 48);
			this.GroupRadAEPlType.Name = "GroupRadAEPlType";
			this.GroupRadAEPlType.Size = new System.Drawing.Size(224, 288);
			this.GroupRadAEPlType.TabIndex = 1;
			this.GroupRadAEPlType.TabStop = false;
			this.GroupRadAEPlType.Text = "Type";
			// 
			// RadioAEPlTOverheadSignSt
			// 
			this.RadioAEPlTOverheadSignSt.AutoSize = true;
			this.RadioAEPlTOverheadSignSt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTOverheadSignSt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTOverheadSignSt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTOverheadSignSt.Location = new System.Drawing.Point(8, 248);
			this.RadioAEPlTOverheadSignSt.Name = "RadioAEPlTOverheadSignSt";
			this.RadioAEPlTOverheadSignSt.Size = new System.Drawing.Size(210, 24);
			this.RadioAEPlTOverheadSignSt.TabIndex = 7;
			this.RadioAEPlTOverheadSignSt.TabStop = true;
			this.RadioAEPlTOverheadSignSt.Text = "Overhead Sign Structures";
			this.RadioAEPlTOverheadSignSt.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTUnderpassIllum
			// 
			this.RadioAEPlTUnderpassIllum.AutoSize = true;
			this.RadioAEPlTUnderpassIllum.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTUnderpassIllum.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTUnderpassIllum.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTUnderpassIllum.Location = new System.Drawing.Point(8, 216);
			this.RadioAEPlTUnderpassIllum.Name = "RadioAEPlTUnderpassIllum";
			this.RadioAEPlTUnderpassIllum.Size = new System.Drawing.Size(194, 24);
			this.RadioAEPlTUnderpassIllum.TabIndex = 6;
			this.RadioAEPlTUnderpassIllum.TabStop = true;
			this.RadioAEPlTUnderpassIllum.Text = "Under Pass Illumination";
			this.RadioAEPlTUnderpassIllum.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTNavLIghtning
			// 
			this.RadioAEPlTNavLIghtning.AutoSize = true;
			this.RadioAEPlTNavLIghtning.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTNavLIghtning.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTNavLIghtning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTNavLIghtning.Location = new System.Drawing.Point(8, 184);
			this.RadioAEPlTNavLIghtning.Name = "RadioAEPlTNavLIghtning";
			this.RadioAEPlTNavLIghtning.Size = new System.Drawing.Size(186, 24);
			this.RadioAEPlTNavLIghtning.TabIndex = 5;
			this.RadioAEPlTNavLIghtning.TabStop = true;
			this.RadioAEPlTNavLIghtning.Text = "Navigational  Lightning";
			this.RadioAEPlTNavLIghtning.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTVarMessSigns
			// 
			this.RadioAEPlTVarMessSigns.AutoSize = true;
			this.RadioAEPlTVarMessSigns.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTVarMessSigns.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTVarMessSigns.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTVarMessSigns.Location = new System.Drawing.Point(8, 152);
			this.RadioAEPlTVarMessSigns.Name = "RadioAEPlTVarMessSigns";
			this.RadioAEPlTVarMessSigns.Size = new System.Drawing.Size(198, 24);
			this.RadioAEPlTVarMessSigns.TabIndex = 4;
			this.RadioAEPlTVarMessSigns.TabStop = true;
			this.RadioAEPlTVarMessSigns.Text = "Variable Message Signs";
			this.RadioAEPlTVarMessSigns.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTStandardPoles
			// 
			this.RadioAEPlTStandardPoles.AutoSize = true;
			this.RadioAEPlTStandardPoles.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTStandardPoles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTStandardPoles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTStandardPoles.Location = new System.Drawing.Point(8, 88);
			this.RadioAEPlTStandardPoles.Name = "RadioAEPlTStandardPoles";
			this.RadioAEPlTStandardPoles.Size = new System.Drawing.Size(136, 24);
			this.RadioAEPlTStandardPoles.TabIndex = 2;
			this.RadioAEPlTStandardPoles.TabStop = true;
			this.RadioAEPlTStandardPoles.Text = "Standard Poles";
			this.RadioAEPlTStandardPoles.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTTraficSignals
			// 
			this.RadioAEPlTTraficSignals.AutoSize = true;
			this.RadioAEPlTTraficSignals.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTTraficSignals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTTraficSignals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTTraficSignals.Location = new System.Drawing.Point(8, 120);
			this.RadioAEPlTTraficSignals.Name = "RadioAEPlTTraficSignals";
			this.RadioAEPlTTraficSignals.Size = new System.Drawing.Size(127, 24);
			this.RadioAEPlTTraficSignals.TabIndex = 3;
			this.RadioAEPlTTraficSignals.TabStop = true;
			this.RadioAEPlTTraficSignals.Text = "Traffic Signals";
			this.RadioAEPlTTraficSignals.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTHighMast
			// 
			this.RadioAEPlTHighMast.AutoSize = true;
			this.RadioAEPlTHighMast.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTHighMast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTHighMast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTHighMast.Location = new System.Drawing.Point(8, 56);
			this.RadioAEPlTHighMast.Name = "RadioAEPlTHighMast";
			this.RadioAEPlTHighMast.Size = new System.Drawing.Size(99, 24);
			this.RadioAEPlTHighMast.TabIndex = 1;
			this.RadioAEPlTHighMast.TabStop = true;
			this.RadioAEPlTHighMast.Text = "High Mast";
			this.RadioAEPlTHighMast.UseVisualStyleBackColor = true;
			// 
			// RadioAEPlTFlashBeacons
			// 
			this.RadioAEPlTFlashBeacons.AutoSize = true;
			this.RadioAEPlTFlashBeacons.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioAEPlTFlashBeacons.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioAEPlTFlashBeacons.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioAEPlTFlashBeacons.Location = new System.Drawing.Point(8, 24);
			this.RadioAEPlTFlashBeacons.Name = "RadioAEPlTFlashBeacons";
			this.RadioAEPlTFlashBeacons.Size = new System.Drawing.Size(154, 24);
			this.RadioAEPlTFlashBeacons.TabIndex = 0;
			this.RadioAEPlTFlashBeacons.TabStop = true;
			this.RadioAEPlTFlashBeacons.Text = "Flashing Beacons";
			this.RadioAEPlTFlashBeacons.UseVisualStyleBackColor = true;
			// 
			// TabDebris
			// 
			this.TabDebris.Controls.Add(this.ButtonADebImage);
			this.TabDebris.Controls.Add(this.CheckADebImage);
			this.TabDebris.Controls.Add(this.ButtonADebMore);
			this.TabDebris.Controls.Add(this.ButtonADebX);
			this.TabDebris.Controls.Add(this.LabelADebNote);
			this.TabDebris.Controls.Add(this.TextADebNote);
			this.TabDebris.Controls.Add(this.LabelADebris);
			this.TabDebris.Controls.Add(this.ButtonADebrisBack);
			this.TabDebris.Controls.Add(this.GroupADebAction);
			this.TabDebris.Controls.Add(this.GroupADebLocation);
			this.TabDebris.Location = new System.Drawing.Point(4, 29);
			this.TabDebris.Name = "TabDebris";
			this.TabDebris.Padding = new System.Windows.Forms.Padding(3);
			this.TabDebris.Size = new System.Drawing.Size(888, 505);
			this.TabDebris.TabIndex = 12;
			this.TabDebris.Text = "Debris";
			this.TabDebris.UseVisualStyleBackColor = true;
			// 
			// ButtonADebImage
			// 
			this.ButtonADebImage.Location = new System.Drawing.Point(24, 288);
			this.ButtonADebImage.Name = "ButtonADebImage";
			this.ButtonADebImage.Size = new System.Drawing.Size(112, 32);
			this.ButtonADebImage.TabIndex = 5;
			this.ButtonADebImage.Text = "Add Image";
			this.ButtonADebImage.UseVisualStyleBackColor = true;
			this.ButtonADebImage.Click += new System.EventHandler(this.ButtonAImage_Click);
			// 
			// CheckADebImage
			// 
			this.CheckADebImage.AutoSize = true;
			this.CheckADebImage.Enabled = false;
			this.CheckADebImage.Location = new System.Drawing.Point(152, 296);
			this.CheckADebImage.Name = "CheckADebImage";
			this.CheckADebImage.Size = new System.Drawing.Size(156, 24);
			this.CheckADebImage.TabIndex = 6;
			this.CheckADebImage.Text = "Image(s) Included";
			this.CheckADebImage.UseVisualStyleBackColor = true;
			this.CheckADebImage.Click += new System.EventHandler(this.CheckAImage_Click);
			// 
			// ButtonADebMore
			// 
			this.ButtonADebMore.Location = new System.Drawing.Point(328, 288);
			this.ButtonADebMore.Name = "ButtonADebMore";
			this.ButtonADebMore.Size = new System.Drawing.Size(176, 32);
			this.ButtonADebMore.TabIndex = 6;
			this.ButtonADebMore.Text = "Measurement Options";
			this.ButtonADebMore.UseVisualStyleBackColor = true;
			this.ButtonADebMore.Click += new System.EventHandler(this.ButtonMore_Click);
			// 
			// ButtonADebX
			// 
			this.ButtonADebX.Location = new System.Drawing.Point(752, 32);
			this.ButtonADebX.Name = "ButtonADebX";
			this.ButtonADebX.Size = new System.Drawing.Size(112, 40);
			this.ButtonADebX.TabIndex = 8;
			this.ButtonADebX.Text = "Cancel";
			this.ButtonADebX.UseVisualStyleBackColor = true;
			this.ButtonADebX.Click += new System.EventHandler(this.ButtonACancel_Click);
			// 
			// LabelADebNote
			// 
			this.LabelADebNote.AutoSize = true;
			this.LabelADebNote.Location = new System.Drawing.Point(24, 192);
			this.LabelADebNote.Name = "LabelADebNote";
			this.LabelADebNote.Size = new System.Drawing.Size(51, 20);
			this.LabelADebNote.TabIndex = 3;
			this.LabelADebNote.Text = "Notes";
			// 
			// TextADebNote
			// 
			this.TextADebNote.Location = new System.Drawing.Point(24, 216);
			this.TextADebNote.MaxLength = 128;
			this.TextADebNote.Multiline = true;
			this.TextADebNote.Name = "TextADebNote";
			this.TextADebNote.Size = new System.Drawing.Size(840, 56);
			this.TextADebNote.TabIndex = 4;
			// 
			// LabelADebris
			// 
			this.LabelADebris.AutoSize = true;
			this.LabelADebris.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelADebris.Location = new System.Drawing.Point(24, 16);
			this.LabelADebris.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabelADebris.Name = "LabelADebris";
			this.LabelADebris.Size = new System.Drawing.Size(61, 20);
			this.LabelADebris.TabIndex = 0;
			this.LabelADebris.Text = "Debris";
			// 
			// ButtonADebrisBack
			// 
			this.ButtonADebrisBack.Location = new System.Drawing.Point(624, 32);
			this.ButtonADebrisBack.Name = "ButtonADebrisBack";
			this.ButtonADebrisBack.Size = new System.Drawing.Size(112, 40);
			this.ButtonADebrisBack.TabIndex = 7;
			this.ButtonADebrisBack.Text = "Save";
			this.ButtonADebrisBack.UseVisualStyleBackColor = true;
			this.ButtonADebrisBack.Click += new System.EventHandler(this.ButtonADebrisBack_Click);
			// 
			// GroupADebAction
			// 
			this.GroupADebAction.Controls.Add(this.CheckADebAReported);
			this.GroupADebAction.Controls.Add(this.CheckADebARemoved);
			this.GroupADebAction.Location = new System.Drawing.Point(24, 120);
			this.GroupADebAction.Name = "GroupADebAction";
			this.GroupADebAction.Size = new System.Drawing.Size(216, 64);
			this.GroupADebAction.TabIndex = 2;
			this.GroupADebAction.TabStop = false;
			this.GroupADebAction.Text = "Action";
			// 
			// CheckADebAReported
			// 
			this.CheckADebAReported.AutoSize = true;
			this.CheckADebAReported.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckADebAReported.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckADebAReported.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckADebAReported.Location = new System.Drawing.Point(112, 24);
			this.CheckADebAReported.Name = "CheckADebAReported";
			this.CheckADebAReported.Size = new System.Drawing.Size(95, 24);
			this.CheckADebAReported.TabIndex = 1;
			this.CheckADebAReported.Text = "Reported";
			this.CheckADebAReported.UseVisualStyleBackColor = true;
			// 
			// CheckADebARemoved
			// 
			this.CheckADebARemoved.AutoSize = true;
			this.CheckADebARemoved.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.CheckADebARemoved.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.CheckADebARemoved.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CheckADebARemoved.Location = new System.Drawing.Point(8, 24);
			this.CheckADebARemoved.Name = "CheckADebARemoved";
			this.CheckADebARemoved.Size = new System.Drawing.Size(96, 24);
			this.CheckADebARemoved.TabIndex = 0;
			this.CheckADebARemoved.Text = "Removed";
			this.CheckADebARemoved.UseVisualStyleBackColor = true;
			// 
			// GroupADebLocation
			// 
			this.GroupADebLocation.Controls.Add(this.RadioADebLRightOfWAy);
			this.GroupADebLocation.Controls.Add(this.RadioADebLShoulder);
			this.GroupADebLocation.Controls.Add(this.RadioADebLPavement);
			this.GroupADebLocation.Location = new System.Drawing.Point(24, 48);
			this.GroupADebLocation.Name = "GroupADebLocation";
			this.GroupADebLocation.Size = new System.Drawing.Size(352, 64);
			this.GroupADebLocation.TabIndex = 1;
			this.GroupADebLocation.TabStop = false;
			this.GroupADebLocation.Text = "Location";
			// 
			// RadioADebLRightOfWAy
			// 
			this.RadioADebLRightOfWAy.AutoSize = true;
			this.RadioADebLRightOfWAy.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioADebLRightOfWAy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioADebLRightOfWAy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioADebLRightOfWAy.Location = new System.Drawing.Point(208, 24);
			this.RadioADebLRightOfWAy.Name = "RadioADebLRightOfWAy";
			this.RadioADebLRightOfWAy.Size = new System.Drawing.Size(121, 24);
			this.RadioADebLRightOfWAy.TabIndex = 2;
			this.RadioADebLRightOfWAy.TabStop = true;
			this.RadioADebLRightOfWAy.Text = "Right Of Way";
			this.RadioADebLRightOfWAy.UseVisualStyleBackColor = true;
			// 
			// RadioADebLShoulder
			// 
			this.RadioADebLShoulder.AutoSize = true;
			this.RadioADebLShoulder.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioADebLShoulder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioADebLShoulder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioADebLShoulder.Location = new System.Drawing.Point(112, 24);
			this.RadioADebLShoulder.Name = "RadioADebLShoulder";
			this.RadioADebLShoulder.Size = new System.Drawing.Size(91, 24);
			this.RadioADebLShoulder.TabIndex = 1;
			this.RadioADebLShoulder.TabStop = true;
			this.RadioADebLShoulder.Text = "Shoulder";
			this.RadioADebLShoulder.UseVisualStyleBackColor = true;
			// 
			// RadioADebLPavement
			// 
			this.RadioADebLPavement.AutoSize = true;
			this.RadioADebLPavement.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.RadioADebLPavement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.RadioADebLPavement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.RadioADebLPavement.Location = new System.Drawing.Point(8, 24);
			this.RadioADebLPavement.Name = "RadioADebLPavement";
			this.RadioADebLPavement.Size = new System.Drawing.Size(98, 24);
			this.RadioADebLPavement.TabIndex = 0;
			this.RadioADebLPavement.TabStop = true;
			this.RadioADebLPavement.Text = "Pavement";
			this.RadioADebLPavement.UseVisualStyleBackColor = true;
			// 
			// TabSigns
			// 
			this.TabSigns.Controls.Add(this.ButtonASignsImage);
			this.TabSigns.Controls.Add(this.CheckASignsImage);
			this.TabSigns.Controls.Add(this.ButtonASignsMore);
			this.TabSigns.Controls.Add(this.ButtonASignX);
			this.TabSigns.Controls.Add(this.LabelASignsNote);
			this.TabSigns.Controls.Add(this.TextASignsNote);
			this.TabSigns.Controls.Add(this.LabelASigns);
			this.TabSigns.Controls.Add(this.ButtonASignsBack);
			this.TabSigns.Controls.Add(this.GroupASignsLocation);
			this.TabSigns.Controls.Add(this.GroupASignsType);
			this.TabSigns.Location = new System.Drawing.Point(4, 29);
			this.TabSigns.Name = "TabSigns";
			this.TabSigns.Padding = new System.Windows.Forms.Padding(3);
			this.TabSigns.Size = new System.Drawing.Size(888, 505);
			this.TabSigns.TabIndex = 13;
			this.TabSigns.Text = "Signs";
			this.TabSigns.UseVisualStyleBackColor = true;
			// 
			// ButtonASignsImage
			// 
			this.ButtonASignsImage.Location = new System.Drawing.Point(24, 288);
			this.ButtonASignsImage.Name = "ButtonASignsImage";
			this.ButtonASignsImage.Size = new System.Drawing.Size(112, 32);
			this.ButtonASignsImage.TabIndex = 5;
			this.ButtonASignsImage.Text = "Add Image";
			this.ButtonASignsImage.UseVisualStyleBackColor = true;
			this.ButtonASignsImage.Click += new System.EventHandler(this.ButtonAImage_Click);
			// 
			// CheckASignsImage
			// 
			this.CheckASignsImage.AutoSize = true;
			this.CheckASignsImage.Enabled = false;
			this.CheckASignsImage.Location = new System.Drawing.Point(152, 296);
			this.CheckASignsImage.Name = "CheckASignsImage";
			this.CheckASignsImage.Size = new System.Drawing.Size(156, 24);
			this.CheckASignsImage.TabIndex = 6;
			this.CheckASignsImage.Text = "Image(s) Included";
			this.CheckASignsImage.UseVisualStyleBackColor = true;
			this.CheckASignsImage.Click += new System.EventHandler(this.CheckAImage_Click);
			// 
			// ButtonASignsMore
			// 
			this.ButtonASignsMore.Location = new System.Drawing.Point(328, 288);
			this.ButtonASignsMore.Name = "ButtonASignsMore";
			this.ButtonASignsMore.Size = new System.Drawing.Size(176, 32);
			this.ButtonASignsMore.TabIndex = 6;
			this.ButtonASignsMore.Text = "Measurement Options";
			this.ButtonASignsMore.UseVisualStyleBackColor = true;
			this.ButtonASignsMore.Click += new System.EventHandler(this.ButtonMore_Click);
			// 
			// ButtonASignX
			// 
			this.ButtonASignX.Location = new System.Drawing.Point(752, 32);
			this.ButtonASignX.Name = "ButtonASignX";
			this.ButtonASignX.Size = new System.Drawing.Size(112, 40);
			this.ButtonASignX.TabIndex = 8;
			this.ButtonASignX.Text = "Cancel";
			this.ButtonASignX.UseVisualStyleBackColor = true;
			this.ButtonASignX.Click += new System.EventHandler(this.ButtonACancel_Click);
			// 
			// LabelASignsNote
			// 
			this.LabelASignsNote.AutoSize = true;
			this.LabelASignsNote.Location = new System.Drawing.Point(24, 192);
			this.LabelASignsNote.Name = "LabelASignsNote";
			this.LabelASignsNote.Size = new System.Drawing.Size(51, 20);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetControl));
            this.LabelASignsNote.TabIndex = 3;
            this.LabelASignsNote.Text = "Notes";
            this.TextASignsNote.Location = new System.Drawing.Point(24, 216);
            this.TextASignsNote.MaxLength = 128;
            this.TextASignsNote.Multiline = true;
            this.TextASignsNote.Name = "TextASignsNote";
            this.TextASignsNote.Size = new System.Drawing.Size(840, 56);
            this.TextASignsNote.TabIndex = 4;
            this.LabelASigns.AutoSize = true;
            this.LabelASigns.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelASigns.Location = new System.Drawing.Point(24, 16);
            this.LabelASigns.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelASigns.Name = "LabelASigns";
            this.LabelASigns.Size = new System.Drawing.Size(54, 20);
            this.LabelASigns.TabIndex = 0;
            this.LabelASigns.Text = "Signs";
            this.ButtonASignsBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonASignsBack.Name = "ButtonASignsBack";
            this.ButtonASignsBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonASignsBack.TabIndex = 7;
            this.ButtonASignsBack.Text = "Save";
            this.ButtonASignsBack.UseVisualStyleBackColor = true;
            this.ButtonASignsBack.Click += new System.EventHandler(this.ButtonASignsBack_Click);
            this.GroupASignsLocation.Controls.Add(this.RadioASignLOutsideFenLine);
            this.GroupASignsLocation.Controls.Add(this.RadioASignLFenceLine);
            this.GroupASignsLocation.Controls.Add(this.RadioASignLShoulder);
            this.GroupASignsLocation.Location = new System.Drawing.Point(24, 120);
            this.GroupASignsLocation.Name = "GroupASignsLocation";
            this.GroupASignsLocation.Size = new System.Drawing.Size(392, 64);
            this.GroupASignsLocation.TabIndex = 2;
            this.GroupASignsLocation.TabStop = false;
            this.GroupASignsLocation.Text = "Location";
            this.RadioASignLOutsideFenLine.AutoSize = true;
            this.RadioASignLOutsideFenLine.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignLOutsideFenLine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignLOutsideFenLine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignLOutsideFenLine.Location = new System.Drawing.Point(216, 24);
            this.RadioASignLOutsideFenLine.Name = "RadioASignLOutsideFenLine";
            this.RadioASignLOutsideFenLine.Size = new System.Drawing.Size(165, 24);
            this.RadioASignLOutsideFenLine.TabIndex = 2;
            this.RadioASignLOutsideFenLine.TabStop = true;
            this.RadioASignLOutsideFenLine.Text = "Outside Fence Line";
            this.RadioASignLOutsideFenLine.UseVisualStyleBackColor = true;
            this.RadioASignLFenceLine.AutoSize = true;
            this.RadioASignLFenceLine.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignLFenceLine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignLFenceLine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignLFenceLine.Location = new System.Drawing.Point(104, 24);
            this.RadioASignLFenceLine.Name = "RadioASignLFenceLine";
            this.RadioASignLFenceLine.Size = new System.Drawing.Size(106, 24);
            this.RadioASignLFenceLine.TabIndex = 1;
            this.RadioASignLFenceLine.TabStop = true;
            this.RadioASignLFenceLine.Text = "Fence Line";
            this.RadioASignLFenceLine.UseVisualStyleBackColor = true;
            this.RadioASignLShoulder.AutoSize = true;
            this.RadioASignLShoulder.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignLShoulder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignLShoulder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignLShoulder.Location = new System.Drawing.Point(8, 24);
            this.RadioASignLShoulder.Name = "RadioASignLShoulder";
            this.RadioASignLShoulder.Size = new System.Drawing.Size(91, 24);
            this.RadioASignLShoulder.TabIndex = 0;
            this.RadioASignLShoulder.TabStop = true;
            this.RadioASignLShoulder.Text = "Shoulder";
            this.RadioASignLShoulder.UseVisualStyleBackColor = true;
            this.GroupASignsType.Controls.Add(this.RadioASignTIllegal);
            this.GroupASignsType.Controls.Add(this.RadioASignTWarning);
            this.GroupASignsType.Controls.Add(this.RadioASignTInformation);
            this.GroupASignsType.Controls.Add(this.RadioASignTLegal);
            this.GroupASignsType.Location = new System.Drawing.Point(24, 48);
            this.GroupASignsType.Name = "GroupASignsType";
            this.GroupASignsType.Size = new System.Drawing.Size(376, 64);
            this.GroupASignsType.TabIndex = 1;
            this.GroupASignsType.TabStop = false;
            this.GroupASignsType.Text = "Type";
            this.RadioASignTIllegal.AutoSize = true;
            this.RadioASignTIllegal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignTIllegal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignTIllegal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignTIllegal.Location = new System.Drawing.Point(296, 24);
            this.RadioASignTIllegal.Name = "RadioASignTIllegal";
            this.RadioASignTIllegal.Size = new System.Drawing.Size(68, 24);
            this.RadioASignTIllegal.TabIndex = 3;
            this.RadioASignTIllegal.TabStop = true;
            this.RadioASignTIllegal.Text = "Illegal";
            this.RadioASignTIllegal.UseVisualStyleBackColor = true;
            this.RadioASignTWarning.AutoSize = true;
            this.RadioASignTWarning.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignTWarning.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignTWarning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignTWarning.Location = new System.Drawing.Point(200, 24);
            this.RadioASignTWarning.Name = "RadioASignTWarning";
            this.RadioASignTWarning.Size = new System.Drawing.Size(86, 24);
            this.RadioASignTWarning.TabIndex = 2;
            this.RadioASignTWarning.TabStop = true;
            this.RadioASignTWarning.Text = "Warning";
            this.RadioASignTWarning.UseVisualStyleBackColor = true;
            this.RadioASignTInformation.AutoSize = true;
            this.RadioASignTInformation.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignTInformation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignTInformation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignTInformation.Location = new System.Drawing.Point(80, 24);
            this.RadioASignTInformation.Name = "RadioASignTInformation";
            this.RadioASignTInformation.Size = new System.Drawing.Size(108, 24);
            this.RadioASignTInformation.TabIndex = 1;
            this.RadioASignTInformation.TabStop = true;
            this.RadioASignTInformation.Text = "Information";
            this.RadioASignTInformation.UseVisualStyleBackColor = true;
            this.RadioASignTLegal.AutoSize = true;
            this.RadioASignTLegal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioASignTLegal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioASignTLegal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioASignTLegal.Location = new System.Drawing.Point(8, 24);
            this.RadioASignTLegal.Name = "RadioASignTLegal";
            this.RadioASignTLegal.Size = new System.Drawing.Size(66, 24);
            this.RadioASignTLegal.TabIndex = 0;
            this.RadioASignTLegal.TabStop = true;
            this.RadioASignTLegal.Text = "Legal";
            this.RadioASignTLegal.UseVisualStyleBackColor = true;
            this.TabGraffiti.Controls.Add(this.ButtonAGrafImage);
            this.TabGraffiti.Controls.Add(this.CheckAGrafImage);
            this.TabGraffiti.Controls.Add(this.ButtonAGrafMore);
            this.TabGraffiti.Controls.Add(this.ButtonAGrafX);
            this.TabGraffiti.Controls.Add(this.LabelAGrafNote);
            this.TabGraffiti.Controls.Add(this.TextAGrafNote);
            this.TabGraffiti.Controls.Add(this.LabelAGraffiti);
            this.TabGraffiti.Controls.Add(this.ButtonAGraffitiBack);
            this.TabGraffiti.Controls.Add(this.GroupCAGrafAction);
            this.TabGraffiti.Controls.Add(this.GroupAGrafLocation);
            this.TabGraffiti.Location = new System.Drawing.Point(4, 29);
            this.TabGraffiti.Name = "TabGraffiti";
            this.TabGraffiti.Padding = new System.Windows.Forms.Padding(3);
            this.TabGraffiti.Size = new System.Drawing.Size(888, 505);
            this.TabGraffiti.TabIndex = 14;
            this.TabGraffiti.Text = "Graffiti";
            this.TabGraffiti.UseVisualStyleBackColor = true;
            this.ButtonAGrafImage.Location = new System.Drawing.Point(24, 288);
            this.ButtonAGrafImage.Name = "ButtonAGrafImage";
            this.ButtonAGrafImage.Size = new System.Drawing.Size(112, 32);
            this.ButtonAGrafImage.TabIndex = 5;
            this.ButtonAGrafImage.Text = "Add Image";
            this.ButtonAGrafImage.UseVisualStyleBackColor = true;
            this.ButtonAGrafImage.Click += new System.EventHandler(this.ButtonAImage_Click);
            this.CheckAGrafImage.AutoSize = true;
            this.CheckAGrafImage.Enabled = false;
            this.CheckAGrafImage.Location = new System.Drawing.Point(152, 296);
            this.CheckAGrafImage.Name = "CheckAGrafImage";
            this.CheckAGrafImage.Size = new System.Drawing.Size(156, 24);
            this.CheckAGrafImage.TabIndex = 6;
            this.CheckAGrafImage.Text = "Image(s) Included";
            this.CheckAGrafImage.UseVisualStyleBackColor = true;
            this.CheckAGrafImage.Click += new System.EventHandler(this.CheckAImage_Click);
            this.ButtonAGrafMore.Location = new System.Drawing.Point(328, 288);
            this.ButtonAGrafMore.Name = "ButtonAGrafMore";
            this.ButtonAGrafMore.Size = new System.Drawing.Size(176, 32);
            this.ButtonAGrafMore.TabIndex = 6;
            this.ButtonAGrafMore.Text = "Measurement Options";
            this.ButtonAGrafMore.UseVisualStyleBackColor = true;
            this.ButtonAGrafMore.Click += new System.EventHandler(this.ButtonMore_Click);
            this.ButtonAGrafX.Location = new System.Drawing.Point(752, 32);
            this.ButtonAGrafX.Name = "ButtonAGrafX";
            this.ButtonAGrafX.Size = new System.Drawing.Size(112, 40);
            this.ButtonAGrafX.TabIndex = 8;
            this.ButtonAGrafX.Text = "Cancel";
            this.ButtonAGrafX.UseVisualStyleBackColor = true;
            this.ButtonAGrafX.Click += new System.EventHandler(this.ButtonACancel_Click);
            this.LabelAGrafNote.AutoSize = true;
            this.LabelAGrafNote.Location = new System.Drawing.Point(24, 192);
            this.LabelAGrafNote.Name = "LabelAGrafNote";
            this.LabelAGrafNote.Size = new System.Drawing.Size(51, 20);
            this.LabelAGrafNote.TabIndex = 3;
            this.LabelAGrafNote.Text = "Notes";
            this.TextAGrafNote.Location = new System.Drawing.Point(24, 216);
            this.TextAGrafNote.MaxLength = 128;
            this.TextAGrafNote.Multiline = true;
            this.TextAGrafNote.Name = "TextAGrafNote";
            this.TextAGrafNote.Size = new System.Drawing.Size(840, 56);
            this.TextAGrafNote.TabIndex = 4;
            this.LabelAGraffiti.AutoSize = true;
            this.LabelAGraffiti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAGraffiti.Location = new System.Drawing.Point(24, 16);
            this.LabelAGraffiti.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.LabelAGraffiti.Name = "LabelAGraffiti";
            this.LabelAGraffiti.Size = new System.Drawing.Size(65, 20);
            this.LabelAGraffiti.TabIndex = 0;
            this.LabelAGraffiti.Text = "Graffiti";
            this.ButtonAGraffitiBack.Location = new System.Drawing.Point(624, 32);
            this.ButtonAGraffitiBack.Name = "ButtonAGraffitiBack";
            this.ButtonAGraffitiBack.Size = new System.Drawing.Size(112, 40);
            this.ButtonAGraffitiBack.TabIndex = 7;
            this.ButtonAGraffitiBack.Text = "Save";
            this.ButtonAGraffitiBack.UseVisualStyleBackColor = true;
            this.ButtonAGraffitiBack.Click += new System.EventHandler(this.ButtonAGraffitiBack_Click);
            this.GroupCAGrafAction.Controls.Add(this.CheckAGrafAReported);
            this.GroupCAGrafAction.Location = new System.Drawing.Point(24, 120);
            this.GroupCAGrafAction.Name = "GroupCAGrafAction";
            this.GroupCAGrafAction.Size = new System.Drawing.Size(112, 64);
            this.GroupCAGrafAction.TabIndex = 2;
            this.GroupCAGrafAction.TabStop = false;
            this.GroupCAGrafAction.Text = "Action";
            this.CheckAGrafAReported.AutoSize = true;
            this.CheckAGrafAReported.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckAGrafAReported.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckAGrafAReported.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckAGrafAReported.Location = new System.Drawing.Point(8, 24);
            this.CheckAGrafAReported.Name = "CheckAGrafAReported";
            this.CheckAGrafAReported.Size = new System.Drawing.Size(95, 24);
            this.CheckAGrafAReported.TabIndex = 0;
            this.CheckAGrafAReported.Text = "Reported";
            this.CheckAGrafAReported.UseVisualStyleBackColor = true;
            this.GroupAGrafLocation.Controls.Add(this.RadioAGrafLBuildings);
            this.GroupAGrafLocation.Controls.Add(this.RadioAGrafLRetainingWalls);
            this.GroupAGrafLocation.Controls.Add(this.RadioAGrafLBridges);
            this.GroupAGrafLocation.Location = new System.Drawing.Point(24, 48);
            this.GroupAGrafLocation.Name = "GroupAGrafLocation";
            this.GroupAGrafLocation.Size = new System.Drawing.Size(336, 64);
            this.GroupAGrafLocation.TabIndex = 1;
            this.GroupAGrafLocation.TabStop = false;
            this.GroupAGrafLocation.Text = "Location";
            this.RadioAGrafLBuildings.AutoSize = true;
            this.RadioAGrafLBuildings.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAGrafLBuildings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAGrafLBuildings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAGrafLBuildings.Location = new System.Drawing.Point(240, 24);
            this.RadioAGrafLBuildings.Name = "RadioAGrafLBuildings";
            this.RadioAGrafLBuildings.Size = new System.Drawing.Size(91, 24);
            this.RadioAGrafLBuildings.TabIndex = 2;
            this.RadioAGrafLBuildings.TabStop = true;
            this.RadioAGrafLBuildings.Text = "Buildings";
            this.RadioAGrafLBuildings.UseVisualStyleBackColor = true;
            this.RadioAGrafLRetainingWalls.AutoSize = true;
            this.RadioAGrafLRetainingWalls.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAGrafLRetainingWalls.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAGrafLRetainingWalls.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAGrafLRetainingWalls.Location = new System.Drawing.Point(96, 24);
            this.RadioAGrafLRetainingWalls.Name = "RadioAGrafLRetainingWalls";
            this.RadioAGrafLRetainingWalls.Size = new System.Drawing.Size(137, 24);
            this.RadioAGrafLRetainingWalls.TabIndex = 1;
            this.RadioAGrafLRetainingWalls.TabStop = true;
            this.RadioAGrafLRetainingWalls.Text = "Retaining Walls";
            this.RadioAGrafLRetainingWalls.UseVisualStyleBackColor = true;
            this.RadioAGrafLBridges.AutoSize = true;
            this.RadioAGrafLBridges.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAGrafLBridges.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAGrafLBridges.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAGrafLBridges.Location = new System.Drawing.Point(8, 24);
            this.RadioAGrafLBridges.Name = "RadioAGrafLBridges";
            this.RadioAGrafLBridges.Size = new System.Drawing.Size(81, 24);
            this.RadioAGrafLBridges.TabIndex = 0;
            this.RadioAGrafLBridges.TabStop = true;
            this.RadioAGrafLBridges.Text = "Bridges";
            this.RadioAGrafLBridges.UseVisualStyleBackColor = true;
            this.PanelBottom.Controls.Add(this.ButtonImage);
            this.PanelBottom.Controls.Add(this.ButtonMore);
            this.PanelBottom.Location = new System.Drawing.Point(16, 558);
            this.PanelBottom.Name = "PanelBottom";
            this.PanelBottom.Size = new System.Drawing.Size(376, 56);
            this.PanelBottom.TabIndex = 22;
            this.ButtonImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonImage.Location = new System.Drawing.Point(8, 8);
            this.ButtonImage.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonImage.Name = "ButtonImage";
            this.ButtonImage.Size = new System.Drawing.Size(176, 40);
            this.ButtonImage.TabIndex = 0;
            this.ButtonImage.Text = "Add Image";
            this.ButtonImage.UseVisualStyleBackColor = true;
            this.ButtonImage.Click += new System.EventHandler(this.ButtonImage_Click);
            this.ButtonMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonMore.Location = new System.Drawing.Point(192, 8);
            this.ButtonMore.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonMore.Name = "ButtonMore";
            this.ButtonMore.Size = new System.Drawing.Size(176, 40);
            this.ButtonMore.TabIndex = 1;
            this.ButtonMore.Text = "Measurement Options";
            this.ButtonMore.UseVisualStyleBackColor = true;
            this.ButtonMore.Click += new System.EventHandler(this.ButtonMore_Click);
            this.ButtonGraff.Location = new System.Drawing.Point(584, 296);
            this.ButtonGraff.Name = "ButtonGraff";
            this.ButtonGraff.Size = new System.Drawing.Size(248, 40);
            this.ButtonGraff.TabIndex = 21;
            this.ButtonGraff.Text = "Graffiti";
            this.ButtonGraff.UseVisualStyleBackColor = true;
            this.ButtonGraff.Click += new System.EventHandler(this.ButtonGraff_Click);
            this.ButtonSigns.Location = new System.Drawing.Point(584, 240);
            this.ButtonSigns.Name = "ButtonSigns";
            this.ButtonSigns.Size = new System.Drawing.Size(248, 40);
            this.ButtonSigns.TabIndex = 20;
            this.ButtonSigns.Text = "Signs";
            this.ButtonSigns.UseVisualStyleBackColor = true;
            this.ButtonSigns.Click += new System.EventHandler(this.ButtonSigns_Click);
            this.ButtonDebris.Location = new System.Drawing.Point(584, 184);
            this.ButtonDebris.Name = "ButtonDebris";
            this.ButtonDebris.Size = new System.Drawing.Size(248, 40);
            this.ButtonDebris.TabIndex = 19;
            this.ButtonDebris.Text = "Debris";
            this.ButtonDebris.UseVisualStyleBackColor = true;
            this.ButtonDebris.Click += new System.EventHandler(this.ButtonDebris_Click);
            this.ButtonElect.Location = new System.Drawing.Point(584, 128);
            this.ButtonElect.Name = "ButtonElect";
            this.ButtonElect.Size = new System.Drawing.Size(248, 40);
            this.ButtonElect.TabIndex = 18;
            this.ButtonElect.Text = "Electrical Plant";
            this.ButtonElect.UseVisualStyleBackColor = true;
            this.ButtonElect.Click += new System.EventHandler(this.ButtonElect_Click);
            this.ButtonFence.Location = new System.Drawing.Point(584, 72);
            this.ButtonFence.Name = "ButtonFence";
            this.ButtonFence.Size = new System.Drawing.Size(248, 40);
            this.ButtonFence.TabIndex = 17;
            this.ButtonFence.Text = "Fences && Barriers";
            this.ButtonFence.UseVisualStyleBackColor = true;
            this.ButtonFence.Click += new System.EventHandler(this.ButtonFence_Click);
            this.ButtonVeg.Location = new System.Drawing.Point(304, 296);
            this.ButtonVeg.Name = "ButtonVeg";
            this.ButtonVeg.Size = new System.Drawing.Size(248, 40);
            this.ButtonVeg.TabIndex = 16;
            this.ButtonVeg.Text = "Vegetation";
            this.ButtonVeg.UseVisualStyleBackColor = true;
            this.ButtonVeg.Click += new System.EventHandler(this.ButtonVeg_Click);
            this.ButtonDam.Location = new System.Drawing.Point(304, 240);
            this.ButtonDam.Name = "ButtonDam";
            this.ButtonDam.Size = new System.Drawing.Size(248, 40);
            this.ButtonDam.TabIndex = 15;
            this.ButtonDam.Text = "Beaver Dams";
            this.ButtonDam.UseVisualStyleBackColor = true;
            this.ButtonDam.Click += new System.EventHandler(this.ButtonDam_Click);
            this.ButtonDrain.Location = new System.Drawing.Point(304, 184);
            this.ButtonDrain.Name = "ButtonDrain";
            this.ButtonDrain.Size = new System.Drawing.Size(248, 40);
            this.ButtonDrain.TabIndex = 14;
            this.ButtonDrain.Text = "Drainage Systems";
            this.ButtonDrain.UseVisualStyleBackColor = true;
            this.ButtonDrain.Click += new System.EventHandler(this.ButtonDrain_Click);
            this.ButtonCrash.Location = new System.Drawing.Point(304, 128);
            this.ButtonCrash.Name = "ButtonCrash";
            this.ButtonCrash.Size = new System.Drawing.Size(248, 40);
            this.ButtonCrash.TabIndex = 13;
            this.ButtonCrash.Text = "Crash Attenuating Systems";
            this.ButtonCrash.UseVisualStyleBackColor = true;
            this.ButtonCrash.Click += new System.EventHandler(this.ButtonCrash_Click);
            this.ButtonRoad.Location = new System.Drawing.Point(304, 72);
            this.ButtonRoad.Name = "ButtonRoad";
            this.ButtonRoad.Size = new System.Drawing.Size(248, 40);
            this.ButtonRoad.TabIndex = 12;
            this.ButtonRoad.Text = "Roadside";
            this.ButtonRoad.UseVisualStyleBackColor = true;
            this.ButtonRoad.Click += new System.EventHandler(this.ButtonRoad_Click);
            this.ButtonStruct.Location = new System.Drawing.Point(24, 352);
            this.ButtonStruct.Name = "ButtonStruct";
            this.ButtonStruct.Size = new System.Drawing.Size(248, 40);
            this.ButtonStruct.TabIndex = 11;
            this.ButtonStruct.Text = "Structures";
            this.ButtonStruct.UseVisualStyleBackColor = true;
            this.ButtonStruct.Click += new System.EventHandler(this.ButtonStruct_Click);
            this.ButtonMark.Location = new System.Drawing.Point(24, 296);
            this.ButtonMark.Name = "ButtonMark";
            this.ButtonMark.Size = new System.Drawing.Size(248, 40);
            this.ButtonMark.TabIndex = 10;
            this.ButtonMark.Text = "Pavement Markings";
            this.ButtonMark.UseVisualStyleBackColor = true;
            this.ButtonMark.Click += new System.EventHandler(this.ButtonMark_Click);
            this.ButtonSide.Location = new System.Drawing.Point(24, 240);
            this.ButtonSide.Name = "ButtonSide";
            this.ButtonSide.Size = new System.Drawing.Size(248, 40);
            this.ButtonSide.TabIndex = 9;
            this.ButtonSide.Text = "Shoulders";
            this.ButtonSide.UseVisualStyleBackColor = true;
            this.ButtonSide.Click += new System.EventHandler(this.ButtonMark_Click);
            this.ButtonGravel.Location = new System.Drawing.Point(24, 184);
            this.ButtonGravel.Name = "ButtonGravel";
            this.ButtonGravel.Size = new System.Drawing.Size(248, 40);
            this.ButtonGravel.TabIndex = 8;
            this.ButtonGravel.Text = "Gravel Surfaces";
            this.ButtonGravel.UseVisualStyleBackColor = true;
            this.ButtonGravel.Click += new System.EventHandler(this.ButtonGravel_Click);
            this.ButtonHard.Location = new System.Drawing.Point(24, 128);
            this.ButtonHard.Name = "ButtonHard";
            this.ButtonHard.Size = new System.Drawing.Size(248, 40);
            this.ButtonHard.TabIndex = 7;
            this.ButtonHard.Text = "Hard Surfaces";
            this.ButtonHard.UseVisualStyleBackColor = true;
            this.ButtonHard.Click += new System.EventHandler(this.ButtonHard_Click);
            this.ButtonLane.Location = new System.Drawing.Point(24, 72);
            this.ButtonLane.Name = "ButtonLane";
            this.ButtonLane.Size = new System.Drawing.Size(248, 40);
            this.ButtonLane.TabIndex = 6;
            this.ButtonLane.Text = "Lane Closures";
            this.ButtonLane.UseVisualStyleBackColor = true;
            this.ButtonLane.Click += new System.EventHandler(this.ButtonLane_Click);
            this.grpBoxCode.Controls.Add(this.GroupAction);
            this.grpBoxCode.Controls.Add(this.groupBox2);
            this.grpBoxCode.Controls.Add(this.buttonSaveCodes);
            this.grpBoxCode.Controls.Add(this.rdoSummer);
            this.grpBoxCode.Controls.Add(this.rdoWinter);
            this.grpBoxCode.Location = new System.Drawing.Point(36, 2);
            this.grpBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.grpBoxCode.Name = "grpBoxCode";
            this.grpBoxCode.Padding = new System.Windows.Forms.Padding(2);
            this.grpBoxCode.Size = new System.Drawing.Size(788, 65);
            this.grpBoxCode.TabIndex = 21;
            this.grpBoxCode.TabStop = false;
            this.grpBoxCode.Text = "Code";
            this.GroupAction.Controls.Add(this.panel2);
            this.GroupAction.Controls.Add(this.buttonAction);
            this.GroupAction.Location = new System.Drawing.Point(456, 4);
            this.GroupAction.Margin = new System.Windows.Forms.Padding(2);
            this.GroupAction.Name = "GroupAction";
            this.GroupAction.Padding = new System.Windows.Forms.Padding(2);
            this.GroupAction.Size = new System.Drawing.Size(175, 57);
            this.GroupAction.TabIndex = 10;
            this.GroupAction.TabStop = false;
            this.panel2.Controls.Add(this.lblAction);
            this.panel2.Location = new System.Drawing.Point(94, 18);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(76, 33);
            this.panel2.TabIndex = 10;
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(2, 6);
            this.lblAction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(47, 20);
            this.lblAction.TabIndex = 6;
            this.lblAction.Text = "None";
            this.buttonAction.AutoSize = true;
            this.buttonAction.Location = new System.Drawing.Point(13, 16);
            this.buttonAction.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.Size = new System.Drawing.Size(77, 35);
            this.buttonAction.TabIndex = 9;
            this.buttonAction.Text = "Action";
            this.buttonAction.UseVisualStyleBackColor = true;
            this.buttonAction.Click += new System.EventHandler(this.buttonAction_Click);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.buttonRoadCondition);
            this.groupBox2.Location = new System.Drawing.Point(190, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(251, 57);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.panel1.Controls.Add(this.lblRoadCondition);
            this.panel1.Location = new System.Drawing.Point(171, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(76, 33);
            this.panel1.TabIndex = 9;
            this.lblRoadCondition.AutoSize = true;
            this.lblRoadCondition.Location = new System.Drawing.Point(2, 6);
            this.lblRoadCondition.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRoadCondition.Name = "lblRoadCondition";
            this.lblRoadCondition.Size = new System.Drawing.Size(47, 20);
            this.lblRoadCondition.TabIndex = 5;
            this.lblRoadCondition.Text = "None";
            this.buttonRoadCondition.AutoSize = true;
            this.buttonRoadCondition.Location = new System.Drawing.Point(10, 16);
            this.buttonRoadCondition.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRoadCondition.Name = "buttonRoadCondition";
            this.buttonRoadCondition.Size = new System.Drawing.Size(156, 35);
            this.buttonRoadCondition.TabIndex = 8;
            this.buttonRoadCondition.Text = "Road Condition";
            this.buttonRoadCondition.UseVisualStyleBackColor = true;
            this.buttonRoadCondition.Click += new System.EventHandler(this.buttonRoad_Click);
            this.buttonSaveCodes.Location = new System.Drawing.Point(704, 21);
            this.buttonSaveCodes.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSaveCodes.Name = "buttonSaveCodes";
            this.buttonSaveCodes.Size = new System.Drawing.Size(77, 35);
            this.buttonSaveCodes.TabIndex = 6;
            this.buttonSaveCodes.Text = "Save";
            this.buttonSaveCodes.UseVisualStyleBackColor = true;
            this.buttonSaveCodes.Click += new System.EventHandler(this.buttonSaveCodes_Click);
            this.rdoSummer.AutoSize = true;
            this.rdoSummer.Location = new System.Drawing.Point(90, 27);
            this.rdoSummer.Margin = new System.Windows.Forms.Padding(2);
            this.rdoSummer.Name = "rdoSummer";
            this.rdoSummer.Size = new System.Drawing.Size(87, 24);
            this.rdoSummer.TabIndex = 1;
            this.rdoSummer.Text = "Summer";
            this.rdoSummer.UseVisualStyleBackColor = true;
            this.rdoSummer.Click += new System.EventHandler(this.rdoSummer_Click);
            this.rdoWinter.AutoSize = true;
            this.rdoWinter.Checked = true;
            this.rdoWinter.Location = new System.Drawing.Point(10, 27);
            this.rdoWinter.Margin = new System.Windows.Forms.Padding(2);
            this.rdoWinter.Name = "rdoWinter";
            this.rdoWinter.Size = new System.Drawing.Size(73, 24);
            this.rdoWinter.TabIndex = 0;
            this.rdoWinter.TabStop = true;
            this.rdoWinter.Text = "Winter";
            this.rdoWinter.UseVisualStyleBackColor = true;
            this.rdoWinter.Click += new System.EventHandler(this.rdoWinter_Click);
            this.radRotator1.Controls.Add(this.PanelStatus);
            this.radRotator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radRotator1.Location = new System.Drawing.Point(3, 631);
            this.radRotator1.LocationAnimation = new System.Drawing.SizeF(0F, -1F);
            this.radRotator1.Margin = new System.Windows.Forms.Padding(2);
            this.radRotator1.Name = "radRotator1";
            this.radRotator1.Running = false;
            this.radRotator1.Size = new System.Drawing.Size(998, 28);
            this.radRotator1.TabIndex = 23;
            this.radRotator1.Text = "radRotator1";
            this.PanelStatus.Controls.Add(this.PanelGPS);
            this.PanelStatus.Location = new System.Drawing.Point(712, 1);
            this.PanelStatus.Name = "PanelStatus";
            this.PanelStatus.Size = new System.Drawing.Size(128, 26);
            this.PanelStatus.TabIndex = 0;
            this.PanelGPS.Controls.Add(this.LabelGPS);
            this.PanelGPS.Location = new System.Drawing.Point(24, 0);
            this.PanelGPS.Name = "PanelGPS";
            this.PanelGPS.Size = new System.Drawing.Size(80, 32);
            this.PanelGPS.TabIndex = 0;
            this.LabelGPS.Location = new System.Drawing.Point(4, 4);
            this.LabelGPS.Name = "LabelGPS";
            this.LabelGPS.Size = new System.Drawing.Size(72, 20);
            this.LabelGPS.TabIndex = 1;
            this.LabelGPS.Text = "No GPS";
            this.LabelGPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabForms.Controls.Add(this.rspForms);
            this.tabForms.Controls.Add(this.rspButtons);
            this.tabForms.Location = new System.Drawing.Point(4, 44);
            this.tabForms.Name = "tabForms";
            this.tabForms.Padding = new System.Windows.Forms.Padding(3);
            this.tabForms.Size = new System.Drawing.Size(1004, 662);
            this.tabForms.TabIndex = 11;
            this.tabForms.Text = "Add";
            this.tabForms.UseVisualStyleBackColor = true;
            this.tabForms.Resize += new System.EventHandler(this.tabForms_Resize);
            this.rspForms.AutoScroll = true;
            this.rspForms.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.rspForms.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.rspForms.BackColor = System.Drawing.Color.Transparent;
            this.rspForms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rspForms.Location = new System.Drawing.Point(4, 4);
            this.rspForms.Margin = new System.Windows.Forms.Padding(4);
            this.rspForms.Name = "rspForms";
            this.rspForms.Padding = new System.Windows.Forms.Padding(1);
            // 
            // rspForms.PanelContainer
            // 
            this.rspForms.PanelContainer.AutoScroll = true;
            this.rspForms.PanelContainer.BackColor = System.Drawing.Color.Transparent;
            this.rspForms.PanelContainer.Controls.Add(this.lblForm);
            this.rspForms.PanelContainer.Controls.Add(this.btnCancel);
            this.rspForms.PanelContainer.Controls.Add(this.btnSave);
            this.rspForms.PanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rspForms.PanelContainer.Location = new System.Drawing.Point(1, 1);
            this.rspForms.PanelContainer.Name = "PanelContainer";
            this.rspForms.PanelContainer.Size = new System.Drawing.Size(1329, 805);
            this.rspForms.PanelContainer.TabIndex = 0;
            this.rspForms.RootElement.Padding = new System.Windows.Forms.Padding(1);
            this.rspForms.Size = new System.Drawing.Size(1331, 807);
            this.rspForms.TabIndex = 1;
            this.rspForms.Visible = false;
            this.lblForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForm.Location = new System.Drawing.Point(26, 16);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(2, 2);
            this.lblForm.TabIndex = 11;
            this.lblForm.Tag = "fixed";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(863, 595);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 40);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Tag = "fixed";
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(735, 595);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 40);
            this.btnSave.TabIndex = 9;
            this.btnSave.Tag = "fixed";
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.rspButtons.AutoScroll = true;
            this.rspButtons.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.rspButtons.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.rspButtons.BackColor = System.Drawing.Color.Transparent;
            this.rspButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rspButtons.Location = new System.Drawing.Point(4, 4);
            this.rspButtons.Margin = new System.Windows.Forms.Padding(4);
            this.rspButtons.Name = "rspButtons";
            this.rspButtons.Padding = new System.Windows.Forms.Padding(1);
            // 
            // rspButtons.PanelContainer
            // 
            this.rspButtons.PanelContainer.AutoScroll = true;
            this.rspButtons.PanelContainer.BackColor = System.Drawing.Color.Transparent;
            this.rspButtons.PanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rspButtons.PanelContainer.Location = new System.Drawing.Point(1, 1);
            this.rspButtons.PanelContainer.Name = "PanelContainer";
            this.rspButtons.PanelContainer.Size = new System.Drawing.Size(1329, 805);
            this.rspButtons.PanelContainer.TabIndex = 0;
            this.rspButtons.RootElement.Padding = new System.Windows.Forms.Padding(1);
            this.rspButtons.Size = new System.Drawing.Size(1331, 807);
            this.rspButtons.TabIndex = 0;
            this.TabMap.Controls.Add(this.PictureMap);
            this.TabMap.Location = new System.Drawing.Point(4, 44);
            this.TabMap.Name = "TabMap";
            this.TabMap.Padding = new System.Windows.Forms.Padding(3);
            this.TabMap.Size = new System.Drawing.Size(1004, 662);
            this.TabMap.TabIndex = 2;
            this.TabMap.Text = "Map";
            this.TabMap.UseVisualStyleBackColor = true;
            this.PictureMap.Image = ((System.Drawing.Image)(resources.GetObject("PictureMap.Image")));
            this.PictureMap.Location = new System.Drawing.Point(32, 24);
            this.PictureMap.Name = "PictureMap";
            this.PictureMap.Size = new System.Drawing.Size(928, 584);
            this.PictureMap.TabIndex = 0;
            this.PictureMap.TabStop = false;
            this.TabInspect.Controls.Add(this.GroupMode);
            this.TabInspect.Controls.Add(this.ButtonInsBridge);
            this.TabInspect.Controls.Add(this.ButtonInsSign);
            this.TabInspect.Location = new System.Drawing.Point(4, 44);
            this.TabInspect.Name = "TabInspect";
            this.TabInspect.Padding = new System.Windows.Forms.Padding(3);
            this.TabInspect.Size = new System.Drawing.Size(1004, 662);
            this.TabInspect.TabIndex = 3;
            this.TabInspect.Text = "Inspect";
            this.TabInspect.UseVisualStyleBackColor = true;
            this.GroupMode.Controls.Add(this.RadioStandard);
            this.GroupMode.Controls.Add(this.RadioAMC);
            this.GroupMode.Location = new System.Drawing.Point(251, 56);
            this.GroupMode.Name = "GroupMode";
            this.GroupMode.Size = new System.Drawing.Size(184, 64);
            this.GroupMode.TabIndex = 6;
            this.GroupMode.TabStop = false;
            this.GroupMode.Text = "Temp. Sample Mode";
            this.RadioStandard.AutoSize = true;
            this.RadioStandard.Checked = true;
            this.RadioStandard.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioStandard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioStandard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioStandard.Location = new System.Drawing.Point(80, 24);
            this.RadioStandard.Name = "RadioStandard";
            this.RadioStandard.Size = new System.Drawing.Size(93, 24);
            this.RadioStandard.TabIndex = 1;
            this.RadioStandard.TabStop = true;
            this.RadioStandard.Text = "Municipal";
            this.RadioStandard.UseVisualStyleBackColor = true;
            this.RadioAMC.AutoSize = true;
            this.RadioAMC.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioAMC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioAMC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioAMC.Location = new System.Drawing.Point(8, 24);
            this.RadioAMC.Name = "RadioAMC";
            this.RadioAMC.Size = new System.Drawing.Size(62, 24);
            this.RadioAMC.TabIndex = 0;
            this.RadioAMC.Text = "AMC";
            this.RadioAMC.UseVisualStyleBackColor = true;
            this.ButtonInsBridge.Location = new System.Drawing.Point(32, 80);
            this.ButtonInsBridge.Name = "ButtonInsBridge";
            this.ButtonInsBridge.Size = new System.Drawing.Size(144, 40);
            this.ButtonInsBridge.TabIndex = 1;
            this.ButtonInsBridge.Text = "Bridge";
            this.ButtonInsBridge.UseVisualStyleBackColor = true;
            this.ButtonInsBridge.Click += new System.EventHandler(this.ButtonInsSign_Click);
            this.ButtonInsSign.Location = new System.Drawing.Point(32, 24);
            this.ButtonInsSign.Name = "ButtonInsSign";
            this.ButtonInsSign.Size = new System.Drawing.Size(144, 40);
            this.ButtonInsSign.TabIndex = 0;
            this.ButtonInsSign.Text = "Sign Reflectivity";
            this.ButtonInsSign.UseVisualStyleBackColor = true;
            this.ButtonInsSign.Click += new System.EventHandler(this.ButtonInsSign_Click);
            this.TabWeather.Controls.Add(this.ButtonWCancel);
            this.TabWeather.Controls.Add(this.ButtonWSave);
            this.TabWeather.Controls.Add(this.GroupWFog);
            this.TabWeather.Controls.Add(this.GroupWDrift);
            this.TabWeather.Controls.Add(this.GroupWOper);
            this.TabWeather.Controls.Add(this.GroupWVis);
            this.TabWeather.Controls.Add(this.GroupWRoad);
            this.TabWeather.Controls.Add(this.LabelWTemp);
            this.TabWeather.Controls.Add(this.LabelWWind);
            this.TabWeather.Controls.Add(this.TextWTemp);
            this.TabWeather.Controls.Add(this.TextWWind);
            this.TabWeather.Controls.Add(this.GroupWPrec);
            this.TabWeather.Controls.Add(this.LabelWTitle);
            this.TabWeather.Location = new System.Drawing.Point(4, 44);
            this.TabWeather.Name = "TabWeather";
            this.TabWeather.Padding = new System.Windows.Forms.Padding(3);
            this.TabWeather.Size = new System.Drawing.Size(1004, 662);
            this.TabWeather.TabIndex = 4;
            this.TabWeather.Text = "Weather";
            this.TabWeather.UseVisualStyleBackColor = true;
            this.ButtonWCancel.Location = new System.Drawing.Point(592, 400);
            this.ButtonWCancel.Name = "ButtonWCancel";
            this.ButtonWCancel.Size = new System.Drawing.Size(112, 40);
            this.ButtonWCancel.TabIndex = 12;
            this.ButtonWCancel.Text = "&Close";
            this.ButtonWCancel.UseVisualStyleBackColor = true;
            this.ButtonWCancel.Click += new System.EventHandler(this.ButtonWCancel_Click);
            this.ButtonWSave.Location = new System.Drawing.Point(464, 400);
            this.ButtonWSave.Name = "ButtonWSave";
            this.ButtonWSave.Size = new System.Drawing.Size(112, 40);
            this.ButtonWSave.TabIndex = 11;
            this.ButtonWSave.Text = "&Save";
            this.ButtonWSave.UseVisualStyleBackColor = true;
            this.ButtonWSave.Click += new System.EventHandler(this.ButtonWSave_Click);
            this.GroupWFog.Controls.Add(this.RadioWFoH);
            this.GroupWFog.Controls.Add(this.RadioWFoM);
            this.GroupWFog.Controls.Add(this.RadioWFoL);
            this.GroupWFog.Location = new System.Drawing.Point(280, 376);
            this.GroupWFog.Name = "GroupWFog";
            this.GroupWFog.Size = new System.Drawing.Size(152, 64);
            this.GroupWFog.TabIndex = 10;
            this.GroupWFog.TabStop = false;
            this.GroupWFog.Text = "Fog";
            this.RadioWFoH.AutoSize = true;
            this.RadioWFoH.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWFoH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWFoH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWFoH.Location = new System.Drawing.Point(104, 24);
            this.RadioWFoH.Name = "RadioWFoH";
            this.RadioWFoH.Size = new System.Drawing.Size(39, 24);
            this.RadioWFoH.TabIndex = 2;
            this.RadioWFoH.TabStop = true;
            this.RadioWFoH.Text = "H";
            this.RadioWFoH.UseVisualStyleBackColor = true;
            this.RadioWFoM.AutoSize = true;
            this.RadioWFoM.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWFoM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWFoM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWFoM.Location = new System.Drawing.Point(56, 24);
            this.RadioWFoM.Name = "RadioWFoM";
            this.RadioWFoM.Size = new System.Drawing.Size(40, 24);
            this.RadioWFoM.TabIndex = 1;
            this.RadioWFoM.TabStop = true;
            this.RadioWFoM.Text = "M";
            this.RadioWFoM.UseVisualStyleBackColor = true;
            this.RadioWFoL.AutoSize = true;
            this.RadioWFoL.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWFoL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWFoL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWFoL.Location = new System.Drawing.Point(8, 24);
            this.RadioWFoL.Name = "RadioWFoL";
            this.RadioWFoL.Size = new System.Drawing.Size(36, 24);
            this.RadioWFoL.TabIndex = 0;
            this.RadioWFoL.TabStop = true;
            this.RadioWFoL.Text = "L";
            this.RadioWFoL.UseVisualStyleBackColor = true;
            this.GroupWDrift.Controls.Add(this.RadioWDrH);
            this.GroupWDrift.Controls.Add(this.RadioWDrM);
            this.GroupWDrift.Controls.Add(this.RadioWDrL);
            this.GroupWDrift.Location = new System.Drawing.Point(32, 376);
            this.GroupWDrift.Name = "GroupWDrift";
            this.GroupWDrift.Size = new System.Drawing.Size(152, 64);
            this.GroupWDrift.TabIndex = 9;
            this.GroupWDrift.TabStop = false;
            this.GroupWDrift.Text = "Drifting";
            this.RadioWDrH.AutoSize = true;
            this.RadioWDrH.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWDrH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWDrH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWDrH.Location = new System.Drawing.Point(104, 24);
            this.RadioWDrH.Name = "RadioWDrH";
            this.RadioWDrH.Size = new System.Drawing.Size(39, 24);
            this.RadioWDrH.TabIndex = 2;
            this.RadioWDrH.TabStop = true;
            this.RadioWDrH.Text = "H";
            this.RadioWDrH.UseVisualStyleBackColor = true;
            this.RadioWDrM.AutoSize = true;
            this.RadioWDrM.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWDrM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWDrM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWDrM.Location = new System.Drawing.Point(56, 24);
            this.RadioWDrM.Name = "RadioWDrM";
            this.RadioWDrM.Size = new System.Drawing.Size(40, 24);
            this.RadioWDrM.TabIndex = 1;
            this.RadioWDrM.TabStop = true;
            this.RadioWDrM.Text = "M";
            this.RadioWDrM.UseVisualStyleBackColor = true;
            this.RadioWDrL.AutoSize = true;
            this.RadioWDrL.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWDrL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWDrL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWDrL.Location = new System.Drawing.Point(8, 24);
            this.RadioWDrL.Name = "RadioWDrL";
            this.RadioWDrL.Size = new System.Drawing.Size(36, 24);
            this.RadioWDrL.TabIndex = 0;
            this.RadioWDrL.TabStop = true;
            this.RadioWDrL.Text = "L";
            this.RadioWDrL.UseVisualStyleBackColor = true;
            this.GroupWOper.Controls.Add(this.CheckWOpCU);
            this.GroupWOper.Controls.Add(this.CheckWOpDLA);
            this.GroupWOper.Controls.Add(this.CheckWOpOSG);
            this.GroupWOper.Controls.Add(this.CheckWOpOSA);
            this.GroupWOper.Controls.Add(this.CheckWOpOP);
            this.GroupWOper.Controls.Add(this.CheckWOpPAT);
            this.GroupWOper.Location = new System.Drawing.Point(32, 296);
            this.GroupWOper.Name = "GroupWOper";
            this.GroupWOper.Size = new System.Drawing.Size(400, 64);
            this.GroupWOper.TabIndex = 8;
            this.GroupWOper.TabStop = false;
            this.GroupWOper.Text = "Operations";
            this.CheckWOpCU.AutoSize = true;
            this.CheckWOpCU.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWOpCU.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWOpCU.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWOpCU.Location = new System.Drawing.Point(272, 24);
            this.CheckWOpCU.Name = "CheckWOpCU";
            this.CheckWOpCU.Size = new System.Drawing.Size(51, 24);
            this.CheckWOpCU.TabIndex = 4;
            this.CheckWOpCU.Text = "CU";
            this.CheckWOpCU.UseVisualStyleBackColor = true;
            this.CheckWOpDLA.AutoSize = true;
            this.CheckWOpDLA.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWOpDLA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWOpDLA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWOpDLA.Location = new System.Drawing.Point(328, 24);
            this.CheckWOpDLA.Name = "CheckWOpDLA";
            this.CheckWOpDLA.Size = new System.Drawing.Size(60, 24);
            this.CheckWOpDLA.TabIndex = 5;
            this.CheckWOpDLA.Text = "DLA";
            this.CheckWOpDLA.UseVisualStyleBackColor = true;
            this.CheckWOpOSG.AutoSize = true;
            this.CheckWOpOSG.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWOpOSG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWOpOSG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWOpOSG.Location = new System.Drawing.Point(200, 24);
            this.CheckWOpOSG.Name = "CheckWOpOSG";
            this.CheckWOpOSG.Size = new System.Drawing.Size(64, 24);
            this.CheckWOpOSG.TabIndex = 3;
            this.CheckWOpOSG.Text = "OSG";
            this.CheckWOpOSG.UseVisualStyleBackColor = true;
            this.CheckWOpOSA.AutoSize = true;
            this.CheckWOpOSA.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWOpOSA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWOpOSA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWOpOSA.Location = new System.Drawing.Point(128, 24);
            this.CheckWOpOSA.Name = "CheckWOpOSA";
            this.CheckWOpOSA.Size = new System.Drawing.Size(62, 24);
            this.CheckWOpOSA.TabIndex = 2;
            this.CheckWOpOSA.Text = "OSA";
            this.CheckWOpOSA.UseVisualStyleBackColor = true;
            this.CheckWOpOP.AutoSize = true;
            this.CheckWOpOP.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWOpOP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWOpOP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWOpOP.Location = new System.Drawing.Point(72, 24);
            this.CheckWOpOP.Name = "CheckWOpOP";
            this.CheckWOpOP.Size = new System.Drawing.Size(50, 24);
            this.CheckWOpOP.TabIndex = 1;
            this.CheckWOpOP.Text = "OP";
            this.CheckWOpOP.UseVisualStyleBackColor = true;
            this.CheckWOpPAT.AutoSize = true;
            this.CheckWOpPAT.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWOpPAT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWOpPAT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWOpPAT.Location = new System.Drawing.Point(8, 24);
            this.CheckWOpPAT.Name = "CheckWOpPAT";
            this.CheckWOpPAT.Size = new System.Drawing.Size(58, 24);
            this.CheckWOpPAT.TabIndex = 0;
            this.CheckWOpPAT.Text = "PAT";
            this.CheckWOpPAT.UseVisualStyleBackColor = true;
            this.GroupWVis.Controls.Add(this.RadioWViX);
            this.GroupWVis.Controls.Add(this.RadioWViP);
            this.GroupWVis.Controls.Add(this.RadioWViF);
            this.GroupWVis.Controls.Add(this.RadioWViG);
            this.GroupWVis.Location = new System.Drawing.Point(32, 136);
            this.GroupWVis.Name = "GroupWVis";
            this.GroupWVis.Size = new System.Drawing.Size(200, 64);
            this.GroupWVis.TabIndex = 6;
            this.GroupWVis.TabStop = false;
            this.GroupWVis.Text = "Visibility";
            this.RadioWViX.AutoSize = true;
            this.RadioWViX.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWViX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWViX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWViX.Location = new System.Drawing.Point(152, 24);
            this.RadioWViX.Name = "RadioWViX";
            this.RadioWViX.Size = new System.Drawing.Size(42, 24);
            this.RadioWViX.TabIndex = 3;
            this.RadioWViX.TabStop = true;
            this.RadioWViX.Text = "nil";
            this.RadioWViX.UseVisualStyleBackColor = true;
            this.RadioWViP.AutoSize = true;
            this.RadioWViP.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWViP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWViP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWViP.Location = new System.Drawing.Point(104, 24);
            this.RadioWViP.Name = "RadioWViP";
            this.RadioWViP.Size = new System.Drawing.Size(37, 24);
            this.RadioWViP.TabIndex = 2;
            this.RadioWViP.TabStop = true;
            this.RadioWViP.Text = "P";
            this.RadioWViP.UseVisualStyleBackColor = true;
            this.RadioWViF.AutoSize = true;
            this.RadioWViF.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWViF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWViF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWViF.Location = new System.Drawing.Point(56, 24);
            this.RadioWViF.Name = "RadioWViF";
            this.RadioWViF.Size = new System.Drawing.Size(37, 24);
            this.RadioWViF.TabIndex = 1;
            this.RadioWViF.TabStop = true;
            this.RadioWViF.Text = "F";
            this.RadioWViF.UseVisualStyleBackColor = true;
            this.RadioWViG.AutoSize = true;
            this.RadioWViG.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioWViG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioWViG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioWViG.Location = new System.Drawing.Point(8, 24);
            this.RadioWViG.Name = "RadioWViG";
            this.RadioWViG.Size = new System.Drawing.Size(40, 24);
            this.RadioWViG.TabIndex = 0;
            this.RadioWViG.TabStop = true;
            this.RadioWViG.Text = "G";
            this.RadioWViG.UseVisualStyleBackColor = true;
            this.GroupWRoad.Controls.Add(this.CheckWRoRSP);
            this.GroupWRoad.Controls.Add(this.CheckWRoRSL);
            this.GroupWRoad.Controls.Add(this.CheckWRoRI);
            this.GroupWRoad.Controls.Add(this.CheckWRoRSC);
            this.GroupWRoad.Controls.Add(this.CheckWRoRPSC);
            this.GroupWRoad.Controls.Add(this.CheckWRoWet);
            this.GroupWRoad.Controls.Add(this.CheckWRoDry);
            this.GroupWRoad.Location = new System.Drawing.Point(32, 216);
            this.GroupWRoad.Name = "GroupWRoad";
            this.GroupWRoad.Size = new System.Drawing.Size(480, 64);
            this.GroupWRoad.TabIndex = 7;
            this.GroupWRoad.TabStop = false;
            this.GroupWRoad.Text = "Road Conditions";
            this.CheckWRoRSP.AutoSize = true;
            this.CheckWRoRSP.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.CheckWRoRSP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckWRoRSP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CheckWRoRSP.Location = new System.Drawing.Point(288, 24);
            this.CheckWRoRSP.Name = "CheckWRoRSP";
            this.CheckWRoRSP.Size = new System.Drawing.Size(61, 24);
            this.CheckWRoRSP.TabIndex = 4;
            this.CheckWRoRSP.Text = "RSP";
            this.CheckWRoRSP.UseVisualStyleBackColor = true;
            this.CheckWRoRSL.AutoSize = true;
        }

        private void InitializeComponentPart6()
        {
            this.CheckWRoRSL.Location = new System.Drawing.Point(352, 24);
            this.CheckWRoRSL.Name = "CheckWRoRSL";
            this.CheckWRoRSL.Size = new System.Drawing.Size(58, 24);
            this.CheckWRoRSL.TabIndex = 5;
            this.CheckWRoRSL.Text = "RSL";
            this.CheckWRoRSL.UseVisualStyleBackColor = true;
            //
            // CheckWRoDry
            //
            this.CheckWRoDry.AutoSize = true;
            this.CheckWRoDry.Location = new System.Drawing.Point(8, 24);
            this.CheckWRoDry.Name = "CheckWRoDry";
            this.CheckWRoDry.Size = new System.Drawing.Size(52, 24);
            this.CheckWRoDry.TabIndex = 0;
            this.CheckWRoDry.Text = "Dry";
            this.CheckWRoDry.UseVisualStyleBackColor = true;
            //
            // CheckWRoWet
            //
            this.CheckWRoWet.AutoSize = true;
            this.CheckWRoWet.Location = new System.Drawing.Point(64, 24);
            this.CheckWRoWet.Name = "CheckWRoWet";
            this.CheckWRoWet.Size = new System.Drawing.Size(54, 24);
            this.CheckWRoWet.TabIndex = 1;
            this.CheckWRoWet.Text = "Wet";
            this.CheckWRoWet.UseVisualStyleBackColor = true;
            //
            // CheckWRoRPSC
            //
            this.CheckWRoRPSC.AutoSize = true;
            this.CheckWRoRPSC.Location = new System.Drawing.Point(120, 24);
            this.CheckWRoRPSC.Name = "CheckWRoRPSC";
            this.CheckWRoRPSC.Size = new System.Drawing.Size(66, 24);
            this.CheckWRoRPSC.TabIndex = 2;
            this.CheckWRoRPSC.Text = "RPSC";
            this.CheckWRoRPSC.UseVisualStyleBackColor = true;
            //
            // CheckWRoRSC
            //
            this.CheckWRoRSC.AutoSize = true;
            this.CheckWRoRSC.Location = new System.Drawing.Point(188, 24);
            this.CheckWRoRSC.Name = "CheckWRoRSC";
            this.CheckWRoRSC.Size = new System.Drawing.Size(56, 24);
            this.CheckWRoRSC.TabIndex = 3;
            this.CheckWRoRSC.Text = "RSC";
            this.CheckWRoRSC.UseVisualStyleBackColor = true;
            //
            // CheckWRoRI
            //
            this.CheckWRoRI.AutoSize = true;
            this.CheckWRoRI.Location = new System.Drawing.Point(246, 24);
            this.CheckWRoRI.Name = "CheckWRoRI";
            this.CheckWRoRI.Size = new System.Drawing.Size(40, 24);
            this.CheckWRoRI.TabIndex = 4;
            this.CheckWRoRI.Text = "RI";
            this.CheckWRoRI.UseVisualStyleBackColor = true;
            //
            // LabelWTemp
            //
            this.LabelWTemp.AutoSize = true;
            this.LabelWTemp.Location = new System.Drawing.Point(248, 156);
            this.LabelWTemp.Name = "LabelWTemp";
            this.LabelWTemp.Size = new System.Drawing.Size(50, 20);
            this.LabelWTemp.TabIndex = 3;
            this.LabelWTemp.Text = "Temp";
            //
            // LabelWWind
            //
            this.LabelWWind.AutoSize = true;
            this.LabelWWind.Location = new System.Drawing.Point(384, 156);
            this.LabelWWind.Name = "LabelWWind";
            this.LabelWWind.Size = new System.Drawing.Size(46, 20);
            this.LabelWWind.TabIndex = 5;
            this.LabelWWind.Text = "Wind";
            //
            // TextWTemp
            //
            this.TextWTemp.Location = new System.Drawing.Point(304, 152);
            this.TextWTemp.Name = "TextWTemp";
            this.TextWTemp.Size = new System.Drawing.Size(64, 26);
            this.TextWTemp.TabIndex = 4;
            //
            // TextWWind
            //
            this.TextWWind.Location = new System.Drawing.Point(440, 152);
            this.TextWWind.Name = "TextWWind";
            this.TextWWind.Size = new System.Drawing.Size(72, 26);
            this.TextWWind.TabIndex = 6;
            //
            // GroupWPrec
            //
            this.GroupWPrec.Controls.Add(this.CheckWPrAN);
            this.GroupWPrec.Controls.Add(this.CheckWPrA);
            this.GroupWPrec.Controls.Add(this.CheckWPrAR);
            this.GroupWPrec.Controls.Add(this.CheckWPrFR);
            this.GroupWPrec.Controls.Add(this.CheckWPrAS);
            this.GroupWPrec.Controls.Add(this.CheckWPrAW);
            this.GroupWPrec.Controls.Add(this.CheckWPrAD);
            this.GroupWPrec.Location = new System.Drawing.Point(32, 56);
            this.GroupWPrec.Name = "GroupWPrec";
            this.GroupWPrec.Size = new System.Drawing.Size(480, 64);
            this.GroupWPrec.TabIndex = 2;
            this.GroupWPrec.TabStop = false;
            this.GroupWPrec.Text = "Precipitation";
            //
            // CheckWPrAN
            //
            this.CheckWPrAN.AutoSize = true;
            this.CheckWPrAN.Location = new System.Drawing.Point(8, 24);
            this.CheckWPrAN.Name = "CheckWPrAN";
            this.CheckWPrAN.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrAN.TabIndex = 0;
            this.CheckWPrAN.Text = "nil";
            this.CheckWPrAN.UseVisualStyleBackColor = true;
            //
            // CheckWPrA
            //
            this.CheckWPrA.AutoSize = true;
            this.CheckWPrA.Location = new System.Drawing.Point(64, 24);
            this.CheckWPrA.Name = "CheckWPrA";
            this.CheckWPrA.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrA.TabIndex = 1;
            this.CheckWPrA.Text = "A";
            this.CheckWPrA.UseVisualStyleBackColor = true;
            //
            // CheckWPrAR
            //
            this.CheckWPrAR.AutoSize = true;
            this.CheckWPrAR.Location = new System.Drawing.Point(112, 24);
            this.CheckWPrAR.Name = "CheckWPrAR";
            this.CheckWPrAR.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrAR.TabIndex = 2;
            this.CheckWPrAR.Text = "AR";
            this.CheckWPrAR.UseVisualStyleBackColor = true;
            //
            // CheckWPrFR
            //
            this.CheckWPrFR.AutoSize = true;
            this.CheckWPrFR.Location = new System.Drawing.Point(168, 24);
            this.CheckWPrFR.Name = "CheckWPrFR";
            this.CheckWPrFR.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrFR.TabIndex = 3;
            this.CheckWPrFR.Text = "FR";
            this.CheckWPrFR.UseVisualStyleBackColor = true;
            //
            // CheckWPrAS
            //
            this.CheckWPrAS.AutoSize = true;
            this.CheckWPrAS.Location = new System.Drawing.Point(224, 24);
            this.CheckWPrAS.Name = "CheckWPrAS";
            this.CheckWPrAS.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrAS.TabIndex = 4;
            this.CheckWPrAS.Text = "AS";
            this.CheckWPrAS.UseVisualStyleBackColor = true;
            //
            // CheckWPrAW
            //
            this.CheckWPrAW.AutoSize = true;
            this.CheckWPrAW.Location = new System.Drawing.Point(280, 24);
            this.CheckWPrAW.Name = "CheckWPrAW";
            this.CheckWPrAW.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrAW.TabIndex = 5;
            this.CheckWPrAW.Text = "AW";
            this.CheckWPrAW.UseVisualStyleBackColor = true;
            //
            // CheckWPrAD
            //
            this.CheckWPrAD.AutoSize = true;
            this.CheckWPrAD.Location = new System.Drawing.Point(336, 24);
            this.CheckWPrAD.Name = "CheckWPrAD";
            this.CheckWPrAD.Size = new System.Drawing.Size(52, 24);
            this.CheckWPrAD.TabIndex = 6;
            this.CheckWPrAD.Text = "AD";
            this.CheckWPrAD.UseVisualStyleBackColor = true;
            //
            // LabelWTitle
            //
            this.LabelWTitle.AutoSize = true;
            this.LabelWTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWTitle.Location = new System.Drawing.Point(32, 16);
            this.LabelWTitle.Name = "LabelWTitle";
            this.LabelWTitle.Size = new System.Drawing.Size(160, 20);
            this.LabelWTitle.TabIndex = 0;
            this.LabelWTitle.Text = "AMC Weather Report";
            //
            // TabWeatherX
            //
            this.TabWeatherX.Controls.Add(this.groupBox1);
            this.TabWeatherX.Controls.Add(this.PictureWSky);
            this.TabWeatherX.Controls.Add(this.ButtonWXCancel);
            this.TabWeatherX.Controls.Add(this.ButtonWXSave);
            this.TabWeatherX.Controls.Add(this.GroupWVisibility);
            this.TabWeatherX.Controls.Add(this.GroupWWindDir);
            this.TabWeatherX.Controls.Add(this.GroupWWind);
            this.TabWeatherX.Controls.Add(this.GroupWPrecipitation);
            this.TabWeatherX.Controls.Add(this.GroupWSky);
            this.TabWeatherX.Location = new System.Drawing.Point(4, 44);
            this.TabWeatherX.Name = "TabWeatherX";
            this.TabWeatherX.Padding = new System.Windows.Forms.Padding(3);
            this.TabWeatherX.Size = new System.Drawing.Size(1004, 662);
            this.TabWeatherX.TabIndex = 5;
            this.TabWeatherX.Text = "Weather";
            this.TabWeatherX.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ebxRoadTemp);
            this.groupBox1.Controls.Add(this.ebxAirTemp);
            this.groupBox1.Location = new System.Drawing.Point(32, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperature";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Road";
            //
            // ebxRoadTemp
            //
            this.ebxRoadTemp.Location = new System.Drawing.Point(56, 24);
            this.ebxRoadTemp.Name = "ebxRoadTemp";
            this.ebxRoadTemp.Size = new System.Drawing.Size(64, 26);
            this.ebxRoadTemp.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Air";
            //
            // ebxAirTemp
            //
            this.ebxAirTemp.Location = new System.Drawing.Point(184, 24);
            this.ebxAirTemp.Name = "ebxAirTemp";
            this.ebxAirTemp.Size = new System.Drawing.Size(64, 26);
            this.ebxAirTemp.TabIndex = 3;
            //
            // GroupWSky
            //
            this.GroupWSky.Controls.Add(this.RadioWSkyClear);
            this.GroupWSky.Controls.Add(this.RadioWSkyCloudy);
            this.GroupWSky.Controls.Add(this.RadioWSkyOvercast);
            this.GroupWSky.Location = new System.Drawing.Point(32, 96);
            this.GroupWSky.Name = "GroupWSky";
            this.GroupWSky.Size = new System.Drawing.Size(280, 64);
            this.GroupWSky.TabIndex = 1;
            this.GroupWSky.TabStop = false;
            this.GroupWSky.Text = "Sky";
            //
            // RadioWSkyClear
            //
            this.RadioWSkyClear.AutoSize = true;
            this.RadioWSkyClear.Location = new System.Drawing.Point(8, 24);
            this.RadioWSkyClear.Name = "RadioWSkyClear";
            this.RadioWSkyClear.Size = new System.Drawing.Size(84, 24);
            this.RadioWSkyClear.TabIndex = 0;
            this.RadioWSkyClear.TabStop = true;
            this.RadioWSkyClear.Text = "Clear";
            this.RadioWSkyClear.UseVisualStyleBackColor = true;
            this.RadioWSkyClear.CheckedChanged += new System.EventHandler(this.RadioWSky_CheckedChanged);
            //
            // RadioWSkyCloudy
            //
            this.RadioWSkyCloudy.AutoSize = true;
            this.RadioWSkyCloudy.Location = new System.Drawing.Point(96, 24);
            this.RadioWSkyCloudy.Name = "RadioWSkyCloudy";
            this.RadioWSkyCloudy.Size = new System.Drawing.Size(84, 24);
            this.RadioWSkyCloudy.TabIndex = 1;
            this.RadioWSkyCloudy.TabStop = true;
            this.RadioWSkyCloudy.Text = "Cloudy";
            this.RadioWSkyCloudy.UseVisualStyleBackColor = true;
            this.RadioWSkyCloudy.CheckedChanged += new System.EventHandler(this.RadioWSky_CheckedChanged);
            //
            // RadioWSkyOvercast
            //
            this.RadioWSkyOvercast.AutoSize = true;
            this.RadioWSkyOvercast.Location = new System.Drawing.Point(184, 24);
            this.RadioWSkyOvercast.Name = "RadioWSkyOvercast";
            this.RadioWSkyOvercast.Size = new System.Drawing.Size(84, 24);
            this.RadioWSkyOvercast.TabIndex = 2;
            this.RadioWSkyOvercast.TabStop = true;
            this.RadioWSkyOvercast.Text = "Overcast";
            this.RadioWSkyOvercast.UseVisualStyleBackColor = true;
            this.RadioWSkyOvercast.CheckedChanged += new System.EventHandler(this.RadioWSky_CheckedChanged);
            //
            // PictureWSky
            //
            this.PictureWSky.Location = new System.Drawing.Point(328, 104);
            this.PictureWSky.Name = "PictureWSky";
            this.PictureWSky.Size = new System.Drawing.Size(48, 48);
            this.PictureWSky.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureWSky.TabIndex = 2;
            this.PictureWSky.TabStop = false;
            //
            // GroupWPrecipitation
            //
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerNone);
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerRain);
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerDrySnow);
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerWetSnow);
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerSleet);
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerScatFlurries);
            this.GroupWPrecipitation.Controls.Add(this.RadioWPerFreezRain);
            this.GroupWPrecipitation.Location = new System.Drawing.Point(32, 176);
            this.GroupWPrecipitation.Name = "GroupWPrecipitation";
            this.GroupWPrecipitation.Size = new System.Drawing.Size(760, 64);
            this.GroupWPrecipitation.TabIndex = 3;
            this.GroupWPrecipitation.TabStop = false;
            this.GroupWPrecipitation.Text = "Precipitation";
            //
            // RadioWPerNone
            //
            this.RadioWPerNone.AutoSize = true;
            this.RadioWPerNone.Location = new System.Drawing.Point(8, 24);
            this.RadioWPerNone.Name = "RadioWPerNone";
            this.RadioWPerNone.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerNone.TabIndex = 0;
            this.RadioWPerNone.TabStop = true;
            this.RadioWPerNone.Text = "None";
            this.RadioWPerNone.UseVisualStyleBackColor = true;
            //
            // RadioWPerRain
            //
            this.RadioWPerRain.AutoSize = true;
            this.RadioWPerRain.Location = new System.Drawing.Point(112, 24);
            this.RadioWPerRain.Name = "RadioWPerRain";
            this.RadioWPerRain.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerRain.TabIndex = 1;
            this.RadioWPerRain.TabStop = true;
            this.RadioWPerRain.Text = "Rain";
            this.RadioWPerRain.UseVisualStyleBackColor = true;
            //
            // RadioWPerDrySnow
            //
            this.RadioWPerDrySnow.AutoSize = true;
            this.RadioWPerDrySnow.Location = new System.Drawing.Point(216, 24);
            this.RadioWPerDrySnow.Name = "RadioWPerDrySnow";
            this.RadioWPerDrySnow.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerDrySnow.TabIndex = 2;
            this.RadioWPerDrySnow.TabStop = true;
            this.RadioWPerDrySnow.Text = "Dry Snow";
            this.RadioWPerDrySnow.UseVisualStyleBackColor = true;
            //
            // RadioWPerWetSnow
            //
            this.RadioWPerWetSnow.AutoSize = true;
            this.RadioWPerWetSnow.Location = new System.Drawing.Point(320, 24);
            this.RadioWPerWetSnow.Name = "RadioWPerWetSnow";
            this.RadioWPerWetSnow.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerWetSnow.TabIndex = 3;
            this.RadioWPerWetSnow.TabStop = true;
            this.RadioWPerWetSnow.Text = "Wet Snow";
            this.RadioWPerWetSnow.UseVisualStyleBackColor = true;
            //
            // RadioWPerSleet
            //
            this.RadioWPerSleet.AutoSize = true;
            this.RadioWPerSleet.Location = new System.Drawing.Point(424, 24);
            this.RadioWPerSleet.Name = "RadioWPerSleet";
            this.RadioWPerSleet.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerSleet.TabIndex = 4;
            this.RadioWPerSleet.TabStop = true;
            this.RadioWPerSleet.Text = "Sleet";
            this.RadioWPerSleet.UseVisualStyleBackColor = true;
            //
            // RadioWPerScatFlurries
            //
            this.RadioWPerScatFlurries.AutoSize = true;
            this.RadioWPerScatFlurries.Location = new System.Drawing.Point(528, 24);
            this.RadioWPerScatFlurries.Name = "RadioWPerScatFlurries";
            this.RadioWPerScatFlurries.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerScatFlurries.TabIndex = 5;
            this.RadioWPerScatFlurries.TabStop = true;
            this.RadioWPerScatFlurries.Text = "Flurries";
            this.RadioWPerScatFlurries.UseVisualStyleBackColor = true;
            //
            // RadioWPerFreezRain
            //
            this.RadioWPerFreezRain.AutoSize = true;
            this.RadioWPerFreezRain.Location = new System.Drawing.Point(632, 24);
            this.RadioWPerFreezRain.Name = "RadioWPerFreezRain";
            this.RadioWPerFreezRain.Size = new System.Drawing.Size(100, 24);
            this.RadioWPerFreezRain.TabIndex = 6;
            this.RadioWPerFreezRain.TabStop = true;
            this.RadioWPerFreezRain.Text = "Freezing Rain";
            this.RadioWPerFreezRain.UseVisualStyleBackColor = true;
            //
            // GroupWWind
            //
            this.GroupWWind.Controls.Add(this.RadioWWNone);
            this.GroupWWind.Controls.Add(this.RadioWWLight);
            this.GroupWWind.Controls.Add(this.RadioWWModerate);
            this.GroupWWind.Controls.Add(this.RadioWWStrong);
            this.GroupWWind.Location = new System.Drawing.Point(32, 256);
            this.GroupWWind.Name = "GroupWWind";
            this.GroupWWind.Size = new System.Drawing.Size(400, 64);
            this.GroupWWind.TabIndex = 4;
            this.GroupWWind.TabStop = false;
            this.GroupWWind.Text = "Wind";
            //
            // RadioWWNone
            //
            this.RadioWWNone.AutoSize = true;
            this.RadioWWNone.Location = new System.Drawing.Point(8, 24);
            this.RadioWWNone.Name = "RadioWWNone";
            this.RadioWWNone.Size = new System.Drawing.Size(92, 24);
            this.RadioWWNone.TabIndex = 0;
            this.RadioWWNone.TabStop = true;
            this.RadioWWNone.Text = "None";
            this.RadioWWNone.UseVisualStyleBackColor = true;
            //
            // RadioWWLight
            //
            this.RadioWWLight.AutoSize = true;
            this.RadioWWLight.Location = new System.Drawing.Point(104, 24);
            this.RadioWWLight.Name = "RadioWWLight";
            this.RadioWWLight.Size = new System.Drawing.Size(92, 24);
            this.RadioWWLight.TabIndex = 1;
            this.RadioWWLight.TabStop = true;
            this.RadioWWLight.Text = "Light";
            this.RadioWWLight.UseVisualStyleBackColor = true;
            //
            // RadioWWModerate
            //
            this.RadioWWModerate.AutoSize = true;
            this.RadioWWModerate.Location = new System.Drawing.Point(200, 24);
            this.RadioWWModerate.Name = "RadioWWModerate";
            this.RadioWWModerate.Size = new System.Drawing.Size(92, 24);
            this.RadioWWModerate.TabIndex = 2;
            this.RadioWWModerate.TabStop = true;
            this.RadioWWModerate.Text = "Moderate";
            this.RadioWWModerate.UseVisualStyleBackColor = true;
            //
            // RadioWWStrong
            //
            this.RadioWWStrong.AutoSize = true;
            this.RadioWWStrong.Location = new System.Drawing.Point(296, 24);
            this.RadioWWStrong.Name = "RadioWWStrong";
            this.RadioWWStrong.Size = new System.Drawing.Size(92, 24);
            this.RadioWWStrong.TabIndex = 3;
            this.RadioWWStrong.TabStop = true;
            this.RadioWWStrong.Text = "Strong";
            this.RadioWWStrong.UseVisualStyleBackColor = true;
            //
            // GroupWWindDir
            //
            this.GroupWWindDir.Controls.Add(this.RadioWWDNorth);
            this.GroupWWindDir.Controls.Add(this.RadioWWDNorthEast);
            this.GroupWWindDir.Controls.Add(this.RadioWWDEast);
            this.GroupWWindDir.Controls.Add(this.RadioWWDSouthEast);
            this.GroupWWindDir.Controls.Add(this.RadioWWDSouth);
            this.GroupWWindDir.Controls.Add(this.RadioWWDSouthWest);
            this.GroupWWindDir.Controls.Add(this.RadioWWDWest);
            this.GroupWWindDir.Controls.Add(this.RadioWWDNorthWest);
            this.GroupWWindDir.Location = new System.Drawing.Point(32, 336);
            this.GroupWWindDir.Name = "GroupWWindDir";
            this.GroupWWindDir.Size = new System.Drawing.Size(480, 64);
            this.GroupWWindDir.TabIndex = 5;
            this.GroupWWindDir.TabStop = false;
            this.GroupWWindDir.Text = "Wind Direction";
            //
            // RadioWWDNorth
            //
            this.RadioWWDNorth.AutoSize = true;
            this.RadioWWDNorth.Location = new System.Drawing.Point(8, 24);
            this.RadioWWDNorth.Name = "RadioWWDNorth";
            this.RadioWWDNorth.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDNorth.TabIndex = 0;
            this.RadioWWDNorth.TabStop = true;
            this.RadioWWDNorth.Text = "N";
            this.RadioWWDNorth.UseVisualStyleBackColor = true;
            //
            // RadioWWDNorthEast
            //
            this.RadioWWDNorthEast.AutoSize = true;
            this.RadioWWDNorthEast.Location = new System.Drawing.Point(66, 24);
            this.RadioWWDNorthEast.Name = "RadioWWDNorthEast";
            this.RadioWWDNorthEast.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDNorthEast.TabIndex = 1;
            this.RadioWWDNorthEast.TabStop = true;
            this.RadioWWDNorthEast.Text = "NE";
            this.RadioWWDNorthEast.UseVisualStyleBackColor = true;
            //
            // RadioWWDEast
            //
            this.RadioWWDEast.AutoSize = true;
            this.RadioWWDEast.Location = new System.Drawing.Point(124, 24);
            this.RadioWWDEast.Name = "RadioWWDEast";
            this.RadioWWDEast.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDEast.TabIndex = 2;
            this.RadioWWDEast.TabStop = true;
            this.RadioWWDEast.Text = "E";
            this.RadioWWDEast.UseVisualStyleBackColor = true;
            //
            // RadioWWDSouthEast
            //
            this.RadioWWDSouthEast.AutoSize = true;
            this.RadioWWDSouthEast.Location = new System.Drawing.Point(182, 24);
            this.RadioWWDSouthEast.Name = "RadioWWDSouthEast";
            this.RadioWWDSouthEast.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDSouthEast.TabIndex = 3;
            this.RadioWWDSouthEast.TabStop = true;
            this.RadioWWDSouthEast.Text = "SE";
            this.RadioWWDSouthEast.UseVisualStyleBackColor = true;
            //
            // RadioWWDSouth
            //
            this.RadioWWDSouth.AutoSize = true;
            this.RadioWWDSouth.Location = new System.Drawing.Point(240, 24);
            this.RadioWWDSouth.Name = "RadioWWDSouth";
            this.RadioWWDSouth.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDSouth.TabIndex = 4;
            this.RadioWWDSouth.TabStop = true;
            this.RadioWWDSouth.Text = "S";
            this.RadioWWDSouth.UseVisualStyleBackColor = true;
            //
            // RadioWWDSouthWest
            //
            this.RadioWWDSouthWest.AutoSize = true;
            this.RadioWWDSouthWest.Location = new System.Drawing.Point(298, 24);
            this.RadioWWDSouthWest.Name = "RadioWWDSouthWest";
            this.RadioWWDSouthWest.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDSouthWest.TabIndex = 5;
            this.RadioWWDSouthWest.TabStop = true;
            this.RadioWWDSouthWest.Text = "SW";
            this.RadioWWDSouthWest.UseVisualStyleBackColor = true;
            //
            // RadioWWDWest
            //
            this.RadioWWDWest.AutoSize = true;
            this.RadioWWDWest.Location = new System.Drawing.Point(356, 24);
            this.RadioWWDWest.Name = "RadioWWDWest";
            this.RadioWWDWest.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDWest.TabIndex = 6;
            this.RadioWWDWest.TabStop = true;
            this.RadioWWDWest.Text = "W";
            this.RadioWWDWest.UseVisualStyleBackColor = true;
            //
            // RadioWWDNorthWest
            //
            this.RadioWWDNorthWest.AutoSize = true;
            this.RadioWWDNorthWest.Location = new System.Drawing.Point(414, 24);
            this.RadioWWDNorthWest.Name = "RadioWWDNorthWest";
            this.RadioWWDNorthWest.Size = new System.Drawing.Size(54, 24);
            this.RadioWWDNorthWest.TabIndex = 7;
            this.RadioWWDNorthWest.TabStop = true;
            this.RadioWWDNorthWest.Text = "NW";
            this.RadioWWDNorthWest.UseVisualStyleBackColor = true;
            //
            // GroupWVisibility
            //
            this.GroupWVisibility.Controls.Add(this.RadioWVisGood);
            this.GroupWVisibility.Controls.Add(this.RadioWVisFair);
            this.GroupWVisibility.Controls.Add(this.RadioWVisPoor);
            this.GroupWVisibility.Controls.Add(this.CheckWVisFog);
            this.GroupWVisibility.Location = new System.Drawing.Point(32, 416);
            this.GroupWVisibility.Name = "GroupWVisibility";
            this.GroupWVisibility.Size = new System.Drawing.Size(400, 64);
            this.GroupWVisibility.TabIndex = 6;
            this.GroupWVisibility.TabStop = false;
            this.GroupWVisibility.Text = "Visibility";
            //
            // RadioWVisGood
            //
            this.RadioWVisGood.AutoSize = true;
            this.RadioWVisGood.Location = new System.Drawing.Point(8, 24);
            this.RadioWVisGood.Name = "RadioWVisGood";
            this.RadioWVisGood.Size = new System.Drawing.Size(84, 24);
            this.RadioWVisGood.TabIndex = 0;
            this.RadioWVisGood.TabStop = true;
            this.RadioWVisGood.Text = "Good";
            this.RadioWVisGood.UseVisualStyleBackColor = true;
            //
            // RadioWVisFair
            //
            this.RadioWVisFair.AutoSize = true;
            this.RadioWVisFair.Location = new System.Drawing.Point(96, 24);
            this.RadioWVisFair.Name = "RadioWVisFair";
            this.RadioWVisFair.Size = new System.Drawing.Size(84, 24);
            this.RadioWVisFair.TabIndex = 1;
            this.RadioWVisFair.TabStop = true;
            this.RadioWVisFair.Text = "Fair";
            this.RadioWVisFair.UseVisualStyleBackColor = true;
            //
            // RadioWVisPoor
            //
            this.RadioWVisPoor.AutoSize = true;
            this.RadioWVisPoor.Location = new System.Drawing.Point(184, 24);
            this.RadioWVisPoor.Name = "RadioWVisPoor";
            this.RadioWVisPoor.Size = new System.Drawing.Size(84, 24);
            this.RadioWVisPoor.TabIndex = 2;
            this.RadioWVisPoor.TabStop = true;
            this.RadioWVisPoor.Text = "Poor";
            this.RadioWVisPoor.UseVisualStyleBackColor = true;
            //
            // CheckWVisFog
            //
            this.CheckWVisFog.AutoSize = true;
            this.CheckWVisFog.Location = new System.Drawing.Point(272, 24);
            this.CheckWVisFog.Name = "CheckWVisFog";
            this.CheckWVisFog.Size = new System.Drawing.Size(56, 24);
            this.CheckWVisFog.TabIndex = 3;
            this.CheckWVisFog.Text = "Fog";
            this.CheckWVisFog.UseVisualStyleBackColor = true;
            //
            // ButtonWXSave
            //
            this.ButtonWXSave.Location = new System.Drawing.Point(464, 496);
            this.ButtonWXSave.Name = "ButtonWXSave";
            this.ButtonWXSave.Size = new System.Drawing.Size(112, 40);
            this.ButtonWXSave.TabIndex = 7;
            this.ButtonWXSave.Text = "&Save";
            this.ButtonWXSave.UseVisualStyleBackColor = true;
            this.ButtonWXSave.Click += new System.EventHandler(this.ButtonWXSave_Click);
            //
            // ButtonWXCancel
            //
            this.ButtonWXCancel.Location = new System.Drawing.Point(592, 496);
            this.ButtonWXCancel.Name = "ButtonWXCancel";
            this.ButtonWXCancel.Size = new System.Drawing.Size(112, 40);
            this.ButtonWXCancel.TabIndex = 8;
            this.ButtonWXCancel.Text = "&Close";
            this.ButtonWXCancel.UseVisualStyleBackColor = true;
            this.ButtonWXCancel.Click += new System.EventHandler(this.ButtonWXCancel_Click);
            //
            // TabIncident
            //
            this.TabIncident.Controls.Add(this.ButtonIncCancel);
            this.TabIncident.Controls.Add(this.ButtonIncSave);
            this.TabIncident.Controls.Add(this.TextIncOPP);
            this.TabIncident.Controls.Add(this.CalendarInc);
            this.TabIncident.Controls.Add(this.LabelIncNote);
            this.TabIncident.Controls.Add(this.TextIncNote);
            this.TabIncident.Location = new System.Drawing.Point(4, 44);
            this.TabIncident.Name = "TabIncident";
            this.TabIncident.Padding = new System.Windows.Forms.Padding(3);
            this.TabIncident.Size = new System.Drawing.Size(1004, 662);
            this.TabIncident.TabIndex = 6;
            this.TabIncident.Text = "Incident";
            this.TabIncident.UseVisualStyleBackColor = true;
            //
            // TextIncOPP
            //
            this.TextIncOPP.Location = new System.Drawing.Point(32, 24);
            this.TextIncOPP.Name = "TextIncOPP";
            this.TextIncOPP.Size = new System.Drawing.Size(240, 26);
            this.TextIncOPP.TabIndex = 0;
            this.TextIncOPP.MaxLength = 20;
            this.TextIncOPP.Text = "OPP Number";
            this.TextIncOPP.Click += new System.EventHandler(this.TextIncOPP_Click);
            //
            // LabelIncNote
            //
            this.LabelIncNote.AutoSize = true;
            this.LabelIncNote.Location = new System.Drawing.Point(32, 68);
            this.LabelIncNote.Name = "LabelIncNote";
            this.LabelIncNote.Size = new System.Drawing.Size(42, 20);
            this.LabelIncNote.TabIndex = 1;
            this.LabelIncNote.Text = "Note";
            //
            // TextIncNote
            //
            this.TextIncNote.Location = new System.Drawing.Point(32, 92);
            this.TextIncNote.MaxLength = 1024;
            this.TextIncNote.Multiline = true;
            this.TextIncNote.Name = "TextIncNote";
            this.TextIncNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextIncNote.Size = new System.Drawing.Size(560, 160);
            this.TextIncNote.TabIndex = 2;
            //
            // CalendarInc
            //
            this.CalendarInc.Location = new System.Drawing.Point(608, 24);
            this.CalendarInc.MaxSelectionCount = 1;
            this.CalendarInc.Name = "CalendarInc";
            this.CalendarInc.TabIndex = 3;
            //
            // ButtonIncSave
            //
            this.ButtonIncSave.Location = new System.Drawing.Point(352, 272);
            this.ButtonIncSave.Name = "ButtonIncSave";
            this.ButtonIncSave.Size = new System.Drawing.Size(112, 40);
            this.ButtonIncSave.TabIndex = 4;
            this.ButtonIncSave.Text = "&Save";
            this.ButtonIncSave.UseVisualStyleBackColor = true;
            this.ButtonIncSave.Click += new System.EventHandler(this.ButtonIncSave_Click);
            //
            // ButtonIncCancel
            //
            this.ButtonIncCancel.Location = new System.Drawing.Point(480, 272);
            this.ButtonIncCancel.Name = "ButtonIncCancel";
            this.ButtonIncCancel.Size = new System.Drawing.Size(112, 40);
            this.ButtonIncCancel.TabIndex = 5;
            this.ButtonIncCancel.Text = "&Close";
            this.ButtonIncCancel.UseVisualStyleBackColor = true;
            this.ButtonIncCancel.Click += new System.EventHandler(this.ButtonIncCancel_Click);
            //
            // TabReports
            //
            this.TabReports.Controls.Add(this.LabelRTo);
            this.TabReports.Controls.Add(this.LabelRFrom);
            this.TabReports.Controls.Add(this.DateRTo);
            this.TabReports.Controls.Add(this.DateRFrom);
            this.TabReports.Controls.Add(this.GroupRDetail);
            this.TabReports.Controls.Add(this.GroupRInspType);
            this.TabReports.Controls.Add(this.GridReport);
            this.TabReports.Location = new System.Drawing.Point(4, 44);
            this.TabReports.Name = "TabReports";
            this.TabReports.Padding = new System.Windows.Forms.Padding(3);
            this.TabReports.Size = new System.Drawing.Size(1004, 662);
            this.TabReports.TabIndex = 7;
            this.TabReports.Text = "Reports";
            this.TabReports.UseVisualStyleBackColor = true;
            //
            // LabelRFrom
            //
            this.LabelRFrom.AutoSize = true;
            this.LabelRFrom.Location = new System.Drawing.Point(8, 25);
            this.LabelRFrom.Name = "LabelRFrom";
            this.LabelRFrom.Size = new System.Drawing.Size(50, 20);
            this.LabelRFrom.TabIndex = 0;
            this.LabelRFrom.Text = "From";
            //
            // DateRFrom
            //
            this.DateRFrom.CustomFormat = "yyyy-MM-dd";
            this.DateRFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateRFrom.Location = new System.Drawing.Point(67, 23);
            this.DateRFrom.Name = "DateRFrom";
            this.DateRFrom.Size = new System.Drawing.Size(120, 26);
            this.DateRFrom.TabIndex = 1;
            this.DateRFrom.ValueChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // LabelRTo
            //
            this.LabelRTo.AutoSize = true;
            this.LabelRTo.Location = new System.Drawing.Point(8, 65);
            this.LabelRTo.Name = "LabelRTo";
            this.LabelRTo.Size = new System.Drawing.Size(28, 20);
            this.LabelRTo.TabIndex = 2;
            this.LabelRTo.Text = "To";
            //
            // DateRTo
            //
            this.DateRTo.CustomFormat = "yyyy-MM-dd";
            this.DateRTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateRTo.Location = new System.Drawing.Point(67, 63);
            this.DateRTo.Name = "DateRTo";
            this.DateRTo.Size = new System.Drawing.Size(120, 26);
            this.DateRTo.TabIndex = 3;
            this.DateRTo.ValueChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // GroupRInspType
            //
            this.GroupRInspType.Controls.Add(this.RadioRInspI);
            this.GroupRInspType.Controls.Add(this.RadioRInspW);
            this.GroupRInspType.Location = new System.Drawing.Point(8, 100);
            this.GroupRInspType.Name = "GroupRInspType";
            this.GroupRInspType.Size = new System.Drawing.Size(184, 88);
            this.GroupRInspType.TabIndex = 4;
            this.GroupRInspType.TabStop = false;
            this.GroupRInspType.Text = "Report";
            //
            // RadioRInspI
            //
            this.RadioRInspI.AutoSize = true;
            this.RadioRInspI.Location = new System.Drawing.Point(8, 24);
            this.RadioRInspI.Name = "RadioRInspI";
            this.RadioRInspI.Size = new System.Drawing.Size(76, 24);
            this.RadioRInspI.TabIndex = 0;
            this.RadioRInspI.TabStop = true;
            this.RadioRInspI.Text = "Issues";
            this.RadioRInspI.UseVisualStyleBackColor = true;
            this.RadioRInspI.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRInspW
            //
            this.RadioRInspW.AutoSize = true;
            this.RadioRInspW.Location = new System.Drawing.Point(8, 52);
            this.RadioRInspW.Name = "RadioRInspW";
            this.RadioRInspW.Size = new System.Drawing.Size(92, 24);
            this.RadioRInspW.TabIndex = 1;
            this.RadioRInspW.TabStop = true;
            this.RadioRInspW.Text = "Weather";
            this.RadioRInspW.UseVisualStyleBackColor = true;
            this.RadioRInspW.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            this.RadioRInspI.Checked = true;
            //
            // GroupRDetail
            //
            this.GroupRDetail.Controls.Add(this.RadioRDetGraf);
            this.GroupRDetail.Controls.Add(this.RadioRDetSigns);
            this.GroupRDetail.Controls.Add(this.RadioRDetDebris);
            this.GroupRDetail.Controls.Add(this.RadioRDetElect);
            this.GroupRDetail.Controls.Add(this.RadioRDetFences);
            this.GroupRDetail.Controls.Add(this.RadioRDetVeg);
            this.GroupRDetail.Controls.Add(this.RadioRDetBeaver);
            this.GroupRDetail.Controls.Add(this.RadioRDetDrain);
            this.GroupRDetail.Controls.Add(this.RadioRDetCrash);
            this.GroupRDetail.Controls.Add(this.RadioRDetRoad);
            this.GroupRDetail.Controls.Add(this.RadioRDetStruct);
            this.GroupRDetail.Controls.Add(this.RadioRDetPave);
            this.GroupRDetail.Controls.Add(this.RadioRDetGravel);
            this.GroupRDetail.Controls.Add(this.RadioRDetHard);
            this.GroupRDetail.Controls.Add(this.RadioRDetLane);
            this.GroupRDetail.Location = new System.Drawing.Point(206, 0);
            this.GroupRDetail.Name = "GroupRDetail";
            this.GroupRDetail.Size = new System.Drawing.Size(760, 104);
            this.GroupRDetail.TabIndex = 5;
            this.GroupRDetail.TabStop = false;
            this.GroupRDetail.Text = "Report on";
            //
            // RadioRDetLane
            //
            this.RadioRDetLane.AutoSize = true;
            this.RadioRDetLane.Location = new System.Drawing.Point(8, 24);
            this.RadioRDetLane.Name = "RadioRDetLane";
            this.RadioRDetLane.Size = new System.Drawing.Size(130, 24);
            this.RadioRDetLane.TabIndex = 0;
            this.RadioRDetLane.Tag = "0";
            this.RadioRDetLane.Text = "Lane Closures";
            this.RadioRDetLane.UseVisualStyleBackColor = true;
            this.RadioRDetLane.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetHard
            //
            this.RadioRDetHard.AutoSize = true;
            this.RadioRDetHard.Location = new System.Drawing.Point(160, 24);
            this.RadioRDetHard.Name = "RadioRDetHard";
            this.RadioRDetHard.Size = new System.Drawing.Size(131, 24);
            this.RadioRDetHard.TabIndex = 1;
            this.RadioRDetHard.Tag = "1";
            this.RadioRDetHard.Text = "Hard Surfaces";
            this.RadioRDetHard.UseVisualStyleBackColor = true;
            this.RadioRDetHard.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetGravel
            //
            this.RadioRDetGravel.AutoSize = true;
            this.RadioRDetGravel.Location = new System.Drawing.Point(328, 24);
            this.RadioRDetGravel.Name = "RadioRDetGravel";
            this.RadioRDetGravel.Size = new System.Drawing.Size(142, 24);
            this.RadioRDetGravel.TabIndex = 2;
            this.RadioRDetGravel.Tag = "2";
            this.RadioRDetGravel.Text = "Gravel Surfaces";
            this.RadioRDetGravel.UseVisualStyleBackColor = true;
            this.RadioRDetGravel.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetPave
            //
            this.RadioRDetPave.AutoSize = true;
            this.RadioRDetPave.Location = new System.Drawing.Point(488, 24);
            this.RadioRDetPave.Name = "RadioRDetPave";
            this.RadioRDetPave.Size = new System.Drawing.Size(167, 24);
            this.RadioRDetPave.TabIndex = 3;
            this.RadioRDetPave.Tag = "3";
            this.RadioRDetPave.Text = "Pavement Markings";
            this.RadioRDetPave.UseVisualStyleBackColor = true;
            this.RadioRDetPave.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetStruct
            //
            this.RadioRDetStruct.AutoSize = true;
            this.RadioRDetStruct.Location = new System.Drawing.Point(656, 24);
            this.RadioRDetStruct.Name = "RadioRDetStruct";
            this.RadioRDetStruct.Size = new System.Drawing.Size(102, 24);
            this.RadioRDetStruct.TabIndex = 4;
            this.RadioRDetStruct.Tag = "4";
            this.RadioRDetStruct.Text = "Structures";
            this.RadioRDetStruct.UseVisualStyleBackColor = true;
            this.RadioRDetStruct.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetRoad
            //
            this.RadioRDetRoad.AutoSize = true;
            this.RadioRDetRoad.Location = new System.Drawing.Point(8, 48);
            this.RadioRDetRoad.Name = "RadioRDetRoad";
            this.RadioRDetRoad.Size = new System.Drawing.Size(96, 24);
            this.RadioRDetRoad.TabIndex = 5;
            this.RadioRDetRoad.Tag = "5";
            this.RadioRDetRoad.Text = "Roadside";
            this.RadioRDetRoad.UseVisualStyleBackColor = true;
            this.RadioRDetRoad.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetCrash
            //
            this.RadioRDetCrash.AutoSize = true;
            this.RadioRDetCrash.Location = new System.Drawing.Point(160, 48);
            this.RadioRDetCrash.Name = "RadioRDetCrash";
            this.RadioRDetCrash.Size = new System.Drawing.Size(169, 24);
            this.RadioRDetCrash.TabIndex = 6;
            this.RadioRDetCrash.Tag = "6";
            this.RadioRDetCrash.Text = "Crash Attenuating...";
            this.RadioRDetCrash.UseVisualStyleBackColor = true;
            this.RadioRDetCrash.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetDrain
            //
            this.RadioRDetDrain.AutoSize = true;
            this.RadioRDetDrain.Location = new System.Drawing.Point(328, 48);
            this.RadioRDetDrain.Name = "RadioRDetDrain";
            this.RadioRDetDrain.Size = new System.Drawing.Size(158, 24);
            this.RadioRDetDrain.TabIndex = 7;
            this.RadioRDetDrain.Tag = "7";
            this.RadioRDetDrain.Text = "Drainage Systems";
            this.RadioRDetDrain.UseVisualStyleBackColor = true;
            this.RadioRDetDrain.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetBeaver
            //
            this.RadioRDetBeaver.AutoSize = true;
            this.RadioRDetBeaver.Location = new System.Drawing.Point(488, 48);
            this.RadioRDetBeaver.Name = "RadioRDetBeaver";
            this.RadioRDetBeaver.Size = new System.Drawing.Size(124, 24);
            this.RadioRDetBeaver.TabIndex = 8;
            this.RadioRDetBeaver.Tag = "8";
            this.RadioRDetBeaver.Text = "Beaver Dams";
            this.RadioRDetBeaver.UseVisualStyleBackColor = true;
            this.RadioRDetBeaver.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetVeg
            //
            this.RadioRDetVeg.AutoSize = true;
            this.RadioRDetVeg.Location = new System.Drawing.Point(656, 48);
            this.RadioRDetVeg.Name = "RadioRDetVeg";
            this.RadioRDetVeg.Size = new System.Drawing.Size(106, 24);
            this.RadioRDetVeg.TabIndex = 9;
            this.RadioRDetVeg.Tag = "9";
            this.RadioRDetVeg.Text = "Vegetation";
            this.RadioRDetVeg.UseVisualStyleBackColor = true;
            this.RadioRDetVeg.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetFences
            //
            this.RadioRDetFences.AutoSize = true;
            this.RadioRDetFences.Location = new System.Drawing.Point(8, 72);
            this.RadioRDetFences.Name = "RadioRDetFences";
            this.RadioRDetFences.Size = new System.Drawing.Size(155, 24);
            this.RadioRDetFences.TabIndex = 10;
            this.RadioRDetFences.Tag = "10";
            this.RadioRDetFences.Text = "Fences && Barriers";
            this.RadioRDetFences.UseVisualStyleBackColor = true;
            this.RadioRDetFences.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetElect
            //
            this.RadioRDetElect.AutoSize = true;
            this.RadioRDetElect.Location = new System.Drawing.Point(160, 72);
            this.RadioRDetElect.Name = "RadioRDetElect";
            this.RadioRDetElect.Size = new System.Drawing.Size(132, 24);
            this.RadioRDetElect.TabIndex = 11;
            this.RadioRDetElect.Tag = "11";
            this.RadioRDetElect.Text = "Electrical Plant";
            this.RadioRDetElect.UseVisualStyleBackColor = true;
            this.RadioRDetElect.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetDebris
            //
            this.RadioRDetDebris.AutoSize = true;
            this.RadioRDetDebris.Location = new System.Drawing.Point(328, 72);
            this.RadioRDetDebris.Name = "RadioRDetDebris";
            this.RadioRDetDebris.Size = new System.Drawing.Size(74, 24);
            this.RadioRDetDebris.TabIndex = 12;
            this.RadioRDetDebris.Tag = "12";
            this.RadioRDetDebris.Text = "Debris";
            this.RadioRDetDebris.UseVisualStyleBackColor = true;
            this.RadioRDetDebris.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetSigns
            //
            this.RadioRDetSigns.AutoSize = true;
            this.RadioRDetSigns.Location = new System.Drawing.Point(488, 72);
            this.RadioRDetSigns.Name = "RadioRDetSigns";
            this.RadioRDetSigns.Size = new System.Drawing.Size(68, 24);
            this.RadioRDetSigns.TabIndex = 13;
            this.RadioRDetSigns.Tag = "13";
            this.RadioRDetSigns.Text = "Signs";
            this.RadioRDetSigns.UseVisualStyleBackColor = true;
            this.RadioRDetSigns.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // RadioRDetGraf
            //
            this.RadioRDetGraf.AutoSize = true;
            this.RadioRDetGraf.Location = new System.Drawing.Point(656, 72);
            this.RadioRDetGraf.Name = "RadioRDetGraf";
            this.RadioRDetGraf.Size = new System.Drawing.Size(76, 24);
            this.RadioRDetGraf.TabIndex = 14;
            this.RadioRDetGraf.Tag = "14";
            this.RadioRDetGraf.Text = "Graffiti";
            this.RadioRDetGraf.UseVisualStyleBackColor = true;
            this.RadioRDetGraf.CheckedChanged += new System.EventHandler(this.DateRFrom_ValueChanged);
            //
            // GridReport
            //
            this.GridReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridReport.Location = new System.Drawing.Point(6, 196);
            this.GridReport.MasterTemplate.AllowAddNewRow = false;
            this.GridReport.MasterTemplate.AllowDeleteRow = false;
            this.GridReport.MasterTemplate.AllowEditRow = false;
            this.GridReport.MasterTemplate.AutoGenerateColumns = false;
            this.GridReport.Name = "GridReport";
            this.GridReport.ReadOnly = true;
            this.GridReport.ShowGroupPanel = false;
            this.GridReport.Size = new System.Drawing.Size(990, 460);
            this.GridReport.TabIndex = 6;
            this.GridReport.Text = "Reports";
            //
            // checkBox33
            //
            this.checkBox33.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox33.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox33.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox33.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox33.Location = new System.Drawing.Point(20, 279);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(204, 42);
            this.checkBox33.TabIndex = 5;
            this.checkBox33.Text = "checkBox33";
            this.checkBox33.UseVisualStyleBackColor = true;
            //
            // checkBox37
            //
            this.checkBox37.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox37.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox37.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox37.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox37.Location = new System.Drawing.Point(20, 327);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Size = new System.Drawing.Size(204, 42);
            this.checkBox37.TabIndex = 6;
            this.checkBox37.Text = "checkBox37";
            this.checkBox37.UseVisualStyleBackColor = true;
            //
            // checkBox38
            //
            this.checkBox38.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox38.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox38.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox38.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox38.Location = new System.Drawing.Point(20, 375);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(204, 42);
            this.checkBox38.TabIndex = 7;
            this.checkBox38.Text = "checkBox38";
            this.checkBox38.UseVisualStyleBackColor = true;
            //
            // radioButton7
            //
            this.radioButton7.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.radioButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7.Location = new System.Drawing.Point(16, 234);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(301, 40);
            this.radioButton7.TabIndex = 4;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Inlets/Outlets";
            this.radioButton7.UseVisualStyleBackColor = true;
            //
            // radioButton8
            //
            this.radioButton8.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.radioButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton8.Location = new System.Drawing.Point(16, 186);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(301, 40);
            this.radioButton8.TabIndex = 3;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Culverts";
            this.radioButton8.UseVisualStyleBackColor = true;
            //
            // radioButton15
            //
            this.radioButton15.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton15.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioButton15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.radioButton15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton15.Location = new System.Drawing.Point(16, 138);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(301, 40);
            this.radioButton15.TabIndex = 2;
            this.radioButton15.TabStop = true;
            this.radioButton15.Text = "Spillways";
            this.radioButton15.UseVisualStyleBackColor = true;
            //
            // radioButton16
            //
            this.radioButton16.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton16.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton16.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioButton16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.radioButton16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton16.Location = new System.Drawing.Point(16, 90);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(301, 40);
            this.radioButton16.TabIndex = 1;
        }

        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetControl));
            //
            // radioButton16
            //
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "Curbs/Gutters";
            this.radioButton16.UseVisualStyleBackColor = true;
            //
            // radioButton17
            //
            this.radioButton17.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton17.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButton17.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioButton17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.radioButton17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton17.Location = new System.Drawing.Point(16, 42);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(301, 40);
            this.radioButton17.TabIndex = 0;
            this.radioButton17.TabStop = true;
            this.radioButton17.Text = "Ditches";
            this.radioButton17.UseVisualStyleBackColor = true;
            //
            // checkBox18
            //
            this.checkBox18.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox18.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox18.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox18.Location = new System.Drawing.Point(20, 231);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(204, 42);
            this.checkBox18.TabIndex = 4;
            this.checkBox18.Text = "Blockage";
            this.checkBox18.UseVisualStyleBackColor = true;
            //
            // checkBox31
            //
            this.checkBox31.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox31.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox31.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox31.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox31.Location = new System.Drawing.Point(20, 183);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(204, 42);
            this.checkBox31.TabIndex = 3;
            this.checkBox31.Text = "Washouts";
            this.checkBox31.UseVisualStyleBackColor = true;
            //
            // checkBox32
            //
            this.checkBox32.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox32.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox32.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox32.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox32.Location = new System.Drawing.Point(20, 135);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(204, 42);
            this.checkBox32.TabIndex = 2;
            this.checkBox32.Text = "Damaged";
            this.checkBox32.UseVisualStyleBackColor = true;
            //
            // checkBox39
            //
            this.checkBox39.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox39.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox39.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox39.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox39.Location = new System.Drawing.Point(20, 87);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(206, 42);
            this.checkBox39.TabIndex = 1;
            this.checkBox39.Text = "Flooding";
            this.checkBox39.UseVisualStyleBackColor = true;
            //
            // checkBox56
            //
            this.checkBox56.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox56.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBox56.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBox56.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.checkBox56.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox56.Location = new System.Drawing.Point(20, 39);
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Size = new System.Drawing.Size(206, 42);
            this.checkBox56.TabIndex = 0;
            this.checkBox56.Text = "Water Ponding";
            this.checkBox56.UseVisualStyleBackColor = true;
            //             
            // timerNear
            //
            this.TimerNear.Interval = 900;
            this.TimerNear.Tick += new System.EventHandler(this.TimerNear_Tick);
            //
            // ImagesWSky
            //
            this.ImagesWSky.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImagesWSky.ImageStream")));
            this.ImagesWSky.TransparentColor = System.Drawing.Color.Transparent;
            this.ImagesWSky.Images.SetKeyName(0, "sunny.bmp");
            this.ImagesWSky.Images.SetKeyName(1, "partlycloudy.bmp");
            this.ImagesWSky.Images.SetKeyName(2, "cloudy.bmp");
            //
            //ChkRadioImages
            //
            this.ChkRadioImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ChkRadioImages.ImageStream")));
            this.ChkRadioImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ChkRadioImages.Images.SetKeyName(0, "rbutton_off.png");
            this.ChkRadioImages.Images.SetKeyName(1, "rbutton_on.png");
            this.ChkRadioImages.Images.SetKeyName(2, "checkbox_off.png");
            this.ChkRadioImages.Images.SetKeyName(3, "checkbox_on.png");
            //
            // timerNoGPS
            //
            this.timerNoGPS.Interval = 15000;
            this.timerNoGPS.Tick += new System.EventHandler(this.timerNoGPS_Tick);
			//
			//  AssetControl
			//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TabsMain);
			this.Name = "AssetControl";
			this.Size = new System.Drawing.Size(1012, 710);
			this.Load += new System.EventHandler(this.AssetControl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AssetControl_Paint);
            this.Leave += new System.EventHandler(this.AssetControl_Leave);
            this.Resize += new System.EventHandler(this.AssetControl_Resize);
            this.Enter += new System.EventHandler(this.AssetControl_Enter);
            this.TabsMain.ResumeLayout(false);
            this.TabPatrol.ResumeLayout(false);
            this.TabPatrol.PerformLayout();
            this.GroupPatrolChkList.ResumeLayout(false);
            this.GroupPatrolChkList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPatrol.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPatrol)).EndInit();
            this.TabAdd.ResumeLayout(false);
            this.TabsSub.ResumeLayout(false);
            this.TabLane.ResumeLayout(false);
            this.TabLane.PerformLayout();
            this.GroupALaAction.ResumeLayout(false);
            this.GroupALaAction.PerformLayout();
            this.GroupALaCondition.ResumeLayout(false);
            this.GroupALaCondition.PerformLayout();
            this.TabHard.ResumeLayout(false);
            this.TabHard.PerformLayout();
            this.GroupAHardAction.ResumeLayout(false);
            this.GroupAHardAction.PerformLayout();
            this.GroupAHardCondition.ResumeLayout(false);
            this.GroupAHardCondition.PerformLayout();
            this.GroupAHardType.ResumeLayout(false);
            this.GroupAHardType.PerformLayout();
            this.TabGravel.ResumeLayout(false);
            this.TabGravel.PerformLayout();
            this.GroupAGrAction.ResumeLayout(false);
            this.GroupAGrAction.PerformLayout();
            this.GroupAGrCondition.ResumeLayout(false);
            this.GroupAGrCondition.PerformLayout();
            this.TabSide.ResumeLayout(false);
            this.TabSide.PerformLayout();
            this.GroupASideType.ResumeLayout(false);
            this.GroupASideType.PerformLayout();
            this.GroupASideDefect.ResumeLayout(false);
            this.GroupASideDefect.PerformLayout();
            this.GroupASideAction.ResumeLayout(false);
            this.GroupASideAction.PerformLayout();
            this.TabMark.ResumeLayout(false);
            this.TabMark.PerformLayout();
            this.GroupAMarkCondition.ResumeLayout(false);
            this.GroupAMarkCondition.PerformLayout();
            this.GroupAMarkLocation.ResumeLayout(false);
            this.GroupAMarkLocation.PerformLayout();
            this.TabStruct.ResumeLayout(false);
            this.TabStruct.PerformLayout();
            this.GroupAStType.ResumeLayout(false);
            this.GroupAStType.PerformLayout();
            this.GroupAStCondition.ResumeLayout(false);
            this.GroupAStCondition.PerformLayout();
            this.GroupAStElement.ResumeLayout(false);
            this.GroupAStElement.PerformLayout();
            this.TabRdSide.ResumeLayout(false);
            this.TabRdSide.PerformLayout();
            this.GroupARSType.ResumeLayout(false);
            this.GroupARSType.PerformLayout();
            this.GroupARSDefect.ResumeLayout(false);
            this.GroupARSDefect.PerformLayout();
            this.TabCrashAtSys.ResumeLayout(false);
            this.TabCrashAtSys.PerformLayout();
            this.GroupACASDefect.ResumeLayout(false);
            this.GroupACASDefect.PerformLayout();
            this.GroupACASType.ResumeLayout(false);
            this.GroupACASType.PerformLayout();
            this.TabDrainageSys.ResumeLayout(false);
            this.TabDrainageSys.PerformLayout();
            this.GroupADrDefect.ResumeLayout(false);
            this.GroupADrDefect.PerformLayout();
            this.GroupADrType.ResumeLayout(false);
            this.GroupADrType.PerformLayout();
            this.TabBeaverDams.ResumeLayout(false);
            this.TabBeaverDams.PerformLayout();
            this.GroupABDAction.ResumeLayout(false);
            this.GroupABDAction.PerformLayout();
            this.GroupABDCondition.ResumeLayout(false);
            this.GroupABDCondition.PerformLayout();
            this.TabVegetation.ResumeLayout(false);
            this.TabVegetation.PerformLayout();
            this.GroupCheckVegCondition.ResumeLayout(false);
            this.GroupCheckVegCondition.PerformLayout();
            this.GroupRadioAVegType.ResumeLayout(false);
            this.GroupRadioAVegType.PerformLayout();
            this.TabFencesAndBarriers.ResumeLayout(false);
            this.TabFencesAndBarriers.PerformLayout();
            this.GroupCheckAFenBarDefect.ResumeLayout(false);
            this.GroupCheckAFenBarDefect.PerformLayout();
            this.GroupRadAFensBarType.ResumeLayout(false);
            this.GroupRadAFensBarType.PerformLayout();
            this.TabElectricalPlant.ResumeLayout(false);
            this.TabElectricalPlant.PerformLayout();
            this.GroupCheckAEPlDefect.ResumeLayout(false);
            this.GroupCheckAEPlDefect.PerformLayout();
            this.GroupRadAEPlType.ResumeLayout(false);
            this.GroupRadAEPlType.PerformLayout();
            this.TabDebris.ResumeLayout(false);
            this.TabDebris.PerformLayout();
            this.GroupADebAction.ResumeLayout(false);
            this.GroupADebAction.PerformLayout();
            this.GroupADebLocation.ResumeLayout(false);
            this.GroupADebLocation.PerformLayout();
            this.TabSigns.ResumeLayout(false);
            this.TabSigns.PerformLayout();
            this.GroupASignsLocation.ResumeLayout(false);
            this.GroupASignsLocation.PerformLayout();
            this.GroupASignsType.ResumeLayout(false);
            this.GroupASignsType.PerformLayout();
            this.TabGraffiti.ResumeLayout(false);
            this.TabGraffiti.PerformLayout();
            this.GroupCAGrafAction.ResumeLayout(false);
            this.GroupCAGrafAction.PerformLayout();
            this.GroupAGrafLocation.ResumeLayout(false);
            this.GroupAGrafLocation.PerformLayout();
            this.PanelBottom.ResumeLayout(false);
            this.grpBoxCode.ResumeLayout(false);
            this.grpBoxCode.PerformLayout();
            this.GroupAction.ResumeLayout(false);
            this.GroupAction.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRotator1)).EndInit();
            this.PanelStatus.ResumeLayout(false);
            this.PanelGPS.ResumeLayout(false);
            this.tabForms.ResumeLayout(false);
            this.rspForms.PanelContainer.ResumeLayout(false);
            this.rspForms.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rspForms)).EndInit();
            this.rspForms.ResumeLayout(false);
            this.rspForms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rspButtons)).EndInit();
            this.rspButtons.ResumeLayout(false);
            this.rspButtons.PerformLayout();
            this.TabMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureMap)).EndInit();
            this.TabInspect.ResumeLayout(false);
            this.GroupMode.ResumeLayout(false);
            this.GroupMode.PerformLayout();
            this.TabWeather.ResumeLayout(false);
            this.TabWeather.PerformLayout();
            this.GroupWFog.ResumeLayout(false);
            this.GroupWFog.PerformLayout();
            this.GroupWDrift.ResumeLayout(false);
            this.GroupWDrift.PerformLayout();
            this.GroupWOper.ResumeLayout(false);
            this.GroupWOper.PerformLayout();
            this.GroupWVis.ResumeLayout(false);
            this.GroupWVis.PerformLayout();
            this.GroupWRoad.ResumeLayout(false);
            this.GroupWRoad.PerformLayout();
            this.GroupWPrec.ResumeLayout(false);
            this.GroupWPrec.PerformLayout();
            this.TabWeatherX.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureWSky)).EndInit();
            this.GroupWVisibility.ResumeLayout(false);
            this.GroupWVisibility.PerformLayout();
            this.GroupWWindDir.ResumeLayout(false);
            this.GroupWWindDir.PerformLayout();
            this.GroupWWind.ResumeLayout(false);
            this.GroupWWind.PerformLayout();
            this.GroupWPrecipitation.ResumeLayout(false);
            this.GroupWPrecipitation.PerformLayout();
            this.GroupWSky.ResumeLayout(false);
            this.GroupWSky.PerformLayout();
            this.TabIncident.ResumeLayout(false);
            this.TabIncident.PerformLayout();
            this.TabReports.ResumeLayout(false);
            this.TabReports.PerformLayout();
            this.GroupRDetail.ResumeLayout(false);
            this.GroupRDetail.PerformLayout();
            this.GroupRInspType.ResumeLayout(false);
            this.GroupRInspType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridReport.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
