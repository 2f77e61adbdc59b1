/*
 * Static entry points into the driver. write_log passes a string to native logging. The two
 * getters wrap the returned pointers as non-owning handles, or return null when native code gives
 * back a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class cs_uta_driver {
  public static void write_log(string log) {
    cs_uta_driverPINVOKE.write_log(log);
  }

  public static SWIGTYPE_p_ucs__basic_loggerT_logger_service_t get_logger() {
    IntPtr cPtr = cs_uta_driverPINVOKE.get_logger();
    SWIGTYPE_p_ucs__basic_loggerT_logger_service_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ucs__basic_loggerT_logger_service_t(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_Interface get_interface(serial_if port) {
    IntPtr cPtr = cs_uta_driverPINVOKE.get_interface(serial_if.getCPtr(port));
    SWIGTYPE_p_Interface ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Interface(cPtr, false);
    return ret;
  }

}
