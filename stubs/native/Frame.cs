// Stand-in for the Uframe wire format between a component and the engine (the RFTS server
// stand-in speaks it too): a frame is an int32 length, then kind, target service, sender service
// and the message bytes. Kind Register binds the target service to the sending connection.
using System;
using System.IO;
using System.Text;

public class Frame {
  public const byte Message = 0, Register = 1;
  // NmsmHeader: device_type, rfts_id, comp_name[32], service_name[32], uuid[40], cmd, len.
  public const int HeaderCmdOffset = 112, HeaderSize = 120;

  public byte Kind;
  public string Service = "", From = "";
  public byte[] Data = new byte[0];

  public static int Command(byte[] data) {
    return data.Length >= HeaderSize ? BitConverter.ToInt32(data, HeaderCmdOffset) : 0;
  }

  public void Write(Stream stream) {
    var body = new MemoryStream();
    var w = new BinaryWriter(body, Encoding.UTF8);
    w.Write(Kind);
    w.Write(Service);
    w.Write(From);
    w.Write(Data);
    byte[] bytes = body.ToArray();
    lock (stream) {
      stream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
      stream.Write(bytes, 0, bytes.Length);
      stream.Flush();
    }
  }

  /// <summary>Reads one frame; null when the peer has closed.</summary>
  public static Frame Read(Stream stream) {
    byte[] size = ReadExactly(stream, 4);
    if (size == null) return null;
    byte[] body = ReadExactly(stream, BitConverter.ToInt32(size, 0));
    if (body == null) return null;
    var r = new BinaryReader(new MemoryStream(body), Encoding.UTF8);
    var frame = new Frame { Kind = r.ReadByte(), Service = r.ReadString(), From = r.ReadString() };
    frame.Data = r.ReadBytes(body.Length - (int)r.BaseStream.Position);
    return frame;
  }

  static byte[] ReadExactly(Stream stream, int count) {
    byte[] bytes = new byte[count];
    for (int got = 0; got < count; ) {
      int n = stream.Read(bytes, got, count - got);
      if (n <= 0) return null;
      got += n;
    }
    return bytes;
  }
}
