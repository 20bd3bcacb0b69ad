namespace AssetInspection
{
    partial class fMore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GroupLocation = new System.Windows.Forms.GroupBox();
            this.TextRecord = new System.Windows.Forms.TextBox();
            this.ButtonStop = new System.Windows.Forms.Button();
            this.ButtonStart = new System.Windows.Forms.Button();
            this.RadioRecord = new System.Windows.Forms.RadioButton();
            this.TextSpanT = new System.Windows.Forms.TextBox();
            this.LabelSpanT = new System.Windows.Forms.Label();
            this.TextSpanF = new System.Windows.Forms.TextBox();
            this.LabelSpanF = new System.Windows.Forms.Label();
            this.TextBack = new System.Windows.Forms.TextBox();
            this.RadioBack = new System.Windows.Forms.RadioButton();
            this.RadioCurrent = new System.Windows.Forms.RadioButton();
            this.RadioSpan = new System.Windows.Forms.RadioButton();
            this.ButtonImage = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.GroupLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupLocation
            // 
            this.GroupLocation.Controls.Add(this.TextRecord);
            this.GroupLocation.Controls.Add(this.ButtonStop);
            this.GroupLocation.Controls.Add(this.ButtonStart);
            this.GroupLocation.Controls.Add(this.RadioRecord);
            this.GroupLocation.Controls.Add(this.TextSpanT);
            this.GroupLocation.Controls.Add(this.LabelSpanT);
            this.GroupLocation.Controls.Add(this.TextSpanF);
            this.GroupLocation.Controls.Add(this.LabelSpanF);
            this.GroupLocation.Controls.Add(this.TextBack);
            this.GroupLocation.Controls.Add(this.RadioBack);
            this.GroupLocation.Controls.Add(this.RadioCurrent);
            this.GroupLocation.Controls.Add(this.RadioSpan);
            this.GroupLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupLocation.Location = new System.Drawing.Point(8, 8);
            this.GroupLocation.Name = "GroupLocation";
            this.GroupLocation.Size = new System.Drawing.Size(520, 384);
            this.GroupLocation.TabIndex = 0;
            this.GroupLocation.TabStop = false;
            this.GroupLocation.Text = "Measurement Options";
            // 
            // TextRecord
            // 
            this.TextRecord.Location = new System.Drawing.Point(416, 328);
            this.TextRecord.Name = "TextRecord";
            this.TextRecord.ReadOnly = true;
            this.TextRecord.Size = new System.Drawing.Size(80, 32);
            this.TextRecord.TabIndex = 11;
            // 
            // ButtonStop
            // 
            this.ButtonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonStop.Location = new System.Drawing.Point(256, 328);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(88, 40);
            this.ButtonStop.TabIndex = 10;
            this.ButtonStop.Text = "Stop";
            this.ButtonStop.UseVisualStyleBackColor = true;
            this.ButtonStop.Click += new System.EventHandler(this.ButtonRecord_Click);
            // 
            // ButtonStart
            // 
            this.ButtonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonStart.Location = new System.Drawing.Point(112, 328);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(88, 40);
            this.ButtonStart.TabIndex = 9;
            this.ButtonStart.Text = "Start";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonRecord_Click);
            // 
            // RadioRecord
            // 
            this.RadioRecord.AutoSize = true;
            this.RadioRecord.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioRecord.Location = new System.Drawing.Point(32, 288);
            this.RadioRecord.Name = "RadioRecord";
            this.RadioRecord.Size = new System.Drawing.Size(346, 30);
            this.RadioRecord.TabIndex = 3;
            this.RadioRecord.Text = "Record Distance Span with GPS";
            this.RadioRecord.UseVisualStyleBackColor = true;
            // 
            // TextSpanT
            // 
            this.TextSpanT.Location = new System.Drawing.Point(416, 232);
            this.TextSpanT.Name = "TextSpanT";
            this.TextSpanT.Size = new System.Drawing.Size(80, 32);
            this.TextSpanT.TabIndex = 8;
            // 
            // LabelSpanT
            // 
            this.LabelSpanT.AutoSize = true;
            this.LabelSpanT.Location = new System.Drawing.Point(200, 232);
            this.LabelSpanT.Name = "LabelSpanT";
            this.LabelSpanT.Size = new System.Drawing.Size(161, 26);
            this.LabelSpanT.TabIndex = 7;
            this.LabelSpanT.Text = "To meters back";
            // 
            // TextSpanF
            // 
            this.TextSpanF.Location = new System.Drawing.Point(416, 200);
            this.TextSpanF.Name = "TextSpanF";
            this.TextSpanF.Size = new System.Drawing.Size(80, 32);
            this.TextSpanF.TabIndex = 6;
            // 
            // LabelSpanF
            // 
            this.LabelSpanF.AutoSize = true;
            this.LabelSpanF.Location = new System.Drawing.Point(200, 200);
            this.LabelSpanF.Name = "LabelSpanF";
            this.LabelSpanF.Size = new System.Drawing.Size(188, 26);
            this.LabelSpanF.TabIndex = 5;
            this.LabelSpanF.Text = "From meters back";
            // 
            // TextBack
            // 
            this.TextBack.Location = new System.Drawing.Point(416, 104);
            this.TextBack.Name = "TextBack";
            this.TextBack.Size = new System.Drawing.Size(80, 32);
            this.TextBack.TabIndex = 4;
            // 
            // RadioBack
            // 
            this.RadioBack.AutoSize = true;
            this.RadioBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioBack.Location = new System.Drawing.Point(32, 104);
            this.RadioBack.Name = "RadioBack";
            this.RadioBack.Size = new System.Drawing.Size(352, 30);
            this.RadioBack.TabIndex = 1;
            this.RadioBack.Text = "Meters back from current location";
            this.RadioBack.UseVisualStyleBackColor = true;
            this.RadioBack.CheckedChanged += new System.EventHandler(this.RadioLocation_CheckedChanged);
            // 
            // RadioCurrent
            // 
            this.RadioCurrent.AutoSize = true;
            this.RadioCurrent.Checked = true;
            this.RadioCurrent.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioCurrent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioCurrent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioCurrent.Location = new System.Drawing.Point(32, 48);
            this.RadioCurrent.Name = "RadioCurrent";
            this.RadioCurrent.Size = new System.Drawing.Size(190, 30);
            this.RadioCurrent.TabIndex = 0;
            this.RadioCurrent.TabStop = true;
            this.RadioCurrent.Text = "Current Location";
            this.RadioCurrent.UseVisualStyleBackColor = true;
            this.RadioCurrent.CheckedChanged += new System.EventHandler(this.RadioLocation_CheckedChanged);
            // 
            // RadioSpan
            // 
            this.RadioSpan.AutoSize = true;
            this.RadioSpan.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.RadioSpan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RadioSpan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RadioSpan.Location = new System.Drawing.Point(32, 160);
            this.RadioSpan.Name = "RadioSpan";
            this.RadioSpan.Size = new System.Drawing.Size(276, 30);
            this.RadioSpan.TabIndex = 2;
            this.RadioSpan.Text = "Estimated Distance Span";
            this.RadioSpan.UseVisualStyleBackColor = true;
            this.RadioSpan.CheckedChanged += new System.EventHandler(this.RadioLocation_CheckedChanged);
            // 
            // ButtonImage
            // 
            this.ButtonImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonImage.Location = new System.Drawing.Point(8, 408);
            this.ButtonImage.Name = "ButtonImage";
            this.ButtonImage.Size = new System.Drawing.Size(128, 45);
            this.ButtonImage.TabIndex = 1;
            this.ButtonImage.Text = "Add Image";
            this.ButtonImage.UseVisualStyleBackColor = true;
            this.ButtonImage.Visible = false;
            this.ButtonImage.Click += new System.EventHandler(this.ButtonImage_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new System.Drawing.Point(336, 408);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(128, 45);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCancel.Location = new System.Drawing.Point(480, 408);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(128, 45);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // fMore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 465);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonImage);
            this.Controls.Add(this.GroupLocation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMore";
            this.Text = "Additional Incident Information";
            this.GroupLocation.ResumeLayout(false);
            this.GroupLocation.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GroupLocation;
        private System.Windows.Forms.RadioButton RadioBack;
        private System.Windows.Forms.RadioButton RadioCurrent;
        private System.Windows.Forms.RadioButton RadioSpan;
        private System.Windows.Forms.TextBox TextBack;
        private System.Windows.Forms.TextBox TextSpanT;
        private System.Windows.Forms.Label LabelSpanT;
        private System.Windows.Forms.TextBox TextSpanF;
        private System.Windows.Forms.Label LabelSpanF;
        private System.Windows.Forms.Button ButtonImage;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.RadioButton RadioRecord;
        private System.Windows.Forms.Button ButtonStart;
        private System.Windows.Forms.Button ButtonStop;
        private System.Windows.Forms.TextBox TextRecord;
    }
}
