namespace otdrc {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native GUI record holding a header, a session, a row count and an array of
/// fiber distribution entries.
/// </summary>
public class NmsmCmGuiOfd : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose frees the native record. Wrappers handed out by the getters
  /// below pass false because they point inside this record.
  /// </summary>
  internal NmsmCmGuiOfd(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates an owned record, then copies o into it.
  /// </summary>
  public NmsmCmGuiOfd(NmsmCmGuiOfd o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmGuiOfd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees owned native memory if Dispose was never called.
  /// </summary>
  ~NmsmCmGuiOfd() {
    Dispose();
  }

  /// <summary>
  /// Idempotent and locked, because the finalizer and user code may both call it. The ownership
  /// flag is cleared before the delete so the record is freed at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmGuiOfd(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a non-owning view into this record's embedded header. It must not outlive
  /// this object, and disposing it never frees anything. The setter copies from value, and a null
  /// value is passed as a zero pointer.
  /// </summary>
  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Non-owning view into the embedded session, with the same lifetime rule as header.
  /// </summary>
  public NmsmCmSession session {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_session_get(swigCPtr);
      NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
      return ret;
    } 
  }

  public int row {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_row_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_row_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning view of the first or whole ofds field. Use get(idx) to reach a
  /// specific element.
  /// </summary>
  public NmsmCmOfd ofds {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_ofds_set(swigCPtr, NmsmCmOfd.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_ofds_get(swigCPtr);
      NmsmCmOfd ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOfd(cPtr, false);
      return ret;
    } 
  }

  public NmsmCmGuiOfd() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiOfd(), true) {
  }

  /// <summary>
  /// Non-owning view of element idx, or null when the native side returns no pointer. Any range
  /// checking happens on the native side.
  /// </summary>
  public NmsmCmOfd get(int idx) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_get__SWIG_0(swigCPtr, idx);
    NmsmCmOfd ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOfd(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Raw address of the whole record, valid only until this wrapper is disposed.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_get__SWIG_1(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// In-place copy from value. A pending native error is rethrown here as a managed exception.
  /// </summary>
  public void fixed_assign(NmsmCmGuiOfd value) {
    otdrc_struct_modulePINVOKE.NmsmCmGuiOfd_fixed_assign(swigCPtr, NmsmCmGuiOfd.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Managed view of a native scan start request: a header plus the tester parameters to scan with.
/// </summary>
public class RftsViewScanStart : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership flag that controls whether Dispose deletes the native record.
  /// </summary>
  internal RftsViewScanStart(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RftsViewScanStart(RftsViewScanStart o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewScanStart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewScanStart() {
    Dispose();
  }

  /// <summary>
  /// Idempotent and locked. The native record is deleted only when owned, and at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewScanStart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanStart_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewScanStart_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The getter is a non-owning view of the embedded parameters, valid only while this request
  /// lives. The setter copies from value.
  /// </summary>
  public RftsBaseOtdrParam otdr {
    set {
      otdrc_struct_modulePINVOKE.RftsViewScanStart_otdr_set(swigCPtr, RftsBaseOtdrParam.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewScanStart_otdr_get(swigCPtr);
      RftsBaseOtdrParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOtdrParam(cPtr, false);
      return ret;
    } 
  }

  public RftsViewScanStart() : this(otdrc_struct_modulePINVOKE.new_RftsViewScanStart(), true) {
  }

  /// <summary>
  /// length() and size() are separate native queries. This wrapper does not relate them to each
  /// other.
  /// </summary>
  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Raw record address for transmission. It becomes invalid after Dispose.
  /// </summary>
  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewScanStart_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// In-place copy from value. A pending native error is rethrown here.
  /// </summary>
  public void fixed_assign(RftsViewScanStart value) {
    otdrc_struct_modulePINVOKE.RftsViewScanStart_fixed_assign(swigCPtr, RftsViewScanStart.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Managed view of a native tester state report.
/// </summary>
public class RftsViewOtdrStateInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership flag: false means another object frees the memory.
  /// </summary>
  internal RftsViewOtdrStateInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RftsViewOtdrStateInfo(RftsViewOtdrStateInfo o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsViewOtdrStateInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsViewOtdrStateInfo() {
    Dispose();
  }

  /// <summary>
  /// Idempotent and locked. The native record is deleted at most once, and only when owned.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsViewOtdrStateInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Non-owning view of the embedded header, tied to this report's lifetime.
  /// </summary>
  public NmsmHeader header {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_header_set(swigCPtr, NmsmHeader.getCPtr(value));
    } 
    get {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_header_get(swigCPtr);
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      return ret;
    } 
  }

  public int state {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_state_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_state_get(swigCPtr);
      return ret;
    } 
  }

  public string operatorid {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_operatorid_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_operatorid_get(swigCPtr);
      return ret;
    } 
  }

  public int cablelineid {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelineid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelineid_get(swigCPtr);
      return ret;
    } 
  }

  public string cablelinename {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelinename_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_cablelinename_get(swigCPtr);
      return ret;
    } 
  }

  public int otdrid {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_otdrid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_otdrid_get(swigCPtr);
      return ret;
    } 
  }

  public int total_time {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_total_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_total_time_get(swigCPtr);
      return ret;
    } 
  }

  public int remain_time {
    set {
      otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_remain_time_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_remain_time_get(swigCPtr);
      return ret;
    } 
  }

  public RftsViewOtdrStateInfo() : this(otdrc_struct_modulePINVOKE.new_RftsViewOtdrStateInfo(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// In-place copy from value. A pending native error is rethrown here.
  /// </summary>
  public void fixed_assign(RftsViewOtdrStateInfo value) {
    otdrc_struct_modulePINVOKE.RftsViewOtdrStateInfo_fixed_assign(swigCPtr, RftsViewOtdrStateInfo.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Managed view of native tester scan settings. When it is obtained through RftsViewScanStart.otdr,
/// it does not own its memory.
/// </summary>
public class RftsBaseOtdrParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RftsBaseOtdrParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RftsBaseOtdrParam(RftsBaseOtdrParam o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(RftsBaseOtdrParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RftsBaseOtdrParam() {
    Dispose();
  }

  /// <summary>
  /// Idempotent and locked. The delete runs only when owned, so views obtained through a parent
  /// record never free the parent's memory.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_RftsBaseOtdrParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_id_get(swigCPtr);
      return ret;
    } 
  }

  public int scan_range {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_scan_range_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_scan_range_get(swigCPtr);
      return ret;
    } 
  }

  public int pulse_width {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_pulse_width_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_pulse_width_get(swigCPtr);
      return ret;
    } 
  }

  public int wave_length {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_wave_length_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_wave_length_get(swigCPtr);
      return ret;
    } 
  }

  public int avg_seconds {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_avg_seconds_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_avg_seconds_get(swigCPtr);
      return ret;
    } 
  }

  public double IOR {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_IOR_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_IOR_get(swigCPtr);
      return ret;
    } 
  }

  public double sensitivity {
    set {
      otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_sensitivity_set(swigCPtr, value);
    } 
    get {
      double ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_sensitivity_get(swigCPtr);
      return ret;
    } 
  }

  public RftsBaseOtdrParam() : this(otdrc_struct_modulePINVOKE.new_RftsBaseOtdrParam(), true) {
  }

  public int length() {
    int ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_length(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// In-place copy from value. A pending native error is rethrown here.
  /// </summary>
  public void fixed_assign(RftsBaseOtdrParam value) {
    otdrc_struct_modulePINVOKE.RftsBaseOtdrParam_fixed_assign(swigCPtr, RftsBaseOtdrParam.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Managed view of one native test group member record.
/// </summary>
public class NmsmCmRftsGroupRfts : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmsmCmRftsGroupRfts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NmsmCmRftsGroupRfts(NmsmCmRftsGroupRfts o) : this() {
    fixed_assign(o);
  }

  internal static HandleRef getCPtr(NmsmCmRftsGroupRfts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmsmCmRftsGroupRfts() {
    Dispose();
  }

  /// <summary>
  /// Idempotent and locked. An owned record is deleted at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          otdrc_struct_modulePINVOKE.delete_NmsmCmRftsGroupRfts(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int id {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_id_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_id_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsgroupid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsgroupid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsgroupid_get(swigCPtr);
      return ret;
    } 
  }

  public int rftsid {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsid_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_rftsid_get(swigCPtr);
      return ret;
    } 
  }

  public string name {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_name_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_name_get(swigCPtr);
      return ret;
    } 
  }

  public int created_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_date_get(swigCPtr);
      return ret;
    } 
  }

  public string created_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_created_by_get(swigCPtr);
      return ret;
    } 
  }

  public int modified_date {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_date_set(swigCPtr, value);
    } 
    get {
      int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_date_get(swigCPtr);
      return ret;
    } 
  }

  public string modified_by {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_by_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_modified_by_get(swigCPtr);
      return ret;
    } 
  }

  public string description {
    set {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_description_set(swigCPtr, value);
    } 
    get {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_description_get(swigCPtr);
      return ret;
    } 
  }

  public NmsmCmRftsGroupRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmRftsGroupRfts(), true) {
  }

  public string str() {
    string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_str(swigCPtr);
    return ret;
  }

  public IntPtr get() {
    IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// In-place copy from value. A pending native error is rethrown here.
  /// </summary>
  public void fixed_assign(NmsmCmRftsGroupRfts value) {
    otdrc_struct_modulePINVOKE.NmsmCmRftsGroupRfts_fixed_assign(swigCPtr, NmsmCmRftsGroupRfts.getCPtr(value));
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Opaque wrapper for a native int pointer. It never frees what it points to and has no Dispose.
/// </summary>
public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored. The pointer is only wrapped.
  /// </summary>
  internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
