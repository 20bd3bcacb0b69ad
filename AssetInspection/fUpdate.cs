/*
 * An issue-update dialog: it lists the master status codes with the issue's current status
 * preselected, collects comments and photos, and on OK writes them into the AssetControl passed
 * in. Photos go through that control too: each click on the photo button takes a camera image
 * against the button and then shows how many it holds. OK is refused until a status is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// Updates an issue of the patrol list: a new status (master status_code), comments and
    /// photos. On OK they are returned through the patrol control's incidentStatus,
    /// incidentComments and issueImages (null when no photo was taken).
    /// </summary>
    public class fUpdate : fPatrolDialog
    {
        private AssetControl Source = null;
        private int DefStatus;

        private Label LabelIssue;
        private ComboBox ComboStatus;
        private TextBox TextComments;
        private Button ButtonImage;

        /// <summary>
        /// issueId, date, category, status and comments are those of the grid row.
        /// </summary>
        public fUpdate(AssetControl parent, string issueId, string date, string category, int status, string comments)
        {
            InitializeComponent();
            Source = parent;
            DefStatus = status;
            LabelTitle.Text = "Issue " + issueId;
            // The label shows the date and category on the first line and the existing comments
            // below.
            LabelIssue.Text = date + "   " + category + "\r\n" + comments;
        }

        private void fUpdate_Load(object sender, EventArgs e)
        {
            FillList(ComboStatus, "SELECT id, description FROM status_code ORDER BY id", "description", "id", DefStatus);
        }

        private void ButtonImage_Click(object sender, EventArgs e)
        {
            // The button is passed to both calls, and the caption is refreshed after each shot,
            // e.g. "Photos (2)" after two.
            Source.GetCameraImage(ButtonImage);
            ButtonImage.Text = "Photos (" + Source.GetImages(ButtonImage).Count + ")";
        }

        protected override void ButtonOK_Click(object sender, EventArgs e)
        {
            if (ComboStatus.SelectedIndex > -1)
            {
                List<Bitmap> images = Source.GetImages(ButtonImage);
                // A value that does not parse keeps the status the issue had.
                Source.incidentStatus = myConvert.StrToIntDef(ComboStatus.SelectedValue.ToString(), DefStatus);
                Source.incidentComments = TextComments.Text.Trim();
                // No photos is passed on as null rather than an empty list.
                Source.issueImages = (images.Count > 0) ? images : null;
                DialogResult = DialogResult.OK;
            }
            else
                myMessageBox.Show("Please select the status.", "Patrol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void InitializeComponent()
        {
            this.LabelIssue = new Label();
            this.ComboStatus = new ComboBox();
            this.TextComments = new TextBox();
            this.ButtonImage = new Button();
            this.SuspendLayout();
            //
            // LabelIssue
            //
            this.LabelIssue.AutoEllipsis = true;
            this.LabelIssue.Location = new Point(12, 56);
            this.LabelIssue.Name = "LabelIssue";
            this.LabelIssue.Size = new Size(600, 56);
            this.LabelIssue.TabIndex = 0;
            //
            // ComboStatus
            //
            this.ComboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboStatus.Font = new Font("Microsoft Sans Serif", 20F);
            this.ComboStatus.Location = new Point(8, 120);
            this.ComboStatus.Name = "ComboStatus";
            this.ComboStatus.Size = new Size(400, 46);
            this.ComboStatus.TabIndex = 1;
            //
            // TextComments
            //
            this.TextComments.Location = new Point(8, 176);
            this.TextComments.MaxLength = 1024;
            this.TextComments.Multiline = true;
            this.TextComments.Name = "TextComments";
            this.TextComments.Size = new Size(600, 120);
            this.TextComments.TabIndex = 2;
            //
            // ButtonImage
            //
            this.ButtonImage.Location = new Point(8, 304);
            this.ButtonImage.Name = "ButtonImage";
            this.ButtonImage.Size = new Size(160, 48);
            this.ButtonImage.TabIndex = 3;
            this.ButtonImage.Text = "Photos";
            this.ButtonImage.UseVisualStyleBackColor = true;
            this.ButtonImage.Click += new EventHandler(this.ButtonImage_Click);
            //
            // fUpdate
            //
            this.ClientSize = new Size(616, 444);
            this.ButtonOK.Location = new Point(8, 368);
            this.ButtonCancel.Location = new Point(408, 368);
            this.Controls.Add(this.ButtonImage);
            this.Controls.Add(this.TextComments);
            this.Controls.Add(this.ComboStatus);
            this.Controls.Add(this.LabelIssue);
            this.Name = "fUpdate";
            this.Text = "Update Issue";
            this.Load += new EventHandler(this.fUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
