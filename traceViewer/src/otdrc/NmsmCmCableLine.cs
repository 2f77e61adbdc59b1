/*
 * Wraps a native record held in unmanaged memory behind a handle, and exposes each of its fields
 * as a property whose getter and setter call straight into the native module, so nothing is cached
 * on the managed side. An instance either allocates and owns a fresh native object (default and
 * copy constructors) or wraps an existing pointer with a chosen ownership flag. Only owning
 * instances delete the native object, at most once, from Dispose or the finalizer. Copying goes
 * through fixed_assign, which turns native errors into managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class NmsmCmCableLine : IDisposable {
  /// <summary>
  /// Handle to the native object; Dispose replaces it with a zero handle, so any accessor used
  /// after Dispose passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete call so
  /// a second Dispose cannot free the same memory twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; pass false when the memory belongs elsewhere so Dispose leaves it
  /// alone. The HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  internal NmsmCmCableLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// this() first allocates a new owned native object, then o is handed to fixed_assign to fill it,
  /// so the new instance never shares o's pointer.
  /// </summary>
  public NmsmCmCableLine(NmsmCmCableLine o): this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Used when passing a wrapper to native calls; a null argument becomes a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmCableLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NmsmCmCableLine() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two threads from both seeing a non-zero handle and deleting the native object
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmCableLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so finalization is suppressed after any
      // Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each property reads or writes the native field on every access, so two reads cost two native
  /// calls and see changes made through any other wrapper of the same pointer.
  /// </summary>
  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_cablelineid_get(swigCPtr);
      return ret;
    } 
  }

  public string name1 {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_name1_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_name1_get(swigCPtr);
      return ret;
    } 
  }

  public string name2 {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_name2_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_name2_get(swigCPtr);
      return ret;
    } 
  }

  public int cableline_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_cableline_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_cableline_type_get(swigCPtr);
      return ret;
    } 
  }

  public int core_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_core_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_core_no_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_rftsid_get(swigCPtr);
      return ret;
    } 
  }

  public int switch_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_switch_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_switch_type_get(swigCPtr);
      return ret;
    } 
  }

  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_otdrid_get(swigCPtr);
      return ret;
    } 
  }

  public int otdr_port_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_otdr_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_otdr_port_no_get(swigCPtr);
      return ret;
    } 
  }

  public int osuid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_osuid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_osuid_get(swigCPtr);
      return ret;
    } 
  }

  public int osu_port_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_osu_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_osu_port_no_get(swigCPtr);
      return ret;
    } 
  }

  public int ofdid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_ofdid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_ofdid_get(swigCPtr);
      return ret;
    } 
  }

  public int ofd_port_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_ofd_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_ofd_port_no_get(swigCPtr);
      return ret;
    } 
  }

  public double cable_length {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_cable_length_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_cable_length_get(swigCPtr);
      return ret;
    } 
  }

  public double buffered_length {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_buffered_length_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_buffered_length_get(swigCPtr);
      return ret;
    } 
  }

  public int is_auto_measure {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_is_auto_measure_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_is_auto_measure_get(swigCPtr);
      return ret;
    } 
  }

  public int save_interval {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_save_interval_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_save_interval_get(swigCPtr);
      return ret;
    } 
  }

  public string description {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_description_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_description_get(swigCPtr);
      return ret;
    } 
  }

  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  public int measure_period_hour {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_measure_period_hour_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_measure_period_hour_get(swigCPtr);
      return ret;
    } 
  }

  public int measure_period_min {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmCableLine_measure_period_min_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_measure_period_min_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and passes true, making this instance responsible for deleting
  /// it.
  /// </summary>
  public NmsmCmCableLine() : this(otdrc_struct_modulePINVOKE.new_NmsmCmCableLine(), true) {
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a raw pointer from native code without wrapping it, so nothing on the managed side
  /// tracks its lifetime.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmCableLine_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes both handles to the native assign routine; a null value is sent as a zero handle. A
  /// native error is only recorded as pending, so it is checked right after the call and rethrown
  /// here as a managed exception.
  /// </summary>
  public void fixed_assign(NmsmCmCableLine value) {
    otdrc_struct_modulePINVOKE.NmsmCmCableLine_fixed_assign(swigCPtr, NmsmCmCableLine.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
