// Stand-in for SourceGrid's Grid control (no registry serves SourceGrid): a grid of cells that draws
// its cells and headers (fixed rows and columns stay in place while the rest scrolls), sizes and
// stretches its columns, selects with the mouse by cell, row or column, sorts on a column header
// click, edits a typed cell on double-click or F2, and copies, cuts, pastes and deletes by keyboard.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SourceGrid {
  public enum CellOptimizeMode { ForRows }

  [Flags]
  public enum ClipboardMode { Copy = 1, Cut = 2, Paste = 4, Delete = 8 }

  // EnableAutoSize: AutoSizeCells fits the column to its text; MinimumSize: to at least the grid's
  // MinimumWidth; EnableStretch: StretchToFit shares the spare width among such columns;
  // EnableAutoSizeView adds nothing here, as AutoSizeCells measures every row.
  [Flags]
  public enum AutoSizeMode { None = 0, EnableAutoSize = 1, EnableStretch = 2, MinimumSize = 4, EnableAutoSizeView = 8 }

  public class ColumnInfo {
    readonly Grid grid;
    int width = 80;

    internal ColumnInfo(Grid grid) { this.grid = grid; }

    public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.EnableAutoSize | AutoSizeMode.EnableStretch;

    public int Width {
      get => width;
      set { width = value; grid.UpdateScroll(); }
    }
  }

  public class ColumnInfoCollection {
    readonly Grid grid;
    internal readonly List<ColumnInfo> List = new List<ColumnInfo>();

    internal ColumnInfoCollection(Grid grid) { this.grid = grid; }

    public ColumnInfo this[int index] => List[index];

    public void StretchToFit() {
      var stretch = List.Where(c => (c.AutoSizeMode & AutoSizeMode.EnableStretch) != 0).ToList();
      // Room is left for the vertical scroll bar when the rows need one.
      int bar = grid.RowsCount * grid.RowHeight > grid.ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0;
      int spare = grid.ClientSize.Width - bar - List.Sum(c => c.Width);
      if (spare <= 0 || stretch.Count == 0) return;
      foreach (var c in stretch) c.Width += spare / stretch.Count;
    }
  }

  public class RowInfoCollection {
    readonly Grid grid;

    internal RowInfoCollection(Grid grid) { this.grid = grid; }

    public void Insert(int index) {
      grid.CellRows.Insert(index, new Cells.Cell[grid.ColumnsCount]);
      grid.Reshaped();
    }

    public void Clear() {
      grid.CellRows.Clear();
      grid.Reshaped();
    }
  }

  public class Grid : UserControl {
    internal readonly List<Cells.Cell[]> CellRows = new List<Cells.Cell[]>();
    readonly TextBox editBox = new TextBox { Visible = false };
    Cells.Cell editing;
    ToolTip toolTip;
    int anchorRow = -1, anchorCol, sortCol = -1;
    bool sortAscending;

    public Grid() {
      Columns = new ColumnInfoCollection(this);
      Rows = new RowInfoCollection(this);
      Selection = new SourceGrid.Selection.SelectionBase(this);
      DoubleBuffered = true;
      AutoScroll = true;
      BackColor = SystemColors.Window;
      editBox.KeyDown += (s, e) => {
        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) {
          EndEdit(e.KeyCode == Keys.Enter);
          Focus();
        }
      };
      editBox.Leave += (s, e) => EndEdit(true);
      Controls.Add(editBox);
      Scroll += (s, e) => Invalidate();
    }

    public ColumnInfoCollection Columns { get; }
    public RowInfoCollection Rows { get; }
    public SourceGrid.Selection.SelectionBase Selection { get; }
    public bool EnableSort { get; set; }
    /// <summary>
    /// OptimizeMode is only stored here: nothing in this stub reads it, and the cells stay one
    /// array per row whatever it holds, whereas SourceGrid uses it to choose how it stores its
    /// cells.
    /// </summary>
    public CellOptimizeMode OptimizeMode { get; set; }
    public ClipboardMode ClipboardMode { get; set; }
    public GridSelectionMode SelectionMode { get; set; }
    public int FixedRows { get; set; }
    public int FixedColumns { get; set; }
    public int MinimumWidth { get; set; } = 10;
    public bool AutoStretchColumnsToFitWidth { get; set; }
    public int RowsCount => CellRows.Count;

    public string ToolTipText {
      get => toolTip?.GetToolTip(this) ?? "";
      set => (toolTip = toolTip ?? new ToolTip()).SetToolTip(this, value);
    }

    public int ColumnsCount {
      get => Columns.List.Count;
      set {
        while (Columns.List.Count > value) Columns.List.RemoveAt(Columns.List.Count - 1);
        while (Columns.List.Count < value) Columns.List.Add(new ColumnInfo(this));
        for (int r = 0; r < CellRows.Count; r++) {
          var row = CellRows[r];
          Array.Resize(ref row, value);
          CellRows[r] = row;
        }
        Reshaped();
      }
    }

    public Cells.Cell this[int row, int col] {
      get => CellRows[row][col];
      set { CellRows[row][col] = value; Invalidate(); }
    }

    public Cells.Cell GetCell(int row, int col) => CellRows[row][col];

    // Keeps the cells that still fit.
    public void Redim(int rows, int cols) {
      ColumnsCount = cols;
      if (CellRows.Count > rows) CellRows.RemoveRange(rows, CellRows.Count - rows);
      while (CellRows.Count < rows) CellRows.Add(new Cells.Cell[cols]);
      Reshaped();
    }

    public void AutoSizeCells() {
      for (int c = 0; c < ColumnsCount; c++) {
        var mode = Columns[c].AutoSizeMode;
        if ((mode & (SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.MinimumSize)) == 0) continue;
        int text = (mode & SourceGrid.AutoSizeMode.EnableAutoSize) == 0 ? 0 : CellRows
          .Select(row => row[c]).Where(cell => cell != null && cell.ColumnSpan == 1)
          .Select(cell => TextRenderer.MeasureText(cell.DisplayText, cell.View.Font ?? Font).Width + 8)
          .DefaultIfEmpty(0).Max();
        Columns[c].Width = Math.Max(text, (mode & SourceGrid.AutoSizeMode.MinimumSize) == 0 ? 0 : MinimumWidth);
      }
      if (AutoStretchColumnsToFitWidth) Columns.StretchToFit();
      Invalidate();
    }

    // After rows or columns change, the selection and any edit end.
    internal void Reshaped() {
      EndEdit(false);
      anchorRow = -1;
      Selection.Select(RangeRegion.Empty);
      UpdateScroll();
    }

    internal void UpdateScroll() {
      AutoScrollMinSize = new Size(Columns.List.Sum(c => c.Width), RowsCount * RowHeight);
      Invalidate();
    }

    internal int RowHeight => Font.Height + 6;

    Rectangle CellRect(int row, int col) {
      var cell = CellRows[row][col];
      int span = Math.Min(cell?.ColumnSpan ?? 1, ColumnsCount - col);
      int x = Columns.List.Take(col).Sum(c => c.Width) + (col < FixedColumns ? 0 : AutoScrollPosition.X);
      int y = row * RowHeight + (row < FixedRows ? 0 : AutoScrollPosition.Y);
      return new Rectangle(x, y, Columns.List.Skip(col).Take(span).Sum(c => c.Width), RowHeight);
    }

    // Index of the row or column at pixel p; the fixed ones cover what scrolls beneath them.
    static int Find(int p, int fixedCount, int scroll, int count, Func<int, int> size) {
      for (int i = 0, start = 0, fixedEnd = 0; i < count; start += size(i), i++) {
        int a = i < fixedCount ? start : start + scroll;
        if (i < fixedCount) fixedEnd = start + size(i);
        if (p >= a && p < a + size(i) && (i < fixedCount || p >= fixedEnd)) return i;
      }
      return -1;
    }

    bool HitTest(Point p, out int row, out int col) {
      row = Find(p.Y, FixedRows, AutoScrollPosition.Y, RowsCount, i => RowHeight);
      col = Find(p.X, FixedColumns, AutoScrollPosition.X, ColumnsCount, i => Columns[i].Width);
      if (row < 0 || col < 0) return false;
      for (int k = col; k >= 0; k--) {
        var cell = CellRows[row][k];
        if (cell == null) continue;
        if (k + cell.ColumnSpan > col) col = k;
        break;
      }
      return true;
    }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      var sel = Selection.GetSelectionRegion();
      // Scrolling cells first, then fixed columns, fixed rows and the corner over them.
      for (int pass = 0; pass < 4; pass++)
        for (int r = 0; r < RowsCount; r++)
          for (int c = 0, covered = -1; c < ColumnsCount; c++) {
            var cell = CellRows[r][c];
            if (cell == null || c <= covered) continue;
            covered = c + cell.ColumnSpan - 1;
            if ((r < FixedRows ? 2 : 0) + (c < FixedColumns ? 1 : 0) != pass) continue;
            var rect = CellRect(r, c);
            if (rect.Width <= 0 || !rect.IntersectsWith(e.ClipRectangle)) continue;
            cell.View.Draw(e.Graphics, rect, cell.DisplayText, Font);
            if (sel.Contains(r, c))
              using (var b = new SolidBrush(r == anchorRow && c == anchorCol ? Selection.FocusBackColor : Selection.BackColor))
                e.Graphics.FillRectangle(b, rect);
          }
    }

    protected override void OnClientSizeChanged(EventArgs e) {
      base.OnClientSizeChanged(e);
      if (AutoStretchColumnsToFitWidth) AutoSizeCells();
    }

    protected override void OnMouseWheel(MouseEventArgs e) {
      base.OnMouseWheel(e);
      Invalidate();
    }

    protected override void OnMouseDown(MouseEventArgs e) {
      base.OnMouseDown(e);
      Focus();
      if (e.Button != MouseButtons.Left || !HitTest(e.Location, out int row, out int col)) return;
      if (EnableSort && row < FixedRows && CellRows[row][col] is Cells.ColumnHeader) {
        Sort(col);
        return;
      }
      anchorRow = row;
      anchorCol = col;
      SelectTo(row, col);
    }

    protected override void OnMouseMove(MouseEventArgs e) {
      base.OnMouseMove(e);
      if (e.Button == MouseButtons.Left && anchorRow >= 0 && HitTest(e.Location, out int row, out int col)) SelectTo(row, col);
    }

    // Cell: the rectangle from the pressed cell; Row: whole rows; Column: whole columns, the fixed
    // rows (headers) included.
    void SelectTo(int row, int col) {
      int r1 = Math.Min(anchorRow, row), r2 = Math.Max(anchorRow, row);
      int c1 = Math.Min(anchorCol, col), c2 = Math.Max(anchorCol, col);
      if (SelectionMode == GridSelectionMode.Row) {
        c1 = 0;
        c2 = ColumnsCount - 1;
      } else if (SelectionMode == GridSelectionMode.Column) {
        r1 = 0;
        r2 = RowsCount - 1;
      }
      Selection.Select(new RangeRegion(r1, c1, r2, c2));
    }

    void Sort(int col) {
      sortAscending = col != sortCol || !sortAscending;
      sortCol = col;
      var cmp = Comparer<Cells.Cell[]>.Create((x, y) => {
        object a = x[col]?.Value, b = y[col]?.Value;
        return a is IComparable ca && b != null && a.GetType() == b.GetType() ? ca.CompareTo(b)
          : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
      });
      var body = CellRows.Skip(FixedRows).ToList();
      body = (sortAscending ? body.OrderBy(x => x, cmp) : body.OrderByDescending(x => x, cmp)).ToList();
      CellRows.RemoveRange(FixedRows, body.Count);
      CellRows.AddRange(body);
      Reshaped();
    }

    protected override void OnDoubleClick(EventArgs e) {
      base.OnDoubleClick(e);
      BeginEdit();
    }

    void BeginEdit() {
      var cell = anchorRow < 0 ? null : CellRows[anchorRow][anchorCol];
      if (cell?.Editor == null || !cell.Editor.EnableEdit) return;
      editing = cell;
      editBox.Bounds = CellRect(anchorRow, anchorCol);
      editBox.Text = cell.DisplayText;
      editBox.Visible = true;
      editBox.Focus();
      editBox.SelectAll();
    }

    void EndEdit(bool commit) {
      if (editing == null) return;
      var cell = editing;
      editing = null;
      editBox.Visible = false;
      if (commit) SetValue(cell, editBox.Text);
    }

    // Only an editable cell takes a value: text its editor can read, or null to empty it.
    void SetValue(Cells.Cell cell, string text) {
      if (cell?.Editor == null || !cell.Editor.EnableEdit) return;
      if (text == null) cell.Value = null;
      else if (cell.Editor.TryParse(text, out object value)) cell.Value = value;
      Invalidate();
    }

    protected override void OnKeyDown(KeyEventArgs e) {
      base.OnKeyDown(e);
      var sel = Selection.GetSelectionRegion();
      bool cut = e.Control && e.KeyCode == Keys.X && ClipboardMode.HasFlag(ClipboardMode.Cut);
      if (e.KeyCode == Keys.F2) BeginEdit();
      if (e.Control && e.KeyCode == Keys.V && ClipboardMode.HasFlag(ClipboardMode.Paste) && anchorRow >= 0 && Clipboard.ContainsText())
        SetValue(CellRows[anchorRow][anchorCol], Clipboard.GetText().Trim());
      if (!sel.IsEmpty && (cut || e.Control && e.KeyCode == Keys.C && ClipboardMode.HasFlag(ClipboardMode.Copy))) {
        string text = string.Join("\r\n", sel.GetRowsIndex().Select(r =>
          string.Join("\t", sel.GetColumnsIndex().Select(c => CellRows[r][c]?.DisplayText))));
        if (text.Length > 0) Clipboard.SetText(text);
      }
      if (cut || e.KeyCode == Keys.Delete && ClipboardMode.HasFlag(ClipboardMode.Delete))
        foreach (int r in sel.GetRowsIndex())
          foreach (int c in sel.GetColumnsIndex()) SetValue(CellRows[r][c], null);
    }
  }
}
