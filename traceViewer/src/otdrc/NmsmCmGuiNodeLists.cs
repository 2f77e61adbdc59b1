/*
 * Managed SWIG wrapper over a native structure with header, session, row and node_lists fields,
 * each read and written through otdrc_struct_modulePINVOKE entry points on the stored handle.
 * Lifetime follows the swigCMemOwn flag. The parameterless constructor creates and owns a native
 * object, while wrappers made from a pointer with false, as the getters do, leave freeing to the
 * owner. get(idx) returns one NmsmCmNodeList by index, get() returns the raw pointer, and size()
 * returns an unsigned size from native code.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class NmsmCmGuiNodeLists : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmCmGuiNodeLists(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless constructor runs first to get an owned native object, and then fixed_assign
  /// fills it from o; a null o reaches native code as a zero handle.
  /// </summary>
  public NmsmCmGuiNodeLists(NmsmCmGuiNodeLists o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmGuiNodeLists obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned object that was never disposed is still deleted when
  /// collected.
  /// </summary>
  ~NmsmCmGuiNodeLists() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the wrapper serialises Dispose between an explicit call and the finalizer thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiNodeLists(swigCPtr);
        }
        // After disposal the handle is zero, whether or not this wrapper owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmNodeList node_lists {
    set {
      // Passing null sends a zero handle to the native setter through getCPtr.
      otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_node_lists_set(swigCPtr, NmsmCmNodeList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_node_lists_get(swigCPtr);
      NmsmCmNodeList ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNodeList(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiNodeLists() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiNodeLists(), true) {
  }

  public NmsmCmNodeList get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_get__SWIG_0(swigCPtr, idx);
    NmsmCmNodeList ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNodeList(cPtr, false);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiNodeLists value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiNodeLists_fixed_assign(swigCPtr, NmsmCmGuiNodeLists.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
