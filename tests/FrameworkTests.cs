/*
 * Sends a bare header from the otdrc component to the service the ui component is bound to. It
 * checks that the ui component's callback gets the header's command and exactly the bytes that
 * went into the buffer. Recorder keeps only the values of the last call.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

// The framework and the panels are process-wide state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FrameworkTests
{
    class Recorder : Callback
    {
        public int Cmd;
        public byte[] Data;

        public override void Do(int cmd, ByteBuffer arg1, ucsString svc_name)
        {
            Cmd = cmd;
            Data = SorTests.Bytes(arg1);
        }
    }

    [Fact]
    public void MessageToBoundServiceReachesItsCallback()
    {
        var recorder = new Recorder();
        ui_comp.SetService(Uframe.GetService("test_ui_service"));
        ui_comp.regist_do_callback(recorder);
        var header = new otdrc.NmsmHeader { cmd = 5121, uuid = "u-1" };
        var data = new ByteBuffer();
        data.put_buffer(header.get(), header.size());

        Assert.Equal(0, otdrc_comp.Notify(data, "test_ui_service"));

        Assert.Equal(5121, recorder.Cmd);
        var sent = new byte[header.size()];
        // The header's own memory is copied out, so the comparison is against the bytes that were
        // sent.
        Marshal.Copy(header.get(), sent, 0, sent.Length);
        Assert.Equal(sent, recorder.Data);
    }
}
