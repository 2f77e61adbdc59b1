/*
 * Fills a grid with one row per event read from a SORAPI object. When a single cell is clicked, it
 * draws two dark blue vertical lines on the graph control's plot at that row's begin and end
 * positions. The constructor registers the instance on the OTDRC singleton, and the first Load
 * builds the header row. SetEventGrid later takes the graph control from the same singleton and
 * appends the data rows. Grid work goes through Invoke, so callers may be on another thread, and
 * guide lines are not drawn until SetEventGrid has set graph_ctl_.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevAge.Drawing;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;
using NPlot;
using Cell = SourceGrid.Cells.Cell;

namespace otdr_control
{
    public partial class EventInfoControl : UserControl
    {
        /// <summary>
        /// Lets the Load handler build the header row only on the first Load.
        /// </summary>
        private Boolean isFirst;
        /// <summary>
        /// Plot owner for the guide lines; it is null until SetEventGrid copies it from OTDRC, and
        /// set_guide_line does nothing while it is null.
        /// </summary>
        public graph graph_ctl_;

        public EventInfoControl()
        {
            InitializeComponent();
            // Publishes this control on the shared singleton so other code can reach it.
            OTDRC.Instance.event_info_ctl_ = this;

            graph_ctl_ = null;
            isFirst = true;
        }

        private void EventInfoLoad(object sender, EventArgs e)
        {
            if (isFirst == true)
            {
                InitEventGrid();
                isFirst = false;
            }
        }

        /// <summary>
        /// The pair currently drawn, kept so the next call can remove them from the plot before
        /// adding new ones.
        /// </summary>
        public VerticalLine start_guide_line;
        public VerticalLine end_guide_line;

        /// <summary>
        /// Removes the previous pair, refreshes, then adds new lines at x = start and x = end and
        /// refreshes again; with end omitted the second line sits at x = 0.
        /// </summary>
        public void set_guide_line(double start, double end = 0)
        {
            if (graph_ctl_ == null)
            {
                return;
            }

            if (start_guide_line != null)
            {
                graph_ctl_.plotSurface2D1.Remove(start_guide_line, false);
            }

            if (end_guide_line != null)
            {
                graph_ctl_.plotSurface2D1.Remove(end_guide_line, false);
            }
            graph_ctl_.plotSurface2D1.Refresh();

            start_guide_line = new VerticalLine(start, Color.DarkBlue);
            end_guide_line = new VerticalLine(end, Color.DarkBlue);

            graph_ctl_.plotSurface2D1.Add(start_guide_line);
            graph_ctl_.plotSurface2D1.Add(end_guide_line);
            graph_ctl_.plotSurface2D1.Refresh();
        }

        public void InitEventGrid()
        {
            // Invoke runs the body on the control's UI thread and blocks the caller until it
            // finishes.
            this.Invoke(new MethodInvoker(delegate()
            {
                // init Grid
                event_grid.Redim(1, 1);

                event_grid.BorderStyle = BorderStyle.None;

                event_grid.EnableSort = false;
                event_grid.ClipboardMode = ClipboardMode.Copy;
                // One row-header column plus seven data columns, matching the header cells set
                // below.
                event_grid.ColumnsCount = 8;

                // The header row and row-header column stay fixed while scrolling.
                event_grid.FixedRows = 1;
                event_grid.FixedColumns = 1;

                event_grid.SelectionMode = SourceGrid.GridSelectionMode.Cell;
                event_grid.AutoStretchColumnsToFitWidth = true;

                SourceGrid.Selection.SelectionBase sel = event_grid.Selection as SourceGrid.Selection.SelectionBase;
                // Gives the focused cell the same colour as the other selected cells.
                sel.FocusBackColor = sel.BackColor;

                event_grid.Rows.Insert(0);
                event_grid[0, 0] = new SourceGrid.Cells.RowHeader(null);
                event_grid[0, 1] = new SourceGrid.Cells.ColumnHeader("Index");
                event_grid[0, 2] = new SourceGrid.Cells.ColumnHeader("Event");
                event_grid[0, 3] = new SourceGrid.Cells.ColumnHeader("Km(begin)");
                event_grid[0, 4] = new SourceGrid.Cells.ColumnHeader("Km(end)");
                event_grid[0, 5] = new SourceGrid.Cells.ColumnHeader("Loss");
                event_grid[0, 6] = new SourceGrid.Cells.ColumnHeader("Atten [dB]");
                event_grid[0, 7] = new SourceGrid.Cells.ColumnHeader("Return Loss [dB]");
                                
                event_grid.AutoSizeCells();

                // InitEventGrid runs again for every trace shown, so the handler is removed before
                // it is added. This keeps it attached exactly once.
                event_grid.Selection.SelectionChanged -= new SourceGrid.RangeRegionChangedEventHandler(EventInfoGrid_SelectionChanged);
                event_grid.Selection.SelectionChanged += new SourceGrid.RangeRegionChangedEventHandler(EventInfoGrid_SelectionChanged);
            }));
        }

        /// <summary>
        /// Acts only when the newly added selection spans exactly one column, as with a single-cell
        /// click. It then reads the Km(begin) and Km(end) text of the first selected row and moves
        /// the guide lines there.
        /// </summary>
        private void EventInfoGrid_SelectionChanged(object sender, SourceGrid.RangeRegionChangedEventArgs e)
        {
            SourceGrid.RangeRegion selRegion = event_grid.Selection.GetSelectionRegion();
            int[] ri = selRegion.GetRowsIndex();

            int len = ri.GetLength(0);
            // Nothing is selected, so there is no row to read.
            if (len < 1) return;

            // add range count
            int added_len = e.AddedRange.GetColumnsIndex().GetLength(0);
            if (added_len != 1) return;

            try
            {
                // If this is header row 0, the texts are the column titles, which fail to convert
                // and land in the catch.
                int index = ri[0];
                var km_begin = event_grid.GetCell(index, 3).ToString();
                var km_end =  event_grid.GetCell(index, 4).ToString();
                Console.WriteLine("{0} {1}", km_begin, km_end);
                // The cells hold text formatted with three decimals, such as "12.345", which is
                // parsed back to a double.
                set_guide_line(Convert.ToDouble(km_begin), Convert.ToDouble(km_end));
            }
            catch
            {
                // Any failure is logged and swallowed, so a click never throws out of the handler.
                Console.WriteLine("exception.............");
            }
        }

        // 이벤트 정보가 변경될 때 호출된다.
        public void SetEventGrid(SORAPI sor)
        {
            // Also fetches the graph control here, so guide lines only appear after this method
            // has run once.
            this.Invoke(new MethodInvoker(delegate()
            {
                graph_ctl_ = OTDRC.Instance.graph_ctl_;

                SourceGrid.Cells.Views.Cell view;
                DevAge.Drawing.BorderLine border = new DevAge.Drawing.BorderLine(Color.DarkGreen);
                DevAge.Drawing.RectangleBorder rb = new DevAge.Drawing.RectangleBorder(border, border);
                // One view object is shared by every data cell.
                view = new SourceGrid.Cells.Views.Cell();

                // Row i shows event i - 1, since row 0 is the header; for three events, rows 1 to
                // 3 hold events 0 to 2.
                for (int i = 1; i < sor.evnet_cnt() + 1; i++)
                {
                    event_grid.Rows.Insert(i);

                    event_grid[i, 0] = new SourceGrid.Cells.RowHeader(null);
                    event_grid[i, 1] = new Cell(i.ToString(), typeof(string));
                    event_grid[i, 1].Editor.EnableEdit = false;
                    event_grid[i, 1].View = view;

                    String event_name = "-";
                    // The first character of the code picks the label: '0', '1' or '2'; any other
                    // character leaves "-".
                    String event_code = sor.get_event_code((short)(i - 1));
                    if (event_code[0] == '0') event_name = "Non-reflective";
                    else if (event_code[0] == '1') event_name = "Reflective";
                    else if (event_code[0] == '2') event_name = "Clipped";

                    event_grid[i, 2] = new Cell(event_name, typeof(string));
                    event_grid[i, 2].Editor.EnableEdit = false;
                    event_grid[i, 2].View = view;

                    // Divided by 1000 for the km column and shown with three decimals: 12345
                    // becomes "12.345".
                    double km_begin = sor.get_event_ML1((short)(i - 1)) / 1000.0;
                    event_grid[i, 3] = new Cell(km_begin.ToString("F3"), typeof(string));
                    event_grid[i, 3].Editor.EnableEdit = false;
                    event_grid[i, 3].View = view;

                    double km_end = sor.get_event_ML4((short)(i - 1)) / 1000.0;
                    event_grid[i, 4] = new Cell(km_end.ToString("F3"), typeof(string));
                    event_grid[i, 4].Editor.EnableEdit = false;
                    event_grid[i, 4].View = view;

                    event_grid[i, 5] = new Cell(sor.get_event_loss((short)(i - 1)).ToString("F3"), typeof(string));
                    event_grid[i, 5].Editor.EnableEdit = false;
                    event_grid[i, 5].View = view;

                    // Printed with plain ToString, unlike the three-decimal format of the other
                    // numeric columns.
                    event_grid[i, 6] = new Cell(sor.get_event_atten_coeff((short)(i - 1)).ToString(), typeof(string));
                    Console.WriteLine("{0}", sor.get_event_atten_coeff((short)(i - 1)));
                    event_grid[i, 6].Editor.EnableEdit = false;
                    event_grid[i, 6].View = view;

                    event_grid[i, 7] = new Cell(sor.get_event_reflectance((short)(i - 1)).ToString("F3"), typeof(string));
                    event_grid[i, 7].Editor.EnableEdit = false;
                    event_grid[i, 7].View = view;
                }

                // Resizes cells to fit the new content before redrawing.
                event_grid.AutoSizeCells();
                event_grid.Refresh();
            }));
        }
    }
}
