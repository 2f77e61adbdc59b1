/*
 * Wraps a native slot entry whose channel data can be reached in two ways. The channel property
 * returns a wrapper that borrows the native pointer. Channel(idx) returns a wrapper that owns what
 * the native call returned and deletes it on Dispose. Public constructors own their native slot,
 * and str(), get() and size() forward to native functions.
 */
namespace otdrc {

using System;
using System.Runtime.InteropServices;

public class RftsOtdrSlotEntry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsOtdrSlotEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RftsOtdrSlotEntry(RftsOtdrSlotEntry o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsOtdrSlotEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsOtdrSlotEntry() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsOtdrSlotEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RftsOtdrChannelEntry channel {
    set {
      otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_channel_set(swigCPtr, RftsOtdrChannelEntry.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_channel_get(swigCPtr);
      // This is a borrowed wrapper: disposing it frees nothing, and a zero pointer becomes null.
      RftsOtdrChannelEntry ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrChannelEntry(cPtr, false);
      return ret;
    } 
  }

  public RftsOtdrSlotEntry() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrSlotEntry(), true) {
  }

  public RftsOtdrChannelEntry Channel(int idx) {
    // Unlike the property, this never returns null; even a zero pointer is wrapped. The wrapper is
    // marked as owner, so disposing it or letting it be finalized deletes what the native call
    // returned.
    RftsOtdrChannelEntry ret = new RftsOtdrChannelEntry(otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_Channel(swigCPtr, idx), true);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsOtdrSlotEntry value) {
    otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_fixed_assign(swigCPtr, RftsOtdrSlotEntry.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
