/*
 * Wraps a native NmsmCmNodeList record so managed code reads and writes its integer, double and
 * string fields straight through otdrc_struct_modulePINVOKE. No value is kept in managed memory,
 * so each get returns the native field as it is at that moment and each set changes it at once.
 * Objects from the public constructors own native memory and free it in Dispose or the finalizer,
 * while the internal constructor can wrap a borrowed pointer. The copy constructor relies on
 * fixed_assign, which rethrows any exception the native side leaves pending.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmNodeList : IDisposable {
  /// <summary>
  /// The native pointer every property passes on; it becomes zero after Dispose, and later calls
  /// send that zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for objects that must delete their native record; Dispose clears it first so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes cPtr, so the caller keeps that memory alive
  /// for as long as this object is used.
  /// </summary>
  internal NmsmCmNodeList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A fresh owned record is allocated first, then fixed_assign gets both handles; a null o reaches
  /// it as a zero handle.
  /// </summary>
  public NmsmCmNodeList(NmsmCmNodeList o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Mapping null to a zero handle lets fixed_assign be called with null without a managed
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmNodeList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmNodeList() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make a repeated call, or the finalizer after an explicit call,
  /// do nothing but suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmNodeList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int nodelist_id {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_nodelist_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_nodelist_id_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      // The managed string is marshalled across for each set, and the getter builds a new managed
      // string on each read, so changes to a returned string never reach the record.
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_name_get(swigCPtr);
      return ret;
    } 
  }

  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_cablelineid_get(swigCPtr);
      return ret;
    } 
  }

  public int nodeid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_nodeid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_nodeid_get(swigCPtr);
      return ret;
    } 
  }

  public int order_seq {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_order_seq_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_order_seq_get(swigCPtr);
      return ret;
    } 
  }

  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_otdrid_get(swigCPtr);
      return ret;
    } 
  }

  public double distance {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_distance_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_distance_get(swigCPtr);
      return ret;
    } 
  }

  public int node_type {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_node_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_node_type_get(swigCPtr);
      return ret;
    } 
  }

  public string detail_addr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_detail_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_detail_addr_get(swigCPtr);
      return ret;
    } 
  }

  public string ip_addr {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_ip_addr_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_ip_addr_get(swigCPtr);
      return ret;
    } 
  }

  public double longitude {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_longitude_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_longitude_get(swigCPtr);
      return ret;
    } 
  }

  public double latitude {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_latitude_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_latitude_get(swigCPtr);
      return ret;
    } 
  }

  public string description {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_description_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_description_get(swigCPtr);
      return ret;
    } 
  }

  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmNodeList_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_created_by_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record is allocated natively and owned by this wrapper, so it must be disposed or left to
  /// the finalizer to free it.
  /// </summary>
  public NmsmCmNodeList() : this(otdrc_struct_modulePINVOKE.new_NmsmCmNodeList(), true) {
  }

  /// <summary>
  /// Returns the bare native pointer with no wrapper and no ownership, so it is only valid while
  /// this object is undisposed.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmNodeList_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmNodeList value) {
    otdrc_struct_modulePINVOKE.NmsmCmNodeList_fixed_assign(swigCPtr, NmsmCmNodeList.getCPtr(value));
    // Native errors are stored as pending during the call and rethrown here after it returns.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
