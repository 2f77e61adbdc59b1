/*
 * Holds a native session record, and each property is forwarded to otdrc_struct_modulePINVOKE
 * through the handle in swigCPtr. The nested req field is exposed as a non-owning NmsmCmRequest
 * wrapper, so disposing it leaves memory alone. Owned instances come from the public constructors
 * and release native memory once, in Dispose or the finalizer. fixed_assign rethrows any pending
 * native exception after the call.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmSession : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmCmSession(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A fresh owned object is allocated before o is assigned into it. A null o reaches the native
  /// side as a zero handle.
  /// </summary>
  public NmsmCmSession(NmsmCmSession o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. Null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmSession obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmSession() {
    Dispose();
  }

  /// <summary>
  /// Only the owning wrapper calls delete. Either way the handle is zeroed, so later calls see a
  /// null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmSession(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string comp_name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmSession_comp_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmSession_comp_name_get(swigCPtr);
      return ret;
    } 
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmSession_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmSession_id_get(swigCPtr);
      return ret;
    } 
  }

  public int type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmSession_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmSession_type_get(swigCPtr);
      return ret;
    } 
  }

  public int rc {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmSession_rc_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmSession_rc_get(swigCPtr);
      return ret;
    } 
  }

  public int sqltype {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmSession_sqltype_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmSession_sqltype_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmRequest req {
    set {
      // Passes the handle of value, or a zero handle for null, to the native setter.
      otdrc_struct_modulePINVOKE.NmsmCmSession_req_set(swigCPtr, NmsmCmRequest.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmSession_req_get(swigCPtr);
      // A new non-owning wrapper is built on each read, or null when the native pointer is zero.
      NmsmCmRequest ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRequest(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native session and takes ownership of it.
  /// </summary>
  public NmsmCmSession() : this(otdrc_struct_modulePINVOKE.new_NmsmCmSession(), true) {
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmSession_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Raw pointer with no wrapper and no lifetime tracking.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmSession_get(swigCPtr);
    return ret;
  }

  public UInt32 size() {
    UInt32 ret = otdrc_struct_modulePINVOKE.NmsmCmSession_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmSession value) {
    otdrc_struct_modulePINVOKE.NmsmCmSession_fixed_assign(swigCPtr, NmsmCmSession.getCPtr(value));
    // Surfaces a native failure from the assignment as a managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
