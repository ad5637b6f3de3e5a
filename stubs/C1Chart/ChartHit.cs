// Stands in for the ComponentOne C1Chart control: where each drawn bar, slice or point lies,
// for the control's CoordToDataIndex.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace C1.Win.C1Chart
{
    internal class ChartHit
    {
        public int Series;
        public int Point;
        /// <summary>Outline of a bar or slice; null for the points of lines and areas.</summary>
        public GraphicsPath Area;
        public PointF Center;

        public static bool Nearest(List<ChartHit> hits, Point p, CoordinateFocusEnum focus,
            ref int seriesIndex, ref int pointIndex, ref int distance)
        {
            ChartHit best = null;
            double bestDistance = double.MaxValue;
            bool points = hits.Exists(h => h.Area == null);
            if (points)
            {
                // The points nearest along the axis that is not the focus are taken first, then
                // the one of them nearest along the focus.
                double nearestOther = double.MaxValue;
                foreach (ChartHit hit in hits)
                {
                    if (hit.Area == null)
                    {
                        nearestOther = Math.Min(nearestOther, Other(hit, p, focus));
                    }
                }
                foreach (ChartHit hit in hits)
                {
                    if (hit.Area != null || (focus != CoordinateFocusEnum.XandYCoord && Other(hit, p, focus) > nearestOther + 0.5))
                    {
                        continue;
                    }
                    double dx = hit.Center.X - p.X, dy = hit.Center.Y - p.Y;
                    double d = focus == CoordinateFocusEnum.YCoord ? Math.Abs(dy)
                        : focus == CoordinateFocusEnum.XCoord ? Math.Abs(dx)
                        : Math.Sqrt(dx * dx + dy * dy);
                    if (d < bestDistance)
                    {
                        best = hit;
                        bestDistance = d;
                    }
                }
            }
            else
            {
                // The last drawn shape is on top, so it is tried first.
                for (int i = hits.Count - 1; i >= 0; i--)
                {
                    ChartHit hit = hits[i];
                    double d;
                    if (hit.Area.IsVisible(p))
                    {
                        d = 0;
                    }
                    else
                    {
                        RectangleF r = hit.Area.GetBounds();
                        double dx = Math.Max(0, Math.Max(r.Left - p.X, p.X - r.Right));
                        double dy = Math.Max(0, Math.Max(r.Top - p.Y, p.Y - r.Bottom));
                        d = Math.Max(1, Math.Sqrt(dx * dx + dy * dy));
                    }
                    if (d < bestDistance)
                    {
                        best = hit;
                        bestDistance = d;
                    }
                }
            }
            if (best == null)
            {
                return false;
            }
            seriesIndex = best.Series;
            pointIndex = best.Point;
            distance = (int)Math.Round(bestDistance);
            return true;
        }

        private static double Other(ChartHit hit, Point p, CoordinateFocusEnum focus)
        {
            return focus == CoordinateFocusEnum.XCoord ? Math.Abs(hit.Center.Y - p.Y) : Math.Abs(hit.Center.X - p.X);
        }
    }
}
