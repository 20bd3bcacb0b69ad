using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI;
using Telerik.WinControls;


namespace SignReflectivity
{
    public partial class signControl : UserControl
    {
        /// <summary>
        /// Owns the timer, so disposing it also disposes tmrNearBy.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tabPageVisual;
        private TabPage tabPageRetro;
        private TabPage tabNearby;
        private Panel pnlSignData;
        private Button btnEditID;
        private Label lblPrevID;
        private Button btnLink;
        /// <summary>
        /// AutoCheck is off, so a click never toggles this box; only code sets Checked.
        /// </summary>
        private CheckBox chbDeficiency;
        private Button btnDeficiency;
        /// <summary>
        /// Drop-down list style, so only listed entries can be chosen.
        /// </summary>
        private RadDropDownList cbxReflectType;
        private Button btnSaveRefType;
        /// <summary>
        /// Read-only; these two boxes are filled by code, never typed in.
        /// </summary>
        private TextBox ebxTargetFace;
        private TextBox ebxTargetText;
        private PictureBox pbxSign;
        private Button btnClear;
        /// <summary>
        /// Both save buttons and both date buttons share one handler each with their Retro twins,
        /// so those handlers must work out which tab sent the click.
        /// </summary>
        private Label lblTimeDisplay;
        private Button btnSignSave;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private TextBox ebxVertOff;
        private TextBox ebxHorizOff;
        private TextBox ebxPostType;
        private TextBox ebxMileMark;
        private TextBox ebxDirection;
        private Label label10;
        private Button btnGetGPS;
        private TextBox ebxLongitude;
        private TextBox ebxLatitude;
        private Label label9;
        private Label label1;
        private Label label7;
        private TextBox ebxCross;
        private Label label6;
        private TextBox ebxStreet;
        private Label label5;
        private TextBox ebxNo;
        private TextBox ebxSignID;
        private Label label4;
        private RadDropDownList cbxSize;
        private RadDropDownList cbxOTM;
        private RadDropDownList cbxNames;
        private Button btnEditComment;
        private Button btnDeleteComment;
        private Button btnNewComment;
        private GroupBox grpEditComment;
        private TextBox txtComment;
        private Label lblName;
        private Button btnSaveAComment;
        private Button btnCancelComment;
        private ListView lstComments;
        private ColumnHeader colCode;
        private ColumnHeader colComment;
        private Label lblClients;
        private TabPage tabPage1;
        /// <summary>
        /// Ticks every 900 ms, and only after code starts it.
        /// </summary>
        private Timer tmrNearBy;
        private Button btnExcel;
        private Button btnPrint;
        private GroupBox groupBox6;
        /// <summary>
        /// This radio, the Visual one and all five filter radios share
        /// rbtnReportAll_CheckedChanged. CheckedChanged fires on the radio losing the check as well
        /// as the one gaining it, so one switch runs the handler twice.
        /// </summary>
        private RadioButton rbtnReportVisual;
        private RadioButton rbtnReportReflect;
        private RadioButton rbtnReportAcceptable;
        private RadioButton rbtnReportAll;
        private RadioButton rbtnDeficiency;
        private RadioButton rbtnReportMarginal;
        private RadioButton rbtnReportUnacceptable;
        private Button btnExport;
        private GroupBox groupBox5;
        private TabPage tabReports;
        private RadDropDownList cbxSheeting;
        private RadioButton rbtnVisualMarginal;
        private RadioButton rbtnVisualUnacceptable;
        private RadioButton rbtnVisualAcceptable;
        private Label lblInspectionDate2;
        private Button btnVisualSetDate;
        private Button btnVisualDel;
        private Button btnVisualSaveComment;
        /// <summary>
        /// Hidden, and placed just above the Condition text box; code shows it when a comment box
        /// is entered.
        /// </summary>
        private RadDropDownList cbxVisualComments;
        private GroupBox gbxOverall;
        private RadioButton rbtnOverallUnacceptable;
        private RadioButton rbtnOverallAcceptable;
        private GroupBox gbxInspected;
        private RadioButton rbtnDay;
        private RadioButton rbtnNight;
        private Button btnVisualNew;
        private Label lblVisualHiddenTime;
        private Button btnVisualNext;
        private Button btnVisualPrev;
        private Label lblVisualLast;
        private Label lblVisualLastInspect;
        private GroupBox gbxView;
        private RadioButton rbtnVisualClear;
        private RadioButton rbtnVisualObstructed;
        private GroupBox gbxLevel;
        private Button btnVisualSave;
        private Label label20;
        private TextBox ebxVisualComments;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button btnShape;
        /// <summary>
        /// Hidden, and drawn at the same spot on both inspection tabs.
        /// </summary>
        private Label lblInspectionDate;
        private Button btnSetDate;
        private Button btnReflectDel;
        private TextBox ebxRatio;
        private Label lblReadFace;
        private Label lblReadText;
        private Button btnSaveComment;
        /// <summary>
        /// Its Enter and Leave handlers are shared with cbxVisualComments.
        /// </summary>
        private RadDropDownList cbxComments;
        private Button btnNew;
        private Button btnInspectNext;
        private Button btnInspectPrev;
        private Button btnInspectSave;
        private GroupBox groupBox1;
        private RadioButton rbtnMarginal;
        private RadioButton rbtnUnacceptable;
        private RadioButton rbtnAcceptable;
        private Button btnRefresh;
        private TextBox ebxAvgFace;
        private TextBox ebxAvgText;
        private Label label24;
        private Label label23;
        private TextBox ebxFaceReflect4;
        private TextBox ebxFaceReflect3;
        private TextBox ebxFaceReflect2;
        private TextBox ebxFaceReflect1;
        /// <summary>
        /// Never visible, so code can keep a time here without showing it.
        /// </summary>
        private Label lblHiddenTime;
        private Label lblRatioPass;
        private Label label17;
        private Label label22;
        private GroupBox groupBox3;
        private RadioButton rbtnClear;
        private RadioButton rbtnObstructed;
        private Label lblLast;
        private Label lblLastInspect;
        private Label label18;
        private TextBox ebxComments;
        private Label label16;
        /// <summary>
        /// Each reading box takes at most 13 characters, and all eight share the same TextChanged
        /// and KeyPress handlers.
        /// </summary>
        private TextBox ebxTextReflect4;
        private TextBox ebxTextReflect3;
        private TextBox ebxTextReflect2;
        private TextBox ebxTextReflect1;
        /// <summary>
        /// Both grids have AutoGenerateColumns off, so columns must be added in code before rows
        /// show.
        /// </summary>
        private RadGridView gridReports;
        private RadGridView gridNearBy;
        private Label label2;
        private Button btnRefreshOff;
        private TextBox ebxCurrDir;
        private Label label3;
        private TextBox ebxCurrSpeed;
        private Button btnDel;
        private RadDropDownList cbxRoute;
        private Label label8;

        /// <summary>
        /// Layout is suspended and the Telerik controls are held in BeginInit until every property
        /// is set; EndInit and ResumeLayout must stay after the last property, or the controls lay
        /// out part-built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(signControl));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageVisual = new System.Windows.Forms.TabPage();
            this.lblInspectionDate2 = new System.Windows.Forms.Label();
            this.btnVisualSetDate = new System.Windows.Forms.Button();
            this.btnVisualDel = new System.Windows.Forms.Button();
            this.btnVisualSaveComment = new System.Windows.Forms.Button();
            this.cbxVisualComments = new Telerik.WinControls.UI.RadDropDownList();
            this.gbxOverall = new System.Windows.Forms.GroupBox();
            this.rbtnOverallUnacceptable = new System.Windows.Forms.RadioButton();
            this.rbtnOverallAcceptable = new System.Windows.Forms.RadioButton();
            this.gbxInspected = new System.Windows.Forms.GroupBox();
            this.rbtnDay = new System.Windows.Forms.RadioButton();
            this.rbtnNight = new System.Windows.Forms.RadioButton();
            this.btnVisualNew = new System.Windows.Forms.Button();
            this.lblVisualHiddenTime = new System.Windows.Forms.Label();
            this.btnVisualNext = new System.Windows.Forms.Button();
            this.btnVisualPrev = new System.Windows.Forms.Button();
            this.lblVisualLast = new System.Windows.Forms.Label();
            this.lblVisualLastInspect = new System.Windows.Forms.Label();
            this.gbxView = new System.Windows.Forms.GroupBox();
            this.rbtnVisualClear = new System.Windows.Forms.RadioButton();
            this.rbtnVisualObstructed = new System.Windows.Forms.RadioButton();
            this.gbxLevel = new System.Windows.Forms.GroupBox();
            this.rbtnVisualMarginal = new System.Windows.Forms.RadioButton();
            this.rbtnVisualUnacceptable = new System.Windows.Forms.RadioButton();
            this.rbtnVisualAcceptable = new System.Windows.Forms.RadioButton();
            this.btnVisualSave = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.ebxVisualComments = new System.Windows.Forms.TextBox();
            this.tabPageRetro = new System.Windows.Forms.TabPage();
            this.lblInspectionDate = new System.Windows.Forms.Label();
            this.btnSetDate = new System.Windows.Forms.Button();
            this.btnReflectDel = new System.Windows.Forms.Button();
            this.ebxRatio = new System.Windows.Forms.TextBox();
            this.lblReadFace = new System.Windows.Forms.Label();
            this.lblReadText = new System.Windows.Forms.Label();
            this.btnSaveComment = new System.Windows.Forms.Button();
            this.cbxComments = new Telerik.WinControls.UI.RadDropDownList();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnInspectNext = new System.Windows.Forms.Button();
            this.btnInspectPrev = new System.Windows.Forms.Button();
            this.btnInspectSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnMarginal = new System.Windows.Forms.RadioButton();
            this.rbtnUnacceptable = new System.Windows.Forms.RadioButton();
            this.rbtnAcceptable = new System.Windows.Forms.RadioButton();
            this.lblHiddenTime = new System.Windows.Forms.Label();
            this.lblRatioPass = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnClear = new System.Windows.Forms.RadioButton();
            this.rbtnObstructed = new System.Windows.Forms.RadioButton();
            this.ebxAvgFace = new System.Windows.Forms.TextBox();
            this.ebxAvgText = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ebxFaceReflect4 = new System.Windows.Forms.TextBox();
            this.ebxFaceReflect3 = new System.Windows.Forms.TextBox();
            this.ebxFaceReflect2 = new System.Windows.Forms.TextBox();
            this.ebxFaceReflect1 = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.Label();
            this.lblLastInspect = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ebxComments = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ebxTextReflect4 = new System.Windows.Forms.TextBox();
            this.ebxTextReflect3 = new System.Windows.Forms.TextBox();
            this.ebxTextReflect2 = new System.Windows.Forms.TextBox();
            this.ebxTextReflect1 = new System.Windows.Forms.TextBox();
            this.pnlSignData = new System.Windows.Forms.Panel();
            this.btnEditID = new System.Windows.Forms.Button();
            this.cbxSheeting = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrevID = new System.Windows.Forms.Label();
            this.btnLink = new System.Windows.Forms.Button();
            this.chbDeficiency = new System.Windows.Forms.CheckBox();
            this.btnDeficiency = new System.Windows.Forms.Button();
            this.cbxReflectType = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSaveRefType = new System.Windows.Forms.Button();
            this.ebxTargetFace = new System.Windows.Forms.TextBox();
            this.ebxTargetText = new System.Windows.Forms.TextBox();
            this.pbxSign = new System.Windows.Forms.PictureBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTimeDisplay = new System.Windows.Forms.Label();
            this.btnSignSave = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ebxVertOff = new System.Windows.Forms.TextBox();
            this.ebxHorizOff = new System.Windows.Forms.TextBox();
            this.ebxPostType = new System.Windows.Forms.TextBox();
            this.ebxMileMark = new System.Windows.Forms.TextBox();
            this.ebxDirection = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGetGPS = new System.Windows.Forms.Button();
            this.ebxLongitude = new System.Windows.Forms.TextBox();
            this.ebxLatitude = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ebxCross = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ebxStreet = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ebxNo = new System.Windows.Forms.TextBox();
            this.ebxSignID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxSize = new Telerik.WinControls.UI.RadDropDownList();
            this.cbxOTM = new Telerik.WinControls.UI.RadDropDownList();
            this.cbxNames = new Telerik.WinControls.UI.RadDropDownList();
            this.tabNearby = new System.Windows.Forms.TabPage();
            this.btnRefreshOff = new System.Windows.Forms.Button();
            this.ebxCurrDir = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ebxCurrSpeed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gridNearBy = new Telerik.WinControls.UI.RadGridView();
            this.tabReports = new System.Windows.Forms.TabPage();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnShape = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbtnReportVisual = new System.Windows.Forms.RadioButton();
            this.rbtnReportReflect = new System.Windows.Forms.RadioButton();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.gridReports = new Telerik.WinControls.UI.RadGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbtnReportAll = new System.Windows.Forms.RadioButton();
            this.rbtnDeficiency = new System.Windows.Forms.RadioButton();
            this.rbtnReportMarginal = new System.Windows.Forms.RadioButton();
            this.rbtnReportUnacceptable = new System.Windows.Forms.RadioButton();
            this.rbtnReportAcceptable = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEditComment = new System.Windows.Forms.Button();
            this.btnDeleteComment = new System.Windows.Forms.Button();
            this.btnNewComment = new System.Windows.Forms.Button();
            this.grpEditComment = new System.Windows.Forms.GroupBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnSaveAComment = new System.Windows.Forms.Button();
            this.btnCancelComment = new System.Windows.Forms.Button();
            this.lstComments = new System.Windows.Forms.ListView();
            this.colCode = new System.Windows.Forms.ColumnHeader();
            this.colComment = new System.Windows.Forms.ColumnHeader();
            this.lblClients = new System.Windows.Forms.Label();
            this.tmrNearBy = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl.SuspendLayout();
            this.tabPageVisual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVisualComments)).BeginInit();
            this.gbxOverall.SuspendLayout();
            this.gbxInspected.SuspendLayout();
            this.gbxView.SuspendLayout();
            this.gbxLevel.SuspendLayout();
            this.tabPageRetro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxComments)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlSignData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSheeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxReflectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNames)).BeginInit();
            this.tabNearby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNearBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNearBy.MasterTemplate)).BeginInit();
            this.tabReports.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReports.MasterTemplate)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpEditComment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageVisual);
            this.tabControl.Controls.Add(this.tabPageRetro);
            this.tabControl.Controls.Add(this.tabNearby);
            this.tabControl.Controls.Add(this.tabReports);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.ItemSize = new System.Drawing.Size(43, 40);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(10, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1024, 650);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageVisual
            // 
            this.tabPageVisual.Controls.Add(this.lblInspectionDate2);
            this.tabPageVisual.Controls.Add(this.btnVisualSetDate);
            this.tabPageVisual.Controls.Add(this.btnVisualDel);
            this.tabPageVisual.Controls.Add(this.btnVisualSaveComment);
            this.tabPageVisual.Controls.Add(this.cbxVisualComments);
            this.tabPageVisual.Controls.Add(this.gbxOverall);
            this.tabPageVisual.Controls.Add(this.gbxInspected);
            this.tabPageVisual.Controls.Add(this.btnVisualNew);
            this.tabPageVisual.Controls.Add(this.lblVisualHiddenTime);
            this.tabPageVisual.Controls.Add(this.btnVisualNext);
            this.tabPageVisual.Controls.Add(this.btnVisualPrev);
            this.tabPageVisual.Controls.Add(this.lblVisualLast);
            this.tabPageVisual.Controls.Add(this.lblVisualLastInspect);
            this.tabPageVisual.Controls.Add(this.gbxView);
            this.tabPageVisual.Controls.Add(this.gbxLevel);
            this.tabPageVisual.Controls.Add(this.btnVisualSave);
            this.tabPageVisual.Controls.Add(this.label20);
            this.tabPageVisual.Controls.Add(this.ebxVisualComments);
            this.tabPageVisual.Location = new System.Drawing.Point(4, 44);
            this.tabPageVisual.Name = "tabPageVisual";
            this.tabPageVisual.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVisual.Size = new System.Drawing.Size(1016, 602);
            this.tabPageVisual.TabIndex = 1;
            this.tabPageVisual.Text = "Visual";
            this.tabPageVisual.UseVisualStyleBackColor = true;
            // 
            // lblInspectionDate2
            // 
            this.lblInspectionDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInspectionDate2.ForeColor = System.Drawing.Color.Red;
            this.lblInspectionDate2.Location = new System.Drawing.Point(23, 390);
            this.lblInspectionDate2.Name = "lblInspectionDate2";
            this.lblInspectionDate2.Size = new System.Drawing.Size(90, 16);
            this.lblInspectionDate2.TabIndex = 112;
            this.lblInspectionDate2.Text = "2012-12-12";
            this.lblInspectionDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInspectionDate2.Visible = false;
            // 
            // btnVisualSetDate
            // 
            this.btnVisualSetDate.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualSetDate.Image")));
            this.btnVisualSetDate.Location = new System.Drawing.Point(50, 344);
            this.btnVisualSetDate.Name = "btnVisualSetDate";
            this.btnVisualSetDate.Size = new System.Drawing.Size(50, 40);
            this.btnVisualSetDate.TabIndex = 111;
            this.btnVisualSetDate.UseVisualStyleBackColor = true;
            this.btnVisualSetDate.Click += new System.EventHandler(this.btnSetDate_Click);
            // 
            // btnVisualDel
            // 
            this.btnVisualDel.Location = new System.Drawing.Point(50, 413);
            this.btnVisualDel.Name = "btnVisualDel";
            this.btnVisualDel.Size = new System.Drawing.Size(77, 40);
            this.btnVisualDel.TabIndex = 110;
            this.btnVisualDel.TabStop = false;
            this.btnVisualDel.Text = "&Delete";
            this.btnVisualDel.UseVisualStyleBackColor = true;
            this.btnVisualDel.Click += new System.EventHandler(this.btnVisualDel_Click);
            // 
            // btnVisualSaveComment
            // 
            this.btnVisualSaveComment.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualSaveComment.Image")));
            this.btnVisualSaveComment.Location = new System.Drawing.Point(745, 482);
            this.btnVisualSaveComment.Name = "btnVisualSaveComment";
            this.btnVisualSaveComment.Size = new System.Drawing.Size(50, 40);
            this.btnVisualSaveComment.TabIndex = 6;
            this.btnVisualSaveComment.TabStop = false;
            this.btnVisualSaveComment.UseVisualStyleBackColor = true;
            this.btnVisualSaveComment.Click += new System.EventHandler(this.btnSaveComment_Click);
            // 
            // cbxVisualComments
            // 
            this.cbxVisualComments.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxVisualComments.AutoSize = false;
            this.cbxVisualComments.AutoSizeItems = true;
            this.cbxVisualComments.DefaultItemsCountInDropDown = 13;
            this.cbxVisualComments.DropDownAnimationEnabled = true;
            this.cbxVisualComments.DropDownMinSize = new System.Drawing.Size(0, 120);
            this.cbxVisualComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxVisualComments.Location = new System.Drawing.Point(163, 459);
            this.cbxVisualComments.MaxLength = 1024;
            this.cbxVisualComments.Name = "cbxVisualComments";
            this.cbxVisualComments.ShowImageInEditorArea = true;
            this.cbxVisualComments.Size = new System.Drawing.Size(576, 24);
            this.cbxVisualComments.TabIndex = 5;
            this.cbxVisualComments.Visible = false;
            this.cbxVisualComments.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cbxVisualComments_SelectedIndexChanged);
            this.cbxVisualComments.Enter += new System.EventHandler(this.cbxComments_Enter);
            this.cbxVisualComments.Leave += new System.EventHandler(this.cbxComments_Leave);
            // 
            // gbxOverall
            // 
            this.gbxOverall.Controls.Add(this.rbtnOverallUnacceptable);
            this.gbxOverall.Controls.Add(this.rbtnOverallAcceptable);
            this.gbxOverall.Location = new System.Drawing.Point(514, 394);
            this.gbxOverall.Name = "gbxOverall";
            this.gbxOverall.Size = new System.Drawing.Size(252, 59);
            this.gbxOverall.TabIndex = 3;
            this.gbxOverall.TabStop = false;
            this.gbxOverall.Text = "Overall Appearance";
            // 
            // rbtnOverallUnacceptable
            // 
            this.rbtnOverallUnacceptable.AutoSize = true;
            this.rbtnOverallUnacceptable.Location = new System.Drawing.Point(119, 25);
            this.rbtnOverallUnacceptable.Name = "rbtnOverallUnacceptable";
            this.rbtnOverallUnacceptable.Size = new System.Drawing.Size(126, 24);
            this.rbtnOverallUnacceptable.TabIndex = 1;
            this.rbtnOverallUnacceptable.TabStop = true;
            this.rbtnOverallUnacceptable.Text = "Unacceptable";
            this.rbtnOverallUnacceptable.UseVisualStyleBackColor = true;
            // 
            // rbtnOverallAcceptable
            // 
            this.rbtnOverallAcceptable.AutoSize = true;
            this.rbtnOverallAcceptable.Location = new System.Drawing.Point(6, 25);
            this.rbtnOverallAcceptable.Name = "rbtnOverallAcceptable";
            this.rbtnOverallAcceptable.Size = new System.Drawing.Size(107, 24);
            this.rbtnOverallAcceptable.TabIndex = 0;
            this.rbtnOverallAcceptable.TabStop = true;
            this.rbtnOverallAcceptable.Text = "Acceptable";
            this.rbtnOverallAcceptable.UseVisualStyleBackColor = true;
            // 
            // gbxInspected
            // 
            this.gbxInspected.Controls.Add(this.rbtnDay);
            this.gbxInspected.Controls.Add(this.rbtnNight);
            this.gbxInspected.Location = new System.Drawing.Point(163, 322);
            this.gbxInspected.Name = "gbxInspected";
            this.gbxInspected.Size = new System.Drawing.Size(152, 59);
            this.gbxInspected.TabIndex = 0;
            this.gbxInspected.TabStop = false;
            this.gbxInspected.Text = "Inspected";
            // 
            // rbtnDay
            // 
            this.rbtnDay.AutoSize = true;
            this.rbtnDay.Location = new System.Drawing.Point(77, 25);
            this.rbtnDay.Name = "rbtnDay";
            this.rbtnDay.Size = new System.Drawing.Size(55, 24);
            this.rbtnDay.TabIndex = 1;
            this.rbtnDay.TabStop = true;
            this.rbtnDay.Text = "Day";
            this.rbtnDay.UseVisualStyleBackColor = true;
            // 
            // rbtnNight
            // 
            this.rbtnNight.AutoSize = true;
            this.rbtnNight.Location = new System.Drawing.Point(6, 25);
            this.rbtnNight.Name = "rbtnNight";
            this.rbtnNight.Size = new System.Drawing.Size(64, 24);
            this.rbtnNight.TabIndex = 0;
            this.rbtnNight.TabStop = true;
            this.rbtnNight.Text = "Night";
            this.rbtnNight.UseVisualStyleBackColor = true;
            // 
            // btnVisualNew
            // 
            this.btnVisualNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualNew.Location = new System.Drawing.Point(863, 436);
            this.btnVisualNew.Name = "btnVisualNew";
            this.btnVisualNew.Size = new System.Drawing.Size(110, 40);
            this.btnVisualNew.TabIndex = 8;
            this.btnVisualNew.TabStop = false;
            this.btnVisualNew.Text = "&New";
            this.btnVisualNew.UseVisualStyleBackColor = true;
            this.btnVisualNew.Click += new System.EventHandler(this.btnVisualNew_Click);
            // 
            // lblVisualHiddenTime
            // 
            this.lblVisualHiddenTime.AutoSize = true;
            this.lblVisualHiddenTime.Location = new System.Drawing.Point(859, 339);
            this.lblVisualHiddenTime.Name = "lblVisualHiddenTime";
            this.lblVisualHiddenTime.Size = new System.Drawing.Size(99, 20);
            this.lblVisualHiddenTime.TabIndex = 101;
            this.lblVisualHiddenTime.Text = "HiddenLabel";
            this.lblVisualHiddenTime.Visible = false;
            // 
            // btnVisualNext
            // 
            this.btnVisualNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualNext.Location = new System.Drawing.Point(923, 390);
            this.btnVisualNext.Name = "btnVisualNext";
            this.btnVisualNext.Size = new System.Drawing.Size(50, 40);
            this.btnVisualNext.TabIndex = 10;
            this.btnVisualNext.TabStop = false;
            this.btnVisualNext.Text = "&>>";
            this.btnVisualNext.UseVisualStyleBackColor = true;
            this.btnVisualNext.Click += new System.EventHandler(this.btnVisualNext_Click);
            // 
            // btnVisualPrev
            // 
            this.btnVisualPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualPrev.Location = new System.Drawing.Point(863, 390);
            this.btnVisualPrev.Name = "btnVisualPrev";
            this.btnVisualPrev.Size = new System.Drawing.Size(50, 40);
            this.btnVisualPrev.TabIndex = 9;
            this.btnVisualPrev.TabStop = false;
            this.btnVisualPrev.Text = "&<<";
            this.btnVisualPrev.UseVisualStyleBackColor = true;
            this.btnVisualPrev.Click += new System.EventHandler(this.btnVisualPrev_Click);
            // 
            // lblVisualLast
            // 
            this.lblVisualLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVisualLast.AutoSize = true;
            this.lblVisualLast.Location = new System.Drawing.Point(780, 295);
            this.lblVisualLast.Name = "lblVisualLast";
            this.lblVisualLast.Size = new System.Drawing.Size(44, 20);
            this.lblVisualLast.TabIndex = 97;
            this.lblVisualLast.Text = "Last:";
            // 
            // lblVisualLastInspect
            // 
            this.lblVisualLastInspect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVisualLastInspect.AutoSize = true;
            this.lblVisualLastInspect.Location = new System.Drawing.Point(830, 295);
            this.lblVisualLastInspect.Name = "lblVisualLastInspect";
            this.lblVisualLastInspect.Size = new System.Drawing.Size(0, 20);
            this.lblVisualLastInspect.TabIndex = 96;
            // 
            // gbxView
            // 
            this.gbxView.Controls.Add(this.rbtnVisualClear);
            this.gbxView.Controls.Add(this.rbtnVisualObstructed);
            this.gbxView.Location = new System.Drawing.Point(514, 329);
            this.gbxView.Name = "gbxView";
            this.gbxView.Size = new System.Drawing.Size(192, 59);
            this.gbxView.TabIndex = 1;
            this.gbxView.TabStop = false;
            this.gbxView.Text = "View";
            // 
            // rbtnVisualClear
            // 
            this.rbtnVisualClear.AutoSize = true;
            this.rbtnVisualClear.Location = new System.Drawing.Point(119, 25);
            this.rbtnVisualClear.Name = "rbtnVisualClear";
            this.rbtnVisualClear.Size = new System.Drawing.Size(64, 24);
            this.rbtnVisualClear.TabIndex = 1;
            this.rbtnVisualClear.TabStop = true;
            this.rbtnVisualClear.Text = "Clear";
            this.rbtnVisualClear.UseVisualStyleBackColor = true;
            // 
            // rbtnVisualObstructed
            // 
            this.rbtnVisualObstructed.AutoSize = true;
            this.rbtnVisualObstructed.Location = new System.Drawing.Point(6, 25);
            this.rbtnVisualObstructed.Name = "rbtnVisualObstructed";
            this.rbtnVisualObstructed.Size = new System.Drawing.Size(106, 24);
            this.rbtnVisualObstructed.TabIndex = 0;
            this.rbtnVisualObstructed.TabStop = true;
            this.rbtnVisualObstructed.Text = "Obstructed";
            this.rbtnVisualObstructed.UseVisualStyleBackColor = true;
            // 
            // gbxLevel
            // 
            this.gbxLevel.Controls.Add(this.rbtnVisualMarginal);
            this.gbxLevel.Controls.Add(this.rbtnVisualUnacceptable);
            this.gbxLevel.Controls.Add(this.rbtnVisualAcceptable);
            this.gbxLevel.Location = new System.Drawing.Point(163, 394);
            this.gbxLevel.Name = "gbxLevel";
            this.gbxLevel.Size = new System.Drawing.Size(345, 59);
            this.gbxLevel.TabIndex = 2;
            this.gbxLevel.TabStop = false;
            this.gbxLevel.Text = "Reflectivity Level";
            // 
            // rbtnVisualMarginal
            // 
            this.rbtnVisualMarginal.AutoSize = true;
            this.rbtnVisualMarginal.Location = new System.Drawing.Point(119, 25);
            this.rbtnVisualMarginal.Name = "rbtnVisualMarginal";
            this.rbtnVisualMarginal.Size = new System.Drawing.Size(87, 24);
            this.rbtnVisualMarginal.TabIndex = 1;
            this.rbtnVisualMarginal.TabStop = true;
            this.rbtnVisualMarginal.Text = "Marginal";
            this.rbtnVisualMarginal.UseVisualStyleBackColor = true;
            // 
            // rbtnVisualUnacceptable
            // 
            this.rbtnVisualUnacceptable.AutoSize = true;
            this.rbtnVisualUnacceptable.Location = new System.Drawing.Point(212, 25);
            this.rbtnVisualUnacceptable.Name = "rbtnVisualUnacceptable";
            this.rbtnVisualUnacceptable.Size = new System.Drawing.Size(126, 24);
            this.rbtnVisualUnacceptable.TabIndex = 2;
            this.rbtnVisualUnacceptable.TabStop = true;
            this.rbtnVisualUnacceptable.Text = "Unacceptable";
            this.rbtnVisualUnacceptable.UseVisualStyleBackColor = true;
            // 
            // rbtnVisualAcceptable
            // 
            this.rbtnVisualAcceptable.AutoSize = true;
            this.rbtnVisualAcceptable.Location = new System.Drawing.Point(6, 25);
            this.rbtnVisualAcceptable.Name = "rbtnVisualAcceptable";
            this.rbtnVisualAcceptable.Size = new System.Drawing.Size(107, 24);
            this.rbtnVisualAcceptable.TabIndex = 0;
            this.rbtnVisualAcceptable.TabStop = true;
            this.rbtnVisualAcceptable.Text = "Acceptable";
            this.rbtnVisualAcceptable.UseVisualStyleBackColor = true;
            // 
            // btnVisualSave
            // 
            this.btnVisualSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualSave.Location = new System.Drawing.Point(863, 482);
            this.btnVisualSave.Name = "btnVisualSave";
            this.btnVisualSave.Size = new System.Drawing.Size(110, 40);
            this.btnVisualSave.TabIndex = 5;
            this.btnVisualSave.Text = "&Save";
            this.btnVisualSave.UseVisualStyleBackColor = true;
            this.btnVisualSave.Click += new System.EventHandler(this.btnVisualSave_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(81, 492);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 20);
            this.label20.TabIndex = 87;
            this.label20.Text = "Condition";
            // 
            // ebxVisualComments
            // 
            this.ebxVisualComments.AcceptsReturn = true;
            this.ebxVisualComments.Location = new System.Drawing.Point(163, 489);
            this.ebxVisualComments.MaxLength = 1024;
            this.ebxVisualComments.Multiline = true;
            this.ebxVisualComments.Name = "ebxVisualComments";
            this.ebxVisualComments.Size = new System.Drawing.Size(576, 26);
            this.ebxVisualComments.TabIndex = 4;
            this.ebxVisualComments.Leave += new System.EventHandler(this.ebxComments_Leave);
            this.ebxVisualComments.Enter += new System.EventHandler(this.ebxComments_Enter);
            // 
            // tabPageRetro
            // 
            this.tabPageRetro.Controls.Add(this.lblInspectionDate);
            this.tabPageRetro.Controls.Add(this.btnSetDate);
            this.tabPageRetro.Controls.Add(this.btnReflectDel);
            this.tabPageRetro.Controls.Add(this.ebxRatio);
            this.tabPageRetro.Controls.Add(this.lblReadFace);
            this.tabPageRetro.Controls.Add(this.lblReadText);
            this.tabPageRetro.Controls.Add(this.btnSaveComment);
            this.tabPageRetro.Controls.Add(this.cbxComments);
            this.tabPageRetro.Controls.Add(this.btnNew);
            this.tabPageRetro.Controls.Add(this.btnInspectNext);
            this.tabPageRetro.Controls.Add(this.btnInspectPrev);
            this.tabPageRetro.Controls.Add(this.btnInspectSave);
            this.tabPageRetro.Controls.Add(this.groupBox1);
            this.tabPageRetro.Controls.Add(this.lblHiddenTime);
            this.tabPageRetro.Controls.Add(this.lblRatioPass);
            this.tabPageRetro.Controls.Add(this.label17);
            this.tabPageRetro.Controls.Add(this.label22);
            this.tabPageRetro.Controls.Add(this.groupBox3);
            this.tabPageRetro.Controls.Add(this.ebxAvgFace);
            this.tabPageRetro.Controls.Add(this.ebxAvgText);
            this.tabPageRetro.Controls.Add(this.label24);
            this.tabPageRetro.Controls.Add(this.label23);
            this.tabPageRetro.Controls.Add(this.ebxFaceReflect4);
            this.tabPageRetro.Controls.Add(this.ebxFaceReflect3);
            this.tabPageRetro.Controls.Add(this.ebxFaceReflect2);
            this.tabPageRetro.Controls.Add(this.ebxFaceReflect1);
            this.tabPageRetro.Controls.Add(this.lblLast);
            this.tabPageRetro.Controls.Add(this.lblLastInspect);
            this.tabPageRetro.Controls.Add(this.label18);
            this.tabPageRetro.Controls.Add(this.ebxComments);
            this.tabPageRetro.Controls.Add(this.label16);
            this.tabPageRetro.Controls.Add(this.ebxTextReflect4);
            this.tabPageRetro.Controls.Add(this.ebxTextReflect3);
            this.tabPageRetro.Controls.Add(this.ebxTextReflect2);
            this.tabPageRetro.Controls.Add(this.ebxTextReflect1);
            this.tabPageRetro.Controls.Add(this.pnlSignData);
            this.tabPageRetro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageRetro.Location = new System.Drawing.Point(4, 44);
            this.tabPageRetro.Name = "tabPageRetro";
            this.tabPageRetro.Size = new System.Drawing.Size(1016, 602);
            this.tabPageRetro.TabIndex = 2;
            this.tabPageRetro.Text = "Retroreflectometer";
            this.tabPageRetro.UseVisualStyleBackColor = true;
            this.tabPageRetro.Resize += new System.EventHandler(this.tabPageRetro_Resize);
            // 
            // lblInspectionDate
            // 
            this.lblInspectionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInspectionDate.ForeColor = System.Drawing.Color.Red;
            this.lblInspectionDate.Location = new System.Drawing.Point(23, 390);
            this.lblInspectionDate.Name = "lblInspectionDate";
            this.lblInspectionDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInspectionDate.Size = new System.Drawing.Size(90, 16);
            this.lblInspectionDate.TabIndex = 111;
            this.lblInspectionDate.Text = "2012-12-12";
            this.lblInspectionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInspectionDate.Visible = false;
            // 
            // btnSetDate
            // 
            this.btnSetDate.Image = ((System.Drawing.Image)(resources.GetObject("btnSetDate.Image")));
            this.btnSetDate.Location = new System.Drawing.Point(50, 344);
            this.btnSetDate.Name = "btnSetDate";
            this.btnSetDate.Size = new System.Drawing.Size(50, 40);
            this.btnSetDate.TabIndex = 110;
            this.btnSetDate.UseVisualStyleBackColor = true;
            this.btnSetDate.Click += new System.EventHandler(this.btnSetDate_Click);
            // 
            // btnReflectDel
            // 
            this.btnReflectDel.Location = new System.Drawing.Point(50, 413);
            this.btnReflectDel.Name = "btnReflectDel";
            this.btnReflectDel.Size = new System.Drawing.Size(77, 40);
            this.btnReflectDel.TabIndex = 109;
            this.btnReflectDel.TabStop = false;
            this.btnReflectDel.Text = "&Delete";
            this.btnReflectDel.UseVisualStyleBackColor = true;
            this.btnReflectDel.Click += new System.EventHandler(this.btnReflectDel_Click);
            // 
            // ebxRatio
            // 
            this.ebxRatio.Location = new System.Drawing.Point(769, 343);
            this.ebxRatio.Name = "ebxRatio";
            this.ebxRatio.Size = new System.Drawing.Size(100, 26);
            this.ebxRatio.TabIndex = 91;
            this.ebxRatio.TabStop = false;
            this.ebxRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxRatio_KeyPress);
            // 
            // lblReadFace
            // 
            this.lblReadFace.AutoSize = true;
            this.lblReadFace.Location = new System.Drawing.Point(693, 361);
            this.lblReadFace.Name = "lblReadFace";
            this.lblReadFace.Size = new System.Drawing.Size(84, 20);
            this.lblReadFace.TabIndex = 108;
            this.lblReadFace.Text = "ReadFace";
            // 
            // lblReadText
            // 
            this.lblReadText.AutoSize = true;
            this.lblReadText.Location = new System.Drawing.Point(693, 318);
            this.lblReadText.Name = "lblReadText";
            this.lblReadText.Size = new System.Drawing.Size(78, 20);
            this.lblReadText.TabIndex = 107;
            this.lblReadText.Text = "ReadText";
            // 
            // btnSaveComment
            // 
            this.btnSaveComment.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveComment.Image")));
            this.btnSaveComment.Location = new System.Drawing.Point(745, 482);
            this.btnSaveComment.Name = "btnSaveComment";
            this.btnSaveComment.Size = new System.Drawing.Size(50, 40);
            this.btnSaveComment.TabIndex = 106;
            this.btnSaveComment.UseVisualStyleBackColor = true;
            this.btnSaveComment.Click += new System.EventHandler(this.btnSaveComment_Click);
            // 
            // cbxComments
            // 
            this.cbxComments.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxComments.AutoSize = false;
            this.cbxComments.AutoSizeItems = true;
            this.cbxComments.DefaultItemsCountInDropDown = 13;
            this.cbxComments.DropDownAnimationEnabled = true;
            this.cbxComments.DropDownMinSize = new System.Drawing.Size(0, 120);
            this.cbxComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComments.Location = new System.Drawing.Point(163, 459);
            this.cbxComments.MaxLength = 1024;
            this.cbxComments.Name = "cbxComments";
            this.cbxComments.ShowImageInEditorArea = true;
            this.cbxComments.Size = new System.Drawing.Size(576, 24);
            this.cbxComments.TabIndex = 105;
            this.cbxComments.Visible = false;
            this.cbxComments.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cbxComments_SelectedIndexChanged);
            this.cbxComments.Enter += new System.EventHandler(this.cbxComments_Enter);
            this.cbxComments.Leave += new System.EventHandler(this.cbxComments_Leave);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(863, 436);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 40);
            this.btnNew.TabIndex = 104;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "&New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnInspectNext
            // 
            this.btnInspectNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInspectNext.Location = new System.Drawing.Point(923, 390);
            this.btnInspectNext.Name = "btnInspectNext";
            this.btnInspectNext.Size = new System.Drawing.Size(50, 40);
            this.btnInspectNext.TabIndex = 103;
            this.btnInspectNext.TabStop = false;
            this.btnInspectNext.Text = "&>>";
            this.btnInspectNext.UseVisualStyleBackColor = true;
            this.btnInspectNext.Click += new System.EventHandler(this.btnInspectNext_Click);
            // 
            // btnInspectPrev
            // 
            this.btnInspectPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInspectPrev.Location = new System.Drawing.Point(863, 390);
            this.btnInspectPrev.Name = "btnInspectPrev";
            this.btnInspectPrev.Size = new System.Drawing.Size(50, 40);
            this.btnInspectPrev.TabIndex = 102;
            this.btnInspectPrev.TabStop = false;
            this.btnInspectPrev.Text = "&<<";
            this.btnInspectPrev.UseVisualStyleBackColor = true;
            this.btnInspectPrev.Click += new System.EventHandler(this.btnInspectPrev_Click);
            // 
            // btnInspectSave
            // 
            this.btnInspectSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInspectSave.Location = new System.Drawing.Point(863, 482);
            this.btnInspectSave.Name = "btnInspectSave";
            this.btnInspectSave.Size = new System.Drawing.Size(110, 40);
            this.btnInspectSave.TabIndex = 11;
            this.btnInspectSave.Text = "&Save";
            this.btnInspectSave.UseVisualStyleBackColor = true;
            this.btnInspectSave.Click += new System.EventHandler(this.btnInspectSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnMarginal);
            this.groupBox1.Controls.Add(this.rbtnUnacceptable);
            this.groupBox1.Controls.Add(this.rbtnAcceptable);
            this.groupBox1.Location = new System.Drawing.Point(163, 394);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 59);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reflectivity Level";
            // 
            // rbtnMarginal
            // 
            this.rbtnMarginal.AutoSize = true;
            this.rbtnMarginal.Location = new System.Drawing.Point(119, 25);
            this.rbtnMarginal.Name = "rbtnMarginal";
            this.rbtnMarginal.Size = new System.Drawing.Size(87, 24);
            this.rbtnMarginal.TabIndex = 1;
            this.rbtnMarginal.Text = "Marginal";
            this.rbtnMarginal.UseVisualStyleBackColor = true;
            this.rbtnMarginal.Click += new System.EventHandler(this.rbtnAcceptable_Click);
            // 
            // rbtnUnacceptable
            // 
            this.rbtnUnacceptable.AutoSize = true;
            this.rbtnUnacceptable.Location = new System.Drawing.Point(212, 25);
            this.rbtnUnacceptable.Name = "rbtnUnacceptable";
            this.rbtnUnacceptable.Size = new System.Drawing.Size(126, 24);
            this.rbtnUnacceptable.TabIndex = 2;
            this.rbtnUnacceptable.Text = "Unacceptable";
            this.rbtnUnacceptable.UseVisualStyleBackColor = true;
            this.rbtnUnacceptable.Click += new System.EventHandler(this.rbtnAcceptable_Click);
            // 
            // rbtnAcceptable
            // 
            this.rbtnAcceptable.AutoSize = true;
            this.rbtnAcceptable.Location = new System.Drawing.Point(6, 25);
            this.rbtnAcceptable.Name = "rbtnAcceptable";
            this.rbtnAcceptable.Size = new System.Drawing.Size(107, 24);
            this.rbtnAcceptable.TabIndex = 0;
            this.rbtnAcceptable.Text = "Acceptable";
            this.rbtnAcceptable.UseVisualStyleBackColor = true;
            this.rbtnAcceptable.Click += new System.EventHandler(this.rbtnAcceptable_Click);
            // 
            // lblHiddenTime
            // 
            this.lblHiddenTime.AutoSize = true;
            this.lblHiddenTime.Location = new System.Drawing.Point(859, 341);
            this.lblHiddenTime.Name = "lblHiddenTime";
            this.lblHiddenTime.Size = new System.Drawing.Size(99, 20);
            this.lblHiddenTime.TabIndex = 98;
            this.lblHiddenTime.Text = "HiddenLabel";
            this.lblHiddenTime.Visible = false;
            // 
            // lblRatioPass
            // 
            this.lblRatioPass.AutoSize = true;
            this.lblRatioPass.Location = new System.Drawing.Point(772, 372);
            this.lblRatioPass.Name = "lblRatioPass";
            this.lblRatioPass.Size = new System.Drawing.Size(0, 20);
            this.lblRatioPass.TabIndex = 96;
            this.lblRatioPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(603, 287);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 20);
            this.label17.TabIndex = 95;
            this.label17.Text = "Average";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(790, 319);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 20);
            this.label22.TabIndex = 94;
            this.label22.Text = "Ratio";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnClear);
            this.groupBox3.Controls.Add(this.rbtnObstructed);
            this.groupBox3.Location = new System.Drawing.Point(514, 394);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(194, 59);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "View";
            // 
            // rbtnClear
            // 
            this.rbtnClear.AutoSize = true;
            this.rbtnClear.Location = new System.Drawing.Point(119, 25);
            this.rbtnClear.Name = "rbtnClear";
            this.rbtnClear.Size = new System.Drawing.Size(64, 24);
            this.rbtnClear.TabIndex = 1;
            this.rbtnClear.TabStop = true;
            this.rbtnClear.Text = "Clear";
            this.rbtnClear.UseVisualStyleBackColor = true;
            // 
            // rbtnObstructed
            // 
            this.rbtnObstructed.AutoSize = true;
            this.rbtnObstructed.Location = new System.Drawing.Point(6, 25);
            this.rbtnObstructed.Name = "rbtnObstructed";
            this.rbtnObstructed.Size = new System.Drawing.Size(106, 24);
            this.rbtnObstructed.TabIndex = 0;
            this.rbtnObstructed.TabStop = true;
            this.rbtnObstructed.Text = "Obstructed";
            this.rbtnObstructed.UseVisualStyleBackColor = true;
            // 
            // ebxAvgFace
            // 
            this.ebxAvgFace.Location = new System.Drawing.Point(587, 358);
            this.ebxAvgFace.Name = "ebxAvgFace";
            this.ebxAvgFace.Size = new System.Drawing.Size(100, 26);
            this.ebxAvgFace.TabIndex = 10;
            this.ebxAvgFace.TabStop = false;
            this.ebxAvgFace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxRatio_KeyPress);
            // 
            // ebxAvgText
            // 
            this.ebxAvgText.Location = new System.Drawing.Point(587, 315);
            this.ebxAvgText.Name = "ebxAvgText";
            this.ebxAvgText.Size = new System.Drawing.Size(100, 26);
            this.ebxAvgText.TabIndex = 5;
            this.ebxAvgText.TabStop = false;
            this.ebxAvgText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxRatio_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(108, 361);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 20);
            this.label24.TabIndex = 89;
            this.label24.Text = "Face";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(114, 318);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 20);
            this.label23.TabIndex = 88;
            this.label23.Text = "Text";
            // 
            // ebxFaceReflect4
            // 
            this.ebxFaceReflect4.Location = new System.Drawing.Point(481, 358);
            this.ebxFaceReflect4.MaxLength = 13;
            this.ebxFaceReflect4.Name = "ebxFaceReflect4";
            this.ebxFaceReflect4.Size = new System.Drawing.Size(100, 26);
            this.ebxFaceReflect4.TabIndex = 8;
            this.ebxFaceReflect4.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxFaceReflect4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // ebxFaceReflect3
            // 
            this.ebxFaceReflect3.Location = new System.Drawing.Point(375, 358);
            this.ebxFaceReflect3.MaxLength = 13;
            this.ebxFaceReflect3.Name = "ebxFaceReflect3";
            this.ebxFaceReflect3.Size = new System.Drawing.Size(100, 26);
            this.ebxFaceReflect3.TabIndex = 7;
            this.ebxFaceReflect3.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxFaceReflect3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // ebxFaceReflect2
            // 
            this.ebxFaceReflect2.Location = new System.Drawing.Point(269, 358);
            this.ebxFaceReflect2.MaxLength = 13;
            this.ebxFaceReflect2.Name = "ebxFaceReflect2";
            this.ebxFaceReflect2.Size = new System.Drawing.Size(100, 26);
            this.ebxFaceReflect2.TabIndex = 6;
            this.ebxFaceReflect2.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxFaceReflect2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // ebxFaceReflect1
            // 
            this.ebxFaceReflect1.Location = new System.Drawing.Point(163, 358);
            this.ebxFaceReflect1.MaxLength = 13;
            this.ebxFaceReflect1.Name = "ebxFaceReflect1";
            this.ebxFaceReflect1.Size = new System.Drawing.Size(100, 26);
            this.ebxFaceReflect1.TabIndex = 5;
            this.ebxFaceReflect1.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxFaceReflect1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // lblLast
            // 
            this.lblLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLast.AutoSize = true;
            this.lblLast.Location = new System.Drawing.Point(790, 295);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(44, 20);
            this.lblLast.TabIndex = 83;
            this.lblLast.Text = "Last:";
            // 
            // lblLastInspect
            // 
            this.lblLastInspect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastInspect.AutoSize = true;
            this.lblLastInspect.Location = new System.Drawing.Point(840, 295);
            this.lblLastInspect.Name = "lblLastInspect";
            this.lblLastInspect.Size = new System.Drawing.Size(0, 20);
            this.lblLastInspect.TabIndex = 82;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(81, 492);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 20);
            this.label18.TabIndex = 80;
            this.label18.Text = "Condition";
            // 
            // ebxComments
            // 
            this.ebxComments.AcceptsReturn = true;
            this.ebxComments.Location = new System.Drawing.Point(163, 489);
            this.ebxComments.MaxLength = 1024;
            this.ebxComments.Multiline = true;
            this.ebxComments.Name = "ebxComments";
            this.ebxComments.Size = new System.Drawing.Size(576, 26);
            this.ebxComments.TabIndex = 10;
            this.ebxComments.Leave += new System.EventHandler(this.ebxComments_Leave);
            this.ebxComments.Enter += new System.EventHandler(this.ebxComments_Enter);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(45, 287);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 20);
            this.label16.TabIndex = 75;
            this.label16.Text = "Reflectivity (x4)";
            // 
            // ebxTextReflect4
            // 
            this.ebxTextReflect4.Location = new System.Drawing.Point(481, 315);
            this.ebxTextReflect4.MaxLength = 13;
            this.ebxTextReflect4.Name = "ebxTextReflect4";
            this.ebxTextReflect4.Size = new System.Drawing.Size(100, 26);
            this.ebxTextReflect4.TabIndex = 4;
            this.ebxTextReflect4.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxTextReflect4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // ebxTextReflect3
            // 
            this.ebxTextReflect3.Location = new System.Drawing.Point(375, 315);
            this.ebxTextReflect3.MaxLength = 13;
            this.ebxTextReflect3.Name = "ebxTextReflect3";
            this.ebxTextReflect3.Size = new System.Drawing.Size(100, 26);
            this.ebxTextReflect3.TabIndex = 3;
            this.ebxTextReflect3.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxTextReflect3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // ebxTextReflect2
            // 
            this.ebxTextReflect2.Location = new System.Drawing.Point(269, 315);
            this.ebxTextReflect2.MaxLength = 13;
            this.ebxTextReflect2.Name = "ebxTextReflect2";
            this.ebxTextReflect2.Size = new System.Drawing.Size(100, 26);
            this.ebxTextReflect2.TabIndex = 2;
            this.ebxTextReflect2.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxTextReflect2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // ebxTextReflect1
            // 
            this.ebxTextReflect1.Location = new System.Drawing.Point(163, 315);
            this.ebxTextReflect1.MaxLength = 13;
            this.ebxTextReflect1.Name = "ebxTextReflect1";
            this.ebxTextReflect1.Size = new System.Drawing.Size(100, 26);
            this.ebxTextReflect1.TabIndex = 1;
            this.ebxTextReflect1.TextChanged += new System.EventHandler(this.ebxReflect_TextChanged);
            this.ebxTextReflect1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ebxReflect_KeyPress);
            // 
            // pnlSignData
            // 
            this.pnlSignData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSignData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSignData.Controls.Add(this.btnEditID);
            this.pnlSignData.Controls.Add(this.cbxSheeting);
            this.pnlSignData.Controls.Add(this.lblPrevID);
            this.pnlSignData.Controls.Add(this.btnLink);
            this.pnlSignData.Controls.Add(this.chbDeficiency);
            this.pnlSignData.Controls.Add(this.btnDeficiency);
            this.pnlSignData.Controls.Add(this.cbxReflectType);
            this.pnlSignData.Controls.Add(this.btnSaveRefType);
            this.pnlSignData.Controls.Add(this.ebxTargetFace);
            this.pnlSignData.Controls.Add(this.ebxTargetText);
            this.pnlSignData.Controls.Add(this.pbxSign);
            this.pnlSignData.Controls.Add(this.btnClear);
            this.pnlSignData.Controls.Add(this.lblTimeDisplay);
            this.pnlSignData.Controls.Add(this.btnSignSave);
            this.pnlSignData.Controls.Add(this.label15);
            this.pnlSignData.Controls.Add(this.label14);
            this.pnlSignData.Controls.Add(this.label13);
            this.pnlSignData.Controls.Add(this.label12);
            this.pnlSignData.Controls.Add(this.label11);
            this.pnlSignData.Controls.Add(this.ebxVertOff);
            this.pnlSignData.Controls.Add(this.ebxHorizOff);
            this.pnlSignData.Controls.Add(this.ebxPostType);
            this.pnlSignData.Controls.Add(this.ebxMileMark);
            this.pnlSignData.Controls.Add(this.ebxDirection);
            this.pnlSignData.Controls.Add(this.label10);
            this.pnlSignData.Controls.Add(this.btnGetGPS);
            this.pnlSignData.Controls.Add(this.ebxLongitude);
            this.pnlSignData.Controls.Add(this.ebxLatitude);
            this.pnlSignData.Controls.Add(this.label9);
            this.pnlSignData.Controls.Add(this.label1);
            this.pnlSignData.Controls.Add(this.label7);
            this.pnlSignData.Controls.Add(this.ebxCross);
            this.pnlSignData.Controls.Add(this.label6);
            this.pnlSignData.Controls.Add(this.ebxStreet);
            this.pnlSignData.Controls.Add(this.label5);
            this.pnlSignData.Controls.Add(this.ebxNo);
            this.pnlSignData.Controls.Add(this.ebxSignID);
            this.pnlSignData.Controls.Add(this.label4);
            this.pnlSignData.Controls.Add(this.cbxSize);
            this.pnlSignData.Controls.Add(this.cbxOTM);
            this.pnlSignData.Controls.Add(this.cbxNames);
            this.pnlSignData.Location = new System.Drawing.Point(0, 0);
            this.pnlSignData.Name = "pnlSignData";
            this.pnlSignData.Size = new System.Drawing.Size(1010, 283);
            this.pnlSignData.TabIndex = 0;
            this.pnlSignData.Resize += new System.EventHandler(this.pnlSignData_Resize);
            // 
            // btnEditID
            // 
            this.btnEditID.Location = new System.Drawing.Point(292, 10);
            this.btnEditID.Name = "btnEditID";
            this.btnEditID.Size = new System.Drawing.Size(50, 40);
            this.btnEditID.TabIndex = 114;
            this.btnEditID.TabStop = false;
            this.btnEditID.Text = "&ID";
            this.btnEditID.UseVisualStyleBackColor = true;
            this.btnEditID.Click += new System.EventHandler(this.btnEditID_Click);
            // 
            // cbxSheeting
            // 
            this.cbxSheeting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxSheeting.AutoSizeItems = true;
            this.cbxSheeting.DefaultItemsCountInDropDown = 13;
            this.cbxSheeting.DropDownAnimationEnabled = true;
            this.cbxSheeting.DropDownMinSize = new System.Drawing.Size(0, 120);
            this.cbxSheeting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSheeting.Location = new System.Drawing.Point(162, 104);
            this.cbxSheeting.MaxDropDownItems = 13;
            this.cbxSheeting.MaxLength = 128;
            this.cbxSheeting.Name = "cbxSheeting";
            this.cbxSheeting.RootElement.ControlBounds = new System.Drawing.Rectangle(162, 104, 106, 20);
            this.cbxSheeting.ShowImageInEditorArea = true;
            this.cbxSheeting.Size = new System.Drawing.Size(323, 24);
            this.cbxSheeting.TabIndex = 4;
            // 
            // lblPrevID
            // 
            this.lblPrevID.AutoSize = true;
            this.lblPrevID.Location = new System.Drawing.Point(764, 195);
            this.lblPrevID.Name = "lblPrevID";
            this.lblPrevID.Size = new System.Drawing.Size(0, 20);
            this.lblPrevID.TabIndex = 112;
            this.lblPrevID.DoubleClick += new System.EventHandler(this.lblPrevID_DoubleClick);
            // 
            // btnLink
            // 
            this.btnLink.Location = new System.Drawing.Point(38, 10);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(50, 40);
            this.btnLink.TabIndex = 111;
            this.btnLink.TabStop = false;
            this.btnLink.Text = "<<";
            this.btnLink.UseVisualStyleBackColor = true;
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            // 
            // chbDeficiency
            // 
            this.chbDeficiency.AutoCheck = false;
            this.chbDeficiency.AutoSize = true;
            this.chbDeficiency.Location = new System.Drawing.Point(609, 246);
            this.chbDeficiency.Name = "chbDeficiency";
            this.chbDeficiency.Size = new System.Drawing.Size(15, 14);
            this.chbDeficiency.TabIndex = 110;
            this.chbDeficiency.TabStop = false;
            this.chbDeficiency.UseVisualStyleBackColor = true;
            // 
            // btnDeficiency
            // 
            this.btnDeficiency.Location = new System.Drawing.Point(630, 232);
            this.btnDeficiency.Name = "btnDeficiency";
            this.btnDeficiency.Size = new System.Drawing.Size(110, 40);
            this.btnDeficiency.TabIndex = 109;
            this.btnDeficiency.TabStop = false;
            this.btnDeficiency.Text = "&Deficiency";
            this.btnDeficiency.UseVisualStyleBackColor = true;
            this.btnDeficiency.Click += new System.EventHandler(this.btnDeficiency_Click);
            // 
            // cbxReflectType
            // 
            this.cbxReflectType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxReflectType.AutoSize = false;
            this.cbxReflectType.AutoSizeItems = true;
            this.cbxReflectType.DefaultItemsCountInDropDown = 10;
            this.cbxReflectType.DropDownAnimationEnabled = true;
            this.cbxReflectType.DropDownMinSize = new System.Drawing.Size(0, 165);
            this.cbxReflectType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cbxReflectType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxReflectType.Location = new System.Drawing.Point(495, 16);
            this.cbxReflectType.MaxDropDownItems = 10;
            this.cbxReflectType.Name = "cbxReflectType";
            this.cbxReflectType.ShowImageInEditorArea = true;
            this.cbxReflectType.Size = new System.Drawing.Size(326, 24);
            this.cbxReflectType.TabIndex = 108;
            this.cbxReflectType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cbxReflectType_SelectedIndexChanged);
            // 
            // btnSaveRefType
            // 
            this.btnSaveRefType.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveRefType.Image")));
            this.btnSaveRefType.Location = new System.Drawing.Point(827, 8);
            this.btnSaveRefType.Name = "btnSaveRefType";
            this.btnSaveRefType.Size = new System.Drawing.Size(50, 40);
            this.btnSaveRefType.TabIndex = 107;
            this.btnSaveRefType.TabStop = false;
            this.btnSaveRefType.UseVisualStyleBackColor = true;
            this.btnSaveRefType.Click += new System.EventHandler(this.btnSaveRefType_Click);
            // 
            // ebxTargetFace
            // 
            this.ebxTargetFace.Location = new System.Drawing.Point(444, 15);
            this.ebxTargetFace.Name = "ebxTargetFace";
            this.ebxTargetFace.ReadOnly = true;
            this.ebxTargetFace.Size = new System.Drawing.Size(45, 26);
            this.ebxTargetFace.TabIndex = 84;
            this.ebxTargetFace.TabStop = false;
            // 
            // ebxTargetText
            // 
            this.ebxTargetText.Location = new System.Drawing.Point(393, 15);
            this.ebxTargetText.Name = "ebxTargetText";
            this.ebxTargetText.ReadOnly = true;
            this.ebxTargetText.Size = new System.Drawing.Size(45, 26);
            this.ebxTargetText.TabIndex = 83;
            this.ebxTargetText.TabStop = false;
            // 
            // pbxSign
            // 
            this.pbxSign.Location = new System.Drawing.Point(888, 43);
            this.pbxSign.Name = "pbxSign";
            this.pbxSign.Size = new System.Drawing.Size(64, 64);
            this.pbxSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxSign.TabIndex = 82;
            this.pbxSign.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(746, 232);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 40);
            this.btnClear.TabIndex = 81;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTimeDisplay
            // 
            this.lblTimeDisplay.AutoSize = true;
            this.lblTimeDisplay.Location = new System.Drawing.Point(889, 195);
            this.lblTimeDisplay.Name = "lblTimeDisplay";
            this.lblTimeDisplay.Size = new System.Drawing.Size(68, 20);
            this.lblTimeDisplay.TabIndex = 79;
            this.lblTimeDisplay.Text = "CurTime";
            // 
            // btnSignSave
            // 
            this.btnSignSave.Location = new System.Drawing.Point(862, 232);
            this.btnSignSave.Name = "btnSignSave";
            this.btnSignSave.Size = new System.Drawing.Size(110, 40);
            this.btnSignSave.TabIndex = 13;
            this.btnSignSave.Text = "&Save";
            this.btnSignSave.UseVisualStyleBackColor = true;
            this.btnSignSave.Click += new System.EventHandler(this.btnSignSave_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 242);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 75;
            this.label15.Text = "Post Type";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(32, 242);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 20);
            this.label14.TabIndex = 74;
            this.label14.Text = "Reference Point";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(491, 106);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 20);
            this.label13.TabIndex = 73;
            this.label13.Text = "Offset Horz / Vert";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(805, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 20);
            this.label12.TabIndex = 72;
            this.label12.Text = "cm";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(696, 106);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 20);
            this.label11.TabIndex = 71;
            this.label11.Text = "cm";
            // 
            // ebxVertOff
            // 
            this.ebxVertOff.Location = new System.Drawing.Point(740, 103);
            this.ebxVertOff.MaxLength = 10;
            this.ebxVertOff.Name = "ebxVertOff";
            this.ebxVertOff.Size = new System.Drawing.Size(60, 26);
            this.ebxVertOff.TabIndex = 6;
            // 
            // ebxHorizOff
            // 
            this.ebxHorizOff.Location = new System.Drawing.Point(630, 103);
            this.ebxHorizOff.MaxLength = 10;
            this.ebxHorizOff.Name = "ebxHorizOff";
            this.ebxHorizOff.Size = new System.Drawing.Size(60, 26);
            this.ebxHorizOff.TabIndex = 5;
            // 
            // ebxPostType
            // 
            this.ebxPostType.Location = new System.Drawing.Point(365, 239);
            this.ebxPostType.MaxLength = 64;
            this.ebxPostType.Name = "ebxPostType";
            this.ebxPostType.Size = new System.Drawing.Size(165, 26);
            this.ebxPostType.TabIndex = 12;
            // 
            // ebxMileMark
            // 
            this.ebxMileMark.Location = new System.Drawing.Point(162, 239);
            this.ebxMileMark.MaxLength = 32;
            this.ebxMileMark.Name = "ebxMileMark";
            this.ebxMileMark.Size = new System.Drawing.Size(100, 26);
            this.ebxMileMark.TabIndex = 11;
            // 
            // ebxDirection
            // 
            this.ebxDirection.Location = new System.Drawing.Point(667, 192);
            this.ebxDirection.Name = "ebxDirection";
            this.ebxDirection.Size = new System.Drawing.Size(47, 26);
            this.ebxDirection.TabIndex = 16;
            this.ebxDirection.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(632, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 20);
            this.label10.TabIndex = 65;
            this.label10.Text = "Dir";
            // 
            // btnGetGPS
            // 
            this.btnGetGPS.Location = new System.Drawing.Point(480, 185);
            this.btnGetGPS.Name = "btnGetGPS";
            this.btnGetGPS.Size = new System.Drawing.Size(110, 40);
            this.btnGetGPS.TabIndex = 10;
            this.btnGetGPS.Text = "&Get";
            this.btnGetGPS.UseVisualStyleBackColor = true;
            this.btnGetGPS.Click += new System.EventHandler(this.btnGetGPS_Click);
            // 
            // ebxLongitude
            // 
            this.ebxLongitude.Location = new System.Drawing.Point(317, 192);
            this.ebxLongitude.Name = "ebxLongitude";
            this.ebxLongitude.Size = new System.Drawing.Size(139, 26);
            this.ebxLongitude.TabIndex = 15;
            this.ebxLongitude.TabStop = false;
            // 
            // ebxLatitude
            // 
            this.ebxLatitude.Location = new System.Drawing.Point(162, 192);
            this.ebxLatitude.Name = "ebxLatitude";
            this.ebxLatitude.Size = new System.Drawing.Size(139, 26);
            this.ebxLatitude.TabIndex = 14;
            this.ebxLatitude.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(65, 195);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 20);
            this.label9.TabIndex = 61;
            this.label9.Text = "Gps Co-ord";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 60;
            this.label1.Text = "Sign Type";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 20);
            this.label7.TabIndex = 58;
            this.label7.Text = "Sheeting Type";
            // 
            // ebxCross
            // 
            this.ebxCross.Location = new System.Drawing.Point(622, 147);
            this.ebxCross.MaxLength = 128;
            this.ebxCross.Name = "ebxCross";
            this.ebxCross.Size = new System.Drawing.Size(300, 26);
            this.ebxCross.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(546, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.TabIndex = 54;
            this.label6.Text = "Cross St";
            // 
            // ebxStreet
            // 
            this.ebxStreet.Location = new System.Drawing.Point(220, 147);
            this.ebxStreet.MaxLength = 128;
            this.ebxStreet.Name = "ebxStreet";
            this.ebxStreet.Size = new System.Drawing.Size(300, 26);
            this.ebxStreet.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 52;
            this.label5.Text = "Location";
            // 
            // ebxNo
            // 
            this.ebxNo.Location = new System.Drawing.Point(162, 147);
            this.ebxNo.MaxLength = 16;
            this.ebxNo.Name = "ebxNo";
            this.ebxNo.Size = new System.Drawing.Size(52, 26);
            this.ebxNo.TabIndex = 7;
            // 
            // ebxSignID
            // 
            this.ebxSignID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ebxSignID.Location = new System.Drawing.Point(162, 17);
            this.ebxSignID.MaxLength = 16;
            this.ebxSignID.Name = "ebxSignID";
            this.ebxSignID.Size = new System.Drawing.Size(124, 26);
            this.ebxSignID.TabIndex = 0;
            this.ebxSignID.TextChanged += new System.EventHandler(this.ebxSignID_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(94, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 20);
            this.label4.TabIndex = 49;
            this.label4.Text = "Sign ID";
            // 
            // cbxSize
            // 
            this.cbxSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxSize.AutoSize = false;
            this.cbxSize.AutoSizeItems = true;
            this.cbxSize.DefaultItemsCountInDropDown = 13;
            this.cbxSize.DropDownAnimationEnabled = true;
            this.cbxSize.DropDownMinSize = new System.Drawing.Size(0, 120);
            this.cbxSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSize.Location = new System.Drawing.Point(725, 63);
            this.cbxSize.MaxDropDownItems = 13;
            this.cbxSize.MaxLength = 128;
            this.cbxSize.Name = "cbxSize";
            this.cbxSize.ShowImageInEditorArea = true;
            this.cbxSize.Size = new System.Drawing.Size(157, 24);
            this.cbxSize.TabIndex = 3;
            this.cbxSize.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cbxSize_SelectedIndexChanged);
            // 
            // cbxOTM
            // 
            this.cbxOTM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxOTM.AutoSize = false;
            this.cbxOTM.AutoSizeItems = true;
            this.cbxOTM.DefaultItemsCountInDropDown = 13;
            this.cbxOTM.DropDownAnimationEnabled = true;
            this.cbxOTM.DropDownMinSize = new System.Drawing.Size(0, 120);
            this.cbxOTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxOTM.Location = new System.Drawing.Point(572, 63);
            this.cbxOTM.MaxDropDownItems = 13;
            this.cbxOTM.MaxLength = 128;
            this.cbxOTM.Name = "cbxOTM";
            this.cbxOTM.ShowImageInEditorArea = true;
            this.cbxOTM.Size = new System.Drawing.Size(147, 24);
            this.cbxOTM.TabIndex = 2;
            this.cbxOTM.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cbxOTM_SelectedIndexChanged);
            // 
            // cbxNames
            // 
            this.cbxNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxNames.AutoSize = false;
            this.cbxNames.AutoSizeItems = true;
            this.cbxNames.DefaultItemsCountInDropDown = 13;
            this.cbxNames.DropDownAnimationEnabled = true;
            this.cbxNames.DropDownHeight = 48;
            this.cbxNames.DropDownMinSize = new System.Drawing.Size(0, 160);
            this.cbxNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxNames.Location = new System.Drawing.Point(162, 63);
            this.cbxNames.MaxDropDownItems = 13;
            this.cbxNames.MaxLength = 128;
            this.cbxNames.Name = "cbxNames";
            this.cbxNames.ShowImageInEditorArea = true;
            this.cbxNames.Size = new System.Drawing.Size(404, 24);
            this.cbxNames.TabIndex = 1;
            this.cbxNames.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cbxNames_SelectedIndexChanged);
            // 
            // tabNearby
            // 
            this.tabNearby.Controls.Add(this.btnRefreshOff);
            this.tabNearby.Controls.Add(this.ebxCurrDir);
            this.tabNearby.Controls.Add(this.label3);
            this.tabNearby.Controls.Add(this.ebxCurrSpeed);
            this.tabNearby.Controls.Add(this.label2);
            this.tabNearby.Controls.Add(this.gridNearBy);
            this.tabNearby.Location = new System.Drawing.Point(4, 44);
            this.tabNearby.Name = "tabNearby";
            this.tabNearby.Padding = new System.Windows.Forms.Padding(3);
            this.tabNearby.Size = new System.Drawing.Size(1016, 602);
            this.tabNearby.TabIndex = 3;
            this.tabNearby.Text = "Show Signs";
            this.tabNearby.UseVisualStyleBackColor = true;
            this.tabNearby.Resize += new System.EventHandler(this.tabNearby_Resize);
            // 
            // btnRefreshOff
            // 
            this.btnRefreshOff.Location = new System.Drawing.Point(442, 6);
            this.btnRefreshOff.Name = "btnRefreshOff";
            this.btnRefreshOff.Size = new System.Drawing.Size(110, 40);
            this.btnRefreshOff.TabIndex = 108;
            this.btnRefreshOff.Text = "Refresh &Off";
            this.btnRefreshOff.UseVisualStyleBackColor = true;
            this.btnRefreshOff.Click += new System.EventHandler(this.btnRefreshOff_Click);
            // 
            // ebxCurrDir
            // 
            this.ebxCurrDir.Location = new System.Drawing.Point(244, 6);
            this.ebxCurrDir.MaxLength = 0;
            this.ebxCurrDir.Name = "ebxCurrDir";
            this.ebxCurrDir.Size = new System.Drawing.Size(63, 26);
            this.ebxCurrDir.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Direction";
            // 
            // ebxCurrSpeed
            // 
            this.ebxCurrSpeed.Location = new System.Drawing.Point(72, 6);
            this.ebxCurrSpeed.MaxLength = 0;
            this.ebxCurrSpeed.Name = "ebxCurrSpeed";
            this.ebxCurrSpeed.Size = new System.Drawing.Size(63, 26);
            this.ebxCurrSpeed.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Speed";
            // 
            // gridNearBy
            // 
            this.gridNearBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridNearBy.Location = new System.Drawing.Point(6, 56);
            this.gridNearBy.MasterTemplate.AllowAddNewRow = false;
            this.gridNearBy.MasterTemplate.AllowDeleteRow = false;
            this.gridNearBy.MasterTemplate.AllowEditRow = false;
            this.gridNearBy.MasterTemplate.AutoGenerateColumns = false;
            this.gridNearBy.Name = "gridNearBy";
            this.gridNearBy.ReadOnly = true;
            this.gridNearBy.ShowGroupPanel = false;
            this.gridNearBy.Size = new System.Drawing.Size(331, 76);
            this.gridNearBy.TabIndex = 0;
            this.gridNearBy.Text = "Nearby Assets";
            this.gridNearBy.DoubleClick += new System.EventHandler(this.gridNearBy_DoubleClick);
            // 
            // tabReports
            // 
            this.tabReports.Controls.Add(this.btnRefresh);
            this.tabReports.Controls.Add(this.btnShape);
            this.tabReports.Controls.Add(this.groupBox6);
            this.tabReports.Controls.Add(this.btnExcel);
            this.tabReports.Controls.Add(this.btnPrint);
            this.tabReports.Controls.Add(this.gridReports);
            this.tabReports.Controls.Add(this.btnExport);
            this.tabReports.Controls.Add(this.groupBox5);
            this.tabReports.Location = new System.Drawing.Point(4, 44);
            this.tabReports.Name = "tabReports";
            this.tabReports.Padding = new System.Windows.Forms.Padding(3);
            this.tabReports.Size = new System.Drawing.Size(1016, 602);
            this.tabReports.TabIndex = 4;
            this.tabReports.Text = "Reports/Export";
            this.tabReports.UseVisualStyleBackColor = true;
            this.tabReports.Resize += new System.EventHandler(this.tabReports_Resize);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(275, 73);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 40);
            this.btnRefresh.TabIndex = 107;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnShape
            // 
            this.btnShape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShape.Location = new System.Drawing.Point(745, 73);
            this.btnShape.Name = "btnShape";
            this.btnShape.Size = new System.Drawing.Size(110, 56);
            this.btnShape.TabIndex = 106;
            this.btnShape.Text = "&Shape Export";
            this.btnShape.UseVisualStyleBackColor = true;
            this.btnShape.Click += new System.EventHandler(this.btnShape_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbtnReportVisual);
            this.groupBox6.Controls.Add(this.rbtnReportReflect);
            this.groupBox6.Location = new System.Drawing.Point(16, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(197, 59);
            this.groupBox6.TabIndex = 105;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Inspection type";
            // 
            // rbtnReportVisual
            // 
            this.rbtnReportVisual.AutoSize = true;
            this.rbtnReportVisual.Location = new System.Drawing.Point(123, 25);
            this.rbtnReportVisual.Name = "rbtnReportVisual";
            this.rbtnReportVisual.Size = new System.Drawing.Size(70, 24);
            this.rbtnReportVisual.TabIndex = 1;
            this.rbtnReportVisual.TabStop = true;
            this.rbtnReportVisual.Text = "Visual";
            this.rbtnReportVisual.UseVisualStyleBackColor = true;
            this.rbtnReportVisual.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // rbtnReportReflect
            // 
            this.rbtnReportReflect.AutoSize = true;
            this.rbtnReportReflect.Checked = true;
            this.rbtnReportReflect.Location = new System.Drawing.Point(6, 25);
            this.rbtnReportReflect.Name = "rbtnReportReflect";
            this.rbtnReportReflect.Size = new System.Drawing.Size(111, 24);
            this.rbtnReportReflect.TabIndex = 0;
            this.rbtnReportReflect.TabStop = true;
            this.rbtnReportReflect.Text = "Retroreflect";
            this.rbtnReportReflect.UseVisualStyleBackColor = true;
            this.rbtnReportReflect.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(132, 73);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(110, 40);
            this.btnExcel.TabIndex = 104;
            this.btnExcel.Text = "&Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(16, 73);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 40);
            this.btnPrint.TabIndex = 103;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gridReports
            // 
            this.gridReports.AutoScroll = true;
            this.gridReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridReports.Location = new System.Drawing.Point(16, 136);
            this.gridReports.MasterTemplate.AllowAddNewRow = false;
            this.gridReports.MasterTemplate.AllowColumnChooser = false;
            this.gridReports.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridReports.MasterTemplate.AllowColumnReorder = false;
            this.gridReports.MasterTemplate.AllowDeleteRow = false;
            this.gridReports.MasterTemplate.AllowEditRow = false;
            this.gridReports.MasterTemplate.AutoGenerateColumns = false;
            this.gridReports.Name = "gridReports";
            this.gridReports.ReadOnly = true;
            this.gridReports.ShowGroupPanel = false;
            this.gridReports.Size = new System.Drawing.Size(331, 76);
            this.gridReports.TabIndex = 102;
            this.gridReports.Text = "Reports";
            this.gridReports.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.gridReports_RowFormatting);
            this.gridReports.DoubleClick += new System.EventHandler(this.gridReports_DoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(861, 73);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 56);
            this.btnExport.TabIndex = 101;
            this.btnExport.Text = "E&xport Inspections";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbtnReportAll);
            this.groupBox5.Controls.Add(this.rbtnDeficiency);
            this.groupBox5.Controls.Add(this.rbtnReportMarginal);
            this.groupBox5.Controls.Add(this.rbtnReportUnacceptable);
            this.groupBox5.Controls.Add(this.rbtnReportAcceptable);
            this.groupBox5.Location = new System.Drawing.Point(219, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(512, 59);
            this.groupBox5.TabIndex = 100;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Report on";
            // 
            // rbtnReportAll
            // 
            this.rbtnReportAll.AutoSize = true;
            this.rbtnReportAll.Location = new System.Drawing.Point(6, 25);
            this.rbtnReportAll.Name = "rbtnReportAll";
            this.rbtnReportAll.Size = new System.Drawing.Size(44, 24);
            this.rbtnReportAll.TabIndex = 4;
            this.rbtnReportAll.TabStop = true;
            this.rbtnReportAll.Text = "All";
            this.rbtnReportAll.UseVisualStyleBackColor = true;
            this.rbtnReportAll.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // rbtnDeficiency
            // 
            this.rbtnDeficiency.AutoSize = true;
            this.rbtnDeficiency.Location = new System.Drawing.Point(394, 25);
            this.rbtnDeficiency.Name = "rbtnDeficiency";
            this.rbtnDeficiency.Size = new System.Drawing.Size(113, 24);
            this.rbtnDeficiency.TabIndex = 3;
            this.rbtnDeficiency.TabStop = true;
            this.rbtnDeficiency.Text = "Deficiencies";
            this.rbtnDeficiency.UseVisualStyleBackColor = true;
            this.rbtnDeficiency.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // rbtnReportMarginal
            // 
            this.rbtnReportMarginal.AutoSize = true;
            this.rbtnReportMarginal.Location = new System.Drawing.Point(169, 25);
            this.rbtnReportMarginal.Name = "rbtnReportMarginal";
            this.rbtnReportMarginal.Size = new System.Drawing.Size(87, 24);
            this.rbtnReportMarginal.TabIndex = 1;
            this.rbtnReportMarginal.TabStop = true;
            this.rbtnReportMarginal.Text = "Marginal";
            this.rbtnReportMarginal.UseVisualStyleBackColor = true;
            this.rbtnReportMarginal.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // rbtnReportUnacceptable
            // 
            this.rbtnReportUnacceptable.AutoSize = true;
            this.rbtnReportUnacceptable.Location = new System.Drawing.Point(262, 25);
            this.rbtnReportUnacceptable.Name = "rbtnReportUnacceptable";
            this.rbtnReportUnacceptable.Size = new System.Drawing.Size(126, 24);
            this.rbtnReportUnacceptable.TabIndex = 2;
            this.rbtnReportUnacceptable.TabStop = true;
            this.rbtnReportUnacceptable.Text = "Unacceptable";
            this.rbtnReportUnacceptable.UseVisualStyleBackColor = true;
            this.rbtnReportUnacceptable.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // rbtnReportAcceptable
            // 
            this.rbtnReportAcceptable.AutoSize = true;
            this.rbtnReportAcceptable.Location = new System.Drawing.Point(56, 25);
            this.rbtnReportAcceptable.Name = "rbtnReportAcceptable";
            this.rbtnReportAcceptable.Size = new System.Drawing.Size(107, 24);
            this.rbtnReportAcceptable.TabIndex = 0;
            this.rbtnReportAcceptable.TabStop = true;
            this.rbtnReportAcceptable.Text = "Acceptable";
            this.rbtnReportAcceptable.UseVisualStyleBackColor = true;
            this.rbtnReportAcceptable.CheckedChanged += new System.EventHandler(this.rbtnReportAll_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnEditComment);
            this.tabPage1.Controls.Add(this.btnDeleteComment);
            this.tabPage1.Controls.Add(this.btnNewComment);
            this.tabPage1.Controls.Add(this.grpEditComment);
            this.tabPage1.Controls.Add(this.lstComments);
            this.tabPage1.Controls.Add(this.lblClients);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1016, 602);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Edit File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnEditComment
            // 
            this.btnEditComment.Location = new System.Drawing.Point(726, 227);
            this.btnEditComment.Name = "btnEditComment";
            this.btnEditComment.Size = new System.Drawing.Size(110, 40);
            this.btnEditComment.TabIndex = 8;
            this.btnEditComment.Text = "&Edit";
            this.btnEditComment.UseVisualStyleBackColor = true;
            this.btnEditComment.Click += new System.EventHandler(this.btnEditComment_Click);
            // 
            // btnDeleteComment
            // 
            this.btnDeleteComment.Location = new System.Drawing.Point(726, 181);
            this.btnDeleteComment.Name = "btnDeleteComment";
            this.btnDeleteComment.Size = new System.Drawing.Size(110, 40);
            this.btnDeleteComment.TabIndex = 7;
            this.btnDeleteComment.Text = "&Delete";
            this.btnDeleteComment.UseVisualStyleBackColor = true;
            this.btnDeleteComment.Click += new System.EventHandler(this.btnDeleteComment_Click);
            // 
            // btnNewComment
            // 
            this.btnNewComment.Location = new System.Drawing.Point(726, 135);
            this.btnNewComment.Name = "btnNewComment";
            this.btnNewComment.Size = new System.Drawing.Size(110, 40);
            this.btnNewComment.TabIndex = 6;
            this.btnNewComment.Text = "&New";
            this.btnNewComment.UseVisualStyleBackColor = true;
            this.btnNewComment.Click += new System.EventHandler(this.btnNewComment_Click);
            // 
            // grpEditComment
            // 
            this.grpEditComment.Controls.Add(this.txtComment);
            this.grpEditComment.Controls.Add(this.lblName);
            this.grpEditComment.Controls.Add(this.btnSaveAComment);
            this.grpEditComment.Controls.Add(this.btnCancelComment);
            this.grpEditComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEditComment.Location = new System.Drawing.Point(41, 284);
            this.grpEditComment.Name = "grpEditComment";
            this.grpEditComment.Size = new System.Drawing.Size(679, 191);
            this.grpEditComment.TabIndex = 2;
            this.grpEditComment.TabStop = false;
            this.grpEditComment.Text = " Add Comment";
            this.grpEditComment.Visible = false;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(104, 37);
            this.txtComment.MaxLength = 60;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(558, 77);
            this.txtComment.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(78, 20);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Comment";
            // 
            // btnSaveAComment
            // 
            this.btnSaveAComment.Location = new System.Drawing.Point(436, 131);
            this.btnSaveAComment.Name = "btnSaveAComment";
            this.btnSaveAComment.Size = new System.Drawing.Size(110, 40);
            this.btnSaveAComment.TabIndex = 5;
            this.btnSaveAComment.Text = "&Save";
            this.btnSaveAComment.UseVisualStyleBackColor = true;
            this.btnSaveAComment.Click += new System.EventHandler(this.btnSaveAComment_Click);
            // 
            // btnCancelComment
            // 
            this.btnCancelComment.Location = new System.Drawing.Point(552, 131);
            this.btnCancelComment.Name = "btnCancelComment";
            this.btnCancelComment.Size = new System.Drawing.Size(110, 40);
            this.btnCancelComment.TabIndex = 6;
            this.btnCancelComment.Text = "&Cancel";
            this.btnCancelComment.UseVisualStyleBackColor = true;
            this.btnCancelComment.Click += new System.EventHandler(this.btnCancelComment_Click);
            // 
            // lstComments
            // 
            this.lstComments.AutoArrange = false;
            this.lstComments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCode,
            this.colComment});
            this.lstComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstComments.FullRowSelect = true;
            this.lstComments.HideSelection = false;
            this.lstComments.Location = new System.Drawing.Point(41, 52);
            this.lstComments.MultiSelect = false;
            this.lstComments.Name = "lstComments";
            this.lstComments.Size = new System.Drawing.Size(679, 215);
            this.lstComments.TabIndex = 4;
            this.lstComments.UseCompatibleStateImageBehavior = false;
            this.lstComments.View = System.Windows.Forms.View.Details;
            // 
            // colCode
            // 
            this.colCode.Text = "Code";
            this.colCode.Width = 63;
            // 
            // colComment
            // 
            this.colComment.Text = "Comment";
            this.colComment.Width = 611;
            // 
            // lblClients
            // 
            this.lblClients.AutoSize = true;
            this.lblClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClients.Location = new System.Drawing.Point(37, 29);
            this.lblClients.Name = "lblClients";
            this.lblClients.Size = new System.Drawing.Size(172, 20);
            this.lblClients.TabIndex = 2;
            this.lblClients.Text = "Select the Comment";
            // 
            // tmrNearBy
            // 
            this.tmrNearBy.Interval = 900;
            this.tmrNearBy.Tick += new System.EventHandler(this.tmrNearBy_Tick);
            // 
            // signControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(0, 650);
            this.Name = "signControl";
            this.Size = new System.Drawing.Size(1024, 650);
            this.Load += new System.EventHandler(this.signControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.signControl_Paint);
            this.tabControl.ResumeLayout(false);
            this.tabPageVisual.ResumeLayout(false);
            this.tabPageVisual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVisualComments)).EndInit();
            this.gbxOverall.ResumeLayout(false);
            this.gbxOverall.PerformLayout();
            this.gbxInspected.ResumeLayout(false);
            this.gbxInspected.PerformLayout();
            this.gbxView.ResumeLayout(false);
            this.gbxView.PerformLayout();
            this.gbxLevel.ResumeLayout(false);
            this.gbxLevel.PerformLayout();
            this.tabPageRetro.ResumeLayout(false);
            this.tabPageRetro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxComments)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlSignData.ResumeLayout(false);
            this.pnlSignData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSheeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxReflectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNames)).EndInit();
            this.tabNearby.ResumeLayout(false);
            this.tabNearby.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNearBy.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNearBy)).EndInit();
            this.tabReports.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReports.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReports)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpEditComment.ResumeLayout(false);
            this.grpEditComment.PerformLayout();
            this.ResumeLayout(false);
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
