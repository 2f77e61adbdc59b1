using System;
using System.Runtime.InteropServices;

namespace otdrc {

/// <summary>
/// Wraps a native status record holding a header and a text message.
/// </summary>
public class RftsOtdrStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsOtdrStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RftsOtdrStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees owned native memory if the caller never disposed this object.
  /// </summary>
  ~RftsOtdrStatus() {
    Dispose();
  }

  public virtual void Dispose() {
    // Lock plus clearing ownership first makes repeated Dispose calls harmless.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrStatus_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrStatus_header_get(swigCPtr);
      // The header wrapper borrows memory inside this struct and must not outlive it.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public string szMsg {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrStatus_szMsg_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.RftsOtdrStatus_szMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This constructor allocates native memory that this object owns.
  /// </summary>
  public RftsOtdrStatus() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrStatus(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOtdrStatus_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrStatus_str(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrStatus_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrStatus_size(swigCPtr);
    return ret;
  }

}

}
