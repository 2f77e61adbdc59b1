// Stand-in for NPlot (no registry serves it): a plot control that draws line plots and vertical
// lines over axes with numbered ticks; the axes take their range from the line plots' data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NPlot {
  public interface IDrawable {
    // toPixel maps a data point to the control; area is the plot area inside the axes.
    void Draw(Graphics g, Func<double, double, PointF> toPixel, RectangleF area);
  }

  // AbscissaData and OrdinateData are sequences of numbers; without AbscissaData the points sit at
  // 0, 1, 2 ...
  public class LinePlot : IDrawable {
    public object AbscissaData { get; set; }
    public object OrdinateData { get; set; }
    public Color Color { get; set; } = Color.Black;

    static List<double> Numbers(object data) =>
      data == null ? null : ((IEnumerable)data).Cast<object>().Select(Convert.ToDouble).ToList();

    internal List<PointF> Points() {
      var y = Numbers(OrdinateData) ?? new List<double>();
      var x = Numbers(AbscissaData) ?? Enumerable.Range(0, y.Count).Select(i => (double)i).ToList();
      return Enumerable.Range(0, Math.Min(x.Count, y.Count)).Select(i => new PointF((float)x[i], (float)y[i])).ToList();
    }

    public void Draw(Graphics g, Func<double, double, PointF> toPixel, RectangleF area) {
      var points = Points().Select(p => toPixel(p.X, p.Y)).ToArray();
      if (points.Length > 1) using (var pen = new Pen(Color)) g.DrawLines(pen, points);
    }
  }

  // A line across the whole plot height at one abscissa; it does not widen the axes.
  public class VerticalLine : IDrawable {
    readonly double x;
    readonly Color color;

    public VerticalLine(double abscissaValue, Color color) {
      x = abscissaValue;
      this.color = color;
    }

    public void Draw(Graphics g, Func<double, double, PointF> toPixel, RectangleF area) {
      float px = toPixel(x, 0).X;
      using (var pen = new Pen(color)) g.DrawLine(pen, px, area.Top, px, area.Bottom);
    }
  }
}

namespace NPlot.Windows {
  public class PlotSurface2D : Control {
    readonly List<IDrawable> drawables = new List<IDrawable>();
    string title = "";
    double xMin, xMax = 1, yMin, yMax = 1;

    public PlotSurface2D() {
      DoubleBuffered = true;
      ResizeRedraw = true;
      BackColor = Color.White;
    }

    public string Title {
      get => title;
      set { title = value ?? ""; Invalidate(); }
    }

    public void Clear() {
      drawables.Clear();
      UpdateAxes();
    }

    public void Add(IDrawable drawable) {
      drawables.Add(drawable);
      UpdateAxes();
    }

    // With updateAxes false the axes keep their range.
    public void Remove(IDrawable drawable, bool updateAxes) {
      drawables.Remove(drawable);
      if (updateAxes) UpdateAxes();
      Invalidate();
    }

    void UpdateAxes() {
      var points = drawables.OfType<LinePlot>().SelectMany(p => p.Points()).ToList();
      xMin = points.Count == 0 ? 0 : points.Min(p => p.X);
      xMax = points.Count == 0 ? 1 : points.Max(p => p.X);
      yMin = points.Count == 0 ? 0 : points.Min(p => p.Y);
      yMax = points.Count == 0 ? 1 : points.Max(p => p.Y);
      if (xMax <= xMin) xMax = xMin + 1;
      if (yMax <= yMin) yMax = yMin + 1;
      Invalidate();
    }

    // About five round steps (1, 2 or 5 times a power of ten) between min and max.
    static IEnumerable<double> Ticks(double min, double max) {
      double raw = (max - min) / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / mag;
      double step = (n < 1.5 ? 1 : n < 3.5 ? 2 : n < 7.5 ? 5 : 10) * mag;
      for (double v = Math.Ceiling(min / step) * step; v <= max + step * 1e-9; v += step) yield return v;
    }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      var g = e.Graphics;
      int top = title.Length > 0 ? Font.Height + 10 : 10;
      var area = new RectangleF(60, top, Math.Max(1, Width - 75), Math.Max(1, Height - top - Font.Height - 12));
      Func<double, double, PointF> toPixel = (x, y) => new PointF(
        area.Left + (float)((x - xMin) / (xMax - xMin) * area.Width),
        area.Bottom - (float)((y - yMin) / (yMax - yMin) * area.Height));
      using (var center = new StringFormat { Alignment = StringAlignment.Center })
      using (var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
      using (var grid = new Pen(Color.Gainsboro))
      using (var text = new SolidBrush(ForeColor)) {
        g.DrawString(title, Font, text, Width / 2f, 4, center);
        foreach (double v in Ticks(xMin, xMax)) {
          float px = toPixel(v, yMin).X;
          g.DrawLine(grid, px, area.Top, px, area.Bottom);
          g.DrawString(v.ToString("G6"), Font, text, px, area.Bottom + 3, center);
        }
        foreach (double v in Ticks(yMin, yMax)) {
          float py = toPixel(xMin, v).Y;
          g.DrawLine(grid, area.Left, py, area.Right, py);
          g.DrawString(v.ToString("G6"), Font, text, area.Left - 3, py, right);
        }
        g.DrawRectangle(Pens.Black, area.X, area.Y, area.Width, area.Height);
      }
      g.SetClip(area);
      foreach (var d in drawables) d.Draw(g, toPixel, area);
      g.ResetClip();
    }
  }
}
