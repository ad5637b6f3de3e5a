// Stands in for the Infragistics documents components: the report document model (report, sections
// with page setup, header/footer, page numbering, grids, tables, texts and images). Report.Generate()
// lays it out into pages (ReportLayout.cs); Publish writes them as a PDF (ReportPdf.cs).
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Projection;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Table;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Report;
using Infragistics.Documents.Reports.Document;
using RGraphics = Infragistics.Documents.Reports.Graphics;

namespace Infragistics.Documents.Reports.Report
{
    /// <summary>
    /// Holds a report as a tree of plain objects. A Report keeps its sections in order, and each
    /// section keeps its grids, images and page breaks in one Items list, in the order they were
    /// added. A section may also have one header band and one footer band; calling AddHeader or
    /// AddFooter again replaces the earlier band, and each band holds tables placed at an offset.
    /// Sizes are in points. A band's width is the page width, swapped with the height in landscape,
    /// minus the left and right margins; a table's width is that minus its X offset. Texts are
    /// measured through ReportFonts, wrapped at their fixed width or, in table rows, at an equal
    /// share of the table width per cell. Generate and Publish each run a new ReportLayout over the
    /// sections, and Publish passes the resulting pages to ReportPdfWriter.
    /// </summary>
    public enum PageOrientation { Portrait, Landscape }
    public enum FileFormat { PDF }
    public enum PageNumberFormat { Arabic }

    /// <summary>A page size in points (72 per inch).</summary>
    public class PageSize
    {
        public PageSize(float width, float height) : this(string.Empty, width, height) { }
        internal PageSize(string name, float width, float height) { Name = name; Width = width; Height = height; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Name { get; set; }
    }

    public static class PageSizes
    {
        public static PageSize Letter => new PageSize("Letter", 612, 792);
        public static PageSize Legal => new PageSize("Legal", 612, 1008);
        public static PageSize Executive => new PageSize("Executive", 522, 756);
        public static PageSize Ledger => new PageSize("Ledger", 1224, 792);
        public static PageSize A3 => new PageSize("A3", 842, 1191);
        public static PageSize A4 => new PageSize("A4", 595, 842);
        public static PageSize A5 => new PageSize("A5", 420, 595);
    }

    /// <summary>Named margin sets in points.</summary>
    public class PageMargins
    {
        private PageMargins(float leftRight, float topBottom) { Left = Right = leftRight; Top = Bottom = topBottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static PageMargins Normal => new PageMargins(72, 72);
        public static PageMargins Narrow => new PageMargins(36, 36);
        public static PageMargins Moderate => new PageMargins(54, 72);
        public static PageMargins Wide => new PageMargins(144, 72);
    }

    public class Margins
    {
        public Margins() { }
        public Margins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    public class Paddings
    {
        public Paddings() { }
        public Paddings(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    public class Alignment
    {
        private Alignment() { }
        public static Alignment Left { get; } = new Alignment();
        public static Alignment Center { get; } = new Alignment();
        public static Alignment Right { get; } = new Alignment();
        public static Alignment Top { get; } = new Alignment();
        public static Alignment Middle { get; } = new Alignment();
        public static Alignment Bottom { get; } = new Alignment();
    }

    public class PageNumberAlignment
    {
        public PageNumberAlignment(Alignment horizontal, Alignment vertical) { Horizontal = horizontal; Vertical = vertical; }
        public Alignment Horizontal { get; set; }
        public Alignment Vertical { get; set; }
    }

    /// <summary>Where a cell places its content.</summary>
    public class CellAlignment
    {
        public Alignment Horizontal { get; set; } = Alignment.Left;
        public Alignment Vertical { get; set; } = Alignment.Top;
    }

    /// <summary>How a text aligns its lines (unset: as its cell aligns it).</summary>
    public class TextAlignment
    {
        public Alignment Horizontal { get; set; }
    }

    public class FixedWidth
    {
        public FixedWidth(float value) { Value = value; }
        internal float Value { get; }
    }

    public class FixedHeight
    {
        public FixedHeight(float value) { Value = value; }
        internal float Value { get; }
    }

    public class Background
    {
        public Background(RGraphics.Color color) { Color = color; }
        internal RGraphics.Color Color { get; }
    }

    public class Border
    {
        public Border(RGraphics.Pen pen) { Pen = pen; }
        internal RGraphics.Pen Pen { get; }
    }

    public class CellBorders
    {
        public Border All { get; set; }
    }

    public interface IImage
    {
        bool KeepRatio { get; set; }
        FixedWidth Width { get; set; }
        FixedHeight Height { get; set; }
        Paddings Paddings { get; set; }
    }

    public class ReportInfo
    {
        public string Title { get; set; }
        public string Author { get; set; }
        public string Comments { get; set; }
        public string Creator { get; set; }
        public DateTime Created { get; set; } = DateTime.Now;
    }

    public class Report
    {
        internal readonly List<SectionElement> Sections = new List<SectionElement>();
        public ReportInfo Info { get; } = new ReportInfo();
        public ISection AddSection() { var s = new SectionElement(); Sections.Add(s); return s; }
        /// <summary>Lays the report out into pages that draw on a Graphics.</summary>
        public IProjectionPageCollection Generate() { return new ReportLayout(this).Run(); }
        /// <summary>
        /// The format argument is never read, so every call writes a PDF file. The real
        /// Infragistics Report.Publish writes whichever format it is given, such as XPS.
        /// </summary>
        public void Publish(string path, FileFormat format) { ReportPdfWriter.Write(this, new ReportLayout(this).Run(), path); }
    }

    internal class TextElement : IText
    {
        private readonly StringBuilder _content = new StringBuilder();
        public Style Style { get; set; } = new Style(new RGraphics.Font("Arial", 10), RGraphics.Brushes.Black);
        public FixedWidth Width { get; set; }
        public FixedHeight Height { get; set; }
        public TextAlignment Alignment { get; } = new TextAlignment();
        public void AddContent(string content) { _content.Append(content); }
        public void Clear() { _content.Length = 0; }
        internal string Content => _content.ToString();
        /// <summary>Lines as drawn: wrapped at the fixed width, else only at line breaks.</summary>
        internal List<string> Lines() { return ReportFonts.Wrap(Content, Style.Font, Width?.Value ?? 0); }
        internal float LinesHeight(List<string> lines) { return lines.Count * ReportFonts.LineHeight(Style.Font); }
        public RGraphics.Size Measure()
        {
            List<string> lines = Lines();
            float width = 0;
            foreach (string line in lines) width = Math.Max(width, ReportFonts.Width(line, Style.Font));
            return new RGraphics.Size(Width?.Value ?? width, LinesHeight(lines));
        }
    }

    internal class ImageElement : IImage
    {
        public ImageElement(RGraphics.Image image) { Image = image.Value; }
        internal System.Drawing.Image Image { get; }
        public bool KeepRatio { get; set; }
        public FixedWidth Width { get; set; }
        public FixedHeight Height { get; set; }
        public Paddings Paddings { get; set; } = new Paddings();
        /// <summary>Drawn size in points: fixed sides, the other by the ratio, else 96 dpi pixels.</summary>
        internal System.Drawing.SizeF DrawSize()
        {
            float iw = Image.Width * 0.75f, ih = Image.Height * 0.75f;
            float w = Width?.Value ?? (Height != null && KeepRatio ? Height.Value * iw / ih : iw);
            float h = Height?.Value ?? (KeepRatio ? w * ih / iw : ih);
            if (Width != null && Height != null && KeepRatio)
            {
                float scale = Math.Min(w / iw, h / ih);
                w = iw * scale; h = ih * scale;
            }
            return new System.Drawing.SizeF(w, h);
        }
    }

    internal class PageBreakElement { }

    internal class SectionElement : ISection
    {
        internal readonly List<object> Items = new List<object>();
        internal SectionBand Header, Footer;
        public PageSize PageSize { get; set; } = PageSizes.Letter;
        public PageOrientation PageOrientation { get; set; } = PageOrientation.Portrait;
        public Margins PageMargins { get; set; } = new Margins();
        public Paddings PagePaddings { get; set; } = new Paddings();
        public PageNumbering PageNumbering { get; } = new PageNumbering();
        public ISectionHeader AddHeader() { return Header = new SectionBand(this); }
        public ISectionFooter AddFooter() { return Footer = new SectionBand(this); }
        public IGrid AddGrid() { var g = new GridElement(); Items.Add(g); return g; }
        public IImage AddImage(RGraphics.Image image) { var i = new ImageElement(image); Items.Add(i); return i; }
        public void AddPageBreak() { Items.Add(new PageBreakElement()); }
        internal float PageWidth => PageOrientation == PageOrientation.Portrait ? PageSize.Width : PageSize.Height;
        internal float PageHeight => PageOrientation == PageOrientation.Portrait ? PageSize.Height : PageSize.Width;
    }

    internal class SectionBand : ISectionHeader, ISectionFooter
    {
        internal readonly SectionElement Section;
        internal readonly List<TableElement> Tables = new List<TableElement>();
        public SectionBand(SectionElement section) { Section = section; }
        public float Height { get; set; }
        public bool Repeat { get; set; }
        internal float Width => Section.PageWidth - Section.PageMargins.Left - Section.PageMargins.Right;
        public ITable AddTable(int x, int y) { var t = new TableElement(this, x, y); Tables.Add(t); return t; }
    }

    internal class TableElement : ITable
    {
        internal readonly SectionBand Band;
        internal readonly float X, Y;
        internal readonly List<TableRowElement> Rows = new List<TableRowElement>();
        public TableElement(SectionBand band, float x, float y) { Band = band; X = x; Y = y; }
        public bool KeepSolid { get; set; }
        public ITableRow AddRow() { var r = new TableRowElement(); Rows.Add(r); return r; }
        internal float Width => Band.Width - X;
        public RGraphics.Size Measure()
        {
            float height = 0;
            foreach (TableRowElement row in Rows) height += row.Height(Width);
            return new RGraphics.Size(Width, height);
        }
    }

    internal class TableRowElement : ITableRow
    {
        internal readonly List<TableCellElement> Cells = new List<TableCellElement>();
        public ITableCell AddCell() { var c = new TableCellElement(); Cells.Add(c); return c; }
        internal float Height(float tableWidth)
        {
            float height = 0;
            foreach (TableCellElement cell in Cells)
            {
                float h = 0;
                foreach (TextElement text in cell.Texts) h += text.LinesHeight(ReportFonts.Wrap(text.Content, text.Style.Font, tableWidth / Cells.Count));
                height = Math.Max(height, h);
            }
            return height;
        }
    }

    internal class TableCellElement : ITableCell
    {
        internal readonly List<TextElement> Texts = new List<TextElement>();
        public IText AddText() { var t = new TextElement(); Texts.Add(t); return t; }
    }

    internal class GridElement : IGrid
    {
        internal readonly List<GridColumnElement> Columns = new List<GridColumnElement>();
        internal readonly List<GridRowElement> Rows = new List<GridRowElement>();
        public IGridHeader Header { get; } = new GridRowElement();
        public IGridColumn AddColumn() { var c = new GridColumnElement(); Columns.Add(c); return c; }
        public IGridRow AddRow() { var r = new GridRowElement(); Rows.Add(r); return r; }
    }

    internal class GridColumnElement : IGridColumn
    {
        public FixedWidth Width { get; set; }
    }

    internal class GridRowElement : IGridRow, IGridHeader
    {
        internal readonly List<GridCellElement> Cells = new List<GridCellElement>();
        public FixedHeight Height { get; set; }
        public bool Repeat { get; set; }
        public IGridCell AddCell() { var c = new GridCellElement(); Cells.Add(c); return c; }
    }

    internal class GridCellElement : IGridCell
    {
        internal readonly List<object> Items = new List<object>();
        public Paddings Paddings { get; set; } = new Paddings();
        public CellAlignment Alignment { get; } = new CellAlignment();
        public Background Background { get; set; }
        public CellBorders Borders { get; } = new CellBorders();
        public FixedHeight Height { get; set; }
        public int ColSpan { get; set; } = 1;
        public IText AddText() { var t = new TextElement(); Items.Add(t); return t; }
        public IImage AddImage(RGraphics.Image image) { var i = new ImageElement(image); Items.Add(i); return i; }
    }
}

namespace Infragistics.Documents.Reports.Report.Text
{
    public class Style
    {
        public Style(RGraphics.Font font, RGraphics.Brush brush) { Font = font; Brush = brush; }
        public RGraphics.Font Font { get; set; }
        internal RGraphics.Brush Brush { get; }
    }

    public interface IText
    {
        Style Style { get; set; }
        FixedWidth Width { get; set; }
        FixedHeight Height { get; set; }
        TextAlignment Alignment { get; }
        void AddContent(string content);
        void Clear();
        RGraphics.Size Measure();
    }
}

namespace Infragistics.Documents.Reports.Report.Table
{
    public interface ITable { bool KeepSolid { get; set; } ITableRow AddRow(); RGraphics.Size Measure(); }
    public interface ITableRow { ITableCell AddCell(); }
    public interface ITableCell { IText AddText(); }
}

namespace Infragistics.Documents.Reports.Report.Grid
{
    public interface IGrid { IGridHeader Header { get; } IGridColumn AddColumn(); IGridRow AddRow(); }
    public interface IGridHeader { bool Repeat { get; set; } IGridCell AddCell(); }
    public interface IGridRow { FixedHeight Height { get; set; } IGridCell AddCell(); }
    public interface IGridColumn { FixedWidth Width { get; set; } }

    public interface IGridCell
    {
        Paddings Paddings { get; set; }
        CellAlignment Alignment { get; }
        Background Background { get; set; }
        CellBorders Borders { get; }
        FixedHeight Height { get; set; }
        int ColSpan { get; set; }
        IText AddText();
        IImage AddImage(RGraphics.Image image);
    }
}

namespace Infragistics.Documents.Reports.Report.Section
{
    public class PageNumbering
    {
        public string Template { get; set; }
        public Style Style { get; set; }
        public bool SkipFirst { get; set; }
        public PageNumberAlignment Alignment { get; set; } = new PageNumberAlignment(Infragistics.Documents.Reports.Report.Alignment.Right, Infragistics.Documents.Reports.Report.Alignment.Bottom);
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public PageNumberFormat Format { get; set; }
    }

    public interface ISection
    {
        PageSize PageSize { get; set; }
        PageOrientation PageOrientation { get; set; }
        Margins PageMargins { get; set; }
        Paddings PagePaddings { get; set; }
        PageNumbering PageNumbering { get; }
        ISectionHeader AddHeader();
        ISectionFooter AddFooter();
        IGrid AddGrid();
        IImage AddImage(RGraphics.Image image);
        void AddPageBreak();
    }

    public interface ISectionHeader { float Height { get; set; } bool Repeat { get; set; } ITable AddTable(int x, int y); }
    public interface ISectionFooter { float Height { get; set; } bool Repeat { get; set; } ITable AddTable(int x, int y); }
}

namespace Infragistics.Documents.Reports.Report.Projection
{
    public interface IProjectionPage { float Width { get; } float Height { get; } void Draw(RGraphics.Graphics graphics); }
    public interface IProjectionPageCollection { int Count { get; } IProjectionPage this[int index] { get; } }
}
