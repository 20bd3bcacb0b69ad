/*
 * Builds themed Rad controls for forms laid out at run time (labels, text boxes, buttons, check or
 * radio toggles and grouped toggle sets), sizing most of them from the pixel size of their text
 * measured with the control's own font and naming each with a prefix plus its tab index. All
 * toggles share one static image list whose four images mark radio and checkbox off and on, and
 * one handler that swaps those images and switches off sibling radios in the enclosing group box.
 * myMessageBox builds a plain WinForms dialog in code for messages, yes/no questions and text
 * input, shown modally or left open and handed back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using NorleRio;

namespace NorleRio.Library
{
    public class myControls
    {

        /// <summary>
        /// Each prefix is joined with the tab index, so generated names are unique only while
        /// callers hand out distinct tab indexes; the toggle handler tells a button apart from its
        /// siblings by comparing these names.
        /// </summary>
        public const string LABEL_NAME_PFX = "rl_auto_";
        public const string TEXTBOX_NAME_PFX = "rtxt_auto_";
        public const string BUTTON_NAME_PFX = "rb_auto_";
        public const string PANEL_NAME_PFX = "rpnl_auto_";
        public const string TOGGLEBTN_NAME_PFX = "rtb_auto_";
        public const string GROUPBOX_NAME_PFX = "rgb_auto_";

        /// <summary>
        /// Shared by every toggle from newCheckRadio; image indexes 0 and 1 are radio off and on, 2
        /// and 3 checkbox off and on, and the toggle handler's arithmetic depends on that order.
        /// </summary>
        private static ImageList ChkRadImages = null;
        /// <summary>
        /// Doubles each ampersand so the text shows a literal "&amp;" instead of turning the next
        /// character into an underlined mnemonic, e.g. "Save &amp; Exit" becomes "Save &amp;&amp;
        /// Exit".
        /// </summary>
        public static string FixUpLbl(string Value)
        {
            return
                Value.Replace("&", "&&");
        }
        /// <summary>
        /// Runs once before first use of the class, loading the image stream from the library
        /// resources and naming the four images in the index order the toggle code expects.
        /// </summary>
        static myControls()
        {
            ChkRadImages = new ImageList();
            ChkRadImages.ImageStream = libResource.ChkRadImages_ImageStream;
            ChkRadImages.TransparentColor = Color.Transparent;
            ChkRadImages.Images.SetKeyName(0, "rbutton_off.png");
            ChkRadImages.Images.SetKeyName(1, "rbutton_on.png");
            ChkRadImages.Images.SetKeyName(2, "checkbox_off.png");
            ChkRadImages.Images.SetKeyName(3, "checkbox_on.png");
        }
        public static int getWidth(Control ctrl, string Text)
        {
            return
                getSize(ctrl, Text).Width;
        }
        /// <summary>
        /// Measures with a Graphics created from the control itself, so the result follows that
        /// control's font and device; ToSize truncates the fractional measurement and the Graphics
        /// is disposed right after.
        /// </summary>
        public static Size getSize(Control ctrl, string Text)
        {
            Size res;
            using (Graphics G = ctrl.CreateGraphics())
                res = G.MeasureString(Text, ctrl.Font).ToSize();
            return res;
        }
        /// <summary>
        /// Width is the measured text plus 5 pixels, so a label with new text keeps its old size
        /// unless it is rebuilt; it is excluded from tab stops but still gets the tab index for its
        /// name.
        /// </summary>
        public static RadLabel newLabel(int left, int top, string Text, string theme, int ti)
        {
            RadLabel label = new RadLabel();
            label.BeginInit();
            try
            {
                label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                label.Name = LABEL_NAME_PFX + ti.ToString();
                label.Text = Text;
                label.Location = new Point(left, top);
                label.ThemeName = theme;

                Size s = getSize(label, Text);
                label.Size = new Size(s.Width + 5, s.Height);
                label.TabIndex = ti;
                label.TabStop = false;
            }
            finally
            {
                label.EndInit();
            }
            return label;
        }
        /// <summary>
        /// The width argument counts characters, not pixels; multiLine only changes the height,
        /// which becomes three text lines instead of one.
        /// </summary>
        public static RadTextBox newTextBox(int left, int top, int width, bool multiLine, string theme, int ti)
        {
            RadTextBox textBox = new RadTextBox();
            textBox.BeginInit();
            try
            {
                textBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                textBox.Location = new Point(left, top);
                // Multiline is true while the size is set and is replaced by the requested mode
                // only afterwards.
                textBox.Multiline = true;
                textBox.Name = TEXTBOX_NAME_PFX + ti.ToString();
                textBox.ThemeName = theme;
                textBox.RootElement.StretchVertically = true;
                // Sizing uses a run of width plus one X characters; for width 10 that is 11 X's
                // measured in the font set above, plus 8 pixels, and a height of (measured height
                // + 3), times 3 when multiline.
                Size s = getSize(textBox, new string('X', width + 1));
                textBox.Size = new Size(s.Width + 8, (s.Height + 3) * (multiLine ? 3 : 1));
                textBox.Multiline = multiLine;
                textBox.TabIndex = ti;
                textBox.TabStop = true;
            }
            finally
            {
                textBox.EndInit();
            }
            return textBox;
        }
        /// <summary>
        /// Width and height act as minimums: the button grows to fit its text but never shrinks
        /// below the requested size, and is then passed to myGraphics.ScaleControl in Height mode.
        /// </summary>
        public static RadButton newButton(int left, int top, int width, int height, string Text, string theme, int ti)
        {
            RadButton button = new RadButton();
            button.BeginInit();
            try
            {
                button.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                button.Name = BUTTON_NAME_PFX + ti.ToString();
                button.Padding = new Padding(3, 8, 0, 8);
                button.Location = new Point(left, top);
                button.ThemeName = theme;
                button.RootElement.Padding = new Padding(3, 8, 0, 8);
                Size s = getSize(button, Text);
                button.Size = new Size(Math.Max(s.Width, width), Math.Max(s.Height, height));
                myGraphics.ScaleControl(button, myGraphics.scaleMode.Height);

                button.TabIndex = ti;
                // Set after sizing, so measurement uses the raw text while the displayed text has
                // its ampersands doubled.
                button.Text = myControls.FixUpLbl(Text);
            }
            finally
            {
                button.EndInit();
            }
            return button;
        }
        /// <summary>
        /// Handles every toggle from newCheckRadio; the current image index tells a radio (0 or 1)
        /// from a checkbox (2 or 3), so the index must stay in that range.
        /// </summary>
        private static void rtbToggleButtons_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            RadToggleButton item = (RadToggleButton)sender;
            // Picks the off image of the same kind, and the On branch adds one; e.g. a checkbox at
            // index 2 switched on ends at 3, and switched off returns to 2.
            int offImage = item.ImageIndex <= 1 ? 0 : 2;
            if (item.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                offImage++;
                // For a radio switched on, every other button in the parent is set Off, which
                // raises this handler for each of them and resets its image to 0. This assumes the
                // parent is a RadGroupBox holding only toggle buttons, as CreateChks builds; any
                // other control in it makes the cast throw.
                if (item.ImageIndex <= 1)
                {
                    RadGroupBox grp = (RadGroupBox)item.Parent;
                    foreach (Control ctrl in grp.Controls)
                        if (((RadToggleButton)ctrl).Name != item.Name)
                            ((RadToggleButton)ctrl).ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
            }
            item.ImageIndex = offImage;
        }

        /// <summary>
        /// radio chooses the starting image (0 radio off, 2 checkbox off), and that choice is all
        /// that later tells the shared handler which behaviour to apply.
        /// </summary>
        public static RadToggleButton newCheckRadio(int left, int top, string label, bool radio, string theme, int ti)
        {
            RadToggleButton toggle = new RadToggleButton();
            toggle.BeginInit();
            try
            {
                toggle.BackColor = Color.Transparent;
                toggle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                toggle.ImageList = myControls.ChkRadImages;
                toggle.ImageIndex = radio ? 0 : 2;
                toggle.Location = new Point(left, top);
                toggle.Name = TOGGLEBTN_NAME_PFX + ti.ToString();
                toggle.Padding = new Padding(3, 8, 0, 8);
                toggle.ThemeName = theme;
                toggle.RootElement.Padding = new Padding(3, 8, 0, 8);
                Size s = getSize(toggle, label);
                // The extra 32 pixels leave room for the image placed before the text; the height
                // is at least what myGraphics.AdjustXY returns for 40.
                toggle.Size = new Size(s.Width + 32, Math.Max(s.Height, myGraphics.AdjustXY(40)));
                toggle.TabIndex = ti;
                toggle.Text = label;
                toggle.TextImageRelation = TextImageRelation.ImageBeforeText;
                toggle.ToggleStateChanged +=new StateChangedEventHandler(rtbToggleButtons_ToggleStateChanged);
            }
            finally
            {
                toggle.EndInit();
            }
            return toggle;
        }

        /// <summary>
        /// items is a semicolon list of captions; multi gives checkboxes, otherwise radios that
        /// exclude one another. ti is advanced past every control made: with ti 5 and "A;B;C" the
        /// group gets 5, the toggles 6, 7 and 8, and ti ends at 9.
        /// </summary>
        public static RadGroupBox CreateChks(string label, string items, bool multi, bool vertical, string theme, ref int ti)
        {
            RadGroupBox groupBox = new RadGroupBox();
            groupBox.SuspendLayout();
            try
            {
                myGraphics.ChkFactor(groupBox);
                groupBox.AccessibleRole = AccessibleRole.Grouping;
                groupBox.AutoSize = false;
                groupBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                groupBox.FooterImageIndex = -1;
                groupBox.FooterImageKey = string.Empty;
                groupBox.HeaderImageIndex = -1;
                groupBox.HeaderImageKey = string.Empty;
                groupBox.HeaderMargin = new Padding(0);
                groupBox.HeaderText = label;
                groupBox.Text = label;
                groupBox.Name = GROUPBOX_NAME_PFX + ti.ToString();
                groupBox.TabIndex = ti++;
                groupBox.Padding = new Padding(2, 18, 2, 2);
                groupBox.RootElement.Padding = new Padding(2, 18, 2, 2);
                groupBox.ThemeName = theme;

                int maxHeight = 0, maxWidth = 0,left = 8,top = myGraphics.AdjustXY(28);

                // Split keeps empty entries, so an empty string or a trailing semicolon still
                // yields a toggle with empty text.
                string[] itemTexts = items.Split(new char[] { ';' });
                foreach (string item in itemTexts)
                {
                    RadToggleButton newCtrl = myControls.newCheckRadio(left, top, item, !multi, theme, ti++);
                  
                    groupBox.Controls.Add(newCtrl);
                    maxHeight = Math.Max(maxHeight, newCtrl.Height);
                    if (vertical)
                    {
                        top += newCtrl.Height + 8;
                        maxWidth = Math.Max(maxWidth, newCtrl.Width);
                    }
                    else
                        left += newCtrl.Width + 8;

                    
                }
                // Vertical sets width from the widest toggle plus 12 and height from the running
                // top plus 8; horizontal keeps the running left as width and adds the AdjustXY(40)
                // value to the tallest toggle. Five more pixels are then added to the width.
                if (vertical)
                {
                    left = maxWidth + 12;
                    maxHeight = top + 8;
                }
                else
                    maxHeight += myGraphics.AdjustXY(40);
                groupBox.Size = new Size(left + 5, maxHeight);

            }
            finally
            {
                groupBox.ResumeLayout();
            }
            return groupBox;
        }

    }

    /// <summary>
    /// Builds every dialog in code; all public overloads funnel into the private GetInput with one
    /// of the mode constants below.
    /// </summary>
    public class myMessageBox
    {
        /// <summary>
        /// Modes: NO_INPUT shows only OK, INPUT and INPUT_MULTI add a text box and Cancel, YES_NO
        /// relabels the two buttons, and the NO_WAIT modes show the form without blocking.
        /// </summary>
        public const int NO_INPUT = 0;
        public const int INPUT = 1;
        public const int YES_NO = 2;
        public const int NO_WAIT = 3;
        public const int NO_WAIT_WBTN = 4;
        public const int INPUT_MULTI = 5;

        public static void Show(string promptText)
        {
            Show(promptText, "Message");
        }
        /// <summary>
        /// Returns the open form so the caller can close it later; with hideButton there is no OK
        /// button, otherwise OK closes the form.
        /// </summary>
        public static Form Show(string promptText, bool hideButton)
        {
            string StrVal = string.Empty;
            Form f = null;
            GetInput("Message", promptText, ref StrVal, hideButton ? NO_WAIT : NO_WAIT_WBTN, MessageBoxIcon.Information, ref f);
            return f;
        }
        public static void Show(string promptText, string title)
        {
            Show(promptText, title, MessageBoxIcon.None);
        }
        public static DialogResult Show(string promptText, string title, MessageBoxIcon mbi)
        {
            return Show(promptText, title, MessageBoxButtons.OK, mbi);
        }
        public static DialogResult Show(string promptText, string title, MessageBoxButtons mbb)
        {
            return Show(promptText, title, mbb, MessageBoxIcon.None);
        }
        /// <summary>
        /// Only YesNo is recognised; any other button set falls back to a single OK button.
        /// </summary>
        public static DialogResult Show(string promptText, string title, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            string StrVal = string.Empty;
            Form f = null;
            return GetInput(title, promptText, ref StrVal, mbb == MessageBoxButtons.YesNo ? YES_NO : NO_INPUT, mbi, ref f);
        }

        public static DialogResult GetInput(string title, string promptText, ref string value)
        {
            Form f = null;
            return GetInput(title, promptText, ref value, INPUT, MessageBoxIcon.None,ref f);
        }
        public static DialogResult GetInput(string title, string promptText, bool multiline, ref string value)
        {
            Form f = null;
            return GetInput(title, promptText, ref value, multiline ? INPUT_MULTI : INPUT, MessageBoxIcon.None, ref f);
        }
        /// <summary>
        /// Always multiline; the given size replaces the text box size, and an empty Size keeps the
        /// default.
        /// </summary>
        public static DialogResult GetInput(string title, string promptText, System.Drawing.Size size, ref string value)
        {
            Form f = null;
            return GetInput(title, promptText, ref value, INPUT_MULTI, MessageBoxIcon.None, ref f, size);
        }
        private static DialogResult GetInput(string title, string promptText, ref string value, int InputMode, MessageBoxIcon mbi,ref Form frm)
        {
            return GetInput(title, promptText, ref value, InputMode, mbi, ref frm, new Size());
        }

        /// <summary>
        /// Lays out icon, prompt, optional text box and buttons top to bottom and right to left,
        /// then shows the form modally or not. value goes into the text box first and is read back
        /// afterwards, so it comes back unchanged in modes without a text box.
        /// </summary>
        private static DialogResult GetInput(string title, string promptText, ref string value, int InputMode, MessageBoxIcon mbi,ref Form frm, Size size)
        {
            DialogResult dialogResult = DialogResult.Cancel;
            Form frmdlg = new Form();
            try
            {
                frmdlg.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular);
                frmdlg.Text = title;
                int promptLeft = 15;
                PictureBox picIcon=null;
                // The icon appears only for non-input modes with an icon set; the prompt then
                // moves 42 pixels right, past the 40-pixel icon.
                if (!(mbi == MessageBoxIcon.None || InputMode == INPUT || InputMode == INPUT_MULTI))
                {
                    Icon sysIcon = null;
                    switch (mbi)
                    {
                        case MessageBoxIcon.Warning: // same as Exclamation
                            sysIcon = SystemIcons.Exclamation;
                            break;
                        case MessageBoxIcon.Information: // same as Asterisk
                            sysIcon = SystemIcons.Information;
                            break;
                        case MessageBoxIcon.Error: // same as Hand
                            sysIcon = SystemIcons.Error;
                            break;
                        case MessageBoxIcon.Question:
                            sysIcon = SystemIcons.Question;
                            break;
                    }
                    picIcon = new PictureBox();
                    picIcon.Top = 9;
                    picIcon.Left = promptLeft;
                    promptLeft += 42;
                    picIcon.Width = 40;
                    picIcon.Height = 40;
                    picIcon.SizeMode = PictureBoxSizeMode.StretchImage;
                    picIcon.Image = sysIcon.ToBitmap();
                }
                    
                Label lblPrompt = new Label();
                TextBox txtInput = new TextBox();
                Button btnOK = new Button();
                Button btnCancel = new Button();

                btnOK.Name = "btnOK";
                btnCancel.Name = "btnCancel";

                // The prompt auto-sizes, wrapping at 420 pixels wide and never narrower than 200.
                lblPrompt.MaximumSize = new Size(420, 0);
                lblPrompt.MinimumSize = new Size(200, 20);
                lblPrompt.AutoSize = true;
                lblPrompt.Top = 9;
                lblPrompt.Left = promptLeft;
                lblPrompt.Text = promptText;

                txtInput.Text = value;

                if (InputMode == YES_NO)
                {
                    btnOK.Text = "Yes";
                    btnCancel.Text = "No";
                    btnOK.DialogResult = DialogResult.Yes;
                    btnCancel.DialogResult = DialogResult.No;
                }
                else
                {
                    btnOK.Text = "OK";
                    btnCancel.Text = "Cancel";
                    btnOK.DialogResult = DialogResult.OK;
                    btnCancel.DialogResult = DialogResult.Cancel;
                }

                // Order matters for layout: the label sets the top and right edge, the text box
                // goes below it, and buttons are placed right to left, so the first button listed
                // ends up rightmost.
                Control[] CtrlCol;
                switch (InputMode)
                {
                    case INPUT:
                    case INPUT_MULTI:
                        CtrlCol = new Control[4] { lblPrompt, txtInput, btnCancel, btnOK };
                        break;
                    case YES_NO:
                        CtrlCol = new Control[3] { lblPrompt, btnCancel, btnOK };
                        break;
                    default:
                        CtrlCol = new Control[2] { lblPrompt, btnOK };
                        break;
                }

                if (picIcon != null)
                    frmdlg.Controls.Add(picIcon);
                frmdlg.Controls.AddRange(CtrlCol);


                Button rightmostButton = null;
                int tTOP = 0;
                int rt = 0;
                foreach (Control cntrl in CtrlCol)
                {
                    myGraphics.ScaleControl(cntrl);

                    if (cntrl is Label)
                    {
                        tTOP = cntrl.Bottom;
                        rt = cntrl.Right;
                    }
                    if (cntrl is TextBox)
                    {
                        // The text box is fixed at x 15 and 270 wide (right edge 285) and widens
                        // the right edge used for buttons if it reaches past the prompt.
                        cntrl.SetBounds(15, tTOP + 4, 270, 26);
                        if (InputMode == INPUT_MULTI)
                        {
                            if (size.IsEmpty)
                                cntrl.Height = 74;
                            else
                                cntrl.Size = size;
                            ((TextBox)cntrl).Multiline = true;
                        }
                        tTOP = cntrl.Bottom;
                        rt = Math.Max(cntrl.Right, rt);
                    }



                    if (cntrl is Button)
                    {
                        if (rightmostButton == null)
                            rightmostButton = ((Button)cntrl);
                        // Each button is 75 wide and sits 4 pixels left of the current right edge;
                        // with a right edge of 300, Cancel spans 221 to 296 and OK then spans 142
                        // to 217.
                        cntrl.SetBounds(228, tTOP + 10, 75, 40);
                        cntrl.Left = rt - (cntrl.Width + 4);
                        rt = cntrl.Left;
                    }
                }


                // The client area is sized from the first, rightmost button plus a 10-pixel
                // margin.
                frmdlg.ClientSize = new Size(rightmostButton.Right + 10, rightmostButton.Bottom + 10);
                // Escape maps to Cancel or No only where that button is shown; Enter always
                // triggers the first button, OK or Yes.
                if (CtrlCol.Contains(btnCancel))
                    frmdlg.CancelButton = btnCancel;
                frmdlg.AcceptButton = btnOK;
                frmdlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmdlg.StartPosition = FormStartPosition.CenterScreen;
                frmdlg.MinimizeBox = false;
                frmdlg.MaximizeBox = false;
                frmdlg.ShowInTaskbar = false;
                frmdlg.TopMost = true;

                // Non-modal modes return Ignore at once and hand the form out through frm, leaving
                // the caller to close it.
                if (InputMode == NO_WAIT || InputMode == NO_WAIT_WBTN)
                {
                    dialogResult = DialogResult.Ignore;
                    if (InputMode == NO_WAIT_WBTN)
                        btnOK.Click += new EventHandler(buttonOk_Click);
                    else
                        btnOK.Visible = false;
                    frmdlg.Show();
                    frm = frmdlg;
                }
                else
                    dialogResult = frmdlg.ShowDialog();
                value = txtInput.Text;
            }
            finally
            {
                // Only modal forms are disposed here; a non-modal form must stay alive because it
                // is still on screen.
                if (InputMode != NO_WAIT && InputMode != NO_WAIT_WBTN)
                {
                    frmdlg.Dispose();
                    frmdlg = null;
                }
            }
            return dialogResult;
        }

        /// <summary>
        /// Closes the form holding the OK button, used only in NO_WAIT_WBTN mode where no modal
        /// loop ends the dialog.
        /// </summary>
        private static void buttonOk_Click(object sender, System.EventArgs e)
        {
            ((Form)((Button)sender).Parent).Close();
        }
    }


}
