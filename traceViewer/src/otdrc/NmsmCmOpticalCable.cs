/*
 * Wraps one native optical-cable record behind a HandleRef, and each property get or set reads or
 * writes the matching native field through otdrc_struct_modulePINVOKE. The parameterless
 * constructor allocates a native instance that this wrapper owns, while the internal constructor
 * adopts an existing pointer with whatever ownership flag its caller passes. Dispose, or the
 * finalizer if Dispose never ran, deletes the native instance only when it is owned and then sets
 * the handle to zero.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;

public class NmsmCmOpticalCable : IDisposable {
  /// <summary>
  /// Allocates a fresh, owned native instance and copies o into it, so the copy and the source
  /// never share native memory.
  /// </summary>
  public NmsmCmOpticalCable(NmsmCmOpticalCable o) : this() {
    fixed_assign(o);
  }
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call that receives
  /// the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native instance; Dispose sets it to false before
  /// deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmOpticalCable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so callers can pass null straight to native functions.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmOpticalCable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmOpticalCable() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete, and the
    // zero-handle check makes repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmOpticalCable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed even for non-owning wrappers, because there is nothing left
      // for it to release.
      GC.SuppressFinalize(this);
    }
  }

  public int opticalcableid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_opticalcableid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_opticalcableid_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_name_get(swigCPtr);
      return ret;
    } 
  }

  public string department {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_department_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_department_get(swigCPtr);
      return ret;
    } 
  }

  public double cable_length {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_cable_length_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_cable_length_get(swigCPtr);
      return ret;
    } 
  }

  public double buffered_length {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_buffered_length_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_buffered_length_get(swigCPtr);
      return ret;
    } 
  }

  public int max_core_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_max_core_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_max_core_no_get(swigCPtr);
      return ret;
    } 
  }

  public double reflexiblity {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_reflexiblity_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_reflexiblity_get(swigCPtr);
      return ret;
    } 
  }

  public double ior {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_ior_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_ior_get(swigCPtr);
      return ret;
    } 
  }

  public string description {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_description_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_description_get(swigCPtr);
      return ret;
    } 
  }

  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is the only public way to create a wrapper, and it always owns its native instance.
  /// </summary>
  public NmsmCmOpticalCable() : this(otdrc_struct_modulePINVOKE.new_NmsmCmOpticalCable(), true) {
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native pointer reported by the native side, not a managed copy; it carries no
  /// ownership.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Copies the contents of value into this native instance; a null value passes a zero pointer to
  /// the native copy routine.
  /// </summary>
  public void fixed_assign(NmsmCmOpticalCable value) {
    otdrc_struct_modulePINVOKE.NmsmCmOpticalCable_fixed_assign(swigCPtr, NmsmCmOpticalCable.getCPtr(value));
    // A native error during the copy is recorded as a pending exception and rethrown here as a
    // managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
