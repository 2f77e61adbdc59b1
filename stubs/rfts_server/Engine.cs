// Stand-in for the Uframe engine: accepts the components' connections on the loopback address, binds each
// service a connection registers to it, hands each message to the connection of its target service, and
// gives the messages for no registered service ("" and the server's services) to the RFTS server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace rfts_server {

public class Engine {
  readonly RftsServer server;
  readonly Dictionary<string, Stream> services = new Dictionary<string, Stream>();
  TcpListener listener;

  public Engine(RftsServer server) {
    this.server = server;
    server.Send = Send;
  }

  // Listens on port (0: any free one) and gives the port.
  public int Start(int port) {
    listener = new TcpListener(IPAddress.Loopback, port);
    listener.Start();
    port = ((IPEndPoint)listener.LocalEndpoint).Port;
    new Thread(Accept) { IsBackground = true, Name = "engine-accept" }.Start();
    Program.Log("engine listening on " + listener.LocalEndpoint);
    return port;
  }

  public void Stop() {
    listener.Stop();
  }

  void Accept() {
    try {
      while (true) new Thread(Serve) { IsBackground = true, Name = "engine-conn" }.Start(listener.AcceptTcpClient());
    } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
    }
  }

  void Serve(object o) {
    var client = (TcpClient)o;
    Stream stream = client.GetStream();
    string peer = client.Client.RemoteEndPoint.ToString();
    Program.Log("connected " + peer);
    try {
      for (Frame f; (f = Frame.Read(stream)) != null; ) {
        if (f.Kind == Frame.Register) {
          lock (services) services[f.Service] = stream;
          Program.Log("registered '" + f.Service + "' of " + f.From + " at " + peer);
          continue;
        }
        bool forwarded = Deliver(f);
        Program.Log("taken " + Frame.Command(f.Data) + " (" + f.Data.Length + " bytes) from '" + f.From + "' to '"
          + f.Service + "'" + (forwarded ? ", forwarded" : ""));
        if (!forwarded) server.Handle(f);
      }
    } catch (Exception e) {
      Program.Log("connection " + peer + ": " + e.Message);
    }
    lock (services)
      foreach (string name in services.Where(s => s.Value == stream).Select(s => s.Key).ToList()) services.Remove(name);
    client.Close();
    Program.Log("closed " + peer);
  }

  void Send(string service, byte[] data) {
    string what = Frame.Command(data) + " (" + data.Length + " bytes) to '" + service + "'";
    Program.Log((Deliver(new Frame { Kind = Frame.Message, Service = service, From = RftsServer.Service, Data = data })
      ? "sent " : "no such service: dropped ") + what);
  }

  // Writes f to the connection that registered its service; false when none did.
  bool Deliver(Frame f) {
    Stream target;
    lock (services) services.TryGetValue(f.Service, out target);
    if (target == null) return false;
    try {
      f.Write(target);
    } catch (Exception e) {
      Program.Log("to '" + f.Service + "': " + e.Message);
    }
    return true;
  }
}

}
