/*
 * Wraps a native OTDR state record. The record holds a header, a state code, an operator id, a
 * cable line id and name, an OTDR id, and total and remaining time. Each field is read and written
 * through P/Invoke on the stored handle. Nothing is cached, so every property read asks native
 * code again. Instances from the public constructors own the record and delete it on Dispose or in
 * the finalizer. length(), str(), get() and size() report values computed natively.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsViewOtdrStateInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the wrapper only borrows cPtr, and Dispose then zeroes the handle
  /// without deleting anything.
  /// </summary>
  internal RftsViewOtdrStateInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates an owned record and then copies o into it; a null o reaches fixed_assign as a zero
  /// handle.
  /// </summary>
  public RftsViewOtdrStateInfo(RftsViewOtdrStateInfo o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewOtdrStateInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewOtdrStateInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes Dispose calls, and the cleared handle stops a second call
    // from deleting the record again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewOtdrStateInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_header_get(swigCPtr);
      // This is a borrowed header wrapper: it never deletes the pointer, and a zero pointer gives
      // null.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int state {
    set {
      // The state is stored as a raw int, with no validation here.
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_state_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_state_get(swigCPtr);
      return ret;
    } 
  }

  public string operatorid {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_operatorid_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_operatorid_get(swigCPtr);
      return ret;
    } 
  }

  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelineid_get(swigCPtr);
      return ret;
    } 
  }

  public string cablelinename {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelinename_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelinename_get(swigCPtr);
      return ret;
    } 
  }

  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_otdrid_get(swigCPtr);
      return ret;
    } 
  }

  public int total_time {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_total_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_total_time_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// remain_time and total_time are separate native fields, and nothing here keeps remain_time at
  /// or below total_time.
  /// </summary>
  public int remain_time {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_remain_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_remain_time_get(swigCPtr);
      return ret;
    } 
  }

  public RftsViewOtdrStateInfo() : this(otdrc_struct_modulePINVOKE.new_RftsViewOtdrStateInfo(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewOtdrStateInfo value) {
    otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_fixed_assign(swigCPtr, RftsViewOtdrStateInfo.getCPtr(value));
    // Native errors from the copy surface here as the pending managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
