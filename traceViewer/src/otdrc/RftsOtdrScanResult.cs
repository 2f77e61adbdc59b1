/*
 * Wraps a native scan-result record behind a handle, following the same ownership rules: owning
 * instances delete the native object once, from Dispose or the finalizer. It exposes a nested
 * header record, two integer fields, a length, and a raw data pointer. Every value is read from
 * native memory on each call.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class RftsOtdrScanResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsOtdrScanResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a new owned native object, then fills it from o through fixed_assign.
  /// </summary>
  public RftsOtdrScanResult(RftsOtdrScanResult o): this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsOtdrScanResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsOtdrScanResult() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed and ownership is cleared under the lock, so repeated or concurrent calls
  /// delete at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrScanResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter builds a new wrapper on each call with ownership false, so disposing it never frees
  /// the header memory; a zero pointer yields null. The setter sends a null value as a zero handle.
  /// </summary>
  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResult_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int otdr_id {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResult_otdr_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_otdr_id_get(swigCPtr);
      return ret;
    } 
  }

  public int data_len {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResult_data_len_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_data_len_get(swigCPtr);
      return ret;
    } 
  }

  public RftsOtdrScanResult() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrScanResult(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native pointer as is; the caller reads the memory behind it.
  /// </summary>
  public IntPtr data() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_data(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A native error is recorded as pending and rethrown here right after the call.
  /// </summary>
  public void fixed_assign(RftsOtdrScanResult value) {
    otdrc_struct_modulePINVOKE.RftsOtdrScanResult_fixed_assign(swigCPtr, RftsOtdrScanResult.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
