// Stands in for the ComponentOne C1Chart control: chart groups, their data series and the values
// the series hold or read from the chart's bound table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace C1.Win.C1Chart
{
    public class ChartGroups
    {
        private readonly List<ChartGroup> _groups = new List<ChartGroup>();

        internal ChartGroups(C1Chart chart)
        {
            _groups.Add(new ChartGroup(chart));
        }

        public ChartGroup Group0
        {
            get { return _groups[0]; }
        }

        public ChartGroup this[int index]
        {
            get { return _groups[index]; }
        }
    }

    public class ChartGroup
    {
        private readonly C1Chart _chart;

        internal ChartGroup(C1Chart chart)
        {
            _chart = chart;
            ChartType = Chart2DTypeEnum.XYPlot;
            ChartData = new ChartData(chart);
            Bar = new BarProperties();
            Pie = new PieProperties();
        }

        public Chart2DTypeEnum ChartType { get; set; }
        public bool Use3D { get; set; }
        public bool Stacked { get; set; }
        public bool Is100Percent { get; set; }
        public ChartData ChartData { get; private set; }
        public BarProperties Bar { get; private set; }
        public PieProperties Pie { get; private set; }

        /// <summary>
        /// Finds the series and point drawn nearest to the control point (x, y) as last laid out
        /// in the control. Distance is 0 inside a bar or slice and the pixel distance otherwise;
        /// with YCoord focus, lines and areas are matched on the point nearest in x and measured
        /// vertically. Returns false when nothing is drawn.
        /// </summary>
        public bool CoordToDataIndex(int x, int y, CoordinateFocusEnum focus,
            ref int seriesIndex, ref int pointIndex, ref int distance)
        {
            return _chart.HitTest(new Point(x, y), focus, ref seriesIndex, ref pointIndex, ref distance);
        }
    }

    public class BarProperties
    {
        public BarProperties()
        {
            ClusterWidth = 75;
        }

        public BarAppearanceEnum Appearance { get; set; }
        /// <summary>Percent of a category's width taken by its bars.</summary>
        public int ClusterWidth { get; set; }
        public bool MultiRow { get; set; }
    }

    public class PieProperties
    {
        public PieProperties()
        {
            OtherOffset = 10;
        }

        /// <summary>Angle in degrees, counter-clockwise from 3 o'clock, where the first slice starts.</summary>
        public int Start { get; set; }
        /// <summary>Radius of the hole as a percent of the pie's radius.</summary>
        public int InnerRadius { get; set; }
        public int OtherOffset { get; set; }
    }

    public class ChartData
    {
        internal ChartData(C1Chart chart)
        {
            SeriesList = new ChartDataSeriesCollection(chart);
            HighLight = new Highlight();
        }

        public ChartDataSeriesCollection SeriesList { get; private set; }
        public Highlight HighLight { get; private set; }
    }

    public class Highlight
    {
        public HighlightActivationEnum Activation { get; set; }
    }

    public class ChartDataSeriesCollection
    {
        private readonly C1Chart _chart;
        private readonly List<ChartDataSeries> _items = new List<ChartDataSeries>();

        internal ChartDataSeriesCollection(C1Chart chart)
        {
            _chart = chart;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public ChartDataSeries this[int index]
        {
            get { return _items[index]; }
        }

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries series = new ChartDataSeries(_chart);
            _items.Add(series);
            _chart.Changed();
            return series;
        }

        public void Clear()
        {
            _items.Clear();
            _chart.Changed();
        }
    }

    public class ChartDataSeries
    {
        private readonly C1Chart _chart;

        internal ChartDataSeries(C1Chart chart)
        {
            _chart = chart;
            X = new ChartDataArray(this);
            Y = new ChartDataArray(this);
            DataLabel = new DataLabel();
            FillStyle = new FillStyle();
            SymbolStyle = new SymbolStyle();
            LegendEntry = true;
            Label = string.Empty;
        }

        public string Label { get; set; }
        public ChartDataArray X { get; private set; }
        public ChartDataArray Y { get; private set; }
        /// <summary>X is the point's position 1, 2, 3... instead of the X values.</summary>
        public bool AutoEnumerate { get; set; }
        public DataLabel DataLabel { get; private set; }
        public FillStyle FillStyle { get; private set; }
        public SymbolStyle SymbolStyle { get; private set; }
        public FitTypeEnum FitType { get; set; }
        public bool LegendEntry { get; set; }
        public SeriesDisplayEnum Display { get; set; }
        public string TooltipText { get; set; }
        /// <summary>Pixels a pie slice of this series is pulled out from the centre.</summary>
        public int Offset { get; set; }

        /// <summary>
        /// Fills X and Y from the chart's bound table for the arrays that name a column. Without
        /// a table, bound arrays are emptied. A column of text gives X the positions 1, 2, 3...
        /// and the texts become the X axis value labels.
        /// </summary>
        internal void Bind()
        {
            DataView view = C1Chart.ViewOf(_chart.DataSource);
            foreach (ChartDataArray array in new[] { X, Y })
            {
                if (string.IsNullOrEmpty(array.DataField))
                {
                    continue;
                }
                if (view == null || !view.Table.Columns.Contains(array.DataField))
                {
                    array.Length = 0;
                    continue;
                }
                array.Length = view.Count;
                for (int i = 0; i < view.Count; i++)
                {
                    array[i] = view[i][array.DataField];
                }
                if (array == X && !ChartDataArray.IsNumeric(view.Table.Columns[array.DataField].DataType))
                {
                    ValueLabelsCollection labels = _chart.ChartArea.AxisX.ValueLabels;
                    labels.Clear();
                    for (int i = 0; i < view.Count; i++)
                    {
                        labels.Add(i + 1, Convert.ToString(array[i], CultureInfo.CurrentCulture).Trim());
                    }
                }
            }
            _chart.Changed();
        }

        /// <summary>The X value used for point i.</summary>
        internal double XValue(int i)
        {
            if (AutoEnumerate || i >= X.Length)
            {
                return i + 1;
            }
            double x = ChartDataArray.ToDouble(X[i]);
            return double.IsNaN(x) ? i + 1 : x;
        }

        internal Color Fill
        {
            get
            {
                Color c = FillStyle.Color1;
                return Color.FromArgb(c.A * Math.Max(0, Math.Min(255, FillStyle.Alpha)) / 255, c);
            }
        }
    }

    /// <summary>Values of one axis of a series: set one by one, or read from a bound column.</summary>
    public class ChartDataArray
    {
        private readonly ChartDataSeries _series;
        private object[] _values = new object[0];
        private string _dataField;

        internal ChartDataArray(ChartDataSeries series)
        {
            _series = series;
        }

        public int Length
        {
            get { return _values.Length; }
            set { Array.Resize(ref _values, Math.Max(0, value)); }
        }

        public object this[int index]
        {
            get { return _values[index]; }
            set { _values[index] = value; }
        }

        public string DataField
        {
            get { return _dataField; }
            set
            {
                _dataField = value;
                _series.Bind();
            }
        }

        internal static bool IsNumeric(Type type)
        {
            return type == typeof(DateTime) || (type.IsPrimitive && type != typeof(bool) && type != typeof(char))
                || type == typeof(decimal);
        }

        /// <summary>A value as a number: dates as OLE dates, blanks and text that is no number as NaN.</summary>
        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull)
            {
                return double.NaN;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToOADate();
            }
            if (value is string)
            {
                double d;
                return double.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : double.NaN;
            }
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return double.NaN;
            }
        }
    }

    public class DataLabel
    {
        public DataLabel()
        {
            Visible = true;
        }

        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class FillStyle
    {
        public FillStyle()
        {
            Color1 = Color.SteelBlue;
            Alpha = 255;
        }

        public Color Color1 { get; set; }
        /// <summary>Opacity 0..255 applied on top of Color1's own alpha.</summary>
        public int Alpha { get; set; }
    }

    public class SymbolStyle
    {
        public SymbolStyle()
        {
            Color = Color.Empty;
            Size = 5;
        }

        public SymbolShapeEnum Shape { get; set; }
        public Color Color { get; set; }
        public int Size { get; set; }
    }
}
