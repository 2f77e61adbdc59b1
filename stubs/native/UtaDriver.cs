// Stand-in for the native UTA100 driver library (cs_uta_driver): serial_if, a port whose name is
// the path (from the program's folder) of the device stand-in's data file; UsbUta100Api, which
// asks the device over the port in request/answer lines and keeps the replies in native lists;
// and the driver's log. Objects are GCHandles; the lists are NativeBuffer blocks of fixed-size
// entries: ushort samples, LIST_ENTRY { int time_; }, EVENT_ENTRY { int ev_start, ev_end,
// distance, loss; char cType; } (20 bytes).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

enum UtaCmd { LIST, RAW, EVENTS, WAVELENGTH, PULSE, RANGE, AVERAGE, IOR, FREQ, DISTANCE, LOSS, ATTEN, MODEL, HW, FW, DELETE }

class UtaPort {
  public readonly string Name;
  public UtaDevice Device;
  public Action<string, uint> Read;

  public UtaPort(string name) {
    Name = name;
  }

  public int Initialize() {
    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name);
    if (!File.Exists(path)) {
      cs_uta_driverPINVOKE.write_log("port " + Name + " not found");
      return -1;
    }
    try {
      Device = new UtaDevice(path);
    } catch (Exception) {
      cs_uta_driverPINVOKE.write_log("no device answers on port " + Name);
      return -1;
    }
    return 0;
  }

  public void Write(string data) {
    var device = Device;
    if (device == null || Read == null) return;
    string answer = device.Answer(data);
    Read(answer, (uint)answer.Length);
  }
}

class UtaDriver {
  public const int EventSize = 20;
  readonly TextWriter log;
  readonly UtaPort port;
  readonly StringBuilder received = new StringBuilder();
  public readonly IntPtr Raw = NativeBuffer.New(), Events = NativeBuffer.New(), Files = NativeBuffer.New();
  bool initialized;

  public UtaDriver(TextWriter log, UtaPort port) {
    this.log = log;
    this.port = port;
    port.Read = ReadComplete;
  }

  public static void Log(TextWriter w, int level, string text) {
    w.WriteLine("{0:HH:mm:ss.fff} [{1}] uta: {2}", DateTime.Now, level, text);
  }

  public void Dump(int level, string buff, int nLen) {
    Log(log, level, buff.Substring(0, nLen));
  }

  public void ReadComplete(string data, uint len) {
    received.Append(data, 0, (int)len);
  }

  public void ClearBuffer() {
    received.Clear();
  }

  public bool Good() {
    return initialized && port.Device != null;
  }

  public int Initilization() {
    initialized = false;
    if (port.Device == null && port.Initialize() != 0) return -1;
    try {
      Log(log, 2, Ask(UtaCmd.MODEL, 0) + " on port " + port.Name);
      initialized = true;
      return 0;
    } catch (ApplicationException) {
      return -1;
    }
  }

  public void Close() {
    port.Device = null;
    initialized = false;
  }

  public static string CmdString(UtaCmd cmd) {
    return Enum.IsDefined(typeof(UtaCmd), cmd) ? cmd.ToString() : "UNKNOWN";
  }

  // Sends "NAME id" and returns the value of the answer "NAME value"; throws on any other answer.
  public string Ask(UtaCmd cmd, int id) {
    string name = CmdString(cmd);
    ClearBuffer();
    port.Write(name + " " + id + "\n");
    string answer = received.ToString();
    if (answer.EndsWith("\n") && answer.StartsWith(name + " "))
      return answer.Substring(name.Length + 1, answer.Length - name.Length - 2);
    string error = name + " " + id + ": " + (answer == "" ? "no answer on port " + port.Name : answer.TrimEnd('\n'));
    Dump(4, error, error.Length);
    throw new ApplicationException(error);
  }

  public int Request(IntPtr list, int size, UtaCmd cmd, int id, Action<byte[], string> put) {
    string[] items = Ask(cmd, id).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
    byte[] bytes = new byte[items.Length * size], entry = new byte[size];
    for (int i = 0; i < items.Length; i++) {
      put(entry, items[i]);
      entry.CopyTo(bytes, i * size);
    }
    NativeBuffer.Clear(list);
    NativeBuffer.Append(list, bytes, bytes.Length);
    return items.Length;
  }

  public void Delete() {
    NativeBuffer.Delete(Raw);
    NativeBuffer.Delete(Events);
    NativeBuffer.Delete(Files);
  }
}

public class cs_uta_driverPINVOKE {
  public class SWIGPendingException : PendingExceptionSlot<cs_uta_driverPINVOKE> { }

  static readonly TextWriter Logger = Console.Error;
  static readonly IntPtr logger = SorObject.New(Logger);

  static UtaDriver Api(HandleRef h) { return SorObject.Of<UtaDriver>(h); }
  static UtaPort Port(HandleRef h) { return SorObject.Of<UtaPort>(h); }

  // The *Base calls throw nothing: a failure (logged by Ask) answers failed.
  static T Quiet<T>(Func<T> call, T failed) {
    try {
      return call();
    } catch (Exception) {
      return failed;
    }
  }

  static int Int(HandleRef self, UtaCmd cmd, int id) { return SWIGPendingException.Run(() => int.Parse(Api(self).Ask(cmd, id))); }
  static double Real(HandleRef self, UtaCmd cmd, int id) { return SWIGPendingException.Run(() => UtaDevice.Number(Api(self).Ask(cmd, id))); }
  static string Text(HandleRef self, UtaCmd cmd) { return SWIGPendingException.Run(() => Api(self).Ask(cmd, 0)); }
  static IntPtr Item(HandleRef list, int index, int size) { return NativeBuffer.Data(list.Handle) + index * size; }
  static void PutInt(byte[] entry, int at, string value) { BitConverter.GetBytes(int.Parse(value)).CopyTo(entry, at); }

  public static void write_log(string log) { UtaDriver.Log(Logger, 2, log); }
  public static IntPtr get_logger() { return logger; }
  public static IntPtr get_interface(HandleRef port) { return port.Handle; }

  public static IntPtr new_serial_if(string com_name) { return SorObject.New(new UtaPort(com_name)); }
  public static void delete_serial_if(HandleRef self) { SorObject.Delete(self); }
  public static int serial_if_initialize(HandleRef self) { return Port(self).Initialize(); }
  public static void serial_if_close(HandleRef self) { Port(self).Device = null; }
  public static void serial_if_write(HandleRef self, string data, uint size) { Port(self).Write(data.Substring(0, (int)size)); }
  public static bool serial_if_is_open(HandleRef self) { return Port(self).Device != null; }

  public static void serial_if_read_complete(HandleRef self, HandleRef func) {
    if (func.Handle == IntPtr.Zero) SWIGPendingException.Set(new ArgumentNullException("func"));
    else Port(self).Read = SorObject.Of<Action<string, uint>>(func);
  }

  public static IntPtr new_UsbUta100Api(HandleRef l, HandleRef if_) {
    if (l.Handle == IntPtr.Zero || if_.Handle == IntPtr.Zero) {
      SWIGPendingException.Set(new ArgumentNullException(l.Handle == IntPtr.Zero ? "l" : "if_"));
      return IntPtr.Zero;
    }
    return SorObject.New(new UtaDriver(SorObject.Of<TextWriter>(l), Port(if_)));
  }

  public static void delete_UsbUta100Api(HandleRef self) {
    Api(self).Delete();
    SorObject.Delete(self);
  }

  public static void UsbUta100Api_DumpPacketBase(HandleRef self, int level, string buff, int nLen) { Api(self).Dump(level, buff, nLen); }
  public static void UsbUta100Api_DumpPacket(HandleRef self, string buff, int nLen) { Api(self).Dump(0, buff, nLen); }
  public static void UsbUta100Api_ErrorPacket(HandleRef self, string buff, int nLen) { Api(self).Dump(4, buff, nLen); }
  public static string UsbUta100Api_GetCmdString(HandleRef self, int cmd) { return UtaDriver.CmdString((UtaCmd)cmd); }
  public static bool UsbUta100Api_good(HandleRef self) { return Api(self).Good(); }
  public static int UsbUta100Api_Initilization(HandleRef self) { return Api(self).Initilization(); }
  public static void UsbUta100Api_Close(HandleRef self) { Api(self).Close(); }
  public static void UsbUta100Api_read_complete(HandleRef self, string data, uint len) { Api(self).ReadComplete(data, len); }
  public static void UsbUta100Api_clear_buffer(HandleRef self) { Api(self).ClearBuffer(); }

  public static int UsbUta100Api_GetStatusBase(HandleRef self, int cmd, int id) { return Quiet(() => int.Parse(Api(self).Ask((UtaCmd)cmd, id)), -1); }
  public static string UsbUta100Api_GetSzStatusBase(HandleRef self, int cmd, int id) { return Quiet(() => Api(self).Ask((UtaCmd)cmd, id), ""); }
  public static int UsbUta100Api_GetOperBase(HandleRef self, int cmd, int id) { return UsbUta100Api_GetStatusBase(self, cmd, id); }
  public static int UsbUta100Api_GetWaveLength(HandleRef self, int id) { return Int(self, UtaCmd.WAVELENGTH, id); }
  public static int UsbUta100Api_GetPulseWidth(HandleRef self, int id) { return Int(self, UtaCmd.PULSE, id); }
  public static int UsbUta100Api_GetRange(HandleRef self, int id) { return Int(self, UtaCmd.RANGE, id); }
  public static int UsbUta100Api_GetAverage(HandleRef self, int id) { return Int(self, UtaCmd.AVERAGE, id); }
  public static double UsbUta100Api_GetIOR(HandleRef self, int id) { return Real(self, UtaCmd.IOR, id); }
  public static int UsbUta100Api_GetFreqHz(HandleRef self, int id) { return Int(self, UtaCmd.FREQ, id); }
  public static int UsbUta100Api_GetTotalDistance(HandleRef self, int id) { return Int(self, UtaCmd.DISTANCE, id); }
  public static double UsbUta100Api_GetTotalLoss(HandleRef self, int id) { return Real(self, UtaCmd.LOSS, id); }
  public static double UsbUta100Api_GetAtten(HandleRef self, int id) { return Real(self, UtaCmd.ATTEN, id); }
  public static string UsbUta100Api_GetModelName(HandleRef self) { return Text(self, UtaCmd.MODEL); }
  public static string UsbUta100Api_GetHWVersion(HandleRef self) { return Text(self, UtaCmd.HW); }
  public static string UsbUta100Api_GetFWVersion(HandleRef self) { return Text(self, UtaCmd.FW); }
  public static int UsbUta100Api_DeleteData(HandleRef self, int id) { return Int(self, UtaCmd.DELETE, id); }

  public static int UsbUta100Api_request_list_data(HandleRef self) {
    UtaDriver api = Api(self);
    return SWIGPendingException.Run(() => api.Request(api.Files, 4, UtaCmd.LIST, 0, (e, s) => PutInt(e, 0, s)));
  }

  public static int UsbUta100Api_request_raw_data(HandleRef self, int id) {
    UtaDriver api = Api(self);
    return SWIGPendingException.Run(() => api.Request(api.Raw, 2, UtaCmd.RAW, id, (e, s) => BitConverter.GetBytes(ushort.Parse(s)).CopyTo(e, 0)));
  }

  // An event travels as type:ev_start:ev_end:distance:loss.
  public static int UsbUta100Api_request_event_data(HandleRef self, int id) {
    UtaDriver api = Api(self);
    return SWIGPendingException.Run(() => api.Request(api.Events, UtaDriver.EventSize, UtaCmd.EVENTS, id, (e, s) => {
      string[] f = s.Split(':');
      for (int i = 0; i < 4; i++) PutInt(e, 4 * i, f[i + 1]);
      e[16] = (byte)f[0][0];
    }));
  }

  public static IntPtr UsbUta100Api_GetRawData(HandleRef self) { return Api(self).Raw; }
  public static IntPtr UsbUta100Api_GetEventData(HandleRef self) { return Api(self).Events; }
  public static IntPtr UsbUta100Api_GetListData(HandleRef self) { return Api(self).Files; }

  public static void delete_UTA100_RAWDATA_LIST(HandleRef self) { NativeBuffer.Delete(self.Handle); }
  public static uint UTA100_RAWDATA_LIST_size(HandleRef self) { return (uint)NativeBuffer.Length(self.Handle) / 2; }
  public static ushort UTA100_RAWDATA_LIST_getitem(HandleRef self, int index) { return (ushort)Marshal.ReadInt16(Item(self, index, 2)); }
  public static void delete_UTA100_EVENT_LIST(HandleRef self) { NativeBuffer.Delete(self.Handle); }
  public static uint UTA100_EVENT_LIST_size(HandleRef self) { return (uint)NativeBuffer.Length(self.Handle) / UtaDriver.EventSize; }
  public static IntPtr UTA100_EVENT_LIST_getitem(HandleRef self, int index) { return Item(self, index, UtaDriver.EventSize); }
  public static void delete_UTA100_FILE_LIST(HandleRef self) { NativeBuffer.Delete(self.Handle); }
  public static uint UTA100_FILE_LIST_size(HandleRef self) { return (uint)NativeBuffer.Length(self.Handle) / 4; }
  public static IntPtr UTA100_FILE_LIST_getitem(HandleRef self, int index) { return Item(self, index, 4); }

  public static void delete_EVENT_ENTRY(HandleRef self) { Marshal.FreeHGlobal(self.Handle); }
  public static int EVENT_ENTRY_ev_start_get(HandleRef self) { return Marshal.ReadInt32(self.Handle, 0); }
  public static int EVENT_ENTRY_ev_end_get(HandleRef self) { return Marshal.ReadInt32(self.Handle, 4); }
  public static int EVENT_ENTRY_distance_get(HandleRef self) { return Marshal.ReadInt32(self.Handle, 8); }
  public static int EVENT_ENTRY_loss_get(HandleRef self) { return Marshal.ReadInt32(self.Handle, 12); }
  public static char EVENT_ENTRY_cType_get(HandleRef self) { return (char)Marshal.ReadByte(self.Handle, 16); }
  public static void delete_LIST_ENTRY(HandleRef self) { Marshal.FreeHGlobal(self.Handle); }
  public static int LIST_ENTRY_time__get(HandleRef self) { return Marshal.ReadInt32(self.Handle, 0); }
}
