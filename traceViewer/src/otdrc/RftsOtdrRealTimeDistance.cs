/*
 * Wraps a native record that holds a header, an integer id and a slot entry, and exposes them
 * through P/Invoke calls. Ownership of the native memory follows a flag, as for the other
 * wrappers. The slot property returns a non-owning view of the stored entry. Slot(idx) instead
 * hands back a wrapper that owns the native memory it receives.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsOtdrRealTimeDistance : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose calls the native delete; property getters create wrappers with this
  /// set to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal RftsOtdrRealTimeDistance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds an independent owned copy: it allocates through the parameterless constructor, then
  /// copies o into it natively.
  /// </summary>
  public RftsOtdrRealTimeDistance(RftsOtdrRealTimeDistance o) : this() {
    this.fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsOtdrRealTimeDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsOtdrRealTimeDistance() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, and the whole body is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrRealTimeDistance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int otdr_id {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_otdr_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_otdr_id_get(swigCPtr);
      return ret;
    } 
  }

  public RftsOtdrSlotEntry slot {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_slot_set(swigCPtr, RftsOtdrSlotEntry.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_slot_get(swigCPtr);
      // Ownership is false, so disposing this slot wrapper frees nothing, unlike the wrapper that
      // Slot(idx) returns.
      RftsOtdrSlotEntry ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrSlotEntry(cPtr, false);
      return ret;
    } 
  }

  public RftsOtdrRealTimeDistance() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrRealTimeDistance(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership true, so disposing it frees the native memory returned
  /// for idx. The idx value goes to native code without any range check here.
  /// </summary>
  public RftsOtdrSlotEntry Slot(int idx) {
    RftsOtdrSlotEntry ret = new RftsOtdrSlotEntry(otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_Slot(swigCPtr, idx), true);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Errors stored as pending by the native copy are rethrown immediately, so a failed copy is
  /// never silently ignored.
  /// </summary>
  public void fixed_assign(RftsOtdrRealTimeDistance value) {
    otdrc_struct_modulePINVOKE.RftsOtdrRealTimeDistance_fixed_assign(swigCPtr, RftsOtdrRealTimeDistance.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
