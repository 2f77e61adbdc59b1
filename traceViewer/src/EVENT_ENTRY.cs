/*
 * Read-only view of one native event record, with no caching: each property calls into
 * cs_uta_driverPINVOKE every time it is read. Entries handed out by UTA100_EVENT_LIST do not own
 * their record, so Dispose on them only zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class EVENT_ENTRY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EVENT_ENTRY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EVENT_ENTRY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EVENT_ENTRY() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes the native record. The flag is cleared first, so a repeat call
  /// skips the delete, for example the finalizer running after an explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cs_uta_driverPINVOKE.delete_EVENT_ENTRY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int ev_start {
    get {
      int ret = cs_uta_driverPINVOKE.EVENT_ENTRY_ev_start_get(swigCPtr);
      return ret;
    }
  }

  public int ev_end {
    get {
      int ret = cs_uta_driverPINVOKE.EVENT_ENTRY_ev_end_get(swigCPtr);
      return ret;
    }
  }

  public int distance {
    get {
      int ret = cs_uta_driverPINVOKE.EVENT_ENTRY_distance_get(swigCPtr);
      return ret;
    }
  }

  public int loss {
    get {
      int ret = cs_uta_driverPINVOKE.EVENT_ENTRY_loss_get(swigCPtr);
      return ret;
    }
  }

  public char cType {
    get {
      char ret = cs_uta_driverPINVOKE.EVENT_ENTRY_cType_get(swigCPtr);
      return ret;
    }
  }
}
