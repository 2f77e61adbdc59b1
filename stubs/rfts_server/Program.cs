// Stand-in for the RFTS server and the Uframe engine, one console program: it listens on the loopback
// address at the engine port of the program's settings, routes the framework's frames between the
// components by service name, and answers as the RFTS server the messages that no component took (the
// engine's default route), from the cable lines of its data file.
//   rfts_server.exe [--config traceViewer.exe.config] [--data lines.txt] [--seconds-scale 1]
// --config is the program's config file (by default the copy beside this program), --data the cable
// lines, --seconds-scale the length of a second of averaging time (0.1 runs the scans ten times faster).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace rfts_server {

public static class Program {
  static void Main(string[] args) {
    string here = AppDomain.CurrentDomain.BaseDirectory;
    var options = new Dictionary<string, string> {
      { "--config", Path.Combine(here, "traceViewer.exe.config") },
      { "--data", Path.Combine(here, "lines.txt") },
      { "--seconds-scale", "1" },
    };
    for (int i = 0; i + 1 < args.Length; i += 2) options[args[i]] = args[i + 1];
    var lines = CableLine.Load(options["--data"]);
    Log(lines.Count + " cable lines from " + options["--data"]);
    var server = new RftsServer(lines, double.Parse(options["--seconds-scale"], CultureInfo.InvariantCulture));
    new Engine(server).Start(EnginePort(options["--config"]));
    Thread.Sleep(Timeout.Infinite);
  }

  // The engine_port of the program's settings (applicationSettings/traceViewer.Properties.Settings).
  static int EnginePort(string config) {
    return int.Parse(XDocument.Load(config).Descendants("setting")
      .First(s => (string)s.Attribute("name") == "engine_port").Element("value").Value);
  }

  public static void Log(string text) {
    Console.WriteLine("{0:HH:mm:ss.fff} {1}", DateTime.Now, text);
  }
}

}
