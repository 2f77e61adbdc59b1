/*
 * Mirrors a native node record through P/Invoke: each property getter and setter calls straight
 * into native code, so nothing is cached and every read reflects the current native value. The
 * record carries ids, name and alias strings, doubles for length and coordinates, audit fields and
 * an otdrid. str() returns a native text rendering, get() and size() give the raw address and byte
 * size for copying into a buffer, and fixed_assign copies another record in. Dispose, also called
 * by the finalizer, deletes the native record only when this wrapper allocated it.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {
public class NmsmCmNode : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set by the parameterless and copy constructors; a wrapper built over a borrowed pointer leaves
  /// it false, so the owner keeps control of the memory.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new wrapper owns a separately allocated record, so later changes to o do not show through
  /// it.
  /// </summary>
  public NmsmCmNode(NmsmCmNode o) : this() {
    fixed_assign(o);
}

  /// <summary>
  /// Null becomes a zero handle, which fixed_assign then hands to native code unchanged.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NmsmCmNode obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmNode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only a live handle is processed, and it is zeroed afterwards whether or not memory was
      // freed, so a non-owning wrapper also becomes inert.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int pnodeid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_pnodeid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_pnodeid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int nodeid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_nodeid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_nodeid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_rftsid_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// Strings are marshalled on every get and set, and this code checks no length.
  /// </summary>
  public string name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_name_get(swigCPtr);
      return ret;
    } 
  }
    
  public string alias {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_alias_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_alias_get(swigCPtr);
      return ret;
    } 
  }
    
  public int node_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_node_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_node_type_get(swigCPtr);
      return ret;
    } 
  }
    
  public string province {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_province_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_province_get(swigCPtr);
      return ret;
    } 
  }
    
  public string detail_addr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_detail_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_detail_addr_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// The three doubles here pass through unchanged; no unit conversion or range check happens in
  /// managed code.
  /// </summary>
  public double buffered_length {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_buffered_length_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmNode_buffered_length_get(swigCPtr);
      return ret;
    } 
  }
    
  public double longitude {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_longitude_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmNode_longitude_get(swigCPtr);
      return ret;
    } 
  }
    
  public double latitude {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_latitude_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmNode_latitude_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// Date fields are plain ints passed through as stored; no conversion to a DateTime is done here.
  /// </summary>
  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_created_date_get(swigCPtr);
      return ret;
    } 
  }
    
  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_created_by_get(swigCPtr);
      return ret;
    } 
  }
    
  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_modified_date_get(swigCPtr);
      return ret;
    } 
  }
    
  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_modified_by_get(swigCPtr);
      return ret;
    } 
  }
    
  public string ip_addr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_ip_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_ip_addr_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// Stored as an int rather than a bool; this wrapper gives its values no meaning.
  /// </summary>
  public int valid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_valid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_valid_get(swigCPtr);
      return ret;
    } 
  }
    
  public string rfts_name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_rfts_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_rfts_name_get(swigCPtr);
      return ret;
    } 
  }
    
  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNode_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNode_otdrid_get(swigCPtr);
      return ret;
    } 
  }
    
  public NmsmCmNode() : this(otdrc_struct_modulePINVOKE.new_NmsmCmNode(), true) {
  }

  /// <summary>
  /// Formatting is done natively, so the returned text follows whatever layout the native code
  /// produces.
  /// </summary>
  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmNode_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the record's raw address; pair it with size() when copying bytes, and do not use it
  /// after Dispose.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmNode_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmNode_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmNode value) {
    otdrc_struct_modulePINVOKE.NmsmCmNode_fixed_assign(swigCPtr, NmsmCmNode.getCPtr(value));
    // A native error during the copy is held as pending and rethrown here, so the caller sees a
    // managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
