// Stand-in for the native .sor library's older SWIG module behind the global SORAPI (traceViewer/src):
// every call works on the one trace model, reader and writer of Sor.cs. The SOR block of get() and
// the buffer of make_buffer() are the trace's .sor bytes in unmanaged memory. The entry points the
// two modules share (new/delete, IOR, sample distance, wave length, pulse width, averages, points)
// come from SOR.swig_csharpPINVOKE.
using System;
using System.Linq;
using System.Runtime.InteropServices;

public class sorcsharpPINVOKE : SOR.swig_csharpPINVOKE {
  public new class SWIGPendingException : PendingExceptionSlot<sorcsharpPINVOKE> { }

  static SorEvent Ev(HandleRef h, short seq) { return T(h).Events.ElementAtOrDefault(seq) ?? new SorEvent { Code = "", Tech = "" }; }
  static IntPtr Get(HandleRef s, byte[] bytes) { return SorTrace.Swap(s, SorFile.Read(bytes))?.SetRaw(bytes) ?? IntPtr.Zero; }

  public static IntPtr SORAPI_get__SWIG_0(HandleRef s) => T(s).Raw == IntPtr.Zero ? IntPtr.Zero : NativeBuffer.Data(T(s).Raw);
  public static IntPtr SORAPI_get__SWIG_1(HandleRef s, byte[] buffer) => Get(s, buffer);
  public static IntPtr SORAPI_get__SWIG_2(HandleRef s, HandleRef buffer) => Get(s, SorFile.FromPointer(buffer.Handle));
  public static void SORAPI_otdr_mainframe_id__SWIG_0(HandleRef s, string name) => T(s).Mainframe = name ?? "";
  public static string SORAPI_otdr_mainframe_id__SWIG_1(HandleRef s) => T(s).Mainframe;
  public static void SORAPI_sample_cnt__SWIG_0(HandleRef s, int v) => T(s).Resize(v);
  public static int SORAPI_sample_cnt__SWIG_1(HandleRef s) => T(s).Count;

  // Zeroes the sample_cnt points and gives their address.
  public static IntPtr SORAPI_init_points_address(HandleRef s) {
    var t = T(s);
    int n = t.Count;
    t.Resize(0);
    t.Resize(n);
    return NativeBuffer.Data(t.Points);
  }

  public static IntPtr SORAPI_get_points_address(HandleRef s) => NativeBuffer.Data(T(s).Points);
  public static int SORAPI_set_point(HandleRef s, int idx, short value) => T(s).SetPoint(idx, (ushort)value) ? 0 : -1;

  public static IntPtr SORAPI_alloc_event_ptr(HandleRef s, int cnt) {
    var t = T(s);
    t.Events.Clear();
    for (int i = 0; i < cnt; i++) t.Events.Add(new SorEvent());
    return t.EventsPtr();
  }

  public static IntPtr SORAPI_get_event_ptr(HandleRef s) => T(s).EventsPtr();

  public static int SORAPI_set_event(HandleRef s, short seq, double distance, double atten_coeff, double event_loss, double event_reflectance, string event_code, string loss_measurement_tech, double ML1, double ML2, double ML3, double ML4, double ML5, string comment) {
    var e = T(s).Events.ElementAtOrDefault(seq);
    if (e == null) return -1;
    e.Pos = distance;
    e.Atten = atten_coeff;
    e.Loss = event_loss;
    e.Refl = event_reflectance;
    e.Code = event_code;
    e.Tech = loss_measurement_tech ?? "";
    e.Marks = new[] { ML1, ML2, ML3, ML4, ML5 };
    e.Comment = comment ?? "";
    return 0;
  }

  public static double SORAPI_get_event_distance(HandleRef s, short seq) => Ev(s, seq).Pos;
  public static double SORAPI_get_event_atten_coeff(HandleRef s, short seq) => Ev(s, seq).Atten;
  public static double SORAPI_get_event_loss(HandleRef s, short seq) => Ev(s, seq).Loss;
  public static double SORAPI_get_event_reflectance(HandleRef s, short seq) => Ev(s, seq).Refl;
  public static string SORAPI_get_event_code(HandleRef s, short seq) => Ev(s, seq).Code.TrimEnd();
  public static string SORAPI_get_event_loss_measurement_tech(HandleRef s, short seq) => Ev(s, seq).Tech;
  public static double SORAPI_get_event_ML1(HandleRef s, short seq) => Ev(s, seq).Marks[0];
  public static double SORAPI_get_event_ML2(HandleRef s, short seq) => Ev(s, seq).Marks[1];
  public static double SORAPI_get_event_ML3(HandleRef s, short seq) => Ev(s, seq).Marks[2];
  public static double SORAPI_get_event_ML4(HandleRef s, short seq) => Ev(s, seq).Marks[3];
  public static double SORAPI_get_event_ML5(HandleRef s, short seq) => Ev(s, seq).Marks[4];
  public static string SORAPI_get_event_comment(HandleRef s, short seq) => Ev(s, seq).Comment;
  public static int SORAPI_evnet_cnt(HandleRef s) => T(s).Events.Count;
  public static void SORAPI_set_end_to_end_loss(HandleRef s, double loss) => T(s).EndLoss = loss;
  public static double SORAPI_get_end_to_end_loss(HandleRef s) => T(s).EndLoss;
  public static void SORAPI_set_end_to_end_mark_start(HandleRef s, double meter) => T(s).EndStart = meter;
  public static double SORAPI_get_end_to_end_mark_start(HandleRef s) => T(s).EndStart;
  public static void SORAPI_set_end_to_end_mark_end(HandleRef s, double meter) => T(s).EndEnd = meter;
  public static double SORAPI_get_end_to_end_mark_end(HandleRef s) => T(s).EndEnd;
  public static void SORAPI_set_optical_return_loss(HandleRef s, double value) => T(s).Orl = value;
  public static double SORAPI_get_optical_return_loss(HandleRef s) => T(s).Orl;
  public static int SORAPI_meter2time(HandleRef s, double mt) => T(s).Tenths(mt);
  public static void SORAPI_make_buffer(HandleRef s) => T(s).SetRaw(SorFile.Write(T(s)));
  public static IntPtr SORAPI_get_buffer__SWIG_0(HandleRef s) => SORAPI_get__SWIG_0(s);
  public static void SORAPI_get_buffer__SWIG_1(HandleRef s, byte[] buffer) => Marshal.Copy(SORAPI_get__SWIG_0(s), buffer, 0, Math.Min(buffer.Length, SORAPI_length(s)));
  public static int SORAPI_length(HandleRef s) => T(s).Raw == IntPtr.Zero ? 0 : NativeBuffer.Length(T(s).Raw);
}
