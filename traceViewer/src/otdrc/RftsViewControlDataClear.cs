/*
 * Managed SWIG wrapper for a native structure holding a header and an integer clear_type, with
 * native helpers for its length, a string form, its raw pointer and an unsigned size. Instances
 * made by the parameterless constructor own their native object and later delete it. Instances
 * built from an existing pointer follow the ownership flag they were given.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class RftsViewControlDataClear : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrappers built this way with false never delete the native object, even when disposed.
  /// </summary>
  internal RftsViewControlDataClear(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RftsViewControlDataClear(RftsViewControlDataClear o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewControlDataClear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls the same locked Dispose, so cleanup runs once whichever path reaches it
  /// first.
  /// </summary>
  ~RftsViewControlDataClear() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewControlDataClear(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewControlDataClear_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewControlDataClear_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// clear_type is an int passed straight through; this wrapper checks no range on it.
  /// </summary>
  public int clear_type {
    set {
      otdrc_struct_modulePINVOKE.RftsViewControlDataClear_clear_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewControlDataClear_clear_type_get(swigCPtr);
      return ret;
    } 
  }

  public RftsViewControlDataClear() : this(otdrc_struct_modulePINVOKE.new_RftsViewControlDataClear(), true) {
  }

  /// <summary>
  /// length() returns a signed int, while size() returns a uint; both values come from native code
  /// and are not computed here.
  /// </summary>
  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewControlDataClear_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewControlDataClear_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewControlDataClear_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewControlDataClear_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewControlDataClear value) {
    otdrc_struct_modulePINVOKE.RftsViewControlDataClear_fixed_assign(swigCPtr, RftsViewControlDataClear.getCPtr(value));
    // A native failure during assignment surfaces here as a managed exception, after the native
    // call has already returned.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
