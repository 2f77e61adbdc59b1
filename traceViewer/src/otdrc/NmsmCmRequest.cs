/*
 * Mirrors a native request record through P/Invoke that carries only int fields: node, optical
 * cable, begin node, cable line, osu, ofd and otdr ids, plus max_core_no and snmp_type. Each
 * property reads or writes the native field directly. get() and size() give the raw address and
 * byte count for copying the filled record into a buffer, and str() renders it as text natively.
 * Dispose frees the record once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {
public class NmsmCmRequest : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared by Dispose before the native delete, so the record can be freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates its own record, then copies o's fields in; the copy and o do not share native
  /// memory.
  /// </summary>
  public NmsmCmRequest(NmsmCmRequest o) : this() {
    fixed_assign(o);
}

  /// <summary>
  /// A null request maps to a zero handle instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NmsmCmRequest obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so nothing runs apart from
      // suppressing the finalizer.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmRequest(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Setters pass values straight to native code with no range check, so zero or negative ids are
  /// stored as given.
  /// </summary>
  public int nodeid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_nodeid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_nodeid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int opticalcableid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_opticalcableid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_opticalcableid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int begin_node {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_begin_node_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_begin_node_get(swigCPtr);
      return ret;
    } 
  }
    
  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_cablelineid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int osuid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_osuid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_osuid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int ofdid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_ofdid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_ofdid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_otdrid_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// max_core_no and snmp_type are plain ints here; this wrapper attaches no meaning or limits to
  /// them.
  /// </summary>
  public int max_core_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_max_core_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_max_core_no_get(swigCPtr);
      return ret;
    } 
  }
    
  public int snmp_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRequest_snmp_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_snmp_type_get(swigCPtr);
      return ret;
    } 
  }
    
  public NmsmCmRequest() : this(otdrc_struct_modulePINVOKE.new_NmsmCmRequest(), true) {
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmRequest_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmRequest value) {
    otdrc_struct_modulePINVOKE.NmsmCmRequest_fixed_assign(swigCPtr, NmsmCmRequest.getCPtr(value));
    // Rethrows a native error recorded during the copy as a managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
