/*
 * Wraps a native record that describes a cable line by id, name and measurement settings.
 * Properties and methods all forward the handle in swigCPtr to otdrc_struct_modulePINVOKE. The
 * public constructors allocate owned memory, which Dispose or the finalizer frees exactly once.
 * Wrappers made through the internal constructor with ownership off leave the memory alone.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsBaseLineDesc : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsBaseLineDesc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates an owned object, then assigns o into it through fixed_assign, which may throw.
  /// </summary>
  public RftsBaseLineDesc(RftsBaseLineDesc o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Maps null to a zero handle so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(RftsBaseLineDesc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsBaseLineDesc() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before deleting and zeroing the handle afterwards makes repeated calls,
  /// and the finalizer after this, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseLineDesc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseLineDesc_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_cablelineid_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseLineDesc_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_name_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept as an int rather than a bool, so any int value passes through to the native field
  /// unchanged.
  /// </summary>
  public int is_auto_measure {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseLineDesc_is_auto_measure_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_is_auto_measure_get(swigCPtr);
      return ret;
    } 
  }

  public int save_interval {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseLineDesc_save_interval_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_save_interval_get(swigCPtr);
      return ret;
    } 
  }

  public RftsBaseLineDesc() : this(otdrc_struct_modulePINVOKE.new_RftsBaseLineDesc(), true) {
  }

  /// <summary>
  /// Returned by its own native call, separate from the one behind size().
  /// </summary>
  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native pointer without a wrapper or any ownership.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_get(swigCPtr);
    return ret;
  }

  public UInt32 size() {
    UInt32 ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsBaseLineDesc value) {
    otdrc_struct_modulePINVOKE.RftsBaseLineDesc_fixed_assign(swigCPtr, RftsBaseLineDesc.getCPtr(value));
    // A native error left pending by the assignment is thrown here after the call returns.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
