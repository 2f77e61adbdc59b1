/*
 * Mirrors a native scan-waiting message through P/Invoke: a header wrapper plus total_time and
 * remain_time ints, each read and written directly in native memory. length() and size() are
 * separate native queries, and get() returns the raw address for copying the message out. Dispose
 * frees the struct once, and only when this wrapper allocated it.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {
public class RftsViewScanWaitting : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsViewScanWaitting(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds an owned copy: the parameterless constructor allocates first, then fixed_assign fills
  /// it from o.
  /// </summary>
  public RftsViewScanWaitting(RftsViewScanWaitting o) : this() {
    fixed_assign(o);
}

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RftsViewScanWaitting obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewScanWaitting() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewScanWaitting(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanWaitting_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      // The header wrapper does not own its memory, so disposing it frees nothing; a zero pointer
      // yields null.
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }
    
  /// <summary>
  /// Both time fields are raw ints passed straight through; no unit or range is applied here.
  /// </summary>
  public int total_time {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanWaitting_total_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_total_time_get(swigCPtr);
      return ret;
    } 
  }
    
  public int remain_time {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanWaitting_remain_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_remain_time_get(swigCPtr);
      return ret;
    } 
  }
    
  public RftsViewScanWaitting() : this(otdrc_struct_modulePINVOKE.new_RftsViewScanWaitting(), true) {
  }

  /// <summary>
  /// Returns int while size() returns uint; nothing here relates the two values.
  /// </summary>
  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewScanWaitting_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewScanWaitting value) {
    otdrc_struct_modulePINVOKE.RftsViewScanWaitting_fixed_assign(swigCPtr, RftsViewScanWaitting.getCPtr(value));
    // A native error from the copy is rethrown here as a managed exception.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
