/*
 * Wraps a native cable record so managed code can read and change it: every property and method
 * passes the handle in swigCPtr to a call in otdrc_struct_modulePINVOKE. Objects made through the
 * public constructors own their native memory and free it in Dispose or the finalizer. Wrappers
 * returned by optical_cable, points and get(int) are built with ownership off, so disposing them
 * frees nothing.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmCables : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable while a native call runs,
  /// and the handle becomes zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmCmCables(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a new owned native object through the parameterless constructor, then passes it and
  /// o to fixed_assign, which can throw.
  /// </summary>
  public NmsmCmCables(NmsmCmCables o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmCables obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer and no
    // managed exception is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmCables() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once. The owner flag is cleared before delete runs and the handle is
  /// zeroed, so a second call, or the finalizer after an explicit Dispose, finds a zero handle and
  /// deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmCables(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmCmOpticalCable optical_cable {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCables_optical_cable_set(swigCPtr, NmsmCmOpticalCable.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmCables_optical_cable_get(swigCPtr);
      // Each read builds a new non-owning wrapper, or null for a zero pointer, so two reads never
      // return the same object.
      NmsmCmOpticalCable ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOpticalCable(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCables_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCables_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmOpticalCablePoint points {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCables_points_set(swigCPtr, NmsmCmOpticalCablePoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmCables_points_get(swigCPtr);
      NmsmCmOpticalCablePoint ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOpticalCablePoint(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmCables() : this(otdrc_struct_modulePINVOKE.new_NmsmCmCables(), true) {
  }

  public NmsmCmOpticalCablePoint get(int idx) {
    // idx is passed on unchanged; a zero pointer from the native call yields null instead of a
    // wrapper.
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmCables_get__SWIG_0(swigCPtr, idx);
    NmsmCmOpticalCablePoint ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOpticalCablePoint(cPtr, false);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmCables_get__SWIG_1(swigCPtr);
    return ret;
  }

  public UInt32 size() {
    UInt32 ret = otdrc_struct_modulePINVOKE.NmsmCmCables_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmCables value) {
    otdrc_struct_modulePINVOKE.NmsmCmCables_fixed_assign(swigCPtr, NmsmCmCables.getCPtr(value));
    // After the native call, any exception it left pending is retrieved and thrown here, so
    // failures surface as managed exceptions.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
