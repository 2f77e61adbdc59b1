// Stand-in for the UTA100 handheld OTDR at the far end of the driver's serial port: it holds the
// measurements stored in its data file (the port name is that file's path) and answers each
// request line "NAME id" with "NAME value" or "ERR why".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

public class UtaDevice {
  // Entry 0 is the device itself (model, hw, fw); entry n is stored measurement n.
  readonly List<Dictionary<string, string>> stored;

  public UtaDevice(string path) {
    stored = File.ReadAllLines(path).Where(l => l.Trim() != "" && !l.StartsWith("#"))
      .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split('=')).ToDictionary(f => f[0], f => f[1]))
      .ToList();
  }

  public string Answer(string request) {
    try {
      string[] words = request.Trim().Split(' ');
      string name = words[0], value;
      int id = int.Parse(words[1]);
      var m = stored[id];
      if (name == "LIST")
        value = string.Join(" ", stored.Skip(1).Select(s => s["time"]));
      else if (name == "RAW")
        value = string.Join(" ", Raw(m));
      else if (name == "DELETE" && id > 0) {
        stored.RemoveAt(id);
        value = "0";
      } else if (!m.TryGetValue(name.ToLowerInvariant(), out value))
        throw new KeyNotFoundException(name + " not stored");
      return name + " " + value + "\n";
    } catch (Exception e) {
      return "ERR " + e.Message + "\n";
    }
  }

  // Samples are the power in 0.001 dB: level - slope * i, less the loss of each event from its
  // start on, and the noise level from the end event ('E', the last) on.
  static IEnumerable<ushort> Raw(Dictionary<string, string> m) {
    double level = Number(m["level"]), slope = Number(m["slope"]), noise = Number(m["noise"]);
    var events = m["events"].Split(',').Select(e => e.Split(':')).ToList();
    for (int i = 0, n = int.Parse(m["samples"]); i < n; i++) {
      double v = level - slope * i;
      foreach (var e in events)
        if (i >= int.Parse(e[1])) v = e[0] == "E" ? noise : v - int.Parse(e[4]);
      yield return (ushort)Math.Round(v);
    }
  }

  public static double Number(string s) {
    return double.Parse(s, CultureInfo.InvariantCulture);
  }
}
