/*
 * Exposes static entry points of the native framework. They start and stop it, log and set the log
 * level, look up services by name and append to byte buffers. They also read and write the
 * component name and the engine address and port. Each call forwards to UframePINVOKE, turning
 * wrappers into raw handles and LogLevel into its int value. After most calls that pass strings or
 * buffers, an exception that native code recorded during the call is rethrown here as a managed
 * exception.
 */
using System;

public class Uframe {
  public static int Start() {
    int ret = UframePINVOKE.Start();
    return ret;
  }

  public static void Stop() {
    UframePINVOKE.Stop();
  }

  public static string getUcsString(ucsString str) {
    string ret = UframePINVOKE.getUcsString(ucsString.getCPtr(str));
    // The check comes before the return, so a native error surfaces as an exception instead of a
    // returned string.
    if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void ByteBufferAdd(ByteBuffer data, double[] dbValue, int size) {
    UframePINVOKE.ByteBufferAdd__SWIG_0(ByteBuffer.getCPtr(data), dbValue, size);
    if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ByteBufferAdd(ByteBuffer data, ByteBuffer new_data) {
    UframePINVOKE.ByteBufferAdd__SWIG_1(ByteBuffer.getCPtr(data), ByteBuffer.getCPtr(new_data));
    if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LOG(LogLevel level, string log) {
    // The enum crosses to native code as its underlying int.
    UframePINVOKE.LOG((int)level, log);
    if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void set_log_level(LogLevel level) {
    UframePINVOKE.set_log_level((int)level);
  }

  public static IService GetService(string name) {
    IntPtr cPtr = UframePINVOKE.GetService(name);
    // A zero pointer, meaning no service was found under that name, yields null. Otherwise the
    // wrapper is created without ownership of the native service.
    IService ret = (cPtr == IntPtr.Zero) ? null : new IService(cPtr, false);
    return ret;
  }

  public static string comp_name {
    set {
      UframePINVOKE.comp_name_set(value);
      if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = UframePINVOKE.comp_name_get();
      if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string engine_addr {
    set {
      UframePINVOKE.engine_addr_set(value);
      if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = UframePINVOKE.engine_addr_get();
      if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the two string properties, neither accessor checks for a pending native exception.
  /// </summary>
  public static int engine_port {
    set {
      UframePINVOKE.engine_port_set(value);
    } 
    get {
      int ret = UframePINVOKE.engine_port_get();
      return ret;
    } 
  }

}
