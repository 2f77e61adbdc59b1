/*
 * Managed handle over a native channel entry with three integer distance fields and a cable name
 * string, all stored in native memory and reached through otdrc_struct_modulePINVOKE. Besides the
 * field accessors, it exposes str for a natively built text form, and get and size for the raw
 * record, as used when a struct is copied into a ByteBuffer. Ownership follows cMemoryOwn: owned
 * records are freed by Dispose or the finalizer, and borrowed ones are only detached.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

  public class RftsOtdrChannelEntry : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    internal RftsOtdrChannelEntry(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public RftsOtdrChannelEntry(RftsOtdrChannelEntry o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(RftsOtdrChannelEntry obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RftsOtdrChannelEntry() {
      Dispose();
    }

    /// <summary>
    /// The lock keeps a Dispose from code and one from the finalizer from both reaching the native
    /// delete. The handle is zeroed whether or not the memory was owned.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_RftsOtdrChannelEntry(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public int distance {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_distance_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_distance_get(swigCPtr);
        return ret;
      } 
    }

    public int distance_ref {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_distance_ref_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_distance_ref_get(swigCPtr);
        return ret;
      } 
    }

    public int distance_threshold {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_distance_threshold_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_distance_threshold_get(swigCPtr);
        return ret;
      } 
    }

    public string cable_name {
      // The string is marshalled across on each set and each get, so every read builds a new
      // managed string.
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_cable_name_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_cable_name_get(swigCPtr);
        return ret;
      } 
    }

    public RftsOtdrChannelEntry() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrChannelEntry(), true) {
    }

    public string str() {
      string ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_str(swigCPtr);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_size(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Overwrites this record with the contents of value; passing null sends a zero handle.
    /// </summary>
    public void fixed_assign(RftsOtdrChannelEntry value) {
      otdrc_struct_modulePINVOKE.RftsOtdrChannelEntry_fixed_assign(swigCPtr, RftsOtdrChannelEntry.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }

}

}
