// Stand-in for Telerik UI for WinForms (TelerikData: Telerik.WinControls.UI.Export): ExportToPDF,
// which draws the grid's shown columns and rows into a PDF through PDFsharp, and ExportToExcelML,
// which writes them as an Excel 2003 XML (SpreadsheetML) workbook. Both raise a formatting event
// for every cell they write.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Telerik.WinControls.UI.Export.ExcelML;
using Telerik.WinControls.UI.Export.HTML;

namespace Telerik.WinControls.UI.Export.HTML
{
    /// <summary>CSS-style properties of an exported cell, by name.</summary>
    public class HTMLStyleCollection
    {
        private readonly Dictionary<string, string> styles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Sets a style, e.g. Add("border-style", "solid none none none"); a later value replaces an earlier one.</summary>
        public void Add(string name, string value)
        {
            styles[name] = value;
        }

        /// <summary>The value of a style, or null when it is not set.</summary>
        public string this[string name]
        {
            get
            {
                string v;
                return styles.TryGetValue(name, out v) ? v : null;
            }
        }
    }

    /// <summary>An exported cell: its text and styles.</summary>
    public class HTMLCellElement
    {
        internal HTMLCellElement(string value)
        {
            Value = value;
            Styles = new HTMLStyleCollection();
        }

        public string Value { get; set; }

        public HTMLStyleCollection Styles { get; private set; }
    }

    public class HTMLCellFormattingEventArgs : EventArgs
    {
        public HTMLCellFormattingEventArgs(HTMLCellElement cellElement, Type gridRowInfoType, int gridColumnIndex)
        {
            HTMLCellElement = cellElement;
            GridRowInfoType = gridRowInfoType;
            GridColumnIndex = gridColumnIndex;
        }

        public HTMLCellElement HTMLCellElement { get; private set; }

        /// <summary>typeof(GridViewTableHeaderRowInfo) for header cells, typeof(GridViewDataRowInfo) for data.</summary>
        public Type GridRowInfoType { get; private set; }

        /// <summary>Index of the cell's column in the grid's Columns.</summary>
        public int GridColumnIndex { get; private set; }
    }

    public delegate void HTMLCellFormattingEventHandler(object sender, HTMLCellFormattingEventArgs e);
}

namespace Telerik.WinControls.UI.Export.ExcelML
{
    public enum DataType
    {
        String,
        Number,
        DateTime,
        Boolean
    }

    /// <summary>The data of an exported cell.</summary>
    public class DataElement
    {
        internal DataElement(object dataItem, DataType dataType)
        {
            DataItem = dataItem;
            DataType = dataType;
        }

        public object DataItem { get; set; }

        public DataType DataType { get; set; }
    }

    /// <summary>An exported cell.</summary>
    public class ExcelCellElement
    {
        internal ExcelCellElement(DataElement data)
        {
            Data = data;
        }

        public DataElement Data { get; private set; }
    }

    /// <summary>
    /// Each event here carries only the cell and its data; Telerik's ExcelCellFormattingEventArgs
    /// also gives the cell's ExcelStyleElement (font, alignment, fill), which a handler cannot
    /// reach in this stub.
    /// </summary>
    public class ExcelCellFormattingEventArgs : EventArgs
    {
        public ExcelCellFormattingEventArgs(ExcelCellElement cellElement, Type gridRowInfoType, int gridColumnIndex)
        {
            ExcelCellElement = cellElement;
            GridRowInfoType = gridRowInfoType;
            GridColumnIndex = gridColumnIndex;
        }

        public ExcelCellElement ExcelCellElement { get; private set; }

        /// <summary>typeof(GridViewTableHeaderRowInfo) for header cells, typeof(GridViewDataRowInfo) for data.</summary>
        public Type GridRowInfoType { get; private set; }

        public int GridColumnIndex { get; private set; }
    }

    public delegate void ExcelCellFormattingEventHandler(object sender, ExcelCellFormattingEventArgs e);
}

namespace Telerik.WinControls.UI.Export
{
    /// <summary>Page settings of a PDF export, in millimetres.</summary>
    public class PdfExportSettings
    {
        internal PdfExportSettings()
        {
            PageWidth = 210;
            PageHeight = 297;
            PageLeftMargin = 15;
            PageRightMargin = 15;
        }

        public float PageWidth { get; set; }

        public float PageHeight { get; set; }

        public float PageLeftMargin { get; set; }

        public float PageRightMargin { get; set; }
    }

    /// <summary>
    /// Writes a grid's shown columns and rows, in their shown order, to a PDF: the title on the
    /// first page, then a table whose header repeats on each page. Cell borders, fill, text colour,
    /// weight and alignment come from the CSS-style properties HTMLCellFormatting sets
    /// ("border-style" as top right bottom left, "background-color", "color", "font-weight",
    /// "text-align"); without them each cell is ruled on all sides. With ExportVisualSettings the
    /// grid's row heights, header shade, alternating row colour and column alignment are used.
    /// </summary>
    public class ExportToPDF
    {
        private const double TopMarginMm = 10;
        private const double BottomMarginMm = 10;
        private const double PixelToPoint = 0.75;
        private const double CellPadding = 2;

        private readonly RadGridView grid;
        private double scale = 1;

        public ExportToPDF(RadGridView radGridView)
        {
            if (radGridView == null)
                throw new ArgumentNullException("radGridView");
            grid = radGridView;
            PageTitle = string.Empty;
            Font = new Font("Arial", 8F);
            PdfExportSettings = new PdfExportSettings();
            TableBorderThickness = 1;
        }

        public event HTMLCellFormattingEventHandler HTMLCellFormatting;

        public string PageTitle { get; set; }

        public bool ExportVisualSettings { get; set; }

        public Font Font { get; set; }

        public PdfExportSettings PdfExportSettings { get; private set; }

        /// <summary>Width of the table's outer border in points; 0 for none.</summary>
        public int TableBorderThickness { get; set; }

        private class Cell
        {
            public string Text;
            public Image Image;
            public HTMLCellElement Element;
        }

        public void RunExport(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");
            PdfFonts.EnsureResolver();

            List<GridViewDataColumn> cols = grid.ShownColumns();
            List<GridViewRowInfo> rows = grid.ShownRows();

            // Every cell is formatted first, as the exporter's events run before the writing.
            Cell[] header = new Cell[cols.Count];
            for (int c = 0; c < cols.Count; c++)
                header[c] = Format(cols[c].HeaderText, null, typeof(GridViewTableHeaderRowInfo), cols[c]);
            Cell[][] body = new Cell[rows.Count][];
            for (int r = 0; r < rows.Count; r++)
            {
                body[r] = new Cell[cols.Count];
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = rows[r].Cells[grid.Columns.IndexOf(cols[c])].Value;
                    Image img = v as Image;
                    body[r][c] = Format(img != null ? string.Empty : cols[c].FormatValue(v), img, typeof(GridViewDataRowInfo), cols[c]);
                }
            }

            XFont font = new XFont(Font.FontFamily.Name, Math.Max(1, Font.SizeInPoints), Font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
            XFont boldFont = new XFont(Font.FontFamily.Name, Math.Max(1, Font.SizeInPoints), XFontStyleEx.Bold);
            XFont titleFont = new XFont(Font.FontFamily.Name, Math.Max(1, Font.SizeInPoints) + 4, XFontStyleEx.Bold);

            double pageW = XUnit.FromMillimeter(PdfExportSettings.PageWidth).Point;
            double pageH = XUnit.FromMillimeter(PdfExportSettings.PageHeight).Point;
            double left = XUnit.FromMillimeter(PdfExportSettings.PageLeftMargin).Point;
            double right = pageW - XUnit.FromMillimeter(PdfExportSettings.PageRightMargin).Point;
            double top = XUnit.FromMillimeter(TopMarginMm).Point;
            double bottom = pageH - XUnit.FromMillimeter(BottomMarginMm).Point;
            if (right - left < 10 || bottom - top < 10)
                throw new InvalidOperationException("The page settings leave no room for the table.");

            // Like an HTML table: each column is as wide as the grid's column or its widest text,
            // and all are scaled down together, text and padding with them, when the page is too narrow.
            double[] widths = new double[cols.Count];
            double total = 0;
            XGraphics measure = XGraphics.CreateMeasureContext(new XSize(pageW, pageH), XGraphicsUnit.Point, XPageDirection.Downwards);
            for (int c = 0; c < cols.Count; c++)
            {
                double w = Math.Max(4, cols[c].Width) * PixelToPoint;
                w = Math.Max(w, measure.MeasureString(header[c].Text, boldFont).Width + 2 * CellPadding + 1);
                for (int r = 0; r < body.Length; r++)
                    w = Math.Max(w, body[r][c].Image != null ? 0 : measure.MeasureString(body[r][c].Text, font).Width + 2 * CellPadding + 1);
                total += widths[c] = w;
            }
            measure.Dispose();
            // The table is always shrunk to fit the page width. Telerik's ExportToPDF leaves that
            // choice to its FitToPageWidth property, which this stub does not have.
            scale = Math.Min(1, (right - left) / total);
            for (int c = 0; c < cols.Count; c++)
                widths[c] *= scale;
            font = new XFont(font.FontFamily.Name, font.Size * scale, font.Style);
            boldFont = new XFont(boldFont.FontFamily.Name, boldFont.Size * scale, XFontStyleEx.Bold);

            double lineHeight = font.GetHeight() + 2 * CellPadding * scale;
            double rowH = ExportVisualSettings ? Math.Max(lineHeight, grid.TableElement.RowHeight * PixelToPoint) : lineHeight;
            double headerH = ExportVisualSettings ? Math.Max(lineHeight, grid.TableElement.TableHeaderHeight * PixelToPoint) : lineHeight;
            rowH = Math.Min(rowH, bottom - top - headerH);

            using (PdfDocument doc = new PdfDocument())
            {
                doc.Info.Title = PageTitle ?? string.Empty;
                // PDFsharp ends its Flate streams without their zlib checksum (Adler-32), which
                // readers report as damaged data, so the streams are written uncompressed.
                doc.Options.NoCompression = true;
                doc.Options.CompressContentStreams = false;
                PdfPage page = null;
                XGraphics g = null;
                double y = 0, tableTop = 0;
                try
                {
                    for (int r = -1; r < body.Length; r++)
                    {
                        if (page == null || (r >= 0 && y + rowH > bottom))
                        {
                            if (g != null)
                            {
                                DrawTableBorder(g, left, tableTop, widths, y);
                                g.Dispose();
                            }
                            page = doc.AddPage();
                            page.Width = XUnit.FromPoint(pageW);
                            page.Height = XUnit.FromPoint(pageH);
                            g = XGraphics.FromPdfPage(page);
                            y = top;
                            if (doc.PageCount == 1 && !string.IsNullOrEmpty(PageTitle))
                            {
                                g.DrawString(PageTitle, titleFont, XBrushes.Black, new XRect(left, y, right - left, titleFont.GetHeight()), XStringFormats.TopLeft);
                                y += titleFont.GetHeight() * 1.5;
                            }
                            tableTop = y;
                            DrawRow(g, header, cols, widths, left, y, headerH, boldFont, true, false);
                            y += headerH;
                            if (r < 0)
                                continue;
                        }
                        DrawRow(g, body[r], cols, widths, left, y, rowH, font, false, r % 2 == 1);
                        y += rowH;
                    }
                    if (g != null)
                        DrawTableBorder(g, left, tableTop, widths, y);
                }
                finally
                {
                    if (g != null)
                        g.Dispose();
                }
                doc.Save(fileName);
            }
        }

        private Cell Format(string text, Image image, Type rowType, GridViewDataColumn column)
        {
            Cell cell = new Cell();
            cell.Image = image;
            cell.Element = new HTMLCellElement(text);
            HTMLCellFormattingEventHandler h = HTMLCellFormatting;
            if (h != null)
                h(this, new HTMLCellFormattingEventArgs(cell.Element, rowType, grid.Columns.IndexOf(column)));
            cell.Text = cell.Element.Value ?? string.Empty;
            return cell;
        }

        private void DrawRow(XGraphics g, Cell[] cells, List<GridViewDataColumn> cols, double[] widths, double x, double y, double h,
            XFont font, bool header, bool alternate)
        {
            for (int c = 0; c < cells.Length; c++)
            {
                Cell cell = cells[c];
                HTMLStyleCollection st = cell.Element.Styles;
                XRect rect = new XRect(x, y, widths[c], h);

                Color fill = Color.Empty;
                if (ExportVisualSettings)
                    fill = header ? Color.FromArgb(230, 230, 230) : alternate && grid.EnableAlternatingRowColor ? RadGridView.AlternatingRowColor : Color.Empty;
                Color css = CssColor(st["background-color"]);
                if (!css.IsEmpty)
                    fill = css;
                if (!fill.IsEmpty && fill.A > 0)
                    g.DrawRectangle(new XSolidBrush(XColor.FromArgb(fill.ToArgb())), rect);

                if (cell.Image != null)
                    DrawImage(g, cell.Image, rect);
                else if (cell.Text.Length > 0)
                {
                    Color fore = CssColor(st["color"]);
                    XBrush brush = fore.IsEmpty ? XBrushes.Black : (XBrush)new XSolidBrush(XColor.FromArgb(fore.ToArgb()));
                    XFont f = string.Equals(st["font-weight"], "bold", StringComparison.OrdinalIgnoreCase) && !font.Bold
                        ? new XFont(font.FontFamily.Name, font.Size, XFontStyleEx.Bold) : font;
                    XRect inner = new XRect(rect.X + CellPadding * scale, rect.Y, Math.Max(1, rect.Width - 2 * CellPadding * scale), rect.Height);
                    XGraphicsState state = g.Save();
                    g.IntersectClip(rect);
                    g.DrawString(Fit(g, cell.Text, f, inner.Width), f, brush, inner, Alignment(st["text-align"], header ? ContentAlignment.MiddleCenter : ExportVisualSettings ? cols[c].TextAlignment : ContentAlignment.MiddleLeft));
                    g.Restore(state);
                }
                DrawBorders(g, rect, st["border-style"]);
                x += widths[c];
            }
        }

        private static string Fit(XGraphics g, string text, XFont font, double width)
        {
            text = text.Replace("\r", " ").Replace("\n", " ");
            if (g.MeasureString(text, font).Width <= width)
                return text;
            const string ell = "...";
            int n = text.Length;
            while (n > 0 && g.MeasureString(text.Substring(0, n) + ell, font).Width > width)
                n--;
            return n > 0 ? text.Substring(0, n) + ell : string.Empty;
        }

        private static void DrawImage(XGraphics g, Image image, XRect rect)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                ms.Position = 0;
                using (XImage xi = XImage.FromStream(ms))
                {
                    double w = xi.PointWidth, h = xi.PointHeight;
                    double scale = Math.Min(1, Math.Min((rect.Width - 2) / w, (rect.Height - 2) / h));
                    w *= scale;
                    h *= scale;
                    g.DrawImage(xi, rect.X + (rect.Width - w) / 2, rect.Y + (rect.Height - h) / 2, w, h);
                }
            }
        }

        /// <summary>Rules the sides that "border-style" (CSS order top right bottom left) marks solid; all sides when unset.</summary>
        private static void DrawBorders(XGraphics g, XRect r, string borderStyle)
        {
            bool[] sides = { true, true, true, true };
            if (borderStyle != null)
            {
                string[] parts = borderStyle.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 0)
                {
                    // CSS shorthand: 1 value = all, 2 = vertical horizontal, 3 = top horizontal bottom.
                    string t = parts[0];
                    string rt = parts.Length > 1 ? parts[1] : t;
                    string b = parts.Length > 2 ? parts[2] : t;
                    string l = parts.Length > 3 ? parts[3] : rt;
                    sides = new[] { IsRuled(t), IsRuled(rt), IsRuled(b), IsRuled(l) };
                }
            }
            XPen pen = new XPen(XColors.Black, 0.5);
            if (sides[0]) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
            if (sides[1]) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            if (sides[2]) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            if (sides[3]) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
        }

        private static bool IsRuled(string style)
        {
            return style != "none" && style != "hidden";
        }

        private void DrawTableBorder(XGraphics g, double left, double top, double[] widths, double bottom)
        {
            if (TableBorderThickness <= 0)
                return;
            double w = 0;
            foreach (double x in widths)
                w += x;
            g.DrawRectangle(new XPen(XColors.Black, TableBorderThickness), left, top, w, bottom - top);
        }

        private static XStringFormat Alignment(string textAlign, ContentAlignment fallback)
        {
            XStringFormat f = new XStringFormat();
            f.LineAlignment = XLineAlignment.Center;
            switch ((textAlign ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "left": f.Alignment = XStringAlignment.Near; return f;
                case "center": f.Alignment = XStringAlignment.Center; return f;
                case "right": f.Alignment = XStringAlignment.Far; return f;
            }
            switch (fallback)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    f.Alignment = XStringAlignment.Center; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                    f.Alignment = XStringAlignment.Far; break;
                default:
                    f.Alignment = XStringAlignment.Near; break;
            }
            return f;
        }

        private static Color CssColor(string value)
        {
            if (string.IsNullOrEmpty(value))
                return Color.Empty;
            try
            {
                return ColorTranslator.FromHtml(value.Trim());
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }
    }

    /// <summary>
    /// Writes a grid's shown columns and rows, in their shown order, to an Excel 2003 XML
    /// (SpreadsheetML) workbook with one sheet: a bold header row, then the rows. Numbers, dates and
    /// booleans keep their types; other values are written as the grid shows them.
    /// </summary>
    public class ExportToExcelML
    {
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private readonly RadGridView grid;

        public ExportToExcelML(RadGridView radGridView)
        {
            if (radGridView == null)
                throw new ArgumentNullException("radGridView");
            grid = radGridView;
            SheetName = "Sheet1";
            FileExtension = "xls";
        }

        public event ExcelCellFormattingEventHandler ExcelCellFormatting;

        public string SheetName { get; set; }

        /// <summary>Extension given to a file name that has none.</summary>
        public string FileExtension { get; set; }

        public void RunExport(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");
            if (Path.GetExtension(fileName).Length == 0 && !string.IsNullOrEmpty(FileExtension))
                fileName += "." + FileExtension.TrimStart('.');

            // The stub has no HiddenColumnOption, HiddenRowOption, SummariesExportOption or
            // ExportHierarchy, which Telerik's ExportToExcelML offers. It always writes the same
            // column and row lists, with no summary or child rows.
            List<GridViewDataColumn> cols = grid.ShownColumns();
            List<GridViewRowInfo> rows = grid.ShownRows();

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(fileName, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", Ss);
                w.WriteAttributeString("xmlns", "o", null, "urn:schemas-microsoft-com:office:office");
                w.WriteAttributeString("xmlns", "x", null, "urn:schemas-microsoft-com:office:excel");
                w.WriteAttributeString("xmlns", "ss", null, Ss);
                w.WriteAttributeString("xmlns", "html", null, "http://www.w3.org/TR/REC-html40");

                w.WriteStartElement("", "Styles", Ss);
                WriteStyle(w, "Default", "Normal", false, null);
                WriteStyle(w, "header", null, true, null);
                WriteStyle(w, "date", null, false, "yyyy\\-mm\\-dd");
                w.WriteEndElement();

                // Everything goes into a single worksheet. Telerik's class starts a new sheet once
                // SheetMaxRows rows are written, and this stub has no such limit or property.
                w.WriteStartElement("", "Worksheet", Ss);
                w.WriteAttributeString("ss", "Name", Ss, SafeSheetName(SheetName));
                w.WriteStartElement("", "Table", Ss);
                // Telerik's ExportToExcelML also has ExportVisualSettings to carry grid colours
                // and fonts into the styles. Here the only styles are the fixed ones written
                // above, whatever the grid shows.
                foreach (GridViewDataColumn c in cols)
                {
                    w.WriteStartElement("", "Column", Ss);
                    w.WriteAttributeString("ss", "Width", Ss, (Math.Max(4, c.Width) * 0.75).ToString("0.##", CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }

                w.WriteStartElement("", "Row", Ss);
                for (int c = 0; c < cols.Count; c++)
                    WriteCell(w, Format(cols[c].HeaderText, DataType.String, typeof(GridViewTableHeaderRowInfo), cols[c]), "header");
                w.WriteEndElement();

                for (int r = 0; r < rows.Count; r++)
                {
                    w.WriteStartElement("", "Row", Ss);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        object v = rows[r].Cells[grid.Columns.IndexOf(cols[c])].Value;
                        DataElement d;
                        if (v is DateTime)
                            d = Format(v, DataType.DateTime, typeof(GridViewDataRowInfo), cols[c]);
                        else if (v is bool)
                            d = Format(v, DataType.Boolean, typeof(GridViewDataRowInfo), cols[c]);
                        else if (IsNumber(v))
                            d = Format(v, DataType.Number, typeof(GridViewDataRowInfo), cols[c]);
                        else
                            d = Format(v is Image ? string.Empty : cols[c].FormatValue(v), DataType.String, typeof(GridViewDataRowInfo), cols[c]);
                        WriteCell(w, d, d.DataType == DataType.DateTime ? "date" : null);
                    }
                    w.WriteEndElement();
                }

                w.WriteEndElement(); // Table
                w.WriteEndElement(); // Worksheet
                w.WriteEndElement(); // Workbook
                w.WriteEndDocument();
            }
        }

        private DataElement Format(object value, DataType type, Type rowType, GridViewDataColumn column)
        {
            DataElement d = new DataElement(value, type);
            ExcelCellFormattingEventHandler h = ExcelCellFormatting;
            if (h != null)
                h(this, new ExcelCellFormattingEventArgs(new ExcelCellElement(d), rowType, grid.Columns.IndexOf(column)));
            return d;
        }

        private static bool IsNumber(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte
                || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        private static void WriteStyle(XmlWriter w, string id, string name, bool bold, string numberFormat)
        {
            w.WriteStartElement("", "Style", Ss);
            w.WriteAttributeString("ss", "ID", Ss, id);
            if (name != null)
                w.WriteAttributeString("ss", "Name", Ss, name);
            if (bold)
            {
                w.WriteStartElement("", "Font", Ss);
                w.WriteAttributeString("ss", "Bold", Ss, "1");
                w.WriteEndElement();
            }
            if (numberFormat != null)
            {
                w.WriteStartElement("", "NumberFormat", Ss);
                w.WriteAttributeString("ss", "Format", Ss, numberFormat);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteCell(XmlWriter w, DataElement d, string styleId)
        {
            w.WriteStartElement("", "Cell", Ss);
            if (styleId != null)
                w.WriteAttributeString("ss", "StyleID", Ss, styleId);
            if (d.DataItem != null && !(d.DataItem is DBNull) && !(d.DataItem is string && ((string)d.DataItem).Length == 0))
            {
                string text;
                DataType type = d.DataType;
                switch (type)
                {
                    case DataType.DateTime:
                        text = d.DataItem is DateTime ? ((DateTime)d.DataItem).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) : Convert.ToString(d.DataItem, CultureInfo.InvariantCulture);
                        break;
                    case DataType.Boolean:
                        text = d.DataItem is bool ? ((bool)d.DataItem ? "1" : "0") : Convert.ToString(d.DataItem, CultureInfo.InvariantCulture);
                        break;
                    case DataType.Number:
                        text = Convert.ToString(d.DataItem, CultureInfo.InvariantCulture);
                        break;
                    default:
                        text = Convert.ToString(d.DataItem, CultureInfo.CurrentCulture);
                        break;
                }
                w.WriteStartElement("", "Data", Ss);
                w.WriteAttributeString("ss", "Type", Ss, type.ToString());
                w.WriteString(text);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>Excel's rules: at most 31 characters, none of : \ / ? * [ ].</summary>
        private static string SafeSheetName(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in name ?? string.Empty)
                sb.Append(":\\/?*[]".IndexOf(ch) >= 0 ? '_' : ch);
            string s = sb.ToString().Trim();
            if (s.Length == 0)
                s = "Sheet1";
            return s.Length > 31 ? s.Substring(0, 31) : s;
        }
    }

    /// <summary>
    /// Fonts for PDFsharp, which finds none by itself off Windows: a family is looked up among the
    /// TrueType files of the system's font folders (Windows, /usr/share/fonts, ...), by file name,
    /// then by a metric-compatible or common sans face (Liberation, DejaVu), then any face.
    /// </summary>
    internal static class PdfFonts
    {
        private static readonly object Gate = new object();
        private static bool installed;

        internal static void EnsureResolver()
        {
            lock (Gate)
            {
                if (installed)
                    return;
                installed = true;
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new SystemFontResolver();
            }
        }

        private class SystemFontResolver : IFontResolver
        {
            private readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public SystemFontResolver()
            {
                List<string> dirs = new List<string>();
                string win = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                if (!string.IsNullOrEmpty(win))
                    dirs.Add(win);
                dirs.Add("/usr/share/fonts");
                dirs.Add("/usr/local/share/fonts");
                dirs.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"));
                foreach (string d in dirs)
                {
                    if (!Directory.Exists(d))
                        continue;
                    try
                    {
                        foreach (string f in Directory.GetFiles(d, "*.*", SearchOption.AllDirectories))
                            if (f.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) && !files.ContainsKey(Path.GetFileNameWithoutExtension(f)))
                                files[Path.GetFileNameWithoutExtension(f)] = f;
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                string family = (familyName ?? string.Empty).Replace(" ", string.Empty);
                string[] candidates = { family, "Liberation" + (family.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0 ? "Serif" : family.IndexOf("Courier", StringComparison.OrdinalIgnoreCase) >= 0 ? "Mono" : "Sans"), "DejaVuSans", "Arial" };
                foreach (string cand in candidates)
                {
                    string face = Face(cand, bold, italic);
                    if (face != null)
                        return new FontResolverInfo(face, bold && !IsBoldFace(face), italic && !IsItalicFace(face));
                }
                foreach (string any in files.Keys)
                    return new FontResolverInfo(any, bold, italic);
                throw new InvalidOperationException("No TrueType font was found for the PDF export (on Debian: apt-get install fonts-dejavu-core).");
            }

            public byte[] GetFont(string faceName)
            {
                string path;
                return files.TryGetValue(faceName, out path) ? File.ReadAllBytes(path) : null;
            }

            private string Face(string family, bool bold, bool italic)
            {
                List<string> names = new List<string>();
                if (bold && italic)
                    names.AddRange(new[] { family + "-BoldItalic", family + "-BoldOblique", family + "bi", family + "z" });
                if (bold)
                    names.AddRange(new[] { family + "-Bold", family + "bd" });
                if (italic)
                    names.AddRange(new[] { family + "-Italic", family + "-Oblique", family + "i" });
                names.AddRange(new[] { family + "-Regular", family, family + "-Book" });
                foreach (string n in names)
                    if (files.ContainsKey(n))
                        return n;
                return null;
            }

            private static bool IsBoldFace(string face)
            {
                return face.IndexOf("Bold", StringComparison.OrdinalIgnoreCase) >= 0 || face.EndsWith("bd", StringComparison.OrdinalIgnoreCase) || face.EndsWith("bi", StringComparison.OrdinalIgnoreCase) || face.EndsWith("z", StringComparison.Ordinal);
            }

            private static bool IsItalicFace(string face)
            {
                return face.IndexOf("Italic", StringComparison.OrdinalIgnoreCase) >= 0 || face.IndexOf("Oblique", StringComparison.OrdinalIgnoreCase) >= 0 || face.EndsWith("bi", StringComparison.OrdinalIgnoreCase) || face.EndsWith("i", StringComparison.Ordinal) || face.EndsWith("z", StringComparison.Ordinal);
            }
        }
    }
}
