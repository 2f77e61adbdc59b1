using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle to a native void pointer; it never frees the memory it points at.
/// </summary>
public class SWIGTYPE_p_void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
