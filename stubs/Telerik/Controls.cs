// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): RadButton, RadLabel, RadTextBox,
// RadToggleButton, RadGroupBox, RadScrollablePanel and RadRotator, each built on the nearest
// WinForms control. ThemeName is kept as set; BeginInit/EndInit are plain.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>Push button (WinForms Button).</summary>
    public class RadButton : Button, IComponentTreeHandler, ISupportInitialize
    {
        private RootRadElement rootElement;

        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Text label (WinForms Label); sizes itself to its text like Telerik's.</summary>
    public class RadLabel : Label, IComponentTreeHandler, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public string ThemeName { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Text box (WinForms TextBox).</summary>
    public class RadTextBox : TextBox, IComponentTreeHandler, ISupportInitialize
    {
        private RootRadElement rootElement;

        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Arguments of RadToggleButton.ToggleStateChanged.</summary>
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState)
        {
            ToggleState = toggleState;
        }

        public ToggleState ToggleState { get; private set; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    /// <summary>Two-state button (WinForms CheckBox with the button appearance).</summary>
    public class RadToggleButton : CheckBox, IComponentTreeHandler, ISupportInitialize
    {
        private RootRadElement rootElement;

        public RadToggleButton()
        {
            Appearance = Appearance.Button;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        public ToggleState ToggleState
        {
            get
            {
                switch (CheckState)
                {
                    case CheckState.Checked: return ToggleState.On;
                    case CheckState.Indeterminate: return ToggleState.Indeterminate;
                    default: return ToggleState.Off;
                }
            }
            set
            {
                switch (value)
                {
                    case ToggleState.On: CheckState = CheckState.Checked; break;
                    case ToggleState.Indeterminate: CheckState = CheckState.Indeterminate; break;
                    default: CheckState = CheckState.Unchecked; break;
                }
            }
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            StateChangedEventHandler h = ToggleStateChanged;
            if (h != null)
                h(this, new StateChangedEventArgs(ToggleState));
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Group box with a header (WinForms GroupBox); HeaderText is the box's Text.</summary>
    public class RadGroupBox : GroupBox, IComponentTreeHandler
    {
        private RootRadElement rootElement;

        public RadGroupBox()
        {
            FooterImageIndex = -1;
            HeaderImageIndex = -1;
            FooterImageKey = string.Empty;
            HeaderImageKey = string.Empty;
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public Padding HeaderMargin { get; set; }

        public int HeaderImageIndex { get; set; }

        public string HeaderImageKey { get; set; }

        public int FooterImageIndex { get; set; }

        public string FooterImageKey { get; set; }
    }

    /// <summary>The scrolling client area of a RadScrollablePanel.</summary>
    public class RadScrollablePanelContainer : Panel
    {
        public RadScrollablePanelContainer()
        {
            AutoScroll = true;
            Dock = DockStyle.Fill;
            Name = "PanelContainer";
        }
    }

    /// <summary>Scrolling panel (WinForms Panel holding a docked, auto-scrolling PanelContainer).</summary>
    public class RadScrollablePanel : Panel, IComponentTreeHandler, ISupportInitialize
    {
        private RootRadElement rootElement;

        public RadScrollablePanel()
        {
            PanelContainer = new RadScrollablePanelContainer();
            Controls.Add(PanelContainer);
        }

        public string ThemeName { get; set; }

        public RadScrollablePanelContainer PanelContainer { get; private set; }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>An element that can be hosted by a Rad control, such as a rotator item.</summary>
    public class RadItem
    {
        public string Text { get; set; }
    }

    /// <summary>An element showing a line of text.</summary>
    public class RadLabelElement : RadItem
    {
    }

    /// <summary>Items of a RadRotator; changes repaint the owner.</summary>
    public class RadItemCollection : Collection<RadItem>
    {
        private readonly RadRotator owner;

        internal RadItemCollection(RadRotator owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            owner.ItemsChanged();
        }

        protected override void SetItem(int index, RadItem item)
        {
            base.SetItem(index, item);
            owner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.ItemsChanged();
        }
    }

    /// <summary>
    /// Shows its items one at a time (WinForms Panel with a Timer). Every Interval milliseconds the
    /// next item slides in along LocationAnimation (a fraction of the panel's size per unit) over
    /// AnimationFrames frames, fading in when OpacityAnimation is set. Child controls stay on top.
    /// </summary>
    public class RadRotator : Panel, IComponentTreeHandler, ISupportInitialize
    {
        private const int FrameMilliseconds = 15;

        private readonly Timer rotateTimer = new Timer();
        private readonly Timer frameTimer = new Timer();
        private int current = -1;
        private int previous = -1;
        private int frame;
        private int animationFrames = 10;

        public RadRotator()
        {
            Items = new RadItemCollection(this);
            LocationAnimation = new SizeF(0F, -1F);
            OpacityAnimation = true;
            rotateTimer.Interval = 2000;
            rotateTimer.Tick += RotateTimer_Tick;
            frameTimer.Interval = FrameMilliseconds;
            frameTimer.Tick += FrameTimer_Tick;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public string ThemeName { get; set; }

        public RadItemCollection Items { get; private set; }

        /// <summary>Milliseconds each item stays before the next one comes in.</summary>
        public int Interval
        {
            get { return rotateTimer.Interval; }
            set { rotateTimer.Interval = Math.Max(1, value); }
        }

        public int AnimationFrames
        {
            get { return animationFrames; }
            set { animationFrames = Math.Max(0, value); }
        }

        public SizeF LocationAnimation { get; set; }

        public bool OpacityAnimation { get; set; }

        public bool Running
        {
            get { return rotateTimer.Enabled; }
            set
            {
                if (value)
                    Start();
                else
                    Stop();
            }
        }

        /// <summary>Shows the first item (if none is shown yet) and starts rotating.</summary>
        public void Start()
        {
            if (current < 0 && Items.Count > 0)
                current = 0;
            rotateTimer.Start();
            Invalidate();
        }

        public void Stop()
        {
            rotateTimer.Stop();
            frameTimer.Stop();
            frame = animationFrames;
            previous = -1;
            Invalidate();
        }

        /// <summary>Moves to the next item, animated.</summary>
        private void Next()
        {
            if (Items.Count == 0)
                return;
            previous = current;
            current = (current + 1) % Items.Count;
            frame = 0;
            if (animationFrames > 0 && previous != current)
                frameTimer.Start();
            else
                frame = animationFrames;
            Invalidate();
        }

        internal void ItemsChanged()
        {
            if (current >= Items.Count)
                current = Items.Count - 1;
            if (current < 0 && Items.Count > 0 && rotateTimer.Enabled)
                current = 0;
            previous = -1;
            Invalidate();
        }

        private void RotateTimer_Tick(object sender, EventArgs e)
        {
            Next();
        }

        private void FrameTimer_Tick(object sender, EventArgs e)
        {
            frame++;
            if (frame >= animationFrames)
            {
                frameTimer.Stop();
                previous = -1;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (current < 0 || current >= Items.Count)
                return;
            float p = animationFrames > 0 && previous >= 0 ? Math.Min(1F, (float)frame / animationFrames) : 1F;
            SizeF dir = LocationAnimation;
            // The outgoing item moves along the direction, the incoming one follows it in.
            if (p < 1F && previous >= 0 && previous < Items.Count)
                DrawItem(e.Graphics, Items[previous], dir.Width * Width * p, dir.Height * Height * p, OpacityAnimation ? 1F - p : 1F);
            DrawItem(e.Graphics, Items[current], -dir.Width * Width * (1F - p), -dir.Height * Height * (1F - p), OpacityAnimation ? p : 1F);
        }

        /// <summary>
        /// Only the item's Text is drawn, on one unwrapped line that is centred vertically and ends
        /// in an ellipsis when it does not fit. An item with no text shows nothing. Telerik's
        /// rotator shows the item element itself, so any images or layout an item carries do not
        /// appear here.
        /// </summary>
        private void DrawItem(Graphics g, RadItem item, float dx, float dy, float opacity)
        {
            if (item == null || string.IsNullOrEmpty(item.Text))
                return;
            Rectangle r = ClientRectangle;
            r.Offset((int)Math.Round(dx), (int)Math.Round(dy));
            r.Inflate(-4, 0);
            using (SolidBrush b = new SolidBrush(Color.FromArgb((int)(255 * Math.Max(0F, Math.Min(1F, opacity))), ForeColor)))
            using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap))
            {
                f.LineAlignment = StringAlignment.Center;
                f.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(item.Text, Font, b, r, f);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                rotateTimer.Dispose();
                frameTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
