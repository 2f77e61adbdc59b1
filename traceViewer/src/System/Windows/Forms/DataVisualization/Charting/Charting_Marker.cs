/*
 * Places a draggable vertical marker on a Chart that snaps to the sample points of the last data
 * series. Start builds a one-point cross-marker series with a hidden legend and attaches PrePaint
 * and mouse handlers. PrePaint draws a gray line through the plot at the marker's X, the mouse
 * handlers let the user drag the cross, and each successful snap reports the sample's X and Y
 * through NotifyXValue. SetChart must come before Start, because every method reads chart_ without
 * a null check. Stop detaches the input handlers but leaves the marker drawn; Clear also removes
 * the marker series and legend, so the next Start builds them anew.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    class Charting_Marker
    {
        /// <summary>
        /// Receives the X and Y of the sample point the marker snapped to; it is raised only when a
        /// snap succeeds, never with the not-found (-1) position.
        /// </summary>
        public delegate void NotifyXValueEvent(double newX, double newY);
        public NotifyXValueEvent NotifyXValue { get; set; }

        /// <summary>
        /// INIT is the default and is never assigned; only a STOP-to-START change matters, because
        /// Start uses it to decide whether mouse handlers must be attached again.
        /// </summary>
        private enum state_type
        {
            INIT,
            START,
            STOP
        };

        //attributes
        private Chart chart_ = null;
        private state_type state_;
        /// <summary>
        /// The single marker series, named cursor_name_, holding one point whose X is the marker
        /// position and whose Y is kept at the top of the visible Y range.
        /// </summary>
        private Series cursor_series = null;
        /// <summary>
        /// The marker point being dragged; it is set on mouse down over the marker and cleared on
        /// mouse up, and MouseMove only drags while it is non-null.
        /// </summary>
        private DataPoint selectedDataPoint = null;
        private String cursor_name_;

        public Charting_Marker()
        {
            NotifyXValue = null;
            sample_distance_ = 0.0;
        }

        public void SetChart(Chart chart)
        {
            chart_ = chart;
        }

        /// <summary>
        /// Only written and logged in Start; GetNearestPosition reads the distance again from the
        /// series tag each time.
        /// </summary>
        private double sample_distance_ { get; set; }

        #region Cursor_Control

        public void Start(String cursor_name, double x_position)
        {
            cursor_name_ = cursor_name;
            // Stop detached the mouse handlers; a restart after it attaches them again.
            bool restart = (state_ == state_type.STOP);
            state_ = state_type.START;

            //get sample_distance
            Series series = GetLastDataSeries();
            if (series != null && series.Tag != null)
            {
                // The tag's sample_distance() is divided by 1000 here and in GetNearestPosition,
                // so both work on the same scaled unit.
                SOR.SORAPI sor = (SOR.SORAPI)series.Tag;
                this.sample_distance_ = sor.sample_distance() / 1000.0;

                Console.WriteLine( "get sample_distance:" + sample_distance_.ToString() );
            }

            //find nearest position
            PointF nearest_pt = GetNearestPosition(x_position);
            if (nearest_pt.X >= 0)
            {
                if (this.NotifyXValue != null)
                    this.NotifyXValue(nearest_pt.X, nearest_pt.Y);
            }

            // When the marker already exists, its points move to x_position exactly as passed in,
            // and no new series, legend or PrePaint handler is added.
            if (cursor_series != null)
            {
                Series mrk_series = chart_.Series[cursor_name_];
                foreach (DataPoint dp in mrk_series.Points)
                {
                    dp.XValue = x_position;
                }
                if (restart)
                {
                    chart_.MouseDown += new MouseEventHandler(chart_MouseDown);
                    chart_.MouseMove += new MouseEventHandler(chart_MouseMove);
                    chart_.MouseUp += new MouseEventHandler(chart_MouseUp);
                }
                chart_.Invalidate();
                return;
            }

            cursor_series = new Series();
            cursor_series.ChartType = SeriesChartType.Point;
            cursor_series.Name = cursor_name_;
            // If no sample is found, the raw x_position is used; Y sits at the top of the current
            // Y view so the cross is drawn at the upper edge of the plot.
            cursor_series.Points.AddXY(nearest_pt.X >= 0 ? nearest_pt.X : x_position, chart_.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
            cursor_series.MarkerSize = 20;
            cursor_series.MarkerStyle = MarkerStyle.Cross;

            // The legend shares the marker's name and is disabled, so the marker series stays out
            // of the chart's visible legend; Clear finds it again by that name.
            Legend legend = new Legend();
            legend.Name = cursor_name_;
            legend.Enabled = false;
            chart_.Legends.Add(legend);

            cursor_series.Legend = cursor_name_;
            chart_.Series.Add(cursor_series);

            // Handlers are added on every first-time creation; Clear removes PrePaint, and Stop
            // removes the mouse handlers, so calling Start again after Clear re-adds them only
            // once, and a restart after Stop alone re-adds the mouse handlers above.
            chart_.PrePaint += new EventHandler<ChartPaintEventArgs>(chart__PrePaint);

            chart_.MouseDown += new MouseEventHandler(chart_MouseDown);
            chart_.MouseMove += new MouseEventHandler(chart_MouseMove);
            chart_.MouseUp += new MouseEventHandler(chart_MouseUp);
        }

        /// <summary>
        /// Acts only when the chart area is painted, so the line is drawn once per repaint and not
        /// once per chart element. It reads only Points[0], so a marker series with no points would
        /// throw here.
        /// </summary>
        void chart__PrePaint(object sender, ChartPaintEventArgs e)
        {
            if (e.ChartElement is ChartArea)
            {
                if (cursor_series == null) return;

                double top = this.chart_.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
                double bottom = this.chart_.ChartAreas[0].AxisY.ScaleView.ViewMinimum;

                DataPoint pt = cursor_series.Points[0];
                double x_position = pt.XValue;

                Graphics g = e.ChartGraphics.Graphics;

                // GetPositionFromAxis returns relative chart coordinates, not pixels; both ends
                // share the marker X and span the visible Y range from maximum to minimum.
                float top_y = (float)e.ChartGraphics.GetPositionFromAxis(this.chart_.ChartAreas[0].Name, AxisName.Y, top);
                float top_x = (float)e.ChartGraphics.GetPositionFromAxis(this.chart_.ChartAreas[0].Name, AxisName.X, x_position);

                float bottom_y = (float)e.ChartGraphics.GetPositionFromAxis(this.chart_.ChartAreas[0].Name, AxisName.Y, bottom);
                float bottom_x = (float)e.ChartGraphics.GetPositionFromAxis(this.chart_.ChartAreas[0].Name, AxisName.X, x_position);

                PointF from_pt = PointF.Empty;
                PointF to_pt = PointF.Empty;

                from_pt.X = top_x;
                from_pt.Y = top_y;
                to_pt.X = bottom_x;
                to_pt.Y = bottom_y;

                // Converts the relative coordinates to pixels before drawing on the Graphics
                // object.
                from_pt = e.ChartGraphics.GetAbsolutePoint(from_pt);
                to_pt = e.ChartGraphics.GetAbsolutePoint(to_pt);

                Pen line_pen = new Pen(Color.DarkGray, 1);

                g.DrawLine(line_pen, from_pt, to_pt);
                line_pen.Dispose();
            }
        }

        /// <summary>
        /// Moves every marker point to the current top of the Y view, for example after zooming, so
        /// the cross stays at the upper edge. Invalidate followed by Update repaints at once
        /// instead of waiting for the next paint message.
        /// </summary>
        public void UpdateYValue()
        {
            if (cursor_series != null)
            {
                double top = chart_.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
                Series mrk_series = chart_.Series[cursor_name_];
                foreach (DataPoint dp in mrk_series.Points)
                {
                    dp.SetValueXY(dp.XValue, top);
                }
                chart_.Invalidate();
                chart_.Update();
            }
        }

        /// <summary>
        /// Returns (-1, 0) when it cannot snap: no data series, a null tag, a non-positive sample
        /// distance, or an index outside the points. Otherwise it treats point i as lying at i
        /// sample distances and returns that point's X and Y as floats.
        /// </summary>
        private PointF GetNearestPosition(double x)
        {
            //get nearest sample position point
            PointF nearest_pt = new PointF(-1, 0);

            Series series = GetLastDataSeries();
            if (series == null)
                return nearest_pt;

            SOR.SORAPI sor = (SOR.SORAPI)series.Tag;
            if (sor == null)
                return nearest_pt;

            double sample_distance = sor.sample_distance() / 1000.0;
            int index = -1;
            if (sample_distance <= 0)
                return nearest_pt;

            double front_panel_distance = sor.front_panel_distance() / 1000.0;
            // The front-panel offset is added before dividing, so the index is counted from the
            // start of the stored samples.
            if (front_panel_distance != 0)
                x += front_panel_distance;  

            // Math.Round rounds halves to even: with a scaled sample distance of 2.0 and x = 5.0,
            // 5.0 / 2.0 = 2.5 rounds to index 2, while x = 5.2 gives 2.6 and index 3.
            index = (int)Math.Round(x / sample_distance);

            // An index before the first point or at or past the point count returns the
            // not-found point (X = -1).
            if (index < 0 || series.Points.Count <= index)
                return nearest_pt;

            nearest_pt.X = (float)series.Points[index].XValue;
            nearest_pt.Y = (float)series.Points[index].YValues[0];

            return nearest_pt;
        }

        /// <summary>
        /// Scans from the last series backwards and returns the first one whose name is none of
        /// "A", "B" or "ChartCursor", or null if every series is one of those or there are none.
        /// </summary>
        private Series GetLastDataSeries()
        {
            int cnt = chart_.Series.Count;
            int target_index = -1;
            if (cnt > 0)
            {
                for (int i = (cnt - 1); i >= 0; --i)
                {
                    if (chart_.Series[i].Name == "A" ||
                        chart_.Series[i].Name == "B" ||
                        chart_.Series[i].Name == "ChartCursor")
                        continue;
                    target_index = i;
                    break;
                }
            }

            if (target_index >= 0)
            {
                return chart_.Series[target_index];
            }
            return null;
        }
        /// <summary>
        /// Handles only X-axis cursor changes; it snaps the new position to a sample when it can
        /// and otherwise keeps the raw position.
        /// </summary>
        public void chart__CursorPositionChanging(object sender, CursorEventArgs e)
        {
            if (cursor_series != null)
            {
                Axis axis = e.Axis;
                if (axis.AxisName == AxisName.X)
                {
                    Series mrk_series = chart_.Series[cursor_name_];
                    double new_xpos = e.NewPosition;
                    PointF nearest_pt = GetNearestPosition(new_xpos);

                    if (nearest_pt.X >= 0)
                    {
                        // Only a successful snap replaces the raw position and raises
                        // NotifyXValue.
                        new_xpos = nearest_pt.X;
                        if (this.NotifyXValue != null)
                            this.NotifyXValue(nearest_pt.X, nearest_pt.Y);
                    }

                    foreach (DataPoint dp in mrk_series.Points)
                    {
                        dp.XValue = new_xpos;
                    }
                    chart_.Invalidate();
                    chart_.Update();
                }
                
                return;
            }

            // With no marker yet, this builds the same series and hidden legend as Start, but
            // attaches only PrePaint, not the mouse handlers.
            if (cursor_series == null)
            {
                Axis axis = e.Axis;
                if (axis.AxisName == AxisName.X)
                {
                    double new_xpos = e.NewPosition;
                    PointF nearest_pt = GetNearestPosition(new_xpos);
                    
                    if (nearest_pt.X >= 0)
                    {
                        new_xpos = nearest_pt.X;
                        if (this.NotifyXValue != null)
                            this.NotifyXValue(nearest_pt.X, nearest_pt.Y);
                    }

                    cursor_series = new Series();
                    cursor_series.ChartType = SeriesChartType.Point;
                    cursor_series.Name = cursor_name_;
                    cursor_series.Points.AddXY(new_xpos, chart_.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
                    cursor_series.MarkerSize = 20;
                    cursor_series.MarkerStyle = MarkerStyle.Cross;

                    Legend legend = new Legend();
                    legend.Name = cursor_name_;
                    legend.Enabled = false;
                    chart_.Legends.Add(legend);

                    cursor_series.Legend = cursor_name_;
                    chart_.Series.Add(cursor_series);

                    chart_.PrePaint += new EventHandler<ChartPaintEventArgs>(chart__PrePaint);
                }
            }
        }
        /// <summary>
        /// Starts a drag only when the hit test lands on a data point of the marker series, and
        /// shows a left-right resize cursor as a cue.
        /// </summary>
        void chart_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult result = chart_.HitTest(e.X, e.Y);
            if (result.Series != null && result.Series.Name == cursor_name_)
            {
                // Hitting the marker series anywhere other than a data point clears any previous
                // selection; a hit elsewhere leaves it unchanged.
                selectedDataPoint = null;
                
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    selectedDataPoint = (DataPoint)result.Object;
                    chart_.Cursor = Cursors.SizeWE;
                }
            }
        }
        /// <summary>
        /// While dragging, the marker follows the mouse, but only onto sample positions; otherwise
        /// the cursor becomes a hand over data points of series "A" or "B" and the default cursor
        /// everywhere else.
        /// </summary>
        void chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedDataPoint != null)
            {
                int x_pos = e.X;
                if (x_pos < 0)
                    x_pos = 0;
                // Clamps the pixel to the chart's width: with a width of 800, e.X = 950 becomes
                // 799 and e.X = -5 becomes 0.
                if (x_pos > chart_.Size.Width - 1)
                    x_pos = chart_.Size.Width - 1;

                // Converts the clamped pixel to an X-axis value, which is then held within the
                // axis minimum and maximum before snapping.
                double new_x = chart_.ChartAreas[0].AxisX.PixelPositionToValue( x_pos );

                new_x = Math.Min(new_x, chart_.ChartAreas[0].AxisX.Maximum);
                new_x = Math.Max(new_x, chart_.ChartAreas[0].AxisX.Minimum);

                //find nearest position
                PointF nearest_pt = GetNearestPosition(new_x);
                // If no sample is found (X = -1), the marker stays where it is.
                if (nearest_pt.X < 0)
                    return;
                new_x = nearest_pt.X;
                if (this.NotifyXValue != null)
                    this.NotifyXValue(nearest_pt.X, nearest_pt.Y);

                selectedDataPoint.XValue = new_x;
                chart_.Invalidate();
            }
            else
            {
                HitTestResult result = chart_.HitTest(e.X, e.Y);
                if (result.Series != null)
                {
                    if (result.Series.Name == "A" || 
                        result.Series.Name == "B")
                    {
                        if (result.ChartElementType == ChartElementType.DataPoint)
                        {
                            chart_.Cursor = Cursors.Hand;
                            return;
                        }
                    }
                }
                chart_.Cursor = Cursors.Default;
            }    
        }
        /// <summary>
        /// Ends a drag: clears the selection, repaints and restores the default cursor; releases
        /// without a drag do nothing.
        /// </summary>
        void chart_MouseUp(object sender, MouseEventArgs e)
        {
            if ( selectedDataPoint != null)
            {
                selectedDataPoint = null;
                chart_.Invalidate();
                chart_.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Removing a handler that was never attached has no effect, and a new delegate for the
        /// same instance method matches the attached one, so Stop can safely run more than once.
        /// The marker stays visible because PrePaint remains attached.
        /// </summary>
        public void Stop() 
        {
            state_ = state_type.STOP;
            chart_.CursorPositionChanging -= new EventHandler<CursorEventArgs>(chart__CursorPositionChanging);
            chart_.MouseDown -= new MouseEventHandler(chart_MouseDown);
            chart_.MouseMove -= new MouseEventHandler(chart_MouseMove);
            chart_.MouseUp -= new MouseEventHandler(chart_MouseUp);
        }

        /// <summary>
        /// Stop runs first so no mouse event reaches the marker while it is being removed.
        /// Afterwards cursor_series is null, so the next Start takes the full creation path.
        /// </summary>
        public void Clear()
        {
            Stop();

            chart_.PrePaint -= new EventHandler<ChartPaintEventArgs>(chart__PrePaint);
                
            if (cursor_series != null)
            {
                chart_.Series.Remove(cursor_series);
                // The legend is found by the marker's name, since Start and the cursor handler
                // keep no reference to it.
                chart_.Legends.Remove(chart_.Legends.FindByName(cursor_name_));
                cursor_series.Dispose();
                cursor_series = null;
            }
        }
    }
}
