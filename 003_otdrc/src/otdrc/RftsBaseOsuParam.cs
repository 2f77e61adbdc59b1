using System;
using System.Runtime.InteropServices;

namespace otdrc {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over a native record for a switch unit number and port, following the same
/// ownership rules as the other record wrappers.
/// </summary>
public class RftsBaseOsuParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native record; false leaves it alive for its
  /// real owner.
  /// </summary>
  internal RftsBaseOsuParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(RftsBaseOsuParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsBaseOsuParam() {
    Dispose();
  }

  /// <summary>
  /// Dispose may be called repeatedly; after the first call the handle is zero, so later calls skip
  /// the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete so a reentrant or finalizer call cannot free the
        // record twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseOsuParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int osu_no {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_no_get(swigCPtr);
      return ret;
    } 
  }

  public int osu_port_no {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_port_no_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record that this wrapper owns.
  /// </summary>
  public RftsBaseOsuParam() : this(otdrc_struct_modulePINVOKE.new_RftsBaseOsuParam(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pointer returned here is borrowed from this record; disposing the wrapper leaves it
  /// dangling.
  /// </summary>
  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_size(swigCPtr);
    return ret;
  }

}

}
