/*
 * Wraps a native record that holds a header and two integer numbers, and .NET code reads and
 * writes them through P/Invoke calls. Ownership of the native memory is tracked per wrapper. Only
 * wrappers that were created with ownership free that memory when they are disposed or finalized.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsOptiMove : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When this is false, as for wrappers that other owners hand out with ownership false, Dispose
  /// only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsOptiMove(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless constructor first allocates an owned native object, and then fixed_assign
  /// copies the contents of o into it.
  /// </summary>
  public RftsOptiMove(RftsOptiMove o) : this() {
    this.fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsOptiMove obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsOptiMove() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated Dispose calls, and the finalizer that follows, do
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOptiMove(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOptiMove_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOptiMove_header_get(swigCPtr);
      // A zero pointer from the native getter comes back as null. Otherwise the header wrapper
      // does not own its memory.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int osu_no {
    set {
      // The integer is passed by value, so no ownership questions arise, unlike the header setter,
      // which passes a pointer.
      otdrc_struct_modulePINVOKE.RftsOptiMove_osu_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOptiMove_osu_no_get(swigCPtr);
      return ret;
    } 
  }

  public int osu_port_no {
    set {
      otdrc_struct_modulePINVOKE.RftsOptiMove_osu_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOptiMove_osu_port_no_get(swigCPtr);
      return ret;
    } 
  }

  public RftsOptiMove() : this(otdrc_struct_modulePINVOKE.new_RftsOptiMove(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOptiMove_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOptiMove_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsOptiMove_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOptiMove_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any error the native copy left pending is thrown here as a .NET exception right after the
  /// call.
  /// </summary>
  public void fixed_assign(RftsOptiMove value) {
    otdrc_struct_modulePINVOKE.RftsOptiMove_fixed_assign(swigCPtr, RftsOptiMove.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
