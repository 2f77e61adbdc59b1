/*
 * Wraps a native cable-line record so .NET code can read and write its parts through P/Invoke
 * calls. Each wrapper keeps the native pointer and a flag telling whether it must free that
 * memory. Getters for nested records return non-owning wrappers, and the copy constructor and
 * fixed_assign copy the native contents. A pending native exception is rethrown after a copy.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsBaseCableLine : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being collected
  /// while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for objects that this wrapper allocated or was handed with ownership; Dispose frees
  /// native memory only when it is set.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsBaseCableLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a fresh owned native object through the parameterless constructor, then copies the
  /// contents of o into it, so the two objects share no native memory.
  /// </summary>
  public RftsBaseCableLine(RftsBaseCableLine o) : this() {
    this.fixed_assign(o);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so the native side receives a null pointer instead of a
  /// .NET error.
  /// </summary>
  internal static HandleRef getCPtr(RftsBaseCableLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsBaseCableLine() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete call and the handle is zeroed afterward, so a second
  /// Dispose or a later finalizer run frees nothing twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseCableLine(swigCPtr);
        }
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
      // The returned wrapper is created with ownership false, so disposing it never frees the
      // memory held by this object.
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

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsBaseCableLine_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsBaseCableLine_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native copy can report an error that is only stored as pending, and the check right after
  /// the call rethrows it in .NET.
  /// </summary>
  public void fixed_assign(RftsBaseCableLine value) {
    otdrc_struct_modulePINVOKE.RftsBaseCableLine_fixed_assign(swigCPtr, RftsBaseCableLine.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
