// Stand-in for ChartArea, Axis, AxisScaleView and the chart Cursor of
// System.Windows.Forms.DataVisualization.Charting: the plot rectangle, axis ranges and zoom views,
// the value/pixel conversions and the painting of one chart area.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea : ChartNamedElement
    {
        const float Pad = 6, Tick = 4, RightPad = 16;
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

        public ChartArea()
        {
            AxisX = new Axis(this, AxisName.X);
            AxisY = new Axis(this, AxisName.Y);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; } = Color.Black;

        internal IEnumerable<Series> SeriesIn() =>
            Chart.Series.Where(s => s.ChartArea == Name || (s.ChartArea == "" && Chart.ChartAreas.IndexOf(this) == 0));

        // The plot: the area's share of the chart, less room for the axis titles, labels and ticks.
        internal RectangleF PlotRect()
        {
            RectangleF r = Chart.AreaRect(this);
            float top = r.Top + Pad + AxisY.LabelStyle.Font.Height / 2f;
            float bottom = Math.Max(top + 1, r.Bottom - Pad - Chart.Font.Height - AxisX.LabelStyle.Font.Height - Tick);
            float labels = AxisY.Labels(bottom - top).Select(l => measure.MeasureString(l.Value, AxisY.LabelStyle.Font).Width).DefaultIfEmpty(0).Max();
            float left = r.Left + Pad + Chart.Font.Height + labels + Tick;
            return RectangleF.FromLTRB(left, top, Math.Max(left + 1, r.Right - RightPad), bottom);
        }

        internal static bool InView(RectangleF plot, double x, double y) =>
            x >= plot.Left - 0.5 && x <= plot.Right + 0.5 && y >= plot.Top - 0.5 && y <= plot.Bottom + 0.5;

        // Background, grid, axes with their labels and titles.
        internal void PaintPlot(Graphics g)
        {
            RectangleF plot = PlotRect();
            using (var back = new SolidBrush(BackColor))
                g.FillRectangle(back, plot);
            AxisX.Paint(g, plot);
            AxisY.Paint(g, plot);
            using (var border = new Pen(BorderColor))
                g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
        }

        // Series (lines clipped to the plot, markers where their point is in view) and cursor lines.
        internal void PaintData(Graphics g)
        {
            RectangleF plot = PlotRect();
            var x = new AxisMap(AxisX, plot);
            var y = new AxisMap(AxisY, plot);
            foreach (Series s in SeriesIn())
            {
                using (var pen = new Pen(s.Color))
                {
                    if (s.ChartType == SeriesChartType.Line)
                        PaintLine(g, plot, s, x, y, pen);
                    MarkerStyle style = s.MarkerStyle == MarkerStyle.None && s.ChartType == SeriesChartType.Point ? MarkerStyle.Circle : s.MarkerStyle;
                    if (style != MarkerStyle.None)
                        foreach (DataPoint p in s.Points)
                            PaintMarker(g, pen, style, s.MarkerSize / 2f, (float)x.Pixel(p.XValue), (float)y.Pixel(p.YValues[0]), plot);
                }
            }
            using (var pen = new Pen(CursorX.LineColor))
                if (CursorX.LineColor.A > 0 && !double.IsNaN(CursorX.Position))
                    g.DrawLine(pen, (float)x.Pixel(CursorX.Position), plot.Top, (float)x.Pixel(CursorX.Position), plot.Bottom);
            using (var pen = new Pen(CursorY.LineColor))
                if (CursorY.LineColor.A > 0 && !double.IsNaN(CursorY.Position))
                    g.DrawLine(pen, plot.Left, (float)y.Pixel(CursorY.Position), plot.Right, (float)y.Pixel(CursorY.Position));
        }

        // Draws the runs of segments that reach into the X view, so a deep zoom draws few points.
        static void PaintLine(Graphics g, RectangleF plot, Series s, AxisMap x, AxisMap y, Pen pen)
        {
            var run = new List<PointF>();
            PointF At(int i) => new PointF((float)x.Pixel(s.Points[i].XValue), (float)y.Pixel(s.Points[i].YValues[0]));
            void Flush()
            {
                if (run.Count > 1)
                    g.DrawLines(pen, run.ToArray());
                run.Clear();
            }
            g.SetClip(plot);
            for (int i = 1; i < s.Points.Count; i++)
            {
                double a = x.Pixel(s.Points[i - 1].XValue), b = x.Pixel(s.Points[i].XValue);
                if (Math.Max(a, b) < plot.Left || Math.Min(a, b) > plot.Right)
                {
                    Flush();
                    continue;
                }
                if (run.Count == 0)
                    run.Add(At(i - 1));
                run.Add(At(i));
            }
            Flush();
            g.ResetClip();
        }

        static void PaintMarker(Graphics g, Pen pen, MarkerStyle style, float r, float x, float y, RectangleF plot)
        {
            if (!InView(plot, x, y))
                return;
            if (style == MarkerStyle.Circle)
                g.DrawEllipse(pen, x - r, y - r, 2 * r, 2 * r);
            else
            {
                g.DrawLine(pen, x - r, y, x + r, y);
                g.DrawLine(pen, x, y - r, x, y + r);
            }
        }
    }

    // Pixel = origin + (value - view minimum) * scale, along X to the right and along Y upwards.
    struct AxisMap
    {
        readonly double min, origin, scale;

        public AxisMap(Axis axis, RectangleF plot)
        {
            min = axis.ScaleView.ViewMinimum;
            double span = axis.ScaleView.ViewMaximum - min;
            bool x = axis.AxisName == AxisName.X;
            origin = x ? plot.Left : plot.Bottom;
            scale = (x ? plot.Width : -plot.Height) / span;
        }

        public double Pixel(double value) => origin + (value - min) * scale;
        public double Value(double pixel) => min + (pixel - origin) / scale;
    }

    // Minimum and Maximum read back the range in use: the value set, or (NaN, the default) the range
    // of the data of the area's series, widened to round steps when IsMarginVisible.
    public class Axis
    {
        const float Tick = 4;
        readonly ChartArea area;
        double minimum = double.NaN, maximum = double.NaN;
        // The data range, kept for the rest of the painting that found it.
        (double, double) range;
        int rangePainting;

        internal Axis(ChartArea area, AxisName name)
        {
            this.area = area;
            AxisName = name;
            ScaleView = new AxisScaleView(this);
        }

        public AxisName AxisName { get; }
        public string Title { get; set; } = "";
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        // 0: the label step follows the axis length (VariableCount); otherwise the step itself.
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsMarginVisible { get; set; } = true;

        public double Minimum
        {
            get => double.IsNaN(minimum) ? DataRange().Item1 : minimum;
            set => minimum = value;
        }

        public double Maximum
        {
            get => double.IsNaN(maximum) ? DataRange().Item2 : maximum;
            set => maximum = value;
        }

        // The axis value at a pixel of the chart control (X from the left, Y from the top).
        public double PixelPositionToValue(double position) => new AxisMap(this, area.PlotRect()).Value(position);

        internal void Invalidate() => area.Chart?.Invalidate();

        (double, double) DataRange()
        {
            if (area.Chart.Painting == 0 || rangePainting != area.Chart.Painting)
            {
                range = ScanRange();
                rangePainting = area.Chart.Painting;
            }
            return range;
        }

        (double, double) ScanRange()
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (Series s in area.SeriesIn())
                foreach (DataPoint p in s.Points)
                {
                    double v = AxisName == AxisName.X ? p.XValue : p.YValues[0];
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            if (min > max)
                return (0, 1);
            if (min == max)
                return (min - 1, max + 1);
            if (IsMarginVisible)
            {
                double step = Step((max - min) / 10);
                return (Math.Floor(min / step) * step, Math.Ceiling(max / step) * step);
            }
            return (min, max);
        }

        // The round step (1, 2 or 5 times a power of ten) at or above span.
        static double Step(double span)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(span)));
            double m = span / power;
            return power * (m <= 1 ? 1 : m <= 2 ? 2 : m <= 5 ? 5 : 10);
        }

        // The labelled values in the view and their text, about one per 80 (X) or 40 (Y) pixels.
        internal IEnumerable<KeyValuePair<double, string>> Labels(float length)
        {
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
            double step = Interval > 0 ? Interval : Step((max - min) / Math.Max(1, length / (AxisName == AxisName.X ? 80 : 40)));
            for (double k = Math.Ceiling(min / step - 1e-9); k * step <= max + step * 1e-9; k++)
                yield return new KeyValuePair<double, string>(k * step, (k * step + 0.0).ToString("0.######"));
        }

        internal void Paint(Graphics g, RectangleF plot)
        {
            bool x = AxisName == AxisName.X;
            var map = new AxisMap(this, plot);
            Font titleFont = area.Chart.Font;
            using (var grid = new Pen(MajorGrid.LineColor))
            using (var line = new Pen(LineColor))
            {
                foreach (var label in Labels(x ? plot.Width : plot.Height))
                {
                    float p = (float)map.Pixel(label.Key);
                    SizeF size = g.MeasureString(label.Value, LabelStyle.Font);
                    if (x)
                    {
                        g.DrawLine(grid, p, plot.Top, p, plot.Bottom);
                        g.DrawLine(line, p, plot.Bottom, p, plot.Bottom + Tick);
                        g.DrawString(label.Value, LabelStyle.Font, Brushes.Black, p - size.Width / 2, plot.Bottom + Tick);
                    }
                    else
                    {
                        g.DrawLine(grid, plot.Left, p, plot.Right, p);
                        g.DrawLine(line, plot.Left - Tick, p, plot.Left, p);
                        g.DrawString(label.Value, LabelStyle.Font, Brushes.Black, plot.Left - Tick - size.Width, p - size.Height / 2);
                    }
                }
                if (x)
                    g.DrawLine(line, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                else
                    g.DrawLine(line, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            var centre = new StringFormat { Alignment = StringAlignment.Center };
            if (x)
                g.DrawString(Title, titleFont, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + Tick + LabelStyle.Font.Height, centre);
            else
            {
                var state = g.Save();
                g.TranslateTransform(area.Chart.AreaRect(area).Left + 6, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(Title, titleFont, Brushes.Black, 0, 0, centre);
                g.Restore(state);
            }
        }
    }

    // The view of an axis: the whole axis range, or the part Zoom set. Zoom with saveState keeps the
    // view it replaces; ZoomReset(n) goes back n kept views (0: all the way), and to the whole range
    // when no view is kept. A zoomed view is kept inside the axis range.
    public class AxisScaleView
    {
        readonly Axis axis;
        readonly Stack<(double, double)> saved = new Stack<(double, double)>();
        double position = double.NaN, size = double.NaN;

        internal AxisScaleView(Axis axis) { this.axis = axis; }

        public bool Zoomable { get; set; } = true;
        public double SmallScrollSize { get; set; } = double.NaN;
        public double SmallScrollMinSize { get; set; } = 1;

        public double ViewMinimum =>
            double.IsNaN(size) ? axis.Minimum : Math.Max(axis.Minimum, Math.Min(position, axis.Maximum - size));

        public double ViewMaximum => double.IsNaN(size) ? axis.Maximum : ViewMinimum + size;

        public void Zoom(double viewPosition, double viewSize, DateTimeIntervalType viewSizeType, bool saveState)
        {
            if (saveState)
                saved.Push((position, size));
            position = viewPosition;
            size = viewSize;
            axis.Invalidate();
        }

        public void ZoomReset(int numberOfViews)
        {
            (double, double) view = (double.NaN, double.NaN);
            for (int i = 0; saved.Count > 0 && (numberOfViews == 0 || i < numberOfViews); i++)
                view = saved.Pop();
            (position, size) = view;
            axis.Invalidate();
        }
    }

    // A click in the plot moves an enabled cursor to the value under the mouse (rounded to Interval
    // when above 0) through Chart.CursorPositionChanging; LineColor draws it.
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public double Interval { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Red;
        internal double Position = double.NaN;
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8f);
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    // Settings of the scroll bar a zoomed axis has in the real chart; this chart draws none.
    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; } = true;
        public double Size { get; set; } = 14;
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color LineColor { get; set; }
    }
}
