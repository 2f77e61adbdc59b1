using System;
using System.Runtime.InteropServices;
using Xunit;

public class FrameworkTests
{
    class Recorder : Callback
    {
        public int Cmd;
        public byte[] Data;

        public override void Do(int cmd, ByteBuffer arg1, ucsString svc_name)
        {
            Cmd = cmd;
            Data = new byte[arg1.size()];
            Marshal.Copy(arg1.get(), Data, 0, Data.Length);
        }
    }

    [Fact]
    public void MessageToBoundServiceReachesItsCallback()
    {
        var recorder = new Recorder();
        ui_comp.SetService(Uframe.GetService("test_ui_service"));
        ui_comp.regist_do_callback(recorder);
        var header = new byte[120];
        BitConverter.GetBytes(5121).CopyTo(header, 112);
        var data = new ByteBuffer();
        var pin = GCHandle.Alloc(header, GCHandleType.Pinned);
        data.put_buffer(pin.AddrOfPinnedObject(), (uint)header.Length);
        pin.Free();

        Assert.Equal(0, otdrc_comp.Notify(data, "test_ui_service"));

        Assert.Equal(5121, recorder.Cmd);
        Assert.Equal(header, recorder.Data);
    }

    [Fact]
    public void StartWithNoEngineReturnsNonZero()
    {
        Uframe.engine_addr = "127.0.0.1";
        Uframe.engine_port = 1;
        Assert.NotEqual(0, Uframe.Start());
    }
}
