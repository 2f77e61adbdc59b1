/*
 * Wraps a native record that links an rfts group to an rfts entry by id. The record also holds a
 * name, a description, creator and modifier fields, and their dates stored as ints. Every property
 * forwards straight to a P/Invoke getter or setter on the handle, so values live only in native
 * memory and each read goes back to native code. str(), get() and size() return a text form, the
 * raw address and a size computed natively. Instances from the public constructors own the native
 * record and delete it on Dispose or in the finalizer.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class NmsmCmRftsGroupRfts : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for records handed back from native code. When cMemoryOwn is false, this wrapper never
  /// deletes the record.
  /// </summary>
  internal NmsmCmRftsGroupRfts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds its own owned record: a new native record is allocated first, and then fixed_assign
  /// copies o's contents into it.
  /// </summary>
  public NmsmCmRftsGroupRfts(NmsmCmRftsGroupRfts o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Lets native calls receive this record; null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(NmsmCmRftsGroupRfts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmRftsGroupRfts() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose calls on this instance, and clearing the handle means the record
  /// is deleted at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmRftsGroupRfts(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_id_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsgroupid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsgroupid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsgroupid_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsid_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_name_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates are held as plain ints, and this wrapper applies no conversion.
  /// </summary>
  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  public string description {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_description_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_description_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmRftsGroupRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmRftsGroupRfts(), true) {
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmRftsGroupRfts value) {
    otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_fixed_assign(swigCPtr, NmsmCmRftsGroupRfts.getCPtr(value));
    // Rethrows, as a managed exception, any error that the native copy left pending.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
