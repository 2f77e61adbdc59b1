/*
 * Managed handle over a native record of OTDR timing: a header, an otdr_id, a total_time and a
 * remain_time, each accessed directly in native memory through otdrc_struct_modulePINVOKE. Each
 * call to the header getter returns a new non-owning NmsmHeader over the pointer the native side
 * returns. The header setter passes the native side the pointer of the given header. length, str,
 * get and size expose natively computed values for the whole record. fixed_assign copies another
 * record in and raises native errors as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

  public class RftsOtdrRemainTime : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    /// <summary>
    /// cMemoryOwn decides whether Dispose later frees cPtr; pass false for memory that belongs to
    /// another object.
    /// </summary>
    internal RftsOtdrRemainTime(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public RftsOtdrRemainTime(RftsOtdrRemainTime o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(RftsOtdrRemainTime obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs only if Dispose was never called, because Dispose suppresses
    /// finalization.
    /// </summary>
    ~RftsOtdrRemainTime() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_RftsOtdrRemainTime(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public NmsmHeader header {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_header_get(swigCPtr);
        // A zero pointer from native code yields null rather than a wrapper, and the returned
        // wrapper never owns the header.
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

    public int otdr_id {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_otdr_id_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_otdr_id_get(swigCPtr);
        return ret;
      } 
    }

    public int total_time {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_total_time_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_total_time_get(swigCPtr);
        return ret;
      } 
    }

    public int remain_time {
      set {
        otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_remain_time_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_remain_time_get(swigCPtr);
        return ret;
      } 
    }

    public RftsOtdrRemainTime() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrRemainTime(), true) {
    }

    /// <summary>
    /// length and size are separate native calls and return different types, int and uint.
    /// </summary>
    public int length() {
      int ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_length(swigCPtr);
      return ret;
    }

    public string str() {
      string ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_str(swigCPtr);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(RftsOtdrRemainTime value) {
      otdrc_struct_modulePINVOKE.RftsOtdrRemainTime_fixed_assign(swigCPtr, RftsOtdrRemainTime.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }

}

}
