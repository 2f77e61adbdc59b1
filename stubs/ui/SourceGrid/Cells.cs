// Stand-in for SourceGrid's cells, cell views and editors (no registry serves SourceGrid): a cell
// holds a value, shows it as text through its view, and a typed cell has an editor that turns
// edited text back into a value of its type.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevAge.Drawing;
using DevAge.Drawing.VisualElements;
using ContentAlignment = DevAge.Drawing.ContentAlignment;

namespace SourceGrid.Cells {
  public interface ICell {
    string DisplayText { get; }
  }

  public class Cell : ICell {
    internal object Value;

    public Cell(object value) { Value = value; }

    public Cell(object value, Type type) : this(value) { Editor = new Editors.EditorBase(type); }

    public Editors.EditorBase Editor { get; }
    public Views.Cell View { get; set; } = Views.Cell.Default;
    public int ColumnSpan { get; set; } = 1;
    public string DisplayText => Convert.ToString(Value);

    public override string ToString() => DisplayText;
  }

  public class RowHeader : Cell {
    public RowHeader(object value) : base(value) { View = Views.Cell.Header; }
  }

  // A click on a column header sorts the rows below the fixed ones when the grid's EnableSort is on.
  public class ColumnHeader : Cell {
    public ColumnHeader(object value) : base(value) { View = Views.Cell.Header; }
  }
}

namespace SourceGrid.Cells.Editors {
  public class EditorBase {
    readonly Type type;

    internal EditorBase(Type type) { this.type = type; }

    public bool EnableEdit { get; set; } = true;

    internal bool TryParse(string text, out object value) {
      try {
        value = TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        return true;
      } catch (Exception) {
        value = null;
        return false;
      }
    }
  }
}

namespace SourceGrid.Cells.Views {
  public class Cell {
    internal static readonly Cell Default = new Cell();
    internal static readonly Cell Header = new Cell {
      BackColor = SystemColors.Control,
      TextAlignment = ContentAlignment.MiddleCenter,
      Border = new RectangleBorder(new BorderLine(SystemColors.ControlDark), new BorderLine(SystemColors.ControlDark))
    };

    public BackgroundLinearGradient Background { get; set; }
    public Color BackColor { get; set; } = SystemColors.Window;
    public Color ForeColor { get; set; } = SystemColors.ControlText;
    public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
    public RectangleBorder Border { get; set; } = new RectangleBorder(new BorderLine(Color.LightGray), new BorderLine(Color.LightGray));
    public Font Font { get; set; }

    internal void Draw(Graphics g, Rectangle r, string text, Font gridFont) {
      if (Background != null) Background.Draw(g, r);
      else using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, r);
      Border.Draw(g, r);
      var format = new StringFormat(StringFormatFlags.NoWrap) {
        LineAlignment = StringAlignment.Center,
        Alignment = TextAlignment == ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Near,
        Trimming = StringTrimming.EllipsisCharacter
      };
      using (format)
      using (var fore = new SolidBrush(ForeColor))
        g.DrawString(text, Font ?? gridFont, fore, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), format);
    }
  }
}
