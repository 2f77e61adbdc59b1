/*
 * Wraps one native record with integer ids, a port number, name and location strings, and created
 * and modified dates with their authors. Each property forwards to a native getter or setter on
 * the held handle. str() asks native code for a string form, get() returns the raw pointer, and
 * size() returns an unsigned size. Only instances that own their native object delete it on
 * Dispose or finalization, and the parameterless constructor creates such an owned object.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

public class NmsmCmOfd : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer from native code; with cMemoryOwn false, disposing this wrapper leaves the
  /// native record alone.
  /// </summary>
  internal NmsmCmOfd(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates an owned record first and then lets fixed_assign take its contents from o, so the
  /// two wrappers hold different handles.
  /// </summary>
  public NmsmCmOfd(NmsmCmOfd o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmOfd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmOfd() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so nothing is freed and only
      // finalization is suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmOfd(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int ofdid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_ofdid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_ofdid_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_rftsid_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      // The managed string is marshalled by SWIG on each call; this wrapper keeps no managed copy
      // of it, and the getter reads the value back from native memory.
      otdrc_struct_modulePINVOKE.NmsmCmOfd_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_name_get(swigCPtr);
      return ret;
    } 
  }

  public int port_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_port_no_get(swigCPtr);
      return ret;
    } 
  }

  public string location {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_location_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_location_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The date is stored and returned as a plain int, with no conversion done in this wrapper.
  /// </summary>
  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOfd_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmOfd() : this(otdrc_struct_modulePINVOKE.new_NmsmCmOfd(), true) {
  }

  /// <summary>
  /// Each call returns a new string built on the native side from the current field values.
  /// </summary>
  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmOfd_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any error the native assignment reports is pending after the call and is thrown here, leaving
  /// the caller to handle it.
  /// </summary>
  public void fixed_assign(NmsmCmOfd value) {
    otdrc_struct_modulePINVOKE.NmsmCmOfd_fixed_assign(swigCPtr, NmsmCmOfd.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
