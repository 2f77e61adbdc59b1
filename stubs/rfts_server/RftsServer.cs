// Stand-in for the RFTS server: answers the messages the engine gives it from its cable lines. The
// requests and replies are the program's own otdrc structs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using otdrc;

namespace rfts_server {

public class RftsServer {
  public const string Service = "rfts_server";
  public Action<string, byte[]> Send;  // to a service, through the engine
  readonly List<CableLine> lines;
  readonly double secondsScale;
  CableLine switched;  // the line the OSU switch is on: the last one scanned by id, the first at start

  public RftsServer(List<CableLine> lines, double secondsScale) {
    this.lines = lines;
    this.secondsScale = secondsScale;
    switched = lines[0];
  }

  public void Handle(Frame f) {
    try {
      using (var data = new ByteBuffer(NativeBuffer.FromBytes(f.Data), true)) Handle(Frame.Command(f.Data), data, f);
    } catch (Exception e) {
      Program.Log("message " + Frame.Command(f.Data) + " from '" + f.From + "' not answered: " + e.Message);
    }
  }

  void Handle(int cmd, ByteBuffer data, Frame f) {
    switch (cmd) {
    case 5130: {
      NmsmHeader req = otdrc_struct_module.attach_NmsmHeader(data);
      var list = new RftsViewCableList { header = req, cnt = lines.Count };
      for (int i = 0; i < lines.Count; i++) lines[i].Fill(list.get(i));
      list.header.cmd = 5131;
      list.header.len = list.length();
      Program.Log("cable list: " + lines.Count + " lines, rfts " + req.rfts_id + ", uuid '" + req.uuid + "'");
      Reply(f.From, list.get(), list.size());
      break;
    }
    case 5123: {
      RftsViewScanStart req = otdrc_struct_module.attach_RftsViewScanStart(data);
      Scan(f.From, req.header, switched.With(req.otdr));
      break;
    }
    case 5124: {
      RftsViewSelectedScan req = otdrc_struct_module.attach_RftsViewSelectedScan(data);
      CableLine line = Find(req.cablelineid);
      if (line == null) {
        var status = new RftsOtdrStatus { header = req.header, szMsg = "unknown cable line " + req.cablelineid };
        status.header.cmd = 4354;
        status.header.len = status.length();
        Program.Log("scan: " + status.szMsg);
        Reply(f.From, status.get(), status.size());
        break;
      }
      switched = line;
      Scan(f.From, req.header, line);
      break;
    }
    case 0x2044: {
      NmsmCmGeneral req = otdrc_struct_module.attach_NmsmCmGeneral(data);
      CableLine line = Find(req.session.req.cablelineid);
      var nodes = new NmsmCmGuiNodeLists { header = req.header, session = req.session };
      nodes.session.rc = line == null ? -1 : 0;
      for (int i = 0; line != null && i < line.Nodes.Count; i++) {
        NmsmCmNodeList n = nodes.get(i);
        n.cablelineid = line.Id;
        n.nodeid = line.Nodes[i].Id;
        n.name = line.Nodes[i].Name;
        n.order_seq = i + 1;
        n.otdrid = line.OtdrId;
        n.distance = line.Nodes[i].Distance;
        n.node_type = line.Nodes[i].Type;
      }
      nodes.row = line == null ? 0 : line.Nodes.Count;
      nodes.header.len = (int)nodes.size();
      Program.Log("node list of line " + req.session.req.cablelineid + ": " + (line == null ? "unknown line" : nodes.row + " nodes")
        + ", uuid '" + req.header.uuid + "'");
      Reply(f.From, nodes.get(), nodes.size());
      break;
    }
    case 4365: {
      RftsOtdrRealTimeReferenceSave req = otdrc_struct_module.attach_RftsOtdrRealTimeReferenceSave(data);
      CableLine line = Find(req.cablelineid);
      if (line != null) {
        line.DistanceRef = req.distance_ref;
        line.DistanceThreshold = req.distance_threshold;
      }
      Program.Log("real-time reference of line " + req.cablelineid + (line == null ? ": unknown line, not recorded" : " recorded")
        + ": distance_ref " + req.distance_ref + ", threshold " + req.distance_threshold);
      break;
    }
    case 4354:
      Program.Log("status for '" + f.Service + "': " + otdrc_struct_module.attach_RftsOtdrStatus(data).szMsg);
      break;
    case define_module.CMD_RES_RECONNECT:
      Program.Log("reconnect reply for '" + f.Service + "': " + otdrc_struct_module.attach_NmsmHeader(data).str());
      break;
    default:
      Program.Log("unknown command " + cmd + " for '" + f.Service + "': not answered");
      break;
    }
  }

  CableLine Find(int id) {
    return lines.Find(l => l.Id == id);
  }

  // Runs the scan on a task: 4362 each second of the averaging time, then 4353 with the trace.
  void Scan(string to, NmsmHeader request, CableLine line) {
    var header = new NmsmHeader(request);
    Program.Log("scan of line " + line.Id + " " + line.Name + ": " + line.RangeKm + " km, " + line.Pulse + " ns, " + line.Wave
      + " nm, " + line.AvgSeconds + " s, index " + line.Index);
    Task.Run(() => {
      try {
        for (int remain = line.AvgSeconds; remain > 0; remain--) {
          var time = new RftsOtdrRemainTime { header = header, otdr_id = line.OtdrId, total_time = line.AvgSeconds, remain_time = remain };
          time.header.cmd = 4362;
          time.header.len = time.length();
          Reply(to, time.get(), time.size());
          Thread.Sleep((int)(1000 * secondsScale));
        }
        byte[] sor = Trace.Build(line);
        var result = new RftsOtdrScanResult { header = header, otdr_id = line.OtdrId, data_len = sor.Length };
        Marshal.Copy(sor, 0, result.data(), sor.Length);
        result.header.cmd = 4353;
        result.header.len = result.length();
        Reply(to, result.get(), result.size());
      } catch (Exception e) {
        Program.Log("scan of line " + line.Id + ": " + e);
      }
    });
  }

  void Reply(string to, IntPtr p, uint size) {
    var bytes = new byte[size];
    Marshal.Copy(p, bytes, 0, bytes.Length);
    Send(to, bytes);
  }
}

}
