using System;
using System.Drawing;
using System.Windows.Forms;
using NorleRio.Library;

namespace AssetInspection
{
    public partial class AssetControl : System.Windows.Forms.UserControl
    {
        #region -- Part 3 --
        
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
        #endregion
    }
}
