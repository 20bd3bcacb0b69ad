namespace AssetInspection
{
	partial class AssetControl
	{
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
			this.LabelABDNote.Size = new System.Drawing.Size(51, BUTTON_LEFT);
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
			this.LabelABeaverDams.Size = new System.Drawing.Size(116, BUTTON_LEFT);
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
			this.LabelAVegNote.Size = new System.Drawing.Size(51, BUTTON_LEFT);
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
			this.LabelAVegetation.Size = new System.Drawing.Size(97, BUTTON_LEFT);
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
			this.LabelAFenBNote.Size = new System.Drawing.Size(51, BUTTON_LEFT);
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
			this.LabelAFencesAndB.Size = new System.Drawing.Size(171, BUTTON_LEFT);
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
			this.LabelAElectPlNote.Size = new System.Drawing.Size(51, BUTTON_LEFT);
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
			this.LabelAElecPlant.Size = new System.Drawing.Size(129, BUTTON_LEFT);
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
			this.LabelADebNote.Size = new System.Drawing.Size(51, BUTTON_LEFT);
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
			this.LabelADebris.Size = new System.Drawing.Size(61, BUTTON_LEFT);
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
			this.LabelASignsNote.Size = new System.Drawing.Size(51, BUTTON_LEFT);
		}
	}
}
