/*
 * Wraps a native cable-list structure in a managed class whose members forward to P/Invoke entry
 * points along with the stored handle. A wrapper either owns its native block, when made by a
 * public constructor, or only refers to one, when made internally with ownership false. Only an
 * owner frees the block, on Dispose or finalization. Header and element accessors return
 * non-owning wrappers, or null when native code hands back a zero pointer.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;

public class RftsViewCableList : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native block; it is cleared before the delete so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsViewCableList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a fresh owned native object through the parameterless constructor, then copies o
  /// into it with fixed_assign; a null o reaches native code as a zero pointer.
  /// </summary>
  public RftsViewCableList(RftsViewCableList o) : this() {
    fixed_assign(o);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass a missing object straight through to native
  /// code.
  /// </summary>
  internal static HandleRef getCPtr(RftsViewCableList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewCableList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two threads disposing at once from both reaching the delete; the zeroed
    // handle makes any later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewCableList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewCableList_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewCableList_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int cnt {
    set {
      otdrc_struct_modulePINVOKE.RftsViewCableList_cnt_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewCableList_cnt_get(swigCPtr);
      return ret;
    } 
  }

  public RftsViewCableList() : this(otdrc_struct_modulePINVOKE.new_RftsViewCableList(), true) {
  }

  public RftsBaseCableLine data() {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewCableList_data(swigCPtr);
    RftsBaseCableLine ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseCableLine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Yields null when native code returns a zero pointer for idx.
  /// </summary>
  public RftsBaseCableLine get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewCableList_get__SWIG_0(swigCPtr, idx);
    RftsBaseCableLine ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseCableLine(cPtr, false);
    return ret;
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewCableList_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewCableList_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewCableList_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewCableList_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewCableList value) {
    otdrc_struct_modulePINVOKE.RftsViewCableList_fixed_assign(swigCPtr, RftsViewCableList.getCPtr(value));
    // Native errors are recorded as pending and rethrown here as managed exceptions once the call
    // has returned.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
