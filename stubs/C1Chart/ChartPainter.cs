// Stands in for the ComponentOne C1Chart control: draws the chart with System.Drawing - titles,
// legend, axes and the bar (column), area, line and pie groups, 2D or with depth - and records
// where each bar, slice and point went.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace C1.Win.C1Chart
{
    /// <summary>
    /// Draws group 0 of the chart into the given bounds with GDI+ and, when a hit list is passed,
    /// appends a ChartHit for each bar, shown slice and line or area point. Paint shrinks one
    /// rectangle in turn: the header, footer and legend each take their strip through a ref
    /// parameter, and what is left goes to the pies or to PaintXY, with the data and labels skipped
    /// when less than 10 pixels remain. PaintXY stores the two scales and the plot rectangle in
    /// fields that Map reads, so the bar, area and line painters only work after those fields are
    /// set in the same pass. Each placed bar, slice or point records an anchor keyed by its series
    /// index in the upper 32 bits and its point index in the lower, and PaintLabels, run last,
    /// draws a visible label of group 0 only where such an anchor exists. Every change to the
    /// Graphics settings is undone by restoring the saved state in a finally block.
    /// </summary>
    internal class ChartPainter
    {
        private readonly C1Chart _chart;
        private readonly Graphics _g;
        private readonly Rectangle _bounds;
        private readonly List<ChartHit> _hits;
        private readonly ChartGroup _group;
        private readonly Dictionary<long, Anchor> _anchors = new Dictionary<long, Anchor>();

        // Set by PaintXY for Map.
        private Scale _x;
        private Scale _y;
        private RectangleF _plot;

        private class Anchor
        {
            public PointF At;
            /// <summary>Unit vector pointing away from the data (outwards from a pie, up from a column).</summary>
            public PointF Direction;
        }

        public ChartPainter(C1Chart chart, Graphics g, Rectangle bounds, List<ChartHit> hits)
        {
            _chart = chart;
            _g = g;
            _bounds = bounds;
            _hits = hits;
            _group = chart.ChartGroups.Group0;
        }

        private ChartDataSeriesCollection Series
        {
            get { return _group.ChartData.SeriesList; }
        }

        public void Paint(bool fillBackground)
        {
            GraphicsState state = _g.Save();
            try
            {
                _g.SmoothingMode = SmoothingMode.AntiAlias;
                _g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                if (fillBackground && _chart.BackColor.A > 0)
                {
                    using (Brush back = new SolidBrush(_chart.BackColor))
                    {
                        _g.FillRectangle(back, _bounds);
                    }
                }
                RectangleF rect = RectangleF.Inflate(_bounds, -6, -6);
                using (Font titleFont = new Font(_chart.Font.FontFamily, _chart.Font.Size * 1.5f, FontStyle.Bold))
                {
                    PaintTitle(_chart.Header, titleFont, ref rect, true);
                }
                PaintTitle(_chart.Footer, _chart.Font, ref rect, false);
                if (_chart.Legend.Visible)
                {
                    PaintLegend(ref rect);
                }
                if (rect.Width < 10 || rect.Height < 10)
                {
                    return;
                }
                if (_group.ChartType == Chart2DTypeEnum.Pie)
                {
                    PaintPies(rect);
                }
                else
                {
                    PaintXY(rect);
                }
                PaintLabels();
            }
            finally
            {
                _g.Restore(state);
            }
        }

        #region Titles and legend

        private void PaintTitle(Title title, Font font, ref RectangleF rect, bool top)
        {
            if (!title.Visible || string.IsNullOrEmpty(title.Text))
            {
                return;
            }
            SizeF size = _g.MeasureString(title.Text, font, (int)rect.Width);
            RectangleF area = new RectangleF(rect.X, top ? rect.Y : rect.Bottom - size.Height, rect.Width, size.Height);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            using (Brush brush = new SolidBrush(_chart.ForeColor))
            {
                _g.DrawString(title.Text, font, brush, area, format);
            }
            rect.Height -= size.Height + 4;
            if (top)
            {
                rect.Y += size.Height + 4;
            }
        }

        private void PaintLegend(ref RectangleF rect)
        {
            List<ChartDataSeries> entries = new List<ChartDataSeries>();
            for (int i = 0; i < Series.Count; i++)
            {
                ChartDataSeries s = Series[i];
                if (s.LegendEntry && s.Display != SeriesDisplayEnum.Hide && !string.IsNullOrEmpty(s.Label))
                {
                    entries.Add(s);
                }
            }
            if (entries.Count == 0)
            {
                return;
            }
            Font font = _chart.Font;
            float line = font.GetHeight(_g) + 4;
            float swatch = line - 6;
            List<SizeF> sizes = entries.ConvertAll(s => new SizeF(swatch + 6 + _g.MeasureString(s.Label, font).Width + 10, line));
            bool vertical = _chart.Legend.Compass == CompassEnum.East || _chart.Legend.Compass == CompassEnum.West;

            // Positions relative to the legend's corner; horizontal legends wrap into rows.
            List<PointF> positions = new List<PointF>();
            float width = 0, height = 0, x = 0, y = 0;
            foreach (SizeF size in sizes)
            {
                if (vertical)
                {
                    positions.Add(new PointF(0, y));
                    y += line;
                    width = Math.Max(width, size.Width);
                    height = y;
                }
                else
                {
                    if (x > 0 && x + size.Width > rect.Width)
                    {
                        x = 0;
                        y += line;
                    }
                    positions.Add(new PointF(x, y));
                    x += size.Width;
                    width = Math.Max(width, x);
                    height = y + line;
                }
            }
            width = Math.Min(width, vertical ? rect.Width / 2 : rect.Width);
            height = Math.Min(height, vertical ? rect.Height : rect.Height / 2);

            PointF corner;
            switch (_chart.Legend.Compass)
            {
                case CompassEnum.West:
                    corner = new PointF(rect.X, rect.Y + (rect.Height - height) / 2);
                    rect.X += width + 8;
                    rect.Width -= width + 8;
                    break;
                case CompassEnum.North:
                    corner = new PointF(rect.X + (rect.Width - width) / 2, rect.Y);
                    rect.Y += height + 6;
                    rect.Height -= height + 6;
                    break;
                case CompassEnum.South:
                    corner = new PointF(rect.X + (rect.Width - width) / 2, rect.Bottom - height);
                    rect.Height -= height + 6;
                    break;
                default:
                    corner = new PointF(rect.Right - width, rect.Y + (rect.Height - height) / 2);
                    rect.Width -= width + 8;
                    break;
            }

            using (Brush text = new SolidBrush(_chart.ForeColor))
            {
                for (int i = 0; i < entries.Count; i++)
                {
                    PointF p = new PointF(corner.X + positions[i].X, corner.Y + positions[i].Y);
                    if (p.Y + line > corner.Y + height + 1)
                    {
                        break;
                    }
                    RectangleF box = new RectangleF(p.X, p.Y + 3, swatch, swatch);
                    using (Brush fill = new SolidBrush(SeriesColor(entries[i])))
                    {
                        _g.FillRectangle(fill, box);
                    }
                    _g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                    _g.DrawString(entries[i].Label, _chart.Font, text, p.X + swatch + 6, p.Y + 2);
                }
            }
        }

        private Color SeriesColor(ChartDataSeries s)
        {
            if (_group.ChartType == Chart2DTypeEnum.XYPlot && !s.SymbolStyle.Color.IsEmpty)
            {
                return s.SymbolStyle.Color;
            }
            return s.Fill;
        }

        #endregion

        #region Axes

        /// <summary>One axis' range in drawing units (log10 of the values on a logarithmic axis).</summary>
        private class Scale
        {
            public Axis Axis;
            public double Low;
            public double High;
            public double Step;
            public bool Log;

            public double Fraction(double value)
            {
                double t = Log ? (value > 0 ? Math.Log10(value) : double.NaN) : value;
                double f = (t - Low) / (High - Low);
                return Axis.Reversed ? 1 - f : f;
            }

            public double Clamp(double value)
            {
                double low = Log ? Math.Pow(10, Low) : Low, high = Log ? Math.Pow(10, High) : High;
                return Math.Max(low, Math.Min(high, value));
            }

            public IEnumerable<double> Ticks(double step)
            {
                if (step <= 0 || (High - Low) / step > 500)
                {
                    yield break;
                }
                for (double t = Math.Ceiling(Low / step - 1e-9) * step; t <= High + step * 1e-9; t += step)
                {
                    yield return Log ? Math.Pow(10, t) : t;
                }
            }

            public string Format(double value)
            {
                switch (Axis.AnnoFormat)
                {
                    case FormatEnum.DateLong:
                        return value > -657435 && value < 2958466
                            ? DateTime.FromOADate(value).ToLongDateString() : string.Empty;
                    case FormatEnum.NumericCurrency:
                        return value.ToString("C" + Decimals(value, 2), CultureInfo.CurrentCulture);
                    default:
                        return value.ToString("N" + Decimals(value, 0), CultureInfo.CurrentCulture);
                }
            }

            private int Decimals(double value, int least)
            {
                double step = Log ? value : Step;
                if (step <= 0 || step >= 1 || double.IsNaN(step))
                {
                    return least;
                }
                return Math.Max(least, Math.Min(6, (int)Math.Ceiling(-Math.Log10(step) - 1e-9)));
            }
        }

        private static double NiceStep(double range, int ticks)
        {
            if (range <= 0 || double.IsNaN(range) || double.IsInfinity(range))
            {
                return 1;
            }
            double raw = range / Math.Max(1, ticks);
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / magnitude;
            return (norm < 1.5 ? 1 : norm < 3 ? 2 : norm < 7 ? 5 : 10) * magnitude;
        }

        /// <summary>
        /// Fits a scale round the data, or takes the axis' own Min, Max and major unit where they
        /// are not automatic. Rounded scales end on a major tick; category scales keep the pad.
        /// </summary>
        private static Scale MakeScale(Axis axis, double min, double max, int ticks, bool round)
        {
            Scale scale = new Scale { Axis = axis, Log = axis.IsLogarithmic };
            if (double.IsNaN(min) || double.IsNaN(max))
            {
                min = 0;
                max = 1;
            }
            if (scale.Log)
            {
                double low = !axis.AutoMin && axis.Min > 0 ? Math.Log10(axis.Min) : Math.Floor(Math.Log10(min > 0 ? min : 1));
                double high = !axis.AutoMax && axis.Max > 0 ? Math.Log10(axis.Max) : Math.Ceiling(Math.Log10(max > 0 ? max : 10));
                scale.Low = low;
                scale.High = high > low ? high : low + 1;
                scale.Step = !axis.AutoMajor && axis.GridMajor.Spacing > 1
                    ? Math.Log10(axis.GridMajor.Spacing)
                    : Math.Max(1, Math.Round((scale.High - scale.Low) / ticks));
                return scale;
            }
            if (max <= min)
            {
                min -= 1;
                max += 1;
            }
            if (!axis.AutoMin)
            {
                min = axis.Min;
            }
            if (!axis.AutoMax)
            {
                max = axis.Max;
            }
            if (max <= min)
            {
                max = min + 1;
            }
            scale.Step = !axis.AutoMajor && axis.GridMajor.Spacing > 0 ? axis.GridMajor.Spacing : NiceStep(max - min, ticks);
            if ((max - min) / scale.Step > 500)
            {
                scale.Step = NiceStep(max - min, ticks);
            }
            scale.Low = round && axis.AutoMin ? Math.Floor(min / scale.Step + 1e-9) * scale.Step : min;
            scale.High = round && axis.AutoMax ? Math.Ceiling(max / scale.Step - 1e-9) * scale.Step : max;
            if (scale.High <= scale.Low)
            {
                scale.High = scale.Low + scale.Step;
            }
            return scale;
        }

        /// <summary>The chart point of a data value, with the axes swapped on an inverted chart.</summary>
        private PointF Map(double x, double y)
        {
            float fx = (float)_x.Fraction(x), fy = (float)_y.Fraction(y);
            if (_chart.ChartArea.Inverted)
            {
                return new PointF(_plot.Left + fy * _plot.Width, _plot.Bottom - fx * _plot.Height);
            }
            return new PointF(_plot.Left + fx * _plot.Width, _plot.Bottom - fy * _plot.Height);
        }

        /// <summary>Annotation texts of an axis: value labels, or numbers at each major unit.</summary>
        private List<KeyValuePair<double, string>> Annotations(Scale scale)
        {
            List<KeyValuePair<double, string>> list = new List<KeyValuePair<double, string>>();
            if (scale.Axis.AnnoMethod == AnnotationMethodEnum.ValueLabels)
            {
                for (int i = 0; i < scale.Axis.ValueLabels.Count; i++)
                {
                    ValueLabel label = scale.Axis.ValueLabels[i];
                    double f = scale.Fraction(label.NumericValue);
                    if (!string.IsNullOrEmpty(label.Text) && f >= -1e-9 && f <= 1 + 1e-9)
                    {
                        list.Add(new KeyValuePair<double, string>(label.NumericValue, label.Text));
                    }
                }
            }
            else
            {
                foreach (double t in scale.Ticks(scale.Step))
                {
                    list.Add(new KeyValuePair<double, string>(t, scale.Format(t)));
                }
            }
            return list;
        }

        private SizeF RotatedSize(string text, int rotation)
        {
            SizeF size = _g.MeasureString(text, _chart.Font);
            double a = rotation * Math.PI / 180;
            float c = (float)Math.Abs(Math.Cos(a)), s = (float)Math.Abs(Math.Sin(a));
            return new SizeF(size.Width * c + size.Height * s, size.Width * s + size.Height * c);
        }

        /// <summary>Draws a text turned by rotation degrees, its box's centre at centre.</summary>
        private void DrawRotated(string text, PointF centre, int rotation, Brush brush)
        {
            GraphicsState state = _g.Save();
            _g.TranslateTransform(centre.X, centre.Y);
            _g.RotateTransform(-rotation);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                _g.DrawString(text, _chart.Font, brush, PointF.Empty, format);
            }
            _g.Restore(state);
        }

        /// <summary>
        /// Draws an axis' ticks and annotations along the bottom (horizontal) or left side,
        /// leaving out texts that would overlap the one before.
        /// </summary>
        private void PaintAxis(Scale scale, bool horizontal, List<KeyValuePair<double, string>> annotations, float depth)
        {
            using (Brush brush = new SolidBrush(_chart.ForeColor))
            {
                float last = float.NaN;
                int rotation = scale.Axis.AnnotationRotation;
                foreach (KeyValuePair<double, string> a in annotations)
                {
                    float f = (float)scale.Fraction(a.Key);
                    if (double.IsNaN(f))
                    {
                        continue;
                    }
                    SizeF size = RotatedSize(a.Value, rotation);
                    if (horizontal)
                    {
                        float x = _plot.Left + f * _plot.Width;
                        _g.DrawLine(Pens.Gray, x, _plot.Bottom, x, _plot.Bottom + 4);
                        if (!float.IsNaN(last) && Math.Abs(x - last) < size.Width + 2)
                        {
                            continue;
                        }
                        DrawRotated(a.Value, new PointF(x, _plot.Bottom + 6 + size.Height / 2), rotation, brush);
                        last = x;
                    }
                    else
                    {
                        float y = _plot.Bottom - f * _plot.Height;
                        _g.DrawLine(Pens.Gray, _plot.Left - 4, y, _plot.Left, y);
                        if (!float.IsNaN(last) && Math.Abs(y - last) < size.Height)
                        {
                            continue;
                        }
                        DrawRotated(a.Value, new PointF(_plot.Left - 6 - size.Width / 2, y), rotation, brush);
                        last = y;
                    }
                }
                if (!scale.Axis.AutoMinor && scale.Axis.GridMinor.Spacing > 0)
                {
                    double minor = scale.Log ? Math.Log10(scale.Axis.GridMinor.Spacing) : scale.Axis.GridMinor.Spacing;
                    foreach (double t in scale.Ticks(minor))
                    {
                        float f = (float)scale.Fraction(t);
                        if (horizontal)
                        {
                            float x = _plot.Left + f * _plot.Width;
                            _g.DrawLine(Pens.Gray, x, _plot.Bottom, x, _plot.Bottom + 2);
                        }
                        else
                        {
                            float y = _plot.Bottom - f * _plot.Height;
                            _g.DrawLine(Pens.Gray, _plot.Left - 2, y, _plot.Left, y);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(scale.Axis.Text))
                {
                    if (horizontal)
                    {
                        DrawRotated(scale.Axis.Text, new PointF(_plot.Left + _plot.Width / 2, _bounds.Bottom - _chart.Font.GetHeight(_g)), 0, brush);
                    }
                    else
                    {
                        DrawRotated(scale.Axis.Text, new PointF(_bounds.Left + 6 + _chart.Font.GetHeight(_g) / 2, _plot.Top + _plot.Height / 2), 90, brush);
                    }
                }
            }
        }

        #endregion

        #region Bars, areas and lines

        private void PaintXY(RectangleF rect)
        {
            ChartArea area = _chart.ChartArea;
            bool inverted = area.Inverted;
            bool bars = _group.ChartType == Chart2DTypeEnum.Bar;
            bool stacked = _group.Stacked || _group.Is100Percent;

            List<int> shown = new List<int>();
            int points = 0;
            for (int s = 0; s < Series.Count; s++)
            {
                if (Series[s].Display != SeriesDisplayEnum.Hide)
                {
                    shown.Add(s);
                    points = Math.Max(points, Series[s].Y.Length);
                }
            }

            // Values and, for stacks, the running sums each series sits between.
            double[][] low = new double[Series.Count][];
            double[][] high = new double[Series.Count][];
            double[] total = new double[points];
            double[] positive = new double[points];
            double[] negative = new double[points];
            foreach (int s in shown)
            {
                for (int i = 0; i < Series[s].Y.Length; i++)
                {
                    double v = ChartDataArray.ToDouble(Series[s].Y[i]);
                    total[i] += double.IsNaN(v) ? 0 : Math.Abs(v);
                }
            }
            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            List<double> xs = new List<double>();
            foreach (int s in shown)
            {
                ChartDataSeries series = Series[s];
                low[s] = new double[series.Y.Length];
                high[s] = new double[series.Y.Length];
                for (int i = 0; i < series.Y.Length; i++)
                {
                    double v = ChartDataArray.ToDouble(series.Y[i]);
                    if (_group.Is100Percent && !double.IsNaN(v))
                    {
                        v = total[i] == 0 ? 0 : v / total[i] * 100;
                    }
                    if (stacked)
                    {
                        double add = double.IsNaN(v) ? 0 : v;
                        double[] sums = add < 0 && bars ? negative : positive;
                        low[s][i] = sums[i];
                        sums[i] += add;
                        high[s][i] = sums[i];
                    }
                    else
                    {
                        low[s][i] = double.NaN;
                        high[s][i] = v;
                    }
                    if (!double.IsNaN(high[s][i]))
                    {
                        yMin = Math.Min(yMin, high[s][i]);
                        yMax = Math.Max(yMax, high[s][i]);
                        if (stacked)
                        {
                            yMin = Math.Min(yMin, low[s][i]);
                        }
                    }
                    double x = series.XValue(i);
                    xs.Add(x);
                    xMin = Math.Min(xMin, x);
                    xMax = Math.Max(xMax, x);
                }
            }
            if (xs.Count == 0)
            {
                xMin = 0;
                xMax = 1;
            }
            if (yMin > yMax)
            {
                yMin = 0;
                yMax = 1;
            }
            if (bars || _group.ChartType == Chart2DTypeEnum.Area)
            {
                yMin = Math.Min(yMin, 0);
                yMax = Math.Max(yMax, 0);
            }
            if (_group.Is100Percent && !stacked)
            {
                yMax = Math.Max(yMax, 100);
            }

            // Bars take a slot as wide as the closest two X values and are padded half a slot.
            xs.Sort();
            double slot = double.MaxValue;
            for (int i = 1; i < xs.Count; i++)
            {
                if (xs[i] - xs[i - 1] > 1e-9)
                {
                    slot = Math.Min(slot, xs[i] - xs[i - 1]);
                }
            }
            if (slot == double.MaxValue)
            {
                slot = 1;
            }
            if (bars && xs.Count > 0)
            {
                xMin -= slot / 2;
                xMax += slot / 2;
            }

            float category = inverted ? rect.Height : rect.Width, value = inverted ? rect.Width : rect.Height;
            _x = MakeScale(area.AxisX, xMin, xMax, Math.Max(2, (int)(category / 80)), !bars);
            if (area.AxisX.AutoMajor && !area.AxisX.IsLogarithmic && xs.Count > 0 && _x.Step < slot)
            {
                _x.Step = slot;
            }
            _y = MakeScale(area.AxisY, yMin, yMax, Math.Max(2, (int)(value / 40)), true);

            // Room for the annotations: the X ones sit left of an inverted chart, below otherwise.
            List<KeyValuePair<double, string>> xNotes = Annotations(_x), yNotes = Annotations(_y);
            SizeF xRoom = Room(xNotes, area.AxisX.AnnotationRotation), yRoom = Room(yNotes, area.AxisY.AnnotationRotation);
            float titleRoom = _chart.Font.GetHeight(_g) + 4;
            float left = (inverted ? xRoom.Width : yRoom.Width) + 8 + ((inverted ? area.AxisX : area.AxisY).Text.Length > 0 ? titleRoom : 0);
            float bottom = (inverted ? yRoom.Height : xRoom.Height) + 8 + ((inverted ? area.AxisY : area.AxisX).Text.Length > 0 ? titleRoom : 0);
            float depth = 0;
            _plot = new RectangleF(rect.X + left, rect.Y + 4, rect.Width - left - 8, rect.Height - bottom - 4);
            if (_group.Use3D)
            {
                depth = Math.Max(0, Math.Min(Math.Min(_plot.Width, _plot.Height) / 3,
                    area.PlotArea.View3D.Depth * Math.Min(_plot.Width, _plot.Height) / 100f));
                _plot = new RectangleF(_plot.X, _plot.Y + depth, _plot.Width - depth, _plot.Height - depth);
            }
            if (_plot.Width < 4 || _plot.Height < 4)
            {
                return;
            }

            // Back wall, grid at the value axis' major units, then the data, then the axes.
            Scale valueScale = _y;
            using (Pen grid = new Pen(Color.FromArgb(60, Color.Gray)))
            {
                if (depth > 0)
                {
                    _g.DrawRectangle(grid, _plot.X + depth, _plot.Y - depth, _plot.Width, _plot.Height);
                    _g.DrawLine(grid, _plot.Left, _plot.Bottom, _plot.Left + depth, _plot.Bottom - depth);
                    _g.DrawLine(grid, _plot.Left, _plot.Top, _plot.Left + depth, _plot.Top - depth);
                    _g.DrawLine(grid, _plot.Right, _plot.Bottom, _plot.Right + depth, _plot.Bottom - depth);
                }
                foreach (double t in valueScale.Ticks(valueScale.Step))
                {
                    float f = (float)valueScale.Fraction(t);
                    if (inverted)
                    {
                        float x = _plot.Left + f * _plot.Width;
                        _g.DrawLine(grid, x, _plot.Bottom, x + depth, _plot.Bottom - depth);
                        _g.DrawLine(grid, x + depth, _plot.Bottom - depth, x + depth, _plot.Top - depth);
                    }
                    else
                    {
                        float y = _plot.Bottom - f * _plot.Height;
                        _g.DrawLine(grid, _plot.Left, y, _plot.Left + depth, y - depth);
                        _g.DrawLine(grid, _plot.Left + depth, y - depth, _plot.Right + depth, y - depth);
                    }
                }
            }

            // Bars and areas grow from the Y origin: 0, or the bottom of a logarithmic axis.
            double baseline = !area.AxisY.AutoOrigin ? _y.Clamp(area.AxisY.Origin)
                : _y.Log ? Math.Pow(10, _y.Low) : _y.Clamp(0);
            GraphicsState clip = _g.Save();
            _g.SetClip(new RectangleF(_plot.X - 1, _plot.Y - depth - 1, _plot.Width + depth + 2, _plot.Height + depth + 2));
            switch (_group.ChartType)
            {
                case Chart2DTypeEnum.Bar:
                    PaintBars(shown, low, high, slot, baseline, depth);
                    break;
                case Chart2DTypeEnum.Area:
                    PaintAreas(shown, low, high, baseline, depth);
                    break;
                default:
                    PaintLines(shown, high, depth);
                    break;
            }
            _g.Restore(clip);

            // Axis lines cross at the other axis' origin.
            float xAt = (float)_x.Fraction(area.AxisX.AutoOrigin ? (_x.Log ? Math.Pow(10, _x.Low) : _x.Low) : _x.Clamp(area.AxisX.Origin));
            float yAt = (float)_y.Fraction(baseline);
            using (Pen axis = new Pen(_chart.ForeColor))
            {
                if (inverted)
                {
                    _g.DrawLine(axis, _plot.Left + yAt * _plot.Width, _plot.Top, _plot.Left + yAt * _plot.Width, _plot.Bottom);
                    _g.DrawLine(axis, _plot.Left, _plot.Bottom - xAt * _plot.Height, _plot.Right, _plot.Bottom - xAt * _plot.Height);
                }
                else
                {
                    _g.DrawLine(axis, _plot.Left, _plot.Bottom - yAt * _plot.Height, _plot.Right, _plot.Bottom - yAt * _plot.Height);
                    _g.DrawLine(axis, _plot.Left + xAt * _plot.Width, _plot.Top, _plot.Left + xAt * _plot.Width, _plot.Bottom);
                }
            }
            PaintAxis(_x, !inverted, xNotes, depth);
            PaintAxis(_y, inverted, yNotes, depth);
        }

        private SizeF Room(List<KeyValuePair<double, string>> notes, int rotation)
        {
            SizeF room = SizeF.Empty;
            foreach (KeyValuePair<double, string> note in notes)
            {
                SizeF size = RotatedSize(note.Value, rotation);
                room = new SizeF(Math.Max(room.Width, size.Width), Math.Max(room.Height, size.Height));
            }
            return room;
        }

        private static Color Shade(Color color, float factor)
        {
            Func<int, int> f = c => Math.Max(0, Math.Min(255, (int)(factor <= 1 ? c * factor : c + (255 - c) * (factor - 1))));
            return Color.FromArgb(color.A, f(color.R), f(color.G), f(color.B));
        }

        private void PaintBars(List<int> shown, double[][] low, double[][] high, double slot, double baseline, float depth)
        {
            bool stacked = _group.Stacked || _group.Is100Percent;
            bool inverted = _chart.ChartArea.Inverted;
            double cluster = slot * Math.Max(1, Math.Min(100, _group.Bar.ClusterWidth)) / 100.0;
            double width = stacked || shown.Count == 0 ? cluster : cluster / shown.Count;
            for (int k = 0; k < shown.Count; k++)
            {
                int s = shown[k];
                ChartDataSeries series = Series[s];
                for (int i = 0; i < high[s].Length; i++)
                {
                    if (double.IsNaN(high[s][i]))
                    {
                        continue;
                    }
                    double x0 = series.XValue(i) - cluster / 2 + (stacked ? 0 : k * width);
                    double from = stacked ? low[s][i] : baseline;
                    PointF a = Map(x0, from), b = Map(x0 + width, high[s][i]);
                    RectangleF r = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
                    // The value end of the bar: its top, or its right side on an inverted chart.
                    bool up = high[s][i] >= from ^ _chart.ChartArea.AxisY.Reversed;
                    PaintBar(r, series.Fill, inverted, up, depth);
                    PointF end = inverted ? new PointF(up ? r.Right : r.Left, r.Y + r.Height / 2)
                        : new PointF(r.X + r.Width / 2, up ? r.Top : r.Bottom);
                    PointF direction = inverted ? new PointF(up ? 1 : -1, 0) : new PointF(0, up ? -1 : 1);
                    AddAnchor(s, i, end, direction);
                    if (_hits != null)
                    {
                        GraphicsPath path = new GraphicsPath();
                        path.AddRectangle(r);
                        _hits.Add(new ChartHit { Series = s, Point = i, Area = path, Center = end });
                    }
                }
            }
        }

        /// <summary>One bar in the group's appearance; with depth, a side and a top face.</summary>
        private void PaintBar(RectangleF r, Color color, bool inverted, bool up, float depth)
        {
            using (Pen outline = new Pen(Shade(color, 0.6f)))
            {
                if (depth > 0 && _group.Bar.Appearance == BarAppearanceEnum.Normal)
                {
                    PointF[] side = { new PointF(r.Right, r.Bottom), new PointF(r.Right + depth, r.Bottom - depth),
                        new PointF(r.Right + depth, r.Top - depth), new PointF(r.Right, r.Top) };
                    PointF[] top = { new PointF(r.Left, r.Top), new PointF(r.Left + depth, r.Top - depth),
                        new PointF(r.Right + depth, r.Top - depth), new PointF(r.Right, r.Top) };
                    using (Brush b = new SolidBrush(Shade(color, 0.7f)))
                    {
                        _g.FillPolygon(b, side);
                    }
                    using (Brush b = new SolidBrush(Shade(color, 1.3f)))
                    {
                        _g.FillPolygon(b, top);
                    }
                    _g.DrawPolygon(outline, side);
                    _g.DrawPolygon(outline, top);
                }
                switch (_group.Bar.Appearance)
                {
                    case BarAppearanceEnum.Cone:
                    case BarAppearanceEnum.Pyramid:
                        {
                            // A triangle from the base to a point at the value.
                            PointF[] shape = inverted
                                ? (up ? new[] { new PointF(r.Left, r.Top), new PointF(r.Right, r.Y + r.Height / 2), new PointF(r.Left, r.Bottom) }
                                      : new[] { new PointF(r.Right, r.Top), new PointF(r.Left, r.Y + r.Height / 2), new PointF(r.Right, r.Bottom) })
                                : (up ? new[] { new PointF(r.Left, r.Bottom), new PointF(r.X + r.Width / 2, r.Top), new PointF(r.Right, r.Bottom) }
                                      : new[] { new PointF(r.Left, r.Top), new PointF(r.X + r.Width / 2, r.Bottom), new PointF(r.Right, r.Top) });
                            using (Brush b = ShadedBrush(r, color, inverted))
                            {
                                _g.FillPolygon(b, shape);
                            }
                            _g.DrawPolygon(outline, shape);
                            if (_group.Bar.Appearance == BarAppearanceEnum.Pyramid)
                            {
                                // The front edge between the two visible faces.
                                PointF apex = shape[1];
                                PointF foot = inverted ? new PointF(shape[0].X, r.Y + r.Height * 0.65f) : new PointF(r.X + r.Width * 0.65f, shape[0].Y);
                                _g.DrawLine(outline, apex, foot);
                            }
                        }
                        break;
                    case BarAppearanceEnum.Cylinder:
                        {
                            if (r.Width > 0 && r.Height > 0)
                            {
                                using (Brush b = ShadedBrush(r, color, inverted))
                                {
                                    _g.FillRectangle(b, r);
                                }
                                float cap = Math.Max(2, (inverted ? r.Height : r.Width) / 4);
                                RectangleF end = inverted
                                    ? new RectangleF((up ? r.Right : r.Left) - cap / 2, r.Y, cap, r.Height)
                                    : new RectangleF(r.X, (up ? r.Top : r.Bottom) - cap / 2, r.Width, cap);
                                using (Brush b = new SolidBrush(Shade(color, 1.3f)))
                                {
                                    _g.FillEllipse(b, end);
                                }
                                _g.DrawEllipse(outline, end);
                                _g.DrawRectangle(outline, r.X, r.Y, r.Width, r.Height);
                            }
                        }
                        break;
                    default:
                        using (Brush b = new SolidBrush(color))
                        {
                            _g.FillRectangle(b, r);
                        }
                        _g.DrawRectangle(outline, r.X, r.Y, r.Width, r.Height);
                        break;
                }
            }
        }

        private static Brush ShadedBrush(RectangleF r, Color color, bool inverted)
        {
            if (r.Width < 1 || r.Height < 1)
            {
                return new SolidBrush(color);
            }
            LinearGradientBrush brush = new LinearGradientBrush(r, Shade(color, 0.6f), Shade(color, 0.6f),
                inverted ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal);
            ColorBlend blend = new ColorBlend
            {
                Colors = new[] { Shade(color, 0.6f), Shade(color, 1.4f), color, Shade(color, 0.5f) },
                Positions = new[] { 0f, 0.35f, 0.6f, 1f }
            };
            brush.InterpolationColors = blend;
            return brush;
        }

        private void PaintAreas(List<int> shown, double[][] low, double[][] high, double baseline, float depth)
        {
            bool stacked = _group.Stacked || _group.Is100Percent;
            foreach (int s in shown)
            {
                ChartDataSeries series = Series[s];
                int n = high[s].Length;
                if (n == 0)
                {
                    continue;
                }
                List<PointF> polygon = new List<PointF>();
                for (int i = 0; i < n; i++)
                {
                    polygon.Add(Map(series.XValue(i), double.IsNaN(high[s][i]) ? baseline : high[s][i]));
                }
                for (int i = n - 1; i >= 0; i--)
                {
                    polygon.Add(Map(series.XValue(i), stacked ? low[s][i] : baseline));
                }
                PointF[] shape = polygon.ToArray();
                using (Pen outline = new Pen(Shade(series.Fill, 0.6f)))
                {
                    if (depth > 0)
                    {
                        PointF[] back = Array.ConvertAll(shape, p => new PointF(p.X + depth, p.Y - depth));
                        using (Brush b = new SolidBrush(Shade(series.Fill, 0.7f)))
                        {
                            _g.FillPolygon(b, back);
                        }
                        for (int i = 0; i + 1 < n; i++)
                        {
                            PointF[] roof = { shape[i], shape[i + 1], back[i + 1], back[i] };
                            using (Brush b = new SolidBrush(Shade(series.Fill, 1.2f)))
                            {
                                _g.FillPolygon(b, roof);
                            }
                        }
                    }
                    using (Brush b = new SolidBrush(series.Fill))
                    {
                        _g.FillPolygon(b, shape);
                    }
                    _g.DrawPolygon(outline, shape);
                }
                for (int i = 0; i < n; i++)
                {
                    AddPoint(s, i, shape[i]);
                }
            }
        }

        private void PaintLines(List<int> shown, double[][] high, float depth)
        {
            foreach (int s in shown)
            {
                ChartDataSeries series = Series[s];
                Color color = SeriesColor(series);
                List<PointF> run = new List<PointF>();
                List<List<PointF>> runs = new List<List<PointF>> { run };
                for (int i = 0; i < high[s].Length; i++)
                {
                    if (double.IsNaN(high[s][i]))
                    {
                        run = new List<PointF>();
                        runs.Add(run);
                        continue;
                    }
                    PointF p = Map(series.XValue(i), high[s][i]);
                    run.Add(p);
                    AddPoint(s, i, p);
                }
                using (Pen pen = new Pen(color, 2))
                {
                    foreach (List<PointF> line in runs)
                    {
                        if (depth > 0)
                        {
                            using (Brush ribbon = new SolidBrush(Shade(color, 0.75f)))
                            {
                                for (int i = 0; i + 1 < line.Count; i++)
                                {
                                    _g.FillPolygon(ribbon, new[] { line[i], line[i + 1],
                                        new PointF(line[i + 1].X + depth, line[i + 1].Y - depth), new PointF(line[i].X + depth, line[i].Y - depth) });
                                }
                            }
                        }
                        if (line.Count > 1)
                        {
                            _g.DrawLines(pen, line.ToArray());
                        }
                    }
                }
                float size = Math.Max(2, series.SymbolStyle.Size) + 1;
                using (Brush symbol = new SolidBrush(color))
                {
                    foreach (List<PointF> line in runs)
                    {
                        foreach (PointF p in line)
                        {
                            _g.FillRectangle(symbol, p.X - size / 2, p.Y - size / 2, size, size);
                        }
                    }
                }
            }
        }

        private void AddPoint(int series, int point, PointF at)
        {
            AddAnchor(series, point, at, _chart.ChartArea.Inverted ? new PointF(1, 0) : new PointF(0, -1));
            if (_hits != null)
            {
                _hits.Add(new ChartHit { Series = series, Point = point, Center = at });
            }
        }

        private void AddAnchor(int series, int point, PointF at, PointF direction)
        {
            _anchors[((long)series << 32) | (uint)point] = new Anchor { At = at, Direction = direction };
        }

        #endregion

        #region Pies

        /// <summary>
        /// One pie per point index, its slices the series' values at that index, laid out in the
        /// grid of columns that gives the largest pies.
        /// </summary>
        private void PaintPies(RectangleF rect)
        {
            int pies = 0;
            for (int s = 0; s < Series.Count; s++)
            {
                pies = Math.Max(pies, Series[s].Y.Length);
            }
            if (pies == 0)
            {
                return;
            }
            bool use3D = _group.Use3D;
            float margin = _chart.Font.GetHeight(_g) + 14;
            float tilt = use3D ? 0.6f : 1f;
            // A 3D pie is squashed to an ellipse and stands on a side of depth per 50 of radius.
            float sideRatio = use3D ? Math.Max(0, _chart.ChartArea.PlotArea.View3D.Depth) / 50f : 0;
            int columns = 1;
            float radius = 0;
            for (int c = 1; c <= pies; c++)
            {
                int rows = (pies + c - 1) / c;
                float r = Math.Min(rect.Width / c / 2 - margin, (rect.Height / rows - 2 * margin) / (2 * tilt + sideRatio));
                if (r > radius)
                {
                    radius = r;
                    columns = c;
                }
            }
            if (radius < 4)
            {
                return;
            }
            int rowCount = (pies + columns - 1) / columns;
            float cellWidth = rect.Width / columns, cellHeight = rect.Height / rowCount;
            float depth = use3D ? Math.Max(2, sideRatio * radius) : 0;
            float inner = Math.Max(0, Math.Min(95, _group.Pie.InnerRadius)) / 100f;

            for (int p = 0; p < pies; p++)
            {
                PointF centre = new PointF(rect.X + cellWidth * (p % columns + 0.5f),
                    rect.Y + cellHeight * (p / columns + 0.5f) - depth / 2);
                double total = 0;
                for (int s = 0; s < Series.Count; s++)
                {
                    total += SliceValue(Series[s], p);
                }
                if (total <= 0)
                {
                    _g.DrawEllipse(Pens.Gray, centre.X - radius, centre.Y - radius * tilt, 2 * radius, 2 * radius * tilt);
                    continue;
                }

                // Angles in GDI+ degrees: clockwise from 3 o'clock, so Start is negated.
                List<GraphicsPath> slices = new List<GraphicsPath>();
                List<Color> colors = new List<Color>();
                double angle = -_group.Pie.Start;
                for (int s = 0; s < Series.Count; s++)
                {
                    ChartDataSeries series = Series[s];
                    double sweep = 360 * SliceValue(series, p) / total;
                    double middle = (angle + sweep / 2) * Math.PI / 180;
                    PointF direction = new PointF((float)Math.Cos(middle), (float)Math.Sin(middle));
                    PointF c = new PointF(centre.X + direction.X * series.Offset, centre.Y + direction.Y * series.Offset * tilt);
                    AddAnchor(s, p, new PointF(c.X + direction.X * radius, c.Y + direction.Y * radius * tilt), direction);
                    if (series.Display != SeriesDisplayEnum.Hide && sweep > 0)
                    {
                        GraphicsPath slice = Slice(c, radius, tilt, inner, (float)angle, (float)sweep);
                        slices.Add(slice);
                        colors.Add(series.Fill);
                        if (_hits != null)
                        {
                            _hits.Add(new ChartHit { Series = s, Point = p, Area = slice, Center = c });
                        }
                    }
                    angle += sweep;
                }
                if (depth > 0)
                {
                    // The side: each slice repeated downwards in a darker shade under its top.
                    for (float d = depth; d >= 1; d -= 1)
                    {
                        for (int i = 0; i < slices.Count; i++)
                        {
                            using (GraphicsPath side = (GraphicsPath)slices[i].Clone())
                            using (Matrix down = new Matrix())
                            using (Brush b = new SolidBrush(Shade(colors[i], 0.65f)))
                            {
                                down.Translate(0, d);
                                side.Transform(down);
                                _g.FillPath(b, side);
                            }
                        }
                    }
                }
                for (int i = 0; i < slices.Count; i++)
                {
                    using (Brush b = new SolidBrush(colors[i]))
                    using (Pen edge = new Pen(Shade(colors[i], 0.6f)))
                    {
                        _g.FillPath(b, slices[i]);
                        _g.DrawPath(edge, slices[i]);
                    }
                }
            }
        }

        private static double SliceValue(ChartDataSeries series, int point)
        {
            if (point >= series.Y.Length)
            {
                return 0;
            }
            double v = ChartDataArray.ToDouble(series.Y[point]);
            return double.IsNaN(v) || v < 0 ? 0 : v;
        }

        private static GraphicsPath Slice(PointF c, float radius, float tilt, float inner, float angle, float sweep)
        {
            GraphicsPath path = new GraphicsPath();
            RectangleF outer = new RectangleF(c.X - radius, c.Y - radius * tilt, 2 * radius, 2 * radius * tilt);
            RectangleF hole = RectangleF.Inflate(outer, -radius * (1 - inner), -radius * tilt * (1 - inner));
            if (sweep >= 359.99f)
            {
                path.AddEllipse(outer);
                if (inner > 0)
                {
                    path.AddEllipse(hole);
                }
                return path;
            }
            if (inner > 0)
            {
                path.AddArc(outer, angle, sweep);
                path.AddArc(hole, angle + sweep, -sweep);
            }
            else
            {
                path.AddPie(outer.X, outer.Y, outer.Width, outer.Height, angle, sweep);
            }
            path.CloseFigure();
            return path;
        }

        #endregion

        /// <summary>
        /// Free labels at their data points, pushed along the direction away from the point by
        /// their Offset: a positive one puts the text's near edge there, a negative one (towards
        /// a pie's centre) its middle.
        /// </summary>
        private void PaintLabels()
        {
            LabelsCollection labels = _chart.ChartLabels.LabelsCollection;
            using (Brush brush = new SolidBrush(_chart.ForeColor))
            using (Pen connector = new Pen(Color.DimGray))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < labels.Count; i++)
                {
                    Label label = labels[i];
                    Anchor anchor;
                    if (!label.Visible || string.IsNullOrEmpty(label.Text) || label.AttachMethodData.GroupIndex != 0
                        || !_anchors.TryGetValue(((long)label.AttachMethodData.SeriesIndex << 32) | (uint)label.AttachMethodData.PointIndex, out anchor))
                    {
                        continue;
                    }
                    Font font = label.Style.Font ?? _chart.Font;
                    SizeF size = _g.MeasureString(label.Text, font);
                    PointF d = anchor.Direction;
                    float extent = Math.Abs(d.X) * size.Width / 2 + Math.Abs(d.Y) * size.Height / 2;
                    float push = label.Offset < 0 ? label.Offset : label.Offset + extent;
                    PointF centre = new PointF(anchor.At.X + d.X * push, anchor.At.Y + d.Y * push);
                    if (label.Connected && label.Offset != 0)
                    {
                        float near = label.Offset < 0 ? push + Math.Min(extent, -push / 2) : push - extent;
                        _g.DrawLine(connector, anchor.At, new PointF(anchor.At.X + d.X * near, anchor.At.Y + d.Y * near));
                    }
                    _g.DrawString(label.Text, font, brush, new RectangleF(centre.X - size.Width / 2, centre.Y - size.Height / 2, size.Width + 1, size.Height), format);
                }
            }
        }
    }
}
