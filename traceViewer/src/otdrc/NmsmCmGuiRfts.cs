/*
 * Wraps a native structure holding a header, a session, a selected row and an rfts entry. Each
 * property reads or writes native memory through P/Invoke. The wrapper frees the native object on
 * Dispose or finalization only when it owns it, which is the case for instances from the public
 * constructors. Both get(idx) and the rfts property return NmsmCmRfts wrappers that do not own
 * their pointers. get() returns the raw address and size() returns a size reported by native code.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmGuiRfts : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the value comes from the constructor
  /// argument.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmGuiRfts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NmsmCmGuiRfts(NmsmCmGuiRfts o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// A null object maps to a zero handle, so passing null into a native setter or into fixed_assign
  /// sends a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmGuiRfts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmGuiRfts() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiRfts(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed once Dispose has run, and this happens even when the handle was
      // already zero.
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmRfts rfts {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_rfts_set(swigCPtr, NmsmCmRfts.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_rfts_get(swigCPtr);
      NmsmCmRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRfts(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiRfts(), true) {
  }

  public NmsmCmRfts get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_get__SWIG_0(swigCPtr, idx);
    NmsmCmRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRfts(cPtr, false);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiRfts value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_fixed_assign(swigCPtr, NmsmCmGuiRfts.getCPtr(value));
    // Any exception left pending by the native copy call is retrieved and thrown here, after that
    // call returns.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
