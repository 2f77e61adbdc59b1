namespace otdrc {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owns the native record only when cMemoryOwn is true; Dispose frees it at most once.
/// </summary>
public class RftsOtdrScanResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsOtdrScanResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RftsOtdrScanResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsOtdrScanResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose or the finalizer
          // cannot free the record again.
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrScanResult(swigCPtr);
        }
        // Zeroing the handle makes later calls pass a null pointer, and it also applies to records
        // this wrapper never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResult_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_header_get(swigCPtr);
      // The header wrapper does not own its memory and is valid only while this record is alive.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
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

  public SWIGTYPE_p_void data() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_data(swigCPtr);
    // The returned pointer is borrowed from the native record; do not use it after Dispose.
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_str(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResult_size(swigCPtr);
    return ret;
  }

}

}
