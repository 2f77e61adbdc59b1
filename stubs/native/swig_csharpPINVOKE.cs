// Stand-in for the native .sor library's SWIG module behind SOR.SORAPI, SOR.EventType and
// SOR.LinkParam (traceViewer/src/SOR): every call works on the one trace model, reader and writer of Sor.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SOR {

public class swig_csharpPINVOKE {
  public class SWIGPendingException : PendingExceptionSlot<swig_csharpPINVOKE> { }

  protected static SorTrace T(HandleRef h) { return SorObject.Of<SorTrace>(h); }
  static SorEvent E(HandleRef h) { return SorObject.Of<SorEvent>(h); }
  static SorLink L(HandleRef h) { return SorObject.Of<SorLink>(h); }

  static byte[] Bytes(HandleRef buf) {
    if (buf.Handle == IntPtr.Zero) throw new ArgumentNullException("buf", "ByteBuffer & type is null");
    return NativeBuffer.ToBytes(buf.Handle);
  }

  static bool Drop<X>(List<X> list) {
    if (list.Count == 0) return false;
    list.RemoveAt(list.Count - 1);
    return true;
  }

  public static IntPtr new_SORAPI() => SorObject.New(new SorTrace());
  public static void delete_SORAPI(HandleRef s) => SorObject.Delete(s);
  public static void SORAPI_reset(HandleRef s) => SorTrace.Swap(s, new SorTrace());
  public static void SORAPI_IOR__SWIG_0(HandleRef s, double v) => T(s).Index = v;
  public static double SORAPI_IOR__SWIG_1(HandleRef s) => T(s).Index;
  public static void SORAPI_set_timestamp(HandleRef s, uint v) => T(s).Time = v;
  public static uint SORAPI_get_timestamp(HandleRef s) => T(s).Time;
  public static string SORAPI_get_timestamp_string(HandleRef s) => DateTimeOffset.FromUnixTimeSeconds(T(s).Time).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss");
  public static void SORAPI_sample_distance__SWIG_0(HandleRef s, double v) => T(s).Spacing = v;
  public static double SORAPI_sample_distance__SWIG_1(HandleRef s) => T(s).Spacing;
  public static void SORAPI_scan_range__SWIG_0(HandleRef s, int v) => T(s).Range = v;
  public static int SORAPI_scan_range__SWIG_1(HandleRef s) => T(s).Range;
  public static void SORAPI_wave_length__SWIG_0(HandleRef s, int v) => T(s).Wave = v;
  public static int SORAPI_wave_length__SWIG_1(HandleRef s) => T(s).Wave;
  public static int SORAPI_sample_cnt(HandleRef s) => T(s).Count;
  public static void SORAPI_pulse_width__SWIG_0(HandleRef s, int v) => T(s).Pulse = v;
  public static int SORAPI_pulse_width__SWIG_1(HandleRef s) => T(s).Pulse;
  public static void SORAPI_aver_cnt__SWIG_0(HandleRef s, int v) => T(s).Averages = v;
  public static int SORAPI_aver_cnt__SWIG_1(HandleRef s) => T(s).Averages;
  public static void SORAPI_aver_time__SWIG_0(HandleRef s, int sec) => T(s).AverTime = sec;
  public static int SORAPI_aver_time__SWIG_1(HandleRef s) => T(s).AverTime;

  public static bool SORAPI_add_point(HandleRef s, short v) {
    T(s).Add((ushort)v);
    return true;
  }

  public static ushort SORAPI_get_point(HandleRef s, int idx) => T(s).Point(idx);
  public static void SORAPI_end_to_end_loss__SWIG_0(HandleRef s, double v) => T(s).EndLoss = v;
  public static double SORAPI_end_to_end_loss__SWIG_1(HandleRef s) => T(s).EndLoss;
  public static void SORAPI_end_to_end_start__SWIG_0(HandleRef s, double meter) => T(s).EndStart = meter;
  public static double SORAPI_end_to_end_start__SWIG_1(HandleRef s) => T(s).EndStart;
  public static void SORAPI_end_to_end_end__SWIG_0(HandleRef s, double meter) => T(s).EndEnd = meter;
  public static double SORAPI_end_to_end_end__SWIG_1(HandleRef s) => T(s).EndEnd;
  public static void SORAPI_optical_return_loss__SWIG_0(HandleRef s, double v) => T(s).Orl = v;
  public static double SORAPI_optical_return_loss__SWIG_1(HandleRef s) => T(s).Orl;
  public static double SORAPI_front_panel_distance(HandleRef s) => T(s).FrontPanel;
  public static int SORAPI_put_extra_info(HandleRef s, string key, string val) => SWIGPendingException.Run(() => { T(s).Extra[key] = val ?? ""; return 0; });
  public static string SORAPI_get_extra_info(HandleRef s, string key) => SWIGPendingException.Run(() => T(s).Extra.TryGetValue(key, out string v) ? v : "");
  public static void SORAPI_EVENT_TYPE_CMD_set(HandleRef s, int v) => T(s).EventTypeCmd = v;
  public static int SORAPI_EVENT_TYPE_CMD_get(HandleRef s) => T(s).EventTypeCmd;

  public static int SORAPI_event_cnt(HandleRef s) => T(s).Events.Count;
  public static bool SORAPI_add_event(HandleRef s, HandleRef ev) => SWIGPendingException.Run(() => { T(s).Events.Add(E(ev).Clone()); return true; });
  public static bool SORAPI_del_event(HandleRef s) => Drop(T(s).Events);
  public static IntPtr SORAPI_get_event(HandleRef s, int idx) => SorObject.Copy(T(s).Events.ElementAtOrDefault(idx), e => e.Clone());
  public static int SORAPI_link_cnt(HandleRef s) => T(s).Links.Count;
  public static bool SORAPI_add_link(HandleRef s, HandleRef li) => SWIGPendingException.Run(() => { T(s).Links.Add(L(li).Clone()); return true; });
  public static bool SORAPI_del_link(HandleRef s) => Drop(T(s).Links);
  public static IntPtr SORAPI_get_link(HandleRef s, int idx) => SorObject.Copy(T(s).Links.ElementAtOrDefault(idx), l => l.Clone());

  // The link whose comment is the node id is copied into p.
  public static bool SORAPI_find_link(HandleRef s, string nodeid, HandleRef p) => SWIGPendingException.Run(() => {
    var link = T(s).Links.FirstOrDefault(l => l.Comment == nodeid);
    if (link != null) SorObject.Set(p, link.Clone());
    return link != null;
  });

  public static IntPtr SORAPI_make_rawdata(HandleRef s) => NativeBuffer.FromBytes(SorFile.Write(T(s)));
  public static bool SORAPI_load_rawdata__SWIG_0(HandleRef s, HandleRef buf) => SWIGPendingException.Run(() => SorTrace.Swap(s, SorFile.Read(Bytes(buf))) != null);

  public static bool SORAPI_load_rawdata__SWIG_1(HandleRef s, IntPtr data, int len) {
    var bytes = new byte[len];
    Marshal.Copy(data, bytes, 0, len);
    return SorTrace.Swap(s, SorFile.Read(bytes)) != null;
  }

  public static bool SORAPI_save(HandleRef s, string file_name, HandleRef buf) => SWIGPendingException.Run(() => { File.WriteAllBytes(file_name, Bytes(buf)); return true; });
  public static IntPtr SORAPI_load(HandleRef s, string file_name) => SWIGPendingException.Run(() => NativeBuffer.FromBytes(File.ReadAllBytes(file_name)));

  public static IntPtr new_EventType() => SorObject.New(new SorEvent());
  public static void delete_EventType(HandleRef e) => SorObject.Delete(e);
  public static void EventType_event_mt_set(HandleRef e, double v) => E(e).Pos = v;
  public static double EventType_event_mt_get(HandleRef e) => E(e).Pos;
  public static void EventType_start_mt_set(HandleRef e, double v) => E(e).Marks[0] = v;
  public static double EventType_start_mt_get(HandleRef e) => E(e).Marks[0];
  public static void EventType_end_mt_set(HandleRef e, double v) => E(e).Marks[3] = v;
  public static double EventType_end_mt_get(HandleRef e) => E(e).Marks[3];
  public static void EventType_atten_coeff_set(HandleRef e, double v) => E(e).Atten = v;
  public static double EventType_atten_coeff_get(HandleRef e) => E(e).Atten;
  public static void EventType_loss_set(HandleRef e, double v) => E(e).Loss = v;
  public static double EventType_loss_get(HandleRef e) => E(e).Loss;
  public static void EventType_reflectance_set(HandleRef e, double v) => E(e).Refl = v;
  public static double EventType_reflectance_get(HandleRef e) => E(e).Refl;
  public static void EventType_eve_type_set(HandleRef e, int v) => E(e).Type = v;
  public static int EventType_eve_type_get(HandleRef e) => E(e).Type;
  public static void EventType_comment_set(HandleRef e, string v) => E(e).Comment = v ?? "";
  public static string EventType_comment_get(HandleRef e) => E(e).Comment;

  public static IntPtr new_LinkParam() => SorObject.New(new SorLink());
  public static void delete_LinkParam(HandleRef l) => SorObject.Delete(l);
  public static void LinkParam_landmark_code_set(HandleRef l, string v) => L(l).Code = v ?? "";
  public static string LinkParam_landmark_code_get(HandleRef l) => L(l).Code;
  public static void LinkParam_landmark_location_set(HandleRef l, double v) => L(l).Location = v;
  public static double LinkParam_landmark_location_get(HandleRef l) => L(l).Location;
  public static void LinkParam_related_event_number_set(HandleRef l, short v) => L(l).Related = v;
  public static short LinkParam_related_event_number_get(HandleRef l) => L(l).Related;
  public static void LinkParam_comment_set(HandleRef l, string v) => L(l).Comment = v ?? "";
  public static string LinkParam_comment_get(HandleRef l) => L(l).Comment;
}

}
