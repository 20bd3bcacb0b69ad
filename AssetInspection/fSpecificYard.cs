/*
 * Shows and edits one patrol yard inspection checklist. On load it builds one panel per checklist
 * category from the loaded form definition, with a row of entry controls per item. It can also
 * read a saved inspection from the inspection_yard and inspection_yard_item tables into Data and
 * copy it onto the controls with PopS; saving copies the controls back with PopO and writes the
 * header, the item rows and the images. Row controls are found by their position inside each
 * category panel and by codes packed into Tag, while each control's built left edge is packed into
 * MaximumSize so resizing can lay the columns out again. One hidden calendar serves every date box
 * in the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AssetInspection
{
    public class fSpecificYard : Form
    {
        #region design

        /// <summary>
        /// Packing base for control metadata. A row control's Tag is item code plus column times
        /// TagX (code 37 in column 4 gives 40037, and 40037 % 10000 gives 37 back), so item codes
        /// must stay below TagX to be recovered. Each dynamic control's MaximumSize width is TagX
        /// plus its built left edge.
        /// </summary>
        private const int TagX = 10000;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The calendar is added to Controls first, so it sits at the front of the z-order and
        /// draws over the item panel when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelDate = new System.Windows.Forms.Label();
            this.TextDate = new System.Windows.Forms.TextBox();
            this.TextTime = new System.Windows.Forms.TextBox();
            this.LabelTime = new System.Windows.Forms.Label();
            this.LabelPatrol = new System.Windows.Forms.Label();
            this.TextPatrol = new System.Windows.Forms.TextBox();
            this.FlowPanelItems = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonExit = new System.Windows.Forms.Button();
            this.LabelCopy = new System.Windows.Forms.Label();
            this.TextCopy = new System.Windows.Forms.TextBox();
            this.CalendarMain = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // LabelDate
            // 
            this.LabelDate.AutoSize = true;
            this.LabelDate.Location = new System.Drawing.Point(320, 8);
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Size = new System.Drawing.Size(44, 20);
            this.LabelDate.TabIndex = 0;
            this.LabelDate.Text = "Date";
            // 
            // TextDate
            // 
            this.TextDate.Location = new System.Drawing.Point(368, 8);
            this.TextDate.Name = "TextDate";
            this.TextDate.ReadOnly = true;
            this.TextDate.Size = new System.Drawing.Size(104, 26);
            this.TextDate.TabIndex = 1;
            // 
            // TextTime
            // 
            this.TextTime.Location = new System.Drawing.Point(536, 8);
            this.TextTime.Name = "TextTime";
            this.TextTime.ReadOnly = true;
            this.TextTime.Size = new System.Drawing.Size(48, 26);
            this.TextTime.TabIndex = 3;
            // 
            // LabelTime
            // 
            this.LabelTime.AutoSize = true;
            this.LabelTime.Location = new System.Drawing.Point(488, 8);
            this.LabelTime.Name = "LabelTime";
            this.LabelTime.Size = new System.Drawing.Size(43, 20);
            this.LabelTime.TabIndex = 2;
            this.LabelTime.Text = "Time";
            // 
            // LabelPatrol
            // 
            this.LabelPatrol.AutoSize = true;
            this.LabelPatrol.Location = new System.Drawing.Point(8, 8);
            this.LabelPatrol.Name = "LabelPatrol";
            this.LabelPatrol.Size = new System.Drawing.Size(50, 20);
            this.LabelPatrol.TabIndex = 4;
            this.LabelPatrol.Text = "Patrol";
            // 
            // TextPatrol
            // 
            this.TextPatrol.Location = new System.Drawing.Point(64, 8);
            this.TextPatrol.MaxLength = 30;
            this.TextPatrol.Name = "TextPatrol";
            this.TextPatrol.Size = new System.Drawing.Size(240, 26);
            this.TextPatrol.TabIndex = 5;
            // 
            // FlowPanelItems
            // 
            this.FlowPanelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FlowPanelItems.AutoScroll = true;
            this.FlowPanelItems.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowPanelItems.Location = new System.Drawing.Point(8, 40);
            this.FlowPanelItems.Name = "FlowPanelItems";
            this.FlowPanelItems.Size = new System.Drawing.Size(1168, 456);
            this.FlowPanelItems.TabIndex = 6;
            this.FlowPanelItems.WrapContents = false;
            this.FlowPanelItems.Resize += new System.EventHandler(this.FlowPanelItems_Resize);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSave.Location = new System.Drawing.Point(936, 504);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(88, 40);
            this.ButtonSave.TabIndex = 7;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonExit
            // 
            this.ButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExit.Location = new System.Drawing.Point(1088, 504);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(88, 40);
            this.ButtonExit.TabIndex = 8;
            this.ButtonExit.Text = "Close";
            this.ButtonExit.UseVisualStyleBackColor = true;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // LabelCopy
            // 
            this.LabelCopy.AutoSize = true;
            this.LabelCopy.Location = new System.Drawing.Point(600, 8);
            this.LabelCopy.Name = "LabelCopy";
            this.LabelCopy.Size = new System.Drawing.Size(67, 20);
            this.LabelCopy.TabIndex = 9;
            this.LabelCopy.Text = "Copy To";
            // 
            // TextCopy
            // 
            this.TextCopy.Location = new System.Drawing.Point(672, 8);
            this.TextCopy.MaxLength = 30;
            this.TextCopy.Name = "TextCopy";
            this.TextCopy.Size = new System.Drawing.Size(240, 26);
            this.TextCopy.TabIndex = 10;
            // 
            // CalendarMain
            // 
            this.CalendarMain.Location = new System.Drawing.Point(936, 8);
            this.CalendarMain.MaxSelectionCount = 1;
            this.CalendarMain.Name = "CalendarMain";
            this.CalendarMain.TabIndex = 11;
            this.CalendarMain.Visible = false;
            this.CalendarMain.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.CalendarMain_DateSelected);
            this.CalendarMain.Leave += new System.EventHandler(this.CalendarMain_Leave);
            // 
            // fSpecificYard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 553);
            this.Controls.Add(this.CalendarMain);
            this.Controls.Add(this.TextCopy);
            this.Controls.Add(this.LabelCopy);
            this.Controls.Add(this.ButtonExit);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.FlowPanelItems);
            this.Controls.Add(this.TextPatrol);
            this.Controls.Add(this.LabelPatrol);
            this.Controls.Add(this.TextTime);
            this.Controls.Add(this.LabelTime);
            this.Controls.Add(this.TextDate);
            this.Controls.Add(this.LabelDate);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(4000, 3000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1201, 591);
            this.Name = "fSpecificYard";
            this.Text = "Patrol Yard/Facility Environmental Quality Control (Q.C.) Checklist";
            this.Load += new System.EventHandler(this.fSpecificYard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LabelDate;
        private System.Windows.Forms.TextBox TextDate;
        private System.Windows.Forms.TextBox TextTime;
        private System.Windows.Forms.Label LabelTime;
        private System.Windows.Forms.Label LabelPatrol;
        private System.Windows.Forms.TextBox TextPatrol;
        /// <summary>
        /// Holds one Panel per checklist category, stacked top to bottom; its Resize handler
        /// re-lays the columns inside each panel.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel FlowPanelItems;
        private System.Windows.Forms.Button ButtonSave;
        private System.Windows.Forms.Button ButtonExit;
        private System.Windows.Forms.Label LabelCopy;
        private System.Windows.Forms.TextBox TextCopy;
        /// <summary>
        /// Hidden until a checked date box is clicked; its Tag holds the TextBox it is editing.
        /// </summary>
        private System.Windows.Forms.MonthCalendar CalendarMain;

        #endregion

        #region fields

        /// <summary>
        /// Owning control; supplies the client name, camera capture and the image lists attached to
        /// item labels. It must be non-null, because the constructor reads cClient from it.
        /// </summary>
        private AssetControl Source = null;
        private string Client = "Clients";

        /// <summary>
        /// Filled by Common.LoadForm; when null, no item rows are built.
        /// </summary>
        private List<FormDetailSection> FormDetails = null;

        /// <summary>
        /// Inspection currently shown; replaced by LoadData when a saved inspection is opened.
        /// </summary>
        private YardData Data = null;
        /// <summary>
        /// True while the next save should create a new inspection with a fresh code and the
        /// current time; cleared after any save attempt or a successful load.
        /// </summary>
        private bool First;
        /// <summary>
        /// Set while PopS fills the controls, so that checking a date box does not pop up the
        /// calendar.
        /// </summary>
        private bool Updating;

        /// <summary>
        /// Message from the last failed save, shown in brackets by ButtonSave_Click.
        /// </summary>
        private string Error = "";
        /// <summary>
        /// Key of the inspection to reopen; an OpenDate of DateTime.MinValue means start a blank
        /// one.
        /// </summary>
        private int OpenCode = 0;
        private DateTime OpenDate = DateTime.MinValue;
        #endregion

        #region startup
        public fSpecificYard(AssetControl parent)
        {
            InitializeComponent();
            this.Source = parent;
            this.Client = this.Source.cClient;
        }

        /// <summary>
        /// Reopens the saved inspection of this code and date; DateTime.MinValue starts a new one.
        /// </summary>
        public fSpecificYard(AssetControl parent, int code, DateTime date) : this(parent)
        {
            this.OpenCode = code;
            this.OpenDate = date;
        }

        /// <summary>
        /// The rows must be built before PopS runs, because PopS finds its targets by walking the
        /// panels PrepareDetail creates.
        /// </summary>
        private void fSpecificYard_Load(object sender, EventArgs e)
        {
            Common.LoadForm((int)SpecificContol.Category.Yard, out this.FormDetails);
            this.PrepareDetail();

            DateTime d = DateTime.Now;

            this.TextDate.Text = d.ToString("MMM-dd-yyyy");
            this.TextTime.Text = d.ToString("HH:mm");

            this.Data = new YardData();
            // First is set before LoadData, which clears it on success; setting it after the load
            // would make the next save create a duplicate inspection instead of updating.
            this.First = true;
            this.Updating = false;
            // If the load fails, the blank Data and the current date and time stay in place, and
            // the form behaves as a new inspection.
            if (this.OpenDate != DateTime.MinValue && this.LoadData(this.OpenCode, this.OpenDate)) this.PopS();


            // Maximizing grows the fully anchored item panel, which raises its Resize event and
            // widens the rows to fit.
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region events
        /// <summary>
        /// Re-lays every category panel for the new width. Controls right of the first column keep
        /// their built spacing but shift right by (panel width − 1138). Non-bold first-column
        /// labels, which are the item names, take up the extra width.
        /// </summary>
        private void FlowPanelItems_Resize(object sender, EventArgs e) 
        {
            for (int i = 0; i < this.FlowPanelItems.Controls.Count; i++) if (this.FlowPanelItems.Controls[i] is Panel)
                    {
                Panel panel = (Panel)this.FlowPanelItems.Controls[i];
                // Same width formula PrepareDetail uses when it builds the panels.
                panel.Width = this.FlowPanelItems.Width-this.FlowPanelItems.Margin.All*2-24;
                for (int j = 0; j < panel.Controls.Count; j++)
                        {
                    Control c = panel.Controls[j];
                    if (c.Left > 10)
                    {
                        // MaximumSize.Width − TagX recovers the built left edge. With a panel
                        // width of 1338, the Req. checkbox built at 300 (MaximumSize width 10300)
                        // moves to 1338 − 1138 + 300 = 500.
                        c.Left = panel.Width - 1138 + (c.MaximumSize.Width - TagX);
                    }
                    else 
                    {
                        // Bold labels (category title and column headings) keep their width; an
                        // item label at panel width 1338 becomes 1338 − 838 = 500 wide.
                        if (!c.Font.Bold) c.Width = panel.Width - 838;
                    }
                        }
            }
            
            // Turns AutoScroll off, lets pending messages run, then turns it back on, so the panel
            // works out its scroll bars again after the rows change width.
            if (this.FlowPanelItems.HorizontalScroll.Visible)
            {
                this.FlowPanelItems.AutoScroll = false;
                System.Windows.Forms.Application.DoEvents();
                this.FlowPanelItems.AutoScroll = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the calendar, including after DateSelected moves focus to the
        /// text box. It commits the selected date to the box's Tag, which GetDateX reads, and to
        /// its displayed text, then hides the calendar.
        /// </summary>
        private void CalendarMain_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)this.CalendarMain.Tag;
            DateTime d = this.CalendarMain.SelectionStart;
            text.Tag = d;
            text.Text = d.ToString("MMM-dd-yyyy");

            this.CalendarMain.Visible = false;
            text.Focus();
        }

        /// <summary>
        /// Moving focus back to the text box makes the calendar lose focus, so CalendarMain_Leave
        /// does the actual store and hide.
        /// </summary>
        private void CalendarMain_DateSelected(object sender, DateRangeEventArgs e)
        {
            TextBox text = (TextBox)this.CalendarMain.Tag;
            text.Focus();
            text.Select(0, 0);
        }

        /// <summary>
        /// Double-clicking an item name hands that row's label to the owner to capture a camera
        /// image for the item.
        /// </summary>
        private void LabelItem_DoubleClick(object sender, EventArgs e)
        {
            Source.GetCameraImage((Label)sender);
        }

        /// <summary>
        /// Shows the Req. state as Yes or No next to the box.
        /// </summary>
        private void CheckRequired_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = (CheckBox)sender;

            if (check.Checked) check.Text = "Yes";
            else check.Text = "No";
        }

        /// <summary>
        /// Handles the small checkbox inside a date box built by QuickDateBox. Checking it makes
        /// the text box look editable and opens the calendar. Unchecking it clears the date and
        /// sets the Tag back to DateTime.MinValue, which means no date.
        /// </summary>
        private void CheckItemDate_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = (CheckBox)sender;
            // Index 1 is the text box, because QuickDateBox adds the checkbox first and the text
            // box second.
            TextBox text = (TextBox)(check.Parent.Controls[1]);

            if (check.Checked)
            {
                text.BackColor = System.Drawing.SystemColors.Window;
                if (!this.Updating) TextItemDate_Click(text, null);
            }
            else
            {
                text.BackColor = System.Drawing.SystemColors.ButtonFace;
                text.Text = "";
                text.Tag = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Opens the shared calendar beside a date box, but only when its checkbox is ticked. The
        /// box's top-right corner is converted from screen to form client coordinates; the
        /// calendar's right edge is lined up with it, and its top is pulled up so it cannot extend
        /// below the item panel.
        /// </summary>
        private void TextItemDate_Click(object sender, EventArgs e)
        {
            TextBox text = (TextBox)(sender);
            CheckBox check = (CheckBox)(text.Parent.Controls[0]);

            if (check.Checked)
            {
                Point p = text.PointToScreen(new Point(text.Width,0));
                Point q = this.PointToScreen(new Point(0, 0));

                p.X -= q.X;
                p.Y -= q.Y;

                int x, y;

                x = p.X-this.CalendarMain.Width;
                y = p.Y;

                if (y+this.CalendarMain.Height>this.FlowPanelItems.Top+this.FlowPanelItems.Height) y = this.FlowPanelItems.Top+this.FlowPanelItems.Height-this.CalendarMain.Height;

                // A box with no date yet opens the calendar on today.
                DateTime d = (DateTime)text.Tag;
                if (d == DateTime.MinValue) d = this.CalendarMain.TodayDate;

                this.CalendarMain.Location = new System.Drawing.Point(x, y);
                this.CalendarMain.SelectionStart = d;
                this.CalendarMain.SelectionEnd = d;
                this.CalendarMain.Visible = true;
                this.CalendarMain.Focus();
                // Records which box is being edited, so the Leave and DateSelected handlers write
                // to the right one.
                this.CalendarMain.Tag = text;
            }
        }

        /// <summary>
        /// The button is disabled during the save to block a second click while the database work
        /// runs.
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            this.ButtonSave.Enabled = false;
            if (this.SaveData(this.First)) NorleRio.Library.myMessageBox.Show("Patrol Yard Inspection Saved");
            else
            {
                string msg;
                if (this.Error.Length == 0) msg = "Error:  Unable to Save";
                else msg = "Error:  Unable to Save [" + this.Error + "]";

                NorleRio.Library.myMessageBox.Show(msg, "Error", MessageBoxIcon.Error);
            }
            // After the first attempt, whether it succeeded or failed, later saves reuse the same
            // code and date. SaveData's existence checks then choose between inserting and
            // updating each row.
            this.First = false;
            this.ButtonSave.Enabled = true;
        }

        /// <summary>
        /// Closing returns OK to whoever opened the form.
        /// </summary>
        private void ButtonExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region detail
        /// <summary>
        /// Builds the entry grid: for each category in each section, a panel with a bold title, a
        /// row of column headings and one row per item. Each item row adds exactly seven controls
        /// in this order: item label, Req. checkbox, description, inspector, action, resolved date
        /// box, initials. PopO and PopS depend on that order.
        /// </summary>
        private void PrepareDetail()
        {
            if (this.FormDetails == null) return;
            String[] labels = new string[] { "Item", "Req.?", "Description/Condition", "Insp. By", "Action", "Resolved", "Init." };
            // Column widths in pixels; their running total gives each column's left edge, so the
            // Req. column starts at 300 and the date column at 300+60+300+80+240 = 980.
            int[] widths = new int[] { 300, 60, 300, 80, 240, 120, 45 };
            // MaxLength for the text columns (indexes 2, 3, 4 and 6); the other entries are never
            // used as lengths.
            int[] sizes = new int[] { 0, 0, 128, 30, 128, 0, 10 };
            float size = this.Font.Size;

            foreach (FormDetailSection section in this.FormDetails)
                    {
                foreach (FormDetailCategory category in section.Parts)
                {
                    Panel panel = new Panel();
                    panel.Width = this.FlowPanelItems.Width - this.FlowPanelItems.Margin.All * 2 - 24;

                    Label label = this.QuickLabel(size * 1.25f, true, 0, 0, panel.Width - 2, category.Name);
                    panel.Controls.Add(label);

                    // Item rows start below the title plus an 8-pixel gap and the heading row.
                    int top = label.Height + 8;
                    int left = 0;

                    for (int h = 0; h < labels.Length; h++)
                    {
                        label = this.QuickLabel(size, true, top, left, widths[h] - 2, labels[h]);
                        panel.Controls.Add(label);
                        left += widths[h];
                    }
                    top += label.Height;

                    foreach (KeyValuePair<int, string> item in category.Items)
                    {
                        int code = item.Key;
                        left = 0;
                        label = this.QuickLabel(size, false, top, left, widths[0] - 2, item.Value);
                        label.DoubleClick += LabelItem_DoubleClick;
                        panel.Controls.Add(label);
                        left += widths[0];
                        
                        CheckBox check = new CheckBox();
                        check.Text = "No";
                        // Req. checkbox tag is code + 1·TagX, so it decodes to the item code in
                        // PopO and PopS.
                        check.Tag = code + TagX;
                        check.Top = top;
                        check.Left = left;
                        check.Width = widths[1] - 2;
                        check.CheckedChanged += new System.EventHandler(this.CheckRequired_CheckedChanged);
                        // Stores the built left edge for FlowPanelItems_Resize rather than
                        // limiting the size.
                        check.MaximumSize = new Size(TagX + left, TagX);
                        panel.Controls.Add(check);
                        left += widths[1];

                        TextBox textcontrol=null;
                        for (int h = 2; h < labels.Length; h++)
                        {
                            // Column 5 is the Resolved date, built as a checkbox-and-text panel
                            // instead of a plain text box.
                            if (h != 5)
                            {
                                textcontrol = new TextBox();
                                textcontrol.Size = new System.Drawing.Size(125, 23);
                                textcontrol.Tag = code + h * TagX;
                                textcontrol.Top = top;
                                textcontrol.Left = left;
                                textcontrol.Width = widths[h] - 2;
                                textcontrol.MaxLength = sizes[h];
                                textcontrol.MaximumSize = new Size(TagX + left, TagX);
                                panel.Controls.Add(textcontrol);
                            }
                            else
                            {
                                Panel quick = this.QuickDateBox(top,left, widths[h] - 2);
                                quick.Tag = code + h * TagX;
                                panel.Controls.Add(quick);
                            }

                            left += widths[h];
                        }
                        // The last column is always a text box, so textcontrol is set here; each
                        // row steps down by its height plus 8.
                        top += textcontrol.Height + 8;
                    }

                    // Panel height grows to fit all its rows.
                    panel.Height = top;
                    this.FlowPanelItems.Controls.Add(panel);
                }
            }
        }

        /// <summary>
        /// Makes a fixed-width label that truncates long text with an ellipsis. Bold forces the
        /// bold style; otherwise the label keeps its default style at the given size. Its built
        /// left edge is packed into MaximumSize like every other row control.
        /// </summary>
        private Label QuickLabel(float size, bool bold, int top, int left, int width, string text)
        {
            Label label = new Label();
            label.Font = new System.Drawing.Font(label.Font.FontFamily, size, bold ? System.Drawing.FontStyle.Bold : label.Font.Style);
            label.Text = text;
            label.AutoEllipsis = true;
            label.AutoSize = false;
            label.Top = top;
            label.Left = left;
            label.Width = width;
            label.MaximumSize = new Size(TagX + left, TagX);

            return label;
        }


        /// <summary>
        /// Builds the Resolved cell: a panel whose Controls[0] is the enable checkbox and
        /// Controls[1] a read-only text box. The text box's Tag holds the chosen DateTime, with
        /// DateTime.MinValue meaning none. GetDateX, SetDateX and both date handlers depend on
        /// these indexes.
        /// </summary>
        private Panel QuickDateBox(int top, int left, int width)
        {
            Panel panel = new Panel();
            CheckBox check = new CheckBox();
            TextBox text = new TextBox();

            check.Width = 16;
            check.CheckedChanged += new System.EventHandler(this.CheckItemDate_CheckedChanged);

            // Read-only so dates can only come from the calendar.
            text.ReadOnly = true;
            text.Tag = DateTime.MinValue;
            text.Left = check.Width;
            text.Width = width - check.Width;
            text.Click += new System.EventHandler(this.TextItemDate_Click);

            panel.Controls.Add(check);
            panel.Controls.Add(text);
            panel.Top = top;
            panel.Left = left;
            panel.Height = text.Height + 4;
            panel.Width = width;
            panel.MaximumSize = new Size(TagX + left, TagX);

            return panel;
        }

        /// <summary>
        /// Returns the date kept in the text box Tag; DateTime.MinValue when unchecked or never
        /// set.
        /// </summary>
        private DateTime GetDateX(Panel control)
        {
            return (DateTime)control.Controls[1].Tag;
        }

        /// <summary>
        /// Changing checkbox.Checked raises CheckItemDate_CheckedChanged. PopS sets Updating first
        /// so that this does not open the calendar, and the text and Tag are then set here
        /// directly.
        /// </summary>
        private void SetDateX(Panel control, DateTime date)
        {
            CheckBox checkbox = (CheckBox)control.Controls[0];
            TextBox textbox = (TextBox)control.Controls[1];

            if (date == DateTime.MinValue)
            {
                checkbox.Checked = false;
                textbox.BackColor = System.Drawing.SystemColors.ButtonFace;
                textbox.Text = "";
            }
            else
            {
                checkbox.Checked = true;
                textbox.BackColor = System.Drawing.SystemColors.Window;
                textbox.Text = date.ToString("MMM-dd-yyyy");
            }
            textbox.Tag = date;
        }
        #endregion

        #region data
        /// <summary>
        /// Copies the screen into Data, rebuilding Items from scratch. Each item row is found by
        /// its Req. checkbox, which is the only CheckBox placed directly in a category panel, since
        /// the date checkboxes sit in nested panels. The row's other controls are read at fixed
        /// offsets from it.
        /// </summary>
        private void PopO()
        {
            if (this.Data == null) return;
            this.Data.Patrol = this.TextPatrol.Text;
            this.Data.Copy = this.TextCopy.Text;
            this.Data.Items.Clear();

            foreach (Control control in this.FlowPanelItems.Controls) if (control is Panel)
                    {
                    Panel panel=(Panel)control;
                    for (int j = 0; j < panel.Controls.Count; j++) if (panel.Controls[j] is CheckBox)
                        {
                        // j > 0 guarantees a label at j−1, and j+5 < Count guarantees the initials
                        // box exists, so the fixed offsets stay in range.
                        if (j>0 && j+5<panel.Controls.Count)
                        {
                                int code = (int)panel.Controls[j].Tag;
                                // Removes the column multiplier: tag 10037 becomes item code 37.
                                code %= TagX;
                                ItemData data = new ItemData();
                                data.Code = code;
                                data.Required = ((CheckBox)panel.Controls[j]).Checked;
                                data.Note = ((TextBox)panel.Controls[j + 1]).Text;
                                data.Inspector = ((TextBox)panel.Controls[j + 2]).Text;
                                data.Action = ((TextBox)panel.Controls[j + 3]).Text;
                                data.Done = this.GetDateX((Panel)panel.Controls[j + 4]);
                                data.Initials = ((TextBox)panel.Controls[j + 5]).Text;
                                // The item's images are taken from its name label through the
                                // owner, the same label the double-click camera capture uses.
                                data.Images = this.Source.GetImages((Label)panel.Controls[j-1]);
                                this.Data.Items.Add(data);
                        }
                    }
                }
        }

        /// <summary>
        /// Copies Data onto the screen, walking rows the same way PopO does. Items with no saved
        /// record are reset to blank values from a fresh ItemData, which also puts a null image
        /// list on the label Tag.
        /// </summary>
        private void PopS()
        {
            if (this.Data == null) return;
            this.TextPatrol.Text = this.Data.Patrol;
            this.TextDate.Text = this.Data.Date.ToString("MMM-dd-yyyy");
            this.TextTime.Text = this.Data.Date.ToString("HH:mm");
            this.TextCopy.Text = this.Data.Copy;
            // Suppresses the calendar pop-up while SetDateX ticks date checkboxes.
            this.Updating = true;

            foreach (Control control in this.FlowPanelItems.Controls) if (control is Panel)
                {
                    Panel panel = (Panel)control;
                    for (int j = 0; j < panel.Controls.Count; j++) if (panel.Controls[j] is CheckBox)
                                {
                        if (j > 0 && j + 5 < panel.Controls.Count)
                        {
                                    int code = (int)panel.Controls[j].Tag;
                                    code %= TagX;
                                    ItemData data = this.FindItem(code);
                                    if (data == null) data = new ItemData();

                                    ((CheckBox)panel.Controls[j]).Checked = data.Required;
                                    ((TextBox)panel.Controls[j + 1]).Text = data.Note;
                                    ((TextBox)panel.Controls[j + 2]).Text = data.Inspector;
                                    ((TextBox)panel.Controls[j + 3]).Text = data.Action;
                                    this.SetDateX((Panel)panel.Controls[j + 4], data.Done);
                                    ((TextBox)panel.Controls[j + 5]).Text = data.Initials;
                                    ((Label)panel.Controls[j - 1]).Tag = data.Images;
                        }
                    }
                }

            this.Updating = false;
        }

        /// <summary>
        /// Linear search; returns the first item with the code, or null.
        /// </summary>
        private ItemData FindItem(int code)
        {
            foreach (ItemData item in this.Data.Items) if (item.Code == code) return item;
            return null;
        }

        /// <summary>
        /// Writes Data to the client database and returns true only if the header, every item write
        /// and every image save succeed. When init is true a new code and timestamp are assigned
        /// and every row is inserted. Otherwise a COUNT query per row decides between insert and
        /// update, and a failed count query falls back to insert. Exceptions are caught and their
        /// message is kept in Error.
        /// </summary>
        private bool SaveData(bool init)
        {
            if (this.Data == null) return false;
            if (init)
            {
                this.Data.Code = NorleRio.Registration.UniqueId;
                this.Data.Date = DateTime.Now;
            }
            this.PopO();
            this.Error = "";
            bool success = false;

            String wherestr="", sql;
            bool b, bok;

            NorleRio.SqlStmt sb = NorleRio.Library.Database.GetClientStmt(Client);
            try
            {
                NorleRio.SqlHelper sh = new NorleRio.SqlHelper();

                // Header rows are keyed by code and date; the same clause, extended with issue,
                // keys the item rows.
                wherestr = " WHERE uni_code = @codex AND date = @datex";
                bok = true;
                if (!init)
                {
                    sql = "SELECT COUNT(*) AS amount FROM inspection_yard" + wherestr;
                    sb.Add("codex", this.Data.Code); sb.Add("datex", this.Data.Date);
                    b = sb.DoSQL(sql);
                    if (b)
                    {
                        bok = sb.ifetch("amount") < 1;
                    }
                    sb.Clear();
                }

                // New row: the key columns go in as values. Existing row: the keys become the
                // WHERE parameters appended after BuildCmd.
                if (bok)
                {
                    sh.Add("uni_code", this.Data.Code);
                    // The date is written as text with milliseconds, at the same precision the
                    // lookup parameters are compared against.
                    sh.Add("date", this.Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                }
                else
                {
                    sb.Add("codex", this.Data.Code); sb.Add("datex", this.Data.Date);
                }
                sh.Add("patrol", this.Data.Patrol);
                sh.Add("copy", this.Data.Copy);

                sql = sh.BuildCmd("inspection_yard", bok);
                if (!bok) sql += wherestr;

                // The header result seeds success; item and image failures can only turn it false.
                success = b = sb.DoSQL(sql);
                sh.Clear();
                sb.Clear();

                wherestr += " AND issue = @issux";
                for (int i = 0; i < this.Data.Items.Count; i++)
                {
                    // Items with nothing entered and no images are skipped, so empty rows are
                    // never written; a row an earlier save stored is still updated, so a cleared
                    // item is cleared in the database too.
                    bool empty = !this.Data.Items[i].Required && this.Data.Items[i].Note.Trim().Length < 1 && this.Data.Items[i].Inspector.Trim().Length < 1 && this.Data.Items[i].Action.Trim().Length < 1 && this.Data.Items[i].Done == DateTime.MinValue && this.Data.Items[i].Initials.Trim().Length < 1 && this.Data.Items[i].Images.Count == 0;

                    bok = true;
                    if (!init)
                    {
                        sql = "SELECT COUNT(*) AS amount FROM inspection_yard_item" + wherestr;
                        sb.Add("codex", this.Data.Code); sb.Add("datex", this.Data.Date); sb.Add("issux", this.Data.Items[i].Code);
                        b = sb.DoSQL(sql);
                        if (b)
                        {
                            bok = sb.ifetch("amount") < 1;
                        }
                        sb.Clear();
                    }
                    if (bok && empty) continue;

                    if (bok)
                    {
                        sh.Add("uni_code", this.Data.Code);
                        sh.Add("date", this.Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        sh.Add("issue", this.Data.Items[i].Code);
                    }
                    else
                    {
                        sb.Add("codex", this.Data.Code); sb.Add("datex", this.Data.Date); sb.Add("issux", this.Data.Items[i].Code);
                    }
                    sh.Add("required", this.Data.Items[i].Required);
                    sh.Add("note", this.Data.Items[i].Note);
                    sh.Add("inspector", this.Data.Items[i].Inspector);
                    sh.Add("action", this.Data.Items[i].Action);
                    sh.Add("done", this.Data.Items[i].Done);
                    sh.Add("init", this.Data.Items[i].Initials);

                    sql = sh.BuildCmd("inspection_yard_item", bok);
                    if (!bok) sql += wherestr;

                    b = sb.DoSQL(sql);
                    if (success) success = b;
                    sh.Clear();
                    sb.Clear();

                    // Images are saved after the row, for every item including those skipped as
                    // empty; only when the save succeeds are they marked through MarkImages.
                    if (Main.InspectionsControl.SaveImages(this.Data.Code, this.Data.Date, this.Data.Items[i].Code, this.Data.Items[i].Images)) Main.InspectionsControl.MarkImages(ref this.Data.Items[i].Images);
                    else
                    {
                        success = false;
                        // This text is kept only if no later exception replaces it.
                        this.Error = "Saved, except for some images.";
                    }
                }

            }
            catch (Exception ex)
            {
                // Any database or image exception ends the save early, and the message is shown to
                // the user.
                this.Error = ex.Message;
                success = false;
            }
            finally
            {
                sb.Close();
                sb = null;
            }

            return success;
        }

        /// <summary>
        /// Reads one inspection header and all its item rows into a new Data, loading each item's
        /// images. It returns false when the header query returns nothing. There is no catch, so an
        /// exception reaches fSpecificYard_Load, while the finally still closes the statement.
        /// </summary>
        private bool LoadData(int code, DateTime date)
        {
            bool b;
            String sql;

            NorleRio.SqlStmt sb = NorleRio.Library.Database.GetClientStmt(Client);
            try
            {
                sql = "SELECT * FROM inspection_yard WHERE uni_code = @code AND date = @date";
                sb.Add("code", code); sb.Add("date", date);
                b = sb.DoSQL(sql);
                if (b)
                {
                    this.Data = new YardData();
                    this.Data.Code = sb.ifetch("uni_code");
                    this.Data.Date = sb.dtfetch("date");
                    this.Data.Patrol = sb.fetch("patrol");
                    this.Data.Copy = sb.fetch("copy");
                }
                else
                {
                    // Returning here leaves Data and First unchanged; the finally block still
                    // closes the statement.
                    return false;
                }
                sb.Clear();

                // Items come back ordered by issue code; DoSQL positions on the first row and
                // dbSkip advances, returning false after the last.
                sql = "SELECT * FROM inspection_yard_item WHERE uni_code = @code AND date = @date ORDER BY issue";
                sb.Add("code", code); sb.Add("date", date);
                b = sb.DoSQL(sql);
                while (b)
                {
                    ItemData item = new ItemData();
                    item.Code = sb.ifetch("issue");
                    item.Required = sb.tfetch("required");
                    item.Note = sb.fetch("note");
                    item.Inspector = sb.fetch("inspector");
                    item.Action = sb.fetch("action");
                    item.Done = sb.dtfetch("done");
                    item.Initials = sb.fetch("init");
                    Main.InspectionsControl.LoadImages(code, date, item.Code, ref item.Images);
                    this.Data.Items.Add(item);

                    b = sb.dbSkip();
                }

            }
            finally
            {
                sb.Close();
                sb = null;
            }

            // A loaded inspection is already stored, so saves must update it under its existing
            // code and date rather than create a new one.
            this.First = false;
            return true;
        }

        /// <summary>
        /// In-memory copy of one inspection header and its item list; Code and Date together are
        /// the database key.
        /// </summary>
        private class YardData
        {
            public int Code = 0;
            public DateTime Date = DateTime.MinValue;
            public string Patrol = "";
            public string Copy = "";
            public double Latitude = 0.0;
            public double Longitude = 0.0;

            public List<ItemData> Items = new List<ItemData>();

            public YardData() { }
        }

        /// <summary>
        /// One checklist item's entries, keyed by its item code within the inspection. Done is
        /// DateTime.MinValue when no resolved date is set.
        /// </summary>
        private class ItemData
        {
            public int Code = 0;
            public bool Required = false;
            public string Note = "";
            public string Inspector = "";
            public string Action = "";
            public DateTime Done = DateTime.MinValue;
            public string Initials = "";
            /// <summary>
            /// Null until filled by LoadImages or by the owner's GetImages in PopO.
            /// </summary>
            public List<Bitmap> Images = null;

            public ItemData() { }
        }
        #endregion
    }
}
