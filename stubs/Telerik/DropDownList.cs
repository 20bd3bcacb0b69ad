// Stand-in for Telerik UI for WinForms: RadDropDownList (a UserControl hosting a WinForms ComboBox),
// its RadListDataItem items, the list elements whose VisualItemFormatting event formats the drawn
// items, and PositionChangedEventArgs of Telerik.WinControls.UI.Data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    /// <summary>Arguments of RadDropDownList.SelectedIndexChanged: the new index, -1 for none.</summary>
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    /// <summary>One entry of a RadDropDownList: the Text shown and a Value carried with it.</summary>
    public class RadListDataItem
    {
        private string text = string.Empty;
        internal RadDropDownList Owner;

        public RadListDataItem()
        {
        }

        public RadListDataItem(string text)
        {
            Text = text;
        }

        public RadListDataItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                if (Owner != null)
                    Owner.ItemTextChanged(this);
            }
        }

        public object Value { get; set; }

        /// <summary>Font the item is drawn with in the list; null for the list's font.</summary>
        public Font Font { get; set; }

        /// <summary>
        /// TextWrap is only stored. Items are always drawn on a single line with an ellipsis,
        /// whereas Telerik wraps the text of an item whose TextWrap is set.
        /// </summary>
        public bool TextWrap { get; set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>The items of a RadDropDownList, kept in step with the hosted ComboBox.</summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadDropDownList owner;

        internal RadListDataItemCollection(RadDropDownList owner)
        {
            this.owner = owner;
        }

        public void AddRange(IEnumerable<RadListDataItem> items)
        {
            owner.BeginUpdate();
            try
            {
                foreach (RadListDataItem item in items)
                    Add(item);
            }
            finally
            {
                owner.EndUpdate();
            }
        }

        /// <summary>Index of the first item whose Text is the given text, or -1.</summary>
        public int IndexOf(string text)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Text == text)
                    return i;
            return -1;
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Combo.Items.Insert(index, item);
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = owner;
            owner.Combo.Items[index] = item;
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.Combo.Items.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            foreach (RadListDataItem item in this)
                item.Owner = null;
            base.ClearItems();
            owner.Combo.Items.Clear();
        }
    }

    /// <summary>The drawn form of a list item, handed to VisualItemFormatting to restyle.</summary>
    public class RadListVisualItem
    {
        internal RadListVisualItem(RadListDataItem data, Font font, Color foreColor, Color backColor)
        {
            Text = data.Text;
            Font = font;
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }

    public class VisualItemFormattingEventArgs : EventArgs
    {
        public VisualItemFormattingEventArgs(RadListVisualItem visualItem)
        {
            VisualItem = visualItem;
        }

        public RadListVisualItem VisualItem { get; private set; }
    }

    public delegate void VisualListItemFormattingEventHandler(object sender, VisualItemFormattingEventArgs args);

    /// <summary>The list part of a drop-down: its item font and the per-item formatting event.</summary>
    public class RadListElement
    {
        private readonly RadDropDownList owner;
        private Font font;

        internal RadListElement(RadDropDownList owner)
        {
            this.owner = owner;
        }

        public event VisualListItemFormattingEventHandler VisualItemFormatting;

        /// <summary>Font of the list's items; the control's font until set.</summary>
        public Font Font
        {
            get { return font ?? owner.Font; }
            set
            {
                font = value;
                owner.ListFontChanged();
            }
        }

        public bool AutoSizeItems { get; set; }

        internal void OnVisualItemFormatting(RadListVisualItem item)
        {
            VisualListItemFormattingEventHandler h = VisualItemFormatting;
            if (h != null)
                h(this, new VisualItemFormattingEventArgs(item));
        }
    }

    /// <summary>The auto-complete suggestion list of a drop-down.</summary>
    public class AutoCompleteSuggestHelper
    {
        internal AutoCompleteSuggestHelper(RadDropDownListElement dropDownList)
        {
            DropDownList = dropDownList;
        }

        public RadDropDownListElement DropDownList { get; private set; }
    }

    /// <summary>
    /// The element tree of a drop-down: its list and the auto-complete suggestion list. The
    /// stand-in draws one list, the control's own, and formats its items through both lists'
    /// VisualItemFormatting handlers; completion while typing is the platform ComboBox's.
    /// </summary>
    public class RadDropDownListElement
    {
        internal RadDropDownListElement(RadDropDownList owner, bool withSuggest)
        {
            ListElement = new RadListElement(owner);
            if (withSuggest)
                AutoCompleteSuggest = new AutoCompleteSuggestHelper(new RadDropDownListElement(owner, false));
        }

        public RadListElement ListElement { get; private set; }

        public AutoCompleteSuggestHelper AutoCompleteSuggest { get; private set; }
    }

    /// <summary>
    /// Drop-down list (a UserControl hosting a WinForms ComboBox whose items are the
    /// RadListDataItems). Items are drawn by the control, raising VisualItemFormatting for each.
    /// </summary>
    public class RadDropDownList : UserControl, IComponentTreeHandler, ISupportInitialize
    {
        internal readonly ComboBox Combo;
        private readonly RootRadElement rootElement;
        private RadDropDownStyle dropDownStyle = RadDropDownStyle.DropDown;
        private Size dropDownMinSize;
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        private bool autoSize;

        public RadDropDownList()
        {
            Combo = new ComboBox();
            Combo.Dock = DockStyle.Fill;
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += Combo_DrawItem;
            Combo.SelectedIndexChanged += Combo_SelectedIndexChanged;
            Combo.SizeChanged += delegate { SyncHeight(); };
            Items = new RadListDataItemCollection(this);
            DropDownListElement = new RadDropDownListElement(this, true);
            rootElement = new RootRadElement(this);
            Controls.Add(Combo);
            Size = new Size(125, 20);
            ListFontChanged();
        }

        /// <summary>Raised when the selected index changes, with the new index.</summary>
        public event PositionChangedEventHandler SelectedIndexChanged;

        /// <summary>
        /// ThemeName is only stored and no theme is ever applied, whereas Telerik restyles the
        /// control by the named theme.
        /// </summary>
        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public RadListDataItemCollection Items { get; private set; }

        public RadDropDownListElement DropDownListElement { get; private set; }

        public RadListElement ListElement
        {
            get { return DropDownListElement.ListElement; }
        }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { Combo.SelectedIndex = value; }
        }

        /// <summary>The selected item; null clears the selection.</summary>
        public RadListDataItem SelectedItem
        {
            get
            {
                int i = Combo.SelectedIndex;
                return i >= 0 && i < Items.Count ? Items[i] : null;
            }
            set { Combo.SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        /// <summary>Value of the selected item; setting it selects the first item with that value.</summary>
        public object SelectedValue
        {
            get
            {
                RadListDataItem item = SelectedItem;
                return item == null ? null : item.Value;
            }
            set
            {
                int found = -1;
                for (int i = 0; i < Items.Count && found < 0; i++)
                    if (Equals(Items[i].Value, value))
                        found = i;
                Combo.SelectedIndex = found;
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return Combo.Text; }
            set { Combo.Text = value; }
        }

        /// <summary>
        /// A list (or IListSource such as a DataTable) whose entries become the items: the text
        /// from DisplayMember and the value from ValueMember, each the entry itself when unset.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Rebind();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value ?? string.Empty;
                if (dataSource != null)
                    Rebind();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value ?? string.Empty;
                if (dataSource != null)
                    Rebind();
            }
        }

        public RadDropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                Combo.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                ApplyAutoComplete();
            }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return autoCompleteMode; }
            set
            {
                autoCompleteMode = value;
                ApplyAutoComplete();
            }
        }
        private AutoCompleteMode autoCompleteMode = AutoCompleteMode.None;

        /// <summary>
        /// The flag is only kept here, and the height always follows the hosted ComboBox through
        /// SyncHeight. In Telerik, turning AutoSize off lets the height be set freely.
        /// </summary>
        public override bool AutoSize
        {
            get { return autoSize; }
            set { autoSize = value; }
        }

        public bool AutoSizeItems { get; set; }

        /// <summary>
        /// DropDownAnimationEnabled, ShowImageInEditorArea and AutoSizeItems are only stored. The
        /// list opens without animation, no image is drawn, and every item keeps the one fixed
        /// height of an OwnerDrawFixed ComboBox, whereas Telerik animates the popup when asked.
        /// </summary>
        public bool DropDownAnimationEnabled { get; set; }

        public bool ShowImageInEditorArea { get; set; }

        public int MaxDropDownItems
        {
            get { return Combo.MaxDropDownItems; }
            set { Combo.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); }
        }

        /// <summary>Number of items the opened list shows.</summary>
        public int DefaultItemsCountInDropDown
        {
            get { return Combo.MaxDropDownItems; }
            set { MaxDropDownItems = value; }
        }

        public int DropDownHeight
        {
            get { return Combo.DropDownHeight; }
            set { Combo.DropDownHeight = Math.Max(1, value); }
        }

        /// <summary>Smallest size of the opened list; its width widens the list.</summary>
        public Size DropDownMinSize
        {
            get { return dropDownMinSize; }
            set
            {
                dropDownMinSize = value;
                // Only the width of DropDownMinSize is used and its height is ignored, whereas
                // Telerik keeps the popup at least that tall.
                Combo.DropDownWidth = Math.Max(Math.Max(1, Width), value.Width);
            }
        }

        public int MaxLength
        {
            get { return Combo.MaxLength; }
            set { Combo.MaxLength = value; }
        }

        public void BeginUpdate()
        {
            Combo.BeginUpdate();
        }

        public void EndUpdate()
        {
            Combo.EndUpdate();
        }

        public new bool Focus()
        {
            return Combo.Focus();
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void ItemTextChanged(RadListDataItem item)
        {
            int i = Items.IndexOf(item);
            if (i >= 0)
                Combo.Items[i] = item;
        }

        internal void ListFontChanged()
        {
            Font f = DropDownListElement == null ? Font : ListElement.Font;
            Combo.ItemHeight = Math.Max(Font.Height, f.Height) + 2;
            SyncHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ListFontChanged();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Combo != null)
                Combo.DropDownWidth = Math.Max(Math.Max(1, Width), dropDownMinSize.Width);
            SyncHeight();
        }

        private void SyncHeight()
        {
            if (Combo != null && Height != Combo.Height)
                Height = Combo.Height;
        }

        private void ApplyAutoComplete()
        {
            try
            {
                Combo.AutoCompleteSource = AutoCompleteSource.ListItems;
                Combo.AutoCompleteMode = autoCompleteMode;
            }
            catch (NotSupportedException)
            {
                // The platform's ComboBox offers no completion in this style: typing still selects.
            }
        }

        private void Rebind()
        {
            IList list = null;
            IListSource source = dataSource as IListSource;
            if (source != null)
                list = source.GetList();
            else
                list = dataSource as IList;

            BeginUpdate();
            try
            {
                // The items are a snapshot of the source taken at this moment. Rows later added to
                // or removed from a DataTable or binding list never reach them, whereas Telerik
                // follows the source's change notifications.
                Items.Clear();
                if (list == null)
                {
                    IEnumerable seq = dataSource as IEnumerable;
                    if (seq != null && !(dataSource is string))
                    {
                        List<object> all = new List<object>();
                        foreach (object o in seq)
                            all.Add(o);
                        list = all;
                    }
                }
                if (list == null)
                    return;
                PropertyDescriptorCollection props = list is ITypedList ? ((ITypedList)list).GetItemProperties(null) : null;
                foreach (object row in list)
                {
                    PropertyDescriptorCollection rowProps = props ?? TypeDescriptor.GetProperties(row);
                    object text = Member(row, rowProps, displayMember);
                    object value = Member(row, rowProps, valueMember);
                    Items.Add(new RadListDataItem(Convert.ToString(text), value));
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private static object Member(object row, PropertyDescriptorCollection props, string member)
        {
            if (string.IsNullOrEmpty(member) || row == null)
                return row;
            PropertyDescriptor pd = props.Find(member, true);
            if (pd == null)
                return row;
            object v = pd.GetValue(row);
            return v is DBNull ? null : v;
        }

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            PositionChangedEventHandler h = SelectedIndexChanged;
            if (h != null)
                h(this, new PositionChangedEventArgs(Combo.SelectedIndex));
        }

        private void Combo_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                RadListDataItem data = Items[e.Index];
                // A fresh visual item is built for every draw, so a handler's changes never carry
                // over to another item. Telerik reuses its visual items and keeps what a handler
                // set until it is reset. Only Text, Font, ForeColor and BackColor take effect
                // here.
                RadListVisualItem visual = new RadListVisualItem(data, data.Font ?? ListElement.Font, e.ForeColor, e.BackColor);
                ListElement.OnVisualItemFormatting(visual);
                DropDownListElement.AutoCompleteSuggest.DropDownList.ListElement.OnVisualItemFormatting(visual);
                if (visual.BackColor != e.BackColor)
                    using (SolidBrush b = new SolidBrush(visual.BackColor))
                        e.Graphics.FillRectangle(b, e.Bounds);
                TextRenderer.DrawText(e.Graphics, visual.Text ?? string.Empty, visual.Font ?? Font, e.Bounds, visual.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
        }
    }
}
