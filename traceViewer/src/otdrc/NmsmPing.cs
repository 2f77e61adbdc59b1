/*
 * Wraps a native ping message made of a header and a pingtime value, reading and writing both
 * through P/Invoke. diff(), get() and size() pass the handle to native functions and return their
 * results unchanged. Public constructors create an owned native message that Dispose or the
 * finalizer deletes. Construction from a pointer with false only borrows the message.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmPing : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmPing(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NmsmPing(NmsmPing o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmPing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native message if Dispose was never called; once Dispose runs, it suppresses this
  /// call.
  /// </summary>
  ~NmsmPing() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmPing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmPing_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      // The returned header wrapper borrows the pointer and never deletes it; a zero pointer gives
      // null.
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmPing_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int pingtime {
    set {
      otdrc_struct_modulePINVOKE.NmsmPing_pingtime_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmPing_pingtime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The result is computed entirely in native code from this message, and nothing is cached on the
  /// managed side.
  /// </summary>
  public int diff() {
    int ret = otdrc_struct_modulePINVOKE.NmsmPing_diff(swigCPtr);
    return ret;
  }

  public NmsmPing() : this(otdrc_struct_modulePINVOKE.new_NmsmPing(), true) {
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmPing_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmPing_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmPing value) {
    otdrc_struct_modulePINVOKE.NmsmPing_fixed_assign(swigCPtr, NmsmPing.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
