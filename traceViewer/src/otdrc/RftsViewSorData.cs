/*
 * Managed wrapper for a native RftsViewSorData, which holds an NmsmHeader and a data_len field and
 * exposes a data pointer. Field access goes straight to native memory. The header getter returns a
 * non-owning NmsmHeader view that is valid only while this wrapper lives. Public constructors
 * allocate a struct that this wrapper owns and frees once, in Dispose or the finalizer.
 */
namespace otdrc {
using System;
using System.Runtime.InteropServices;



public class RftsViewSorData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper allocated the struct and must delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsViewSorData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a fresh owned struct, then copies o into it through fixed_assign.
  /// </summary>
  public RftsViewSorData(RftsViewSorData o) : this() {
    this.fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewSorData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewSorData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle means already disposed, so the native delete cannot run twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewSorData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Setting passes value's native pointer to the native setter; null goes as a zero handle.
  /// </summary>
  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewSorData_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewSorData_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int data_len {
    set {
      otdrc_struct_modulePINVOKE.RftsViewSorData_data_len_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewSorData_data_len_get(swigCPtr);
      return ret;
    } 
  }

  public RftsViewSorData() : this(otdrc_struct_modulePINVOKE.new_RftsViewSorData(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewSorData_length(swigCPtr);
    return ret;
  }

  public IntPtr data() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewSorData_data(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewSorData_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewSorData_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewSorData_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewSorData value) {
    otdrc_struct_modulePINVOKE.RftsViewSorData_fixed_assign(swigCPtr, RftsViewSorData.getCPtr(value));
    // A pending native error from the copy is rethrown as a managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
