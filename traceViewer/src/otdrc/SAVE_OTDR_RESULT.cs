/*
 * Managed wrapper for a native SAVE_OTDR_RESULT holding an NmsmHeader plus cablelineid,
 * measure_type, scan_range, avg_seconds, sensitivity, data_len and retry. Each property reads or
 * writes its native field directly, with no checks on the managed side, and data() returns a raw
 * pointer. The public constructor allocates a struct this wrapper owns and frees once. Unlike the
 * sibling wrappers it has no copy constructor, fixed_assign, get or size.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;



public class SAVE_OTDR_RESULT : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native struct; false for views created from a pointer
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal SAVE_OTDR_RESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SAVE_OTDR_RESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SAVE_OTDR_RESULT() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls find a zero handle and skip the delete, so an explicit Dispose followed by the
  /// finalizer frees memory once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_SAVE_OTDR_RESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a non-owning view into this struct, or null for a zero native pointer.
  /// </summary>
  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_cablelineid_get(swigCPtr);
      return ret;
    } 
  }

  public int measure_type {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_measure_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_measure_type_get(swigCPtr);
      return ret;
    } 
  }

  public int scan_range {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_scan_range_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_scan_range_get(swigCPtr);
      return ret;
    } 
  }

  public int avg_seconds {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_avg_seconds_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_avg_seconds_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// sensitivity is the only double field; the rest are int.
  /// </summary>
  public double sensitivity {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_sensitivity_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_sensitivity_get(swigCPtr);
      return ret;
    } 
  }

  public int data_len {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_data_len_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_data_len_get(swigCPtr);
      return ret;
    } 
  }

  public int retry {
    set {
      otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_retry_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_retry_get(swigCPtr);
      return ret;
    } 
  }

  public SAVE_OTDR_RESULT() : this(otdrc_struct_modulePINVOKE.new_SAVE_OTDR_RESULT(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native pointer as is; this wrapper does not track how many bytes are valid behind
  /// it.
  /// </summary>
  public IntPtr data() {
    IntPtr ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_data(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.SAVE_OTDR_RESULT_str(swigCPtr);
    return ret;
  }

}

}
