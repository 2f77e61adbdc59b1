// The trace of a scan of the RFTS server stand-in: a .sor file made with SOR.SORAPI from the scan's
// parameters and the events of the line's fibre (backscatter slope, loss steps, reflections, end of
// fibre falling to the noise floor), with a KeyEvents entry for each event in range.
using System;
using System.Linq;

namespace rfts_server {

public static class Trace {
  const int Points = 16000;
  const double C = 299792458, Saturation = 15;  // m/s; the receiver's top, dB above the backscatter at 0

  public static byte[] Build(CableLine line) {
    double range = line.RangeKm * 1000.0, spacing = range / Points;
    double slope = line.Slope * Math.Pow((double)line.SlopeWave / line.Wave, 4);  // Rayleigh scattering, dB/km
    double pulse = line.Pulse * 1e-9 * C / line.Index / 2;                          // the pulse's length in the fibre, m
    int shots = (int)(line.AvgSeconds / (2 * range * line.Index / C));             // one per round trip of the range
    double backscatter = -80 + 10 * Math.Log10(line.Pulse);                         // the backscatter coefficient, dB
    double floor = -(10 + 5 * Math.Log10(line.Pulse) + 2.5 * Math.Log10(shots));    // the noise floor, dB
    var events = line.Events.Where(e => e.Distance <= range).OrderBy(e => e.Distance).ToList();

    var sor = new SOR.SORAPI();
    sor.IOR(line.Index);
    sor.set_timestamp((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
    sor.sample_distance(spacing);
    sor.scan_range((int)range);
    sor.wave_length(line.Wave);
    sor.pulse_width(line.Pulse);
    sor.aver_cnt(shots);
    sor.aver_time(line.AvgSeconds);
    sor.put_extra_info("cablelinename", line.Name);
    var random = new Random();
    for (int i = 0; i < Points; i++) {
      double x = i * spacing, level = -slope * x / 1000, peak = double.NegativeInfinity;
      foreach (FibreEvent e in events) {
        if (x < e.Distance) break;
        if (e.Type != 1 && x < e.Distance + pulse)
          peak = Math.Max(peak, e.Type == 3 ? Saturation : level + 5 * Math.Log10(1 + Math.Pow(10, (e.Reflectance - backscatter) / 10)));
        level = e.Type == 0 ? double.NegativeInfinity : level - e.Loss;
      }
      double gauss = Math.Sqrt(-2 * Math.Log(1 - random.NextDouble())) * Math.Cos(2 * Math.PI * random.NextDouble());
      double power = Math.Pow(10, Math.Min(Saturation, Math.Max(level, peak)) / 5) + Math.Pow(10, floor / 5) * Math.Abs(1 + 0.5 * gauss);
      sor.add_point(unchecked((short)(ushort)Math.Min(65535, Math.Max(0, (Saturation - 5 * Math.Log10(power)) * 1000))));
    }
    foreach (FibreEvent e in events)
      sor.add_event(new SOR.EventType { event_mt = e.Distance, start_mt = e.Distance, end_mt = e.Distance + pulse,
        atten_coeff = e.Distance > 0 ? slope : 0, loss = e.Loss, reflectance = e.Reflectance, eve_type = e.Type });
    double end = events.LastOrDefault(e => e.Type == 0)?.Distance ?? range;
    sor.end_to_end_end(end);
    sor.end_to_end_loss(slope * end / 1000 + events.Where(e => e.Distance < end).Sum(e => e.Loss));

    using (ByteBuffer raw = sor.make_rawdata())
      return NativeBuffer.ToBytes(ByteBuffer.getCPtr(raw).Handle);
  }
}

}
