// Stand-in for the native Uframe framework library and its components (ui_comp, otdrc_comp):
// a TCP client of the engine, local delivery between services bound in this process, a receive
// thread that calls each component's Callback, and a level-filtered log.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

public class Component {
  public string Service;
  public IntPtr Callback;

  public int SetService(HandleRef service) {
    Service = Marshal.PtrToStringUni(service.Handle);
    UframePINVOKE.Register(Service);
    return 0;
  }

  public int Notify(HandleRef data, string svc) {
    return UframePINVOKE.Send(this, NativeBuffer.ToBytes(data.Handle), svc ?? "");
  }
}

public class UframePINVOKE {
  public class SWIGPendingException : PendingExceptionSlot<UframePINVOKE> { }

  static string compName = "", engineAddr = "";
  static int enginePort, logLevel = 2;
  static TcpClient client;
  static NetworkStream stream;
  static readonly Dictionary<IntPtr, Delegate> directors = new Dictionary<IntPtr, Delegate>();
  static readonly Dictionary<string, IntPtr> services = new Dictionary<string, IntPtr>();
  internal static readonly Component ui = new Component(), otdrc = new Component();

  public static int Start() {
    try {
      var c = new TcpClient();
      if (!c.ConnectAsync(engineAddr, enginePort).Wait(3000)) { c.Close(); throw new TimeoutException("no answer"); }
      client = c;
      stream = c.GetStream();
    } catch (Exception e) {
      LOG(3, "engine " + engineAddr + ":" + enginePort + " not reached: " + (e.InnerException ?? e).Message);
      return -1;
    }
    foreach (var comp in new[] { ui, otdrc }) Register(comp.Service);
    var rx = new Thread(Receive) { IsBackground = true, Name = "uframe-rx" };
    rx.Start(stream);
    LOG(2, "engine " + engineAddr + ":" + enginePort + " connected");
    return 0;
  }

  public static void Stop() {
    var c = client;
    client = null;
    stream = null;
    if (c != null) c.Close();
  }

  internal static void Register(string service) {
    var s = stream;
    if (s == null || string.IsNullOrEmpty(service)) return;
    try {
      new Frame { Kind = Frame.Register, Service = service, From = compName }.Write(s);
    } catch (Exception e) {
      LOG(3, "register " + service + ": " + e.Message);
    }
  }

  internal static int Send(Component sender, byte[] data, string svc) {
    foreach (var comp in new[] { ui, otdrc })
      if (comp.Service == svc && comp.Callback != IntPtr.Zero) {
        Deliver(comp, data, sender.Service ?? "");
        return 0;
      }
    var s = stream;
    if (s == null) {
      LOG(1, "no engine: message " + Frame.Command(data) + " to '" + svc + "' dropped");
      return -1;
    }
    try {
      new Frame { Kind = Frame.Message, Service = svc, From = sender.Service ?? "", Data = data }.Write(s);
      return 0;
    } catch (Exception e) {
      LOG(3, "send to '" + svc + "': " + e.Message);
      return -1;
    }
  }

  static void Receive(object s) {
    try {
      for (Frame f; (f = Frame.Read((NetworkStream)s)) != null; ) {
        foreach (var comp in new[] { ui, otdrc })
          if (comp.Service == f.Service) Deliver(comp, f.Data, f.From);
      }
    } catch (Exception e) {
      if (stream == s) LOG(3, "engine connection: " + e.Message);
    }
    LOG(2, "engine connection closed");
  }

  static void Deliver(Component comp, byte[] data, string from) {
    Delegate d;
    lock (directors) directors.TryGetValue(comp.Callback, out d);
    if (d == null) return;
    IntPtr buffer = NativeBuffer.FromBytes(data), name = Marshal.StringToHGlobalUni(from);
    try {
      d.DynamicInvoke(Frame.Command(data), buffer, name);
    } catch (Exception e) {
      LOG(4, "Do(" + Frame.Command(data) + "): " + (e.InnerException ?? e));
    } finally {
      NativeBuffer.Delete(buffer);
      Marshal.FreeHGlobal(name);
    }
  }

  public static IntPtr new_Callback() {
    return Marshal.AllocHGlobal(1);
  }

  public static void delete_Callback(HandleRef self) {
    lock (directors) directors.Remove(self.Handle);
    Marshal.FreeHGlobal(self.Handle);
  }

  public static void Callback_director_connect(HandleRef self, Delegate do_) {
    lock (directors) directors[self.Handle] = do_;
  }

  public static void Callback_Do(HandleRef self, int cmd, HandleRef data, HandleRef svc_name) {
  }

  public static void Callback_DoSwigExplicitCallback(HandleRef self, int cmd, HandleRef data, HandleRef svc_name) {
  }

  public static string getUcsString(HandleRef str) {
    return Marshal.PtrToStringUni(str.Handle);
  }

  public static void delete_ucsString(HandleRef str) {
    Marshal.FreeHGlobal(str.Handle);
  }

  public static IntPtr new_ByteBuffer() {
    return NativeBuffer.New();
  }

  public static void delete_ByteBuffer(HandleRef self) {
    NativeBuffer.Delete(self.Handle);
  }

  public static void ByteBuffer_put_buffer(HandleRef self, IntPtr data, uint size) {
    NativeBuffer.Append(self.Handle, data, (int)size);
  }

  public static IntPtr ByteBuffer_get(HandleRef self) {
    return NativeBuffer.Data(self.Handle);
  }

  public static uint ByteBuffer_size(HandleRef self) {
    return (uint)NativeBuffer.Length(self.Handle);
  }

  public static uint ByteBuffer_getLength(HandleRef self) {
    return (uint)NativeBuffer.Length(self.Handle);
  }

  public static bool ByteBuffer_empty(HandleRef self) {
    return NativeBuffer.Length(self.Handle) == 0;
  }

  public static void ByteBufferAdd__SWIG_0(HandleRef data, double[] values, int size) {
    var bytes = new byte[size * 8];
    Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
    NativeBuffer.Append(data.Handle, bytes, bytes.Length);
  }

  public static void ByteBufferAdd__SWIG_1(HandleRef data, HandleRef new_data) {
    byte[] bytes = NativeBuffer.ToBytes(new_data.Handle);
    NativeBuffer.Append(data.Handle, bytes, bytes.Length);
  }

  public static void LOG(int level, string log) {
    if (level < logLevel) return;
    Console.Error.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}: {3}", DateTime.Now, level, compName, log);
  }

  public static void set_log_level(int level) {
    logLevel = level;
  }

  public static IntPtr GetService(string name) {
    lock (services) {
      IntPtr p;
      if (!services.TryGetValue(name, out p)) services[name] = p = Marshal.StringToHGlobalUni(name);
      return p;
    }
  }

  public static void comp_name_set(string value) { compName = value; }
  public static string comp_name_get() { return compName; }
  public static void engine_addr_set(string value) { engineAddr = value; }
  public static string engine_addr_get() { return engineAddr; }
  public static void engine_port_set(int value) { enginePort = value; }
  public static int engine_port_get() { return enginePort; }
}

public class ui_compPINVOKE {
  public class SWIGPendingException : PendingExceptionSlot<ui_compPINVOKE> { }

  public static int SetService(HandleRef service) { return UframePINVOKE.ui.SetService(service); }
  public static void regist_do_callback(HandleRef callback) { UframePINVOKE.ui.Callback = callback.Handle; }
  public static int Notify(HandleRef data, string svc) { return UframePINVOKE.ui.Notify(data, svc); }
}

public class otdrc_compPINVOKE {
  public class SWIGPendingException : PendingExceptionSlot<otdrc_compPINVOKE> { }

  public static int SetService(HandleRef service) { return UframePINVOKE.otdrc.SetService(service); }
  public static void regist_do_callback(HandleRef callback) { UframePINVOKE.otdrc.Callback = callback.Handle; }
  public static int Notify(HandleRef data, string svc) { return UframePINVOKE.otdrc.Notify(data, svc); }
}
