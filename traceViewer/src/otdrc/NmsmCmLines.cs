/*
 * Wraps a native struct that holds one line value, reached through P/Invoke. The line property
 * returns a wrapper that does not own its memory, and get() and size() give the raw address and
 * byte size. Dispose frees the struct only when this wrapper allocated it.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {
public class NmsmCmLines : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and the
  /// public constructor passes true.
  /// </summary>
  internal NmsmCmLines(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NmsmCmLines(NmsmCmLines o) : this() {
    fixed_assign(o);
}

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NmsmCmLines obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmLines() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first call the handle is zero, so later calls, including one from the finalizer,
      // skip the delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmLines(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public NmsmCmCableLine line {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmLines_line_set(swigCPtr, NmsmCmCableLine.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmLines_line_get(swigCPtr);
      // A zero pointer yields null rather than a wrapper around address zero.
      NmsmCmCableLine ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmCableLine(cPtr, false);
      return ret;
    } 
  }
    
  public NmsmCmLines() : this(otdrc_struct_modulePINVOKE.new_NmsmCmLines(), true) {
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmLines_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmLines_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmLines value) {
    otdrc_struct_modulePINVOKE.NmsmCmLines_fixed_assign(swigCPtr, NmsmCmLines.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
