/*
 * Managed handle over a native cable point record holding x and y coordinates and an order_seq
 * value; each is read and written directly in native memory through otdrc_struct_modulePINVOKE.
 * The public parameterless constructor allocates and owns the native record, while the pointer
 * constructor takes ownership only when cMemoryOwn is true. Dispose, also reached from the
 * finalizer, frees owned memory once, clears the handle and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

  public class NmsmCmOpticalCablePoint : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    internal NmsmCmOpticalCablePoint(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// This chains to the allocating constructor first, so fixed_assign copies into memory this
    /// object owns.
    /// </summary>
    public NmsmCmOpticalCablePoint(NmsmCmOpticalCablePoint o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmOpticalCablePoint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmOpticalCablePoint() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmOpticalCablePoint(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public double x {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_x_set(swigCPtr, value);
      } 
      get {
        double ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_x_get(swigCPtr);
        return ret;
      } 
    }

    public double y {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_y_set(swigCPtr, value);
      } 
      get {
        double ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_y_get(swigCPtr);
        return ret;
      } 
    }

    public int order_seq {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_order_seq_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_order_seq_get(swigCPtr);
        return ret;
      } 
    }

    public NmsmCmOpticalCablePoint() : this(otdrc_struct_modulePINVOKE.new_NmsmCmOpticalCablePoint(), true) {
    }

    /// <summary>
    /// get and size give a raw address and a length, the same pair that put_buffer takes in
    /// GetLineNodeList.
    /// </summary>
    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmOpticalCablePoint value) {
      // A native error during the copy is raised here as a managed exception right after the call
      // returns.
      otdrc_struct_modulePINVOKE.NmsmCmOpticalCablePoint_fixed_assign(swigCPtr, NmsmCmOpticalCablePoint.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }

}

}
