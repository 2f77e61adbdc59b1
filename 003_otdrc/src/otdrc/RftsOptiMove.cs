using System;
using System.Runtime.InteropServices;

namespace otdrc {

/// <summary>
/// Wraps a native request naming an OSU number and port on that OSU.
/// </summary>
public class RftsOptiMove : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsOptiMove(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RftsOptiMove obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer falls back to Dispose so owned native memory is still released.
  /// </summary>
  ~RftsOptiMove() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises Dispose with the finalizer; ownership is cleared before delete to prevent a
    // double free.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOptiMove(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOptiMove_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOptiMove_header_get(swigCPtr);
      // Borrowed view of the embedded header; disposing it never frees the parent's memory.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int osu_no {
    set {
      otdrc_struct_modulePINVOKE.RftsOptiMove_osu_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOptiMove_osu_no_get(swigCPtr);
      return ret;
    } 
  }

  public int osu_port_no {
    set {
      otdrc_struct_modulePINVOKE.RftsOptiMove_osu_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOptiMove_osu_port_no_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns.
  /// </summary>
  public RftsOptiMove() : this(otdrc_struct_modulePINVOKE.new_RftsOptiMove(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOptiMove_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOptiMove_str(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOptiMove_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOptiMove_size(swigCPtr);
    return ret;
  }

}

}
