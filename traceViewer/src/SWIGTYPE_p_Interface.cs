/*
 * Opaque holder for a native interface pointer, such as the one cs_uta_driver.get_interface
 * returns. It has no Dispose or finalizer, so it never frees its memory.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Interface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Interface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Interface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Interface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
