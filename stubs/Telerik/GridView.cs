// Stand-in for Telerik UI for WinForms (Telerik.WinControls.GridView): RadGridView, a UserControl
// hosting a WinForms DataGridView that shows and holds the rows. Columns, rows and cells are
// Telerik's objects over the DataGridView's; Rows keeps the order rows were added in, while the
// view (and so SelectedRows, CurrentRow and the exports) follows the sort.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>Which cells a best fit measures.</summary>
    [Flags]
    public enum BestFitColumnMode
    {
        None = 0,
        HeaderCells = 1,
        DisplayedDataCells = 2,
        DisplayedCells = HeaderCells | DisplayedDataCells
    }

    public enum RadSortOrder
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>A grid column: header, width and visibility.</summary>
    public abstract class GridViewColumn
    {
        private string name = string.Empty;
        private string headerText = string.Empty;
        private int width = 100;
        private bool isVisible = true;
        internal RadGridView Owner;
        internal DataGridViewColumn View;

        /// <summary>The column's name; the field name until one is given.</summary>
        public string Name
        {
            get { return string.IsNullOrEmpty(name) ? DefaultName : name; }
            set
            {
                name = value ?? string.Empty;
                if (View != null)
                    View.Name = Name;
            }
        }

        public string HeaderText
        {
            get { return headerText; }
            set
            {
                headerText = value ?? string.Empty;
                if (View != null)
                    View.HeaderText = headerText;
            }
        }

        public int Width
        {
            get { return View != null ? View.Width : width; }
            set
            {
                width = value;
                if (View != null)
                    View.Width = Math.Max(View.MinimumWidth, value);
            }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                if (View != null)
                    View.Visible = value;
            }
        }

        internal virtual string DefaultName
        {
            get { return string.Empty; }
        }

        internal abstract DataGridViewColumn CreateView();

        internal virtual void Attach(RadGridView owner)
        {
            Owner = owner;
            View = CreateView();
            View.Tag = this;
            View.Name = Name;
            View.HeaderText = headerText;
            View.Width = Math.Max(View.MinimumWidth, width);
            View.Visible = isVisible;
        }

        internal void Detach()
        {
            if (View != null)
                width = View.Width;
            Owner = null;
            View = null;
        }
    }

    /// <summary>A column showing the values of one field.</summary>
    public abstract class GridViewDataColumn : GridViewColumn
    {
        private string fieldName = string.Empty;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value ?? string.Empty;
                if (View != null)
                    View.Name = Name;
            }
        }

        /// <summary>Composite format for the shown value, e.g. "{0:0.##}".</summary>
        public string FormatString { get; set; }

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                if (View != null)
                    View.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value;
            }
        }

        /// <summary>What BestFit() measures.</summary>
        public BestFitColumnMode AutoSizeMode { get; set; }

        /// <summary>Type the column's values are converted to; null keeps them as given.</summary>
        internal virtual Type ValueType
        {
            get { return null; }
        }

        internal override string DefaultName
        {
            get { return fieldName; }
        }

        internal override DataGridViewColumn CreateView()
        {
            return new DataGridViewTextBoxColumn();
        }

        internal override void Attach(RadGridView owner)
        {
            base.Attach(owner);
            View.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)textAlignment;
            if (ValueType != null)
                View.ValueType = ValueType;
            if (View is DataGridViewTextBoxColumn)
                View.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        /// <summary>Fits the width to the cells AutoSizeMode names (displayed cells when None).</summary>
        public void BestFit()
        {
            if (Owner != null)
                Owner.BestFit(this, AutoSizeMode == BestFitColumnMode.None ? BestFitColumnMode.DisplayedCells : AutoSizeMode);
        }

        /// <summary>Sorts the grid's shown rows by this column (None leaves them as they are).</summary>
        public void Sort(RadSortOrder sortOrder, bool multiSortMode)
        {
            // multiSortMode is ignored in this stub, so each call sorts by this one column alone.
            // In Telerik, passing true adds the column to the existing sort instead of replacing
            // it.
            if (Owner != null)
                Owner.SortBy(this, sortOrder);
        }

        /// <summary>The value in the column's type where it converts, otherwise as given.</summary>
        internal object ConvertValue(object value)
        {
            Type t = ValueType;
            if (value == null || value is DBNull || t == null || t.IsInstanceOfType(value))
                return value;
            string s = value as string;
            if (s != null)
            {
                s = s.Trim();
                if (s.Length == 0)
                    return null;
                if (t == typeof(bool))
                {
                    switch (s.ToLowerInvariant())
                    {
                        case "1": case "-1": case "y": case "yes": case "t": case "true": return true;
                        case "0": case "n": case "no": case "f": case "false": return false;
                    }
                }
            }
            try
            {
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
            }
            try
            {
                return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return value;
            }
        }

        /// <summary>The value as the grid shows it, through FormatString.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            string fs = FormatString;
            if (!string.IsNullOrEmpty(fs))
            {
                try
                {
                    if (fs.IndexOf('{') >= 0)
                        return string.Format(CultureInfo.CurrentCulture, fs, value);
                    IFormattable f = value as IFormattable;
                    if (f != null)
                        return f.ToString(fs, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewMaskBoxColumn : GridViewDataColumn
    {
        /// <summary>
        /// Mask is only stored in this stub: cells are plain text boxes and nothing masks what is
        /// typed. In Telerik the column edits its values through a masked editor that uses this
        /// mask.
        /// </summary>
        public string Mask { get; set; }
    }

    /// <summary>Values are decimals.</summary>
    public class GridViewDecimalColumn : GridViewDataColumn
    {
        internal override Type ValueType
        {
            get { return typeof(decimal); }
        }
    }

    /// <summary>Values are dates.</summary>
    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        internal override Type ValueType
        {
            get { return typeof(DateTime); }
        }
    }

    /// <summary>Values are images.</summary>
    public class GridViewImageColumn : GridViewDataColumn
    {
        private ImageLayout imageLayout = ImageLayout.None;

        public ImageLayout ImageLayout
        {
            get { return imageLayout; }
            set
            {
                imageLayout = value;
                DataGridViewImageColumn v = View as DataGridViewImageColumn;
                if (v != null)
                    v.ImageLayout = CellLayout(value);
            }
        }

        internal override DataGridViewColumn CreateView()
        {
            DataGridViewImageColumn v = new DataGridViewImageColumn();
            v.ImageLayout = CellLayout(imageLayout);
            v.DefaultCellStyle.NullValue = null;
            return v;
        }

        private static DataGridViewImageCellLayout CellLayout(ImageLayout layout)
        {
            switch (layout)
            {
                case ImageLayout.Stretch: return DataGridViewImageCellLayout.Stretch;
                case ImageLayout.Zoom: return DataGridViewImageCellLayout.Zoom;
                default: return DataGridViewImageCellLayout.Normal;
            }
        }
    }

    /// <summary>
    /// In this stub the column is a plain text column with no drop-down list. In Telerik a combo
    /// box column edits its cells through a drop-down of choices.
    /// </summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
    }

    /// <summary>A column of buttons showing the values.</summary>
    public class GridViewCommandColumn : GridViewDataColumn
    {
        internal override DataGridViewColumn CreateView()
        {
            return new DataGridViewButtonColumn();
        }
    }

    /// <summary>Values are booleans shown as check boxes.</summary>
    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        internal override Type ValueType
        {
            get { return typeof(bool); }
        }

        internal override DataGridViewColumn CreateView()
        {
            return new DataGridViewCheckBoxColumn();
        }
    }

    /// <summary>The grid's columns; found by index, or by Name and then FieldName.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly RadGridView owner;

        internal GridViewColumnCollection(RadGridView owner)
        {
            this.owner = owner;
        }

        /// <summary>The column with that Name, else the first with that FieldName; null when none.</summary>
        public GridViewDataColumn this[string name]
        {
            get
            {
                foreach (GridViewDataColumn c in this)
                    if (c.Name == name)
                        return c;
                foreach (GridViewDataColumn c in this)
                    if (c.FieldName == name)
                        return c;
                foreach (GridViewDataColumn c in this)
                    if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                        return c;
                return null;
            }
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (item.Owner != null)
                throw new InvalidOperationException("The column already belongs to a grid.");
            base.InsertItem(index, item);
            item.Attach(owner);
            owner.View.Columns.Insert(index, item.View);
        }

        protected override void SetItem(int index, GridViewDataColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            GridViewDataColumn c = this[index];
            owner.View.Columns.Remove(c.View);
            c.Detach();
            base.RemoveItem(index);
            if (Count == 0)
                owner.Rows.Clear();
        }

        protected override void ClearItems()
        {
            owner.Rows.Clear();
            foreach (GridViewDataColumn c in this)
                c.Detach();
            owner.View.Columns.Clear();
            base.ClearItems();
        }
    }

    /// <summary>One row of the grid.</summary>
    public class GridViewRowInfo
    {
        internal readonly RadGridView Owner;
        internal readonly DataGridViewRow View;
        internal GridRowElement Formatting;
        private GridViewCellInfoCollection cells;

        internal GridViewRowInfo(RadGridView owner, DataGridViewRow view)
        {
            Owner = owner;
            View = view;
        }

        public GridViewCellInfoCollection Cells
        {
            get { return cells ?? (cells = new GridViewCellInfoCollection(this)); }
        }

        /// <summary>Whether this is the grid's current row; false leaves no current or selected row.</summary>
        public bool IsCurrent
        {
            get { return Owner != null && Owner.CurrentRow == this; }
            set
            {
                if (Owner != null)
                    Owner.SetCurrent(this, value);
            }
        }
    }

    /// <summary>A row holding data.</summary>
    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView owner, DataGridViewRow view) : base(owner, view)
        {
        }
    }

    /// <summary>The header row; exports name its type for header cells.</summary>
    public class GridViewTableHeaderRowInfo : GridViewRowInfo
    {
        private GridViewTableHeaderRowInfo() : base(null, null)
        {
        }
    }

    /// <summary>One cell: a row's value in one column.</summary>
    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; private set; }

        public GridViewDataColumn ColumnInfo { get; private set; }

        public object Value
        {
            get
            {
                if (ColumnInfo.View == null || RowInfo.View == null)
                    return null;
                return RowInfo.View.Cells[ColumnInfo.View.Index].Value;
            }
            set
            {
                if (ColumnInfo.View != null && RowInfo.View != null)
                    RowInfo.View.Cells[ColumnInfo.View.Index].Value = ColumnInfo.ConvertValue(value);
            }
        }
    }

    /// <summary>A row's cells, one per column; by index, or by column Name or FieldName.</summary>
    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        public int Count
        {
            get { return row.Owner == null ? 0 : row.Owner.Columns.Count; }
        }

        public GridViewCellInfo this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return new GridViewCellInfo(row, row.Owner.Columns[index]);
            }
        }

        /// <summary>The cell of the column with that Name or FieldName; null when there is none.</summary>
        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn c = row.Owner == null ? null : row.Owner.Columns[name];
                return c == null ? null : new GridViewCellInfo(row, c);
            }
        }

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The grid's rows in the order they were added.</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly RadGridView owner;
        internal readonly List<GridViewRowInfo> List = new List<GridViewRowInfo>();

        internal GridViewRowCollection(RadGridView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return List.Count; }
        }

        public GridViewRowInfo this[int index]
        {
            get { return List[index]; }
        }

        /// <summary>Adds a row with one value per column, in column order; missing values are empty.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            return owner.AddRow(values ?? new object[0]);
        }

        public void Clear()
        {
            owner.ClearRows();
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class GridViewSelectedRowsCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        internal GridViewSelectedRowsCollection(IList<GridViewRowInfo> rows) : base(rows)
        {
        }
    }

    /// <summary>The template switches of a grid.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView owner;
        private bool allowAddNewRow = true;
        private bool allowDeleteRow = true;
        private bool allowEditRow = true;
        private bool allowColumnReorder = true;

        internal GridViewTemplate(RadGridView owner)
        {
            this.owner = owner;
            AutoGenerateColumns = true;
            AllowColumnChooser = true;
            AllowColumnHeaderContextMenu = true;
        }

        public bool AllowAddNewRow
        {
            get { return allowAddNewRow; }
            set { allowAddNewRow = value; owner.ApplyTemplate(); }
        }

        public bool AllowDeleteRow
        {
            get { return allowDeleteRow; }
            set { allowDeleteRow = value; owner.ApplyTemplate(); }
        }

        public bool AllowEditRow
        {
            get { return allowEditRow; }
            set { allowEditRow = value; owner.ApplyTemplate(); }
        }

        public bool AllowColumnReorder
        {
            get { return allowColumnReorder; }
            set { allowColumnReorder = value; owner.ApplyTemplate(); }
        }

        /// <summary>
        /// Only stored in this stub, which has no data binding to make columns from. In Telerik,
        /// when this is true, columns are generated from the bound data source.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }

        /// <summary>
        /// In this stub this flag and AllowColumnHeaderContextMenu are only stored; no column
        /// chooser or header menu is ever shown. In Telerik they turn those parts of the UI on and
        /// off.
        /// </summary>
        public bool AllowColumnChooser { get; set; }

        public bool AllowColumnHeaderContextMenu { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so every template setter applies to the view at
        /// once, as it does outside initialization.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The table part of a grid: row and header heights in pixels.</summary>
    public class GridTableElement
    {
        private readonly RadGridView owner;

        internal GridTableElement(RadGridView owner)
        {
            this.owner = owner;
        }

        public int RowHeight
        {
            get { return owner.View.RowTemplate.Height; }
            set
            {
                int h = Math.Max(4, value);
                owner.View.RowTemplate.Height = h;
                foreach (DataGridViewRow r in owner.View.Rows)
                    r.Height = h;
            }
        }

        public int TableHeaderHeight
        {
            get { return owner.View.ColumnHeadersHeight; }
            set
            {
                owner.View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                owner.View.ColumnHeadersHeight = Math.Max(4, value);
            }
        }
    }

    /// <summary>The drawn form of a row, handed to RowFormatting to restyle; empty values leave the grid's style.</summary>
    public class GridRowElement
    {
        internal GridRowElement(GridViewRowInfo rowInfo)
        {
            RowInfo = rowInfo;
        }

        public GridViewRowInfo RowInfo { get; private set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Font Font { get; set; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement)
        {
            RowElement = rowElement;
        }

        public GridRowElement RowElement { get; private set; }
    }

    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; private set; }

        public GridViewColumn Column { get; private set; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>
    /// Data grid (a UserControl hosting a WinForms DataGridView). Rows are added as value arrays;
    /// the current row is selected whole; header clicks and Column.Sort sort the view.
    /// </summary>
    public class RadGridView : UserControl, IComponentTreeHandler, ISupportInitialize
    {
        internal readonly DataGridView View;
        private bool readOnly;
        private bool enableAlternatingRowColor;
        private bool adding;

        public RadGridView()
        {
            View = new DataGridView();
            View.Dock = DockStyle.Fill;
            View.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            View.MultiSelect = false;
            View.AllowUserToResizeRows = false;
            View.RowHeadersWidth = 24;
            View.BackgroundColor = SystemColors.Window;
            View.CellFormatting += View_CellFormatting;
            View.RowPrePaint += View_RowPrePaint;
            View.SortCompare += View_SortCompare;
            View.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            View.UserAddedRow += View_UserAddedRow;
            View.UserDeletedRow += View_UserDeletedRow;
            View.CellDoubleClick += View_CellDoubleClick;
            View.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            MasterTemplate = new GridViewTemplate(this);
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            TableElement = new GridTableElement(this);
            Controls.Add(View);
            Size = new Size(240, 150);
            ApplyTemplate();
            ApplyFont();
        }

        /// <summary>Raised for each row as it is drawn; the row element's colours and font style its cells.</summary>
        public event RowFormattingEventHandler RowFormatting;

        /// <summary>Raised when a data cell is double-clicked.</summary>
        public event GridViewCellEventHandler CellDoubleClick;

        /// <summary>
        /// Only stored in this stub: no theme is ever applied, and the grid keeps the
        /// DataGridView's own look. In Telerik, setting it applies the named theme to the control.
        /// </summary>
        public string ThemeName { get; set; }

        public GridViewTemplate MasterTemplate { get; private set; }

        public GridViewColumnCollection Columns { get; private set; }

        public GridViewRowCollection Rows { get; private set; }

        public GridTableElement TableElement { get; private set; }

        public GridTableElement GridElement
        {
            get { return TableElement; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                ApplyTemplate();
            }
        }

        /// <summary>
        /// Only stored in this stub: no group panel is drawn, and rows cannot be grouped. In
        /// Telerik, true shows the panel above the grid where column headers are dropped to group
        /// by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public bool EnableAlternatingRowColor
        {
            get { return enableAlternatingRowColor; }
            set
            {
                enableAlternatingRowColor = value;
                View.AlternatingRowsDefaultCellStyle.BackColor = value ? AlternatingRowColor : Color.Empty;
            }
        }

        private static readonly Bitmap NoImage = new Bitmap(1, 1);

        internal static readonly Color AlternatingRowColor = Color.FromArgb(241, 245, 250);

        public int RowCount
        {
            get { return Rows.Count; }
        }

        /// <summary>The selected rows in the order they are shown.</summary>
        public GridViewSelectedRowsCollection SelectedRows
        {
            get
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                foreach (DataGridViewRow r in View.SelectedRows)
                    if (!r.IsNewRow)
                        rows.Add(r);
                rows.Sort(delegate(DataGridViewRow a, DataGridViewRow b) { return a.Index.CompareTo(b.Index); });
                List<GridViewRowInfo> result = new List<GridViewRowInfo>();
                foreach (DataGridViewRow r in rows)
                    result.Add(Wrap(r));
                return new GridViewSelectedRowsCollection(result);
            }
        }

        public GridViewRowInfo CurrentRow
        {
            get
            {
                DataGridViewRow r = View.CurrentRow;
                return r == null || r.IsNewRow ? null : Wrap(r);
            }
        }

        /// <summary>Fits every column to its cells, by each column's AutoSizeMode (displayed cells when None).</summary>
        public void BestFitColumns()
        {
            foreach (GridViewDataColumn c in Columns)
                BestFit(c, c.AutoSizeMode == BestFitColumnMode.None ? BestFitColumnMode.DisplayedCells : c.AutoSizeMode);
        }

        public void BestFitColumns(BestFitColumnMode mode)
        {
            foreach (GridViewDataColumn c in Columns)
                BestFit(c, mode);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ApplyFont();
        }

        /// <summary>The grid's font is the cells' and headers' font.</summary>
        private void ApplyFont()
        {
            View.Font = Font;
            View.DefaultCellStyle.Font = Font;
            View.ColumnHeadersDefaultCellStyle.Font = Font;
            View.RowHeadersDefaultCellStyle.Font = Font;
            View.RowTemplate.Height = Math.Max(View.RowTemplate.Height, Font.Height + 6);
        }

        internal void BestFit(GridViewDataColumn column, BestFitColumnMode mode)
        {
            bool header = (mode & BestFitColumnMode.HeaderCells) != 0;
            bool data = (mode & BestFitColumnMode.DisplayedDataCells) != 0;
            if (column.View == null || (!header && !data))
                return;
            DataGridViewAutoSizeColumnMode m = header && data ? DataGridViewAutoSizeColumnMode.DisplayedCells
                : data ? DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader
                : DataGridViewAutoSizeColumnMode.ColumnHeader;
            View.AutoResizeColumn(column.View.Index, m);
        }

        internal void SortBy(GridViewDataColumn column, RadSortOrder order)
        {
            if (column.View == null)
                return;
            if (order == RadSortOrder.None)
                return;
            // By CompareValues: Mono's Sort by a column raises no SortCompare and takes numbers
            // less than 1 apart as equal.
            int sign = order == RadSortOrder.Descending ? -1 : 1;
            int index = column.View.Index;
            View.Sort(Comparer<DataGridViewRow>.Create(delegate(DataGridViewRow a, DataGridViewRow b) { return sign * CompareValues(a.Cells[index].Value, b.Cells[index].Value); }));
            column.View.HeaderCell.SortGlyphDirection = order == RadSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
        }

        internal void SetCurrent(GridViewRowInfo row, bool current)
        {
            if (current)
            {
                if (row.View == null || row.View.DataGridView != View)
                    return;
                foreach (DataGridViewCell cell in row.View.Cells)
                    if (cell.Visible)
                    {
                        View.CurrentCell = cell;
                        return;
                    }
            }
            else if (CurrentRow == row)
            {
                View.CurrentCell = null;
                View.ClearSelection();
            }
        }

        internal void ApplyTemplate()
        {
            View.ReadOnly = readOnly || !MasterTemplate.AllowEditRow;
            View.AllowUserToAddRows = MasterTemplate.AllowAddNewRow && !readOnly;
            View.AllowUserToDeleteRows = MasterTemplate.AllowDeleteRow && !readOnly;
            View.AllowUserToOrderColumns = MasterTemplate.AllowColumnReorder;
        }

        internal GridViewRowInfo AddRow(object[] values)
        {
            if (Columns.Count == 0)
                throw new InvalidOperationException("The grid has no columns to hold the row.");
            object[] cells = new object[View.Columns.Count];
            for (int i = 0; i < Columns.Count; i++)
                cells[Columns[i].View.Index] = i < values.Length ? Columns[i].ConvertValue(values[i]) : null;
            int index;
            adding = true;
            try
            {
                index = View.Rows.Add(cells);
            }
            finally
            {
                adding = false;
            }
            DataGridViewRow r = View.Rows[index];
            r.Height = View.RowTemplate.Height;
            GridViewRowInfo info = new GridViewDataRowInfo(this, r);
            r.Tag = info;
            Rows.List.Add(info);
            return info;
        }

        internal void ClearRows()
        {
            Rows.List.Clear();
            View.Rows.Clear();
        }

        /// <summary>The row info of a view row, made for rows the user added.</summary>
        internal GridViewRowInfo Wrap(DataGridViewRow r)
        {
            GridViewRowInfo info = r.Tag as GridViewRowInfo;
            if (info == null)
            {
                info = new GridViewDataRowInfo(this, r);
                r.Tag = info;
                Rows.List.Add(info);
            }
            return info;
        }

        /// <summary>Visible columns in the order they are shown.</summary>
        internal List<GridViewDataColumn> ShownColumns()
        {
            List<GridViewDataColumn> cols = new List<GridViewDataColumn>();
            foreach (GridViewDataColumn c in Columns)
                if (c.IsVisible && c.View != null)
                    cols.Add(c);
            cols.Sort(delegate(GridViewDataColumn a, GridViewDataColumn b) { return a.View.DisplayIndex.CompareTo(b.View.DisplayIndex); });
            return cols;
        }

        /// <summary>Visible rows in the order they are shown.</summary>
        internal List<GridViewRowInfo> ShownRows()
        {
            List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
            foreach (DataGridViewRow r in View.Rows)
                if (!r.IsNewRow && r.Visible)
                    rows.Add(Wrap(r));
            return rows;
        }

        private GridViewDataColumn ColumnOf(int viewIndex)
        {
            return viewIndex >= 0 && viewIndex < View.Columns.Count ? View.Columns[viewIndex].Tag as GridViewDataColumn : null;
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = View.Rows[e.RowIndex];
            GridViewRowInfo info = r.Tag as GridViewRowInfo;
            if (info != null && info.Formatting != null)
            {
                if (!info.Formatting.BackColor.IsEmpty)
                    e.CellStyle.BackColor = info.Formatting.BackColor;
                if (!info.Formatting.ForeColor.IsEmpty)
                    e.CellStyle.ForeColor = info.Formatting.ForeColor;
                if (info.Formatting.Font != null)
                    e.CellStyle.Font = info.Formatting.Font;
            }
            GridViewDataColumn c = ColumnOf(e.ColumnIndex);
            if (c is GridViewImageColumn && (e.Value == null || e.Value is DBNull))
            {
                // An empty image cell shows nothing rather than the missing-image mark.
                e.Value = NoImage;
                e.FormattingApplied = true;
                return;
            }
            if (c != null && !string.IsNullOrEmpty(c.FormatString) && c.View is DataGridViewTextBoxColumn
                && e.Value != null && !(e.Value is DBNull))
            {
                e.Value = c.FormatValue(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void View_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RowFormattingEventHandler h = RowFormatting;
            if (h == null || e.RowIndex < 0 || e.RowIndex >= View.Rows.Count)
                return;
            DataGridViewRow r = View.Rows[e.RowIndex];
            if (r.IsNewRow)
                return;
            GridViewRowInfo info = Wrap(r);
            GridRowElement element = new GridRowElement(info);
            h(this, new RowFormattingEventArgs(element));
            info.Formatting = element;
        }

        private void View_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            e.SortResult = CompareValues(e.CellValue1, e.CellValue2);
            e.Handled = true;
        }

        /// <summary>Empty first; same-typed values by their own order; numbers by value; else as text.</summary>
        internal static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn)
                return an == bn ? 0 : an ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            double da, db;
            if (double.TryParse(Convert.ToString(a, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out da)
                && double.TryParse(Convert.ToString(b, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out db))
                return da.CompareTo(db);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        private void View_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            int i = e.Row.Index - 1;
            if (!adding && i >= 0 && i < View.Rows.Count)
                Wrap(View.Rows[i]);
        }

        private void View_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            GridViewRowInfo info = e.Row.Tag as GridViewRowInfo;
            if (info != null)
                Rows.List.Remove(info);
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridViewCellEventHandler h = CellDoubleClick;
            if (h == null || e.RowIndex < 0 || e.RowIndex >= View.Rows.Count || View.Rows[e.RowIndex].IsNewRow)
                return;
            h(this, new GridViewCellEventArgs(Wrap(View.Rows[e.RowIndex]), ColumnOf(e.ColumnIndex)));
        }
    }
}
