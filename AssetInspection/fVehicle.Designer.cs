namespace AssetInspection
{
  partial class fVehicle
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
            this.ButtonNext = new System.Windows.Forms.Button();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.ComboMain = new System.Windows.Forms.ComboBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ButtonNext
            // 
            this.ButtonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.ButtonNext.Location = new System.Drawing.Point(8, 253);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(200, 64);
            this.ButtonNext.TabIndex = 2;
            this.ButtonNext.Text = "Next >>";
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.LabelTitle.Location = new System.Drawing.Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(421, 46);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "Lordero Patrol - Vehicle";
            // 
            // ComboMain
            // 
            this.ComboMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ComboMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.ComboMain.FormattingEnabled = true;
            this.ComboMain.Location = new System.Drawing.Point(8, 64);
            this.ComboMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ComboMain.Name = "ComboMain";
            this.ComboMain.Size = new System.Drawing.Size(416, 54);
            this.ComboMain.TabIndex = 1;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.ButtonCancel.Location = new System.Drawing.Point(224, 253);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 64);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // fVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 338);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.ComboMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fVehicle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lordero Patrol - Vehicle";
            this.Load += new System.EventHandler(this.fVehicle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button ButtonNext;
    private System.Windows.Forms.Label LabelTitle;
    private System.Windows.Forms.ComboBox ComboMain;
    private System.Windows.Forms.Button ButtonCancel;
  }
}
