/*
 * Exposes a native trace object through the held pointer. It covers measurement settings, a list
 * of sample points, lists of events and links, extra key/value info, and conversion to and from
 * raw bytes and files. Most settings come as overload pairs: the one-argument form writes and the
 * no-argument form reads. EventType, LinkParam and ByteBuffer values are passed to native code as
 * pointers through their getCPtr. The results of get_event, get_link, make_rawdata and load come
 * back wrapped as owning wrappers. Calls that pass strings or wrapper objects check
 * SWIGPendingException afterwards and rethrow.
 */
using System;
using System.Runtime.InteropServices;

namespace SOR {

public class SORAPI : IDisposable {
  /// <summary>
  /// Public int codes; no member of this class reads them.
  /// </summary>
  public const int END_EVENT = 0;
  public const int NON_REF_EVENT = 1;
  public const int REF_EVENT = 2;
  public const int CLIPPED_EVENT = 3;
  /// <summary>
  /// Native trace pointer used by every method; it becomes a zero handle once Dispose runs.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SORAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SORAPI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SORAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes. The flag is cleared first and the handle is zeroed
          // afterwards, so a second Dispose does nothing.
          swig_csharpPINVOKE.delete_SORAPI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native trace and owns it.
  /// </summary>
  public SORAPI() : this(swig_csharpPINVOKE.new_SORAPI(), true) {
  }

  public void reset() {
    swig_csharpPINVOKE.SORAPI_reset(swigCPtr);
  }

  /// <summary>
  /// Write half of an overload pair: the __SWIG_0 entry point writes and __SWIG_1 reads. The same
  /// split holds for the settings below.
  /// </summary>
  public void IOR(double val) {
    swig_csharpPINVOKE.SORAPI_IOR__SWIG_0(swigCPtr, val);
  }

  public double IOR() {
    double ret = swig_csharpPINVOKE.SORAPI_IOR__SWIG_1(swigCPtr);
    return ret;
  }

  public void set_timestamp(uint val) {
    swig_csharpPINVOKE.SORAPI_set_timestamp(swigCPtr, val);
  }

  public uint get_timestamp() {
    uint ret = swig_csharpPINVOKE.SORAPI_get_timestamp(swigCPtr);
    return ret;
  }

  public string get_timestamp_string() {
    string ret = swig_csharpPINVOKE.SORAPI_get_timestamp_string(swigCPtr);
    return ret;
  }

  public void sample_distance(double val) {
    swig_csharpPINVOKE.SORAPI_sample_distance__SWIG_0(swigCPtr, val);
  }

  public double sample_distance() {
    double ret = swig_csharpPINVOKE.SORAPI_sample_distance__SWIG_1(swigCPtr);
    return ret;
  }

  public void scan_range(int val) {
    swig_csharpPINVOKE.SORAPI_scan_range__SWIG_0(swigCPtr, val);
  }

  public int scan_range() {
    int ret = swig_csharpPINVOKE.SORAPI_scan_range__SWIG_1(swigCPtr);
    return ret;
  }

  public void wave_length(int val) {
    swig_csharpPINVOKE.SORAPI_wave_length__SWIG_0(swigCPtr, val);
  }

  public int wave_length() {
    int ret = swig_csharpPINVOKE.SORAPI_wave_length__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Has no one-argument overload, unlike the neighbouring settings, so it can only be read.
  /// </summary>
  public int sample_cnt() {
    int ret = swig_csharpPINVOKE.SORAPI_sample_cnt(swigCPtr);
    return ret;
  }

  public void pulse_width(int val) {
    swig_csharpPINVOKE.SORAPI_pulse_width__SWIG_0(swigCPtr, val);
  }

  public int pulse_width() {
    int ret = swig_csharpPINVOKE.SORAPI_pulse_width__SWIG_1(swigCPtr);
    return ret;
  }

  public void aver_cnt(int val) {
    swig_csharpPINVOKE.SORAPI_aver_cnt__SWIG_0(swigCPtr, val);
  }

  public int aver_cnt() {
    int ret = swig_csharpPINVOKE.SORAPI_aver_cnt__SWIG_1(swigCPtr);
    return ret;
  }

  public void aver_time(int sec) {
    swig_csharpPINVOKE.SORAPI_aver_time__SWIG_0(swigCPtr, sec);
  }

  public int aver_time() {
    int ret = swig_csharpPINVOKE.SORAPI_aver_time__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native bool result unchanged; no pending-error check follows.
  /// </summary>
  public bool add_point(short val) {
    bool ret = swig_csharpPINVOKE.SORAPI_add_point(swigCPtr, val);
    return ret;
  }

  public ushort get_point(int idx) {
    ushort ret = swig_csharpPINVOKE.SORAPI_get_point(swigCPtr, idx);
    return ret;
  }

  public void end_to_end_loss(double val) {
    swig_csharpPINVOKE.SORAPI_end_to_end_loss__SWIG_0(swigCPtr, val);
  }

  public double end_to_end_loss() {
    double ret = swig_csharpPINVOKE.SORAPI_end_to_end_loss__SWIG_1(swigCPtr);
    return ret;
  }

  public void end_to_end_start(double meter) {
    swig_csharpPINVOKE.SORAPI_end_to_end_start__SWIG_0(swigCPtr, meter);
  }

  public double end_to_end_start() {
    double ret = swig_csharpPINVOKE.SORAPI_end_to_end_start__SWIG_1(swigCPtr);
    return ret;
  }

  public void end_to_end_end(double meter) {
    swig_csharpPINVOKE.SORAPI_end_to_end_end__SWIG_0(swigCPtr, meter);
  }

  public double end_to_end_end() {
    double ret = swig_csharpPINVOKE.SORAPI_end_to_end_end__SWIG_1(swigCPtr);
    return ret;
  }

  public void optical_return_loss(double value) {
    swig_csharpPINVOKE.SORAPI_optical_return_loss__SWIG_0(swigCPtr, value);
  }

  public double optical_return_loss() {
    double ret = swig_csharpPINVOKE.SORAPI_optical_return_loss__SWIG_1(swigCPtr);
    return ret;
  }

  public double front_panel_distance() {
    double ret = swig_csharpPINVOKE.SORAPI_front_panel_distance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any error the native call records is rethrown before the int result is returned.
  /// </summary>
  public int put_extra_info(string key, string val) {
    int ret = swig_csharpPINVOKE.SORAPI_put_extra_info(swigCPtr, key, val);
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string get_extra_info(string key) {
    string ret = swig_csharpPINVOKE.SORAPI_get_extra_info(swigCPtr, key);
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A read/write int property on the native object rather than an overload pair.
  /// </summary>
  public int EVENT_TYPE_CMD {
    set {
      swig_csharpPINVOKE.SORAPI_EVENT_TYPE_CMD_set(swigCPtr, value);
    } 
    get {
      int ret = swig_csharpPINVOKE.SORAPI_EVENT_TYPE_CMD_get(swigCPtr);
      return ret;
    } 
  }

  public int event_cnt() {
    int ret = swig_csharpPINVOKE.SORAPI_event_cnt(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes ev's native pointer, and no managed copy is made here. A null ev becomes a zero handle
  /// through EventType.getCPtr.
  /// </summary>
  public bool add_event(EventType ev) {
    bool ret = swig_csharpPINVOKE.SORAPI_add_event(swigCPtr, EventType.getCPtr(ev));
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool del_event() {
    bool ret = swig_csharpPINVOKE.SORAPI_del_event(swigCPtr);
    return ret;
  }

  public EventType get_event(int idx) {
    // The returned pointer is wrapped with ownership true, so disposing or finalizing this
    // EventType calls delete_EventType on it.
    EventType ret = new EventType(swig_csharpPINVOKE.SORAPI_get_event(swigCPtr, idx), true);
    return ret;
  }

  public int link_cnt() {
    int ret = swig_csharpPINVOKE.SORAPI_link_cnt(swigCPtr);
    return ret;
  }

  public bool add_link(LinkParam li) {
    bool ret = swig_csharpPINVOKE.SORAPI_add_link(swigCPtr, LinkParam.getCPtr(li));
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool del_link() {
    bool ret = swig_csharpPINVOKE.SORAPI_del_link(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caller supplies p, which is passed by pointer. The result is only the native bool, and any
  /// pending native error is rethrown first.
  /// </summary>
  public bool find_link(string nodeid, LinkParam p) {
    bool ret = swig_csharpPINVOKE.SORAPI_find_link(swigCPtr, nodeid, LinkParam.getCPtr(p));
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkParam get_link(int idx) {
    // Wrapped with ownership true, as in get_event, so the LinkParam's Dispose deletes this
    // pointer.
    LinkParam ret = new LinkParam(swig_csharpPINVOKE.SORAPI_get_link(swigCPtr, idx), true);
    return ret;
  }

  public ByteBuffer make_rawdata() {
    // The returned ByteBuffer owns its native buffer.
    ByteBuffer ret = new ByteBuffer(swig_csharpPINVOKE.SORAPI_make_rawdata(swigCPtr), true);
    return ret;
  }

  public bool load_rawdata(ByteBuffer buf) {
    bool ret = swig_csharpPINVOKE.SORAPI_load_rawdata__SWIG_0(swigCPtr, ByteBuffer.getCPtr(buf));
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw-pointer overload: data and len go straight to native code. Unlike the ByteBuffer overload,
  /// no pending-error check follows.
  /// </summary>
  public bool load_rawdata(IntPtr data, int len) {
    bool ret = swig_csharpPINVOKE.SORAPI_load_rawdata__SWIG_1(swigCPtr, data, len);
    return ret;
  }

  public bool save(string file_name, ByteBuffer buf) {
    bool ret = swig_csharpPINVOKE.SORAPI_save(swigCPtr, file_name, ByteBuffer.getCPtr(buf));
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteBuffer load(string file_name) {
    // The ByteBuffer is created from the native result before the pending-error check runs, so on
    // error the exception takes the place of the return value.
    ByteBuffer ret = new ByteBuffer(swig_csharpPINVOKE.SORAPI_load(swigCPtr, file_name), true);
    if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
