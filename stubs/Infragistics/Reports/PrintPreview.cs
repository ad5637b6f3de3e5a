// Stands in for the Infragistics printing components: a print preview that prints its document
// through a PreviewPrintController and shows the pages (zoom modes, rows/columns, current page),
// and a thumbnail strip of the same pages.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
    public enum ZoomMode { Custom, WholePage, PageWidth }

    public enum UltraPrintPreviewControlAction { NextPage, PreviousPage, ZoomIn, ZoomOut }

    public class PrintPreviewSettings
    {
        private ZoomMode _zoomMode = ZoomMode.WholePage;
        private int _columns = 1, _rows;
        private double _zoom = 1.0;
        internal event EventHandler Changed;
        public ZoomMode ZoomMode { get => _zoomMode; set { _zoomMode = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>Pages across; 0 lets the zoom decide.</summary>
        public int Columns { get => _columns; set { _columns = Math.Max(0, value); Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>Rows of pages shown at once; 0 shows all of them one after another.</summary>
        public int Rows { get => _rows; set { _rows = Math.Max(0, value); Changed?.Invoke(this, EventArgs.Empty); } }
        public double Zoom { get => _zoom; set { _zoom = Math.Max(0.05, value); Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Prints each page into a 100 dpi bitmap; needs no installed printer.</summary>
    internal class PageImageController : PrintController
    {
        private Graphics _graphics;
        internal readonly System.Collections.Generic.List<PreviewPageInfo> Pages = new System.Collections.Generic.List<PreviewPageInfo>();
        public override bool IsPreview => true;

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            PaperSize paper = e.PageSettings.PaperSize;
            Size size = e.PageSettings.Landscape ? new Size(paper.Height, paper.Width) : new Size(paper.Width, paper.Height);
            var image = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            image.SetResolution(100, 100);
            Pages.Add(new PreviewPageInfo(image, size));
            _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.White);
            return _graphics;
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e) { _graphics.Dispose(); }
    }

    public class UltraPrintPreviewControl : ScrollableControl, ISupportInitialize
    {
        private const int Gap = 10;
        private PrintDocument _document;
        private PreviewPageInfo[] _pages;
        private int _currentPage = 1, _columns = 1;
        private float _scale = 1;

        public UltraPrintPreviewControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            AutoScroll = true;
            Settings.Changed += (s, e) => { LayoutPages(); ScrollToCurrent(); Invalidate(); };
        }

        public PrintPreviewSettings Settings { get; } = new PrintPreviewSettings();
        public Color BackColorInternal { get; set; } = SystemColors.ControlDark;
        public event EventHandler CurrentPageChanged;
        public event EventHandler PreviewGenerated;

        public PrintDocument Document
        {
            get => _document;
            set { _document = value; InvalidatePreview(); }
        }

        public int PageCount => Pages.Length;

        /// <summary>The page shown first, from 1.</summary>
        public int CurrentPage
        {
            get => _currentPage;
            set
            {
                int page = Math.Max(1, Math.Min(value, Math.Max(PageCount, 1)));
                if (page == _currentPage) return;
                _currentPage = page;
                ScrollToCurrent();
                Invalidate();
                CurrentPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal PreviewPageInfo[] Pages
        {
            get
            {
                if (_pages == null) Generate();
                return _pages;
            }
        }

        public void InvalidatePreview()
        {
            if (_pages != null) foreach (PreviewPageInfo page in _pages) page.Image.Dispose();
            _pages = null;
            Invalidate();
        }

        public void PerformAction(UltraPrintPreviewControlAction action)
        {
            switch (action)
            {
                case UltraPrintPreviewControlAction.NextPage: CurrentPage = _currentPage + 1; break;
                case UltraPrintPreviewControlAction.PreviousPage: CurrentPage = _currentPage - 1; break;
                case UltraPrintPreviewControlAction.ZoomIn: SetCustomZoom(_scale / ScreenScale * 1.25); break;
                case UltraPrintPreviewControlAction.ZoomOut: SetCustomZoom(_scale / ScreenScale / 1.25); break;
            }
        }

        private void SetCustomZoom(double zoom)
        {
            Settings.ZoomMode = ZoomMode.Custom;
            Settings.Zoom = zoom;
        }

        private void Generate()
        {
            _pages = new PreviewPageInfo[0];
            if (_document != null)
            {
                var controller = new PageImageController();
                PrintController previous = _document.PrintController;
                _document.PrintController = controller;
                try { _document.Print(); }
                finally { _document.PrintController = previous; }
                _pages = controller.Pages.ToArray();
            }
            _currentPage = Math.Max(1, Math.Min(_currentPage, _pages.Length));
            LayoutPages();
            PreviewGenerated?.Invoke(this, EventArgs.Empty);
            // New pages change the page count that the current page is shown against.
            CurrentPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Pixels per hundredth of an inch at 100%.</summary>
        private float ScreenScale
        {
            get { using (Graphics g = CreateGraphics()) return g.DpiX / 100f; }
        }

        /// <summary>Slot size in hundredths of an inch: the first page's, else Letter.</summary>
        private Size PageSize => Pages.Length > 0 ? Pages[0].PhysicalSize : new Size(850, 1100);

        /// <summary>Works out the scale and the pages across from the settings, and the scroll size.</summary>
        private void LayoutPages()
        {
            if (_pages == null) return;
            Size page = PageSize;
            int width = Math.Max(ClientSize.Width, 50), height = Math.Max(ClientSize.Height, 50);
            int columns = Math.Max(Settings.Columns, 1), rows = Math.Max(Settings.Rows, 1);
            switch (Settings.ZoomMode)
            {
                case ZoomMode.WholePage:
                    _scale = Math.Min((width - Gap * (columns + 1)) / (float)(columns * page.Width), (height - Gap * (rows + 1)) / (float)(rows * page.Height));
                    break;
                case ZoomMode.PageWidth:
                    _scale = (width - Gap * (columns + 1) - SystemInformation.VerticalScrollBarWidth) / (float)(columns * page.Width);
                    break;
                default:
                    _scale = (float)Settings.Zoom * ScreenScale;
                    break;
            }
            _scale = Math.Max(_scale, 0.01f);
            _columns = Settings.Columns > 0 ? Settings.Columns : Math.Max(1, (int)((width - Gap) / (page.Width * _scale + Gap)));
            int shownRows = Settings.Rows > 0 ? Settings.Rows : (_pages.Length + _columns - 1) / _columns;
            AutoScrollMinSize = new Size((int)(_columns * (page.Width * _scale + Gap) + Gap), (int)(shownRows * (page.Height * _scale + Gap) + Gap));
        }

        private int FirstShownPage => Settings.Rows > 0 ? (_currentPage - 1) / _columns * _columns : 0;

        /// <summary>Where a page (from 0) is drawn, before scrolling.</summary>
        private Rectangle PageBounds(int index)
        {
            Size page = PageSize;
            int slot = index - FirstShownPage;
            int w = (int)(page.Width * _scale), h = (int)(page.Height * _scale);
            int left = Math.Max(Gap, (ClientSize.Width - _columns * (w + Gap) + Gap) / 2);
            return new Rectangle(left + slot % _columns * (w + Gap), Gap + slot / _columns * (h + Gap), w, h);
        }

        private void ScrollToCurrent()
        {
            if (_pages == null || _pages.Length == 0) return;
            Rectangle bounds = PageBounds(_currentPage - 1);
            AutoScrollPosition = new Point(-AutoScrollPosition.X, bounds.Top - Gap);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutPages();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            UpdateCurrentFromScroll();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            UpdateCurrentFromScroll();
        }

        /// <summary>In continuous view the current page follows the page at the top of the view.</summary>
        private void UpdateCurrentFromScroll()
        {
            if (Settings.Rows > 0 || _pages == null) return;
            for (int i = 0; i < _pages.Length; i++)
            {
                Rectangle bounds = PageBounds(i);
                if (bounds.Bottom + AutoScrollPosition.Y > Gap)
                {
                    if (_currentPage != i + 1) { _currentPage = i + 1; Invalidate(); CurrentPageChanged?.Invoke(this, EventArgs.Empty); }
                    return;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            for (int i = FirstShownPage; i < Pages.Length; i++)
            {
                Rectangle bounds = PageBounds(i);
                bounds.Offset(AutoScrollPosition);
                if (bounds.Contains(e.Location)) { if (_currentPage != i + 1) { _currentPage = i + 1; Invalidate(); CurrentPageChanged?.Invoke(this, EventArgs.Empty); } return; }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColorInternal);
            PreviewPageInfo[] pages = Pages;
            int last = Settings.Rows > 0 ? Math.Min(pages.Length, FirstShownPage + Settings.Rows * _columns) : pages.Length;
            for (int i = FirstShownPage; i < last; i++)
            {
                Rectangle bounds = PageBounds(i);
                bounds.Offset(AutoScrollPosition);
                if (!bounds.IntersectsWith(e.ClipRectangle)) continue;
                e.Graphics.FillRectangle(Brushes.White, bounds);
                e.Graphics.DrawImage(pages[i].Image, bounds);
                e.Graphics.DrawRectangle(i + 1 == _currentPage ? SystemPens.Highlight : Pens.Black, bounds);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPrintPreviewThumbnail : ScrollableControl, ISupportInitialize
    {
        private const int Gap = 8;
        private UltraPrintPreviewControl _previewControl;

        public UltraPrintPreviewThumbnail()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            AutoScroll = true;
        }

        public Color BackColorInternal { get; set; } = SystemColors.ControlDark;

        public UltraPrintPreviewControl PreviewControl
        {
            get => _previewControl;
            set
            {
                if (_previewControl != null) { _previewControl.PreviewGenerated -= PreviewChanged; _previewControl.CurrentPageChanged -= PreviewChanged; }
                _previewControl = value;
                if (value != null) { value.PreviewGenerated += PreviewChanged; value.CurrentPageChanged += PreviewChanged; }
                Invalidate();
            }
        }

        private void PreviewChanged(object sender, EventArgs e) { Invalidate(); }

        private PreviewPageInfo[] Pages => _previewControl?.Pages ?? new PreviewPageInfo[0];

        /// <summary>One thumbnail per row, as wide as the strip.</summary>
        private Rectangle ThumbnailBounds(PreviewPageInfo[] pages, int index)
        {
            int width = Math.Max(ClientSize.Width - 2 * Gap, 10), top = Gap;
            for (int i = 0; i < index; i++) top += ThumbnailHeight(pages[i], width) + Gap + Font.Height;
            return new Rectangle(Gap, top, width, ThumbnailHeight(pages[index], width));
        }

        private static int ThumbnailHeight(PreviewPageInfo page, int width) { return width * page.PhysicalSize.Height / Math.Max(page.PhysicalSize.Width, 1); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            PreviewPageInfo[] pages = Pages;
            for (int i = 0; i < pages.Length; i++)
            {
                Rectangle bounds = ThumbnailBounds(pages, i);
                bounds.Offset(AutoScrollPosition);
                if (bounds.Contains(e.Location)) { _previewControl.CurrentPage = i + 1; return; }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColorInternal);
            PreviewPageInfo[] pages = Pages;
            if (pages.Length > 0) AutoScrollMinSize = new Size(0, ThumbnailBounds(pages, pages.Length - 1).Bottom + Gap + Font.Height);
            for (int i = 0; i < pages.Length; i++)
            {
                Rectangle bounds = ThumbnailBounds(pages, i);
                bounds.Offset(AutoScrollPosition);
                if (bounds.Bottom + Font.Height < e.ClipRectangle.Top || bounds.Top > e.ClipRectangle.Bottom) continue;
                e.Graphics.FillRectangle(Brushes.White, bounds);
                e.Graphics.DrawImage(pages[i].Image, bounds);
                bool current = i + 1 == _previewControl.CurrentPage;
                using (var pen = new Pen(current ? SystemColors.Highlight : Color.Black, current ? 3 : 1)) e.Graphics.DrawRectangle(pen, bounds);
                TextRenderer.DrawText(e.Graphics, (i + 1).ToString(), Font, new Rectangle(bounds.Left, bounds.Bottom, bounds.Width, Font.Height), ForeColor);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
