/*
 * Shows traces from SOR.SORAPI objects on an MS Chart line chart, with a toolbar, a two-column
 * parameter grid and a row of marker labels. Opening a .sor file loads a SORAPI object and passes
 * it to SetData, which turns its samples into chart points, adds them as a new series that carries
 * the object in its Tag, refills the grid and restarts the chart cursor. The zoom buttons centre a
 * view half the current size on the chart cursor position, and each zoom saves the previous view
 * so ZoomCancel can step back one level. Markers A and B call NotifyCursorA and NotifyCursorB,
 * which share the cursor_* fields to build the "B - A" difference label. Context menus on the
 * chart and the grid copy images or tab-separated text to the clipboard, and reset rebuilds the
 * chart area and legend before init_otdr_chart runs again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using SourceGrid;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;
using SourceGrid.Cells;
using SourceGrid.Selection;
using DevAge.Drawing;

namespace otdr_common_control
{
    public partial class OtdrChartControl : UserControl
    {
        /// <summary>
        /// Callback type that receives each SORAPI object after it has been loaded and plotted
        /// through the open button.
        /// </summary>
        public delegate void SorFileLoadNotifyFunction(SOR.SORAPI sor);
        /// <summary>
        /// Left null by the constructor; button_open_Click calls it only when a host has assigned
        /// it.
        /// </summary>
        public SorFileLoadNotifyFunction SorFileLoadNotify { get; set; }

        /// <summary>
        /// Callback type that a host supplies to produce a bitmap for the "All to Image" menu item.
        /// </summary>
        public delegate Bitmap ScreenCaptureFunction();
        /// <summary>
        /// When this is null, "All to Image" returns without touching the clipboard.
        /// </summary>
        public ScreenCaptureFunction ScreenCapture { get; set; }

        /// <summary>
        /// Lets a host hide the edit button, so the modal SorEditFrm can't be opened from the
        /// toolbar.
        /// </summary>
        public void DisableSorEdit()
        {
            button_sor_edit.Visible = false;
        }
        /// <summary>
        /// Returns the live chart itself, so any changes a caller makes affect this control
        /// directly.
        /// </summary>
        public Chart GetChartControl()
        {
            return chart1;
        }

        /// <summary>
        /// Marker shown by the A button. Its X position is reported through NotifyCursorA.
        /// </summary>
        Charting_Marker marker_a_ = new Charting_Marker();
        /// <summary>
        /// Marker shown by the B button. Its X position is reported through NotifyCursorB.
        /// </summary>
        Charting_Marker marker_b_ = new Charting_Marker();
        /// <summary>
        /// Chart cursor whose position is the centre for the zoom buttons and the starting X for
        /// new markers. SetData restarts it after each load.
        /// </summary>
        Charting_Cursor chart_cursor = new Charting_Cursor();
        
        /// <summary>
        /// Last A position in metres (chart X times 1000) and in dB. NotifyCursorB reads it to
        /// compute the difference label.
        /// </summary>
        double cursor_a_x = 0.0;
        double cursor_a_y = 0.0;

        /// <summary>
        /// Last B position in the same units. Until B is placed it stays 0, so the A label's
        /// difference is measured from the origin.
        /// </summary>
        double cursor_b_x = 0.0;
        double cursor_b_y = 0.0;

        /// <summary>
        /// The chart is styled before its size is adjusted, and before the cursor and markers are
        /// bound to it.
        /// </summary>
        public OtdrChartControl()
        {
            InitializeComponent();

            // Must run before SetChart, because it clears the designer's Series1 and sets the
            // cursor and zoom options that the markers and zoom buttons rely on.
            init_otdr_chart(chart1);
            // Leaves room for the parameter panel on the right. With the designer sizes this gives
            // 717 - 278 = 439 px of chart width.
            chart1.Size = new Size(Size.Width - panel_parameter.Size.Width, chart1.Size.Height);
            // Matches the panel height to the chart height (502 px in the designer layout).
            panel_parameter.Size = new Size(panel_parameter.Size.Width, chart1.Size.Height);
            init_parameter_panel();
            SetParameterContextMenu();

            chart_cursor.SetChart( chart1 );
            marker_a_.SetChart( chart1 );
            marker_b_.SetChart(chart1);
            // Markers report their X value through these delegates, which fill the A, B and
            // difference labels.
            marker_a_.NotifyXValue = this.NotifyCursorA;
            marker_b_.NotifyXValue = this.NotifyCursorB;
            // Starts with all four cursor values at zero and empty labels.
            initCursorLabel();
            this.SorFileLoadNotify = null;


            SetContextMenu();

            this.toolTip1.SetToolTip(this.button_open, "Open Sor File");
            this.toolTip1.SetToolTip(this.button_save, "Save Sor File");
            this.toolTip1.SetToolTip(this.button_zoom_in, "Zoom In");
            this.toolTip1.SetToolTip(this.button_zoom_cancel, "Zoom Out");
            this.toolTip1.SetToolTip(this.button_zoom_reset, "Zoom Reset");
            this.toolTip1.SetToolTip(this.button_marker_a, "MarkerA");
            this.toolTip1.SetToolTip(this.button_marker_b, "MarkerB");
            this.toolTip1.SetToolTip(this.button_sor_edit, "Edit Sor");
            this.toolTip1.SetToolTip(this.button_clear, "Clear Chart");
            this.toolTip1.SetToolTip(this.checkBox_trace_olny, "Trace Only");
        }
        /// <summary>
        /// Builds the initial 2x2 grid: a bold gradient title row spanning both columns, and a
        /// "File" row whose value cell is empty and read-only. SetDataParameterPanel later rebuilds
        /// the grid with the same styling and more rows.
        /// </summary>
        private void init_parameter_panel()
        {
            this.grid_parameter.Redim(2, 2);

            // Shared view for the title cell: blue gradient background, caption text colour, bold
            // font and no border.
            SourceGrid.Cells.Views.Cell titleModel = new SourceGrid.Cells.Views.Cell();
            titleModel.Background = new DevAge.Drawing.VisualElements.BackgroundLinearGradient(Color.RoyalBlue, Color.LightBlue, 0f);
            titleModel.ForeColor = Color.FromKnownColor(System.Drawing.KnownColor.ActiveCaptionText);
            titleModel.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            titleModel.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            titleModel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);

            // View for the label cells, painted in the grid's own background colour so they don't
            // look like headers.
            SourceGrid.Cells.Views.Cell lableModel = new SourceGrid.Cells.Views.Cell();
            lableModel.BackColor = this.grid_parameter.BackColor;
            this.grid_parameter.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.grid_parameter.ClipboardMode =
                SourceGrid.ClipboardMode.Copy |
                SourceGrid.ClipboardMode.Cut |
                SourceGrid.ClipboardMode.Paste |
                SourceGrid.ClipboardMode.Delete;
            this.grid_parameter.AutoStretchColumnsToFitWidth = true;
            // Making the focus colour equal the normal selection colour keeps the focused cell
            // from standing out from the rest of the selection.
            SourceGrid.Selection.SelectionBase sel = this.grid_parameter.Selection as SourceGrid.Selection.SelectionBase;
            sel.FocusBackColor = sel.BackColor;
            this.grid_parameter.TabIndex = 0;
            this.grid_parameter.TabStop = true;
            this.grid_parameter.ToolTipText = "";

            int row = 0;
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("parameters");
            this.grid_parameter[row, 0].View = titleModel;
            // The title cell covers both columns of row 0.
            this.grid_parameter[row, 0].ColumnSpan = 2;
            row++;

            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("File");
            this.grid_parameter[row, 0].View = lableModel;
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell("", typeof(string));
            // Value cells are display-only, so the editor is turned off.
            this.grid_parameter[row, 1].Editor.EnableEdit = false;
            row++;

            // Both columns may shrink to their minimum size and stretch, so StretchToFit below can
            // share the grid width between them.
            this.grid_parameter.Columns[0].AutoSizeMode = (SourceGrid.AutoSizeMode.MinimumSize | SourceGrid.AutoSizeMode.EnableStretch);
            this.grid_parameter.Columns[1].AutoSizeMode = (SourceGrid.AutoSizeMode.MinimumSize | SourceGrid.AutoSizeMode.EnableStretch);
            this.grid_parameter.MinimumWidth = 50;
            this.grid_parameter.AutoSizeCells();
            this.grid_parameter.AutoStretchColumnsToFitWidth = true;
            this.grid_parameter.Columns.StretchToFit();
        }
        /// <summary>
        /// Returns the newest series that is not a marker or cursor series, or null when there is
        /// none. The names skipped are the same strings this control passes to marker_a_.Start,
        /// marker_b_.Start and chart_cursor.Start. A data series whose name is exactly "A", "B" or
        /// "ChartCursor" is skipped as well.
        /// </summary>
        private Series GetLastDataSeries()
        {
            int count = chart1.Series.Count;
            int index = -1;
            if (count > 0)
            {
                // Walks backwards from the last series so the most recently added data series
                // wins. For example, with series [trace1, trace2, A, ChartCursor], index ends at 1
                // (trace2).
                for (int i = count - 1; i >= 0; --i)
                {
                    if (chart1.Series[i].Name != "A" &&
                       chart1.Series[i].Name != "B" &&
                       chart1.Series[i].Name != "ChartCursor")
                    {
                        index = i;
                        break;
                    }
                }
            }
            if (index >= 0)
            {
                return chart1.Series[index];
            }
            return null;
        }
        /// <summary>
        /// Renders the grid at its current size into a new bitmap that the caller owns.
        /// </summary>
        private Bitmap CaptureParameter()
        {
            Bitmap bitmap = new Bitmap(this.grid_parameter.Size.Width, this.grid_parameter.Size.Height);
            using (Graphics captureGraphics = Graphics.FromImage(bitmap))
            {
                // DrawToBitmap renders into a temporary bitmap, which is then copied unscaled onto
                // the returned one. The temporary bitmap is disposed here.
                using (Bitmap bmp = new Bitmap(this.grid_parameter.Size.Width, this.grid_parameter.Size.Height))
                {
                    this.grid_parameter.DrawToBitmap(bmp, new Rectangle(0, 0, this.grid_parameter.Size.Width, this.grid_parameter.Size.Height));
                    captureGraphics.DrawImageUnscaled(bmp, 0, 0);
                }
            }
            return bitmap;
        }
        /// <summary>
        /// Attaches the grid's right-click menu, which has two clipboard exports: an image of the
        /// grid and its text.
        /// </summary>
        private void SetParameterContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem item = null;

            item = new ToolStripMenuItem();
            item.Text = "Parameter to Image";
            item.Click += (obj, e) =>
            {
                Bitmap bitmap = CaptureParameter();
                System.Windows.Forms.Clipboard.SetDataObject(bitmap);
            };
            menu.Items.Add(item);
            item = new ToolStripMenuItem();
            item.Text = "Parameter to Text";
            // Builds tab-separated text: each non-null cell's DisplayText followed by a tab, and
            // CRLF after each row. Each line therefore ends with a tab before the CRLF.
            item.Click += (obj, e) =>
            {
                string str = "";
                for (int i = 0; i < grid_parameter.RowsCount; i++)
                {
                    for (int j = 0; j < grid_parameter.ColumnsCount; j++)
                    {
                        SourceGrid.Cells.ICell c = grid_parameter[i, j];
                        if (c != null)
                        {
                            String s = c.DisplayText;
                            str += s + "\t";
                        }
                    }
                    str += "\r\n";
                }
                System.Windows.Forms.Clipboard.SetDataObject(str);
            };
            menu.Items.Add(item);
            this.grid_parameter.ContextMenuStrip = menu;
        }
        /// <summary>
        /// Attaches the chart's right-click menu, which copies the whole view through the host's
        /// ScreenCapture, the chart as an image, or the last data series as text.
        /// </summary>
        private void SetContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem item = null;

            item = new System.Windows.Forms.ToolStripMenuItem();
            item.Text = "All to Image";
            item.Click += (obj, e) =>
            {
                if (null == ScreenCapture) return;
                Bitmap bitmap = ScreenCapture();
                System.Windows.Forms.Clipboard.SetDataObject(bitmap);
            };
            menu.Items.Add(item);

            item = new System.Windows.Forms.ToolStripMenuItem();
            item.Text = "Chart to Image";
            item.Click += (obj, e) =>
            {
                // The chart is saved as BMP into memory and reloaded as a Bitmap. The stream is
                // left open, because a Bitmap built from a stream needs that stream for as long as
                // the bitmap lives.
                MemoryStream ms = new MemoryStream();
                this.chart1.SaveImage(ms, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp);
                Bitmap bitmap = new Bitmap(ms);
                System.Windows.Forms.Clipboard.SetDataObject(bitmap);
            };
            menu.Items.Add(item);
            item = new System.Windows.Forms.ToolStripMenuItem();
            item.Text = "Chart to Text";
            // One line per point, as the X value, a tab, then the first Y value. If no data series
            // exists, an empty string is copied.
            item.Click += (obj, e) =>
            {
                string str = ""; ;
                Series series = GetLastDataSeries();
                if (null != series)
                {
                    for (int i = 0; i < series.Points.Count; ++i)
                    {
                        str += series.Points[i].XValue.ToString() + "\t";
                        str += series.Points[i].YValues[0].ToString() + "\r\n";
                    }
                }
                System.Windows.Forms.Clipboard.SetDataObject(str);
            };
            menu.Items.Add(item);
            chart1.ContextMenuStrip = menu;
        }
        /// <summary>
        /// Zeroes both marker positions and empties all three labels. It is called from the
        /// constructor and from reset.
        /// </summary>
        private void initCursorLabel()
        {
            cursor_a_x = 0.0;
            cursor_a_y = 0.0;
            cursor_b_x = 0.0;
            cursor_b_y = 0.0;

            textBox_lable_a.Text = "";
            textBox_lable_b.Text = "";
            textBox_lable_ab.Text = "";
        }
        /// <summary>
        /// Sets the text box to the measured pixel size of its text in its own font, so the flow
        /// layout packs the three labels next to each other.
        /// </summary>
        private void ResizeTextBox(TextBox textBox)
        {
            Size sz = TextRenderer.MeasureText(textBox.Text, textBox.Font);
            textBox.Width = sz.Width;
            textBox.Height = sz.Height;
        }
        /// <summary>
        /// Receives marker A's chart coordinates, with X on the "Km" axis. X is multiplied by 1000
        /// for the metre display. Example: A at (1.2, 5.0) and B at (3.7, 4.0) give "A: 1200.00 m
        /// 5.000 dB" and "B - A: 2500.00 m 1.000 dB 0.400 dB/Km".
        /// </summary>
        public void NotifyCursorA(double x, double y)
        {
            double d_x = x * 1000;
            double d_y = y;
            textBox_lable_a.Text = "A: " + d_x.ToString("F2") + " m " + " " + d_y.ToString("F3") + " dB";
            ResizeTextBox(textBox_lable_a);

            cursor_a_x = d_x;
            cursor_a_y = d_y;
            // Absolute differences, so the label is the same whichever marker lies further along
            // the axis.
            double delta_x = Math.Abs(cursor_a_x - cursor_b_x);
            double delta_y = Math.Abs(cursor_a_y - cursor_b_y);
            // dB per kilometre: the metre difference is converted back to km. When both markers
            // share an X, delta_x is 0, and the double division gives infinity, or NaN when
            // delta_y is also 0.
            double delta_y_div_x = (delta_y / (delta_x * 0.001));
            //                         =  B      -  A
            textBox_lable_ab.Text = "B - A: " + delta_x.ToString("F2") + " m " + " " + delta_y.ToString("F3") + " dB " + delta_y_div_x.ToString("F3") + " dB/Km";
            ResizeTextBox(textBox_lable_ab);
        }
        /// <summary>
        /// Mirror of NotifyCursorA for marker B. It stores B's position and recomputes the same
        /// difference label from the shared cursor_* fields.
        /// </summary>
        public void NotifyCursorB(double x, double y)
        {
            double d_x = x * 1000;
            double d_y = y;
            textBox_lable_b.Text = "B: " + d_x.ToString("F2") + "m " + " " + d_y.ToString("F3") + " dB";
            ResizeTextBox(textBox_lable_b);

            cursor_b_x = d_x;
            cursor_b_y = d_y;
            double delta_x = Math.Abs(cursor_a_x - cursor_b_x);
            double delta_y = Math.Abs(cursor_a_y - cursor_b_y);
            double delta_y_div_x = (delta_y / (delta_x * 0.001));
            //                         =  B      -  A
            textBox_lable_ab.Text = "B - A: " + delta_x.ToString("F2") + " m " + " " + delta_y.ToString("F3") + " dB " + delta_y_div_x.ToString("F3") + " dB/Km";
            ResizeTextBox(textBox_lable_ab);
        }
        /// <summary>
        /// Styles the first chart area and the chart, enables zooming and user cursors on both
        /// axes, and sets the title to "otdr trace". Any existing series are removed first. The
        /// chart must already have a chart area and at least one legend, because ChartAreas[0] and
        /// Legends[0] are indexed directly.
        /// </summary>
        public void init_otdr_chart(Chart chart)
        {
            chart.Series.Clear();
            if(chart.ChartAreas.Count < 1)
            {
                throw new Exception("Not Exist ChartArea");
            }
            ChartArea c_area = chart.ChartAreas[0];
            c_area.AxisX.Title = "Km";
            c_area.AxisY.Title = "dB";
            c_area.AxisX.IsLabelAutoFit = false;
            c_area.AxisX.LabelStyle.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Bold);
            // ARGB with alpha 64, i.e. a semi-transparent dark grey, used for axis lines, grid
            // lines and the area border.
            c_area.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            c_area.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            c_area.AxisY.IsLabelAutoFit = false;
            c_area.AxisY.LabelStyle.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Bold);
            c_area.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            c_area.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            c_area.BackColor = Color.Transparent;
            c_area.BackSecondaryColor = Color.White;
            c_area.BorderColor = Color.FromArgb(64, 64, 64, 64);

            chart.BackColor = Color.WhiteSmoke;
            chart.BackSecondaryColor = Color.White;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BorderlineColor = Color.FromArgb(26, 59, 105);
            chart.BorderlineDashStyle = ChartDashStyle.Solid;
            chart.BorderlineWidth = 1;
            chart.Legends[0].BorderColor = Color.Gray;
            // Places the legend inside the area named "ChartArea1", which is the designer's area
            // name and the name reset gives its new area.
            chart.Legends[0].InsideChartArea = "ChartArea1";

            // User cursors are enabled so a cursor position can be picked on the chart. Their
            // lines are made transparent further down, so they don't draw.
            c_area.CursorX.IsUserEnabled = true;
            c_area.CursorY.IsUserEnabled = true;

            c_area.AxisX.ScaleView.Zoomable = true;    //Zoom可能に設定
            c_area.AxisX.ScrollBar.IsPositionedInside = false;
            c_area.AxisX.ScrollBar.Size = 15;
            // An interval of 0 with VariableCount lets the chart choose label spacing as the zoom
            // changes. A cursor interval of 0 leaves the cursor position unrounded.
            c_area.AxisX.Interval = 0.0;
            c_area.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            c_area.CursorX.Interval = 0.0;

            c_area.AxisY.ScaleView.Zoomable = true;
            c_area.AxisY.ScrollBar.IsPositionedInside = false;
            c_area.AxisY.Interval = 0.0;
            c_area.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            c_area.CursorY.Interval = 0.0;
            c_area.AxisY.ScrollBar.Size = 15;


            chart.ChartAreas[0].CursorX.LineColor = Color.Transparent;
            chart.ChartAreas[0].CursorY.LineColor = Color.Transparent;

            c_area.AxisX.ScrollBar.IsPositionedInside = false;
            c_area.AxisY.ScrollBar.IsPositionedInside = false;
            
            c_area.AxisX.ScrollBar.BackColor = Color.White;
            c_area.AxisX.ScrollBar.ButtonColor = Color.FromArgb(224, 224, 224);
            c_area.AxisX.ScrollBar.LineColor = Color.Black;
            c_area.AxisY.ScrollBar.BackColor = Color.White;
            c_area.AxisY.ScrollBar.ButtonColor = Color.FromArgb(224, 224, 224);
            c_area.AxisY.ScrollBar.LineColor = Color.Black;

            // When the Y view changes, the markers update their Y values.
            chart.AxisViewChanging += new EventHandler<ViewEventArgs>(this.chart_AxisViewChanging);


            // Every call replaces all titles with a single "otdr trace" title, so SetTitle's
            // Titles[0] exists afterwards.
            chart.Titles.Clear();
            chart.Titles.Add("otdr trace");
            chart.ChartAreas[0].AxisX.IsMarginVisible = false;
        }
        /// <summary>
        /// Only Y-axis view changes matter here, because the markers' Y values follow the Y view. X
        /// changes are ignored.
        /// </summary>
        void chart_AxisViewChanging(object sender, ViewEventArgs e)
        {
            if(e.Axis.AxisName == AxisName.Y)
            {
                marker_a_.UpdateYValue();
                marker_b_.UpdateYValue();
            }
        }
        private void chart1_SizeChanged(object sender, EventArgs e)
        {
            chart1.Titles["AxisX"].Position.Width = 50;
            chart1.Titles["AxisX"].Position.Height = 20;
            chart1.Titles["AxisX"].Position.X = 90;
            chart1.Titles["AxisX"].Position.Y = 90;
        }
        private void chart_CursorPositionChanging(object sender, CursorEventArgs e)
        {
            SetPosition( e.Axis, e.NewPosition );
        }
        private void SetPosition(Axis axis, double position)
        {
            System.Console.WriteLine("SetPosition");
            if (Double.IsNaN(position))
            {
                System.Console.WriteLine("SetPosition Error");
                return;
            }


            double sz = (axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum)/2;
            double val = position - sz / 2;
            if (val < axis.Minimum) {
                val = axis.Minimum;
            }
            val = Math.Round(val, 5);        //虫食い対策し，丸める．


            //指定した座標の表示領域の端に現在の大きさ(sz)で表示する
            axis.ScaleView.Zoom(val, sz, DateTimeIntervalType.Number, true);
            axis.ScaleView.SmallScrollMinSize = sz / 50;
            axis.ScaleView.SmallScrollSize = sz / 50;


            if(axis.AxisName == AxisName.Y)
            {
                marker_a_.UpdateYValue();
                marker_b_.UpdateYValue();
            }
        }
        /// <summary>
        /// Removes markers, cursor, series, legends and chart areas, then adds a fresh "ChartArea1"
        /// and "Legend1". init_otdr_chart needs ChartAreas[0] and Legends[0] to exist, and the
        /// legend must name the area it sits in.
        /// </summary>
        public void reset()
        {
            chart_cursor.Clear();
            marker_a_.Clear();
            marker_b_.Clear();
            chart1.Series.Clear();
            chart1.Legends.Clear();
            chart1.ChartAreas.Clear();
            
            ChartArea c_area = new ChartArea();
            c_area.Name = "ChartArea1";
            chart1.ChartAreas.Add(c_area);

            Legend legend = new Legend();
            legend.Name = "Legend1";
            legend.BorderColor = Color.Gray;
            legend.InsideChartArea = "ChartArea1";
            chart1.Legends.Add(legend);

            // Clears the current title text. init_otdr_chart then replaces the titles with "otdr
            // trace".
            SetTitle( null );
            init_otdr_chart(chart1);
            initCursorLabel();
        }
        /// <summary>
        /// Adds one SORAPI trace as a new line series and always returns 0. With bClear the chart
        /// is reset first, so the trace replaces earlier ones; button_open_Click passes false so
        /// traces accumulate. A null sor just resets the chart. key, when given, becomes the series
        /// name, the title and the grid's File value.
        /// </summary>
        public int SetData(SOR.SORAPI sor, bool bClear = true, string key=null)
        {
            try
            {
                if (null == sor)
                {
                    reset();
                    return 0;
                }
                if (bClear)
                {
                    reset();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("01");
            }

            int sample_cnt = sor.sample_cnt();
            System.Console.WriteLine("sample_cnt : " + sample_cnt.ToString());
            Double[] x_values = new Double[sample_cnt];
            for (int i = 0; i < sample_cnt; ++i)
            {
                // X on the "Km" axis: sample index times sample distance, shifted by the front
                // panel distance, all divided by 1000. Example: sample_distance 2 and
                // front_panel_distance 100 at i = 500 give 1.0 - 0.1 = 0.9.
                x_values[i] = i * sor.sample_distance() / 1000.0 - sor.front_panel_distance() / 1000.0;
            }
            Double[] y_values = new Double[sample_cnt];
            for (int i = 0; i < sample_cnt; ++i)
            {
                // Raw point values are divided by -1000. Example: 12345 becomes -12.345 on the dB
                // axis.
                y_values[i] = sor.get_point(i) / -1000.0;
            }
            string name;
            if (null == key)
            {
                // Without a key, the series name comes from the object's "cablelinename" extra
                // info.
                name = sor.get_extra_info("cablelinename"); //トレースにファイル名をつける
            }
            else
            {
                name = key;
            }

            // An empty name leaves the title unchanged.
            if (name.Length != 0)
            {
                SetTitle(name);
            }
            Series s1 = new Series();
            s1.ChartType = SeriesChartType.Line;

            int id = 2;
            // Series names must be unique, so a suffix is appended to the already suffixed name.
            // Example: "trace" becomes "trace 2", and if that exists too, "trace 2 3".
            while (null != chart1.Series.FindByName(name))
            {
                name = name + " " + id.ToString();
                id++;
            }

            // The Tag holds the source object, which button_save_Click reads back from the last
            // data series.
            s1.Name = name;     //name をキーにして tagからSORを復元できるようにしておく

            s1.Tag = sor;
            for (int i = 0; i < sample_cnt; ++i)
            {
                s1.Points.AddXY(x_values[i], y_values[i]);
            }
            chart1.Series.Add(s1);
            chart1.Invalidate();
            // The grid shows only the most recently added trace.
            SetDataParameterPanel(sor, key);

            // The cursor is stopped if running and then started again under the name
            // "ChartCursor", which GetLastDataSeries skips.
            if(chart_cursor.isStarted())
            {
                chart_cursor.Stop();
            }
            chart_cursor.Start("ChartCursor");

            return 0;
        }
        /// <summary>
        /// Rebuilds the grid from scratch: clears the rows, inserts the title row, then inserts one
        /// read-only label/value row per parameter. Styling matches init_parameter_panel. A null
        /// sor leaves the grid as it is.
        /// </summary>
        private void SetDataParameterPanel(SOR.SORAPI sor, string key)
        {
            if (null == sor)
            {
                return;
            }

            this.grid_parameter.Rows.Clear();
            this.grid_parameter.ColumnsCount = 2;
            // Row 0, the title row, is fixed.
            this.grid_parameter.FixedRows = 1;
            this.grid_parameter.Rows.Insert(0);

            SourceGrid.Cells.Views.Cell titleModel = new SourceGrid.Cells.Views.Cell();
            titleModel.Background = new DevAge.Drawing.VisualElements.BackgroundLinearGradient(Color.RoyalBlue, Color.LightBlue, 0f);
            titleModel.ForeColor = Color.FromKnownColor(System.Drawing.KnownColor.ActiveCaptionText);
            titleModel.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            titleModel.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            titleModel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);

            SourceGrid.Cells.Views.Cell lableModel = new SourceGrid.Cells.Views.Cell();
            lableModel.BackColor = this.grid_parameter.BackColor;
            this.grid_parameter.SelectionMode = SourceGrid.GridSelectionMode.Cell;
            this.grid_parameter.ClipboardMode =
                SourceGrid.ClipboardMode.Copy |
                SourceGrid.ClipboardMode.Cut |
                SourceGrid.ClipboardMode.Paste |
                SourceGrid.ClipboardMode.Delete;
            this.grid_parameter.AutoStretchColumnsToFitWidth = true;
            SourceGrid.Selection.SelectionBase sel = this.grid_parameter.Selection as SourceGrid.Selection.SelectionBase;
            sel.FocusBackColor = sel.BackColor;
            this.grid_parameter.TabIndex = 0;
            this.grid_parameter.TabStop = true;
            this.grid_parameter.ToolTipText = "";

            int row = 0;
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("parameters");
            this.grid_parameter[row, 0].View = titleModel;
            this.grid_parameter[row, 0].ColumnSpan = 2;

            // ++row inserts each new row directly below the previous one before its cells are
            // filled.
            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("File");
            this.grid_parameter[row, 0].View = lableModel;
            // The File value is key itself, so it is null when SetData was called without a key.
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(key, typeof(string));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;

            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Range (km)");
            this.grid_parameter[row, 0].View = lableModel;
            // Shown in km by dividing scan_range() by 1000, and typed as int.
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(sor.scan_range()/1000, typeof(int));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;


            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Pulse width (ns)");
            this.grid_parameter[row, 0].View = lableModel;
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(sor.pulse_width(), typeof(int));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;


            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Wavelength (nm)");
            this.grid_parameter[row, 0].View = lableModel;
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(sor.wave_length(), typeof(int));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;


            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Averaging time (sec)");
            this.grid_parameter[row, 0].View = lableModel;
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(sor.aver_time(), typeof(int));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;


            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Refractive index");
            this.grid_parameter[row, 0].View = lableModel;
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(sor.IOR(), typeof(double));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;

            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Total distance (m)");
            this.grid_parameter[row, 0].View = lableModel;
            // Total distance is the end-to-end end minus the end-to-end start, formatted to three
            // decimals as text.
            string str = (sor.end_to_end_end() - sor.end_to_end_start()).ToString("F3");
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(str, typeof(string));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;

            this.grid_parameter.Rows.Insert(++row);
            this.grid_parameter[row, 0] = new SourceGrid.Cells.Cell("Total loss");
            this.grid_parameter[row, 0].View = lableModel;
            this.grid_parameter[row, 1] = new SourceGrid.Cells.Cell(sor.end_to_end_loss(), typeof(double));
            this.grid_parameter[row, 1].Editor.EnableEdit = false;
        }
        private void checkBox_zoom_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if( checkBox.Checked )
            {
                chart1.CursorPositionChanging += new EventHandler<CursorEventArgs>(this.chart_CursorPositionChanging);
            }
            else
            {
                chart1.CursorPositionChanging -= new EventHandler<CursorEventArgs>(this.chart_CursorPositionChanging);
            }
        }
        /// <summary>
        /// Steps both axes back one saved zoom level.
        /// </summary>
        private void button_zoom_cancel_Click(object sender, EventArgs e)
        {
            ZoomCancel();
        }

        /// <summary>
        /// Returns both axes to the full, unzoomed view.
        /// </summary>
        private void button_zoom_reset_Click(object sender, EventArgs e)
        {
            ZoomReset();
        }
        private void checkBox_cursor_a_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                marker_a_.Start("CursorA", chart_cursor.GetCursorPosition().X);
            }
            else
            {
                marker_a_.Stop();
            }
        }

        private void checkBox_cursor_b_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                marker_b_.Start("CursorB", chart_cursor.GetCursorPosition().X);
            }
            else
            {
                marker_b_.Stop();
            }
        }
        /// <summary>
        /// ZoomReset(0) discards every saved view on both axes. The markers then refresh their Y
        /// values for the new Y view.
        /// </summary>
        public void ZoomReset()
        {
            chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            marker_a_.UpdateYValue();
            marker_b_.UpdateYValue();
            chart1.Invalidate();
        }
        /// <summary>
        /// ZoomReset(1) restores only the view saved by the most recent zoom on each axis. The
        /// marker Y values and the chart redraw follow.
        /// </summary>
        public void ZoomCancel()
        {
            chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset(1);
            chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset(1);
            marker_a_.UpdateYValue();
            marker_b_.UpdateYValue();
            chart1.Invalidate();
        }
        /// <summary>
        /// Requires Titles[0], which init_otdr_chart always creates. A null title clears the text.
        /// </summary>
        public void SetTitle(string title)
        {
            chart1.Titles[0].Text = title;
            chart1.Invalidate();
        }

        /// <summary>
        /// Loads the chosen file into a new SORAPI object and adds it as an extra trace without
        /// clearing, with the file name as key. Then it notifies the host. Any exception is shown
        /// in a message box prefixed with this method's name.
        /// </summary>
        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "sor files (*.sor)|*.sor";
            dlg.Title = "sor file open";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SOR.SORAPI sor = new SOR.SORAPI();
                    sor.load_rawdata(sor.load(dlg.FileName));
                    SetData(sor, false, dlg.SafeFileName);
                    if (null != this.SorFileLoadNotify)
                    {
                        this.SorFileLoadNotify(sor);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(MethodBase.GetCurrentMethod().Name + " " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the object from the last data series' Tag to the chosen path. With no data
        /// series, the Tag access throws and the catch shows the message.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "sor files (*.sor)|*.sor";
            dlg.Title = "sor file save";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SOR.SORAPI sor = (SOR.SORAPI)(GetLastDataSeries().Tag);
                    sor.save(dlg.FileName, sor.make_rawdata());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(MethodBase.GetCurrentMethod().Name + " " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the editor form modally. Nothing from it is passed back to this chart.
        /// </summary>
        private void button_sor_edit_Click(object sender, EventArgs e)
        {
            SorEditFrm frm = new SorEditFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clears all traces, markers and labels through reset.
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {
            reset();
        }

        /// <summary>
        /// Hides the parameter panel and widens the chart to the control's full width. Unchecking
        /// shrinks the chart back by the panel width (717 vs 439 px with the designer sizes).
        /// BeginInit and EndInit keep the chart from redrawing until both changes are done.
        /// </summary>
        private void checkBox_trace_olny_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.chart1.BeginInit();
            this.panel_parameter.SuspendLayout();
            if (checkBox.Checked)
            {
                panel_parameter.Visible = false;
                chart1.Size = new Size(Size.Width, chart1.Size.Height);
            }
            else
            {
                panel_parameter.Visible = true;
                chart1.Size = new Size(Size.Width - panel_parameter.Size.Width, chart1.Size.Height);
            }
            this.chart1.EndInit();
            this.panel_parameter.ResumeLayout(false);
        }

        /// <summary>
        /// Halves the Y view and centres it on the chart cursor's Y. Example: view 0..10 and cursor
        /// Y 4 give sz = 5 and val = 1.5, so the new view is 1.5..6.5. A start below the axis
        /// minimum is clamped to the minimum.
        /// </summary>
        private void button_y_zoom_in_Click(object sender, EventArgs e)
        {
            Axis axis = chart1.ChartAreas[0].AxisY;
            double sz = (axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum) / 2;
            double val = chart_cursor.GetCursorPosition().Y - sz / 2;
            if (val < axis.Minimum)
            {
                val = axis.Minimum;
            }
            val = Math.Round(val, 5);        //虫食い対策し，丸める．

            //指定した座標の表示領域の端に現在の大きさ(sz)で表示する
            axis.ScaleView.Zoom(val, sz, DateTimeIntervalType.Number, true);
            // Small scroll steps are set to 1/50 of the new view size, i.e. 0.1 for sz = 5.
            axis.ScaleView.SmallScrollMinSize = sz / 50;
            axis.ScaleView.SmallScrollSize = sz / 50;

            // The markers' Y values follow the new Y view.
            marker_a_.UpdateYValue();
            marker_b_.UpdateYValue();
        }

        /// <summary>
        /// Undoes one saved Y zoom level only. X is left as it is.
        /// </summary>
        private void button_y_zoom_out_Click(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset(1);
            marker_a_.UpdateYValue();
            marker_b_.UpdateYValue();
        }

        /// <summary>
        /// Same centring as the Y zoom, using the cursor's X. The markers are not updated, because
        /// only Y changes affect their Y values.
        /// </summary>
        private void button_x_zoom_in_Click(object sender, EventArgs e)
        {
            Axis axis = chart1.ChartAreas[0].AxisX;
            double sz = (axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum)/2;
            double val = chart_cursor.GetCursorPosition().X - sz / 2;
            if (val < axis.Minimum)
            {
                val = axis.Minimum;
            }
            val = Math.Round(val, 5);        //虫食い対策し，丸める．

            //指定した座標の表示領域の端に現在の大きさ(sz)で表示する
            axis.ScaleView.Zoom(val, sz, DateTimeIntervalType.Number, true);
            axis.ScaleView.SmallScrollMinSize = sz / 50;
            axis.ScaleView.SmallScrollSize = sz / 50;
        }

        /// <summary>
        /// Undoes one saved X zoom level only. The markers' Y values don't depend on X, so they
        /// aren't updated.
        /// </summary>
        private void button_x_zoom_out_Click(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset(1);
        }

        /// <summary>
        /// Zooms X and then Y around the cursor, and each axis saves its own view. ZoomCancel then
        /// undoes both in one step.
        /// </summary>
        private void button_zoom_in_Click(object sender, EventArgs e)
        {
            button_x_zoom_in_Click(sender, e);
            button_y_zoom_in_Click(sender, e);
        }

        /// <summary>
        /// Places marker A at the chart cursor's current X. "A" is one of the names
        /// GetLastDataSeries skips.
        /// </summary>
        private void button_marker_a_Click(object sender, EventArgs e)
        {
            marker_a_.Start("A", chart_cursor.GetCursorPosition().X);
        }

        /// <summary>
        /// Places marker B at the chart cursor's current X. "B" is one of the names
        /// GetLastDataSeries skips.
        /// </summary>
        private void button_marker_b_Click(object sender, EventArgs e)
        {
            marker_b_.Start("B", chart_cursor.GetCursorPosition().X);
        }
    }
}
