/*
 * Builds an Infragistics report document from a report form: either the grid's first band plus any
 * charts marked to print with it, or just the chart on the selected tab. Page size, orientation,
 * margins and the header and footer slot settings are kept in fields and applied to each section
 * by SetupPage and SetupHeaderFooter. SetupHeaderFooter stores the header and footer heights in
 * fields that the exporter calls then read, so it must run on a section before content is exported
 * into it. The title and time are captured on each call and shown in the header and footer text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.Table;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;


namespace Protractor.Client.ReportManager.Export
{
    internal class ReportGenerator
    {
        Infragistics.Documents.Reports.Report.PageSize _pageSize = Infragistics.Documents.Reports.Report.PageSizes.Letter;
        Infragistics.Documents.Reports.Report.PageOrientation _pageOrientation = Infragistics.Documents.Reports.Report.PageOrientation.Landscape;
        /// <summary>
        /// Replaced by the constructor with the library's Normal margins, so a new generator starts
        /// with those rather than with default Margins values.
        /// </summary>
        Infragistics.Documents.Reports.Report.Margins _pageMargins = new Margins();
        PrinterHeaderFooterSetting _headerSection = new PrinterHeaderFooterSetting();
        PrinterHeaderFooterSetting _footerSection = new PrinterHeaderFooterSetting();

        string _reportTitle = string.Empty;
        /// <summary>
        /// _reportTitle and _reportTime are overwritten at the start of each GenerateReport call
        /// and read by AddHeaderFooterText for Title and DateTime slots, so every header and footer
        /// in one document shows the same time.
        /// </summary>
        DateTime _reportTime = DateTime.Now;

        /// <summary>
        /// Set by SetupHeaderFooter to the heights just given to the section's header and footer,
        /// then passed to the exporter; they always hold the values from the most recently set up
        /// section.
        /// </summary>
        float _headerHeight;
        float _footerHeight;

        public ReportGenerator()
        {
            _pageMargins = new Margins(Infragistics.Documents.Reports.Report.PageMargins.Normal.Left,
                Infragistics.Documents.Reports.Report.PageMargins.Normal.Right,
                Infragistics.Documents.Reports.Report.PageMargins.Normal.Top,
                Infragistics.Documents.Reports.Report.PageMargins.Normal.Bottom);

        }

        /// <summary>
        /// Gets or sets the page size.
        /// </summary>
        /// <value>The size of the page.</value>
        public Infragistics.Documents.Reports.Report.PageSize PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the report is landscape.
        /// </summary>
        /// <value><c>true</c> if landscape; otherwise, <c>false</c>.</value>
        public bool Landscape
        {
            // Only Landscape and Portrait are mapped: the getter is true only for Landscape, and
            // setting false always selects Portrait.
            get { return _pageOrientation == PageOrientation.Landscape; }
            set { _pageOrientation = value ? PageOrientation.Landscape : PageOrientation.Portrait; }
        }

        /// <summary>
        /// Gets or sets the page margins.
        /// </summary>
        /// <value>The page margins.</value>
        public Infragistics.Documents.Reports.Report.Margins PageMargins
        {
            get { return _pageMargins; }
            set { _pageMargins = value; }
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>The header.</value>
        public PrinterHeaderFooterSetting Header
        {
            get { return _headerSection; }
            set { _headerSection = value; }
        }

        /// <summary>
        /// Gets or sets the footer.
        /// </summary>
        /// <value>The footer.</value>
        public PrinterHeaderFooterSetting Footer
        {
            get { return _footerSection; }
            set { _footerSection = value; }
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="reportForm">The report form.</param>
        /// <param name="fitToPages">The number of pages to fit the grid to.</param>
        public Infragistics.Documents.Reports.Report.Report GenerateReport(ReportForm reportForm
            , int fitToPages)
        {
            List<Controls.ReportChartControl> charts = new List<Controls.ReportChartControl>();
            // Title and time must be captured before any SetupHeaderFooter call, because the
            // header and footer text is built from these fields.
            _reportTitle = reportForm.ReportTitle;
            _reportTime = System.DateTime.Now;

            var exporter = new ReportExporter();
            // All three styles reuse the grid's font name and size: header text is bold white,
            // group-by text is bold black and cell text is regular black.
            exporter.HeaderTextStyle = new Style(new Infragistics.Documents.Reports.Graphics.Font(reportForm.GridReport.Font.Name
                , reportForm.GridReport.Font.Size
                , Infragistics.Documents.Reports.Graphics.FontStyle.Bold)
                , Infragistics.Documents.Reports.Graphics.Brushes.White);

            exporter.GroupByTextStyle = new Style(new Infragistics.Documents.Reports.Graphics.Font(reportForm.GridReport.Font.Name
                , reportForm.GridReport.Font.Size
                , Infragistics.Documents.Reports.Graphics.FontStyle.Bold)
                , Infragistics.Documents.Reports.Graphics.Brushes.Black);

            exporter.CellTextStyle = new Style(new Infragistics.Documents.Reports.Graphics.Font(reportForm.GridReport.Font.Name
                , reportForm.GridReport.Font.Size
                , Infragistics.Documents.Reports.Graphics.FontStyle.Regular)
                , Infragistics.Documents.Reports.Graphics.Brushes.Black);

            Infragistics.Documents.Reports.Report.Report doc = new Infragistics.Documents.Reports.Report.Report();
            doc.Info.Created = DateTime.Now;
            doc.Info.Title = reportForm.ReportTitle;
            doc.Info.Comments = reportForm.ReportDescription;
            doc.Info.Author = string.Format("{0} ({1})", Program.AssemblyTitle, Program.AssemblyVersion.ToString());
            doc.Info.Creator = Protractor.Common.Toolkit.Management.ManagementHelper.GetCurrentUserName();
            // The selected tab decides the content. The Report tab exports the grid and gathers
            // each Chart tab whose control has PrintWithReport set. A selected Chart tab exports
            // only that chart. Any other tab leaves the document with no sections.
            if (reportForm.Tab.SelectedTab.Key == "Report")
            {
                ISection section = doc.AddSection();
                SetupPage(section);
                SetupHeaderFooter(section);

                // Only band 0 is exported; fitToPages and the header and footer heights measured
                // just above are passed to the exporter with it.
                UltraGridBand band = reportForm.GridReport.DisplayLayout.Bands[0];

                exporter.ExportGridBandToSection(section, band, true, fitToPages, _headerHeight, _footerHeight);

                charts.Clear();

                foreach (UltraTab tab in reportForm.Tab.Tabs)
                {
                    if (tab.Key.StartsWith("Chart"))
                    {
                        // Tabs whose TabPage.Tag is not a ReportChartControl give null here and
                        // are skipped.
                        Protractor.Client.ReportManager.Controls.ReportChartControl chart = tab.TabPage.Tag as Protractor.Client.ReportManager.Controls.ReportChartControl;

                        if (chart != null && chart.PrintWithReport)
                        {
                            charts.Add(chart);
                        }
                    }
                }
            }
            else if (reportForm.Tab.SelectedTab.Key.StartsWith("Chart"))
            {
                Protractor.Client.ReportManager.Controls.ReportChartControl chart = reportForm.Tab.SelectedTab.TabPage.Tag as Protractor.Client.ReportManager.Controls.ReportChartControl;

                if (chart != null)
                {
                    charts.Add(chart);
                }
            }

            // All charts share one extra section. Its orientation is forced to Landscape after
            // SetupPage, whatever the Landscape property says. Each chart after the first starts
            // on a new page, so three charts add two page breaks.
            if (charts.Count > 0)
            {
                ISection section = doc.AddSection();
                SetupPage(section);
                SetupHeaderFooter(section);
                section.PageOrientation = PageOrientation.Landscape;
                bool firstSection = true;
                foreach (Protractor.Client.ReportManager.Controls.ReportChartControl chart in charts)
                {
                    if (!firstSection)
                    {
                        section.AddPageBreak();
                    }
                    exporter.ExportChartToSection(section, chart, _headerHeight, _footerHeight);
                    firstSection = false;
                }

            }

            return doc;
        }

        /// <summary>
        /// Copies the stored page size, orientation and margins onto the section; it runs before
        /// SetupHeaderFooter, whose page-number offsets read section.PageMargins.
        /// </summary>
        void SetupPage(ISection section)
        {
            section.PageSize = _pageSize;
            section.PageOrientation = _pageOrientation;
            section.PageMargins = _pageMargins;
        }

        /// <summary>
        /// Adds a repeating header and footer, each a one-row table with three cells for the Left,
        /// Center and Right slots, sizes each to fit, and sets up page numbering if any slot has
        /// type PageNumber.
        /// </summary>
        void SetupHeaderFooter(ISection section)
        {
            Style style = new Style(new Infragistics.Documents.Reports.Graphics.Font("Arial", 8), Infragistics.Documents.Reports.Graphics.Brushes.Black);

            // Header
            ISectionHeader hdr = section.AddHeader();
            hdr.Repeat = true;
            ITable hdrtable = hdr.AddTable(0, 0);
            hdrtable.KeepSolid = true;
            ITableRow row = hdrtable.AddRow();
            ITableCell cell = row.AddCell();
            AddHeaderFooterText(cell, style, _headerSection.Left, "Left");
            cell = row.AddCell();
            AddHeaderFooterText(cell, style, _headerSection.Center, "Center");
            cell = row.AddCell();
            AddHeaderFooterText(cell, style, _headerSection.Right, "Right");
            try
            {
                // The height is the measured table height plus 3, or 18 if measuring throws. For
                // example, a table measuring 12 gives a header 15 high.
                hdr.Height = hdrtable.Measure().Height + 3f;
            }
            catch
            {
                hdr.Height = 18.0f;
            }
            _headerHeight = hdr.Height;

            // Footer
            ISectionFooter ftr = section.AddFooter();
            ftr.Repeat = true;
            ITable ftrtable = ftr.AddTable(0, 0);
            ftrtable.KeepSolid = true;
            ITableRow ftrrow = ftrtable.AddRow();
            ITableCell ftrcell = ftrrow.AddCell();
            AddHeaderFooterText(ftrcell, style, _footerSection.Left, "Left");
            ftrcell = ftrrow.AddCell();
            AddHeaderFooterText(ftrcell, style, _footerSection.Center, "Center");
            ftrcell = ftrrow.AddCell();
            AddHeaderFooterText(ftrcell, style, _footerSection.Right, "Right");
            try
            {
                ftr.Height = ftrtable.Measure().Height + 3f;
            }
            catch
            {
                ftr.Height = 18.0f;
            }
            _footerHeight = ftr.Height;

            // Get location of page number
            PageNumberAlignment pnAlignment = new PageNumberAlignment(Alignment.Right, Alignment.Bottom);

            // The six slot checks run in order: header Left, Center, Right, then footer Left,
            // Center, Right. Each match overwrites the earlier one, so the last PageNumber slot
            // found sets the position. Center matches change only offsetY and keep any offsetX
            // already set.
            float f = 18;
            float offsetX = 0;
            float offsetY = section.PageMargins.Top;
            bool isLocationFound = false;

            if (_headerSection.Left.Type == "PageNumber")
            {
                pnAlignment.Horizontal = Alignment.Left;
                pnAlignment.Vertical = Alignment.Top;
                offsetX = section.PageMargins.Left - f;
                offsetY = section.PageMargins.Top;
                isLocationFound = true;
            }
            if (_headerSection.Center.Type == "PageNumber")
            {
                pnAlignment.Horizontal = Alignment.Center;
                pnAlignment.Vertical = Alignment.Top;
                offsetY = section.PageMargins.Top;
                isLocationFound = true;
            }
            if (_headerSection.Right.Type == "PageNumber")
            {
                pnAlignment.Horizontal = Alignment.Right;
                pnAlignment.Vertical = Alignment.Top;
                // For a right margin of 50, offsetX is -50 + 18 = -32. Negative offsets are paired
                // with Right and Bottom alignment.
                offsetX = -section.PageMargins.Right + f;
                offsetY = section.PageMargins.Top;
                isLocationFound = true;
            }
            if (_footerSection.Left.Type == "PageNumber")
            {
                pnAlignment.Horizontal = Alignment.Left;
                pnAlignment.Vertical = Alignment.Bottom;
                offsetX = section.PageMargins.Left - f;
                offsetY = -section.PageMargins.Bottom;
                isLocationFound = true;
            }
            if (_footerSection.Center.Type == "PageNumber")
            {
                pnAlignment.Horizontal = Alignment.Center;
                pnAlignment.Vertical = Alignment.Bottom;
                offsetY = -section.PageMargins.Bottom;
                isLocationFound = true;
            }
            if (_footerSection.Right.Type == "PageNumber")
            {
                pnAlignment.Horizontal = Alignment.Right;
                pnAlignment.Vertical = Alignment.Bottom;
                offsetX = -section.PageMargins.Right + f;
                offsetY = -section.PageMargins.Bottom;
                isLocationFound = true;
            }

            // With no PageNumber slot, the section's page numbering is left untouched.
            if (isLocationFound)
            {
                // Add the page numbers
                section.PageNumbering.Template = "[Page #] / [TotalPages]";
                section.PageNumbering.Style = style;
                section.PageNumbering.SkipFirst = false;
                section.PageNumbering.Alignment = pnAlignment;
                section.PageNumbering.OffsetX = offsetX;
                section.PageNumbering.OffsetY = offsetY;
                section.PageNumbering.Format = PageNumberFormat.Arabic;
            }

        }

        /// <summary>
        /// Fills one cell with styled text chosen by the slot's Type and aligns it by the location
        /// name. A PageNumber slot, like any unlisted type, gets a single space here, while the
        /// number itself is drawn through section.PageNumbering, set up in SetupHeaderFooter.
        /// </summary>
        void AddHeaderFooterText(ITableCell cell, Style style, PrinterHeaderFooter printerHeaderFooter, string location)
        {
            IText text = cell.AddText();
            text.Style = style;

            switch (printerHeaderFooter.Type)
            {
                case "Title":
                    text.AddContent(_reportTitle);
                    break;
                case "DateTime":
                    // Uses the current culture's short date and short time formats, joined by a
                    // space.
                    text.AddContent(_reportTime.ToShortDateString() + " " + _reportTime.ToShortTimeString());
                    break;
                case "Custom":
                    text.AddContent(printerHeaderFooter.Text);
                    break;
                default:
                    text.AddContent(" ");
                    break;
            }

            // Location strings other than Left, Center and Right leave the text alignment
            // unchanged.
            switch (location)
            {
                case "Left":
                    text.Alignment.Horizontal = Alignment.Left;
                    break;
                case "Center":
                    text.Alignment.Horizontal = Alignment.Center;
                    break;
                case "Right":
                    text.Alignment.Horizontal = Alignment.Right;
                    break;
                default:
                    break;
            }
        }
    }
}
