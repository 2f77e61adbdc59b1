/*
 * Runs an Engine around an RftsServer loaded from a one-line cable file and checks what the
 * framework brings back to the otdrc component. The constructor writes the file, starts the engine
 * on a free port and points Uframe at it. It then sets the ui component's service, starts the
 * framework and binds the otdrc component to Received. Received copies each message into a queue
 * before passing it on to the program's callback. Next takes from that queue within five seconds
 * and keeps each buffer, so structs attached to it stay valid.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using otdr_common_control;
using otdr_common_control.Msg;
using otdrc;
using rfts_server;
using Xunit;

public class RftsServerTests : IDisposable
{
    // The otdrc component's callback as the program joins it, keeping a copy of each message.
    class Received : OTDRCcompCallback
    {
        public readonly BlockingCollection<ByteBuffer> Messages = new BlockingCollection<ByteBuffer>();

        public override void Do(int cmd, ByteBuffer data, ucsString svc_name)
        {
            var copy = new ByteBuffer();
            copy.put_buffer(data.get(), data.size());
            Messages.Add(copy);
            base.Do(cmd, data, svc_name);
        }
    }

    readonly string file = Path.GetTempFileName();
    readonly Received received = new Received();
    readonly Engine engine;

    public RftsServerTests()
    {
        // The scan test reads back from this file the line's id 7, its 6 km range as 6000, pulse
        // 10, wave 1550 and 2 s averaging. The node test reads the node's name, id and type. The
        // scan test also reads each event's distance, loss, reflectance and type, in that order.
        File.WriteAllLines(file, new[] {
            "line 7 Test_line 1 2 3 6 10 1550 2 1.4680 0.8 0.20",
            "node 70 CO_Test 0 NT_COT",
            "event 1200 0.15 0 1",
            "event 2500 0.40 -45 2",
            "event 4100 0 -14 0",
        });
        engine = new Engine(new RftsServer(CableLine.Load(file), 0.01));
        Uframe.engine_addr = "127.0.0.1";
        // Start(0) returns the port the engine ended up on, which Uframe needs before
        // Uframe.Start.
        Uframe.engine_port = engine.Start(0);
        // The requests to relay_compservice go to the engine, not to a service another test left ui_comp on.
        ui_comp.SetService(Uframe.GetService("test_ui_service"));
        Assert.Equal(0, Uframe.Start());
        otdrc_comp.SetService(Uframe.GetService("test_otdrc_service"));
        otdrc_comp.regist_do_callback(received);
        new Importer().Run();
    }

    public void Dispose()
    {
        Uframe.Stop();
        engine.Stop();
        File.Delete(file);
    }

    // Each message taken is kept for the test's life: the structs attached to it read it in place.
    readonly List<ByteBuffer> taken = new List<ByteBuffer>();

    ByteBuffer Next()
    {
        Assert.True(received.Messages.TryTake(out ByteBuffer data, 5000));
        taken.Add(data);
        return data;
    }

    static void SelectedScan(int cablelineid)
    {
        var scan = new RftsViewSelectedScan();
        scan.header.cmd = 5124;
        scan.header.len = scan.length();
        scan.cablelineid = cablelineid;
        var data = new ByteBuffer();
        data.put_buffer(scan.get(), scan.size());
        otdrc_comp.Notify(data, "");
    }

    [Fact]
    public void SelectedLineScanCountsDownThenSendsTheLinesTrace()
    {
        SelectedScan(7);

        var remain = new List<int>();
        ByteBuffer data;
        // Takes messages for as long as they carry the remaining-time command. The first other
        // message is left in data and read as the scan result. Next fails the test if the queue
        // stays empty.
        while ((data = Next()) != null && otdrc_struct_module.attach_NmsmHeader(data).cmd == 4362)
            remain.Add(otdrc_struct_module.attach_RftsOtdrRemainTime(data).remain_time);
        // With the line's 2 s averaging, the countdown sends 2 and then 1 before the result.
        Assert.Equal(new[] { 2, 1 }, remain);
        RftsOtdrScanResult result = otdrc_struct_module.attach_RftsOtdrScanResult(data);
        Assert.Equal(4353, result.header.cmd);
        var sor = new SOR.SORAPI();
        Assert.True(sor.load_rawdata(result.data(), result.data_len));
        Assert.Equal(new[] { 6000, 10, 1550, 2 }, new[] { sor.scan_range(), sor.pulse_width(), sor.wave_length(), sor.aver_time() });
        var events = Enumerable.Range(0, sor.event_cnt()).Select(sor.get_event)
            .Select(e => new double[] { Math.Round(e.event_mt), e.loss, e.reflectance, e.eve_type });
        Assert.Equal(new[] { new[] { 1200, 0.15, 0, 1 }, new double[] { 2500, 0.40, -45, 2 }, new double[] { 4100, 0, -14, 0 } }, events);
        // The backscatter before the end of the fibre stands well above the noise after it.
        Assert.True(sor.get_point((int)(5000 / sor.sample_distance())) - sor.get_point((int)(4000 / sor.sample_distance())) > 10000);
    }

    [Fact]
    public void NodeListRequestGetsTheLinesNodesWithItsUuid()
    {
        ByteBuffer reply = GetLineNodeList.SyncRequest(7, 5);

        Assert.False(reply.empty());
        NmsmCmGuiNodeLists nodes = otdrc_struct_module.attach_NmsmCmGuiNodeLists(reply);
        Assert.Equal(new[] { 0x2044, 7, 0, 1 }, new[] { nodes.header.cmd, nodes.session.req.cablelineid, nodes.session.rc, nodes.row });
        Assert.Equal(new object[] { "CO_Test", 70, (int)NmsmCmNodeType.NT_COT }, new object[] { nodes.get(0).name, nodes.get(0).nodeid, nodes.get(0).node_type });
    }
}
