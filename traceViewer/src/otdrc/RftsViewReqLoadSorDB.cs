/*
 * Wraps a native request record so managed code can read and write its header, type and id. Each
 * property and method passes the held native pointer to an otdrc_struct_modulePINVOKE call and
 * converts the result back. An instance either owns its native memory, and then frees it once on
 * Dispose or finalization, or only borrows a pointer passed in by other code. The copy constructor
 * first allocates a new native record, then copies the source into it with fixed_assign.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsViewReqLoadSorDB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false when another owner
  /// frees the memory.
  /// </summary>
  internal RftsViewReqLoadSorDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RftsViewReqLoadSorDB(RftsViewReqLoadSorDB o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewReqLoadSorDB obj) {
    // A null wrapper becomes a zero pointer, so the native call gets a null argument instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewReqLoadSorDB() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing the ownership flag and zeroing the handle stop a second Dispose, or the finalizer
      // running after an explicit Dispose, from deleting the native object twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewReqLoadSorDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_header_get(swigCPtr);
      // The header wrapper is created without ownership, so disposing it never frees the native
      // header.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public RftsViewReqLoadSorDB.Type type {
    set {
      otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_type_set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast without a check, so values outside 0 to 3 give an unnamed Type
      // value.
      RftsViewReqLoadSorDB.Type ret = (RftsViewReqLoadSorDB.Type)otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_type_get(swigCPtr);
      return ret;
    } 
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_id_get(swigCPtr);
      return ret;
    } 
  }

  public enum Type {
    FIBER_OPTIC_MEASURE = 0,
    REF_FIBER_OPTIC_MEASURE = 1,
    STAT_PERF_MON = 2,
    STAT_PERF_YEAR = 3
  }

  public RftsViewReqLoadSorDB() : this(otdrc_struct_modulePINVOKE.new_RftsViewReqLoadSorDB(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewReqLoadSorDB value) {
    otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_fixed_assign(swigCPtr, RftsViewReqLoadSorDB.getCPtr(value));
    // Errors raised on the native side during the copy are rethrown here as managed exceptions.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
