// Stands in for the Infragistics documents components: lays a report out into pages (sections,
// repeated grid headers, header/footer tables, page numbers) as drawing steps in points that
// draw both on a System.Drawing surface (print, preview) and into a PDF page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Documents.Report;
using Infragistics.Documents.Reports.Report.Projection;
using PdfSharp.Drawing;
using RGraphics = Infragistics.Documents.Reports.Graphics;

namespace Infragistics.Documents.Report
{
    /// <summary>Text metrics in points, taken from the fonts the PDF is written with.</summary>
    internal static class ReportFonts
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<string, XFont> Fonts = new Dictionary<string, XFont>();
        private static XGraphics _measure;

        internal static XFont Get(RGraphics.Font font)
        {
            lock (Sync)
            {
                string key = font.Name + "|" + font.Size + "|" + font.Style;
                if (!Fonts.TryGetValue(key, out XFont result))
                {
                    Infragistics.Documents.Reports.Document.ReportPdfWriter.EnsureFontResolver();
                    XFontStyleEx style = (font.Style & RGraphics.FontStyle.Bold) != 0 ? XFontStyleEx.Bold : XFontStyleEx.Regular;
                    Fonts[key] = result = new XFont(font.Name, Math.Max(font.Size, 0.5f), style);
                }
                return result;
            }
        }

        internal static float Width(string text, RGraphics.Font font)
        {
            XFont xfont = Get(font);
            lock (Sync)
            {
                if (_measure == null) _measure = XGraphics.CreateMeasureContext(new XSize(10000, 10000), XGraphicsUnit.Point, XPageDirection.Downwards);
                return text.Length == 0 ? 0 : (float)_measure.MeasureString(text, xfont).Width;
            }
        }

        internal static float LineHeight(RGraphics.Font font) { return (float)Get(font).GetHeight(); }

        /// <summary>Breaks text at line breaks, and between words (or inside a too long word) at width.</summary>
        internal static List<string> Wrap(string text, RGraphics.Font font, float width)
        {
            var lines = new List<string>();
            if (string.IsNullOrEmpty(text)) return lines;
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (width <= 0 || Width(paragraph, font) <= width) { lines.Add(paragraph); continue; }
                string line = string.Empty;
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (Width(candidate, font) <= width) { line = candidate; continue; }
                    if (line.Length > 0) lines.Add(line);
                    line = word;
                    while (line.Length > 1 && Width(line, font) > width)
                    {
                        int n = line.Length - 1;
                        while (n > 1 && Width(line.Substring(0, n), font) > width) n--;
                        lines.Add(line.Substring(0, n));
                        line = line.Substring(n);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }
    }
}

namespace Infragistics.Documents.Reports.Report
{
    /// <summary>One drawing step of a page, in points from the page's top left corner.</summary>
    internal abstract class PageOp
    {
        internal abstract void Paint(System.Drawing.Graphics g);
        internal abstract void Paint(XGraphics g, Dictionary<System.Drawing.Image, XImage> images);
        protected static XRect X(RectangleF r) { return new XRect(r.X, r.Y, r.Width, r.Height); }
    }

    internal class BoxOp : PageOp
    {
        private readonly RectangleF _rect;
        private readonly Color? _fill;
        private readonly RGraphics.Pen _pen;
        public BoxOp(RectangleF rect, Color? fill, RGraphics.Pen pen) { _rect = rect; _fill = fill; _pen = pen; }
        internal override void Paint(System.Drawing.Graphics g)
        {
            if (_fill.HasValue) using (var b = new SolidBrush(_fill.Value)) g.FillRectangle(b, _rect);
            if (_pen != null) using (var p = new System.Drawing.Pen(_pen.Color.Value, _pen.Width)) g.DrawRectangle(p, _rect.X, _rect.Y, _rect.Width, _rect.Height);
        }
        internal override void Paint(XGraphics g, Dictionary<System.Drawing.Image, XImage> images)
        {
            if (_fill.HasValue) g.DrawRectangle(new XSolidBrush(XColor.FromArgb(_fill.Value.ToArgb())), X(_rect));
            if (_pen != null) g.DrawRectangle(new XPen(XColor.FromArgb(_pen.Color.Value.ToArgb()), _pen.Width), X(_rect));
        }
    }

    internal class ImageOp : PageOp
    {
        private readonly RectangleF _rect;
        private readonly System.Drawing.Image _image;
        public ImageOp(RectangleF rect, System.Drawing.Image image) { _rect = rect; _image = image; }
        internal override void Paint(System.Drawing.Graphics g) { g.DrawImage(_image, _rect); }
        internal override void Paint(XGraphics g, Dictionary<System.Drawing.Image, XImage> images)
        {
            if (!images.TryGetValue(_image, out XImage image))
            {
                var stream = new System.IO.MemoryStream();
                lock (_image) _image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                images[_image] = image = XImage.FromStream(stream);
            }
            g.DrawImage(image, X(_rect));
        }
    }

    /// <summary>Lines of text from a top left point, aligned inside a box width and clipped to a rectangle.</summary>
    internal class TextOp : PageOp
    {
        private readonly RectangleF _clip;
        private readonly PointF _origin;
        private readonly float _boxWidth, _lineHeight;
        private readonly List<string> _lines;
        private readonly RGraphics.Font _font;
        private readonly Color _color;
        private readonly Alignment _align;

        public TextOp(RectangleF clip, PointF origin, float boxWidth, List<string> lines, TextElement text, Alignment align)
        {
            _clip = clip; _origin = origin; _boxWidth = boxWidth; _lines = lines; _align = align;
            _font = new RGraphics.Font(text.Style.Font.Name, text.Style.Font.Size, text.Style.Font.Style);
            _color = text.Style.Brush.Value;
            _lineHeight = ReportFonts.LineHeight(_font);
        }

        private float LineX(float width)
        {
            if (_align == Alignment.Center) return _origin.X + (_boxWidth - width) / 2;
            if (_align == Alignment.Right) return _origin.X + _boxWidth - width;
            return _origin.X;
        }

        internal override void Paint(System.Drawing.Graphics g)
        {
            GraphicsState state = g.Save();
            g.SetClip(_clip, CombineMode.Intersect);
            System.Drawing.FontStyle style = (System.Drawing.FontStyle)(int)_font.Style;
            using (var font = new System.Drawing.Font(_font.Name, Math.Max(_font.Size, 0.5f), style, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(_color))
            using (var path = new GraphicsPath())
            {
                // Text as a path: on Mono's printer surface DrawString under the world transform
                // lands off its place and outside the clip.
                for (int i = 0; i < _lines.Count; i++)
                {
                    float width = g.MeasureString(_lines[i], font, PointF.Empty, StringFormat.GenericTypographic).Width;
                    path.AddString(_lines[i], font.FontFamily, (int)style, font.Size, new PointF(LineX(width), _origin.Y + i * _lineHeight), StringFormat.GenericTypographic);
                }
                g.FillPath(brush, path);
            }
            g.Restore(state);
        }

        internal override void Paint(XGraphics g, Dictionary<System.Drawing.Image, XImage> images)
        {
            g.Save();
            g.IntersectClip(X(_clip));
            XFont font = ReportFonts.Get(_font);
            var brush = new XSolidBrush(XColor.FromArgb(_color.ToArgb()));
            for (int i = 0; i < _lines.Count; i++)
                g.DrawString(_lines[i], font, brush, LineX(ReportFonts.Width(_lines[i], _font)), _origin.Y + i * _lineHeight, XStringFormats.TopLeft);
            g.Restore();
        }
    }

    internal class ReportPage : IProjectionPage
    {
        internal readonly List<PageOp> Ops = new List<PageOp>();
        internal readonly SectionElement Section;
        public ReportPage(SectionElement section) { Section = section; Width = section.PageWidth; Height = section.PageHeight; }
        public float Width { get; }
        public float Height { get; }

        public void Draw(RGraphics.Graphics graphics)
        {
            System.Drawing.Graphics g = graphics.Surface;
            GraphicsState state = g.Save();
            // Points through the world transform: clipping under PageUnit.Point is off under Mono.
            g.PageUnit = GraphicsUnit.Pixel;
            g.PageScale = 1;
            g.ScaleTransform(g.DpiX / 72f, g.DpiY / 72f);
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (PageOp op in Ops) op.Paint(g);
            g.Restore(state);
        }
    }

    internal class ReportPageCollection : IProjectionPageCollection
    {
        internal readonly List<ReportPage> Pages = new List<ReportPage>();
        public int Count => Pages.Count;
        public IProjectionPage this[int index] => Pages[index];
    }

    /// <summary>Flows each section's grids, images and page breaks down its pages.</summary>
    internal class ReportLayout
    {
        private readonly Report _report;
        private readonly ReportPageCollection _result = new ReportPageCollection();
        private SectionElement _section;
        private List<ReportPage> _sectionPages;
        private ReportPage _page;
        private float _y, _top, _bottom, _left;

        public ReportLayout(Report report) { _report = report; }

        public ReportPageCollection Run()
        {
            foreach (SectionElement section in _report.Sections) LayoutSection(section);
            NumberPages();
            return _result;
        }

        private void LayoutSection(SectionElement section)
        {
            _section = section;
            _sectionPages = new List<ReportPage>();
            _page = null;
            _left = section.PageMargins.Left + section.PagePaddings.Left;
            _top = section.PageMargins.Top + section.PagePaddings.Top + (section.Header?.Height ?? 0);
            _bottom = section.PageHeight - section.PageMargins.Bottom - section.PagePaddings.Bottom - (section.Footer?.Height ?? 0);
            foreach (object item in section.Items)
            {
                if (item is PageBreakElement) _page = null;
                else if (item is GridElement grid) LayoutGrid(grid);
                else if (item is ImageElement image)
                {
                    SizeF size = image.DrawSize();
                    float height = size.Height + image.Paddings.Top + image.Paddings.Bottom;
                    if (_page != null && _y > _top && _y + height > _bottom) _page = null;
                    Page().Ops.Add(new ImageOp(new RectangleF(_left + image.Paddings.Left, _y + image.Paddings.Top, size.Width, size.Height), image.Image));
                    _y += height;
                }
            }
            if (_sectionPages.Count == 0) Page();
            for (int i = 0; i < _sectionPages.Count; i++)
            {
                if (section.Header != null && (i == 0 || section.Header.Repeat))
                    LayoutBand(_sectionPages[i], section.Header, section.PageMargins.Top);
                if (section.Footer != null && (i == 0 || section.Footer.Repeat))
                    LayoutBand(_sectionPages[i], section.Footer, section.PageHeight - section.PageMargins.Bottom - section.Footer.Height);
            }
        }

        private ReportPage Page()
        {
            if (_page == null)
            {
                _page = new ReportPage(_section);
                _sectionPages.Add(_page);
                _result.Pages.Add(_page);
                _y = _top;
            }
            return _page;
        }

        private void LayoutGrid(GridElement grid)
        {
            var header = (GridRowElement)grid.Header;
            float headerHeight = RowHeight(grid, header);
            bool first = true;
            var rows = new List<GridRowElement>(grid.Rows);
            if (rows.Count == 0) rows.Add(null);
            foreach (GridRowElement row in rows)
            {
                float height = row == null ? 0 : RowHeight(grid, row);
                if (_page != null && _y > _top && _y + (first ? headerHeight : 0) + height > _bottom) _page = null;
                if (_page == null)
                {
                    Page();
                    if (!first && header.Repeat) { LayoutRow(grid, header, headerHeight); }
                }
                if (first) { LayoutRow(grid, header, headerHeight); first = false; }
                if (row != null) LayoutRow(grid, row, height);
            }
        }

        private float CellWidth(GridElement grid, int column, int span)
        {
            float width = 0;
            for (int i = column; i < column + Math.Max(span, 1) && i < grid.Columns.Count; i++) width += grid.Columns[i].Width?.Value ?? 0;
            return width;
        }

        private float RowHeight(GridElement grid, GridRowElement row)
        {
            float height = row.Height?.Value ?? 0;
            foreach (GridCellElement cell in row.Cells)
                height = Math.Max(height, cell.Height?.Value ?? ContentHeight(cell.Items) + cell.Paddings.Top + cell.Paddings.Bottom);
            return height;
        }

        private static float ContentHeight(IEnumerable<object> items)
        {
            float height = 0;
            foreach (object item in items)
            {
                if (item is TextElement text) height += text.LinesHeight(text.Lines());
                else if (item is ImageElement image) height += image.DrawSize().Height + image.Paddings.Top + image.Paddings.Bottom;
            }
            return height;
        }

        private void LayoutRow(GridElement grid, GridRowElement row, float height)
        {
            float x = _left;
            int column = 0;
            foreach (GridCellElement cell in row.Cells)
            {
                var rect = new RectangleF(x, _y, CellWidth(grid, column, cell.ColSpan), height);
                if (cell.Background != null) _page.Ops.Add(new BoxOp(rect, cell.Background.Color.Value, null));
                var inner = new RectangleF(rect.X + cell.Paddings.Left, rect.Y + cell.Paddings.Top,
                    rect.Width - cell.Paddings.Left - cell.Paddings.Right, rect.Height - cell.Paddings.Top - cell.Paddings.Bottom);
                LayoutContent(cell.Items, inner, rect, cell.Alignment.Horizontal, cell.Alignment.Vertical);
                if (cell.Borders.All != null) _page.Ops.Add(new BoxOp(rect, null, cell.Borders.All.Pen));
                x += rect.Width;
                column += Math.Max(cell.ColSpan, 1);
            }
            _y += height;
        }

        /// <summary>Stacks texts and images inside a box, placed by the horizontal and vertical alignment.</summary>
        private void LayoutContent(IEnumerable<object> items, RectangleF inner, RectangleF clip, Alignment horizontal, Alignment vertical)
        {
            float height = ContentHeight(items);
            float y = inner.Y;
            if (vertical == Alignment.Middle) y += (inner.Height - height) / 2;
            else if (vertical == Alignment.Bottom) y += inner.Height - height;
            foreach (object item in items)
            {
                if (item is TextElement text)
                {
                    List<string> lines = text.Lines();
                    Alignment align = text.Alignment.Horizontal ?? horizontal;
                    float width = text.Width?.Value ?? (text.Alignment.Horizontal != null ? inner.Width : text.Measure().Width);
                    _page.Ops.Add(new TextOp(clip, new PointF(BoxX(inner, width, horizontal), y), width, lines, text, align));
                    y += text.LinesHeight(lines);
                }
                else if (item is ImageElement image)
                {
                    SizeF size = image.DrawSize();
                    float width = size.Width + image.Paddings.Left + image.Paddings.Right;
                    _page.Ops.Add(new ImageOp(new RectangleF(BoxX(inner, width, horizontal) + image.Paddings.Left, y + image.Paddings.Top, size.Width, size.Height), image.Image));
                    y += size.Height + image.Paddings.Top + image.Paddings.Bottom;
                }
            }
        }

        private static float BoxX(RectangleF inner, float width, Alignment horizontal)
        {
            if (horizontal == Alignment.Center) return inner.X + (inner.Width - width) / 2;
            if (horizontal == Alignment.Right) return inner.Right - width;
            return inner.X;
        }

        /// <summary>Header or footer tables: each row's cells share the band width.</summary>
        private void LayoutBand(ReportPage page, SectionBand band, float top)
        {
            ReportPage saved = _page;
            _page = page;
            foreach (TableElement table in band.Tables)
            {
                float y = top + table.Y;
                foreach (TableRowElement row in table.Rows)
                {
                    float height = row.Height(table.Width);
                    float width = table.Width / Math.Max(row.Cells.Count, 1);
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        var rect = new RectangleF(_section.PageMargins.Left + table.X + i * width, y, width, height);
                        foreach (TextElement text in row.Cells[i].Texts) if (text.Width == null) text.Width = new FixedWidth(width);
                        LayoutContent(row.Cells[i].Texts, rect, rect, Alignment.Left, Alignment.Top);
                    }
                    y += height;
                }
            }
            _page = saved;
        }

        /// <summary>Writes each section's page number template ("[Page #]", "[TotalPages]") on its pages.</summary>
        private void NumberPages()
        {
            for (int i = 0; i < _result.Pages.Count; i++)
            {
                ReportPage page = _result.Pages[i];
                var numbering = page.Section.PageNumbering;
                if (string.IsNullOrEmpty(numbering.Template)) continue;
                if (numbering.SkipFirst && _result.Pages.FindIndex(p => p.Section == page.Section) == i) continue;
                var text = new TextElement();
                if (numbering.Style != null) text.Style = numbering.Style;
                text.AddContent(numbering.Template.Replace("[Page #]", (i + 1).ToString()).Replace("[TotalPages]", _result.Pages.Count.ToString()));
                RGraphics.Size size = text.Measure();
                float x = numbering.OffsetX, y = numbering.OffsetY;
                if (numbering.Alignment.Horizontal == Alignment.Center) x += (page.Width - size.Width) / 2;
                else if (numbering.Alignment.Horizontal == Alignment.Right) x += page.Width - size.Width;
                if (numbering.Alignment.Vertical == Alignment.Middle) y += (page.Height - size.Height) / 2;
                else if (numbering.Alignment.Vertical == Alignment.Bottom) y += page.Height - size.Height;
                var rect = new RectangleF(x, y, size.Width + 1, size.Height);
                page.Ops.Add(new TextOp(rect, rect.Location, size.Width, text.Lines(), text, Alignment.Left));
            }
        }
    }
}
