using System;
using System.IO;
using Xunit;

public class UtaTests
{
    static UsbUta100Api Open(string port)
    {
        return new UsbUta100Api(cs_uta_driver.get_logger(), cs_uta_driver.get_interface(new serial_if(port)));
    }

    [Fact]
    public void OpeningNoSuchPortFails()
    {
        var otdr = Open(Path.Combine(Path.GetTempPath(), "no_such_uta_port"));

        Assert.NotEqual(0, otdr.Initilization());
        Assert.False(otdr.good());
    }

    [Fact]
    public void ValueTheDeviceDoesNotHoldThrows()
    {
        string port = Path.GetTempFileName();
        File.WriteAllText(port, "model=T\ntime=1 range=12 samples=3 level=9 slope=1 noise=0 events=S:0:0:0:0\n");
        var otdr = Open(port);
        Assert.Equal(0, otdr.Initilization());

        Assert.Equal(12, otdr.GetRange(1));
        Assert.Throws<ApplicationException>(() => otdr.GetFreqHz(1));
        File.Delete(port);
    }
}
