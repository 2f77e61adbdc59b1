/*
 * Wraps a native scan-result-extra struct through a HandleRef. swigCMemOwn records whether this
 * wrapper must free the native memory. The public constructor allocates natively and takes
 * ownership, while the internal one wraps an existing pointer with the given ownership. Every
 * property and method reads or writes the struct's fields through P/Invoke on that same pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class RftsOtdrScanResultExtra : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsOtdrScanResultExtra(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RftsOtdrScanResultExtra obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsOtdrScanResultExtra() {
    Dispose();
  }

  /// <summary>
  /// Called by both the finalizer and user code. It frees native memory only when this wrapper owns
  /// it, then zeroes the handle, so a second call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrScanResultExtra(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_header_get(swigCPtr);
      // The returned header doesn't own its memory, and a zero native pointer gives null.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public double dbAtten {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_dbAtten_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_dbAtten_get(swigCPtr);
      return ret;
    } 
  }

  public int temperature {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_temperature_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_temperature_get(swigCPtr);
      return ret;
    } 
  }

  public RftsOtdrScanResultExtra() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrScanResultExtra(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrScanResultExtra_size(swigCPtr);
    return ret;
  }

}

}
