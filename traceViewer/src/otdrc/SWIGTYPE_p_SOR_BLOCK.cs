/*
 * Opaque holder of a native SOR_BLOCK pointer, handed back to native calls through getCPtr; it has
 * no Dispose, so it never frees that memory.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SOR_BLOCK {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SOR_BLOCK(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SOR_BLOCK() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SOR_BLOCK obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
