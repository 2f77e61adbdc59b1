/*
 * Wraps a native record holding a header, a measure type and a cable line, with each property
 * forwarding to native accessors through otdrc_struct_modulePINVOKE. The parameterless constructor
 * creates an owned native instance, and Dispose deletes it only when it is owned. The header and
 * cable_line getters return wrappers that do not own their memory, so they free nothing when
 * disposed.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;

public class RftsViewSelectedCableManualScan : IDisposable {
  /// <summary>
  /// Builds a separate owned native instance and copies o's contents into it.
  /// </summary>
  public RftsViewSelectedCableManualScan(RftsViewSelectedCableManualScan o) : this() {
    fixed_assign(o);
  }
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsViewSelectedCableManualScan(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero pointer for native calls.
  /// </summary>
  internal static HandleRef getCPtr(RftsViewSelectedCableManualScan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewSelectedCableManualScan() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero-handle check together make Dispose safe to call repeatedly and from the
  /// finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewSelectedCableManualScan(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      // Passes the value's pointer to the native setter, and a null value passes a zero pointer.
      otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_header_get(swigCPtr);
      // A zero pointer from the native side yields null; otherwise the new wrapper gets false for
      // ownership, so disposing it never deletes the header.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int measure_type {
    set {
      otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_measure_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_measure_type_get(swigCPtr);
      return ret;
    } 
  }

  public RftsBaseCableLine cable_line {
    set {
      otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_cable_line_set(swigCPtr, RftsBaseCableLine.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_cable_line_get(swigCPtr);
      RftsBaseCableLine ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseCableLine(cPtr, false);
      return ret;
    } 
  }

  public RftsViewSelectedCableManualScan() : this(otdrc_struct_modulePINVOKE.new_RftsViewSelectedCableManualScan(), true) {
  }

  /// <summary>
  /// The native result is returned unchanged as an int.
  /// </summary>
  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Copies value's native contents into this instance and rethrows any native error as a managed
  /// exception.
  /// </summary>
  public void fixed_assign(RftsViewSelectedCableManualScan value) {
    otdrc_struct_modulePINVOKE.RftsViewSelectedCableManualScan_fixed_assign(swigCPtr, RftsViewSelectedCableManualScan.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
