// The cable lines of the RFTS server stand-in, read from its data file (lines.txt says the rows).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using otdrc;

namespace rfts_server {

public class FibreEvent {
  public double Distance, Loss, Reflectance;  // m, dB, dB
  public int Type;                             // 0 end of fibre, 1 non-reflective, 2 reflective, 3 clipped
}

public class Node {
  public int Id, Type;
  public string Name;
  public double Distance;  // m
}

public class CableLine {
  public int Id, OsuNo, OsuPort, OtdrId, RangeKm, Pulse, Wave, AvgSeconds, SlopeWave;
  public string Name;
  public double Index, Sensitivity, Slope;  // -, -, dB/km at SlopeWave nm
  public List<Node> Nodes = new List<Node>();
  public List<FibreEvent> Events = new List<FibreEvent>();
  public int DistanceRef, DistanceThreshold;  // the real-time reference saved for it (4365)

  public static List<CableLine> Load(string path) {
    var lines = new List<CableLine>();
    foreach (string row in File.ReadAllLines(path)) {
      string[] f = row.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
      if (f.Length == 0 || f[0].StartsWith("#")) continue;
      Func<int, int> i = k => int.Parse(f[k], CultureInfo.InvariantCulture);
      Func<int, double> d = k => double.Parse(f[k], CultureInfo.InvariantCulture);
      if (f[0] == "line")
        lines.Add(new CableLine { Id = i(1), Name = f[2], OsuNo = i(3), OsuPort = i(4), OtdrId = i(5), RangeKm = i(6),
          Pulse = i(7), Wave = i(8), AvgSeconds = i(9), Index = d(10), Sensitivity = d(11), Slope = d(12), SlopeWave = i(8) });
      else if (f[0] == "node")
        lines.Last().Nodes.Add(new Node { Id = i(1), Name = f[2], Distance = d(3), Type = (int)Enum.Parse(typeof(NmsmCmNodeType), f[4]) });
      else if (f[0] == "event")
        lines.Last().Events.Add(new FibreEvent { Distance = d(1), Loss = d(2), Reflectance = d(3), Type = i(4) });
      else
        throw new InvalidDataException(path + ": unknown row '" + row + "'");
    }
    return lines;
  }

  // The same line scanned with other OTDR parameters (a scan started with its own).
  public CableLine With(RftsBaseOtdrParam p) {
    var line = (CableLine)MemberwiseClone();
    line.RangeKm = p.scan_range;
    line.Pulse = p.pulse_width;
    line.Wave = p.wave_length;
    line.AvgSeconds = p.avg_seconds;
    line.Index = p.IOR;
    line.Sensitivity = p.sensitivity;
    return line;
  }

  public void Fill(RftsBaseCableLine c) {
    c.line_desc.cablelineid = Id;
    c.line_desc.name = Name;
    c.osu_param.osu_no = OsuNo;
    c.osu_param.osu_port_no = OsuPort;
    c.otdr_param.id = OtdrId;
    c.otdr_param.scan_range = RangeKm;
    c.otdr_param.pulse_width = Pulse;
    c.otdr_param.wave_length = Wave;
    c.otdr_param.avg_seconds = AvgSeconds;
    c.otdr_param.IOR = Index;
    c.otdr_param.sensitivity = Sensitivity;
  }
}

}
