namespace AssetInspection
{
  partial class fCamera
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
            this.ButtonChange = new System.Windows.Forms.Button();
            this.ComboDevices = new System.Windows.Forms.ComboBox();
            this.PicBoxCamera = new System.Windows.Forms.PictureBox();
            this.PicBoxSnapShot = new System.Windows.Forms.PictureBox();
            this.ButtonClick = new System.Windows.Forms.Button();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.PanelDevice = new System.Windows.Forms.Panel();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.ButtonFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSnapShot)).BeginInit();
            this.PanelDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonChange
            // 
            this.ButtonChange.Location = new System.Drawing.Point(8, 40);
            this.ButtonChange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonChange.Name = "ButtonChange";
            this.ButtonChange.Size = new System.Drawing.Size(128, 35);
            this.ButtonChange.TabIndex = 1;
            this.ButtonChange.Text = "Change Device";
            this.ButtonChange.UseVisualStyleBackColor = true;
            this.ButtonChange.Click += new System.EventHandler(this.ButtonChange_Click);
            // 
            // ComboDevices
            // 
            this.ComboDevices.FormattingEnabled = true;
            this.ComboDevices.Location = new System.Drawing.Point(8, 8);
            this.ComboDevices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ComboDevices.Name = "ComboDevices";
            this.ComboDevices.Size = new System.Drawing.Size(400, 28);
            this.ComboDevices.TabIndex = 0;
            // 
            // PicBoxCamera
            // 
            this.PicBoxCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicBoxCamera.Location = new System.Drawing.Point(0, 8);
            this.PicBoxCamera.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PicBoxCamera.Name = "PicBoxCamera";
            this.PicBoxCamera.Size = new System.Drawing.Size(320, 240);
            this.PicBoxCamera.TabIndex = 7;
            this.PicBoxCamera.TabStop = false;
            // 
            // PicBoxSnapShot
            // 
            this.PicBoxSnapShot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicBoxSnapShot.Location = new System.Drawing.Point(328, 8);
            this.PicBoxSnapShot.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PicBoxSnapShot.Name = "PicBoxSnapShot";
            this.PicBoxSnapShot.Size = new System.Drawing.Size(640, 480);
            this.PicBoxSnapShot.TabIndex = 6;
            this.PicBoxSnapShot.TabStop = false;
            // 
            // ButtonClick
            // 
            this.ButtonClick.Location = new System.Drawing.Point(192, 264);
            this.ButtonClick.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonClick.Name = "ButtonClick";
            this.ButtonClick.Size = new System.Drawing.Size(120, 56);
            this.ButtonClick.TabIndex = 0;
            this.ButtonClick.Text = "Click";
            this.ButtonClick.Click += new System.EventHandler(this.ButtonClick_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(712, 504);
            this.ButtonSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(104, 40);
            this.ButtonSave.TabIndex = 1;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(848, 504);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(104, 40);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Discard";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // PanelDevice
            // 
            this.PanelDevice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelDevice.Controls.Add(this.ComboDevices);
            this.PanelDevice.Controls.Add(this.ButtonChange);
            this.PanelDevice.Location = new System.Drawing.Point(8, 512);
            this.PanelDevice.Name = "PanelDevice";
            this.PanelDevice.Size = new System.Drawing.Size(424, 88);
            this.PanelDevice.TabIndex = 4;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(848, 560);
            this.ButtonClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(104, 40);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // ButtonFile
            // 
            this.ButtonFile.Location = new System.Drawing.Point(464, 560);
            this.ButtonFile.Name = "ButtonFile";
            this.ButtonFile.Size = new System.Drawing.Size(176, 40);
            this.ButtonFile.TabIndex = 8;
            this.ButtonFile.Text = "Get Image from File";
            this.ButtonFile.UseVisualStyleBackColor = true;
            this.ButtonFile.Click += new System.EventHandler(this.ButtonFile_Click);
            // 
            // fCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 609);
            this.Controls.Add(this.ButtonFile);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.PanelDevice);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.PicBoxCamera);
            this.Controls.Add(this.PicBoxSnapShot);
            this.Controls.Add(this.ButtonClick);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCamera";
            this.Text = "Camera Picture";
            this.Load += new System.EventHandler(this.fCamera_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fCamera_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSnapShot)).EndInit();
            this.PanelDevice.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button ButtonChange;
    private System.Windows.Forms.ComboBox ComboDevices;
    private System.Windows.Forms.PictureBox PicBoxCamera;
    private System.Windows.Forms.PictureBox PicBoxSnapShot;
    private System.Windows.Forms.Button ButtonClick;
    private System.Windows.Forms.Button ButtonSave;
    private System.Windows.Forms.Button ButtonCancel;
    private System.Windows.Forms.Panel PanelDevice;
    private System.Windows.Forms.Button ButtonClose;
    private System.Windows.Forms.Button ButtonFile;
  }
}
