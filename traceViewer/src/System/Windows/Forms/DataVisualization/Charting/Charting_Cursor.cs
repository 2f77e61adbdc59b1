/*
 * Draws a crosshair cursor on a Chart that snaps to the nearest sample of the last data series.
 * SetChart must be called first. Start then subscribes to the chart's cursor, mouse and PrePaint
 * events, and Stop removes those subscriptions. Axis cursor changes and mouse drags both go
 * through GetNearestPosition, store the snapped point in cursor_xy_, set exist and invalidate the
 * chart areas. The next PrePaint of the chart area then draws a vertical and a horizontal line
 * through that point, with an X label. Until one snap succeeds, exist stays false and nothing is
 * drawn.
 */
using System;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    class Charting_Cursor
    {
        enum state_type
        {
            START,
            STOP
        }
        
        /// <summary>
        /// START only between Start and Stop; isStarted reports it.
        /// </summary>
        private state_type state_ = state_type.STOP;
        private PointF cursor_xy_ = new PointF(0, 0);
        /// <summary>
        /// Set by the first successful snap and cleared by Stop; PrePaint draws nothing while it is
        /// false.
        /// </summary>
        private bool exist = false;

        private Chart chart_ = null;
        private Series cursor_series = null;
        private DataPoint selectedDataPoint = null;
        private string cursor_name_;

        /// <summary>
        /// True between MouseDown and MouseUp; MouseMove moves the cursor only while it is set.
        /// </summary>
        private bool bDrag = false;

        public Charting_Cursor()
        {
            NotifyXValue = null;
            sample_distance_ = 0;
        }

        public delegate void NotifyXValueEvent(double newX, double newY);
        public NotifyXValueEvent NotifyXValue { get; set; }

        public void SetChart(Chart chart)
        {
            chart_ = chart;
        }

        public bool isStarted()
        {
            if (state_ == state_type.START) return true;
            return false;
        }

        double sample_distance_ { get; set; }

        /// <summary>
        /// SetChart must come first, since every subscription below dereferences chart_. The sample
        /// distance is read only when the last data series carries a Tag; otherwise
        /// sample_distance_ keeps its earlier value, 0 from the constructor.
        /// </summary>
        public void Start(string cursor_name)
        {
            cursor_name_ = cursor_name;
            state_ = state_type.START;

            Series oSeries = GetLastDataSeries();
            if (oSeries != null && oSeries.Tag != null)
            {
                // The Tag of a data series holds its SOR.SORAPI.
                SOR.SORAPI sorApi = (SOR.SORAPI)oSeries.Tag;
                sample_distance_ = sorApi.sample_distance() / 1000;
                Console.WriteLine("get sample_distance:" + sample_distance_.ToString());
            }

            chart_.CursorPositionChanging += new EventHandler<CursorEventArgs>(chart__CursorPositionChanging);
            chart_.MouseDown += new MouseEventHandler(chart_MouseDown);
            chart_.MouseMove += new MouseEventHandler(chart_MouseMove);
            chart_.MouseUp += new MouseEventHandler(chart_MouseUp);

            chart_.PrePaint += new EventHandler<ChartPaintEventArgs>(chart__PrePaint);
        }

        /// <summary>
        /// Runs for each painted chart element but draws only for ChartArea elements, and only once
        /// exist is set. GetPositionFromAxis gives positions in the chart's relative coordinates,
        /// so each point is turned into pixels with GetAbsolutePoint before drawing.
        /// </summary>
        void chart__PrePaint(object sender, ChartPaintEventArgs e)
        {
            if (!exist)
                return;
            if (e.ChartElement is ChartArea)
            {
                Uframe.LOG(global::LogLevel.DEBUG, "1");
                Console.WriteLine("xMax :");
                double yMax = chart_.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
                double yMin = chart_.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                double xMax = chart_.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                double xMin = chart_.ChartAreas[0].AxisX.ScaleView.ViewMinimum;

                Console.WriteLine("xMax :" + xMax.ToString());
                Console.WriteLine("xMin :" + xMin.ToString());

                double Xvalue = cursor_xy_.X;
                double Yvalue = cursor_xy_.Y;

                Console.WriteLine("Yvalue.....:" + Yvalue.ToString());

                Graphics g = e.ChartGraphics.Graphics;
                Pen line_pen = new Pen(System.Drawing.Color.Black, 1f);

                // The visible view range, not the full axis range, bounds the lines, so after
                // zooming they span only the current view.
                float yp1 = (float)e.ChartGraphics.GetPositionFromAxis(chart_.ChartAreas[0].Name, AxisName.Y, yMax);  // 스크린 yMax 좌표
                float xp1 = (float)e.ChartGraphics.GetPositionFromAxis(chart_.ChartAreas[0].Name, AxisName.X, xMax);  // 스크린 xMax 좌표

                float yp2 = (float)e.ChartGraphics.GetPositionFromAxis(chart_.ChartAreas[0].Name, AxisName.Y, yMin);  // 스크린 yMin 좌표
                float xp2 = (float)e.ChartGraphics.GetPositionFromAxis(chart_.ChartAreas[0].Name, AxisName.X, xMin);  // 스크린 xMin 좌표

                float boundx = (float)e.ChartGraphics.GetPositionFromAxis(chart_.ChartAreas[0].Name, AxisName.X, Xvalue); // 스크린 x 좌표
                float boundy = (float)e.ChartGraphics.GetPositionFromAxis(chart_.ChartAreas[0].Name, AxisName.Y, Yvalue); // 스크린 y 좌표

                // Vertical line: fixed at the cursor's X, running from the top of the visible Y
                // range to its bottom; the label is drawn at its top end.
                PointF point1 = PointF.Empty;
                PointF point2 = PointF.Empty;
                point1.X = boundx;
                point1.Y = yp1;
                point2.X = boundx;
                point2.Y = yp2;
                point1 = e.ChartGraphics.GetAbsolutePoint(point1);
                point2 = e.ChartGraphics.GetAbsolutePoint(point2);
                g.DrawLine(line_pen, point1, point2);

                Font f1 = new Font("Arial", 10);
                SolidBrush sBrush = new SolidBrush(Color.Black);
                // F3 gives three decimals, e.g. an X of 12.3456 is labelled "12.346 Km".
                g.DrawString(Xvalue.ToString("F3") + " Km", f1, sBrush, point1.X, point1.Y);

                f1.Dispose();
                sBrush.Dispose();

                // Horizontal line: fixed at the cursor's Y, from the right end of the visible X
                // range to the left end.
                point1.X = xp1;
                point1.Y = boundy;

                point2.X = xp2;
                point2.Y = boundy;
                point1 = e.ChartGraphics.GetAbsolutePoint(point1);
                point2 = e.ChartGraphics.GetAbsolutePoint(point2);
                g.DrawLine(line_pen, point1, point2);
                line_pen.Dispose();

                Uframe.LOG(global::LogLevel.DEBUG, "2");
            }
        }

        public void UpdateYValue()
        {
            
        }
        
        void DrawCursor()
        {
            if (!exist)
                return;
            Uframe.LOG(global::LogLevel.DEBUG, "1");
            Console.WriteLine("xMax :");
            double yMax = chart_.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
            double yMin = chart_.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
            double xMax = chart_.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            double xMin = chart_.ChartAreas[0].AxisX.ScaleView.ViewMinimum;

            Console.WriteLine("xMax :"+xMax.ToString());
            Console.WriteLine("xMin :"+xMin.ToString());

            double Xvalue = cursor_xy_.X;
            double Yvalue = cursor_xy_.Y;

            Console.WriteLine("Yvalue.....:" + Yvalue.ToString());
            Graphics g = chart_.CreateGraphics();
        }

        /// <summary>
        /// Maps an axis X value to a point index by dividing by the series' sample distance, and
        /// returns that point's X and first Y. The front panel distance is added first when it is
        /// non-zero. Both distances come from the SORAPI in the series Tag, divided by 1000.0. X =
        /// -9999 marks no result: no data series, no Tag, a non-positive sample distance or an
        /// index out of range. Example: sample_distance() 500 gives 0.5, and x 2.3 gives 4.6, so
        /// index 5. Math.Round sends halves to even, so 1.25 gives 2.5 and index 2.
        /// </summary>
        private PointF GetNearestPosition(double x)
        {
            PointF rslt = new PointF(-9999F, 0F);
            Series seriesData = GetLastDataSeries();
            if (seriesData == null) return rslt;
            SOR.SORAPI api = (SOR.SORAPI)seriesData.Tag;
            if (api == null) return rslt;
            double sample_distance = api.sample_distance() / 1000.0;
            int indx = -1;
            if (sample_distance <= 0) return rslt;
            double front_panel_distance = api.front_panel_distance() / 1000.0;
            if (front_panel_distance != 0)
            {
                x += front_panel_distance;
            }
            indx = (int)Math.Round(x / sample_distance);
            // An index before the first point or past the end gives no result.
            if (indx >= 0 && seriesData.Points.Count > indx)
            {
                rslt.X = (float)seriesData.Points[indx].XValue;
                rslt.Y = (float)seriesData.Points[indx].YValues[0];
                Console.WriteLine("near... y:" + rslt.Y.ToString());
            }
            return rslt;
        }

        /// <summary>
        /// Scans from the last series backwards and returns the first whose name is not "A", "B" or
        /// "ChartCursor". Returns null when the chart has no series or only those.
        /// </summary>
        private Series GetLastDataSeries()
        {
            int cnt = chart_.Series.Count;
            int indx = -1;
            if (cnt > 0)
            {
                for (int i = cnt - 1; i >= 0; i--)
                {
                    if ((chart_.Series[i].Name == "A") || (chart_.Series[i].Name == "B") || (chart_.Series[i].Name == "ChartCursor"))
                    {
                    }
                    else
                    {
                        indx = i;
                        break;
                    }
                }
            }
            if (indx >= 0)
                return chart_.Series[indx];
            return null;
        }

        public PointF GetCursorPosition()
        {
            return cursor_xy_;
        }

        /// <summary>
        /// Handles only X-axis cursor moves. When no point is found the previous cursor stays, but
        /// the chart areas are still invalidated so PrePaint redraws.
        /// </summary>
        public void chart__CursorPositionChanging(object sender, CursorEventArgs e)
        {
            if (e.Axis.AxisName == AxisName.X)
            {
                Uframe.LOG(global::LogLevel.DEBUG, "3");
                PointF point = GetNearestPosition(e.NewPosition);
                if (point.X != -9999)
                {
                    exist = true;
                    cursor_xy_ = point;
                }
                chart_.ChartAreas.Invalidate();
                Uframe.LOG(global::LogLevel.DEBUG, "4");
            }
        }
        
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            bDrag = true;
        }
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (!bDrag)
                return;
            // Pixel X is clamped to the control width, then the converted value to the axis
            // Minimum and Maximum. A drag outside the chart therefore pins the cursor to the
            // nearest edge instead of giving an out-of-range value.
            int posX = e.X;
            if (posX < 0)
                posX = 0;
            if (posX > (chart_.Size.Width - 1))
                posX = chart_.Size.Width - 1;

            double x = chart_.ChartAreas[0].AxisX.PixelPositionToValue(posX);
            x = Math.Min(x, chart_.ChartAreas[0].AxisX.Maximum);
            x = Math.Max(x, chart_.ChartAreas[0].AxisX.Minimum);

            PointF point = GetNearestPosition(x);
            if (point.X != -9999)
            {
                exist = true;
                cursor_xy_ = point;
            }

            chart_.ChartAreas.Invalidate();
        }
        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            bDrag = false;
        }

        /// <summary>
        /// Clearing exist keeps a later PrePaint from drawing a stale cursor. Each removal names
        /// the same instance method that Start added, and such delegates compare equal, so the
        /// removal matches.
        /// </summary>
        public void Stop()
        {
            exist = false;
            state_ = state_type.STOP;
            chart_.CursorPositionChanging -= new EventHandler<CursorEventArgs>(chart__CursorPositionChanging);
            chart_.MouseDown -= new MouseEventHandler(chart_MouseDown);
            chart_.MouseMove -= new MouseEventHandler(chart_MouseMove);
            chart_.MouseUp -= new MouseEventHandler(chart_MouseUp);
            chart_.PrePaint -= new EventHandler<ChartPaintEventArgs>(chart__PrePaint);
        }

        /// <summary>
        /// Stop runs first, so Clear also needs SetChart to have been called.
        /// </summary>
        public void Clear()
        {
            Stop();
            if (cursor_series != null)
            {
                cursor_series.Dispose();
                cursor_series = null;
            }
        }
    }
}
