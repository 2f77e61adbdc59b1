/*
 * Round-trips the otdrc message structs through a ByteBuffer. Each test fills a struct, copies its
 * memory into a buffer, attaches a struct of the same type to that buffer and reads the fields
 * back. The attached structs read the buffer in place, so the source struct and the buffer are
 * kept alive to the end of each test. The last test checks that a string longer than its field is
 * cut and leaves the next field intact.
 */
using System;
using System.Runtime.InteropServices;
using otdrc;
using Xunit;

public class OtdrcStructTests
{
    [Fact]
    public void CableListReadBackFromItsBufferHasTheSameFields()
    {
        var list = new RftsViewCableList();
        list.header.cmd = 5131;
        list.header.uuid = "3f2504e04f8911d39a0c0305e82c3301";
        // len is set before the copy, so the header carries the struct's full length and the
        // read-back can be compared with it.
        list.header.len = list.length();
        list.cnt = 3;
        for (int i = 0; i < 3; i++)
        {
            RftsBaseCableLine line = list.get(i);
            line.line_desc.cablelineid = 10 + i;
            line.line_desc.name = "line " + i;
            line.osu_param.osu_no = 2;
            line.osu_param.osu_port_no = i + 1;
            line.otdr_param.scan_range = 30;
            line.otdr_param.pulse_width = 100 * (i + 1);
            line.otdr_param.wave_length = 1550;
            line.otdr_param.avg_seconds = 15;
            line.otdr_param.IOR = 1.4682;
            line.otdr_param.sensitivity = 0.8 + i;
        }
        var buffer = new ByteBuffer();
        buffer.put_buffer(list.get(), list.size());

        RftsViewCableList got = otdrc_struct_module.attach_RftsViewCableList(buffer);

        Assert.Equal(5131, got.header.cmd);
        Assert.Equal("3f2504e04f8911d39a0c0305e82c3301", got.header.uuid);
        Assert.Equal(list.length(), got.header.len);
        Assert.Equal(3, got.cnt);
        for (int i = 0; i < 3; i++)
        {
            RftsBaseCableLine line = got.get(i);
            Assert.Equal(10 + i, line.line_desc.cablelineid);
            Assert.Equal("line " + i, line.line_desc.name);
            Assert.Equal(2, line.osu_param.osu_no);
            Assert.Equal(i + 1, line.osu_param.osu_port_no);
            Assert.Equal(30, line.otdr_param.scan_range);
            Assert.Equal(100 * (i + 1), line.otdr_param.pulse_width);
            Assert.Equal(1550, line.otdr_param.wave_length);
            Assert.Equal(15, line.otdr_param.avg_seconds);
            Assert.Equal(1.4682, line.otdr_param.IOR);
            Assert.Equal(0.8 + i, line.otdr_param.sensitivity);
        }
        Assert.Contains("name=line 2", got.str());
        Assert.Contains("cmd=5131", got.str());
        GC.KeepAlive(list);
        GC.KeepAlive(buffer);
    }

    [Fact]
    public void ScanResultCarriesItsSorBytes()
    {
        var sor = new byte[5000];
        // A fixed seed gives the same 5000 bytes on every run.
        new Random(7).NextBytes(sor);
        var result = new RftsOtdrScanResult();
        result.header.cmd = 4353;
        result.otdr_id = 4;
        // data_len is set before data() is written and before length() is taken. The buffer is
        // filled with length() bytes, so that count must cover the sor bytes after the fixed
        // fields for the read-back to match.
        result.data_len = sor.Length;
        Marshal.Copy(sor, 0, result.data(), sor.Length);
        result.header.len = result.length();
        var buffer = new ByteBuffer();
        buffer.put_buffer(result.get(), (uint)result.length());

        RftsOtdrScanResult got = otdrc_struct_module.attach_RftsOtdrScanResult(buffer);

        Assert.Equal(4, got.otdr_id);
        Assert.Equal((int)buffer.size(), got.header.len);
        var back = new byte[got.data_len];
        Marshal.Copy(got.data(), back, 0, back.Length);
        Assert.Equal(sor, back);
        GC.KeepAlive(result);
        GC.KeepAlive(buffer);
    }

    [Fact]
    public void LongStringIsCutAndLeavesTheNextField()
    {
        var header = new NmsmHeader { service_name = "otdr_service" };

        // comp_name keeps 31 of the 50 characters. service_name, set earlier, must still read back
        // unchanged, which shows the cut value does not run into the field next to it.
        header.comp_name = new string('c', 50);

        Assert.Equal(new string('c', 31), header.comp_name);
        Assert.Equal("otdr_service", header.service_name);
    }
}
