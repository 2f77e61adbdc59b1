/*
 * Wraps two kinds of native pointer as opaque handles that managed code can hold and pass back but
 * not inspect. Each class stores the raw pointer in a HandleRef, and getCPtr unwraps it for native
 * calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ucs__basic_loggerT_logger_service_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_ucs__basic_loggerT_logger_service_t(System.IntPtr cPtr, bool futureUse) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable while a
    // platform-invoke call is using the pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ucs__basic_loggerT_logger_service_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ucs__basic_loggerT_logger_service_t obj) {
    // A null wrapper gives a zero pointer instead of throwing, so native code receives a null
    // pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_boost__functionT_void_fchar_const_p_size_tF_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_boost__functionT_void_fchar_const_p_size_tF_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_boost__functionT_void_fchar_const_p_size_tF_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_boost__functionT_void_fchar_const_p_size_tF_t obj) {
    // Same null-to-zero mapping as the logger wrapper above.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
