/*
 * Wraps a native structure that pairs a header and a session with a selected GUI row and an
 * NmsmCmRftsGroupRfts entry. Each of these is exposed as a property backed by P/Invoke getters and
 * setters. Ownership follows swigCMemOwn: instances built by the public constructors own and free
 * their native object, while instances built from a raw pointer with false only borrow it. Nested
 * objects come back as borrowing wrappers. Setters pass native code the handle of the given
 * object, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

    /**
     * @ingroup gui_rftsgroup
     */

  public class NmsmCmGuiRftsGroupRfts : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Takes ownership only when cMemoryOwn is true. The HandleRef keeps this wrapper reachable
    /// during each native call that receives it.
    /// </summary>
    internal NmsmCmGuiRftsGroupRfts(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Chains to the parameterless constructor, so an owned native object exists before
    /// fixed_assign copies o into it.
    /// </summary>
    public NmsmCmGuiRftsGroupRfts(NmsmCmGuiRftsGroupRfts o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmGuiRftsGroupRfts obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~NmsmCmGuiRftsGroupRfts() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmGuiRftsGroupRfts(swigCPtr);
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
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_header_get(swigCPtr);
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

      /**
     * @brief NMSM session info defined here
     */    public NmsmCmSession session {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_session_get(swigCPtr);
        NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
        return ret;
      } 
    }

      /**
     * @brief GUI field for the selected row as INT
     */    public int row {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_row_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_row_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Reference to NmsmCmRftsGroupRfts above Size[NMSM_ARRAY["CM_RFTSGROUP_RFTS"]]
     */    public NmsmCmRftsGroupRfts rftsgroup_rfts {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_rftsgroup_rfts_set(swigCPtr, NmsmCmRftsGroupRfts.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_rftsgroup_rfts_get(swigCPtr);
        NmsmCmRftsGroupRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRftsGroupRfts(cPtr, false);
        return ret;
      } 
    }

    public NmsmCmGuiRftsGroupRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiRftsGroupRfts(), true) {
    }

    /// <summary>
    /// idx goes straight to the native call. A zero result gives null; otherwise the method returns
    /// a wrapper that does not own the entry.
    /// </summary>
    public NmsmCmRftsGroupRfts get(int idx) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_get__SWIG_0(swigCPtr, idx);
      NmsmCmRftsGroupRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRftsGroupRfts(cPtr, false);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_get__SWIG_1(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmGuiRftsGroupRfts value) {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_fixed_assign(swigCPtr, NmsmCmGuiRftsGroupRfts.getCPtr(value));
      // Any exception that the native copy left pending is thrown here.
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
