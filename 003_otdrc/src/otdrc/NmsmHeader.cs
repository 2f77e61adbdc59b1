using System;
using System.Runtime.InteropServices;

namespace otdrc {

/// <summary>
/// Message header wrapper; its cmd field selects the handler branch in the command callback.
/// </summary>
public class NmsmHeader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means the memory belongs elsewhere, as with headers attached over a message
  /// buffer.
  /// </summary>
  internal NmsmHeader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NmsmHeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer so owned headers are not leaked.
  /// </summary>
  ~NmsmHeader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed or never bound; Dispose then only suppresses
      // finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete so a racing or repeated Dispose skips
          // it.
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmHeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int device_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmHeader_device_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmHeader_device_type_get(swigCPtr);
      return ret;
    } 
  }

  public int rfts_id {
    set {
      otdrc_struct_modulePINVOKE.NmsmHeader_rfts_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmHeader_rfts_id_get(swigCPtr);
      return ret;
    } 
  }

  public string comp_name {
    set {
      otdrc_struct_modulePINVOKE.NmsmHeader_comp_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmHeader_comp_name_get(swigCPtr);
      return ret;
    } 
  }

  public string service_name {
    set {
      otdrc_struct_modulePINVOKE.NmsmHeader_service_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmHeader_service_name_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting cmd writes straight into native memory shared with any buffer this header overlays.
  /// </summary>
  public int cmd {
    set {
      otdrc_struct_modulePINVOKE.NmsmHeader_cmd_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmHeader_cmd_get(swigCPtr);
      return ret;
    } 
  }

  public int len {
    set {
      otdrc_struct_modulePINVOKE.NmsmHeader_len_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmHeader_len_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Headers made here own their memory, unlike headers obtained through attach calls.
  /// </summary>
  public NmsmHeader() : this(otdrc_struct_modulePINVOKE.new_NmsmHeader(), true) {
  }

  /// <summary>
  /// Unlike the other wrappers here, this length is unsigned.
  /// </summary>
  public uint length() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmHeader_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmHeader_str(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_void get() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmHeader_get(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmHeader_size(swigCPtr);
    return ret;
  }

}

}
