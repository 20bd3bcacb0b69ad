/*
 * A time dialog on the common patrol form: the picker starts at the current time, and OK copies it
 * into sTimeSel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// Asks for the time of a call-out; sTimeSel holds it as HH:mm after OK and stays empty
    /// otherwise.
    /// </summary>
    public class fGetTime : fPatrolDialog
    {
        public string sTimeSel = string.Empty;

        private DateTimePicker PickerTime;

        public fGetTime()
        {
            InitializeComponent();
            PickerTime.Value = DateTime.Now;
        }

        protected override void ButtonOK_Click(object sender, EventArgs e)
        {
            // Formatted with the same Global.TIME_FORMAT the picker displays, so the text matches
            // what was shown.
            sTimeSel = PickerTime.Value.ToString(Global.TIME_FORMAT);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.PickerTime = new DateTimePicker();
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
            // fGetTime
            //
            this.Controls.Add(this.PickerTime);
            this.LabelTitle.Text = "Call Out Time";
            this.Name = "fGetTime";
            this.Text = "Additional Staff request - Call Out - Time";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
