/*
 * Read-only wrapper for one native file-list entry, whose time_ is read through
 * cs_uta_driverPINVOKE on each access. Entries from UTA100_FILE_LIST are non-owning, so their
 * Dispose frees nothing.
 */
using System;
using System.Runtime.InteropServices;

public class LIST_ENTRY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LIST_ENTRY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LIST_ENTRY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LIST_ENTRY() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed. The owner flag is dropped before the
      // delete, so the record is freed at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cs_uta_driverPINVOKE.delete_LIST_ENTRY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int time_ {
    get {
      int ret = cs_uta_driverPINVOKE.LIST_ENTRY_time__get(swigCPtr);
      return ret;
    }
  }
}
