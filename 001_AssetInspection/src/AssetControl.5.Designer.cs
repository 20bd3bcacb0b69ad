using System;
using System.Windows.Forms;

namespace AssetInspection 
{
    public partial class AssetControl : UserControl
    {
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
            this.checkBox18.Location = new System.Drawing.Point(BUTTON_LEFT, 231);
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
            this.checkBox31.Location = new System.Drawing.Point(BUTTON_LEFT, 183);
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
            this.checkBox32.Location = new System.Drawing.Point(BUTTON_LEFT, 135);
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
            this.checkBox39.Location = new System.Drawing.Point(BUTTON_LEFT, 87);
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
            this.checkBox56.Location = new System.Drawing.Point(BUTTON_LEFT, 39);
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
