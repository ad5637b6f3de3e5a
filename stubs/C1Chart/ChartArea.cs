// Stands in for the ComponentOne C1Chart control: chart area, axes, legend, titles and the
// free labels attached to data points.
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1Chart
{
    public class ChartArea
    {
        internal ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            PlotArea = new PlotArea();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        /// <summary>Swaps the axes: X runs up the left side and Y along the bottom.</summary>
        public bool Inverted { get; set; }
        public PlotArea PlotArea { get; private set; }
    }

    public class PlotArea
    {
        internal PlotArea()
        {
            View3D = new View3D();
        }

        public View3D View3D { get; private set; }
    }

    public class View3D
    {
        public View3D()
        {
            Depth = 5;
        }

        /// <summary>Depth of 3D views, in percent of the plot's smaller side.</summary>
        public int Depth { get; set; }
    }

    public class Axis
    {
        internal Axis()
        {
            Text = string.Empty;
            AutoMin = AutoMax = AutoMajor = AutoMinor = AutoOrigin = true;
            GridMajor = new AxisGrid();
            GridMinor = new AxisGrid();
            ValueLabels = new ValueLabelsCollection();
        }

        /// <summary>Axis title.</summary>
        public string Text { get; set; }
        public bool AutoMin { get; set; }
        public double Min { get; set; }
        public bool AutoMax { get; set; }
        public double Max { get; set; }
        public bool AutoMajor { get; set; }
        public AxisGrid GridMajor { get; private set; }
        public bool AutoMinor { get; set; }
        public AxisGrid GridMinor { get; private set; }
        public bool AutoOrigin { get; set; }
        /// <summary>Value at which the other axis crosses this one.</summary>
        public double Origin { get; set; }
        public bool IsLogarithmic { get; set; }
        public bool Reversed { get; set; }
        /// <summary>Values: numbers at each major unit. ValueLabels: the texts of ValueLabels only.</summary>
        public AnnotationMethodEnum AnnoMethod { get; set; }
        public ValueLabelsCollection ValueLabels { get; private set; }
        public FormatEnum AnnoFormat { get; set; }
        /// <summary>Degrees, counter-clockwise, by which the annotation texts are turned.</summary>
        public int AnnotationRotation { get; set; }
    }

    public class AxisGrid
    {
        /// <summary>Distance between ticks, in axis units (powers of ten on a logarithmic axis).</summary>
        public double Spacing { get; set; }
    }

    public class ValueLabelsCollection
    {
        private readonly List<ValueLabel> _items = new List<ValueLabel>();

        public int Count
        {
            get { return _items.Count; }
        }

        public ValueLabel this[int index]
        {
            get { return _items[index]; }
        }

        internal void Add(double value, string text)
        {
            _items.Add(new ValueLabel { NumericValue = value, Text = text });
        }

        internal void Clear()
        {
            _items.Clear();
        }
    }

    public class ValueLabel
    {
        public double NumericValue { get; set; }
        public string Text { get; set; }
    }

    public class Legend
    {
        internal Legend()
        {
            Compass = CompassEnum.East;
        }

        public LegendOrientationEnum Orientation { get; set; }
        public CompassEnum Compass { get; set; }
        public bool Visible { get; set; }
    }

    public class Title
    {
        internal Title()
        {
            Text = string.Empty;
        }

        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartToolTip
    {
        public bool Enabled { get; set; }
    }

    public class ChartLabels
    {
        internal ChartLabels(C1Chart chart)
        {
            LabelsCollection = new LabelsCollection(chart);
        }

        public LabelsCollection LabelsCollection { get; private set; }
    }

    public class LabelsCollection
    {
        private readonly C1Chart _chart;
        private readonly List<Label> _items = new List<Label>();

        internal LabelsCollection(C1Chart chart)
        {
            _chart = chart;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Label this[int index]
        {
            get { return _items[index]; }
        }

        public Label AddNewLabel()
        {
            Label label = new Label(_chart.Font);
            _items.Add(label);
            _chart.Changed();
            return label;
        }

        public void Clear()
        {
            _items.Clear();
            _chart.Changed();
        }
    }

    /// <summary>A text placed at a data point of a chart group.</summary>
    public class Label
    {
        internal Label(Font font)
        {
            AttachMethodData = new AttachMethodData();
            Style = new Style { Font = font };
            Text = string.Empty;
        }

        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get; private set; }
        /// <summary>Draws a line from the point to the text.</summary>
        public bool Connected { get; set; }
        /// <summary>Pixels between the point and the text; with Radial, negative values go towards the pie's centre.</summary>
        public int Offset { get; set; }
        public LabelCompassEnum Compass { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public Style Style { get; private set; }
    }

    public class AttachMethodData
    {
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
    }

    public class Style
    {
        public Font Font { get; set; }
    }
}
