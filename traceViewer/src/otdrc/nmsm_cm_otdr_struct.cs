/*
 * Wraps two native structures as managed classes that forward each field read or write to a
 * P/Invoke entry point along with the stored handle. Both classes follow one ownership rule. The
 * public constructor allocates and owns a native block, while the internal constructor takes an
 * existing pointer with or without ownership. Dispose, whether called directly or from the
 * finalizer, frees only an owned block and then zeroes the handle. Nested header and parameter
 * getters return non-owning wrappers, or null for a zero pointer.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;

public class OTDR_SCAN : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for blocks this wrapper allocated; wrappers returned by getters of another structure
  /// have it false and never free anything.
  /// </summary>
  protected bool swigCMemOwn;

  internal OTDR_SCAN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OTDR_SCAN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OTDR_SCAN() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so repeated calls, including the one
      // from the finalizer, skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_OTDR_SCAN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when nothing was freed, so a disposed object is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      // Passes the handle of value; a null value goes to native code as a zero pointer through
      // getCPtr.
      otdrc_struct_modulePINVOKE.OTDR_SCAN_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.OTDR_SCAN_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public RftsBaseOtdrParam otdr {
    set {
      otdrc_struct_modulePINVOKE.OTDR_SCAN_otdr_set(swigCPtr, RftsBaseOtdrParam.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.OTDR_SCAN_otdr_get(swigCPtr);
      // The wrapper refers to memory inside this structure and does not own it, so disposing it
      // frees nothing.
      RftsBaseOtdrParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOtdrParam(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native block and takes ownership, so this object must be disposed or finalized
  /// to release it.
  /// </summary>
  public OTDR_SCAN() : this(otdrc_struct_modulePINVOKE.new_OTDR_SCAN(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.OTDR_SCAN_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.OTDR_SCAN_str(swigCPtr);
    return ret;
  }

}

public class OTDR_CONNECT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OTDR_CONNECT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OTDR_CONNECT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OTDR_CONNECT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so even a delete that throws cannot be
        // retried by a later Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_OTDR_CONNECT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.OTDR_CONNECT_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.OTDR_CONNECT_header_get(swigCPtr);
      // Null only when native code reports no header; otherwise the result is a non-owning view.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.OTDR_CONNECT_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_id_get(swigCPtr);
      return ret;
    } 
  }

  public int protocl {
    set {
      otdrc_struct_modulePINVOKE.OTDR_CONNECT_protocl_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_protocl_get(swigCPtr);
      return ret;
    } 
  }

  public int interface_type {
    set {
      otdrc_struct_modulePINVOKE.OTDR_CONNECT_interface_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_interface_type_get(swigCPtr);
      return ret;
    } 
  }

  public string addr {
    set {
      // The string is marshalled into the native field on set and copied out into a new managed
      // string on get.
      otdrc_struct_modulePINVOKE.OTDR_CONNECT_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_addr_get(swigCPtr);
      return ret;
    } 
  }

  public int port {
    set {
      otdrc_struct_modulePINVOKE.OTDR_CONNECT_port_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_port_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owned allocation, like OTDR_SCAN's; the fields hold whatever native construction sets until
  /// they are assigned.
  /// </summary>
  public OTDR_CONNECT() : this(otdrc_struct_modulePINVOKE.new_OTDR_CONNECT(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.OTDR_CONNECT_str(swigCPtr);
    return ret;
  }

}

}
