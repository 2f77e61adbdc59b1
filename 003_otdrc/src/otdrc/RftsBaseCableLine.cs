using System;
using System.Runtime.InteropServices;

namespace otdrc {

/// <summary>
/// Wraps a native cable line record; swigCMemOwn decides whether Dispose frees the native memory.
/// </summary>
public class RftsBaseCableLine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsBaseCableLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RftsBaseCableLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer and Dispose share one path, so an undisposed wrapper still frees native memory it
  /// owns.
  /// </summary>
  ~RftsBaseCableLine() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking stops Dispose and the finalizer from freeing the same native block twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete call means a second Dispose cannot delete again.
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseCableLine(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls pass a null pointer to
        // native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RftsBaseLineDesc line_desc {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseCableLine_line_desc_set(swigCPtr, RftsBaseLineDesc.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsBaseCableLine_line_desc_get(swigCPtr);
      // The returned wrapper does not own the embedded struct, so it stays valid only while this
      // line object is alive.
      RftsBaseLineDesc ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseLineDesc(cPtr, false);
      return ret;
    } 
  }

  public RftsBaseOsuParam osu_param {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseCableLine_osu_param_set(swigCPtr, RftsBaseOsuParam.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsBaseCableLine_osu_param_get(swigCPtr);
      RftsBaseOsuParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOsuParam(cPtr, false);
      return ret;
    } 
  }

  public RftsBaseOtdrParam otdr_param {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseCableLine_otdr_param_set(swigCPtr, RftsBaseOtdrParam.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsBaseCableLine_otdr_param_get(swigCPtr);
      RftsBaseOtdrParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOtdrParam(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Objects made here own their native memory and free it on Dispose.
  /// </summary>
  public RftsBaseCableLine() : this(otdrc_struct_modulePINVOKE.new_RftsBaseCableLine(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsBaseCableLine_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsBaseCableLine_str(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsBaseCableLine_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsBaseCableLine_size(swigCPtr);
    return ret;
  }

}

}
