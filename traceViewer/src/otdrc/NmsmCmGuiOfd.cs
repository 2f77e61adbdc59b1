/*
 * Wraps a native NmsmCmGuiOfd object behind a HandleRef so managed code can read and write its
 * header, session, row and ofds fields through otdrc_struct_modulePINVOKE calls. Objects made by
 * the public constructors own their native memory and free it in Dispose or the finalizer. Objects
 * made by the internal constructor can borrow a pointer instead, and every object-typed getter
 * returns such a borrowing wrapper.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmGuiOfd : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while a native call uses the pointer; after Dispose
  /// it is zero, and later calls pass that zero pointer on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only when true does Dispose delete the native object; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmGuiOfd(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless constructor first allocates a new owned native object, then fixed_assign
  /// receives both handles; a null o is passed as a zero handle.
  /// </summary>
  public NmsmCmGuiOfd(NmsmCmGuiOfd o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so setters hand the native side a null pointer instead
  /// of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmGuiOfd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmGuiOfd() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and only suppresses finalization; a borrowing wrapper drops
  /// its pointer without deleting anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiOfd(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_header_get(swigCPtr);
      // The result borrows the pointer (cMemoryOwn false), so disposing it frees nothing; a zero
      // pointer yields null instead of a wrapper.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmOfd ofds {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_ofds_set(swigCPtr, NmsmCmOfd.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_ofds_get(swigCPtr);
      NmsmCmOfd ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOfd(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiOfd() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiOfd(), true) {
  }

  public NmsmCmOfd get(int idx) {
    // idx goes to the native call unchecked here; a zero pointer from it comes back as null.
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_get__SWIG_0(swigCPtr, idx);
    NmsmCmOfd ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOfd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the bare native pointer, with no wrapper and no ownership.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiOfd value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_fixed_assign(swigCPtr, NmsmCmGuiOfd.getCPtr(value));
    // A native error is recorded as pending during the call and rethrown here once the call
    // returns.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
