// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting (Mono's copy
// throws NotImplementedException as soon as a ChartArea is added): it paints its titles, chart areas
// and legends, raises PrePaint for each chart area and CursorPositionChanging on a click in a plot,
// answers HitTest and saves an image.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        bool initializing;
        int paintings;
        // The number of the painting under way (0: none); axes keep their data range through it.
        internal int Painting;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Titles = new ChartElementCollection<Title>(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Series> Series { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<Title> Titles { get; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;

        // The value under the mouse, for each axis whose cursor IsUserEnabled; a handler may change
        // NewPosition, and the cursor takes the value it leaves.
        public event EventHandler<CursorEventArgs> CursorPositionChanging;
        // Raised for each chart area once its background, grid and axes are drawn, before its series.
        public event EventHandler<ChartPaintEventArgs> PrePaint;
#pragma warning disable CS0067
        // The real chart raises this when the user scrolls or zooms an axis with the mouse; this one
        // has no such scroll bars or mouse zoom, so it never raises it.
        public event EventHandler<ViewEventArgs> AxisViewChanging;
#pragma warning restore CS0067

        // Painting waits between BeginInit and EndInit.
        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        float TitleHeight => Font.Height + 6;

        System.Collections.Generic.IEnumerable<Title> StackedTitles => Titles.Where(t => !string.IsNullOrEmpty(t.Text) && t.Position.Auto);

        // The chart below the stacked titles, shared in equal rows among the chart areas.
        internal RectangleF AreaRect(ChartArea area)
        {
            float top = StackedTitles.Count() * TitleHeight;
            float height = (ClientSize.Height - top) / ChartAreas.Count;
            return new RectangleF(0, top + height * ChartAreas.IndexOf(area), ClientSize.Width, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!initializing)
                Draw(e.Graphics);
            base.OnPaint(e);
        }

        void Draw(Graphics g)
        {
            Painting = ++paintings;
            try
            {
                DrawChart(g);
            }
            finally
            {
                Painting = 0;
            }
        }

        void DrawChart(Graphics g)
        {
            var r = new Rectangle(Point.Empty, ClientSize);
            if (r.Width < 1 || r.Height < 1)
                return;
            using (Brush back = BackGradientStyle == GradientStyle.TopBottom
                ? new LinearGradientBrush(r, BackColor, BackSecondaryColor, LinearGradientMode.Vertical)
                : (Brush)new SolidBrush(BackColor))
                g.FillRectangle(back, r);
            using (var font = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
            using (var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                float top = 0;
                foreach (Title t in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
                {
                    ElementPosition p = t.Position;
                    RectangleF box = p.Auto ? new RectangleF(0, top, r.Width, TitleHeight)
                        : new RectangleF(p.X * r.Width / 100, p.Y * r.Height / 100, p.Width * r.Width / 100, p.Height * r.Height / 100);
                    if (p.Auto)
                        top += TitleHeight;
                    g.DrawString(t.Text, font, Brushes.Black, box, centre);
                }
            }
            foreach (ChartArea area in ChartAreas)
            {
                area.PaintPlot(g);
                PrePaint?.Invoke(this, new ChartPaintEventArgs(area, new ChartGraphics(g, this)));
                area.PaintData(g);
            }
            foreach (Legend legend in Legends)
                legend.Paint(g);
            if (BorderlineDashStyle != ChartDashStyle.NotSet)
                using (var border = new Pen(BorderlineColor, BorderlineWidth))
                    g.DrawRectangle(border, 0, 0, r.Width - 1, r.Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            foreach (ChartArea area in ChartAreas)
                if (e.Button == MouseButtons.Left && area.PlotRect().Contains(e.Location))
                {
                    MoveCursor(area.CursorX, area.AxisX, e.X);
                    MoveCursor(area.CursorY, area.AxisY, e.Y);
                }
            base.OnMouseDown(e);
        }

        void MoveCursor(Cursor cursor, Axis axis, int pixel)
        {
            if (!cursor.IsUserEnabled)
                return;
            double value = axis.PixelPositionToValue(pixel);
            if (cursor.Interval > 0)
                value = Math.Round(value / cursor.Interval) * cursor.Interval;
            var args = new CursorEventArgs(axis, value);
            CursorPositionChanging?.Invoke(this, args);
            cursor.Position = args.NewPosition;
            Invalidate();
        }

        // The topmost data point within max(MarkerSize / 2, 3) pixels (of the points in view), else
        // the plot area under the point, else Nothing.
        public HitTestResult HitTest(int x, int y)
        {
            foreach (ChartArea area in ChartAreas.Reverse())
            {
                RectangleF plot = area.PlotRect();
                var mx = new AxisMap(area.AxisX, plot);
                var my = new AxisMap(area.AxisY, plot);
                foreach (Series s in area.SeriesIn().Reverse())
                {
                    float r = Math.Max(s.MarkerSize / 2f, 3);
                    foreach (DataPoint p in s.Points)
                    {
                        double px = mx.Pixel(p.XValue), py = my.Pixel(p.YValues[0]);
                        if (ChartArea.InView(plot, px, py) && Math.Abs(px - x) <= r && Math.Abs(py - y) <= r)
                            return new HitTestResult(s, p, ChartElementType.DataPoint);
                    }
                }
                if (plot.Contains(x, y))
                    return new HitTestResult(null, area, ChartElementType.PlotArea);
            }
            return new HitTestResult(null, null, ChartElementType.Nothing);
        }

        // Renders the chart as it shows now (PrePaint handlers included) at the control's size.
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g);
                bitmap.Save(imageStream, ImageFormat.Bmp);
            }
        }
    }

    // Positions in PrePaint: GetPositionFromAxis gives an axis value's place in percent of the
    // chart's width (X) or height (Y); GetAbsolutePoint turns such a point into pixels.
    public class ChartGraphics
    {
        readonly Chart chart;

        internal ChartGraphics(Graphics graphics, Chart chart)
        {
            Graphics = graphics;
            this.chart = chart;
        }

        public Graphics Graphics { get; }

        public double GetPositionFromAxis(string chartAreaName, AxisName axis, double axisValue)
        {
            ChartArea area = chart.ChartAreas[chartAreaName];
            bool x = axis == AxisName.X;
            double pixel = new AxisMap(x ? area.AxisX : area.AxisY, area.PlotRect()).Pixel(axisValue);
            return pixel * 100 / (x ? chart.ClientSize.Width : chart.ClientSize.Height);
        }

        public PointF GetAbsolutePoint(PointF point) =>
            new PointF(point.X * chart.ClientSize.Width / 100, point.Y * chart.ClientSize.Height / 100);
    }

    public class ChartPaintEventArgs : EventArgs
    {
        internal ChartPaintEventArgs(object chartElement, ChartGraphics chartGraphics)
        {
            ChartElement = chartElement;
            ChartGraphics = chartGraphics;
        }

        public object ChartElement { get; }
        public ChartGraphics ChartGraphics { get; }
    }

    public class CursorEventArgs : EventArgs
    {
        internal CursorEventArgs(Axis axis, double newPosition)
        {
            Axis = axis;
            NewPosition = newPosition;
        }

        public Axis Axis { get; }
        public double NewPosition { get; set; }
    }

    public class ViewEventArgs : EventArgs
    {
        public Axis Axis { get; }
    }

    public class HitTestResult
    {
        internal HitTestResult(Series series, object element, ChartElementType type)
        {
            Series = series;
            Object = element;
            ChartElementType = type;
        }

        public Series Series { get; }
        public object Object { get; }
        public ChartElementType ChartElementType { get; }
    }

    public enum AxisName { X, Y }
    public enum SeriesChartType { Point, Line }
    public enum MarkerStyle { None, Circle, Cross }
    public enum ChartElementType { Nothing, PlotArea, DataPoint }
    // The one format the callers save in.
    public enum ChartImageFormat { Bmp }
    public enum ChartDashStyle { NotSet, Solid }
    public enum GradientStyle { None, TopBottom }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum DateTimeIntervalType { Number }
}
