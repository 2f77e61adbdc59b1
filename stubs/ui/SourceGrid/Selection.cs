// Stand-in for SourceGrid's selection (no registry serves SourceGrid): the grid's selected range,
// its colours, and SelectionChanged, raised with the newly selected range as AddedRange.
using System;
using System.Drawing;
using System.Linq;

namespace SourceGrid {
  public enum GridSelectionMode { Cell, Row, Column }

  // One rectangle of cells, rows Row1..Row2 by columns Col1..Col2; empty when Row2 < Row1.
  public class RangeRegion {
    internal static readonly RangeRegion Empty = new RangeRegion(0, 0, -1, -1);
    internal readonly int Row1, Col1, Row2, Col2;

    internal RangeRegion(int row1, int col1, int row2, int col2) {
      Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
    }

    internal bool IsEmpty => Row2 < Row1;
    internal bool Contains(int row, int col) => row >= Row1 && row <= Row2 && col >= Col1 && col <= Col2;
    internal bool SameAs(RangeRegion o) => Row1 == o.Row1 && Col1 == o.Col1 && Row2 == o.Row2 && Col2 == o.Col2;

    public int[] GetRowsIndex() => IsEmpty ? new int[0] : Enumerable.Range(Row1, Row2 - Row1 + 1).ToArray();
    public int[] GetColumnsIndex() => IsEmpty ? new int[0] : Enumerable.Range(Col1, Col2 - Col1 + 1).ToArray();
  }

  public class RangeRegionChangedEventArgs : EventArgs {
    internal RangeRegionChangedEventArgs(RangeRegion added) { AddedRange = added; }
    public RangeRegion AddedRange { get; }
  }

  public delegate void RangeRegionChangedEventHandler(object sender, RangeRegionChangedEventArgs e);
}

namespace SourceGrid.Selection {
  public class SelectionBase {
    readonly Grid grid;
    RangeRegion region = RangeRegion.Empty;

    internal SelectionBase(Grid grid) { this.grid = grid; }

    // Drawn over the selected cells, FocusBackColor over the cell the selection started from.
    public Color BackColor { get; set; } = Color.FromArgb(90, SystemColors.Highlight);
    public Color FocusBackColor { get; set; } = Color.FromArgb(50, SystemColors.Highlight);

    public event RangeRegionChangedEventHandler SelectionChanged;

    public RangeRegion GetSelectionRegion() => region;

    internal void Select(RangeRegion value) {
      if (value.SameAs(region)) return;
      region = value;
      grid.Invalidate();
      SelectionChanged?.Invoke(this, new RangeRegionChangedEventArgs(value));
    }
  }
}
