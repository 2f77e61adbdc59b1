/*
 * Exposes a native file list as IEnumerable<LIST_ENTRY>. Items are fetched by index through
 * cs_uta_driverPINVOKE only when they are yielded. The list deletes its native object on Dispose
 * only when it was created as the owner.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class UTA100_FILE_LIST : IDisposable, IEnumerable<LIST_ENTRY> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UTA100_FILE_LIST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UTA100_FILE_LIST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UTA100_FILE_LIST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cs_uta_driverPINVOKE.delete_UTA100_FILE_LIST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<LIST_ENTRY> GetEnumerator() {
    // The bound is re-read from native code before each item, so a list of 3 entries costs 4 size
    // calls.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public int Count {
    get {
      return (int)cs_uta_driverPINVOKE.UTA100_FILE_LIST_size(swigCPtr);
    }
  }

  private LIST_ENTRY getitem(int index) {
    // The wrapper is non-owning, so a LIST_ENTRY's Dispose never deletes part of the list.
    LIST_ENTRY ret = new LIST_ENTRY(cs_uta_driverPINVOKE.UTA100_FILE_LIST_getitem(swigCPtr, index), false);
    return ret;
  }

}
