/*
 * Wraps an opaque native pointer in a HandleRef so it can be handed to unmanaged calls; the second
 * class holds nothing.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_events_list {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_events_list(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_events_list() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_events_list obj) {
    // A null wrapper yields a zero-pointer handle, so callers can pass null without a check of
    // their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class sorcsharp {
  public sorcsharp() {
  }
}
