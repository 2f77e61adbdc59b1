/*
 * Mirrors a native record for one unit identified by rftsid, covering naming, address, measurement
 * timing and audit fields. Each property forwards the handle in swigCPtr to a matching native get
 * or set call. Values are not kept in managed fields. Native memory is released by Dispose or the
 * finalizer, but only when this wrapper owns it. That holds for objects made by the public
 * constructors and not for those wrapped through the internal one.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmRfts : IDisposable {
  /// <summary>
  /// Zeroed by Dispose. Native calls made afterwards receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmCmRfts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds an owned native object, then fills it from o through fixed_assign. If the native side
  /// reports an error, this constructor throws.
  /// </summary>
  public NmsmCmRfts(NmsmCmRfts o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Used when passing another wrapper to native code. A null wrapper becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmRfts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Acts as a fallback when Dispose is not called explicitly.
  /// </summary>
  ~NmsmCmRfts() {
    Dispose();
  }

  /// <summary>
  /// Takes a lock on this so the finalizer and an explicit call cannot both reach the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmRfts(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, so a repeated Dispose
      // stays harmless.
      GC.SuppressFinalize(this);
    }
  }

  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_rftsid_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_name_get(swigCPtr);
      return ret;
    } 
  }

  public string department {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_department_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_department_get(swigCPtr);
      return ret;
    } 
  }

  public string version {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_version_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_version_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The address is stored as a string as given. No parsing or validation happens on the managed
  /// side.
  /// </summary>
  public string ip_addr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_ip_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_ip_addr_get(swigCPtr);
      return ret;
    } 
  }

  public int measure_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_measure_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_measure_type_get(swigCPtr);
      return ret;
    } 
  }

  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The hour and minute values are raw ints, and the setters forward any value without a range
  /// check here.
  /// </summary>
  public int measure_hour {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_measure_hour_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_measure_hour_get(swigCPtr);
      return ret;
    } 
  }

  public int measure_min {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_measure_min_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_measure_min_get(swigCPtr);
      return ret;
    } 
  }

  public int save_period {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRfts_save_period_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_save_period_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ownership is on, so the native object lives until this wrapper is disposed or collected.
  /// </summary>
  public NmsmCmRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmRfts(), true) {
  }

  /// <summary>
  /// Returns the text produced by the native call.
  /// </summary>
  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the raw native pointer unwrapped. It gives no hold on the object's lifetime.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_get(swigCPtr);
    return ret;
  }

  public UInt32 size() {
    UInt32 ret = otdrc_struct_modulePINVOKE.NmsmCmRfts_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmRfts value) {
    otdrc_struct_modulePINVOKE.NmsmCmRfts_fixed_assign(swigCPtr, NmsmCmRfts.getCPtr(value));
    // Turns an exception left pending by the native assignment into a managed throw.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
