/*
 * Hosts a ComponentOne chart that draws one report chart from a DataTable, with balloon tooltips
 * and clickable pie slices. The constructors and the parent form's filter events feed
 * UpdateChartSetting and DataSource_Changed, which call InitializeChart, SetupChartType and then
 * either InitializeChartData (series bound to columns) or PopulateDataForPieChart (values copied
 * in by hand). Pie charts keep a hidden series 0, one series per data row and a final "Others"
 * series, and the tooltip, click and label code all depend on that index layout. Tooltips come
 * from a tiny placeholder control that follows the mouse and carries an Infragistics tooltip,
 * whose text for pie charts is prebuilt in _pieChartTooltips. MouseMove tooltips are skipped while
 * _dataUpdating is set during a pie rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using C1.Win.C1Chart;

using Protractor.Common.Toolkit.Drawing;
using Protractor.Server.ReportServer.Shared; 

namespace Protractor.Client.ReportManager.Controls
{
    public partial class ReportChartControl : UserControl, IDisposable
    {
        /// <summary>
        /// Form that raises the filtered-data events this control listens to; null for a copy made
        /// with the copy constructor, so copies never resubscribe or unsubscribe.
        /// </summary>
        private ReportForm _parentForm;
        /// <summary>
        /// Chart definition (type, columns, axes, legend, labels); UpdateChartSetting assigns it
        /// before InitializeChart runs, so InitializeChart's reads of this field and of its
        /// reportChart argument see the same object.
        /// </summary>
        private ReportChart _reportChart;
        /// <summary>
        /// Table the chart reads; DataSource_Changed reuses this same reference instead of fetching
        /// a new table from the form, so a refresh sees whatever rows the table holds at that
        /// moment.
        /// </summary>
        private System.Data.DataTable _dataSource;
        private ReportColumns _reportColumns;
        /// <summary>
        /// Palette shared by all instances, filled once by the static constructor; series pick
        /// entries by their position modulo its count.
        /// </summary>
        private static readonly List<Color> _chartColors;
        /// <summary>
        /// Set for the duration of PopulateDataForPieChart so that MouseMove does not hit-test
        /// series that are being cleared and rebuilt.
        /// </summary>
        private bool _dataUpdating;
        /// <summary>
        /// A pie value whose share of its column total is below this fraction goes into "Others".
        /// Example: column total 200, a row value of 5 gives 0.025 and is collapsed, a value of 20
        /// gives 0.1 and keeps its own slice.
        /// </summary>
        private const double _pieChartCollapseThreshold = 0.03f;
        /// <summary>
        /// Caps how many collapsed rows are listed by name in one column's "Others" tooltip; the
        /// tooltip code also reuses it as the largest hit distance accepted on line and area
        /// charts.
        /// </summary>
        private const int _pieChartMaximumLabels = 10;
        /// <summary>
        /// Prebuilt pie tooltip markup keyed "series-point"; key "0-p" holds the "Others" text of
        /// column p, and other keys hold one visible slice each. Cleared and refilled on every pie
        /// rebuild.
        /// </summary>
        private Dictionary<string, string> _pieChartTooltips = new Dictionary<string, string>();

        /// <summary>
        /// Builds a 55-entry palette: five base colours, then ten rounds that each append a shifted
        /// copy of all five. Shifts always start from a base colour, so they grow with the round
        /// instead of compounding.
        /// </summary>
        static ReportChartControl()
        {
            _chartColors = new List<Color>();
            _chartColors.Clear();
            _chartColors.Add(Color.FromArgb(108, 162, 36));
            _chartColors.Add(Color.FromArgb(7, 108, 176));
            _chartColors.Add(Color.FromArgb(230, 190, 12));
            _chartColors.Add(Color.FromArgb(215, 0, 5));
            _chartColors.Add(Color.FromArgb(252, 122, 10));

            // Captured before the loop because _chartColors.Count grows as shifted colours are
            // appended, and the inner loop must only read the five base colours.
            int chartColorsOrigCount = _chartColors.Count;
            float brightnessAdjust = 25.5f;
            float saturationAdjust = 12.25f;
            Color colorAdjust = Color.Empty;
            for (int j = 0; j < 10; j++)
            {
                for (int i = 0; i < chartColorsOrigCount; i++)
                {
                    // Round j shifts by (j+1) steps: round 0 adds 25.5 to brightness and takes
                    // 12.25 from saturation, round 9 adds 255 and takes 122.5, each passed to the
                    // HSBColor helpers.
                    colorAdjust = HSBColor.ShiftBrighness(_chartColors[i], (j + 1) * brightnessAdjust);
                    colorAdjust = HSBColor.ShiftSaturation(colorAdjust, -(j + 1) * saturationAdjust); 
                    _chartColors.Add(colorAdjust);  
                }
            }
        }


        /// <summary>
        /// Only reachable through the public constructors, so every instance gets the designer
        /// layout plus the shrunken placeholder.
        /// </summary>
        private ReportChartControl()
        {
            InitializeComponent();

            // The designer sizes the placeholder 25x25; at 5x5 it covers only the pixels around
            // the cursor, which SetupTooltipAtMousePoint centres on the mouse point.
            this.tooltipPlaceHolder.Width = 5;
            this.tooltipPlaceHolder.Height = 5;

        }
        /// <summary>
        /// Binds the chart to the form's filtered table and subscribes to its filter events so the
        /// chart redraws when the filter changes; the Disposed handler removes those subscriptions.
        /// </summary>
        public ReportChartControl(ReportForm reportForm, ReportChart reportChart, ReportColumns reportColumns) : this()
        {
            _parentForm = reportForm;
            reportForm.DataSourceFilteredChanging += DataSource_Changing;
            reportForm.DataSourceFilteredChanged += DataSource_Changed;
            this.Disposed += ReportChartControl_Disposed;

            // Draws the chart at once from the table the form holds now; later changes arrive
            // through DataSource_Changed.
            this.UpdateChartSetting(reportChart, reportForm.DataTableFiltered, reportColumns);
        }
        /// <summary>
        /// Makes a second control showing the same chart definition, table and columns (shared
        /// references, not copies); with no parent form it does not follow filter changes.
        /// </summary>
        public ReportChartControl(ReportChartControl reportChartControl) : this()
        {
            _parentForm = null;

            this.UpdateChartSetting(reportChartControl._reportChart, reportChartControl._dataSource, reportChartControl._reportColumns);
        }

        /// <summary>
        /// Detaches from the parent form's events when the control is disposed by any route, so the
        /// form does not keep calling into a dead control.
        /// </summary>
        private void ReportChartControl_Disposed(object sender, EventArgs e)
        {
            if (_parentForm != null)
            {
                _parentForm.DataSourceFilteredChanging -= DataSource_Changing;
                _parentForm.DataSourceFilteredChanged -= DataSource_Changed;
            }
        }

        public bool PrintWithReport
        {
            get { return _reportChart.PrintWithReport; }
        }

        /// <summary>
        /// Stores the three inputs in the fields read by the event handlers and the tooltip code,
        /// then rebuilds the whole chart inside a BeginUpdate/EndUpdate pair so it repaints once.
        /// </summary>
        public void UpdateChartSetting(ReportChart reportChart, System.Data.DataTable dataSource, ReportColumns reportColumns)
        {
            _reportChart = reportChart;
            _dataSource = dataSource;
            _reportColumns = reportColumns;

            // Hides any tooltip anchor left from the previous data, since its cached series/point
            // indexes may no longer exist.
            tooltipPlaceHolder.Visible = false;

            try
            {
                this.chartReportChart.BeginUpdate();
                // The chart's own tooltip and highlight are turned off because hover feedback
                // comes from the placeholder and the Infragistics tooltip manager instead.
                this.chartReportChart.ToolTip.Enabled = false;
                this.chartReportChart.ChartGroups.Group0.ChartData.HighLight.Activation = HighlightActivationEnum.None;
                this.InitializeChart(chartReportChart, _reportChart, _dataSource, _reportColumns);
            }
            finally
            {
                this.chartReportChart.EndUpdate();
                this.chartReportChart.Refresh();
            }
        }
        /// <summary>
        /// Returns a metafile snapshot of the chart as drawn now, for printing or export with the
        /// report.
        /// </summary>
        public Metafile GetMetaFile()
        {
            return chartReportChart.GetMetafile();
        }
        /// <summary>
        /// Renders the chart as an EMF image at the control's current Size.
        /// </summary>
        public Image GetImage(Size size)
        {
            return (Image)this.chartReportChart.GetImage(System.Drawing.Imaging.ImageFormat.Emf, this.Size);
        }
        /// <summary>
        /// Draws the chart into a caller-supplied Graphics and rectangle, such as a print page.
        /// </summary>
        public void Draw(Graphics graphics, Rectangle rectangle)
        {
            chartReportChart.Draw(graphics, rectangle);
        }
        /// <summary>
        /// Only left clicks on pie charts do anything: they pull the clicked slice outward.
        /// </summary>
        private void chartReportChart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left &&
                chartReportChart.ChartGroups.Group0.ChartType == Chart2DTypeEnum.Pie)
            {
                this.SetupPieSlieOffsetAtMousePoint(e.Location);
            }
        }
        /// <summary>
        /// The placeholder sits over the chart under the cursor (it is added to Controls first, so
        /// it is on top), so it receives clicks meant for the chart. The point is converted
        /// placeholder-to-screen-to-chart coordinates and passed to the chart's click handler, so a
        /// slice under the tooltip can still be clicked.
        /// </summary>
        private void tooltipPlaceHolder_MouseClick(object sender, MouseEventArgs e)
        {
            Point screenPoint = this.tooltipPlaceHolder.PointToScreen(e.Location);
            Point chartPoint = this.chartReportChart.PointToClient(screenPoint); 
            MouseEventArgs chartEventArgs = new MouseEventArgs(e.Button, e.Clicks, chartPoint.X, chartPoint.Y, e.Delta); 

            this.chartReportChart_MouseClick(this.chartReportChart, chartEventArgs);
        }

        /// <summary>
        /// Skipped while a pie rebuild is under way, because hit-testing then could hit series that
        /// are being cleared and refilled.
        /// </summary>
        private void chartReportChart_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dataUpdating)
            {
                return; 
            }

            this.SetupTooltipAtMousePoint(e.Location);
        }
        /// <summary>
        /// Unbinds the chart before the form changes the filtered table, so the chart does not read
        /// rows while they are changing.
        /// </summary>
        private void DataSource_Changing(object sender)
        {
            chartReportChart.DataSource = null; 
        }
        /// <summary>
        /// Runs after the form has finished filtering. Pie charts only need their values
        /// recomputed, since the series, labels and tooltips are rebuilt from rows; other types
        /// call UpdateChartSetting again, which rebinds DataSource and recreates series bound to
        /// columns.
        /// </summary>
        private void DataSource_Changed(object sender)
        {
            this.tooltipPlaceHolder.Visible = false;

            switch (_reportChart.Type)
            {
                case "Pie":
                case "Pie3D":
                case "Doughnut":
                case "Doughnut3D":
                    {
                        try
                        {
                            this.chartReportChart.BeginUpdate();
                            this.PopulateDataForPieChart(this.chartReportChart, _reportChart, _dataSource, _reportColumns);
                        }
                        finally
                        {
                            this.chartReportChart.EndUpdate();
                            this.chartReportChart.Refresh();
                        }
                    }
                    break; 
                default: //Line, Curve, Area, Bar Graph
                    {
                        this.UpdateChartSetting(_reportChart, _dataSource, _reportColumns);
                    }
                    break; 
            }
        }
        /// <summary>
        /// Hit-tests the mouse point, decides by chart type whether the point is on data, moves the
        /// placeholder under the cursor and attaches tooltip text for that series and point. The
        /// text is only rebuilt when the hovered series or point changes; the last one is kept in
        /// the placeholder's Tag.
        /// </summary>
        private void SetupTooltipAtMousePoint(Point mousePoint)
        {
            try
            {
                //http://www.componentone.com/SuperProductSamples/FAQs/#How_do_I_know_what_series_and_data_were_clicked_on_in_a_chart

                int seriesIndex = -1;
                int pointIndex = -1;
                int distance = -1;
                
                // Fills series index, point index and distance for the data nearest the point,
                // measuring along Y; a distance of 0 means the point is on the element itself.
                chartReportChart.ChartGroups.Group0.CoordToDataIndex(mousePoint.X, mousePoint.Y,
                    CoordinateFocusEnum.YCoord, ref seriesIndex, ref pointIndex, ref distance);

                switch (chartReportChart.ChartGroups.Group0.ChartType)
                {
                    // Line and area charts accept points up to a distance of 10 (the label cap
                    // constant) from the data, so a thin line can be hovered without hitting it
                    // exactly; 3D variants get no tooltips.
                    case Chart2DTypeEnum.XYPlot:
                    case Chart2DTypeEnum.Area:
                        {
                            if (distance > _pieChartMaximumLabels)
                            {
                                tooltipPlaceHolder.Visible = false; 
                                return; 
                            }

                            if (chartReportChart.ChartGroups.Group0.Use3D == true)
                            {
                                tooltipPlaceHolder.Visible = false;
                                return; 
                            }
                        }
                        break; 
                    // Pie charts need an exact hit. Series 0 is the hidden anchor series built in
                    // PopulateDataForPieChart, so it never gets a tooltip.
                    case Chart2DTypeEnum.Pie:
                        {
                            if (distance > 0)
                            {
                                tooltipPlaceHolder.Visible = false; 
                                return; 
                            }

                            if (seriesIndex == 0)
                            {
                                tooltipPlaceHolder.Visible = false; 
                                return; //Skip ToolTip, used to seperate Collapse items in pie chart
                            }
                        }
                        break; 
                    // Bar types and anything else also need an exact hit (distance 0).
                    default:
                        {
                            if (distance > 0)
                            {
                                tooltipPlaceHolder.Visible = false; 
                                return; 
                            }
                        }
                        break; 
                }

                tooltipPlaceHolder.Visible = false; 

                // Centres the 5x5 placeholder on the cursor: a mouse point of (100, 40) puts its
                // top-left at (98, 38), since 5/2 is 2 in integer division.
                tooltipPlaceHolder.Location = new Point(
                    mousePoint.X - tooltipPlaceHolder.Width/2, 
                    mousePoint.Y - tooltipPlaceHolder.Height/2);
                tooltipPlaceHolder.Visible = true; 

                // Tag holds the last hovered series and point; a match means the tooltip already
                // set on the placeholder is still right and only the distance is refreshed.
                ChartDataCoordinate chartDataCoordinate = tooltipPlaceHolder.Tag as ChartDataCoordinate;
                if (chartDataCoordinate == null ||
                    chartDataCoordinate.SeriesIndex != seriesIndex ||
                    chartDataCoordinate.PointIndex != pointIndex)
                {
                    chartDataCoordinate = new ChartDataCoordinate();
                    chartDataCoordinate.SeriesIndex = seriesIndex;
                    chartDataCoordinate.PointIndex = pointIndex;
                    chartDataCoordinate.Distance = distance; 
                    tooltipPlaceHolder.Tag = chartDataCoordinate;

                    string seriesLabel = null; 
                    // The bounds check leaves seriesLabel null when the hit test reports -1 or an
                    // index past the series list.
                    if (seriesIndex >= 0 &&
                        seriesIndex < chartReportChart.ChartGroups.Group0.ChartData.SeriesList.Count)
                    {
                        seriesLabel = chartReportChart.ChartGroups.Group0.ChartData.SeriesList[seriesIndex].Label; 
                    }

                    string toolTipValue = null; 

                    string toolTipValueFormat = string.Empty;
                    string toolTipValueText = null; 
                    string toolTipFormatted = null;

                    if (chartReportChart.ChartGroups.Group0.ChartType == Chart2DTypeEnum.Pie)
                    {
                        //For Collapsed Items in Pie Chart
                        string pieTooltipKey = string.Empty; 

                        // Pie series run 0 (hidden), 1..N (one per data row) and N+1 ("Others").
                        // An index of N+1 or more is "Others", whose text lives under key "0-p";
                        // for example with 4 rows, series 5 point 2 reads key "0-2".
                        if (seriesIndex > 0 &&
                            seriesIndex >= this._dataSource.Rows.Count + 1)
                        {
                            pieTooltipKey = string.Format("{0}-{1}", 0, pointIndex); 

                            if (_pieChartTooltips.ContainsKey(pieTooltipKey))
                            {
                                toolTipFormatted = _pieChartTooltips[pieTooltipKey]; 
                            }
                        }
                        else
                        {
                            // Visible row slices use their own key, e.g. series 3 point 1 reads
                            // "3-1". A row slice that was collapsed has a value of 0, so it does
                            // not get a key of its own.
                            pieTooltipKey = string.Format("{0}-{1}", seriesIndex, pointIndex);
                            if (_pieChartTooltips.ContainsKey(pieTooltipKey))
                            {
                                toolTipFormatted = _pieChartTooltips[pieTooltipKey];
                            }
                        }
                    }
                    else
                    {
                        // On line and bar charts series i was created from the i-th data column,
                        // so that column's report format applies to the value.
                        if (seriesIndex >= 0 &&
                            seriesIndex < this._reportChart.DataColumns.ColumnCollection.Count)
                        {
                            toolTipValueFormat = this._reportColumns[this._reportChart.DataColumns.ColumnCollection[seriesIndex]]?.Format;
                        }                        

                        //Chart Line/Bar
                        if (string.IsNullOrEmpty(toolTipValueFormat))
                        {
                            toolTipValueText = "{0}"; 
                        }
                        else
                        {
                            // Wraps the column format into a composite format: a format of "N2"
                            // gives "{0:N2}", so 1234.5 shows as "1,234.50" in an English culture.
                            toolTipValueText = string.Format("{{0:{0}}}", toolTipValueFormat);
                        }

                        // Guards the point index only; an out-of-range seriesIndex here throws and
                        // is handled by the catch below, which hides the placeholder.
                        if (pointIndex >= 0 &&
                           pointIndex < chartReportChart.ChartGroups.Group0.ChartData.SeriesList[seriesIndex].Y.Length)
                        {
                            toolTipValue = string.Format(toolTipValueText, chartReportChart.ChartGroups.Group0.ChartData.SeriesList[seriesIndex].Y[pointIndex]);
                        }
                        
                        if (!string.IsNullOrEmpty(toolTipValue))
                        {
                            if (string.IsNullOrEmpty(seriesLabel))
                            {
                                // Values are HTML-encoded because ToolTipTextFormatted treats the
                                // text as markup, and the series label is wrapped in <b> only
                                // after its own encoding.
                                toolTipFormatted = System.Web.HttpUtility.HtmlEncode(toolTipValue);
                            }
                            else
                            {
                                toolTipFormatted = string.Format("<b>{0}</b>: {1}",
                                    System.Web.HttpUtility.HtmlEncode(seriesLabel),
                                    System.Web.HttpUtility.HtmlEncode(toolTipValue));
                            }
                        }
                    }
                        
                    // Text is attached to the placeholder control, so the manager shows the
                    // balloon when the cursor rests over it.
                    if (!string.IsNullOrEmpty(toolTipFormatted))
                    {
                        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
                        tooltipInfo.ToolTipTextFormatted = toolTipFormatted;
                        tooltipInfo.ToolTipTitle = string.Empty;

                        tooltipManager.SetUltraToolTip(tooltipPlaceHolder, tooltipInfo);
                    }
                    else
                    {
                        tooltipPlaceHolder.Visible = false; 

                        return; 
                    }
                }
                else
                {
                    // Same series and point as before: the tooltip already set stays, only the
                    // stored distance changes.
                    chartDataCoordinate.Distance = distance;
                }
            }
            catch
            {
                // Any failure in hit-testing or formatting simply leaves no tooltip showing.
                tooltipPlaceHolder.Visible = false; 
            }
        }
        /// <summary>
        /// Pulls out the clicked pie slice by giving its series the group's OtherOffset (10, set in
        /// SetupChartType). Offsets of all series are cleared first, so at most one slice is out at
        /// a time and a click outside every slice pulls all of them back in.
        /// </summary>
        private void SetupPieSlieOffsetAtMousePoint(Point mousePoint)
        {
            if (chartReportChart.ChartGroups.Group0.ChartType != Chart2DTypeEnum.Pie)
                return;

            try
            {
                for (int i = 0; i < chartReportChart.ChartGroups.Group0.ChartData.SeriesList.Count; i++)
                {
                    chartReportChart.ChartGroups.Group0.ChartData.SeriesList[i].Offset = 0;
                }

                int seriesIndex = -1;
                int pointIndex = -1;
                int distance = -1;

                chartReportChart.ChartGroups.Group0.CoordToDataIndex(mousePoint.X, mousePoint.Y,
                    CoordinateFocusEnum.YCoord, ref seriesIndex, ref pointIndex, ref distance);

                if (distance > 0)
                    return;

                // Series 0 is the hidden anchor series, so clicks on it leave all slices in.
                if (seriesIndex == 0)
                    return; //Skip Offset, used to seperate Collapse items in pie chart

                chartReportChart.ChartGroups.Group0.ChartData.SeriesList[seriesIndex].Offset = chartReportChart.ChartGroups.Group0.Pie.OtherOffset;
                // Hides the tooltip anchor because the slice moved away from the cursor, and
                // repaints so the new offset shows.
                tooltipPlaceHolder.Visible = false; 
                chartReportChart.Refresh();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the chart type, then the series, then header, footer, both axes, legend and 3D
        /// depth. The axis and legend steps run after the series so that an empty LabelColumn can
        /// override the label format and hide the legend.
        /// </summary>
        private void InitializeChart(C1Chart chart,
            ReportChart reportChart, System.Data.DataTable dataSource, ReportColumns reportColumns)
        {
            // Passes the chartReportChart field, not the chart argument; the only caller passes
            // that same field, so both name one chart.
            this.SetupChartType(chartReportChart, reportChart);
            // Pie and doughnut types get manually filled series (one per row); all other types get
            // series bound to table columns (one per data column).
            switch (reportChart.Type)
            {
                case "Pie":
                case "Pie3D":
                case "Doughnut":
                case "Doughnut3D":
                    {
                        this.InitializePieChartData(chart, reportChart, dataSource, reportColumns);
                    }
                    break; 
                default: //Line, Curve, Area, Bar Graph
                    {
                        this.InitializeChartData(chart, reportChart, dataSource, reportColumns);
                    }
                    break; 
            }

            // Header and footer are shown only when their text is non-empty, so an old title is
            // hidden when the new definition has none.
            if (!string.IsNullOrEmpty(reportChart.Settings.HeaderText))
            {
                chart.Header.Text = reportChart.Settings.HeaderText;
                chart.Header.Visible = true;
            }
            else
            {
                chart.Header.Visible = false;
            }

            if (!string.IsNullOrEmpty(reportChart.Settings.FooterText))
            {
                chart.Footer.Text = reportChart.Settings.FooterText;
                chart.Footer.Visible = true;
            }
            else
            {
                chart.Footer.Visible = false;
            }

            //x-axis
            chart.ChartArea.AxisX.Text = string.Empty;
            // Each axis setting is either left to the chart (Auto... = true) or fixed to the
            // stored value; the X and Y blocks follow the same pattern.
            if (_reportChart.Axis.X.AutoMinimum)
            {
                chart.ChartArea.AxisX.AutoMin = true;
            }
            else
            {
                chart.ChartArea.AxisX.AutoMin = false;
                chart.ChartArea.AxisX.Min = _reportChart.Axis.X.Minimum;
            }
            if (_reportChart.Axis.X.AutoMaximum)
            {
                chart.ChartArea.AxisX.AutoMax = true;
            }
            else
            {
                chart.ChartArea.AxisX.AutoMax = false;
                chart.ChartArea.AxisX.Max = _reportChart.Axis.X.Maximum;
            }
            if (_reportChart.Axis.X.AutoMajorUnit)
            {
                chart.ChartArea.AxisX.AutoMajor = true;
            }
            else
            {
                chart.ChartArea.AxisX.AutoMajor = false;
                chart.ChartArea.AxisX.GridMajor.Spacing = _reportChart.Axis.X.MajorUnit;
            }
            if (_reportChart.Axis.X.AutoMinorUnit)
            {
                chart.ChartArea.AxisX.AutoMinor = true;
            }
            else
            {
                chart.ChartArea.AxisX.AutoMinor = false;
                chart.ChartArea.AxisX.GridMinor.Spacing = _reportChart.Axis.X.MinorUnit;
            }
            if (_reportChart.Axis.X.AutoOrigin)
            {
                chart.ChartArea.AxisX.AutoOrigin = true;
            }
            else
            {
                chart.ChartArea.AxisX.AutoOrigin = false;
                chart.ChartArea.AxisX.Origin = _reportChart.Axis.X.Origin;
            }
            // Logarithmic scale and reversed direction are copied across unchanged.
            chart.ChartArea.AxisX.IsLogarithmic = _reportChart.Axis.X.Logarithmic;
            chart.ChartArea.AxisX.Reversed = _reportChart.Axis.X.ReverseValues;
            // Maps the stored label format to an annotation mode. An empty format keeps value
            // labels but blanks their text, "Label" keeps them, and the numeric, currency and date
            // choices switch to formatted axis values; unknown strings fall back to value labels.
            switch (reportChart.Axis.X.LabelFormat)
            {
                case "":
                    {
                        chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                        for (int i = 0; i < chart.ChartArea.AxisX.ValueLabels.Count; i++)
                        {
                            chart.ChartArea.AxisX.ValueLabels[i].Text = string.Empty;
                        }
                    }
                    break;
                case "Label":
                    {
                        chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                    }
                    break;
                case "Number":
                    {
                        chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.Values;
                        chart.ChartArea.AxisX.AnnoFormat = FormatEnum.NumericFixed;
                    }
                    break;
                case "Currency":
                    {
                        chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.Values;
                        chart.ChartArea.AxisX.AnnoFormat = FormatEnum.NumericCurrency;
                    }
                    break;
                case "Date":
                    {
                        chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.Values;
                        chart.ChartArea.AxisX.AnnoFormat = FormatEnum.DateLong;
                    }
                    break;
                default:
                    {
                        chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                    }
                    break;  
            }
            // Without a label column the X values are auto-enumerated (see InitializeChartData),
            // so X value labels are forced on and blanked whatever the format said.
            if (string.IsNullOrEmpty(reportChart.LabelColumn))
            {
                chart.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                for (int i = 0; i < chart.ChartArea.AxisX.ValueLabels.Count; i++)
                {
                    chart.ChartArea.AxisX.ValueLabels[i].Text = string.Empty;
                }
            }
            // Rotation angle for axis annotations is taken as stored.
            chart.ChartArea.AxisX.AnnotationRotation = _reportChart.Axis.X.LabelRotation;

            //y-axis
            chart.ChartArea.AxisY.Text = string.Empty;
            if (_reportChart.Axis.Y.AutoMinimum)
            {
                chart.ChartArea.AxisY.AutoMin = true;
            }
            else
            {
                chart.ChartArea.AxisY.AutoMin = false;
                chart.ChartArea.AxisY.Min = _reportChart.Axis.Y.Minimum;
            }
            if (_reportChart.Axis.Y.AutoMaximum)
            {
                chart.ChartArea.AxisY.AutoMax = true;
            }
            else
            {
                chart.ChartArea.AxisY.AutoMax = false;
                chart.ChartArea.AxisY.Max = _reportChart.Axis.Y.Maximum;
            }
            if (_reportChart.Axis.Y.AutoMajorUnit)
            {
                chart.ChartArea.AxisY.AutoMajor = true;
            }
            else
            {
                chart.ChartArea.AxisY.AutoMajor = false;
                chart.ChartArea.AxisY.GridMajor.Spacing = _reportChart.Axis.Y.MajorUnit;
            }
            if (_reportChart.Axis.Y.AutoMinorUnit)
            {
                chart.ChartArea.AxisY.AutoMinor = true;
            }
            else
            {
                chart.ChartArea.AxisY.AutoMinor = false;
                chart.ChartArea.AxisY.GridMinor.Spacing = _reportChart.Axis.Y.MinorUnit;
            }
            if (_reportChart.Axis.Y.AutoOrigin)
            {
                chart.ChartArea.AxisY.AutoOrigin = true;
            }
            else
            {
                chart.ChartArea.AxisY.AutoOrigin = false;
                chart.ChartArea.AxisY.Origin = _reportChart.Axis.Y.Origin;
            }
            chart.ChartArea.AxisY.IsLogarithmic = _reportChart.Axis.Y.Logarithmic;
            chart.ChartArea.AxisY.Reversed = _reportChart.Axis.Y.ReverseValues;
            // Same mapping as the X axis except there is no "Label" case; "Label" falls to the
            // default, which gives the same ValueLabels mode.
            switch (reportChart.Axis.Y.LabelFormat)
            {
                case "":
                    {
                        chart.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                        for (int i = 0; i < chart.ChartArea.AxisY.ValueLabels.Count; i++)
                        {
                            chart.ChartArea.AxisY.ValueLabels[i].Text = string.Empty;
                        }
                    }
                    break;
                case "Number":
                    {
                        chart.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.Values;
                        chart.ChartArea.AxisY.AnnoFormat = FormatEnum.NumericFixed;
                    }
                    break;
                case "Currency":
                    {
                        chart.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.Values;
                        chart.ChartArea.AxisY.AnnoFormat = FormatEnum.NumericCurrency;
                    }
                    break;
                case "Date":
                    {
                        chart.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.Values;
                        chart.ChartArea.AxisY.AnnoFormat = FormatEnum.DateLong;
                    }
                    break;
                default:
                    {
                        chart.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                    }
                    break; 
            }
            chart.ChartArea.AxisY.AnnotationRotation = _reportChart.Axis.Y.LabelRotation;

            // "Left", "Right", "Top" and "Bottom" place the legend on that side; any other value,
            // including "Hide", hides it.
            chart.Legend.Orientation = LegendOrientationEnum.Auto;
            switch (reportChart.Settings.LegendLocation)
            {
                case "Left":
                    {
                        chart.Legend.Compass = CompassEnum.West;
                        chart.Legend.Visible = true;
                    }
                    break;
                case "Right":
                    {
                        chart.Legend.Compass = CompassEnum.East;
                        chart.Legend.Visible = true;
                    }
                    break;
                case "Top":
                    {
                        chart.Legend.Compass = CompassEnum.North;
                        chart.Legend.Visible = true;
                    }
                    break;
                case "Bottom":
                    {
                        chart.Legend.Compass = CompassEnum.South;
                        chart.Legend.Visible = true;
                    }
                    break;
                default: //case "Hide"
                    {
                        chart.Legend.Visible = false;
                    }
                    break;
            }
            // Without a label column the series have no meaningful category names, so the legend
            // is hidden even if a location was chosen.
            if (string.IsNullOrEmpty(reportChart.LabelColumn))
            {
                chart.Legend.Visible = false;
            }

            // Applied last so the stored depth replaces the default of 5 set in SetupChartType.
            chart.ChartArea.PlotArea.View3D.Depth = reportChart.Settings.View3DDepth;
        }
        /// <summary>
        /// Resets the group to plain 2D defaults and then sets flags from the type name through
        /// several independent switches (base type, stacked, 100%, horizontal, 3D, bar shape,
        /// doughnut hole). Example: "HorizontalConeStackedComplete" ends as Bar, stacked, 100%,
        /// inverted, 3D, cone-shaped; "Column" stays a plain Bar.
        /// </summary>
        private void SetupChartType(C1Chart chart, ReportChart reportChart)
        {
            // Defaults are restored first because the same chart is reconfigured when the
            // definition changes, and leftover flags from the previous type would otherwise stay.
            chart.ChartArea.Inverted = false;
            chart.ChartArea.PlotArea.View3D.Depth = 5;

            chart.ChartGroups.Group0.Stacked = false;
            chart.ChartGroups.Group0.Is100Percent = false;
            chart.ChartGroups.Group0.Use3D = false;
            chart.ChartGroups.Group0.Bar.Appearance = BarAppearanceEnum.Normal;
            chart.ChartGroups.Group0.Bar.ClusterWidth = 75;
            chart.ChartGroups.Group0.Bar.MultiRow = false;
            chart.ChartGroups.Group0.Pie.Start = 0;
            chart.ChartGroups.Group0.Pie.InnerRadius = 0;
            chart.ChartGroups.Group0.Pie.OtherOffset = 10;

            // Pie builds add their own labels; clearing here keeps them from showing on a
            // different chart type.
            chart.ChartLabels.LabelsCollection.Clear();

            // A type name that matches no case leaves ChartType as it was before the call.
            switch (reportChart.Type)
            {
                case "Column":
                case "ColumnStacked":
                case "ColumnStackedComplete":
                case "Column3D":
                case "ColumnStacked3D":
                case "ColumnStackedComplete3D":
                case "Cylinder":
                case "CylinderStacked":
                case "CylinderStackedComplete":
                case "Cone":
                case "ConeStacked":
                case "ConeStackedComplete":
                case "Pyramid":
                case "PyramidStacked":
                case "PyramidStackedComplete":
                case "Bar":
                case "BarStacked":
                case "BarStackedComplete":
                case "Bar3D":
                case "BarStacked3D":
                case "BarStackedComplete3D":
                case "HorizontalCylinder":
                case "HorizontalCylinderStacked":
                case "HorizontalCylinderStackedComplete":
                case "HorizontalCone":
                case "HorizontalConeStacked":
                case "HorizontalConeStackedComplete":
                case "HorizontalPyramid":
                case "HorizontalPyramidStacked":
                case "HorizontalPyramidStackedComplete":
                    {
                        chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.Bar;
                    }
                    break;
                case "Pie":
                case "Pie3D":
                case "Doughnut":
                case "Doughnut3D":
                    {
                        chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.Pie;
                    }
                    break;
                case "Area":
                case "AreaStacked":
                case "AreaStackedComplete":
                case "Area3D":
                case "AreaStacked3D":
                case "AreaStackedComplete3D":
                    {
                        chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.Area;
                    }
                    break;
                case "Line":
                case "Line3D":
                case "LineStacked":
                case "LineStacked3D":
                    {
                        chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.XYPlot;
                    }
                    break;
            }
            // Fall-through groups every stacked variant, including the "Complete" ones, which also
            // stack.
            switch (reportChart.Type)
            {
                case "ColumnStacked":
                case "ColumnStacked3D":
                case "ColumnStackedComplete":
                case "ColumnStackedComplete3D":
                    
                case "CylinderStacked":
                case "CylinderStackedComplete":
                case "ConeStacked":
                case "ConeStackedComplete":
                case "PyramidStacked":
                case "PyramidStackedComplete":

                case "BarStacked":
                case "BarStackedComplete":
                case "BarStacked3D":
                case "BarStackedComplete3D":

                case "HorizontalCylinderStacked":
                case "HorizontalCylinderStackedComplete":
                case "HorizontalConeStacked":
                case "HorizontalConeStackedComplete":
                case "HorizontalPyramidStacked":
                case "HorizontalPyramidStackedComplete":
                    
                case "AreaStacked":
                case "AreaStackedComplete":
                case "AreaStacked3D":
                case "AreaStackedComplete3D":
                    
                case "LineStacked":
                case "LineStacked3D":
                    
                    {
                        chart.ChartGroups.Group0.Stacked = true;
                    }
                    break; 
            }

            // "Complete" variants additionally scale each stack to 100%.
            switch (reportChart.Type)
            {
                case "ColumnStackedComplete":
                case "ColumnStackedComplete3D":

                case "CylinderStackedComplete":
                case "ConeStackedComplete":
                case "PyramidStackedComplete":

                case "BarStackedComplete":
                case "BarStackedComplete3D":

                case "HorizontalCylinderStackedComplete":
                case "HorizontalConeStackedComplete":
                case "HorizontalPyramidStackedComplete":

                case "AreaStackedComplete":
                case "AreaStackedComplete3D":
                    {
                        chart.ChartGroups.Group0.Is100Percent = true;
                    }
                    break; 
            }

            // Horizontal variants and the Bar family swap the axes so bars run sideways.
            switch (reportChart.Type)
            {
                case "Bar":
                case "BarStacked":
                case "BarStackedComplete":
                case "Bar3D":
                case "BarStacked3D":
                case "BarStackedComplete3D":

                case "HorizontalCylinder":
                case "HorizontalCylinderStacked":
                case "HorizontalCylinderStackedComplete":

                case "HorizontalCone":
                case "HorizontalConeStacked":
                case "HorizontalConeStackedComplete":

                case "HorizontalPyramid":
                case "HorizontalPyramidStacked":
                case "HorizontalPyramidStackedComplete":
                    {
                        chart.ChartArea.Inverted = true;
                    }
                    break; 
            }

            // The cylinder, cone and pyramid families are 3D even without "3D" in their names.
            switch (reportChart.Type)
            {
                case "Column3D":
                case "ColumnStacked3D":
                case "ColumnStackedComplete3D":

                case "Cylinder":
                case "CylinderStacked":
                case "CylinderStackedComplete":

                case "Cone":
                case "ConeStacked":
                case "ConeStackedComplete":

                case "Pyramid":
                case "PyramidStacked":
                case "PyramidStackedComplete":

                case "Bar3D":
                case "BarStacked3D":
                case "BarStackedComplete3D":

                case "HorizontalCylinder":
                case "HorizontalCylinderStacked":
                case "HorizontalCylinderStackedComplete":

                case "HorizontalCone":
                case "HorizontalConeStacked":
                case "HorizontalConeStackedComplete":

                case "HorizontalPyramid":
                case "HorizontalPyramidStacked":
                case "HorizontalPyramidStackedComplete":

                case "Pie3D":
                case "Doughnut3D":

                case "Area3D":
                case "AreaStacked3D":
                case "AreaStackedComplete3D":

                case "Line3D":
                case "LineStacked3D":
                    {
                        chart.ChartGroups.Group0.Use3D = true;
                    }
                    break; 
            }
            // Bar shape only matters for Bar chart types; doughnuts reuse the pie type with a hole
            // of radius 50.
            switch (reportChart.Type)
            {
                case "Cylinder":
                case "CylinderStacked":
                case "CylinderStackedComplete":

                case "HorizontalCylinder":
                case "HorizontalCylinderStacked":
                case "HorizontalCylinderStackedComplete":
                    {
                        chart.ChartGroups.Group0.Bar.Appearance = BarAppearanceEnum.Cylinder;
                    }
                    break;
                case "Cone":
                case "ConeStacked":
                case "ConeStackedComplete":

                case "HorizontalCone":
                case "HorizontalConeStacked":
                case "HorizontalConeStackedComplete":
                    {
                        chart.ChartGroups.Group0.Bar.Appearance = BarAppearanceEnum.Cone;
                    }
                    break;
                case "Pyramid":
                case "PyramidStacked":
                case "PyramidStackedComplete":

                case "HorizontalPyramid":
                case "HorizontalPyramidStacked":
                case "HorizontalPyramidStackedComplete":
                    {
                        chart.ChartGroups.Group0.Bar.Appearance = BarAppearanceEnum.Pyramid;
                    }
                    break;
                case "Doughnut":
                case "Doughnut3D":
                    {
                        chart.ChartGroups.Group0.Pie.InnerRadius = 50; 
                    }
                    break; 
            }
        }
        /// <summary>
        /// Binds the chart to the table and creates one series per data column, with Y bound to
        /// that column and X bound to LabelColumn or auto-numbered.
        /// </summary>
        private void InitializeChartData(
            C1Chart chart, ReportChart reportChart, System.Data.DataTable dataSource, ReportColumns reportColumns)
        {
            // Setting DataSource lets the DataField assignments below pull values straight from
            // the table.
            chart.DataSource = dataSource;

            C1.Win.C1Chart.ChartDataSeriesCollection chartSeriesCollection = chart.ChartGroups[0].ChartData.SeriesList;
            // Old series are removed so series i always matches data column i, which the tooltip
            // code relies on for formats.
            chartSeriesCollection.Clear();

            foreach (string columnName in reportChart.DataColumns.ColumnCollection)
            {
                ReportColumn reportColumn = reportColumns[columnName];

                C1.Win.C1Chart.ChartDataSeries chartSeries = chartSeriesCollection.AddNewSeries();
                string seriesLabel = string.Empty;
                // Series label is the report column's caption, or the raw column name when the
                // report has no entry for it.
                if (reportColumn != null)
                {
                    seriesLabel = reportColumn.Text;
                }
                else
                {
                    seriesLabel = columnName;
                }

                if (!string.IsNullOrEmpty(reportChart.LabelColumn))
                {
                    chartSeries.X.DataField = reportChart.LabelColumn;
                }
                else
                {
                    // No label column: points are numbered automatically instead of taking X
                    // values from the table.
                    chartSeries.AutoEnumerate = true;
                }

                chartSeries.Y.DataField = columnName;
                chartSeries.Label = seriesLabel;
                // Count is read after AddNewSeries, so Count - 1 is this series' index: the first
                // series gets _chartColors[0], the 56th wraps back to _chartColors[0]; alpha comes
                // from the chart settings.
                Color seriesColor = Color.FromArgb(_reportChart.Settings.ViewColorAlpha,
                    _chartColors[(chartSeriesCollection.Count - 1) % _chartColors.Count]);
                chartSeries.FillStyle.Color1 = seriesColor;
                chartSeries.SymbolStyle.Shape = SymbolShapeEnum.Box;
                chartSeries.SymbolStyle.Color = seriesColor;
                chartSeries.SymbolStyle.Size = 2;
                chartSeries.FitType = FitTypeEnum.Line;
            }
        }
        /// <summary>
        /// Pie values are written into the series directly, so the data binding set by other chart
        /// types is dropped first.
        /// </summary>
        private void InitializePieChartData(
            C1Chart chart, ReportChart reportChart, System.Data.DataTable dataSource, ReportColumns reportColumns)
        {
            chart.DataSource = null;
            this.PopulateDataForPieChart(chart, reportChart, dataSource, reportColumns);
        }
        private void PopulateDataForPieChart(
            C1Chart chart, ReportChart reportChart, System.Data.DataTable dataSource, ReportColumns reportColumns)
        {
            int seriesIndex = 0;
            string pointLabel = string.Empty;
            string labelText = string.Empty;
            Color seriesColor = Color.Empty;

            // Blocks MouseMove hit-testing until the series, labels and tooltip map are consistent
            // again; the empty-table return below clears it too.
            _dataUpdating = true;

            C1.Win.C1Chart.ChartDataSeriesCollection chartSeriesCollection = chart.ChartGroups[0].ChartData.SeriesList;
            chartSeriesCollection.Clear();
            chart.ChartLabels.LabelsCollection.Clear();

            this._pieChartTooltips.Clear();

            // With no rows the chart is left with no series or labels, and the tooltip map stays
            // empty.
            if (dataSource.Rows.Count <= 0)
            {
                _dataUpdating = false; 
                return;
            }
            // Per data column: total of all rows, sum of collapsed values, and number of collapsed
            // rows.
            Dictionary<string, double> dataTotalDict = new Dictionary<string, double>();
            Dictionary<string, double> dataCollapseDict = new Dictionary<string, double>();
            Dictionary<string, int> dataCollapseCountDict = new Dictionary<string, int>();
            foreach (string columnName in reportChart.DataColumns.ColumnCollection)
            {
                dataTotalDict[columnName] = 0; 
                dataCollapseDict[columnName] = 0;
                dataCollapseCountDict[columnName] = 0;
            }

            foreach (DataRow dataRow in dataSource.Rows)
            {
                foreach (string columnName in reportChart.DataColumns.ColumnCollection)
                {
                    ReportColumn reportColumn = reportColumns[columnName];
                    // Data columns missing from the table are skipped here and give 0 values
                    // later; null cells add nothing to the total.
                    if (!dataSource.Columns.Contains(columnName))
                        continue;

                    if (dataRow[columnName] != System.DBNull.Value)
                        dataTotalDict[columnName] += Convert.ToDouble(dataRow[columnName]);
                }
            }

            // Starting angle of the first slice is set to 90.
            chart.ChartGroups.Group0.Pie.Start = 90;

            C1.Win.C1Chart.ChartDataSeries currSeries = null;
            // Series 0 is the anchor: one near-zero, hidden, legend-less value per column that
            // carries the column-name labels built at the end. Hover and click code ignore series
            // 0, and the "Others" tooltip text reuses its "0-p" keys.
            ChartDataSeries collapseSeries = chartSeriesCollection.AddNewSeries();
            collapseSeries.AutoEnumerate = true;
            collapseSeries.Y.Length = reportChart.DataColumns.ColumnCollection.Count;
            collapseSeries.DataLabel.Visible = false;
            for (int pointIndex = 0; pointIndex < reportChart.DataColumns.ColumnCollection.Count; pointIndex++)
            {
                collapseSeries.Y[pointIndex] = 0.000000001d; //For showing a minimal start slice in pie chart
            }
            collapseSeries.LegendEntry = false;
            collapseSeries.FillStyle.Alpha = 0;
            collapseSeries.FillStyle.Color1 = Color.Transparent;
            collapseSeries.Display = SeriesDisplayEnum.Hide;
            collapseSeries.TooltipText = string.Empty;

            // Row series start at 1 because the anchor occupies 0, so seriesIndex always equals
            // the series' position in SeriesList.
            seriesIndex = 1;

            foreach (DataRow dataRow in dataSource.Rows)
            {
		        currSeries = chartSeriesCollection.AddNewSeries();
                string seriesLabel = string.Empty;
                if (!string.IsNullOrEmpty(reportChart.LabelColumn) &&
                    dataSource.Columns.Contains(reportChart.LabelColumn))
                {
                    seriesLabel = dataRow[reportChart.LabelColumn].ToString().Trim();
                }

                currSeries.AutoEnumerate = true;
                // Y needs one slot per data column so point indexes line up with the column order
                // across all series.
                currSeries.Y.Length = reportChart.DataColumns.ColumnCollection.Count;
                currSeries.DataLabel.Text = seriesLabel;
                currSeries.Label = seriesLabel;

                int pointIndex = 0;
                foreach (string columnName in reportChart.DataColumns.ColumnCollection)
                {
                    // Missing column: value 0 and no tooltip or label, but pointIndex still
                    // advances so the following columns keep their positions.
                    if (!dataSource.Columns.Contains(columnName))
                    {
                        currSeries.Y[pointIndex] = 0;

                        pointIndex++;
                        continue;
                    }

                    ReportColumn reportColumn = reportColumns[columnName];
                    double currSeriesPointPercent = 0;
                    // A zero column total or a null cell leaves the percent at 0, so that value is
                    // collapsed below.
                    if (dataTotalDict[columnName] != 0 &&
                        dataRow[columnName] != System.DBNull.Value)
                    {
                        currSeriesPointPercent = Convert.ToDouble(dataRow[columnName]) / dataTotalDict[columnName];
                    }

                    // Composite format for the value: "{0}" when no format is set, or e.g. "{0:C}"
                    // for a report format of "C".
                    string currSeriesPointValueFormat = "{0}";
                    if (reportColumn != null && !string.IsNullOrEmpty(reportColumn.Format))
                    {
                        currSeriesPointValueFormat = string.Format("{{0:{0}}}", reportColumn.Format); 
                    }
                        
                    // Example: total 400, cell 10 gives 0.025 and collapses; cell 40 gives 0.1 and
                    // keeps its slice. Null cells always land here with percent 0.
                    if (currSeriesPointPercent < _pieChartCollapseThreshold)
                    {
                        if (dataRow[columnName] != System.DBNull.Value)
                        {
                            dataCollapseDict[columnName] += Convert.ToDouble(dataRow[columnName]);
                        }

                        // The row's slice becomes zero-sized; its value is counted instead in the
                        // "Others" series built after the rows.
                        currSeries.Y[pointIndex] = 0; //Slice hidden here

                        // All collapsed rows of column p share key "0-p", which the "Others" loop
                        // later prefixes with its own header line.
                        pointLabel = string.Format("{0}-{1}", 0, pointIndex);
                        if (!_pieChartTooltips.ContainsKey(pointLabel))
                        {
                            _pieChartTooltips[pointLabel] = string.Empty;
                        }

                        // Only the first 10 collapsed rows per column are listed; the count still
                        // rises for every one so the "...and N more..." line can report the rest.
                        if (dataCollapseCountDict[columnName] < _pieChartMaximumLabels)
                        {
                            _pieChartTooltips[pointLabel] += string.Format("{0}: {1}<br/>", 
                                System.Web.HttpUtility.HtmlEncode(seriesLabel.Trim()),
                                System.Web.HttpUtility.HtmlEncode(string.Format(
                                    currSeriesPointValueFormat, 
                                    dataRow[columnName]))); 
                        }
                        dataCollapseCountDict[columnName]++; 
                    }
                    else
                    {
                        // Kept slices show the raw cell value, and their tooltip is stored under
                        // this row's own series index.
                        currSeries.Y[pointIndex] = dataRow[columnName];

                        pointLabel = string.Format("{0}-{1}", seriesIndex, pointIndex);
                        _pieChartTooltips[pointLabel] = string.Format("<b>{0}</b>: {1}",
                            System.Web.HttpUtility.HtmlEncode(seriesLabel.Trim()),
                            System.Web.HttpUtility.HtmlEncode(string.Format(
                                currSeriesPointValueFormat, 
                                dataRow[columnName]))); 
                    }

                    // "Data" labels show the share as a percentage (0.25 becomes 25.00 % in an
                    // English culture); "SeriesAndData" adds the row label on the line above; any
                    // other setting adds no label.
                    switch (reportChart.Settings.DataLabel)
                    {
                        case "Data":
                            {
                                labelText = currSeriesPointPercent.ToString("p");
                            }
                            break;
                        case "SeriesAndData":
                            {
                                labelText = string.Format("{0}\r\n{1}", seriesLabel, currSeriesPointPercent.ToString("p"));
                            }
                            break;
                        default:
                            {
                                labelText = null;
                            }
                            break;
                    }

                    // A label is added even for collapsed values; it is shown only when the share
                    // exceeds 1%.
                    if (!string.IsNullOrEmpty(labelText))
                    {
                        C1.Win.C1Chart.Label currLabel = chart.ChartLabels.LabelsCollection.AddNewLabel();
                        currLabel.AttachMethod = AttachMethodEnum.DataIndex;
                        currLabel.AttachMethodData.GroupIndex = 0;
                        currLabel.AttachMethodData.SeriesIndex = seriesIndex;
                        currLabel.AttachMethodData.PointIndex = pointIndex;
                        currLabel.Connected = true;
                        currLabel.Offset = -20;
                        currLabel.Compass = LabelCompassEnum.Radial;
                        currLabel.Text = labelText;
                        if (currSeriesPointPercent > 0.01f)
                        {
                            currLabel.Visible = true;
                        }
                        else
                        {
                            currLabel.Visible = false;
                        }
                    }

                    pointIndex++;
                }//foreach (string columnName in ...

                // Count - 1 here equals seriesIndex, so the first row series uses _chartColors[1]
                // since the anchor took position 0.
                seriesColor = Color.FromArgb(_reportChart.Settings.ViewColorAlpha, 
                    _chartColors[(chartSeriesCollection.Count - 1) % _chartColors.Count]);
                currSeries.FillStyle.Color1 = seriesColor;

        	    seriesIndex++; 
            }//foreach (DataRow dataRow in ...

            // Added after all rows, so its index is rows + 1, which is the value seriesIndex holds
            // now and the threshold the tooltip code checks.
            ChartDataSeries othrSeries = chartSeriesCollection.AddNewSeries();
            othrSeries.AutoEnumerate = true;
            othrSeries.Y.Length = reportChart.DataColumns.ColumnCollection.Count;
            othrSeries.DataLabel.Text = "Others";
            othrSeries.Label = "Others";

            int point = 0;
            foreach (string columnName in reportChart.DataColumns.ColumnCollection)
            {
                ReportColumn reportColumn = reportColumns[columnName];
                // Columns unknown to the report get no "Others" value, tooltip or label, but point
                // still advances to stay aligned.
                if (reportColumn == null)
                {
                    point++;
                    continue;
                }

                double othrSeriesPointPercent = 0;
                if (dataTotalDict[columnName] != 0)
                {
                    othrSeriesPointPercent = Convert.ToDouble(dataCollapseDict[columnName]) / dataTotalDict[columnName];
                }
                string othrSeriesPointValueFormat = "{0}";
                if (!string.IsNullOrEmpty(reportColumn.Format))
                {
                    othrSeriesPointValueFormat = string.Format("{{0:{0}}}", reportColumn.Format); 
                }

                // The "Others" slice for column p is the sum of every collapsed value in that
                // column.
                othrSeries.Y[point] = dataCollapseDict[columnName];

                pointLabel = string.Format("{0}-{1}", 0, point);
                // The key exists only if some row collapsed in this column; then the bold "Others"
                // total and a rule are put in front of the listed rows.
                if (_pieChartTooltips.ContainsKey(pointLabel))
                {
                    _pieChartTooltips[pointLabel] = string.Format("<b>{0}</b>: {1}<hr/>",
                        System.Web.HttpUtility.HtmlEncode("Others"),
                            System.Web.HttpUtility.HtmlEncode(string.Format(
                            othrSeriesPointValueFormat, 
                            dataCollapseDict[columnName])))
                        + _pieChartTooltips[pointLabel];

                    // Example: 13 collapsed rows list the first 10 and end with "...and 3
                    // more..."; exactly 10 adds nothing.
                    if (dataCollapseCountDict[columnName] > _pieChartMaximumLabels)
                    {
                        _pieChartTooltips[pointLabel] += "<br/>";
                        _pieChartTooltips[pointLabel] += System.Web.HttpUtility.HtmlEncode(string.Format(
                            "...and {0} more...", 
                            dataCollapseCountDict[columnName] - _pieChartMaximumLabels)); 
                    }
                }

                switch (reportChart.Settings.DataLabel)
                {
                    case "Data":
                        {
                            labelText = othrSeriesPointPercent.ToString("p");
                        }
                        break;
                    case "SeriesAndData":
                        {
                            labelText = string.Format("{0}\r\n{1}", othrSeries.DataLabel.Text, othrSeriesPointPercent.ToString("p"));
                        }
                        break;
                    default:
                        {
                            labelText = null;
                        }
                        break;
                }

                if (!string.IsNullOrEmpty(labelText))
                {
                    C1.Win.C1Chart.Label currLabel = chart.ChartLabels.LabelsCollection.AddNewLabel();
                    currLabel.AttachMethod = AttachMethodEnum.DataIndex;
                    currLabel.AttachMethodData.GroupIndex = 0;
                    // seriesIndex now equals the "Others" series' index, so these labels attach to
                    // its slices.
                    currLabel.AttachMethodData.SeriesIndex = seriesIndex;
                    currLabel.AttachMethodData.PointIndex = point;
                    currLabel.Connected = true;
                    currLabel.Offset = -20;
                    currLabel.Compass = LabelCompassEnum.Radial;
                    currLabel.Text = labelText;
                    if (othrSeriesPointPercent > 0.01f)
                    {
                        currLabel.Visible = true;
                    }
                    else
                    {
                        currLabel.Visible = false;
                    }
                }

                point++; 
            }//foreach (string columnName in ...

            // Count - 1 is the "Others" series' own index, giving it the palette entry that
            // follows the last row's.
            seriesColor = Color.FromArgb(_reportChart.Settings.ViewColorAlpha, 
                _chartColors[(chartSeriesCollection.Count - 1) % _chartColors.Count]);
            othrSeries.FillStyle.Color1 = seriesColor;

            // One bold, unconnected label per data column, attached to the anchor series 0 at that
            // column's point and pushed 10 outward, naming the column with its report caption or
            // raw name.
            int pieSliceIndex = 0;
            foreach (string columnName in reportChart.DataColumns.ColumnCollection)
            {
                ReportColumn reportColumn = reportColumns[columnName];

                labelText = columnName;
                if (reportColumn != null)
                {
                    labelText = reportColumn.Text;
                }

                C1.Win.C1Chart.Label currLabel = chart.ChartLabels.LabelsCollection.AddNewLabel();
                currLabel.AttachMethod = AttachMethodEnum.DataIndex;
                currLabel.AttachMethodData.GroupIndex = 0;
                currLabel.AttachMethodData.SeriesIndex = 0; 
                currLabel.AttachMethodData.PointIndex = pieSliceIndex;
                currLabel.Connected = false;
                currLabel.Offset = 10;
                currLabel.Compass = LabelCompassEnum.Radial;
                currLabel.Text = labelText;
                currLabel.Style.Font = new Font(currLabel.Style.Font.FontFamily, currLabel.Style.Font.Size, FontStyle.Bold); 
                currLabel.Visible = true; 

                pieSliceIndex++;
            }

            // Series, labels and tooltip keys now match, so hover hit-testing may resume.
            _dataUpdating = false; 
        }

        /// <summary>
        /// Last hovered series, point and distance, stored in the placeholder's Tag so
        /// SetupTooltipAtMousePoint can tell when the cursor moves to different data.
        /// </summary>
        private class ChartDataCoordinate
        {
            public int SeriesIndex;
            public int PointIndex;
            public int Distance; 

            public ChartDataCoordinate()
            {
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the control first, then detaches from the parent form and drops the chart
        /// definition, table and columns; properties such as PrintWithReport need _reportChart, so
        /// they are not usable afterwards.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();

            if (_parentForm != null)
            {
                _parentForm.DataSourceFilteredChanging -= DataSource_Changing;
                _parentForm.DataSourceFilteredChanged -= DataSource_Changed;
            }
            _parentForm = null;

            _reportChart = null; 
            _dataSource = null;
            _reportColumns = null; 
        }

        #endregion
    }
}
