namespace Protractor.Client.ReportManager.Print
{
    using Export;
    using Infragistics.Documents.Reports.Graphics;
    using Infragistics.Documents.Reports.Report;
    using Infragistics.Documents.Reports.Report.Projection;
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
    public class ReportPrintDocument : PrintDocument, IDisposable
    {
        #region Private Members
        private ReportForm _reportForm;

        private int _fitToPages;

        private int _currentPage = -1;

        private int _currentPrintPage;

        private IProjectionPageCollection _projectionPages;

        private PrinterHeaderFooterSetting _header = new PrinterHeaderFooterSetting();

        private PrinterHeaderFooterSetting _footer = new PrinterHeaderFooterSetting();

        private PageSize _forcedPageSize;
        #endregion

        public ReportPrintDocument()
        {
            this.DefaultPageSettings = PrinterSettings.DefaultPageSettings;
        }

        #region Properties
        /// <summary>
        /// Gets/Sets the current report form
        /// </summary>
        public ReportForm ReportForm
        {
            get => _reportForm;
            set => _reportForm = value;
        }

        /// <summary>
        /// Gets/Sets the page header settings for the print document
        /// </summary>
        public PrinterHeaderFooterSetting Header
        {
            get => _header;
            set => _header = value;
        }

        /// <summary>
        /// Gets/Sets the page footer settings for the print document
        /// </summary>
        public PrinterHeaderFooterSetting Footer
        {
            get => _footer;
            set => _footer = value;
        }

        /// <summary>
        /// Gets/Sets the number of pages to fit the report in to.
        /// </summary>
        public int FitToPages
        {
            get => _fitToPages;
            set => _fitToPages = value;
        }

        /// <summary>
        /// Gets/Sets the page size to use for the report instead of what
        /// the with the printer has selected.
        /// </summary>
        public PageSize ForcedPageSize
        {
            get => _forcedPageSize;
            set => _forcedPageSize = value;
        }

        /// <summary>
        /// Gets/Sets the current page number
        /// </summary>
        public int CurrentPage
        {
            get => _currentPage;
            set => _currentPage = value;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Generates the report for print
        /// </summary>
        public void BuildReport()
        {
            ReportGenerator generator = new ReportGenerator();

            // check if we have a forced page size, i.e. print to PDF
            if (this.ForcedPageSize != null)
            {
                generator.PageSize = this.ForcedPageSize;
            }
            else if (PrinterSettings.IsValid)
            {
                // PaperSize is in hundredths of an inch and report units are points, so divide by
                // 100 and multiply by 72; 850 x 1100 becomes 612 x 792. Without a valid printer or
                // forced size the generator keeps its own default.
                generator.PageSize = new PageSize((DefaultPageSettings.PaperSize.Width / 100f * 72), (DefaultPageSettings.PaperSize.Height / 100f * 72));
            }
            // Margins use the same hundredths-of-an-inch to points conversion, so a 100 margin
            // becomes 72 points.
            generator.PageMargins.Left = DefaultPageSettings.Margins.Left / 100f * 72;
            generator.PageMargins.Right = DefaultPageSettings.Margins.Right / 100f * 72;
            generator.PageMargins.Top = DefaultPageSettings.Margins.Top / 100f * 72;
            generator.PageMargins.Bottom = DefaultPageSettings.Margins.Bottom / 100f * 72;
            generator.Landscape = DefaultPageSettings.Landscape;
            generator.Header = this.Header;
            generator.Footer = this.Footer;

            // The page list is built once here and reused; later changes to page settings or the
            // form take effect only after BuildReport runs again.
            Report report = generator.GenerateReport(_reportForm, this._fitToPages);
            _projectionPages = report.Generate();
        }

        /// <summary>
        /// Called when printing starts.
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);

            // Build lazily so a caller can prebuild with different settings without it being
            // overwritten.
            if (_projectionPages == null)
            {
                this.BuildReport();
            }

            switch (this.PrinterSettings.PrintRange)
            {
                default:
                    // print all
                    _currentPrintPage = 0;
                    break;
                case PrintRange.AllPages:
                    // print all
                    _currentPrintPage = 0;
                    break;
                case PrintRange.CurrentPage:
                    // print only a specific page
                    if (this.CurrentPage <= 0)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (this.CurrentPage > _projectionPages.Count)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Convert the 1-based page number to the 0-based projection index.
                    _currentPrintPage = this.CurrentPage - 1;
                    break;
                case PrintRange.Selection:
                    // selection is not supported
                    throw new NotSupportedException();
                case PrintRange.SomePages:
                    // print to/from page
                    if (this.PrinterSettings.FromPage > _projectionPages.Count)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (this.PrinterSettings.FromPage <= 0)
                    {
                        _currentPrintPage = 0;
                        break;
                    }
                    else
                    {
                        _currentPrintPage = this.PrinterSettings.FromPage - 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// occurs before the PrintPageEvent
        /// </summary>
        /// <param name="e">The QueryPageSettingsEvent args</param>
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            // get the current projection page. gets the page that is about to be printed since print page hasn't been incremented yet
            IProjectionPage current = _projectionPages[_currentPrintPage];
            // Orientation follows each page's own shape, so a square page prints landscape and
            // this overrides the Landscape value from BuildReport per page.
            if (current.Width < current.Height)
            {
                e.PageSettings.Landscape = false;
            }
            else
            {
                e.PageSettings.Landscape = true;
            }
        }

        /// <summary>
        /// Called when a page should be printed.
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            if (e.Cancel)
            {
                return;
            }

            IProjectionPage current = _projectionPages[_currentPrintPage];

            // draw the page on the e.Graphics
            Graphics g = new Graphics(e.Graphics);
            // save the current state
            g.SaveState();

            current.Draw(g);
            // restore saved state
            g.RestoreState();

            // Advance before the range checks so they compare the next page index with the limits.
            _currentPrintPage += 1;

            switch (this.PrinterSettings.PrintRange)
            {
                default:
                    // check for more pages
                    if (_currentPrintPage < _projectionPages.Count)
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                    break;
                case PrintRange.AllPages:
                    // check for more pages
                    if (_currentPrintPage < _projectionPages.Count)
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                    break;
                case PrintRange.CurrentPage:
                    // cancel printing
                    e.HasMorePages = false;
                    break;
                case PrintRange.Selection:
                    // selection is not supported
                    throw new NotSupportedException();
                case PrintRange.SomePages:
                    // according to the documentation the From/To pages are 1 based, where 0 == unsupported
                    // check for more pages
                    e.HasMorePages = false;
                    // ToPage is 1-based, so with ToPage 3 printing stops once the next index
                    // exceeds 2; a ToPage of 0 means no upper limit, and the page count always
                    // bounds the run.
                    if (((_currentPrintPage > (this.PrinterSettings.ToPage - 1)) && (this.PrinterSettings.ToPage != 0)) ||
                        (_currentPrintPage >= _projectionPages.Count))
                    {
                        break;
                    }

                    e.HasMorePages = true;
                    break;
            }
        }

        /// <summary>
        /// Called after printing is complete.
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);

            // reset back to 0
            _currentPrintPage = 0;
        }

        /// <summary>
        /// Disposes of the ReportPrintDocuemtn and it's resources.
        /// </summary>
        public new void Dispose()
        {
            // This hides PrintDocument.Dispose rather than overriding it, so it runs only when
            // called through a ReportPrintDocument reference.
            base.Dispose();
            _reportForm = null;
            _header = null;
            _footer = null;
            _projectionPages = null;
        }
        #endregion
    }
}
