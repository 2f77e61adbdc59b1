/*
 * Wraps a native RftsViewScanStart structure: each property and method forwards this object's
 * handle to an otdrc_struct_modulePINVOKE entry point. Objects made with the public constructors
 * own their native memory and free it in Dispose or the finalizer. The header and otdr getters
 * return wrappers that do not own what they point at. The copy constructor first allocates a fresh
 * owned native object, then copies the source into it with fixed_assign.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsViewScanStart : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; cleared before the delete so the object is
  /// freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsViewScanStart(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless constructor runs first, so fixed_assign copies into newly allocated native
  /// memory that this wrapper owns; a null source reaches native code as a zero handle.
  /// </summary>
  public RftsViewScanStart(RftsViewScanStart o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls get a null pointer instead of a C# exception.
  /// </summary>
  internal static HandleRef getCPtr(RftsViewScanStart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewScanStart() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent calls, and zeroing the handle makes any later call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewScanStart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanStart_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewScanStart_header_get(swigCPtr);
      // Created with cMemoryOwn false, so disposing the returned header never frees memory that
      // belongs to this structure; a zero pointer gives null.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public RftsBaseOtdrParam otdr {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanStart_otdr_set(swigCPtr, RftsBaseOtdrParam.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewScanStart_otdr_get(swigCPtr);
      RftsBaseOtdrParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOtdrParam(cPtr, false);
      return ret;
    } 
  }

  public RftsViewScanStart() : this(otdrc_struct_modulePINVOKE.new_RftsViewScanStart(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewScanStart value) {
    otdrc_struct_modulePINVOKE.RftsViewScanStart_fixed_assign(swigCPtr, RftsViewScanStart.getCPtr(value));
    // Errors raised in native code are stored as pending and rethrown here as C# exceptions.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
