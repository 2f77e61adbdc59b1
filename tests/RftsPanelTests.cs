/*
 * Drives the RFTS window's panels the way the framework would. Messages are built as otdrc structs
 * and passed to ui_comp.Notify with the otdrc component's service, so OTDRCcompCallback hands them
 * to the panels. The tests then read the grids, graph and progress bar. They click grid rows by
 * raising OnMouseDown through reflection and answer file dialogs through TraceViewTests.Answer.
 * The last test starts the framework against a local TcpListener that plays the engine, and reads
 * the frames the panels send.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using otdr_control;
using otdrc;
using rfts_server;
using Xunit;

// The RFTS window's six panels fed with messages through the otdrc component's OTDRCcompCallback.
public class RftsPanelTests : IDisposable
{
    const string Service = "test_rfts_panels";
    /// <summary>
    /// The form is shown in the constructor, so its controls exist before any message arrives.
    /// Dispose removes it, so each test's instance starts with a fresh window.
    /// </summary>
    readonly traceViewer.RftsForm form = new traceViewer.RftsForm();
    readonly OTDRCcompCallback callback = new OTDRCcompCallback();

    public RftsPanelTests()
    {
        form.Show();
        otdrc_comp.SetService(Uframe.GetService(Service));
        otdrc_comp.regist_do_callback(callback);
    }

    public void Dispose()
    {
        form.Dispose();
    }

    // The message as the framework hands it to the otdrc component's callback.
    static void Deliver(IntPtr message, uint size)
    {
        var data = new ByteBuffer();
        data.put_buffer(message, size);
        ui_comp.Notify(data, Service);
    }

    /// <summary>
    /// Sends a header-only message: len is the header's own length, so only the command and the
    /// RFTS id reach the panels.
    /// </summary>
    static void Command(int cmd, int rfts_id)
    {
        var header = new NmsmHeader { cmd = cmd, rfts_id = rfts_id };
        header.len = header.length();
        Deliver(header.get(), header.size());
    }

    T Find<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    static string[] Column(SourceGrid.Grid grid, int col)
    {
        // Skips row 0, the header row, and reads rows 1 to RowsCount - 1. A missing cell gives
        // null, as the third value in the cable info check shows.
        return Enumerable.Range(1, grid.RowsCount - 1).Select(r => grid[r, col]?.ToString()).ToArray();
    }

    // A left click on the grid's row, in column 1 (the grid's rows are its font's height and 6 high).
    static void Click(SourceGrid.Grid grid, int row)
    {
        // Row 2 with a 13-pixel font gives y = 2 × 19 + 4 = 42, four pixels into that row. x lies
        // four pixels past column 0's width, which puts it in column 1.
        int y = row * (grid.Font.Height + 6) + 4;
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, grid.Columns[0].Width + 4, y, 0) });
    }

    void ReceiveCableList()
    {
        // Line_B gets non-zero port, range, wave and averaging values, so the parameter grid's row
        // order can be checked once that line is selected.
        var list = new RftsViewCableList { cnt = 2 };
        list.header.cmd = 5131;
        list.header.len = list.length();
        list.get(0).line_desc.cablelineid = 11;
        list.get(0).line_desc.name = "Line_A";
        list.get(1).line_desc.cablelineid = 12;
        list.get(1).line_desc.name = "Line_B";
        list.get(1).osu_param.osu_port_no = 4;
        list.get(1).otdr_param.scan_range = 60;
        list.get(1).otdr_param.wave_length = 1625;
        list.get(1).otdr_param.avg_seconds = 30;
        Deliver(list.get(), list.size());
    }

    [Fact]
    public void CableListFillsTheGridAndASelectedLineShowsItsParameters()
    {
        ReceiveCableList();
        var lines = Find<SourceGrid.Grid>("cable_line_grid");
        Assert.Equal(new[] { "11", "12" }, Column(lines, 1));
        Assert.Equal(new[] { "Line_A", "Line_B" }, Column(lines, 2));

        // Row 2 is the second line, Line_B, because row 1 follows the header.
        Click(lines, 2);

        // Line_B's parameters in grid order. Fields left unset read back as "0", and the third row
        // has no cell value.
        Assert.Equal(new[] { "0", "4", null, "60", "0", "1625", "30", "0", "0" }, Column(Find<SourceGrid.Grid>("cable_info_grid"), 1));
    }

    // A scan result carrying a built trace; gives the trace's .sor bytes.
    static byte[] DeliverScanResult()
    {
        // A 6 km trace with one event at 1200 m (0.15 dB loss) and one at 4100 m (-14
        // reflectance). The info and event grid checks read these values back.
        byte[] sor = Trace.Build(new CableLine { Name = "T", RangeKm = 6, Pulse = 10, Wave = 1550, SlopeWave = 1550, AvgSeconds = 2,
            Index = 1.468, Slope = 0.2, Events = {
                new FibreEvent { Distance = 1200, Loss = 0.15, Type = 1 },
                new FibreEvent { Distance = 4100, Reflectance = -14, Type = 0 } } });
        var result = new RftsOtdrScanResult { data_len = sor.Length };
        Marshal.Copy(sor, 0, result.data(), sor.Length);
        result.header.cmd = 4353;
        result.header.len = result.length();
        Deliver(result.get(), result.size());
        return sor;
    }

    // The .sor bytes the graph holds.
    static byte[] Shown() => SorTests.Bytes(OTDRC.Instance.graph_ctl_.data_);

    [Fact]
    public void ScanResultFillsGraphInfoAndEvents()
    {
        byte[] sor = DeliverScanResult();

        Assert.Equal(sor, Shown());
        var info = Find<SourceGrid.Grid>("info_grid");
        // Wave, pulse and range fill the first three rows, with 6 km shown as 6.000. The eighth
        // row holds the 2 s averaging time.
        Assert.Equal(new[] { "1550", "10", "6.000" }, Column(info, 1).Take(3));
        Assert.Equal("2", Column(info, 1)[7]);
        var events = Find<SourceGrid.Grid>("event_grid");
        Assert.Equal(new[] { "1.200", "4.100" }, Column(events, 3).Take(2));
    }

    [Fact]
    public void ASelectedEventDrawsItsGuideLines()
    {
        DeliverScanResult();
        var events = Find<EventInfoControl>("eventInfoControl");

        Click(Find<SourceGrid.Grid>("event_grid"), 2);

        Assert.NotNull(events.start_guide_line);
        Assert.NotNull(events.end_guide_line);
    }

    [Fact]
    public void SaveWritesTheShownTraceAndOpenShowsItAgain()
    {
        byte[] sor = DeliverScanResult();
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sor");

        // Answer types the path into the save dialog and returns any other window it had to close.
        // An empty list therefore means no error box appeared.
        Assert.Empty(TraceViewTests.Answer(file, () => Command(define_module.CMD_REQ_FILE_SAVE, 1)));
        Assert.Equal(sor, File.ReadAllBytes(file));
        Command(5132, 1); // graph clear
        Assert.Equal(0u, OTDRC.Instance.graph_ctl_.data_.getLength());
        Assert.Empty(TraceViewTests.Answer(file, () => Command(define_module.CMD_REQ_FILE_OPEN, 1)));
        File.Delete(file);

        Assert.Equal(sor, Shown());
    }

    [Fact]
    public void RemainTimeMovesTheProgressBar()
    {
        // With the bar started at 60, a remaining time of 15 must leave it at 60 − 15 = 45.
        OTDRC.Instance.scan_progress_ctl_.Init(60);
        var remain = new RftsOtdrRemainTime { remain_time = 15 };
        remain.header.cmd = 4362;
        remain.header.len = remain.length();

        Deliver(remain.get(), remain.size());

        Assert.Equal(45, Find<ProgressBar>("scan_progressBar").Value);
    }

    [Fact]
    public void ScanCommandsSendThePanelsValues()
    {
        var engine = new TcpListener(IPAddress.Loopback, 0);
        engine.Start();
        // Uframe.Start connects to engine_addr and engine_port, so both are set before it. Port 0
        // let the listener pick a free port.
        Uframe.engine_addr = "127.0.0.1";
        Uframe.engine_port = ((IPEndPoint)engine.LocalEndpoint).Port;
        Assert.Equal(0, Uframe.Start());
        try
        {
            var stream = engine.AcceptTcpClient().GetStream();
            // A message that is never sent fails the test instead of hanging it.
            stream.ReadTimeout = 10000;
            // Each message is kept for the test's life: the structs attached to it read it in place.
            var kept = new System.Collections.Generic.List<ByteBuffer>();
            Func<int, ByteBuffer> sent = cmd =>
            {
                Frame f;
                // Passes over non-message frames and messages with other commands until the wanted
                // command arrives. The read timeout ends the loop if it never does.
                while ((f = Frame.Read(stream)).Kind != Frame.Message || Frame.Command(f.Data) != cmd) { }
                Assert.Equal("", f.Service);
                kept.Add(new ByteBuffer(NativeBuffer.FromBytes(f.Data), true));
                return kept[kept.Count - 1];
            };
            // Each chosen value must be an item of its combo box. The scan-start message must
            // carry every one of them, along with IOR and sensitivity parsed from the text boxes.
            Find<ComboBox>("range_comboBox").SelectedItem = "30";
            Find<ComboBox>("pulse_width_comboBox").SelectedItem = "300";
            Find<ComboBox>("wave_length_comboBox").SelectedItem = "1625";
            Find<ComboBox>("aver_comboBox").SelectedItem = "30";
            Find<TextBox>("ior_textBox").Text = "1.4700";
            Find<TextBox>("sens_textBox").Text = "0.9";

            Command(otdrc.define_module.CMD_REQ_SCAN, 3);

            RftsViewScanStart scan = otdrc_struct_module.attach_RftsViewScanStart(sent(5123));
            Assert.Equal(new[] { 3, 30, 300, 1625, 30 }, new[] { scan.header.rfts_id, scan.otdr.scan_range, scan.otdr.pulse_width,
                scan.otdr.wave_length, scan.otdr.avg_seconds });
            Assert.Equal(new[] { 1.47, 0.9 }, new[] { scan.otdr.IOR, scan.otdr.sensitivity });

            ReceiveCableList();
            Click(Find<SourceGrid.Grid>("cable_line_grid"), 2);
            // With Line_B selected, the cable-list scan command must send that line's id, 12,
            // together with RFTS id 4.
            Command(otdrc.define_module.CMD_REQ_CABLE_LIST, 4);

            RftsViewSelectedScan selected = otdrc_struct_module.attach_RftsViewSelectedScan(sent(5124));
            Assert.Equal(new[] { 4, 12 }, new[] { selected.header.rfts_id, selected.cablelineid });
            GC.KeepAlive(kept);
        }
        finally
        {
            // Runs even when an assertion fails, so the framework does not stay connected into the
            // next test.
            Uframe.Stop();
            engine.Stop();
        }
    }
}
