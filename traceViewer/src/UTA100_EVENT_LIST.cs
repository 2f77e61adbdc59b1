/*
 * Exposes a native event list as IEnumerable<EVENT_ENTRY>. The size and each item are read through
 * cs_uta_driverPINVOKE while enumeration runs, not copied up front. Each item is a non-owning
 * EVENT_ENTRY wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class UTA100_EVENT_LIST : IDisposable, IEnumerable<EVENT_ENTRY> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UTA100_EVENT_LIST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UTA100_EVENT_LIST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UTA100_EVENT_LIST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cs_uta_driverPINVOKE.delete_UTA100_EVENT_LIST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<EVENT_ENTRY> GetEnumerator() {
    // Count makes a native call at every loop test, so enumerating n items makes n + 1 size calls
    // and follows the list's current size.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public int Count {
    get {
      return (int)cs_uta_driverPINVOKE.UTA100_EVENT_LIST_size(swigCPtr);
    }
  }

  private EVENT_ENTRY getitem(int index) {
    // false: the entry does not own its record, so disposing it leaves the list untouched.
    EVENT_ENTRY ret = new EVENT_ENTRY(cs_uta_driverPINVOKE.UTA100_EVENT_LIST_getitem(swigCPtr, index), false);
    return ret;
  }

}
