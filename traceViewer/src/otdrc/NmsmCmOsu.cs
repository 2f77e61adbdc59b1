/*
 * Exposes the fields of a native record through properties, each backed by its own pair of get and
 * set calls in otdrc_struct_modulePINVOKE on the handle in swigCPtr. Nothing is cached on the
 * managed side, so every read goes to native memory and reflects the latest write from any wrapper
 * sharing the pointer. The public constructors allocate and own the native object. The internal
 * constructor can wrap memory without owning it, and such wrappers never delete it. Copying goes
 * through fixed_assign, which turns a pending native exception into a managed throw.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmOsu : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose. Any property access after that passes a null pointer to
  /// the native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is fixed at construction. When cMemoryOwn is false, Dispose only drops the handle
  /// and never calls delete_NmsmCmOsu.
  /// </summary>
  internal NmsmCmOsu(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The native object is allocated and owned first. It then receives o's contents through
  /// fixed_assign, and a null o is passed on as a zero handle.
  /// </summary>
  public NmsmCmOsu(NmsmCmOsu o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmOsu obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NmsmCmOsu() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises an explicit Dispose with the finalizer. Clearing swigCMemOwn before the
  /// delete call keeps the native object from being freed twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmOsu(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int osuid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_osuid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_osuid_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_rftsid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Strings cross to native code on every set and come back on every get. No length or format
  /// check is made on this side.
  /// </summary>
  public string version {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_version_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_version_get(swigCPtr);
      return ret;
    } 
  }

  public string product_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_product_no_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_product_no_get(swigCPtr);
      return ret;
    } 
  }

  public string module_serial_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_module_serial_no_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_module_serial_no_get(swigCPtr);
      return ret;
    } 
  }

  public string module_name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_module_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_module_name_get(swigCPtr);
      return ret;
    } 
  }

  public string module_version {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_module_version_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_module_version_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates here are plain ints passed through as they are. No conversion to DateTime happens in
  /// this class.
  /// </summary>
  public int product_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_product_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_product_date_get(swigCPtr);
      return ret;
    } 
  }

  public string manufacture {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_manufacture_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_manufacture_get(swigCPtr);
      return ret;
    } 
  }

  public string manu_contact {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_manu_contact_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_manu_contact_get(swigCPtr);
      return ret;
    } 
  }

  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOsu_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Wraps a newly allocated native object with ownership on, so this instance must be disposed or
  /// finalized to free it.
  /// </summary>
  public NmsmCmOsu() : this(otdrc_struct_modulePINVOKE.new_NmsmCmOsu(), true) {
  }

  /// <summary>
  /// The text comes entirely from the native call.
  /// </summary>
  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the raw pointer without a wrapper, so the caller gets no ownership tracking or
  /// lifetime protection from it.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_get(swigCPtr);
    return ret;
  }

  public UInt32 size() {
    UInt32 ret = otdrc_struct_modulePINVOKE.NmsmCmOsu_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmOsu value) {
    otdrc_struct_modulePINVOKE.NmsmCmOsu_fixed_assign(swigCPtr, NmsmCmOsu.getCPtr(value));
    // A pending native exception is rethrown only after the native call returns, and the throw
    // happens before the method ends.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
