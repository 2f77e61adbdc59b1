/*
 * Wraps a native structure through SWIG P/Invoke calls, exposing its header, session, row and
 * cables fields, indexed access, a raw pointer and a size. Each instance holds a native handle and
 * an ownership flag, and only owned instances free native memory when disposed or finalized. Field
 * getters return wrappers built with ownership false. The copy constructor allocates a fresh owned
 * object before fixed_assign fills it.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class NmsmCmGuiCables : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer, so the
  /// finalizer cannot run in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object; the parameterless constructor sets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmGuiCables(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NmsmCmGuiCables(NmsmCmGuiCables o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmGuiCables obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmGuiCables() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot free the same
          // memory twice.
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiCables(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization stops the finalizer from calling Dispose again after an explicit
      // disposal.
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiCables_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiCables_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiCables_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmCables cables {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiCables_cables_set(swigCPtr, NmsmCmCables.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_cables_get(swigCPtr);
      NmsmCmCables ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmCables(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiCables() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiCables(), true) {
  }

  /// <summary>
  /// A zero pointer from the native lookup comes back as null rather than as a wrapper.
  /// </summary>
  public NmsmCmCables get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_get__SWIG_0(swigCPtr, idx);
    NmsmCmCables ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmCables(cPtr, false);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiCables_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiCables value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiCables_fixed_assign(swigCPtr, NmsmCmGuiCables.getCPtr(value));
    // SWIG queues errors raised on the native side, and they are rethrown here as managed
    // exceptions.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
