/*
 * Managed handle over a native node-list structure holding a header, a session, a row value and a
 * nodes member. Every field access, and the copy, size and raw-address calls, goes straight to the
 * native side through otdrc_struct_modulePINVOKE, keyed by swigCPtr. Instances built by the public
 * constructors own their native memory and free it in Dispose or the finalizer. Instances built
 * from an existing pointer with cMemoryOwn false, as the member getters and get(idx) do, only view
 * memory held elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

  public class NmsmCmGuiNodes : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    /// <summary>
    /// HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
    /// call is using it.
    /// </summary>
    internal NmsmCmGuiNodes(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// This first allocates a fresh native struct and then copies o into it, so the copy has its
    /// own memory.
    /// </summary>
    public NmsmCmGuiNodes(NmsmCmGuiNodes o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmGuiNodes obj) {
      // A null object maps to a zero handle, so callers such as the setters can pass null without
      // a check here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmGuiNodes() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // Ownership is cleared before the native delete, so a repeated Dispose never frees the
            // same memory twice.
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmGuiNodes(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public NmsmHeader header {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_header_get(swigCPtr);
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

    public NmsmCmSession session {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_session_get(swigCPtr);
        NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
        return ret;
      } 
    }

    public int row {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_row_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_row_get(swigCPtr);
        return ret;
      } 
    }

    public NmsmCmNodes nodes {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_nodes_set(swigCPtr, NmsmCmNodes.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_nodes_get(swigCPtr);
        NmsmCmNodes ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNodes(cPtr, false);
        return ret;
      } 
    }

    public NmsmCmGuiNodes() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiNodes(), true) {
    }

    public NmsmCmNodes get(int idx) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_get__SWIG_0(swigCPtr, idx);
      NmsmCmNodes ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNodes(cPtr, false);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_get__SWIG_1(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmGuiNodes value) {
      otdrc_struct_modulePINVOKE.NmsmCmGuiNodes_fixed_assign(swigCPtr, NmsmCmGuiNodes.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }

}

}
