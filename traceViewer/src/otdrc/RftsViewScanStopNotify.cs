/*
 * Managed handle over a native scan-stop notification that carries only a header and an otdr_id;
 * each read and write goes straight to native memory through otdrc_struct_modulePINVOKE. Public
 * constructors allocate and own a native record, and the copy constructor then fills it with
 * fixed_assign; internal construction from a pointer may borrow the memory instead. getCPtr is how
 * other wrappers and the P/Invoke layer get this record's handle, and it gives a zero handle for
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

  public class RftsViewScanStopNotify : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    internal RftsViewScanStopNotify(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public RftsViewScanStopNotify(RftsViewScanStopNotify o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(RftsViewScanStopNotify obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RftsViewScanStopNotify() {
      Dispose();
    }

    /// <summary>
    /// A second call finds a zero handle and only suppresses finalization again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_RftsViewScanStopNotify(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public NmsmHeader header {
      set {
        otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_header_get(swigCPtr);
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

    public int otdr_id {
      set {
        otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_otdr_id_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_otdr_id_get(swigCPtr);
        return ret;
      } 
    }

    public RftsViewScanStopNotify() : this(otdrc_struct_modulePINVOKE.new_RftsViewScanStopNotify(), true) {
    }

    public int length() {
      int ret = otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_length(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The text is produced natively for the whole notification, header included.
    /// </summary>
    public string str() {
      string ret = otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_str(swigCPtr);
      return ret;
    }

    /// <summary>
    /// get returns the raw address and size a length, the pair a ByteBuffer needs to copy the
    /// record.
    /// </summary>
    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(RftsViewScanStopNotify value) {
      otdrc_struct_modulePINVOKE.RftsViewScanStopNotify_fixed_assign(swigCPtr, RftsViewScanStopNotify.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }

}

}
