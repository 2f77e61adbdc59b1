/*
 * Checks the SOR.SORAPI trace file API. Trace builds a trace with each kind of value set. The
 * first test saves it, loads it into a new instance and compares every value. The second test
 * feeds the raw bytes to the older SORAPI class and checks its view of the same events. Bytes
 * copies a ByteBuffer's contents into a managed array and is also used by other test classes.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

public class SorTests
{
    internal static byte[] Bytes(ByteBuffer buf)
    {
        // size() gives the byte count and get() the start of the native memory, so Marshal.Copy
        // reads exactly the buffer's contents.
        var bytes = new byte[buf.size()];
        Marshal.Copy(buf.get(), bytes, 0, bytes.Length);
        return bytes;
    }

    static SOR.SORAPI Trace()
    {
        var sor = new SOR.SORAPI();
        sor.IOR(1.4682);
        sor.set_timestamp(1700000000);
        sor.sample_distance(2.5);
        sor.scan_range(10000);
        sor.wave_length(1550);
        sor.pulse_width(100);
        sor.aver_cnt(1000);
        sor.aver_time(30);
        // unchecked keeps 60000's 16-bit pattern in a short, giving -5536. The points read back as
        // unsigned, so it returns as 60000.
        foreach (short p in new short[] { 0, 1500, 30000, unchecked((short)60000) }) sor.add_point(p);
        sor.end_to_end_loss(1.234);
        sor.end_to_end_start(0);
        sor.end_to_end_end(5000);
        sor.optical_return_loss(32.1);
        sor.put_extra_info("cablelinename", "line A");
        var splice = new SOR.EventType { event_mt = 1000, start_mt = 990, end_mt = 1010, loss = 0.25, atten_coeff = 0.2, reflectance = -45.5, eve_type = SOR.SORAPI.REF_EVENT, comment = "splice" };
        sor.add_event(splice);
        sor.add_event(new SOR.EventType { event_mt = 5000, eve_type = SOR.SORAPI.END_EVENT });
        sor.add_link(new SOR.LinkParam { landmark_code = "MH", landmark_location = 1000, related_event_number = 1, comment = "node-7" });
        return sor;
    }

    [Fact]
    public void TraceSavedAndLoadedKeepsItsValues()
    {
        var sor = Trace();
        string file = Path.GetTempFileName();
        // make_rawdata builds the bytes that save writes. load reads them back, and load_rawdata
        // parses them into the new instance.
        Assert.True(sor.save(file, sor.make_rawdata()));
        var back = new SOR.SORAPI();
        Assert.True(back.load_rawdata(back.load(file)));
        File.Delete(file);

        Assert.Equal(1.4682, back.IOR());
        Assert.Equal(sor.get_timestamp_string(), back.get_timestamp_string());
        // The third argument is the number of decimal places compared.
        Assert.Equal(2.5, back.sample_distance(), 6);
        Assert.Equal(new[] { 10000, 1550, 100, 1000, 30 }, new[] { back.scan_range(), back.wave_length(), back.pulse_width(), back.aver_cnt(), back.aver_time() });
        Assert.Equal(new ushort[] { 0, 1500, 30000, 60000 }, Enumerable.Range(0, back.sample_cnt()).Select(back.get_point));
        Assert.Equal(1.234, back.end_to_end_loss(), 3);
        Assert.Equal(5000, back.end_to_end_end(), 1);
        Assert.Equal(32.1, back.optical_return_loss(), 3);
        Assert.Equal("line A", back.get_extra_info("cablelinename"));
        Assert.Equal(2, back.event_cnt());
        var e = back.get_event(0);
        Assert.Equal(new[] { 1000.0, 990, 1010 }, new[] { e.event_mt, e.start_mt, e.end_mt }.Select(m => Math.Round(m, 1)));
        Assert.Equal(new[] { 0.25, 0.2, -45.5 }, new[] { e.loss, e.atten_coeff, e.reflectance });
        Assert.Equal(SOR.SORAPI.REF_EVENT, e.eve_type);
        Assert.Equal("splice", e.comment);
        Assert.Equal(SOR.SORAPI.END_EVENT, back.get_event(1).eve_type);
        var link = new SOR.LinkParam();
        // The link is found by the comment it was added with, and its values are filled into the
        // given LinkParam.
        Assert.True(back.find_link("node-7", link));
        Assert.Equal("MH", link.landmark_code);
        Assert.Equal(1000, link.landmark_location, 1);
        Assert.Equal(1, link.related_event_number);
    }

    [Fact]
    public void OlderApiReadsTheWrittenEventsWithCodesAndMarkers()
    {
        var sor = new SORAPI();
        Assert.NotNull(sor.get(Bytes(Trace().make_rawdata())));

        Assert.Equal(2, sor.evnet_cnt());
        Assert.Equal("1F9999", sor.get_event_code(0));
        Assert.Equal("0E9999", sor.get_event_code(1));
        Assert.Equal("LS", sor.get_event_loss_measurement_tech(0));
        // Distance and the two markers come back from the event_mt, start_mt and end_mt set in
        // Trace: 1000, 990 and 1010.
        Assert.Equal(1000, sor.get_event_distance(0), 1);
        Assert.Equal(990, sor.get_event_ML1(0), 1);
        Assert.Equal(1010, sor.get_event_ML4(0), 1);
        Assert.Equal(0.25, sor.get_event_loss(0));
        Assert.Equal(0.2, sor.get_event_atten_coeff(0));
        Assert.Equal(-45.5, sor.get_event_reflectance(0));
        Assert.Equal("splice", sor.get_event_comment(0));
        Assert.Equal((ushort)60000, sor.get_point(3));
    }
}
