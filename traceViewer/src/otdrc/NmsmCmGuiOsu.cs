/*
 * Wraps one native struct through P/Invoke calls, and every property reads or writes the native
 * field directly. Nested header, session and osus values come back as wrappers that do not own
 * their memory. get() and size() expose the raw address and byte size, and fixed_assign copies
 * another instance in. Dispose, also run by the finalizer, frees the owned memory once.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {
public class NmsmCmGuiOsu : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper allocated the native struct; Dispose frees memory only while it is
  /// set.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmGuiOsu(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless constructor allocates a fresh owned struct before o is copied into it, so
  /// the two wrappers hold different native pointers.
  /// </summary>
  public NmsmCmGuiOsu(NmsmCmGuiOsu o) : this() {
    fixed_assign(o);
}

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NmsmCmGuiOsu obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmGuiOsu() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the flag before the delete call means a repeat Dispose, from code or the
        // finalizer, cannot free the same memory twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiOsu(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_header_get(swigCPtr);
      // A zero pointer yields null; otherwise the wrapper is created with ownership off, so
      // disposing it frees nothing.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }
    
  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }
    
  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_row_get(swigCPtr);
      return ret;
    } 
  }
    
  public NmsmCmOsu osus {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_osus_set(swigCPtr, NmsmCmOsu.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_osus_get(swigCPtr);
      NmsmCmOsu ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOsu(cPtr, false);
      return ret;
    } 
  }
    
  public NmsmCmGuiOsu() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiOsu(), true) {
  }

  public NmsmCmOsu get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_get__SWIG_0(swigCPtr, idx);
    NmsmCmOsu ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOsu(cPtr, false);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiOsu value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiOsu_fixed_assign(swigCPtr, NmsmCmGuiOsu.getCPtr(value));
    // Native errors raised during the copy are stored as pending and rethrown here as a managed
    // exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
