/*
 * Wraps one native object held by pointer and forwards every call to a matching sorcsharpPINVOKE
 * function, passing swigCPtr as the first argument. A property is written by the overload that
 * takes a value and read by the overload without arguments. Events are set and read by their seq
 * number. Methods that return native pointers wrap them with the owning flag false, or return null
 * when the native call yields a zero pointer. The object frees its native memory on Dispose or
 * finalization only when swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

public class SORAPI : IDisposable {
  /// <summary>
  /// Storing this object in the HandleRef keeps the wrapper reachable for the GC while a native
  /// call that was given the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_SORAPI. Wrappers built by the internal constructor with
  /// cMemoryOwn false never delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal SORAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so other wrappers can pass a missing SORAPI to native
  /// calls without a null check.
  /// </summary>
  internal static HandleRef getCPtr(SORAPI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization goes through Dispose, so an owned native object is still deleted if the caller
  /// never disposed it.
  /// </summary>
  ~SORAPI() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: after the first call the handle is zero and the block is skipped,
  /// leaving only the SuppressFinalize call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call as a second guard against deleting the
          // native object twice.
          swigCMemOwn = false;
          sorcsharpPINVOKE.delete_SORAPI(swigCPtr);
        }
        // From here on, any method called on this object passes a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object, and this wrapper owns it and deletes it on Dispose.
  /// </summary>
  public SORAPI() : this(sorcsharpPINVOKE.new_SORAPI(), true) {
  }

  /// <summary>
  /// All three get overloads return null on a zero native pointer. Otherwise they return a wrapper
  /// that does not own the block.
  /// </summary>
  public SWIGTYPE_p_SOR_BLOCK get() {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_get__SWIG_0(swigCPtr);
    SWIGTYPE_p_SOR_BLOCK ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SOR_BLOCK(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The managed array goes straight to the native call, marshalled as declared in
  /// sorcsharpPINVOKE.
  /// </summary>
  public SWIGTYPE_p_SOR_BLOCK get(byte[] buffer) {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_get__SWIG_1(swigCPtr, buffer);
    SWIGTYPE_p_SOR_BLOCK ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SOR_BLOCK(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_SOR_BLOCK get(SWIGTYPE_p_void buffer) {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_get__SWIG_2(swigCPtr, SWIGTYPE_p_void.getCPtr(buffer));
    SWIGTYPE_p_SOR_BLOCK ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SOR_BLOCK(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This setter and the getter below form a pair, as do the other same-named overloads down to
  /// aver_cnt.
  /// </summary>
  public void otdr_mainframe_id(string name) {
    sorcsharpPINVOKE.SORAPI_otdr_mainframe_id__SWIG_0(swigCPtr, name);
  }

  public string otdr_mainframe_id() {
    string ret = sorcsharpPINVOKE.SORAPI_otdr_mainframe_id__SWIG_1(swigCPtr);
    return ret;
  }

  public void IOR(double val) {
    sorcsharpPINVOKE.SORAPI_IOR__SWIG_0(swigCPtr, val);
  }

  public double IOR() {
    double ret = sorcsharpPINVOKE.SORAPI_IOR__SWIG_1(swigCPtr);
    return ret;
  }

  public void sample_distance(double val) {
    sorcsharpPINVOKE.SORAPI_sample_distance__SWIG_0(swigCPtr, val);
  }

  public double sample_distance() {
    double ret = sorcsharpPINVOKE.SORAPI_sample_distance__SWIG_1(swigCPtr);
    return ret;
  }

  public void wave_length(int val) {
    sorcsharpPINVOKE.SORAPI_wave_length__SWIG_0(swigCPtr, val);
  }

  public int wave_length() {
    int ret = sorcsharpPINVOKE.SORAPI_wave_length__SWIG_1(swigCPtr);
    return ret;
  }

  public void sample_cnt(int val) {
    sorcsharpPINVOKE.SORAPI_sample_cnt__SWIG_0(swigCPtr, val);
  }

  public int sample_cnt() {
    int ret = sorcsharpPINVOKE.SORAPI_sample_cnt__SWIG_1(swigCPtr);
    return ret;
  }

  public void pulse_width(int val) {
    sorcsharpPINVOKE.SORAPI_pulse_width__SWIG_0(swigCPtr, val);
  }

  public int pulse_width() {
    int ret = sorcsharpPINVOKE.SORAPI_pulse_width__SWIG_1(swigCPtr);
    return ret;
  }

  public void aver_cnt(int val) {
    sorcsharpPINVOKE.SORAPI_aver_cnt__SWIG_0(swigCPtr, val);
  }

  public int aver_cnt() {
    int ret = sorcsharpPINVOKE.SORAPI_aver_cnt__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both points-address methods return a non-owning wrapper, or null when the native side returns
  /// a zero pointer.
  /// </summary>
  public SWIGTYPE_p_unsigned_short init_points_address() {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_init_points_address(swigCPtr);
    SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short get_points_address() {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_get_points_address(swigCPtr);
    SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The value goes in as short while get_point returns ushort. The int result is passed back from
  /// the native call unchanged.
  /// </summary>
  public int set_point(int idx, short value) {
    int ret = sorcsharpPINVOKE.SORAPI_set_point(swigCPtr, idx, value);
    return ret;
  }

  public ushort get_point(int idx) {
    ushort ret = sorcsharpPINVOKE.SORAPI_get_point(swigCPtr, idx);
    return ret;
  }

  /// <summary>
  /// cnt is passed through as the requested number of events. A zero native result gives null.
  /// </summary>
  public SWIGTYPE_p_events_list alloc_event_ptr(int cnt) {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_alloc_event_ptr(swigCPtr, cnt);
    SWIGTYPE_p_events_list ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_events_list(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_events_list get_event_ptr() {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_get_event_ptr(swigCPtr);
    SWIGTYPE_p_events_list ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_events_list(cPtr, false);
    return ret;
  }

  /// <summary>
  /// seq identifies the event. The get_event_* methods below read back the same fields using that
  /// seq.
  /// </summary>
  public int set_event(short seq, double distance, double atten_coeff, double event_loss, double event_reflectance, string event_code, string loss_measurement_tech, double ML1, double ML2, double ML3, double ML4, double ML5, string comment) {
    int ret = sorcsharpPINVOKE.SORAPI_set_event(swigCPtr, seq, distance, atten_coeff, event_loss, event_reflectance, event_code, loss_measurement_tech, ML1, ML2, ML3, ML4, ML5, comment);
    return ret;
  }

  public double get_event_distance(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_distance(swigCPtr, seq);
    return ret;
  }

  public double get_event_atten_coeff(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_atten_coeff(swigCPtr, seq);
    return ret;
  }

  public double get_event_loss(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_loss(swigCPtr, seq);
    return ret;
  }

  public double get_event_reflectance(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_reflectance(swigCPtr, seq);
    return ret;
  }

  public string get_event_code(short seq) {
    string ret = sorcsharpPINVOKE.SORAPI_get_event_code(swigCPtr, seq);
    return ret;
  }

  public string get_event_loss_measurement_tech(short seq) {
    string ret = sorcsharpPINVOKE.SORAPI_get_event_loss_measurement_tech(swigCPtr, seq);
    return ret;
  }

  public double get_event_ML1(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_ML1(swigCPtr, seq);
    return ret;
  }

  public double get_event_ML2(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_ML2(swigCPtr, seq);
    return ret;
  }

  public double get_event_ML3(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_ML3(swigCPtr, seq);
    return ret;
  }

  public double get_event_ML4(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_ML4(swigCPtr, seq);
    return ret;
  }

  public double get_event_ML5(short seq) {
    double ret = sorcsharpPINVOKE.SORAPI_get_event_ML5(swigCPtr, seq);
    return ret;
  }

  public string get_event_comment(short seq) {
    string ret = sorcsharpPINVOKE.SORAPI_get_event_comment(swigCPtr, seq);
    return ret;
  }

  /// <summary>
  /// Returns the native event count unchanged.
  /// </summary>
  public int evnet_cnt() {
    int ret = sorcsharpPINVOKE.SORAPI_evnet_cnt(swigCPtr);
    return ret;
  }

  public void set_end_to_end_loss(double loss) {
    sorcsharpPINVOKE.SORAPI_set_end_to_end_loss(swigCPtr, loss);
  }

  public double get_end_to_end_loss() {
    double ret = sorcsharpPINVOKE.SORAPI_get_end_to_end_loss(swigCPtr);
    return ret;
  }

  public void set_end_to_end_mark_start(double meter) {
    sorcsharpPINVOKE.SORAPI_set_end_to_end_mark_start(swigCPtr, meter);
  }

  public double get_end_to_end_mark_start() {
    double ret = sorcsharpPINVOKE.SORAPI_get_end_to_end_mark_start(swigCPtr);
    return ret;
  }

  public void set_end_to_end_mark_end(double meter) {
    sorcsharpPINVOKE.SORAPI_set_end_to_end_mark_end(swigCPtr, meter);
  }

  public double get_end_to_end_mark_end() {
    double ret = sorcsharpPINVOKE.SORAPI_get_end_to_end_mark_end(swigCPtr);
    return ret;
  }

  public void set_optical_return_loss(double value) {
    sorcsharpPINVOKE.SORAPI_set_optical_return_loss(swigCPtr, value);
  }

  public double get_optical_return_loss() {
    double ret = sorcsharpPINVOKE.SORAPI_get_optical_return_loss(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Converts a distance in meters through the native side and returns its integer result.
  /// </summary>
  public int meter2time(double mt) {
    int ret = sorcsharpPINVOKE.SORAPI_meter2time(swigCPtr, mt);
    return ret;
  }

  /// <summary>
  /// Has no return value. Any effect is visible only through later native state, such as the
  /// get_buffer and length results.
  /// </summary>
  public void make_buffer() {
    sorcsharpPINVOKE.SORAPI_make_buffer(swigCPtr);
  }

  /// <summary>
  /// This overload returns a non-owning pointer wrapper, while the byte[] overload below hands a
  /// managed array to the native call instead.
  /// </summary>
  public SWIGTYPE_p_void get_buffer() {
    IntPtr cPtr = sorcsharpPINVOKE.SORAPI_get_buffer__SWIG_0(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public void get_buffer(byte[] buffer) {
    sorcsharpPINVOKE.SORAPI_get_buffer__SWIG_1(swigCPtr, buffer);
  }

  /// <summary>
  /// Returns the native length value as is.
  /// </summary>
  public int length() {
    int ret = sorcsharpPINVOKE.SORAPI_length(swigCPtr);
    return ret;
  }

}
