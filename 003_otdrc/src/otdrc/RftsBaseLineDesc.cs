namespace otdrc {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Managed wrapper over a native record; native memory is freed only when this instance owns it
  /// (swigCMemOwn), otherwise the creator keeps ownership.
  /// </summary>
  public class RftsBaseLineDesc : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal RftsBaseLineDesc(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RftsBaseLineDesc obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RftsBaseLineDesc() {
      Dispose();
    }

    /// <summary>
    /// Safe to call more than once: the handle is zeroed after the first call, so the native delete
    /// runs at most once.
    /// </summary>
    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete so a repeated or concurrent Dispose cannot free the same
            // memory twice.
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_RftsBaseLineDesc(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so a disposed object never reaches the
        // finalizer again.
        GC.SuppressFinalize(this);
      }
    }

    public int cablelineid {
      set {
        otdrc_struct_modulePINVOKE.RftsBaseLineDesc_cablelineid_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_cablelineid_get(swigCPtr);
        return ret;
      } 
    }

    public string name {
      set {
        otdrc_struct_modulePINVOKE.RftsBaseLineDesc_name_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_name_get(swigCPtr);
        return ret;
      } 
    }

    public int is_auto_measure {
      set {
        otdrc_struct_modulePINVOKE.RftsBaseLineDesc_is_auto_measure_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_is_auto_measure_get(swigCPtr);
        return ret;
      } 
    }

    public int save_interval {
      set {
        otdrc_struct_modulePINVOKE.RftsBaseLineDesc_save_interval_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_save_interval_get(swigCPtr);
        return ret;
      } 
    }

    public RftsBaseLineDesc() : this(otdrc_struct_modulePINVOKE.new_RftsBaseLineDesc(), true) {
    }

    public int length() {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_length(swigCPtr);
      return ret;
    }

    public string str() {
      string ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_str(swigCPtr);
      return ret;
    }

    public SWIGTYPE_p_void get() {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_get(swigCPtr);
      // Returned wrapper does not own the memory; it stays valid only while this object is
      // undisposed.
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.RftsBaseLineDesc_size(swigCPtr);
      return ret;
    }

  }

}
