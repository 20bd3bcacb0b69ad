using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace AssetInspection
{
    public partial class AssetControl : UserControl
    {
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
    }
}
