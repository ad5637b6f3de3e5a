// Stands in for the ComponentOne C1Chart control: the enumerations that ReportChartControl names.
namespace C1.Win.C1Chart
{
    public enum Chart2DTypeEnum { XYPlot, Bar, Area, Pie }
    public enum BarAppearanceEnum { Normal, Cylinder, Cone, Pyramid }
    public enum HighlightActivationEnum { None }
    public enum CoordinateFocusEnum { XandYCoord, XCoord, YCoord }
    public enum AnnotationMethodEnum { Values, ValueLabels }
    public enum FormatEnum { NumericFixed, NumericCurrency, DateLong }
    public enum LegendOrientationEnum { Auto }
    public enum CompassEnum { East, West, North, South }
    public enum AttachMethodEnum { DataIndex }
    public enum LabelCompassEnum { Radial }
    public enum SymbolShapeEnum { Box }
    public enum FitTypeEnum { Line }
    public enum SeriesDisplayEnum { Show, Hide }
}
