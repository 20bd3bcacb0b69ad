namespace BelviTor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageClients = new System.Windows.Forms.TabPage();
            this.btnGenRef = new System.Windows.Forms.Button();
            this.lstClients = new System.Windows.Forms.ListView();
            this.colCode = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colSaveServer = new System.Windows.Forms.ColumnHeader();
            this.lblClients = new System.Windows.Forms.Label();
            this.tabSigns = new System.Windows.Forms.TabPage();
            this.signControl = new SignReflectivity.signControl();
            this.tabPavement = new System.Windows.Forms.TabPage();
            this.markControl = new SignReflectivity.PavementMarking();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.otherContol = new AssetInspection.SpecificContol();
            this.tabAssets = new System.Windows.Forms.TabPage();
            this.assetControl = new AssetInspection.AssetControl();
            this.tabAdmin = new System.Windows.Forms.TabPage();
            this.lblRemoteComm = new System.Windows.Forms.Label();
            this.lblComm = new System.Windows.Forms.Label();
            this.pnlComSetup = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblGPSReadings = new Telerik.WinControls.UI.RadLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lstAllPorts = new System.Windows.Forms.ListBox();
            this.btnSaveCom = new System.Windows.Forms.Button();
            this.btnRefreshList = new System.Windows.Forms.Button();
            this.lblGPSPort = new System.Windows.Forms.Label();
            this.lstGPSPort = new System.Windows.Forms.ListBox();
            this.lblReflectComPort = new System.Windows.Forms.Label();
            this.lstReflectPort = new System.Windows.Forms.ListBox();
            this.pnlComm = new System.Windows.Forms.Panel();
            this.lstVersions = new System.Windows.Forms.ListView();
            this.colExe = new System.Windows.Forms.ColumnHeader();
            this.colVersion = new System.Windows.Forms.ColumnHeader();
            this.lblVersionInfo = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCommunicate = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ddlThemes = new Telerik.WinControls.UI.RadDropDownList();
            this.tabControl.SuspendLayout();
            this.tabPageClients.SuspendLayout();
            this.tabSigns.SuspendLayout();
            this.tabPavement.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.tabAssets.SuspendLayout();
            this.tabAdmin.SuspendLayout();
            this.pnlComSetup.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblGPSReadings)).BeginInit();
            this.pnlComm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlThemes)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageClients);
            this.tabControl.Controls.Add(this.tabSigns);
            this.tabControl.Controls.Add(this.tabPavement);
            this.tabControl.Controls.Add(this.tabOther);
            this.tabControl.Controls.Add(this.tabAssets);
            this.tabControl.Controls.Add(this.tabAdmin);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.ItemSize = new System.Drawing.Size(51, 40);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(10, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(963, 601);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageClients
            // 
            this.tabPageClients.Controls.Add(this.btnGenRef);
            this.tabPageClients.Controls.Add(this.lstClients);
            this.tabPageClients.Controls.Add(this.lblClients);
            this.tabPageClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageClients.Location = new System.Drawing.Point(4, 44);
            this.tabPageClients.Name = "tabPageClients";
            this.tabPageClients.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageClients.Size = new System.Drawing.Size(955, 553);
            this.tabPageClients.TabIndex = 2;
            this.tabPageClients.Text = "Clients";
            this.tabPageClients.UseVisualStyleBackColor = true;
            // 
            // btnGenRef
            // 
            this.btnGenRef.Location = new System.Drawing.Point(426, 283);
            this.btnGenRef.Name = "btnGenRef";
            this.btnGenRef.Size = new System.Drawing.Size(110, 40);
            this.btnGenRef.TabIndex = 2;
            this.btnGenRef.Text = "Gen Ref";
            this.btnGenRef.UseVisualStyleBackColor = true;
            this.btnGenRef.Visible = false;
            this.btnGenRef.Click += new System.EventHandler(this.btnGenRef_Click);
            // 
            // lstClients
            // 
            this.lstClients.AutoArrange = false;
            this.lstClients.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCode,
            this.colName,
            this.colSaveServer});
            this.lstClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstClients.FullRowSelect = true;
            this.lstClients.HideSelection = false;
            this.lstClients.Location = new System.Drawing.Point(33, 51);
            this.lstClients.MultiSelect = false;
            this.lstClients.Name = "lstClients";
            this.lstClients.Size = new System.Drawing.Size(503, 198);
            this.lstClients.TabIndex = 1;
            this.lstClients.UseCompatibleStateImageBehavior = false;
            this.lstClients.View = System.Windows.Forms.View.Details;
            this.lstClients.SelectedIndexChanged += new System.EventHandler(this.lstClients_SelectedIndexChanged);
            // 
            // colCode
            // 
            this.colCode.Text = "Code";
            this.colCode.Width = 110;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 300;
            // 
            // colSaveServer
            // 
            this.colSaveServer.Text = "Svr Save";
            this.colSaveServer.Width = 130;
            // 
            // lblClients
            // 
            this.lblClients.AutoSize = true;
            this.lblClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClients.Location = new System.Drawing.Point(29, 24);
            this.lblClients.Name = "lblClients";
            this.lblClients.Size = new System.Drawing.Size(142, 20);
            this.lblClients.TabIndex = 0;
            this.lblClients.Text = "Select the Client";
            // 
            // tabSigns
            // 
            this.tabSigns.Controls.Add(this.signControl);
            this.tabSigns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSigns.Location = new System.Drawing.Point(4, 44);
            this.tabSigns.Name = "tabSigns";
            this.tabSigns.Padding = new System.Windows.Forms.Padding(3);
            this.tabSigns.Size = new System.Drawing.Size(955, 553);
            this.tabSigns.TabIndex = 0;
            this.tabSigns.Text = "Sign Inspection";
            this.tabSigns.UseVisualStyleBackColor = true;
            // 
            // signControl
            // 
            this.signControl.Location = new System.Drawing.Point(0, 0);
            this.signControl.Margin = new System.Windows.Forms.Padding(4);
            this.signControl.MinimumSize = new System.Drawing.Size(0, 650);
            this.signControl.Name = "signControl";
            this.signControl.Size = new System.Drawing.Size(969, 650);
            this.signControl.TabIndex = 0;
            // 
            // tabPavement
            // 
            this.tabPavement.Controls.Add(this.markControl);
            this.tabPavement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPavement.Location = new System.Drawing.Point(4, 44);
            this.tabPavement.Name = "tabPavement";
            this.tabPavement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPavement.Size = new System.Drawing.Size(955, 553);
            this.tabPavement.TabIndex = 0;
            this.tabPavement.Text = "Pavement Markings";
            this.tabPavement.UseVisualStyleBackColor = true;
            // 
            // markControl
            // 
            this.markControl.Location = new System.Drawing.Point(0, 0);
            this.markControl.Margin = new System.Windows.Forms.Padding(4);
            this.markControl.MinimumSize = new System.Drawing.Size(0, 650);
            this.markControl.Name = "markControl";
            this.markControl.Size = new System.Drawing.Size(969, 650);
            this.markControl.TabIndex = 0;
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.otherContol);
            this.tabOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOther.Location = new System.Drawing.Point(4, 44);
            this.tabOther.Name = "tabOther";
            this.tabOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabOther.Size = new System.Drawing.Size(955, 553);
            this.tabOther.TabIndex = 5;
            this.tabOther.Text = "Inspections";
            this.tabOther.UseVisualStyleBackColor = true;
            // 
            // otherContol
            // 
            this.otherContol.Location = new System.Drawing.Point(0, 0);
            this.otherContol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otherContol.Name = "otherContol";
            this.otherContol.Size = new System.Drawing.Size(1012, 710);
            this.otherContol.TabIndex = 0;
            // 
            // tabAssets
            // 
            this.tabAssets.Controls.Add(this.assetControl);
            this.tabAssets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAssets.Location = new System.Drawing.Point(4, 44);
            this.tabAssets.Name = "tabAssets";
            this.tabAssets.Padding = new System.Windows.Forms.Padding(3);
            this.tabAssets.Size = new System.Drawing.Size(955, 553);
            this.tabAssets.TabIndex = 1;
            this.tabAssets.Text = "Patrol";
            this.tabAssets.UseVisualStyleBackColor = true;
            // 
            // assetControl
            // 
            this.assetControl.Location = new System.Drawing.Point(0, 0);
            this.assetControl.Margin = new System.Windows.Forms.Padding(4);
            this.assetControl.Name = "assetControl";
            this.assetControl.Size = new System.Drawing.Size(961, 559);
            this.assetControl.TabIndex = 0;
            // 
            // tabAdmin
            // 
            this.tabAdmin.Controls.Add(this.lblRemoteComm);
            this.tabAdmin.Controls.Add(this.lblComm);
            this.tabAdmin.Controls.Add(this.pnlComSetup);
            this.tabAdmin.Controls.Add(this.pnlComm);
            this.tabAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAdmin.Location = new System.Drawing.Point(4, 44);
            this.tabAdmin.Name = "tabAdmin";
            this.tabAdmin.Size = new System.Drawing.Size(955, 553);
            this.tabAdmin.TabIndex = 3;
            this.tabAdmin.Text = "Admin";
            this.tabAdmin.UseVisualStyleBackColor = true;
            // 
            // lblRemoteComm
            // 
            this.lblRemoteComm.AutoSize = true;
            this.lblRemoteComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteComm.Location = new System.Drawing.Point(30, 2);
            this.lblRemoteComm.Name = "lblRemoteComm";
            this.lblRemoteComm.Size = new System.Drawing.Size(222, 24);
            this.lblRemoteComm.TabIndex = 17;
            this.lblRemoteComm.Text = "Remote Communications";
            // 
            // lblComm
            // 
            this.lblComm.AutoSize = true;
            this.lblComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComm.Location = new System.Drawing.Point(30, 253);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(146, 24);
            this.lblComm.TabIndex = 16;
            this.lblComm.Text = "COM Port Setup";
            // 
            // pnlComSetup
            // 
            this.pnlComSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComSetup.Controls.Add(this.label2);
            this.pnlComSetup.Controls.Add(this.panel1);
            this.pnlComSetup.Controls.Add(this.label1);
            this.pnlComSetup.Controls.Add(this.lstAllPorts);
            this.pnlComSetup.Controls.Add(this.btnSaveCom);
            this.pnlComSetup.Controls.Add(this.btnRefreshList);
            this.pnlComSetup.Controls.Add(this.lblGPSPort);
            this.pnlComSetup.Controls.Add(this.lstGPSPort);
            this.pnlComSetup.Controls.Add(this.lblReflectComPort);
            this.pnlComSetup.Controls.Add(this.lstReflectPort);
            this.pnlComSetup.Location = new System.Drawing.Point(17, 264);
            this.pnlComSetup.Name = "pnlComSetup";
            this.pnlComSetup.Size = new System.Drawing.Size(850, 243);
            this.pnlComSetup.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(185, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 28;
            this.label2.Text = "GPS Data";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblGPSReadings);
            this.panel1.Location = new System.Drawing.Point(176, 195);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 40);
            this.panel1.TabIndex = 26;
            // 
            // lblGPSReadings
            // 
            this.lblGPSReadings.Location = new System.Drawing.Point(25, 13);
            this.lblGPSReadings.Name = "lblGPSReadings";
            this.lblGPSReadings.Size = new System.Drawing.Size(135, 22);
            this.lblGPSReadings.TabIndex = 26;
            this.lblGPSReadings.Text = "No Reading yet...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(185, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 20);
            this.label1.TabIndex = 24;
            this.label1.Text = "Available Ports";
            // 
            // lstAllPorts
            // 
            this.lstAllPorts.FormattingEnabled = true;
            this.lstAllPorts.ItemHeight = 20;
            this.lstAllPorts.Location = new System.Drawing.Point(23, 26);
            this.lstAllPorts.Name = "lstAllPorts";
            this.lstAllPorts.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstAllPorts.Size = new System.Drawing.Size(452, 164);
            this.lstAllPorts.TabIndex = 23;
            // 
            // btnSaveCom
            // 
            this.btnSaveCom.Location = new System.Drawing.Point(717, 195);
            this.btnSaveCom.Name = "btnSaveCom";
            this.btnSaveCom.Size = new System.Drawing.Size(110, 40);
            this.btnSaveCom.TabIndex = 21;
            this.btnSaveCom.Text = "Save/Reset";
            this.btnSaveCom.UseVisualStyleBackColor = true;
            this.btnSaveCom.Click += new System.EventHandler(this.btnSaveCom_Click);
            // 
            // btnRefreshList
            // 
            this.btnRefreshList.Location = new System.Drawing.Point(23, 195);
            this.btnRefreshList.Name = "btnRefreshList";
            this.btnRefreshList.Size = new System.Drawing.Size(147, 40);
            this.btnRefreshList.TabIndex = 20;
            this.btnRefreshList.Text = "Refresh Port List";
            this.btnRefreshList.UseVisualStyleBackColor = true;
            this.btnRefreshList.Click += new System.EventHandler(this.btnRefreshList_Click);
            // 
            // lblGPSPort
            // 
            this.lblGPSPort.AutoSize = true;
            this.lblGPSPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGPSPort.Location = new System.Drawing.Point(688, 3);
            this.lblGPSPort.Name = "lblGPSPort";
            this.lblGPSPort.Size = new System.Drawing.Size(46, 20);
            this.lblGPSPort.TabIndex = 19;
            this.lblGPSPort.Text = "GPS";
            // 
            // lstGPSPort
            // 
            this.lstGPSPort.FormattingEnabled = true;
            this.lstGPSPort.ItemHeight = 20;
            this.lstGPSPort.Location = new System.Drawing.Point(692, 26);
            this.lstGPSPort.Name = "lstGPSPort";
            this.lstGPSPort.Size = new System.Drawing.Size(135, 164);
            this.lstGPSPort.TabIndex = 18;
            // 
            // lblReflectComPort
            // 
            this.lblReflectComPort.AutoSize = true;
            this.lblReflectComPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReflectComPort.Location = new System.Drawing.Point(534, 3);
            this.lblReflectComPort.Name = "lblReflectComPort";
            this.lblReflectComPort.Size = new System.Drawing.Size(123, 20);
            this.lblReflectComPort.TabIndex = 17;
            this.lblReflectComPort.Text = "Reflectometer";
            // 
            // lstReflectPort
            // 
            this.lstReflectPort.FormattingEnabled = true;
            this.lstReflectPort.ItemHeight = 20;
            this.lstReflectPort.Location = new System.Drawing.Point(538, 26);
            this.lstReflectPort.Name = "lstReflectPort";
            this.lstReflectPort.Size = new System.Drawing.Size(135, 164);
            this.lstReflectPort.TabIndex = 16;
            // 
            // pnlComm
            // 
            this.pnlComm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComm.Controls.Add(this.lstVersions);
            this.pnlComm.Controls.Add(this.lblVersionInfo);
            this.pnlComm.Controls.Add(this.txtStatus);
            this.pnlComm.Controls.Add(this.lblStatus);
            this.pnlComm.Controls.Add(this.btnCommunicate);
            this.pnlComm.Location = new System.Drawing.Point(17, 13);
            this.pnlComm.Name = "pnlComm";
            this.pnlComm.Size = new System.Drawing.Size(850, 235);
            this.pnlComm.TabIndex = 6;
            // 
            // lstVersions
            // 
            this.lstVersions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colExe,
            this.colVersion});
            this.lstVersions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVersions.Location = new System.Drawing.Point(14, 85);
            this.lstVersions.Name = "lstVersions";
            this.lstVersions.Size = new System.Drawing.Size(403, 128);
            this.lstVersions.TabIndex = 13;
            this.lstVersions.UseCompatibleStateImageBehavior = false;
            this.lstVersions.View = System.Windows.Forms.View.Details;
            // 
            // colExe
            // 
            this.colExe.Text = "Exe";
            this.colExe.Width = 213;
            // 
            // colVersion
            // 
            this.colVersion.Text = "Version";
            this.colVersion.Width = 164;
            // 
            // lblVersionInfo
            // 
            this.lblVersionInfo.AutoSize = true;
            this.lblVersionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionInfo.Location = new System.Drawing.Point(12, 62);
            this.lblVersionInfo.Name = "lblVersionInfo";
            this.lblVersionInfo.Size = new System.Drawing.Size(107, 20);
            this.lblVersionInfo.TabIndex = 12;
            this.lblVersionInfo.Text = "Version Info";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(441, 45);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(361, 168);
            this.txtStatus.TabIndex = 8;
            this.txtStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStatus_KeyPress);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(437, 18);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(80, 20);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "Progress";
            // 
            // btnCommunicate
            // 
            this.btnCommunicate.Location = new System.Drawing.Point(14, 18);
            this.btnCommunicate.Name = "btnCommunicate";
            this.btnCommunicate.Size = new System.Drawing.Size(216, 41);
            this.btnCommunicate.TabIndex = 6;
            this.btnCommunicate.Text = "Sync";
            this.btnCommunicate.UseVisualStyleBackColor = true;
            this.btnCommunicate.Click += new System.EventHandler(this.btnCommunicate_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "button_blue_pause2.png");
            this.imageList1.Images.SetKeyName(1, "button_blue_play2.png");
            this.imageList1.Images.SetKeyName(2, "button_blue_stop2.png");
            // 
            // ddlThemes
            // 
            this.ddlThemes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlThemes.AutoSizeItems = true;
            this.ddlThemes.DropDownAnimationEnabled = true;
            this.ddlThemes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem1.Text = "Breeze";
            radListDataItem1.TextWrap = true;
            radListDataItem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem2.Text = "ControlDefault";
            radListDataItem2.TextWrap = true;
            radListDataItem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem3.Text = "Desert";
            radListDataItem3.TextWrap = true;
            radListDataItem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem4.Text = "HighContrastBlack";
            radListDataItem4.TextWrap = true;
            radListDataItem5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem5.Text = "Office2007Black";
            radListDataItem5.TextWrap = true;
            radListDataItem6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem6.Text = "Office2007Silver";
            radListDataItem6.TextWrap = true;
            radListDataItem7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem7.Text = "Office2010Black";
            radListDataItem7.TextWrap = true;
            radListDataItem8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem8.Text = "Office2010Blue";
            radListDataItem8.TextWrap = true;
            radListDataItem9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem9.Text = "Office2010Silver";
            radListDataItem9.TextWrap = true;
            radListDataItem10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem10.Text = "TelerikMetro";
            radListDataItem10.TextWrap = true;
            radListDataItem11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radListDataItem11.Text = "Windows7";
            radListDataItem11.TextWrap = true;
            this.ddlThemes.Items.Add(radListDataItem1);
            this.ddlThemes.Items.Add(radListDataItem2);
            this.ddlThemes.Items.Add(radListDataItem3);
            this.ddlThemes.Items.Add(radListDataItem4);
            this.ddlThemes.Items.Add(radListDataItem5);
            this.ddlThemes.Items.Add(radListDataItem6);
            this.ddlThemes.Items.Add(radListDataItem7);
            this.ddlThemes.Items.Add(radListDataItem8);
            this.ddlThemes.Items.Add(radListDataItem9);
            this.ddlThemes.Items.Add(radListDataItem10);
            this.ddlThemes.Items.Add(radListDataItem11);
            this.ddlThemes.Location = new System.Drawing.Point(760, 0);
            this.ddlThemes.Name = "ddlThemes";
            this.ddlThemes.ShowImageInEditorArea = true;
            this.ddlThemes.Size = new System.Drawing.Size(194, 24);
            this.ddlThemes.TabIndex = 27;
            this.ddlThemes.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlThemes_SelectedIndexChanged_1);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 601);
            this.Controls.Add(this.ddlThemes);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(979, 639);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Patrol";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageClients.ResumeLayout(false);
            this.tabPageClients.PerformLayout();
            this.tabSigns.ResumeLayout(false);
            this.tabPavement.ResumeLayout(false);
            this.tabOther.ResumeLayout(false);
            this.tabAssets.ResumeLayout(false);
            this.tabAdmin.ResumeLayout(false);
            this.tabAdmin.PerformLayout();
            this.pnlComSetup.ResumeLayout(false);
            this.pnlComSetup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblGPSReadings)).EndInit();
            this.pnlComm.ResumeLayout(false);
            this.pnlComm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlThemes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSigns;
        private SignReflectivity.signControl signControl;
        private System.Windows.Forms.TabPage tabAssets;
        private AssetInspection.AssetControl assetControl;
        private System.Windows.Forms.TabPage tabPageClients;
        private System.Windows.Forms.ListView lstClients;
        private System.Windows.Forms.ColumnHeader colCode;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colSaveServer;
        private System.Windows.Forms.Label lblClients;
        private System.Windows.Forms.TabPage tabAdmin;
        private System.Windows.Forms.Panel pnlComm;
        private System.Windows.Forms.ListView lstVersions;
        private System.Windows.Forms.Label lblVersionInfo;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnCommunicate;
        private System.Windows.Forms.ColumnHeader colExe;
        private System.Windows.Forms.ColumnHeader colVersion;
        private System.Windows.Forms.Panel pnlComSetup;
        private System.Windows.Forms.Button btnSaveCom;
        private System.Windows.Forms.Button btnRefreshList;
        private System.Windows.Forms.Label lblGPSPort;
        private System.Windows.Forms.ListBox lstGPSPort;
        private System.Windows.Forms.Label lblReflectComPort;
        private System.Windows.Forms.ListBox lstReflectPort;
        private System.Windows.Forms.Button btnGenRef;
        private System.Windows.Forms.ImageList imageList1;
        private Telerik.WinControls.UI.RadDropDownList ddlThemes;
        private System.Windows.Forms.Label lblComm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstAllPorts;
        private System.Windows.Forms.Label lblRemoteComm;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel lblGPSReadings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPavement;
        private SignReflectivity.PavementMarking markControl;
        private System.Windows.Forms.TabPage tabOther;
        private AssetInspection.SpecificContol otherContol;
    }
}
