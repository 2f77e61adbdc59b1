/*
 * Wraps a native ucsString pointer and deletes it through UframePINVOKE in Dispose or the
 * finalizer, but only when built with cMemoryOwn true. Unlike the otdrc wrappers, its constructor
 * and getCPtr are public.
 */
using System;
using System.Runtime.InteropServices;

public class ucsString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ucsString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ucsString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ucsString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared first, and the handle is zeroed below, so repeated calls free nothing twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          UframePINVOKE.delete_ucsString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}
