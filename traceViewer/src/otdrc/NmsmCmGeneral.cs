/*
 * Wraps a native structure holding a header and a session, reached through a handle. Its fields
 * are exposed as properties that read and write the native memory through P/Invoke calls. Each
 * instance records whether it owns that memory. Objects made with a public constructor own it and
 * free it on Dispose or finalization. Wrappers made from a pointer returned by a getter do not own
 * it. A copy is made by creating a fresh native object and then filling it with fixed_assign.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

    /**
     * @ingroup cm_general
     */

  public class NmsmCmGeneral : IDisposable {
    /// <summary>
    /// Native address of the wrapped structure; it is set to zero once the object is disposed.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NmsmCmGeneral(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public NmsmCmGeneral(NmsmCmGeneral o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmGeneral obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmGeneral() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // Both the owner flag and the handle are cleared inside the lock, so a repeated Dispose
        // call never deletes the same object twice.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmGeneral(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

      /**
     * @brief NMSM header
     */    public NmsmHeader header {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGeneral_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGeneral_header_get(swigCPtr);
        // The returned header does not own its pointer, so disposing it frees nothing; a zero
        // pointer gives null.
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

      /**
     * @brief NMSM session info defined here
     */    public NmsmCmSession session {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGeneral_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGeneral_session_get(swigCPtr);
        NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
        return ret;
      } 
    }

    public NmsmCmGeneral() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGeneral(), true) {
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGeneral_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmGeneral_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmGeneral value) {
      otdrc_struct_modulePINVOKE.NmsmCmGeneral_fixed_assign(swigCPtr, NmsmCmGeneral.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
