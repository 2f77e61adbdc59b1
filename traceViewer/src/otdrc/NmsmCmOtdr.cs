/*
 * Mirrors a native OTDR record through P/Invoke, with each property calling straight into native
 * code so values are never cached on the managed side. Fields cover an otdrid and an rftsid; text
 * fields for name, product and serial numbers, manufacture, version and ip_addr; slot and switch
 * port numbers; type codes; and audit dates. get() and size() expose the raw bytes for
 * serialization, and str() gives a native text form. Dispose frees the record only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {
public class NmsmCmOtdr : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; true for wrappers created by the public
  /// constructors.
  /// </summary>
  protected bool swigCMemOwn;

  internal NmsmCmOtdr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Chains to the parameterless constructor first, so fixed_assign has an owned record to copy
  /// into.
  /// </summary>
  public NmsmCmOtdr(NmsmCmOtdr o) : this() {
    fixed_assign(o);
}

  /// <summary>
  /// Null becomes a zero handle, so fixed_assign(null) passes a null pointer to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NmsmCmOtdr obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose as a fallback when callers forget; an explicit Dispose suppresses this later
  /// call.
  /// </summary>
  ~NmsmCmOtdr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete call, so a second Dispose, serialized by the lock,
        // finds nothing to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmOtdr(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_otdrid_get(swigCPtr);
      return ret;
    } 
  }
    
  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_rftsid_get(swigCPtr);
      return ret;
    } 
  }
    
  public string name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_name_get(swigCPtr);
      return ret;
    } 
  }
    
  public string product_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_product_no_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_product_no_get(swigCPtr);
      return ret;
    } 
  }
    
  public string module_serial_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_module_serial_no_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_module_serial_no_get(swigCPtr);
      return ret;
    } 
  }
    
  public string manufacture {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_manufacture_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_manufacture_get(swigCPtr);
      return ret;
    } 
  }
    
  public string version {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_version_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_version_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// The address is kept as a plain string; nothing here parses or validates it.
  /// </summary>
  public string ip_addr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_ip_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_ip_addr_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// Slot and port numbers pass through unchecked; zero or negative values reach the native field
  /// as given.
  /// </summary>
  public int slot_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_slot_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_slot_no_get(swigCPtr);
      return ret;
    } 
  }
    
  public int switch_port_no {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_switch_port_no_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_switch_port_no_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// Type codes are raw ints with no enum mapping in this wrapper.
  /// </summary>
  public int otdr_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_otdr_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_otdr_type_get(swigCPtr);
      return ret;
    } 
  }
    
  public int interface_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_interface_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_interface_type_get(swigCPtr);
      return ret;
    } 
  }
    
  /// <summary>
  /// Dates are kept as ints in whatever encoding the native record uses; no conversion happens
  /// here.
  /// </summary>
  public int product_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_product_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_product_date_get(swigCPtr);
      return ret;
    } 
  }
    
  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_created_date_get(swigCPtr);
      return ret;
    } 
  }
    
  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_created_by_get(swigCPtr);
      return ret;
    } 
  }
    
  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_modified_date_get(swigCPtr);
      return ret;
    } 
  }
    
  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmOtdr_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_modified_by_get(swigCPtr);
      return ret;
    } 
  }
    
  public NmsmCmOtdr() : this(otdrc_struct_modulePINVOKE.new_NmsmCmOtdr(), true) {
  }

  /// <summary>
  /// The text is built natively on each call, so it reflects the current field values.
  /// </summary>
  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_get(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Byte count of the native record, used together with get() to copy it into a message buffer.
  /// </summary>
  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmOtdr_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmOtdr value) {
    otdrc_struct_modulePINVOKE.NmsmCmOtdr_fixed_assign(swigCPtr, NmsmCmOtdr.getCPtr(value));
    // Turns a native error recorded during the copy into a managed exception thrown to the caller.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
