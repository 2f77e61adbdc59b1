/*
 * A WinForms user control that shows the events of a SOR.SORAPI trace in a SourceGrid table, with
 * a fixed header row and then one row per event. Construction builds the grid, attaches a
 * right-click menu and calls reset, which rebuilds the empty header. SetData rebuilds the header
 * through InitEventGrid and then appends the event rows, and a null trace only clears the table.
 * The context menu copies either a bitmap of the whole control or tab-separated grid text to the
 * clipboard. GetGrid hands out the live grid, so outside changes show at once but are lost on the
 * next reset or SetData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace otdr_common_control
{
    public class OtdrEventInfoControl : UserControl
    {
        private SourceGrid.Grid event_grid;
        private System.ComponentModel.IContainer components;

        #region reset
        public void reset()
        {
            InitEventGrid();
        }
        #endregion

        #region constructor
        public OtdrEventInfoControl()
        {
            // InitializeControl must run before SetContextMenu and reset, because both use
            // event_grid, which is null until InitializeControl creates it.
            InitializeComponent();
            InitializeControl();
            SetContextMenu();
            reset();            
        }
        #endregion

        #region save OTDR Event rage image

        /// <summary>
        /// Renders the control at its current Size into a temporary bitmap, which is disposed, and
        /// copies it into a new bitmap that the caller owns. A zero width or height makes the
        /// Bitmap constructor throw an ArgumentException.
        /// </summary>
        Bitmap CaptureEvent()
        {
            Bitmap bitmap = new Bitmap(this.Size.Width, this.Size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Draw capture image
                using (Bitmap CaptureBitmap = new Bitmap(this.Size.Width, this.Size.Height))
                {
                    this.DrawToBitmap(CaptureBitmap, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
                    graphics.DrawImageUnscaled(CaptureBitmap, 0, 0);
                }
            }

            return bitmap;
        }
        #endregion

        #region context menu
        private void SetContextMenu()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem item = null;

            // Event to Image Start
            item = new ToolStripMenuItem();
            item.Text = "Event to Image";
            item.Click += (object obj, EventArgs e) =>
            {
                Bitmap bitmap = CaptureEvent();
                Clipboard.SetDataObject(bitmap);
            };
            cms.Items.Add(item);
            // Event to Image End

            // Event to Text Start
            item = new ToolStripMenuItem();
            item.Text = "Event to Text";
            item.Click += (object obj, EventArgs e) =>
            {
                string Result = "";
                // Walks every row, the header included, and skips column 0 (the row header) and
                // null cells. Each value is followed by a tab, so the header line becomes
                // "Index\tEvent\t…\tReflectance (dB)\t\r\n". A missing cell shifts the values
                // after it one column to the left.
                for (int i = 0; i < event_grid.RowsCount; i++)
                {
                    for (int j = 0; j < event_grid.ColumnsCount; j++)
                    {
                        if (j != 0 && event_grid[i, j] != null)
                        {
                            string str = event_grid[i, j].DisplayText;
                            Result += (str + "\t");
                        }
                    }
                    Result += "\r\n";
                }

                Clipboard.SetDataObject(Result);
            };
            cms.Items.Add(item);
            // Event to Text End

            event_grid.ContextMenuStrip = cms;
        }
        #endregion

        public SourceGrid.Grid GetGrid()
        {
            return event_grid;
        }

        #region internal method

        /// <summary>
        /// Creates the grid and docks it to fill the control. InitEventGrid later overwrites
        /// EnableSort and SelectionMode with false and Column, so the values set here do not last
        /// past construction.
        /// </summary>
        private void InitializeControl()
        {
            //
            // event_grid
            //
            this.event_grid = new SourceGrid.Grid();
            this.SuspendLayout();
            this.event_grid.Dock = DockStyle.Fill;
            this.event_grid.EnableSort = true;
            this.event_grid.Location = new System.Drawing.Point(0, 0);
            this.event_grid.Name = "event_grid";
            this.event_grid.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.event_grid.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.event_grid.Size = new System.Drawing.Size(557, 163);
            this.event_grid.TabIndex = 13;
            this.event_grid.TabStop = true;
            this.event_grid.ToolTipText = "";
            //
            // EventInfoControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.event_grid);
            this.Name = "EventInfoControl";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets up eight columns: column 0 is a row header, and columns 1–7 hold the event fields
        /// that SetData fills in the same order.
        /// </summary>
        public void InitEventGrid()
        {
            // This empties the grid before the header row is inserted, so every call replaces the
            // earlier rows instead of adding to them.
            event_grid.Redim(0, 1);

            event_grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            event_grid.EnableSort = false;
            event_grid.ClipboardMode = SourceGrid.ClipboardMode.Copy;            
            event_grid.ColumnsCount = 8;
            event_grid.FixedRows = 1;
            event_grid.FixedColumns = 1;
            event_grid.SelectionMode = SourceGrid.GridSelectionMode.Column;
            event_grid.AutoStretchColumnsToFitWidth = true;

            SourceGrid.Selection.SelectionBase s = event_grid.Selection as SourceGrid.Selection.SelectionBase;
            // Gives focused selected cells the same back colour as unfocused ones, so a selection
            // looks the same whether or not the grid has focus.
            s.FocusBackColor = s.BackColor;

            // The header row sits at index 0, and FixedRows = 1 keeps it visible while the rows
            // scroll.
            event_grid.Rows.Insert(0);
            event_grid[0, 0] = new SourceGrid.Cells.RowHeader(null);
            event_grid[0, 1] = new SourceGrid.Cells.ColumnHeader("Index");
            event_grid[0, 2] = new SourceGrid.Cells.ColumnHeader("Event");            
            event_grid[0, 3] = new SourceGrid.Cells.ColumnHeader("Distance (km)");
            event_grid[0, 4] = new SourceGrid.Cells.ColumnHeader("Distance-end (km)");
            event_grid[0, 5] = new SourceGrid.Cells.ColumnHeader("Loss (dB)");
            event_grid[0, 6] = new SourceGrid.Cells.ColumnHeader("Slope (dB/km)");
            event_grid[0, 7] = new SourceGrid.Cells.ColumnHeader("Reflectance (dB)");

            event_grid.AutoSizeCells();
        }

        /// <summary>
        /// Both paths return 0. A null sor clears the table to its header, and any other sor
        /// replaces all earlier rows. Grid row i shows event i-1: with three events, rows 1–3 are
        /// filled and their Index column reads 1, 2 and 3.
        /// </summary>
        public int SetData(SOR.SORAPI sor,bool bClear = true)
        {
            // Clear
            if (sor == null)
            {
                reset();
                return 0;
            }            

            InitEventGrid();

            DevAge.Drawing.RectangleBorder border = new DevAge.Drawing.RectangleBorder(new DevAge.Drawing.BorderLine(System.Drawing.Color.DarkGreen), new DevAge.Drawing.BorderLine(System.Drawing.Color.DarkGreen));
            // All data cells share this one view object.
            SourceGrid.Cells.Views.Cell view = new SourceGrid.Cells.Views.Cell();
            // Fills cells
            for (int i = 1; i < sor.event_cnt() + 1; i++)
            {
                event_grid.Rows.Insert(i);

                event_grid[i, 0] = new SourceGrid.Cells.RowHeader(null);

                event_grid[i, 1] = new SourceGrid.Cells.Cell(i.ToString(), typeof(string));
                event_grid[i, 1].Editor.EnableEdit = false;
                event_grid[i, 1].View = view;

                // The index is cast to short, so get_event is only reached with values in the
                // short range.
                SOR.EventType eve = sor.get_event((short)(i - 1));

                // An eve_type that matches none of the four cases stays "-".
                string event_type = "-";
                switch (eve.eve_type)
                {
                    case (int)EventNameType.REF_EVENT:
                        event_type = "Reflective";
                        break;
                    case (int)EventNameType.NON_REF_EVENT:
                        event_type = "Non-reflective";
                        break;
                    case (int)EventNameType.CLIPPED_EVENT:
                        event_type = "Clipped";
                        break;
                    case (int)EventNameType.END_EVENT:
                        event_type = "End";
                        break;
                }
                event_grid[i, 2] = new SourceGrid.Cells.Cell(event_type, typeof(string));
                event_grid[i, 2].Editor.EnableEdit = false;
                event_grid[i, 2].View = view;

                // Dividing by 1000 matches the km header: 12345 becomes 12.345 and is shown as
                // "12.345". The "F3" format uses the current culture's decimal separator.
                double distance = eve.event_mt / 1000.0;
                event_grid[i, 3] = new SourceGrid.Cells.Cell(distance.ToString("F3"), typeof(string));
                event_grid[i, 3].Editor.EnableEdit = false;
                event_grid[i, 3].View = view;

                double distance_end = eve.end_mt / 1000.0;
                event_grid[i, 4] = new SourceGrid.Cells.Cell(distance_end.ToString("F3"), typeof(string));
                event_grid[i, 4].Editor.EnableEdit = false;
                event_grid[i, 4].View = view;

                event_grid[i, 5] = new SourceGrid.Cells.Cell(eve.loss.ToString("F3"), typeof(string));
                event_grid[i, 5].Editor.EnableEdit = false;
                event_grid[i, 5].View = view;

                // Unlike the other numeric columns, no format string is used here, so the number
                // of decimals is the type's default.
                event_grid[i, 6] = new SourceGrid.Cells.Cell(eve.atten_coeff.ToString(), typeof(string));
                event_grid[i, 6].Editor.EnableEdit = false;
                event_grid[i, 6].View = view;

                event_grid[i, 7] = new SourceGrid.Cells.Cell(eve.reflectance.ToString("F3"), typeof(string));
                event_grid[i, 7].Editor.EnableEdit = false;
                event_grid[i, 7].View = view;
            }

            // Resizes cells to their new content and then repaints the grid.
            event_grid.AutoSizeCells();
            event_grid.Refresh();

            return 0;
        }
        #endregion

        #region component
        /// <summary>
        /// Disposes the component container and then the base control. The base dispose also
        /// disposes child controls such as event_grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the component container. InitializeControl sets AutoScaleMode again along
        /// with the rest of the layout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
