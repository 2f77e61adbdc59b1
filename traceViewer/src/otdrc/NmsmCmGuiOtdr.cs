/*
 * Managed wrapper around a native NmsmCmGuiOtdr struct, reached through
 * otdrc_struct_modulePINVOKE. Each property reads or writes one native field. Struct-valued
 * getters and get(idx) return wrappers that point into this struct and do not own it, so they are
 * valid only while this object is alive. The public constructors allocate native memory that this
 * wrapper owns and frees in Dispose or the finalizer.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;



public class NmsmCmGuiOtdr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that allocated their own native struct; Dispose frees native memory
  /// only then.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmGuiOtdr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a new native struct, then copies o into it with fixed_assign.
  /// </summary>
  public NmsmCmGuiOtdr(NmsmCmGuiOtdr o) : this() {
    this.fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmGuiOtdr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmGuiOtdr() {
    Dispose();
  }

  /// <summary>
  /// Deletes native memory at most once: ownership is cleared and the handle zeroed, so a second
  /// call, or the finalizer after an explicit call, does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiOtdr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setter passes value's native pointer to the native setter, or a zero handle when value is
  /// null.
  /// </summary>
  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmOtdr otdr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_otdr_set(swigCPtr, NmsmCmOtdr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_otdr_get(swigCPtr);
      NmsmCmOtdr ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOtdr(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiOtdr() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiOtdr(), true) {
  }

  /// <summary>
  /// Returns null when the native side gives a zero pointer for idx.
  /// </summary>
  public NmsmCmOtdr get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_get__SWIG_0(swigCPtr, idx);
    NmsmCmOtdr ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOtdr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// get and size return a raw pointer and an unsigned count, the same pair of calls
  /// GetCableListInfo passes to put_buffer for a header.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiOtdr value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiOtdr_fixed_assign(swigCPtr, NmsmCmGuiOtdr.getCPtr(value));
    // A native error raised during the copy is held as pending and rethrown here as a managed
    // exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
