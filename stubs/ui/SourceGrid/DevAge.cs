// Stand-in for DevAge.Drawing, the drawing part that comes with SourceGrid (no registry serves it):
// the alignment, borders and gradient background the callers give a cell view.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevAge.Drawing {
  public enum ContentAlignment { MiddleLeft, MiddleCenter }

  public class BorderLine {
    internal readonly Color Color;
    public BorderLine(Color color) { Color = color; }
  }

  // The right and bottom edges of a cell: neighbouring cells together draw the grid lines.
  public class RectangleBorder {
    public static readonly RectangleBorder NoBorder = new RectangleBorder(null, null);
    readonly BorderLine right, bottom;

    public RectangleBorder(BorderLine right, BorderLine bottom) {
      this.right = right;
      this.bottom = bottom;
    }

    internal void Draw(Graphics g, Rectangle r) {
      if (right != null) using (var pen = new Pen(right.Color)) g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
      if (bottom != null) using (var pen = new Pen(bottom.Color)) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
    }
  }
}

namespace DevAge.Drawing.VisualElements {
  public class BackgroundLinearGradient {
    readonly Color first, second;
    readonly float angle;

    public BackgroundLinearGradient(Color first, Color second, float angle) {
      this.first = first;
      this.second = second;
      this.angle = angle;
    }

    internal void Draw(Graphics g, Rectangle r) {
      using (var brush = new LinearGradientBrush(r, first, second, angle)) g.FillRectangle(brush, r);
    }
  }
}
