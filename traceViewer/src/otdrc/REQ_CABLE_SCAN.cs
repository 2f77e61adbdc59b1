/*
 * Wraps a native cable-scan request holding a header, a measure_type value and a
 * RftsBaseCableLine. Each of these is read and written through P/Invoke on the stored handle. The
 * class has no copy constructor and no fixed_assign, so a request can only be built fresh or
 * wrapped from an existing pointer. length() and str() return values computed natively.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class REQ_CABLE_SCAN : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal REQ_CABLE_SCAN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(REQ_CABLE_SCAN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~REQ_CABLE_SCAN() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_REQ_CABLE_SCAN(swigCPtr);
        }
        // Zeroing the handle after the free makes later Dispose calls skip the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int measure_type {
    set {
      otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_measure_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_measure_type_get(swigCPtr);
      return ret;
    } 
  }

  public RftsBaseCableLine cable_line {
    set {
      // Passes the given line's handle, or a zero handle when value is null.
      otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_cable_line_set(swigCPtr, RftsBaseCableLine.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_cable_line_get(swigCPtr);
      // The returned line wrapper borrows its pointer, so disposing it frees nothing; a zero
      // pointer gives null.
      RftsBaseCableLine ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseCableLine(cPtr, false);
      return ret;
    } 
  }

  public REQ_CABLE_SCAN() : this(otdrc_struct_modulePINVOKE.new_REQ_CABLE_SCAN(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_str(swigCPtr);
    return ret;
  }

}

}
