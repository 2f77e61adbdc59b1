/*
 * Wraps a native set of OTDR measurement parameters. Id, scan range, pulse width, wavelength and
 * averaging seconds are ints, and IOR and sensitivity are doubles. Each property forwards to a
 * P/Invoke getter or setter, so no value is cached on the managed side. Public constructors
 * allocate an owned native object that Dispose or the finalizer deletes, and the copy constructor
 * fills a new object through fixed_assign. length(), str(), get() and size() return results
 * computed by native code.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsBaseOtdrParam : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; because it is protected, derived classes
  /// can read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsBaseOtdrParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates its own native object before copying, so this wrapper owns what it holds even when o
  /// does not.
  /// </summary>
  public RftsBaseOtdrParam(RftsBaseOtdrParam o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(RftsBaseOtdrParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsBaseOtdrParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A handle that is already zero, left by an earlier Dispose, skips the delete entirely.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseOtdrParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_id_get(swigCPtr);
      return ret;
    } 
  }

  public int scan_range {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_scan_range_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_scan_range_get(swigCPtr);
      return ret;
    } 
  }

  public int pulse_width {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_pulse_width_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_pulse_width_get(swigCPtr);
      return ret;
    } 
  }

  public int wave_length {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_wave_length_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_wave_length_get(swigCPtr);
      return ret;
    } 
  }

  public int avg_seconds {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_avg_seconds_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_avg_seconds_get(swigCPtr);
      return ret;
    } 
  }

  public double IOR {
    set {
      // The double is passed to native code as given; no range is checked here.
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_IOR_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_IOR_get(swigCPtr);
      return ret;
    } 
  }

  public double sensitivity {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_sensitivity_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_sensitivity_get(swigCPtr);
      return ret;
    } 
  }

  public RftsBaseOtdrParam() : this(otdrc_struct_modulePINVOKE.new_RftsBaseOtdrParam(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsBaseOtdrParam value) {
    otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_fixed_assign(swigCPtr, RftsBaseOtdrParam.getCPtr(value));
    // Any exception that the native copy left pending is thrown here after the call returns.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
