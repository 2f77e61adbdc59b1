namespace otdrc {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over a native record; the native memory is freed only when this object owns it.
/// </summary>
public class RftsOtdrRemainTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native memory belongs to someone else and Dispose never frees it.
  /// </summary>
  internal RftsOtdrRemainTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls see a null pointer rather than a managed
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(RftsOtdrRemainTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer shares Dispose, so an undisposed owning wrapper still frees its native record.
  /// </summary>
  ~RftsOtdrRemainTime() {
    Dispose();
  }

  /// <summary>
  /// Clearing the owner flag and zeroing the handle make a second Dispose, or a later finalizer
  /// run, a no-op instead of a double delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrRemainTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_header_get(swigCPtr);
      // The returned header points inside this record and does not own it, so it must not be used
      // after this wrapper is disposed.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int remain_time {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_remain_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_remain_time_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only this public constructor allocates, so only wrappers built this way own and free their
  /// native record.
  /// </summary>
  public RftsOtdrRemainTime() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrRemainTime(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning view of the native bytes; it is valid only while this wrapper is alive.
  /// </summary>
  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_size(swigCPtr);
    return ret;
  }

}

}
