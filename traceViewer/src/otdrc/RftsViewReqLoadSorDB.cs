namespace otdrc {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native request struct. swigCPtr is the native address and swigCMemOwn says whether
/// this wrapper must free it.
/// </summary>
public class RftsViewReqLoadSorDB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows memory owned elsewhere and never frees it, so
  /// it must not be used after the owner is disposed.
  /// </summary>
  internal RftsViewReqLoadSorDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each P/Invoke call, so the finalizer cannot
    // free the native struct while a call is still using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// this() allocates a fresh owned struct first, and fixed_assign then copies o into it. A native
  /// failure surfaces as the exception thrown there.
  /// </summary>
  public RftsViewReqLoadSorDB(RftsViewReqLoadSorDB o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewReqLoadSorDB obj) {
    // A null wrapper maps to a zero handle, so null can be passed wherever a native pointer is
    // expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native memory only if Dispose was never called. If it was, Dispose already
  /// suppressed finalization.
  /// </summary>
  ~RftsViewReqLoadSorDB() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises an explicit Dispose with other Dispose calls on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owner flag is cleared before the delete, so a repeated Dispose can never free the
          // same struct twice.
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewReqLoadSorDB(swigCPtr);
        }
        // The handle is zeroed even for borrowed memory, so later calls through this wrapper pass
        // a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      // The returned wrapper borrows the header inside this struct. Writes through it change this
      // struct, and it becomes invalid once this object is disposed.
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_header_get(swigCPtr);
      // A zero native pointer yields null instead of a wrapper around address zero.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public RftsViewReqLoadSorDB.Type type {
    set {
      // The enum is stored as its int value. A stored int outside 0..3 reads back as an unnamed
      // Type value, because the cast does not check it.
      otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_type_set(swigCPtr, (int)value);
    } 
    get {
      RftsViewReqLoadSorDB.Type ret = (RftsViewReqLoadSorDB.Type)otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_type_get(swigCPtr);
      return ret;
    } 
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_id_get(swigCPtr);
      return ret;
    } 
  }

  public enum Type {
    FIBER_OPTIC_MEASURE = 0,
    REF_FIBER_OPTIC_MEASURE = 1,
    STAT_PERF_MON = 2,
    STAT_PERF_YEAR = 3
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns and frees.
  /// </summary>
  public RftsViewReqLoadSorDB() : this(otdrc_struct_modulePINVOKE.new_RftsViewReqLoadSorDB(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(RftsViewReqLoadSorDB value) {
    otdrc_struct_modulePINVOKE.RftsViewReqLoadSorDB_fixed_assign(swigCPtr, RftsViewReqLoadSorDB.getCPtr(value));
    // Native errors are queued during the call and rethrown here as a managed exception, after the
    // native copy has returned.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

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
      // Borrowed view of the channel embedded in this slot entry. It is not a copy.
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsOtdrSlotEntry_channel_get(swigCPtr);
      RftsOtdrChannelEntry ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrChannelEntry(cPtr, false);
      return ret;
    } 
  }

  public RftsOtdrSlotEntry() : this(otdrc_struct_modulePINVOKE.new_RftsOtdrSlotEntry(), true) {
  }

  /// <summary>
  /// Unlike the channel property, this wraps the result as owned, so each call yields an object
  /// that frees its own native memory when disposed.
  /// </summary>
  public RftsOtdrChannelEntry Channel(int idx) {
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

/// <summary>
/// Holds a header, a session, a row number and rfts entries.
/// </summary>
public class NmsmCmGuiRfts : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmCmGuiRfts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NmsmCmGuiRfts(NmsmCmGuiRfts o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmGuiRfts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmGuiRfts() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiRfts(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_row_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmRfts rfts {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_rfts_set(swigCPtr, NmsmCmRfts.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_rfts_get(swigCPtr);
      NmsmCmRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRfts(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiRfts(), true) {
  }

  /// <summary>
  /// Returns a borrowed view of the element at idx, or null when the native side returns a zero
  /// pointer.
  /// </summary>
  public NmsmCmRfts get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_get__SWIG_0(swigCPtr, idx);
    NmsmCmRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRfts(cPtr, false);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmCmGuiRfts value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiRfts_fixed_assign(swigCPtr, NmsmCmGuiRfts.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Has no copy constructor and no fixed_assign. A copy has to be built field by field through the
/// properties.
/// </summary>
public class REQ_CABLE_SCAN : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal REQ_CABLE_SCAN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(REQ_CABLE_SCAN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~REQ_CABLE_SCAN() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_REQ_CABLE_SCAN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a plain int, so no enum range applies on the managed side.
  /// </summary>
  public int measure_type {
    set {
      otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_measure_type_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_measure_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Borrowed view of the cable line inside this request. Setting copies from the given wrapper's
  /// native struct.
  /// </summary>
  public RftsBaseCableLine cable_line {
    set {
      otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_cable_line_set(swigCPtr, RftsBaseCableLine.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_cable_line_get(swigCPtr);
      RftsBaseCableLine ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseCableLine(cPtr, false);
      return ret;
    } 
  }

  public REQ_CABLE_SCAN() : this(otdrc_struct_modulePINVOKE.new_REQ_CABLE_SCAN(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.REQ_CABLE_SCAN_str(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Keep-alive message carrying a header and a ping time.
/// </summary>
public class NmsmPing : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmPing(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NmsmPing(NmsmPing o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmPing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmPing() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmPing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmPing_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmPing_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int pingtime {
    set {
      otdrc_struct_modulePINVOKE.NmsmPing_pingtime_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmPing_pingtime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The result comes entirely from the native side. The managed code only passes the handle
  /// through.
  /// </summary>
  public int diff() {
    int ret = otdrc_struct_modulePINVOKE.NmsmPing_diff(swigCPtr);
    return ret;
  }

  public NmsmPing() : this(otdrc_struct_modulePINVOKE.new_NmsmPing(), true) {
  }

  /// <summary>
  /// Raw native address of the struct. It stays valid only while this wrapper is alive and not
  /// disposed.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmPing_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmPing_size(swigCPtr);
    return ret;
  }

  public void fixed_assign(NmsmPing value) {
    otdrc_struct_modulePINVOKE.NmsmPing_fixed_assign(swigCPtr, NmsmPing.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
