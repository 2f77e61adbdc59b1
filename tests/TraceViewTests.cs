using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using otdr_common_control;
using Xunit;

public class TraceViewTests : IDisposable
{
    readonly string file = Path.GetTempFileName();
    readonly TraceViewForm form = new TraceViewForm();
    readonly Chart chart;

    public TraceViewTests()
    {
        Trace().save(file, Trace().make_rawdata());
        form.Size = new System.Drawing.Size(1000, 700);
        form.Show();
        chart = form.GetChart().GetChartControl();
    }

    public void Dispose()
    {
        form.Close();
        File.Delete(file);
    }

    // 400 samples 25 m apart (over two pixels of the plot, so a click lands on the sample meant) falling 0.4 dB/km from
    // -5 dB; a non-reflective event at 2 km, a reflective one at 5 km, the end at 8 km.
    internal static SOR.SORAPI Trace()
    {
        var sor = new SOR.SORAPI();
        sor.IOR(1.4682);
        sor.set_timestamp(1700000000);
        sor.sample_distance(25);
        sor.scan_range(10000);
        sor.wave_length(1550);
        sor.pulse_width(100);
        sor.aver_time(30);
        for (int i = 0; i < 400; i++) sor.add_point((short)(5000 + 10 * i));
        sor.end_to_end_start(500);
        sor.end_to_end_end(8500);
        sor.end_to_end_loss(2.8);
        sor.add_event(new SOR.EventType { event_mt = 2000, end_mt = 2010, loss = 0.3, atten_coeff = 0.4, eve_type = SOR.SORAPI.NON_REF_EVENT });
        sor.add_event(new SOR.EventType { event_mt = 5000, end_mt = 5010, loss = 0.5, atten_coeff = 0.4, reflectance = -45.5, eve_type = SOR.SORAPI.REF_EVENT });
        sor.add_event(new SOR.EventType { event_mt = 8000, end_mt = 8000, reflectance = -14, eve_type = SOR.SORAPI.END_EVENT });
        return sor;
    }

    internal static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    // Runs a handler as the user would answer its modal windows: the first file dialog gets the path and its Open or Save
    // button; any other modal window is closed and named in the list returned, so a failing handler fails the test, not hangs it.
    internal static List<string> Answer(string path, Action handler)
    {
        // Mono's file dialog opens in the last folder it saw, else in the desktop folder, which a test machine may lack.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());
        var messages = new List<string>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Button ok = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                if (ok != null && path != null)
                {
                    All(dialog).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    path = null;
                    ok.BeginInvoke((Action)ok.PerformClick);
                    continue;
                }
                messages.Add(dialog.GetType().Name + " " + dialog.Text);
                dialog.Close();
            }
        };
        timer.Start();
        handler();
        timer.Dispose();
        return messages;
    }

    void Open(string path) => Assert.Empty(Answer(path, Find<Button>(form, "button_open").PerformClick));

    static string[] Column(SourceGrid.Grid grid, int col) => Enumerable.Range(0, grid.RowsCount).Select(r => grid[r, col]?.DisplayText).ToArray();

    static int Pixel(Axis axis, double value)
    {
        double v0 = axis.PixelPositionToValue(0);
        return (int)Math.Round((value - v0) / (axis.PixelPositionToValue(1000) - v0) * 1000);
    }

    // Raises a mouse event (OnMouseDown, OnMouseMove, OnMouseUp) on the plot at a distance (km) and a level (dB).
    void Mouse(string on, double km, double level)
    {
        ChartArea area = chart.ChartAreas[0];
        var mouse = new MouseEventArgs(MouseButtons.Left, 1, Pixel(area.AxisX, km), Pixel(area.AxisY, level), 0);
        typeof(Control).GetMethod(on, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(chart, new object[] { mouse });
    }

    // Clicks the plot at a distance (km), which moves the chart cursor to the nearest sample.
    void ClickPlot(double km)
    {
        AxisScaleView y = chart.ChartAreas[0].AxisY.ScaleView;
        Mouse("OnMouseDown", km, (y.ViewMinimum + y.ViewMaximum) / 2);
    }

    [Fact]
    public void OpenedFileFillsChartParametersAndEvents()
    {
        Open(file);

        Series trace = chart.Series.Single();
        Assert.Equal(Path.GetFileName(file), trace.Name);
        Assert.Equal(Path.GetFileName(file), chart.Titles[0].Text);
        Assert.Equal(400, trace.Points.Count);
        Assert.Equal(2.0, trace.Points[80].XValue, 6);
        Assert.Equal(-5.8, trace.Points[80].YValues[0], 6);
        var sor = new SOR.SORAPI();
        sor.load_rawdata(sor.load(file));
        Assert.Equal(new[] { Path.GetFileName(file), "10", "100", "1550", "30", "1.4682", (sor.end_to_end_end() - sor.end_to_end_start()).ToString("F3"), "2.8" }, Column(Find<SourceGrid.Grid>(form, "grid_parameter"), 1).Skip(1));
        SourceGrid.Grid events = form.GetEvent().GetGrid();
        Assert.Equal(new[] { "Event", "Non-reflective", "Reflective", "End" }, Column(events, 2).Take(4));
        Assert.Equal(new[] { "Distance (km)", "2.000", "5.000", "8.000" }, Column(events, 3).Take(4));
        Assert.Equal(Trace().get_timestamp_string(), Find<Label>(form, "scan_time_label").Text);
    }

    [Fact]
    public void MarkersAtTwoSamplesGiveDistanceLossAndRate()
    {
        Open(file);

        ClickPlot(2.0);
        Find<Button>(form, "button_marker_a").PerformClick();
        ClickPlot(5.0);
        Find<Button>(form, "button_marker_b").PerformClick();

        Assert.Equal("A: 2000.00 m  -5.800 dB", Find<TextBox>(form, "textBox_lable_a").Text);
        Assert.Equal("B - A: 3000.00 m  1.200 dB 0.400 dB/Km", Find<TextBox>(form, "textBox_lable_ab").Text);
    }

    // Under the trace, another whose front panel offset (200 m) starts it left of 0: positions before the first sample of
    // the trace on top find no sample, and cursor and marker stay on the samples they had.
    [Fact]
    public void PositionsLeftOfTheTopTraceLeaveCursorAndMarkerOnItsSamples()
    {
        byte[] bytes = File.ReadAllBytes(file);
        // The front panel offset (100 ps) lies 58 bytes into the FxdParams block; 9794 is 200 m at this index.
        BitConverter.GetBytes(9794).CopyTo(bytes, System.Text.Encoding.ASCII.GetString(bytes).LastIndexOf("FxdParams\0") + 58);
        string offset = file + ".sor";
        File.WriteAllBytes(offset, bytes);
        Open(offset);
        File.Delete(offset);
        Open(file);

        ClickPlot(-0.1);
        ClickPlot(2.0);
        Find<Button>(form, "button_marker_a").PerformClick();
        double top = chart.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
        Mouse("OnMouseDown", 2.0, top);
        Mouse("OnMouseMove", -0.1, top);
        Mouse("OnMouseUp", -0.1, top);

        Assert.Equal("A: 2000.00 m  -5.800 dB", Find<TextBox>(form, "textBox_lable_a").Text);
        Assert.Equal(2.0, chart.Series["A"].Points[0].XValue, 6);
    }

    [Fact]
    public void ZoomInHalvesTheViewAroundTheCursorAndResetRestoresIt()
    {
        Open(file);
        AxisScaleView view = chart.ChartAreas[0].AxisX.ScaleView;
        double min = view.ViewMinimum, max = view.ViewMaximum;

        ClickPlot(4.0);
        Find<Button>(form, "button_x_zoom_in").PerformClick();

        Assert.Equal((max - min) / 2, view.ViewMaximum - view.ViewMinimum, 6);
        Assert.Equal(4.0, (view.ViewMinimum + view.ViewMaximum) / 2, 4);

        Find<Button>(form, "button_zoom_reset").PerformClick();

        Assert.Equal(new[] { min, max }, new[] { view.ViewMinimum, view.ViewMaximum });
    }

    [Fact]
    public void SavedTraceOpensWithTheSamePointsAndEvents()
    {
        Open(file);
        string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sor");
        var before = chart.Series.Single().Points.Select(p => (p.XValue, p.YValues[0])).ToList();
        var events = Enumerable.Range(2, 6).Select(c => Column(form.GetEvent().GetGrid(), c)).ToList();

        // Markers add series of their own; the trace saved is still the one shown.
        ClickPlot(3.0);
        Find<Button>(form, "button_marker_a").PerformClick();
        Assert.Empty(Answer(saved, Find<Button>(form, "button_save").PerformClick));
        Find<Button>(form, "button_clear").PerformClick();
        Open(saved);
        File.Delete(saved);

        Assert.Equal(before, chart.Series.Single(s => s.Name == Path.GetFileName(saved)).Points.Select(p => (p.XValue, p.YValues[0])));
        Assert.Equal(events, Enumerable.Range(2, 6).Select(c => Column(form.GetEvent().GetGrid(), c)));
    }
}

// MainForm shows the trace views as MDI children; the one made active (new, chosen in the Window list, or clicked in) takes
// SetData.
public class TraceViewWindowTests
{
    [Fact]
    public void ViewMadeActiveTakesTheData()
    {
        var main = new traceViewer.MainForm();
        main.Show();
        try
        {
            var window = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Window");
            window.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "New trace view").PerformClick();
            Application.DoEvents();
            var views = main.MdiChildren.Cast<TraceViewForm>().ToArray();
            int Traces(int view) => views[view].GetChart().GetChartControl().Series.Count;

            TraceViewForm.SetData(TraceViewTests.Trace(), true, 100);
            Assert.Equal(new[] { 0, 1 }, new[] { Traces(0), Traces(1) });

            window.ShowDropDown();
            window.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.EndsWith("OTDR Trace")).PerformClick();
            Application.DoEvents();
            TraceViewForm.SetData(TraceViewTests.Trace(), false, 100);
            Assert.Equal(new[] { 1, 1 }, new[] { Traces(0), Traces(1) });

            // A click inside a view focuses one of its controls, not the form the view fills.
            main.LayoutMdi(MdiLayout.TileVertical);
            views[1].GetEvent().GetGrid().Focus();
            Application.DoEvents();
            TraceViewForm.SetData(TraceViewTests.Trace(), false, 100);
            Assert.Equal(new[] { 1, 2 }, new[] { Traces(0), Traces(1) });
        }
        finally
        {
            main.Close();
        }
    }
}
