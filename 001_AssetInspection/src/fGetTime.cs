using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// Asks for the time of a call-out; sTimeSel holds it as HH:mm after OK and stays empty
    /// otherwise.
    /// </summary>
    public class fGetTime : Form
    {
        public string sTimeSel = string.Empty;

        private DateTimePicker PickerTime;
        private Label LabelTitle;
        private Button ButtonOK;
        private Button ButtonCancel;
        private IContainer components = null;

        public fGetTime()
        {
            InitializeComponent();
            PickerTime.Value = DateTime.Now;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            sTimeSel = PickerTime.Value.ToString(Global.TIME_FORMAT);
            DialogResult = DialogResult.OK;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PickerTime = new DateTimePicker();
            this.LabelTitle = new Label();
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();
            //
            // PickerTime
            //
            this.PickerTime.CustomFormat = Global.TIME_FORMAT;
            this.PickerTime.Font = new Font("Microsoft Sans Serif", 24F);
            this.PickerTime.Format = DateTimePickerFormat.Custom;
            this.PickerTime.Location = new Point(8, 64);
            this.PickerTime.Name = "PickerTime";
            this.PickerTime.ShowUpDown = true;
            this.PickerTime.Size = new Size(200, 44);
            this.PickerTime.TabIndex = 0;
            //
            // LabelTitle
            //
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new Font("Microsoft Sans Serif", 24F);
            this.LabelTitle.Location = new Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "Call Out Time";
            //
            // ButtonOK
            //
            this.ButtonOK.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonOK.Location = new Point(8, 160);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(200, 64);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonCancel.Location = new Point(222, 160);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(200, 64);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            //
            // fGetTime
            //
            this.ClientSize = new Size(434, 236);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.PickerTime);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fGetTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Additional Staff request - Call Out - Time";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
