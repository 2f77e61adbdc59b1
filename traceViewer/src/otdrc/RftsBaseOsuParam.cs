/*
 * Managed wrapper for a native RftsBaseOsuParam with two int fields, osu_no and osu_port_no, each
 * read and written straight through to native memory. Wrappers made by the public constructors own
 * their struct and free it once, in Dispose or the finalizer. Wrappers built from a pointer with
 * cMemoryOwn false only view memory owned elsewhere. length, str, get and size are all answered by
 * the native side.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;



public class RftsBaseOsuParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsBaseOsuParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Copy constructor: a new owned struct filled from o by fixed_assign.
  /// </summary>
  public RftsBaseOsuParam(RftsBaseOsuParam o) : this() {
    this.fixed_assign(o);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(RftsBaseOsuParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsBaseOsuParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership and then zeroing the handle make repeat calls do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseOsuParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int osu_no {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_no_get(swigCPtr);
      return ret;
    } 
  }

  public int osu_port_no {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_osu_port_no_get(swigCPtr);
      return ret;
    } 
  }

  public RftsBaseOsuParam() : this(otdrc_struct_modulePINVOKE.new_RftsBaseOsuParam(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsBaseOsuParam_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsBaseOsuParam value) {
    otdrc_struct_modulePINVOKE.RftsBaseOsuParam_fixed_assign(swigCPtr, RftsBaseOsuParam.getCPtr(value));
    // Native errors from the copy surface here as managed exceptions.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
