/*
 * Backs the inspections tab: it lists the selected client's saved culvert and yard checklists,
 * opens a new or saved one in a modal dialog, and stores and reads the checklist photos in
 * inspection_photo. Opening a checklist hands the dialog the AssetControl found on the same form,
 * and the list is reloaded whenever the tab becomes visible and after every dialog closes. The
 * constructor registers the instance in Main.InspectionsControl, so other code reaches SaveImages,
 * MarkImages and LoadImages through it. A photo's Location Tag carries its coordinates and a Mark
 * flag; marked photos count as stored and SaveImages skips them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// The Inspections tab: opens the culvert and yard checklists for the selected client, lists
    /// the saved ones to reopen, and keeps the checklist photos in inspection_photo.
    /// </summary>
    public class SpecificContol : UserControl
    {
        /// <summary>
        /// Inspection form types, as in inspection_form_details.type.
        /// </summary>
        public enum Category
        {
            /// <summary>
            /// LoadSaved casts the stored type column straight to this enum, so these numbers must
            /// match the values in the table.
            /// </summary>
            Bridge = 1,
            Yard = 2,
            CulvertSteel = 3,
            CulvertConcrete = 4
        }

        private Label LabelTitle;
        private Button ButtonSteel;
        private Button ButtonConcrete;
        private Button ButtonYard;
        private Button ButtonOpen;
        private ListView ListSaved;
        private System.ComponentModel.IContainer components = null;

        public SpecificContol()
        {
            InitializeComponent();
            // A static reference, so the most recently constructed instance is the one other code
            // reaches.
            Main.InspectionsControl = this;
        }

        private void SpecificContol_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the tab is hidden; reloading only on show picks up a
            // client switch or saves made elsewhere.
            if (Visible) LoadSaved();
        }

        private void ButtonSteel_Click(object sender, EventArgs e)
        {
            // Code 0 with DateTime.MinValue asks OpenInspection for a new checklist rather than a
            // saved one.
            OpenInspection(Category.CulvertSteel, 0, DateTime.MinValue);
        }

        private void ButtonConcrete_Click(object sender, EventArgs e)
        {
            OpenInspection(Category.CulvertConcrete, 0, DateTime.MinValue);
        }

        private void ButtonYard_Click(object sender, EventArgs e)
        {
            OpenInspection(Category.Yard, 0, DateTime.MinValue);
        }

        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            // A double-click on the list also lands here, so an empty selection must be a no-op.
            if (ListSaved.SelectedItems.Count == 0) return;
            // The Tag is the { kind, code, date } array built by AddSaved; these casts depend on
            // that order and those types.
            object[] key = (object[])ListSaved.SelectedItems[0].Tag;
            OpenInspection((Category)key[0], (int)key[1], (DateTime)key[2]);
        }

        /// <summary>
        /// Opens a checklist; a date of DateTime.MinValue starts a new one. Its photos are taken
        /// through the patrol control of the same form, which holds the GPS fix.
        /// </summary>
        private void OpenInspection(Category kind, int code, DateTime date)
        {
            // Searches the whole form, not just this control; with no form or no AssetControl on
            // it, the dialog receives null.
            AssetControl patrol = FindPatrol(FindForm());
            Form frm;
            if (kind == Category.Yard)
                frm = new fSpecificYard(patrol, code, date);
            else
                frm = new fSpecificCulvert(patrol, kind, code, date);
            // Forms shown with ShowDialog are not disposed when they close, so the finally
            // disposes it even if the dialog throws.
            try
            {
                frm.ShowDialog(this);
            }
            finally
            {
                frm.Dispose();
            }
            // Reloads so a checklist saved in the dialog shows at once.
            LoadSaved();
        }

        private static AssetControl FindPatrol(Control parent)
        {
            // Depth-first in Controls order: the form itself is tested first, then the first
            // AssetControl found at any depth wins.
            if (parent == null || parent is AssetControl) return (AssetControl)parent;
            foreach (Control c in parent.Controls)
            {
                AssetControl found = FindPatrol(c);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Lists the saved culvert and yard inspections of the selected client, newest first.
        /// </summary>
        private void LoadSaved()
        {
            ListSaved.Items.Clear();
            // For the literal client "Clients" the list stays empty and no client database is
            // opened.
            if (Global.SelectedClient == "Clients") return;
            SqlStmt stmt = Database.GetClientStmt(Global.SelectedClient);
            try
            {
                // All culvert rows come first, then all yard rows, so each block is newest first
                // but the two blocks are not merged by date.
                bool rows = stmt.DoSQL("SELECT uni_code, date, type, structure, road FROM inspection_culvert ORDER BY date DESC");
                while (rows)
                {
                    Category kind = (Category)stmt.ifetch("type");
                    // Trim in AddSaved drops the joining space when structure or road is empty.
                    AddSaved(kind, stmt.ifetch("uni_code"), stmt.dtfetch("date"), stmt.fetch("structure") + " " + stmt.fetch("road"));
                    rows = stmt.dbSkip();
                }
                // The same statement is reused; DoSQL's result tells whether a first row exists.
                rows = stmt.DoSQL("SELECT uni_code, date, patrol FROM inspection_yard ORDER BY date DESC");
                while (rows)
                {
                    AddSaved(Category.Yard, stmt.ifetch("uni_code"), stmt.dtfetch("date"), stmt.fetch("patrol"));
                    rows = stmt.dbSkip();
                }
            }
            finally
            {
                // Closed in finally so the statement is released even when a fetch throws.
                stmt.Close();
                stmt = null;
            }
        }

        private void AddSaved(Category kind, int code, DateTime date, string detail)
        {
            // Every kind that is neither Yard nor CulvertSteel is named "Concrete Culvert".
            string name = kind == Category.Yard ? "Patrol Yard" : kind == Category.CulvertSteel ? "Steel Culvert" : "Concrete Culvert";
            ListViewItem item = new ListViewItem(name);
            item.SubItems.Add(date.ToString(Global.DATETIME_FORMAT));
            item.SubItems.Add(detail.Trim());
            // The Tag keeps the exact DateTime, so reopening does not rely on the formatted text
            // shown in the Date column.
            item.Tag = new object[] { kind, code, date };
            ListSaved.Items.Add(item);
        }

        /// <summary>
        /// Stores the photos of one checklist item that are not stored yet, numbered on from the
        /// item's last photo. True when every one was stored.
        /// </summary>
        public bool SaveImages(int code, DateTime date, int issue, List<Bitmap> images)
        {
            bool isOk = true;
            SqlStmt stmt = Database.GetClientStmt(Global.SelectedClient);
            try
            {
                // These three parameters are added once and serve both the MAX query and every
                // insert in the loop.
                stmt.Add("code", code);
                stmt.Add("date", date);
                stmt.Add("issue", issue);
                int next = 0;
                // Numbering continues from the highest stored sequence: with photos 1 to 3 stored
                // and two new images, they get 4 and 5.
                if (stmt.DoSQL("SELECT MAX(sequence) AS amount FROM inspection_photo WHERE uni_code = @code AND date = @date AND issue = @issue"))
                    next = stmt.ifetch("amount");
                foreach (Bitmap image in images)
                {
                    Location position = image.Tag as Location;
                    // Marked images were stored or loaded before; an image with no Location Tag is
                    // stored at latitude and longitude 0.
                    if (position != null && position.Mark) continue;
                    MemoryStream png = new MemoryStream();
                    image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    stmt.Add("sequence", ++next);
                    stmt.Add("picture", png.ToArray());
                    stmt.Add("latitude", position == null ? 0 : position.Latitude);
                    stmt.Add("longitude", position == null ? 0 : position.Longitude);
                    // A failed insert clears isOk but the loop goes on, and next has already
                    // advanced, so that number is not used again.
                    if (!stmt.DoSQL("INSERT INTO inspection_photo (uni_code, date, issue, sequence, picture, latitude, longitude) " +
                                    "VALUES (@code, @date, @issue, @sequence, @picture, @latitude, @longitude)"))
                        isOk = false;
                }
            }
            finally
            {
                stmt.Close();
                stmt = null;
            }
            return isOk;
        }

        /// <summary>
        /// Marks the photos as stored (the Mark of the position on their Tag), so that the next
        /// save of the checklist does not store them again.
        /// </summary>
        public void MarkImages(ref List<Bitmap> images)
        {
            // Afterwards every image has a marked Location, so SaveImages skips all of them;
            // marking belongs after a save that stored them.
            foreach (Bitmap image in images)
            {
                if (!(image.Tag is Location))
                    image.Tag = new Location(0, 0);
                ((Location)image.Tag).Mark = true;
            }
        }

        /// <summary>
        /// Reads the stored photos of one checklist item, in order, marked as stored.
        /// </summary>
        public void LoadImages(int code, DateTime date, int issue, ref List<Bitmap> images)
        {
            // A null list is created and handed back through ref; an existing list is appended to,
            // not cleared.
            if (images == null) images = new List<Bitmap>();
            SqlStmt stmt = Database.GetClientStmt(Global.SelectedClient);
            try
            {
                stmt.Add("code", code);
                stmt.Add("date", date);
                stmt.Add("issue", issue);
                bool rows = stmt.DoSQL("SELECT picture, latitude, longitude FROM inspection_photo WHERE uni_code = @code AND date = @date AND issue = @issue ORDER BY sequence");
                while (rows)
                {
                    // The stream is left open, which a Bitmap built from a stream needs for as
                    // long as the bitmap is used.
                    Bitmap image = new Bitmap(new MemoryStream((byte[])stmt.ofetch("picture")));
                    // Loaded photos are marked so the next SaveImages does not store them again.
                    image.Tag = new Location(stmt.dfetch("latitude"), stmt.dfetch("longitude")) { Mark = true };
                    images.Add(image);
                    rows = stmt.dbSkip();
                }
            }
            finally
            {
                stmt.Close();
                stmt = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The double-click on ListSaved and the VisibleChanged reload are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelTitle = new Label();
            this.ButtonSteel = new Button();
            this.ButtonConcrete = new Button();
            this.ButtonYard = new Button();
            this.ButtonOpen = new Button();
            this.ListSaved = new ListView();
            this.SuspendLayout();
            //
            // LabelTitle
            //
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new Font("Microsoft Sans Serif", 18F);
            this.LabelTitle.Location = new Point(8, 8);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "Inspections";
            //
            // ButtonSteel
            //
            this.ButtonSteel.Location = new Point(8, 56);
            this.ButtonSteel.Name = "ButtonSteel";
            this.ButtonSteel.Size = new Size(224, 48);
            this.ButtonSteel.TabIndex = 1;
            this.ButtonSteel.Text = "Steel Culvert";
            this.ButtonSteel.UseVisualStyleBackColor = true;
            this.ButtonSteel.Click += new EventHandler(this.ButtonSteel_Click);
            //
            // ButtonConcrete
            //
            this.ButtonConcrete.Location = new Point(8, 112);
            this.ButtonConcrete.Name = "ButtonConcrete";
            this.ButtonConcrete.Size = new Size(224, 48);
            this.ButtonConcrete.TabIndex = 2;
            this.ButtonConcrete.Text = "Concrete Culvert";
            this.ButtonConcrete.UseVisualStyleBackColor = true;
            this.ButtonConcrete.Click += new EventHandler(this.ButtonConcrete_Click);
            //
            // ButtonYard
            //
            this.ButtonYard.Location = new Point(8, 168);
            this.ButtonYard.Name = "ButtonYard";
            this.ButtonYard.Size = new Size(224, 48);
            this.ButtonYard.TabIndex = 3;
            this.ButtonYard.Text = "Patrol Yard";
            this.ButtonYard.UseVisualStyleBackColor = true;
            this.ButtonYard.Click += new EventHandler(this.ButtonYard_Click);
            //
            // ButtonOpen
            //
            this.ButtonOpen.Location = new Point(8, 280);
            this.ButtonOpen.Name = "ButtonOpen";
            this.ButtonOpen.Size = new Size(224, 48);
            this.ButtonOpen.TabIndex = 5;
            this.ButtonOpen.Text = "Open Selected";
            this.ButtonOpen.UseVisualStyleBackColor = true;
            this.ButtonOpen.Click += new EventHandler(this.ButtonOpen_Click);
            //
            // ListSaved
            //
            this.ListSaved.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ListSaved.Columns.Add("Inspection", 200);
            this.ListSaved.Columns.Add("Date", 200);
            this.ListSaved.Columns.Add("Details", 300);
            this.ListSaved.FullRowSelect = true;
            this.ListSaved.HideSelection = false;
            this.ListSaved.Location = new Point(240, 56);
            this.ListSaved.MultiSelect = false;
            this.ListSaved.Name = "ListSaved";
            this.ListSaved.Size = new Size(760, 640);
            this.ListSaved.TabIndex = 4;
            this.ListSaved.View = View.Details;
            this.ListSaved.DoubleClick += new EventHandler(this.ButtonOpen_Click);
            //
            // SpecificContol
            //
            this.Controls.Add(this.ListSaved);
            this.Controls.Add(this.ButtonOpen);
            this.Controls.Add(this.ButtonYard);
            this.Controls.Add(this.ButtonConcrete);
            this.Controls.Add(this.ButtonSteel);
            this.Controls.Add(this.LabelTitle);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.Name = "SpecificContol";
            this.Size = new Size(1012, 710);
            this.VisibleChanged += new EventHandler(this.SpecificContol_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
