// Stand-in for the native otdrc struct module, the C structs behind the SWIG wrappers of
// traceViewer/src/otdrc: each struct is a block of unmanaged memory with one fixed layout, made here
// from a table of its fields (int, double, char[N] cut to fit and NUL-terminated, nested structs and
// arrays of them inside their parent, and the .sor bytes that the messages with a data_len carry
// after their fields). The entry points read and write those fields in place.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace otdrc {

/// <summary>
/// Every entry point here works on unmanaged memory in managed code, whereas a SWIG-generated class
/// of this name declares its entry points as extern calls into the native wrapper library.
/// </summary>
public class otdrc_struct_modulePINVOKE {
  public class SWIGPendingException : PendingExceptionSlot<otdrc_struct_modulePINVOKE> { }

  // The char array sizes: otdrc_struct_module's MAX_* constants, and the uuid as the framework has it.
  const int MAX_COMP_NAME = 32, UUID = 40, MAX_NODE_NAME = 60, MAX_NODE_PROVINCE = 30, MAX_NODE_ADDR = 128,
    MAX_NODE_BY = 12, MAX_NODE_DESC = 200, MAX_20 = 20, MAX_OSU_VERSION = 10, MAX_OSU_NAME = 20, MAX_OFD_NAME = 30,
    MAX_OTDR_NAME = 30, AM_MAX_NAME = 32, AM_MAX_TEL = 18, AM_MAX_DEP = 128, AM_MAX_DES = 255, AM_MAX_MACHINE = 64;
  // The lengths of the arrays (the lists count theirs in row or cnt) and the room for a message's .sor bytes.
  const int ROWS = 100, SLOTS = 8, CHANNELS = 8, SOR_BYTES = 1 << 20;

  class Field { public string Name; public char Kind; public int Offset, Size, Count = 1; public Layout Type; }
  class Layout { public string Name; public int Size, Align = 1; public List<Field> Fields = new List<Field>(); }

  static readonly Dictionary<string, Layout> layouts = new Dictionary<string, Layout>();
  static readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();

  static otdrc_struct_modulePINVOKE() {
    Def("NmsmCmCableLine", $"cablelineid:i name1:s{MAX_NODE_NAME} name2:s{MAX_NODE_NAME} cableline_type:i core_no:i "
      + $"rftsid:i switch_type:i otdrid:i otdr_port_no:i osuid:i osu_port_no:i ofdid:i ofd_port_no:i cable_length:d "
      + $"buffered_length:d is_auto_measure:i save_interval:i description:s{MAX_NODE_DESC} created_date:i "
      + $"created_by:s{MAX_NODE_BY} modified_date:i modified_by:s{MAX_NODE_BY} measure_period_hour:i "
      + $"measure_period_min:i");
    Def("NmsmCmOpticalCable", $"opticalcableid:i name:s{MAX_NODE_NAME} department:s{AM_MAX_DEP} cable_length:d "
      + $"buffered_length:d max_core_no:i reflexiblity:d ior:d description:s{MAX_NODE_DESC} created_date:i "
      + $"created_by:s{MAX_NODE_BY} modified_date:i modified_by:s{MAX_NODE_BY}");
    Def("NmsmCmOpticalCablePoint", $"x:d y:d order_seq:i");
    Def("NmsmCmCables", $"optical_cable:NmsmCmOpticalCable row:i points:NmsmCmOpticalCablePoint[{ROWS}]");
    Def("NmsmHeader", $"device_type:i rfts_id:i comp_name:s{MAX_COMP_NAME} service_name:s{MAX_COMP_NAME} uuid:s{UUID} "
      + $"cmd:i len:i");
    Def("NmsmCmRequest", $"nodeid:i opticalcableid:i begin_node:i cablelineid:i osuid:i ofdid:i otdrid:i "
      + $"max_core_no:i snmp_type:i");
    Def("NmsmCmSession", $"comp_name:s{MAX_COMP_NAME} id:i type:i rc:i sqltype:i req:NmsmCmRequest");
    Def("NmsmCmGuiCables", $"header:NmsmHeader session:NmsmCmSession row:i cables:NmsmCmCables[{ROWS}]");
    Def("NmsmCmLines", $"line:NmsmCmCableLine");
    Def("NmsmCmGuiLines", $"header:NmsmHeader session:NmsmCmSession row:i lines:NmsmCmLines[{ROWS}]");
    Def("NmsmCmNodeList", $"nodelist_id:i name:s{MAX_NODE_NAME} cablelineid:i nodeid:i order_seq:i otdrid:i "
      + $"distance:d node_type:i detail_addr:s{MAX_NODE_ADDR} ip_addr:s{MAX_20} longitude:d latitude:d "
      + $"description:s{MAX_NODE_DESC} created_date:i created_by:s{MAX_NODE_BY}");
    Def("NmsmCmGuiNodeLists", $"header:NmsmHeader session:NmsmCmSession row:i node_lists:NmsmCmNodeList[{ROWS}]");
    Def("NmsmCmNode", $"pnodeid:i nodeid:i rftsid:i name:s{MAX_NODE_NAME} alias:s{MAX_NODE_NAME} node_type:i "
      + $"province:s{MAX_NODE_PROVINCE} detail_addr:s{MAX_NODE_ADDR} buffered_length:d longitude:d latitude:d "
      + $"created_date:i created_by:s{MAX_NODE_BY} modified_date:i modified_by:s{MAX_NODE_BY} ip_addr:s{MAX_20} "
      + $"valid:i rfts_name:s{MAX_NODE_NAME} otdrid:i");
    Def("NmsmCmNodes", $"node:NmsmCmNode");
    Def("NmsmCmGuiNodes", $"header:NmsmHeader session:NmsmCmSession row:i nodes:NmsmCmNodes[{ROWS}]");
    Def("NmsmCmOsu", $"osuid:i rftsid:i version:s{MAX_OSU_VERSION} product_no:s{MAX_20} module_serial_no:s{MAX_20} "
      + $"module_name:s{MAX_OSU_NAME} module_version:s{MAX_OSU_VERSION} product_date:i manufacture:s{AM_MAX_NAME} "
      + $"manu_contact:s{AM_MAX_TEL} created_date:i created_by:s{MAX_NODE_BY} modified_date:i "
      + $"modified_by:s{MAX_NODE_BY}");
    Def("NmsmCmGuiOsu", $"header:NmsmHeader session:NmsmCmSession row:i osus:NmsmCmOsu[{ROWS}]");
    Def("NmsmCmOtdr", $"otdrid:i rftsid:i name:s{MAX_OTDR_NAME} product_no:s{MAX_20} module_serial_no:s{MAX_20} "
      + $"manufacture:s{AM_MAX_NAME} version:s{MAX_OSU_VERSION} ip_addr:s{MAX_20} slot_no:i switch_port_no:i "
      + $"otdr_type:i interface_type:i product_date:i created_date:i created_by:s{MAX_NODE_BY} modified_date:i "
      + $"modified_by:s{MAX_NODE_BY}");
    Def("NmsmCmGuiOtdr", $"header:NmsmHeader session:NmsmCmSession row:i otdr:NmsmCmOtdr[{ROWS}]");
    Def("NmsmCmRftsGroup", $"rftsgroupid:i name:s{MAX_NODE_NAME} created_date:i created_by:s{MAX_NODE_BY} "
      + $"modified_date:i modified_by:s{MAX_NODE_BY} description:s{MAX_NODE_DESC}");
    Def("NmsmCmGuiRftsGroup", $"header:NmsmHeader session:NmsmCmSession row:i rftsgroup:NmsmCmRftsGroup[{ROWS}]");
    Def("NmsmCmSchedule", $"cablelineid:i cable_name:s{MAX_NODE_NAME} is_auto_measure:i measure_period_hour:i "
      + $"measure_period_min:i save_interval:i");
    Def("NmsmCmGuiSchedule", $"header:NmsmHeader session:NmsmCmSession row:i rfts_status:i "
      + $"schedule:NmsmCmSchedule[{ROWS}]");
    Def("NmsmCmOfd", $"ofdid:i rftsid:i name:s{MAX_OFD_NAME} port_no:i location:s{MAX_NODE_ADDR} created_date:i "
      + $"created_by:s{MAX_NODE_BY} modified_date:i modified_by:s{MAX_NODE_BY}");
    Def("NmsmCmRfts", $"rftsid:i name:s{MAX_NODE_NAME} department:s{AM_MAX_DEP} version:s{MAX_OSU_VERSION} "
      + $"ip_addr:s{MAX_20} measure_type:i created_date:i created_by:s{MAX_NODE_BY} modified_date:i "
      + $"modified_by:s{MAX_NODE_BY} measure_hour:i measure_min:i save_period:i");
    Def("RftsBaseLineDesc", $"cablelineid:i name:s{MAX_NODE_NAME} is_auto_measure:i save_interval:i");
    Def("RftsBaseOsuParam", $"osu_no:i osu_port_no:i");
    Def("RftsBaseOtdrParam", $"id:i scan_range:i pulse_width:i wave_length:i avg_seconds:i IOR:d sensitivity:d");
    Def("RftsBaseCableLine", $"line_desc:RftsBaseLineDesc osu_param:RftsBaseOsuParam otdr_param:RftsBaseOtdrParam");
    Def("RftsOptiMove", $"header:NmsmHeader osu_no:i osu_port_no:i");
    Def("RftsOtdrChannelEntry", $"distance:i distance_ref:i distance_threshold:i cable_name:s{MAX_NODE_NAME}");
    Def("RftsOtdrSlotEntry", $"channel:RftsOtdrChannelEntry[{CHANNELS}]");
    Def("RftsOtdrRealTimeDistance", $"header:NmsmHeader otdr_id:i slot:RftsOtdrSlotEntry[{SLOTS}]");
    Def("RftsOtdrRealTimeReferenceSave", $"header:NmsmHeader cablelineid:i distance_ref:i distance_threshold:i");
    Def("RftsOtdrRemainTime", $"header:NmsmHeader otdr_id:i total_time:i remain_time:i");
    Def("RftsOtdrScanResult", $"header:NmsmHeader otdr_id:i data_len:i data:b{SOR_BYTES}");
    Def("RftsOtdrScanResultExtra", $"header:NmsmHeader dbAtten:d temperature:i");
    Def("RftsOtdrStatus", $"header:NmsmHeader szMsg:s{AM_MAX_DES}");
    Def("RftsViewCableList", $"header:NmsmHeader cnt:i data:RftsBaseCableLine[{ROWS}]");
    Def("RftsViewControlDataClear", $"header:NmsmHeader clear_type:i");
    Def("RftsViewScanStopNotify", $"header:NmsmHeader otdr_id:i");
    Def("RftsViewScanWaitting", $"header:NmsmHeader total_time:i remain_time:i");
    Def("RftsViewSelectedCableManualScan", $"header:NmsmHeader measure_type:i cable_line:RftsBaseCableLine");
    Def("RftsViewSelectedScan", $"header:NmsmHeader cablelineid:i measure_type:i retry:i");
    Def("RftsViewSorData", $"header:NmsmHeader data_len:i data:b{SOR_BYTES}");
    Def("SAVE_OTDR_RESULT", $"header:NmsmHeader cablelineid:i measure_type:i scan_range:i avg_seconds:i sensitivity:d "
      + $"data_len:i retry:i data:b{SOR_BYTES}");
    Def("OTDR_SCAN", $"header:NmsmHeader otdr:RftsBaseOtdrParam");
    Def("OTDR_CONNECT", $"header:NmsmHeader id:i protocl:i interface_type:i addr:s{AM_MAX_MACHINE} port:i");
    Def("NmsmCmGeneral", $"header:NmsmHeader session:NmsmCmSession");
    Def("NmsmCmRftsGroupRfts", $"id:i rftsgroupid:i rftsid:i name:s{MAX_NODE_NAME} created_date:i "
      + $"created_by:s{MAX_NODE_BY} modified_date:i modified_by:s{MAX_NODE_BY} description:s{MAX_NODE_DESC}");
    Def("NmsmCmGuiRftsGroupRfts", $"header:NmsmHeader session:NmsmCmSession row:i "
      + $"rftsgroup_rfts:NmsmCmRftsGroupRfts[{ROWS}]");
    Def("NmsmCmGuiOfd", $"header:NmsmHeader session:NmsmCmSession row:i ofds:NmsmCmOfd[{ROWS}]");
    Def("RftsViewScanStart", $"header:NmsmHeader otdr:RftsBaseOtdrParam");
    Def("RftsViewOtdrStateInfo", $"header:NmsmHeader state:i operatorid:s{AM_MAX_NAME} cablelineid:i "
      + $"cablelinename:s{MAX_NODE_NAME} otdrid:i total_time:i remain_time:i");
    Def("RftsViewReqLoadSorDB", $"header:NmsmHeader type:i id:i");
    Def("NmsmCmGuiRfts", $"header:NmsmHeader session:NmsmCmSession row:i rfts:NmsmCmRfts[{ROWS}]");
    Def("REQ_CABLE_SCAN", $"header:NmsmHeader measure_type:i cable_line:RftsBaseCableLine");
    Def("NmsmPing", $"header:NmsmHeader pingtime:i");
  }

  // Each field is name:type, type being i (int), d (double), sN (char[N]), bN (the appended bytes, data_len
  // of them in use), or a struct defined before, with [N] for an array; fields are aligned as C aligns them.
  static void Def(string name, string spec) {
    var l = new Layout { Name = name };
    foreach (string item in spec.Split(' ')) {
      string[] nt = item.Split(':');
      string type = nt[1];
      var f = new Field { Name = nt[0], Kind = char.IsLower(type[0]) ? type[0] : 't' };
      int br = type.IndexOf('[');
      if (br > 0) {
        f.Count = int.Parse(type.Substring(br + 1, type.Length - br - 2));
        type = type.Substring(0, br);
      }
      int align = 1;
      if (f.Kind == 'i' || f.Kind == 'd') f.Size = align = f.Kind == 'i' ? 4 : 8;
      else if (f.Kind == 't') { f.Type = layouts[type]; f.Size = f.Type.Size; align = f.Type.Align; }
      else f.Size = int.Parse(type.Substring(1));
      f.Offset = (l.Size + align - 1) / align * align;
      l.Size = f.Offset + f.Size * f.Count;
      l.Align = Math.Max(l.Align, align);
      l.Fields.Add(f);
      fields[name + "." + f.Name] = f;
    }
    l.Size = (l.Size + l.Align - 1) / l.Align * l.Align;
    layouts[name] = l;
  }

  static IntPtr At(HandleRef p, string key, int i = 0) {
    Field f = fields[key];
    return p.Handle + f.Offset + i * f.Size;
  }

  static int Int(HandleRef p, string key) { return Marshal.ReadInt32(At(p, key)); }
  static void Int(HandleRef p, string key, int v) { Marshal.WriteInt32(At(p, key), v); }
  static double Dbl(HandleRef p, string key) { return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(At(p, key))); }
  static void Dbl(HandleRef p, string key, double v) { Marshal.WriteInt64(At(p, key), BitConverter.DoubleToInt64Bits(v)); }
  static string Str(HandleRef p, string key) { return Text(At(p, key), fields[key].Size); }

  /// <summary>
  /// The cut backs off to the start of a UTF-8 character and leaves the bytes after the NUL as they
  /// were, whereas SWIG's default setter for a char[N] member copies with strncpy up to N-1 bytes,
  /// which can split a character and zero-fills the rest.
  /// </summary>
  static void Str(HandleRef p, string key, string v) {
    byte[] b = Encoding.UTF8.GetBytes(v ?? "");
    int n = Math.Min(b.Length, fields[key].Size - 1);
    while (n > 0 && n < b.Length && (b[n] & 0xC0) == 0x80) n--;
    IntPtr at = At(p, key);
    Marshal.Copy(b, 0, at, n);
    Marshal.WriteByte(at, n, 0);
  }

  static string Text(IntPtr at, int size) {
    int n = 0;
    while (n < size && Marshal.ReadByte(at, n) != 0) n++;
    byte[] b = new byte[n];
    Marshal.Copy(at, b, 0, n);
    return Encoding.UTF8.GetString(b);
  }

  static void Put(HandleRef p, string key, HandleRef v) { Move(v.Handle, At(p, key), fields[key].Size); }

  static uint Size(HandleRef p, string name) { return (uint)Size(p.Handle, layouts[name]); }

  // A message that carries .sor bytes ends where its data_len bytes end.
  static int Size(IntPtr p, Layout l) {
    Field last = l.Fields[l.Fields.Count - 1];
    return last.Kind == 'b' ? last.Offset + Marshal.ReadInt32(p + fields[l.Name + ".data_len"].Offset) : l.Size;
  }

  static IntPtr New(string name) {
    int size = layouts[name].Size;
    IntPtr p = Marshal.AllocHGlobal(size);
    Marshal.Copy(new byte[size], 0, p, size);
    return p;
  }

  static void Free(HandleRef p) { Marshal.FreeHGlobal(p.Handle); }

  static void Copy(HandleRef p, HandleRef v, string name) {
    if (v.Handle == IntPtr.Zero) {
      SWIGPendingException.Set(new ArgumentNullException("value", name + " const & type is null"));
      return;
    }
    Move(v.Handle, p.Handle, Size(v.Handle, layouts[name]));
  }

  static IntPtr Clone(IntPtr from, string name) {
    IntPtr p = New(name);
    Move(from, p, layouts[name].Size);
    return p;
  }

  static unsafe void Move(IntPtr from, IntPtr to, int n) { Buffer.MemoryCopy((void*)from, (void*)to, n, n); }

  static string Print(HandleRef p, string name, bool json) {
    var sb = new StringBuilder();
    Print(sb, p.Handle, layouts[name], json);
    return sb.ToString();
  }

  // The fields by name and value; an array shows the rows its row or cnt counts.
  static void Print(StringBuilder sb, IntPtr p, Layout l, bool json) {
    sb.Append(json ? "{" : l.Name + "{");
    Field rows = l.Fields.Find(f => f.Name == "row" || f.Name == "cnt");
    string sep = "";
    foreach (Field f in l.Fields) {
      if (f.Kind == 'b') continue;
      sb.Append(sep).Append(json ? "\"" + f.Name + "\":" : f.Name + "=");
      sep = json ? "," : ", ";
      if (f.Count == 1) { Value(sb, p + f.Offset, f, json); continue; }
      int n = rows == null ? f.Count : Math.Max(0, Math.Min(f.Count, Marshal.ReadInt32(p + rows.Offset)));
      sb.Append('[');
      for (int i = 0; i < n; i++) Value(sb.Append(i > 0 ? "," : ""), p + f.Offset + i * f.Size, f, json);
      sb.Append(']');
    }
    sb.Append('}');
  }

  static void Value(StringBuilder sb, IntPtr at, Field f, bool json) {
    if (f.Kind == 'i') sb.Append(Marshal.ReadInt32(at).ToString(CultureInfo.InvariantCulture));
    else if (f.Kind == 'd') sb.Append(BitConverter.Int64BitsToDouble(Marshal.ReadInt64(at)).ToString("R", CultureInfo.InvariantCulture));
    else if (f.Kind == 't') Print(sb, at, f.Type, json);
    else if (json) sb.Append('"').Append(Text(at, f.Size).Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"');
    else sb.Append(Text(at, f.Size));
  }

  public static void delete_NmsmCmCableLine(HandleRef p) { Free(p); }
  public static void NmsmCmCableLine_cablelineid_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.cablelineid", v); }
  public static int NmsmCmCableLine_cablelineid_get(HandleRef p) { return Int(p, "NmsmCmCableLine.cablelineid"); }
  public static void NmsmCmCableLine_name1_set(HandleRef p, string v) { Str(p, "NmsmCmCableLine.name1", v); }
  public static string NmsmCmCableLine_name1_get(HandleRef p) { return Str(p, "NmsmCmCableLine.name1"); }
  public static void NmsmCmCableLine_name2_set(HandleRef p, string v) { Str(p, "NmsmCmCableLine.name2", v); }
  public static string NmsmCmCableLine_name2_get(HandleRef p) { return Str(p, "NmsmCmCableLine.name2"); }
  public static void NmsmCmCableLine_cableline_type_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.cableline_type", v); }
  public static int NmsmCmCableLine_cableline_type_get(HandleRef p) { return Int(p, "NmsmCmCableLine.cableline_type"); }
  public static void NmsmCmCableLine_core_no_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.core_no", v); }
  public static int NmsmCmCableLine_core_no_get(HandleRef p) { return Int(p, "NmsmCmCableLine.core_no"); }
  public static void NmsmCmCableLine_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.rftsid", v); }
  public static int NmsmCmCableLine_rftsid_get(HandleRef p) { return Int(p, "NmsmCmCableLine.rftsid"); }
  public static void NmsmCmCableLine_switch_type_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.switch_type", v); }
  public static int NmsmCmCableLine_switch_type_get(HandleRef p) { return Int(p, "NmsmCmCableLine.switch_type"); }
  public static void NmsmCmCableLine_otdrid_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.otdrid", v); }
  public static int NmsmCmCableLine_otdrid_get(HandleRef p) { return Int(p, "NmsmCmCableLine.otdrid"); }
  public static void NmsmCmCableLine_otdr_port_no_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.otdr_port_no", v); }
  public static int NmsmCmCableLine_otdr_port_no_get(HandleRef p) { return Int(p, "NmsmCmCableLine.otdr_port_no"); }
  public static void NmsmCmCableLine_osuid_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.osuid", v); }
  public static int NmsmCmCableLine_osuid_get(HandleRef p) { return Int(p, "NmsmCmCableLine.osuid"); }
  public static void NmsmCmCableLine_osu_port_no_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.osu_port_no", v); }
  public static int NmsmCmCableLine_osu_port_no_get(HandleRef p) { return Int(p, "NmsmCmCableLine.osu_port_no"); }
  public static void NmsmCmCableLine_ofdid_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.ofdid", v); }
  public static int NmsmCmCableLine_ofdid_get(HandleRef p) { return Int(p, "NmsmCmCableLine.ofdid"); }
  public static void NmsmCmCableLine_ofd_port_no_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.ofd_port_no", v); }
  public static int NmsmCmCableLine_ofd_port_no_get(HandleRef p) { return Int(p, "NmsmCmCableLine.ofd_port_no"); }
  public static void NmsmCmCableLine_cable_length_set(HandleRef p, double v) { Dbl(p, "NmsmCmCableLine.cable_length", v); }
  public static double NmsmCmCableLine_cable_length_get(HandleRef p) { return Dbl(p, "NmsmCmCableLine.cable_length"); }
  public static void NmsmCmCableLine_buffered_length_set(HandleRef p, double v) { Dbl(p, "NmsmCmCableLine.buffered_length", v); }
  public static double NmsmCmCableLine_buffered_length_get(HandleRef p) { return Dbl(p, "NmsmCmCableLine.buffered_length"); }
  public static void NmsmCmCableLine_is_auto_measure_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.is_auto_measure", v); }
  public static int NmsmCmCableLine_is_auto_measure_get(HandleRef p) { return Int(p, "NmsmCmCableLine.is_auto_measure"); }
  public static void NmsmCmCableLine_save_interval_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.save_interval", v); }
  public static int NmsmCmCableLine_save_interval_get(HandleRef p) { return Int(p, "NmsmCmCableLine.save_interval"); }
  public static void NmsmCmCableLine_description_set(HandleRef p, string v) { Str(p, "NmsmCmCableLine.description", v); }
  public static string NmsmCmCableLine_description_get(HandleRef p) { return Str(p, "NmsmCmCableLine.description"); }
  public static void NmsmCmCableLine_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.created_date", v); }
  public static int NmsmCmCableLine_created_date_get(HandleRef p) { return Int(p, "NmsmCmCableLine.created_date"); }
  public static void NmsmCmCableLine_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmCableLine.created_by", v); }
  public static string NmsmCmCableLine_created_by_get(HandleRef p) { return Str(p, "NmsmCmCableLine.created_by"); }
  public static void NmsmCmCableLine_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.modified_date", v); }
  public static int NmsmCmCableLine_modified_date_get(HandleRef p) { return Int(p, "NmsmCmCableLine.modified_date"); }
  public static void NmsmCmCableLine_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmCableLine.modified_by", v); }
  public static string NmsmCmCableLine_modified_by_get(HandleRef p) { return Str(p, "NmsmCmCableLine.modified_by"); }
  public static void NmsmCmCableLine_measure_period_hour_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.measure_period_hour", v); }
  public static int NmsmCmCableLine_measure_period_hour_get(HandleRef p) { return Int(p, "NmsmCmCableLine.measure_period_hour"); }
  public static void NmsmCmCableLine_measure_period_min_set(HandleRef p, int v) { Int(p, "NmsmCmCableLine.measure_period_min", v); }
  public static int NmsmCmCableLine_measure_period_min_get(HandleRef p) { return Int(p, "NmsmCmCableLine.measure_period_min"); }
  public static IntPtr new_NmsmCmCableLine() { return New("NmsmCmCableLine"); }
  public static string NmsmCmCableLine_str(HandleRef p) { return Print(p, "NmsmCmCableLine", false); }
  public static IntPtr NmsmCmCableLine_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmCableLine_size(HandleRef p) { return Size(p, "NmsmCmCableLine"); }
  public static void NmsmCmCableLine_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmCableLine"); }
  public static void delete_NmsmCmCables(HandleRef p) { Free(p); }
  public static void NmsmCmCables_optical_cable_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmCables.optical_cable", v); }
  public static IntPtr NmsmCmCables_optical_cable_get(HandleRef p) { return At(p, "NmsmCmCables.optical_cable"); }
  public static void NmsmCmCables_row_set(HandleRef p, int v) { Int(p, "NmsmCmCables.row", v); }
  public static int NmsmCmCables_row_get(HandleRef p) { return Int(p, "NmsmCmCables.row"); }
  public static void NmsmCmCables_points_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmCables.points", v); }
  public static IntPtr NmsmCmCables_points_get(HandleRef p) { return At(p, "NmsmCmCables.points"); }
  public static IntPtr new_NmsmCmCables() { return New("NmsmCmCables"); }
  public static IntPtr NmsmCmCables_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmCables.points", i); }
  public static IntPtr NmsmCmCables_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmCables_size(HandleRef p) { return Size(p, "NmsmCmCables"); }
  public static void NmsmCmCables_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmCables"); }
  public static void delete_NmsmCmGuiCables(HandleRef p) { Free(p); }
  public static void NmsmCmGuiCables_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiCables.header", v); }
  public static IntPtr NmsmCmGuiCables_header_get(HandleRef p) { return At(p, "NmsmCmGuiCables.header"); }
  public static void NmsmCmGuiCables_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiCables.session", v); }
  public static IntPtr NmsmCmGuiCables_session_get(HandleRef p) { return At(p, "NmsmCmGuiCables.session"); }
  public static void NmsmCmGuiCables_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiCables.row", v); }
  public static int NmsmCmGuiCables_row_get(HandleRef p) { return Int(p, "NmsmCmGuiCables.row"); }
  public static void NmsmCmGuiCables_cables_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiCables.cables", v); }
  public static IntPtr NmsmCmGuiCables_cables_get(HandleRef p) { return At(p, "NmsmCmGuiCables.cables"); }
  public static IntPtr new_NmsmCmGuiCables() { return New("NmsmCmGuiCables"); }
  public static IntPtr NmsmCmGuiCables_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiCables.cables", i); }
  public static IntPtr NmsmCmGuiCables_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiCables_size(HandleRef p) { return Size(p, "NmsmCmGuiCables"); }
  public static void NmsmCmGuiCables_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiCables"); }
  public static void delete_NmsmCmGuiLines(HandleRef p) { Free(p); }
  public static void NmsmCmGuiLines_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiLines.header", v); }
  public static IntPtr NmsmCmGuiLines_header_get(HandleRef p) { return At(p, "NmsmCmGuiLines.header"); }
  public static void NmsmCmGuiLines_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiLines.session", v); }
  public static IntPtr NmsmCmGuiLines_session_get(HandleRef p) { return At(p, "NmsmCmGuiLines.session"); }
  public static void NmsmCmGuiLines_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiLines.row", v); }
  public static int NmsmCmGuiLines_row_get(HandleRef p) { return Int(p, "NmsmCmGuiLines.row"); }
  public static void NmsmCmGuiLines_lines_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiLines.lines", v); }
  public static IntPtr NmsmCmGuiLines_lines_get(HandleRef p) { return At(p, "NmsmCmGuiLines.lines"); }
  public static IntPtr new_NmsmCmGuiLines() { return New("NmsmCmGuiLines"); }
  public static IntPtr NmsmCmGuiLines_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiLines.lines", i); }
  public static IntPtr NmsmCmGuiLines_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiLines_size(HandleRef p) { return Size(p, "NmsmCmGuiLines"); }
  public static void NmsmCmGuiLines_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiLines"); }
  public static void delete_NmsmCmGuiNodeLists(HandleRef p) { Free(p); }
  public static void NmsmCmGuiNodeLists_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiNodeLists.header", v); }
  public static IntPtr NmsmCmGuiNodeLists_header_get(HandleRef p) { return At(p, "NmsmCmGuiNodeLists.header"); }
  public static void NmsmCmGuiNodeLists_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiNodeLists.session", v); }
  public static IntPtr NmsmCmGuiNodeLists_session_get(HandleRef p) { return At(p, "NmsmCmGuiNodeLists.session"); }
  public static void NmsmCmGuiNodeLists_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiNodeLists.row", v); }
  public static int NmsmCmGuiNodeLists_row_get(HandleRef p) { return Int(p, "NmsmCmGuiNodeLists.row"); }
  public static void NmsmCmGuiNodeLists_node_lists_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiNodeLists.node_lists", v); }
  public static IntPtr NmsmCmGuiNodeLists_node_lists_get(HandleRef p) { return At(p, "NmsmCmGuiNodeLists.node_lists"); }
  public static IntPtr new_NmsmCmGuiNodeLists() { return New("NmsmCmGuiNodeLists"); }
  public static IntPtr NmsmCmGuiNodeLists_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiNodeLists.node_lists", i); }
  public static IntPtr NmsmCmGuiNodeLists_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiNodeLists_size(HandleRef p) { return Size(p, "NmsmCmGuiNodeLists"); }
  public static void NmsmCmGuiNodeLists_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiNodeLists"); }
  public static void delete_NmsmCmGuiNodes(HandleRef p) { Free(p); }
  public static void NmsmCmGuiNodes_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiNodes.header", v); }
  public static IntPtr NmsmCmGuiNodes_header_get(HandleRef p) { return At(p, "NmsmCmGuiNodes.header"); }
  public static void NmsmCmGuiNodes_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiNodes.session", v); }
  public static IntPtr NmsmCmGuiNodes_session_get(HandleRef p) { return At(p, "NmsmCmGuiNodes.session"); }
  public static void NmsmCmGuiNodes_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiNodes.row", v); }
  public static int NmsmCmGuiNodes_row_get(HandleRef p) { return Int(p, "NmsmCmGuiNodes.row"); }
  public static void NmsmCmGuiNodes_nodes_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiNodes.nodes", v); }
  public static IntPtr NmsmCmGuiNodes_nodes_get(HandleRef p) { return At(p, "NmsmCmGuiNodes.nodes"); }
  public static IntPtr new_NmsmCmGuiNodes() { return New("NmsmCmGuiNodes"); }
  public static IntPtr NmsmCmGuiNodes_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiNodes.nodes", i); }
  public static IntPtr NmsmCmGuiNodes_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiNodes_size(HandleRef p) { return Size(p, "NmsmCmGuiNodes"); }
  public static void NmsmCmGuiNodes_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiNodes"); }
  public static void delete_NmsmCmGuiOsu(HandleRef p) { Free(p); }
  public static void NmsmCmGuiOsu_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOsu.header", v); }
  public static IntPtr NmsmCmGuiOsu_header_get(HandleRef p) { return At(p, "NmsmCmGuiOsu.header"); }
  public static void NmsmCmGuiOsu_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOsu.session", v); }
  public static IntPtr NmsmCmGuiOsu_session_get(HandleRef p) { return At(p, "NmsmCmGuiOsu.session"); }
  public static void NmsmCmGuiOsu_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiOsu.row", v); }
  public static int NmsmCmGuiOsu_row_get(HandleRef p) { return Int(p, "NmsmCmGuiOsu.row"); }
  public static void NmsmCmGuiOsu_osus_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOsu.osus", v); }
  public static IntPtr NmsmCmGuiOsu_osus_get(HandleRef p) { return At(p, "NmsmCmGuiOsu.osus"); }
  public static IntPtr new_NmsmCmGuiOsu() { return New("NmsmCmGuiOsu"); }
  public static IntPtr NmsmCmGuiOsu_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiOsu.osus", i); }
  public static IntPtr NmsmCmGuiOsu_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiOsu_size(HandleRef p) { return Size(p, "NmsmCmGuiOsu"); }
  public static void NmsmCmGuiOsu_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiOsu"); }
  public static void delete_NmsmCmGuiOtdr(HandleRef p) { Free(p); }
  public static void NmsmCmGuiOtdr_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOtdr.header", v); }
  public static IntPtr NmsmCmGuiOtdr_header_get(HandleRef p) { return At(p, "NmsmCmGuiOtdr.header"); }
  public static void NmsmCmGuiOtdr_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOtdr.session", v); }
  public static IntPtr NmsmCmGuiOtdr_session_get(HandleRef p) { return At(p, "NmsmCmGuiOtdr.session"); }
  public static void NmsmCmGuiOtdr_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiOtdr.row", v); }
  public static int NmsmCmGuiOtdr_row_get(HandleRef p) { return Int(p, "NmsmCmGuiOtdr.row"); }
  public static void NmsmCmGuiOtdr_otdr_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOtdr.otdr", v); }
  public static IntPtr NmsmCmGuiOtdr_otdr_get(HandleRef p) { return At(p, "NmsmCmGuiOtdr.otdr"); }
  public static IntPtr new_NmsmCmGuiOtdr() { return New("NmsmCmGuiOtdr"); }
  public static IntPtr NmsmCmGuiOtdr_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiOtdr.otdr", i); }
  public static IntPtr NmsmCmGuiOtdr_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiOtdr_size(HandleRef p) { return Size(p, "NmsmCmGuiOtdr"); }
  public static void NmsmCmGuiOtdr_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiOtdr"); }
  public static void delete_NmsmCmGuiRftsGroup(HandleRef p) { Free(p); }
  public static void NmsmCmGuiRftsGroup_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRftsGroup.header", v); }
  public static IntPtr NmsmCmGuiRftsGroup_header_get(HandleRef p) { return At(p, "NmsmCmGuiRftsGroup.header"); }
  public static void NmsmCmGuiRftsGroup_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRftsGroup.session", v); }
  public static IntPtr NmsmCmGuiRftsGroup_session_get(HandleRef p) { return At(p, "NmsmCmGuiRftsGroup.session"); }
  public static void NmsmCmGuiRftsGroup_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiRftsGroup.row", v); }
  public static int NmsmCmGuiRftsGroup_row_get(HandleRef p) { return Int(p, "NmsmCmGuiRftsGroup.row"); }
  public static void NmsmCmGuiRftsGroup_rftsgroup_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRftsGroup.rftsgroup", v); }
  public static IntPtr NmsmCmGuiRftsGroup_rftsgroup_get(HandleRef p) { return At(p, "NmsmCmGuiRftsGroup.rftsgroup"); }
  public static IntPtr new_NmsmCmGuiRftsGroup() { return New("NmsmCmGuiRftsGroup"); }
  public static IntPtr NmsmCmGuiRftsGroup_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiRftsGroup.rftsgroup", i); }
  public static IntPtr NmsmCmGuiRftsGroup_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiRftsGroup_size(HandleRef p) { return Size(p, "NmsmCmGuiRftsGroup"); }
  public static void NmsmCmGuiRftsGroup_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiRftsGroup"); }
  public static void delete_NmsmCmGuiSchedule(HandleRef p) { Free(p); }
  public static void NmsmCmGuiSchedule_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiSchedule.header", v); }
  public static IntPtr NmsmCmGuiSchedule_header_get(HandleRef p) { return At(p, "NmsmCmGuiSchedule.header"); }
  public static void NmsmCmGuiSchedule_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiSchedule.session", v); }
  public static IntPtr NmsmCmGuiSchedule_session_get(HandleRef p) { return At(p, "NmsmCmGuiSchedule.session"); }
  public static void NmsmCmGuiSchedule_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiSchedule.row", v); }
  public static int NmsmCmGuiSchedule_row_get(HandleRef p) { return Int(p, "NmsmCmGuiSchedule.row"); }
  public static void NmsmCmGuiSchedule_rfts_status_set(HandleRef p, int v) { Int(p, "NmsmCmGuiSchedule.rfts_status", v); }
  public static int NmsmCmGuiSchedule_rfts_status_get(HandleRef p) { return Int(p, "NmsmCmGuiSchedule.rfts_status"); }
  public static void NmsmCmGuiSchedule_schedule_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiSchedule.schedule", v); }
  public static IntPtr NmsmCmGuiSchedule_schedule_get(HandleRef p) { return At(p, "NmsmCmGuiSchedule.schedule"); }
  public static IntPtr new_NmsmCmGuiSchedule() { return New("NmsmCmGuiSchedule"); }
  public static IntPtr NmsmCmGuiSchedule_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiSchedule.schedule", i); }
  public static IntPtr NmsmCmGuiSchedule_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiSchedule_size(HandleRef p) { return Size(p, "NmsmCmGuiSchedule"); }
  public static void NmsmCmGuiSchedule_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiSchedule"); }
  public static void delete_NmsmCmLines(HandleRef p) { Free(p); }
  public static void NmsmCmLines_line_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmLines.line", v); }
  public static IntPtr NmsmCmLines_line_get(HandleRef p) { return At(p, "NmsmCmLines.line"); }
  public static IntPtr new_NmsmCmLines() { return New("NmsmCmLines"); }
  public static IntPtr NmsmCmLines_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmLines_size(HandleRef p) { return Size(p, "NmsmCmLines"); }
  public static void NmsmCmLines_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmLines"); }
  public static void delete_NmsmCmNode(HandleRef p) { Free(p); }
  public static void NmsmCmNode_pnodeid_set(HandleRef p, int v) { Int(p, "NmsmCmNode.pnodeid", v); }
  public static int NmsmCmNode_pnodeid_get(HandleRef p) { return Int(p, "NmsmCmNode.pnodeid"); }
  public static void NmsmCmNode_nodeid_set(HandleRef p, int v) { Int(p, "NmsmCmNode.nodeid", v); }
  public static int NmsmCmNode_nodeid_get(HandleRef p) { return Int(p, "NmsmCmNode.nodeid"); }
  public static void NmsmCmNode_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmNode.rftsid", v); }
  public static int NmsmCmNode_rftsid_get(HandleRef p) { return Int(p, "NmsmCmNode.rftsid"); }
  public static void NmsmCmNode_name_set(HandleRef p, string v) { Str(p, "NmsmCmNode.name", v); }
  public static string NmsmCmNode_name_get(HandleRef p) { return Str(p, "NmsmCmNode.name"); }
  public static void NmsmCmNode_alias_set(HandleRef p, string v) { Str(p, "NmsmCmNode.alias", v); }
  public static string NmsmCmNode_alias_get(HandleRef p) { return Str(p, "NmsmCmNode.alias"); }
  public static void NmsmCmNode_node_type_set(HandleRef p, int v) { Int(p, "NmsmCmNode.node_type", v); }
  public static int NmsmCmNode_node_type_get(HandleRef p) { return Int(p, "NmsmCmNode.node_type"); }
  public static void NmsmCmNode_province_set(HandleRef p, string v) { Str(p, "NmsmCmNode.province", v); }
  public static string NmsmCmNode_province_get(HandleRef p) { return Str(p, "NmsmCmNode.province"); }
  public static void NmsmCmNode_detail_addr_set(HandleRef p, string v) { Str(p, "NmsmCmNode.detail_addr", v); }
  public static string NmsmCmNode_detail_addr_get(HandleRef p) { return Str(p, "NmsmCmNode.detail_addr"); }
  public static void NmsmCmNode_buffered_length_set(HandleRef p, double v) { Dbl(p, "NmsmCmNode.buffered_length", v); }
  public static double NmsmCmNode_buffered_length_get(HandleRef p) { return Dbl(p, "NmsmCmNode.buffered_length"); }
  public static void NmsmCmNode_longitude_set(HandleRef p, double v) { Dbl(p, "NmsmCmNode.longitude", v); }
  public static double NmsmCmNode_longitude_get(HandleRef p) { return Dbl(p, "NmsmCmNode.longitude"); }
  public static void NmsmCmNode_latitude_set(HandleRef p, double v) { Dbl(p, "NmsmCmNode.latitude", v); }
  public static double NmsmCmNode_latitude_get(HandleRef p) { return Dbl(p, "NmsmCmNode.latitude"); }
  public static void NmsmCmNode_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmNode.created_date", v); }
  public static int NmsmCmNode_created_date_get(HandleRef p) { return Int(p, "NmsmCmNode.created_date"); }
  public static void NmsmCmNode_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmNode.created_by", v); }
  public static string NmsmCmNode_created_by_get(HandleRef p) { return Str(p, "NmsmCmNode.created_by"); }
  public static void NmsmCmNode_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmNode.modified_date", v); }
  public static int NmsmCmNode_modified_date_get(HandleRef p) { return Int(p, "NmsmCmNode.modified_date"); }
  public static void NmsmCmNode_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmNode.modified_by", v); }
  public static string NmsmCmNode_modified_by_get(HandleRef p) { return Str(p, "NmsmCmNode.modified_by"); }
  public static void NmsmCmNode_ip_addr_set(HandleRef p, string v) { Str(p, "NmsmCmNode.ip_addr", v); }
  public static string NmsmCmNode_ip_addr_get(HandleRef p) { return Str(p, "NmsmCmNode.ip_addr"); }
  public static void NmsmCmNode_valid_set(HandleRef p, int v) { Int(p, "NmsmCmNode.valid", v); }
  public static int NmsmCmNode_valid_get(HandleRef p) { return Int(p, "NmsmCmNode.valid"); }
  public static void NmsmCmNode_rfts_name_set(HandleRef p, string v) { Str(p, "NmsmCmNode.rfts_name", v); }
  public static string NmsmCmNode_rfts_name_get(HandleRef p) { return Str(p, "NmsmCmNode.rfts_name"); }
  public static void NmsmCmNode_otdrid_set(HandleRef p, int v) { Int(p, "NmsmCmNode.otdrid", v); }
  public static int NmsmCmNode_otdrid_get(HandleRef p) { return Int(p, "NmsmCmNode.otdrid"); }
  public static IntPtr new_NmsmCmNode() { return New("NmsmCmNode"); }
  public static string NmsmCmNode_str(HandleRef p) { return Print(p, "NmsmCmNode", false); }
  public static IntPtr NmsmCmNode_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmNode_size(HandleRef p) { return Size(p, "NmsmCmNode"); }
  public static void NmsmCmNode_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmNode"); }
  public static void delete_NmsmCmNodeList(HandleRef p) { Free(p); }
  public static void NmsmCmNodeList_nodelist_id_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.nodelist_id", v); }
  public static int NmsmCmNodeList_nodelist_id_get(HandleRef p) { return Int(p, "NmsmCmNodeList.nodelist_id"); }
  public static void NmsmCmNodeList_name_set(HandleRef p, string v) { Str(p, "NmsmCmNodeList.name", v); }
  public static string NmsmCmNodeList_name_get(HandleRef p) { return Str(p, "NmsmCmNodeList.name"); }
  public static void NmsmCmNodeList_cablelineid_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.cablelineid", v); }
  public static int NmsmCmNodeList_cablelineid_get(HandleRef p) { return Int(p, "NmsmCmNodeList.cablelineid"); }
  public static void NmsmCmNodeList_nodeid_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.nodeid", v); }
  public static int NmsmCmNodeList_nodeid_get(HandleRef p) { return Int(p, "NmsmCmNodeList.nodeid"); }
  public static void NmsmCmNodeList_order_seq_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.order_seq", v); }
  public static int NmsmCmNodeList_order_seq_get(HandleRef p) { return Int(p, "NmsmCmNodeList.order_seq"); }
  public static void NmsmCmNodeList_otdrid_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.otdrid", v); }
  public static int NmsmCmNodeList_otdrid_get(HandleRef p) { return Int(p, "NmsmCmNodeList.otdrid"); }
  public static void NmsmCmNodeList_distance_set(HandleRef p, double v) { Dbl(p, "NmsmCmNodeList.distance", v); }
  public static double NmsmCmNodeList_distance_get(HandleRef p) { return Dbl(p, "NmsmCmNodeList.distance"); }
  public static void NmsmCmNodeList_node_type_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.node_type", v); }
  public static int NmsmCmNodeList_node_type_get(HandleRef p) { return Int(p, "NmsmCmNodeList.node_type"); }
  public static void NmsmCmNodeList_detail_addr_set(HandleRef p, string v) { Str(p, "NmsmCmNodeList.detail_addr", v); }
  public static string NmsmCmNodeList_detail_addr_get(HandleRef p) { return Str(p, "NmsmCmNodeList.detail_addr"); }
  public static void NmsmCmNodeList_ip_addr_set(HandleRef p, string v) { Str(p, "NmsmCmNodeList.ip_addr", v); }
  public static string NmsmCmNodeList_ip_addr_get(HandleRef p) { return Str(p, "NmsmCmNodeList.ip_addr"); }
  public static void NmsmCmNodeList_longitude_set(HandleRef p, double v) { Dbl(p, "NmsmCmNodeList.longitude", v); }
  public static double NmsmCmNodeList_longitude_get(HandleRef p) { return Dbl(p, "NmsmCmNodeList.longitude"); }
  public static void NmsmCmNodeList_latitude_set(HandleRef p, double v) { Dbl(p, "NmsmCmNodeList.latitude", v); }
  public static double NmsmCmNodeList_latitude_get(HandleRef p) { return Dbl(p, "NmsmCmNodeList.latitude"); }
  public static void NmsmCmNodeList_description_set(HandleRef p, string v) { Str(p, "NmsmCmNodeList.description", v); }
  public static string NmsmCmNodeList_description_get(HandleRef p) { return Str(p, "NmsmCmNodeList.description"); }
  public static void NmsmCmNodeList_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmNodeList.created_date", v); }
  public static int NmsmCmNodeList_created_date_get(HandleRef p) { return Int(p, "NmsmCmNodeList.created_date"); }
  public static void NmsmCmNodeList_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmNodeList.created_by", v); }
  public static string NmsmCmNodeList_created_by_get(HandleRef p) { return Str(p, "NmsmCmNodeList.created_by"); }
  public static IntPtr new_NmsmCmNodeList() { return New("NmsmCmNodeList"); }
  public static IntPtr NmsmCmNodeList_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmNodeList_size(HandleRef p) { return Size(p, "NmsmCmNodeList"); }
  public static void NmsmCmNodeList_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmNodeList"); }
  public static void delete_NmsmCmNodes(HandleRef p) { Free(p); }
  public static void NmsmCmNodes_node_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmNodes.node", v); }
  public static IntPtr NmsmCmNodes_node_get(HandleRef p) { return At(p, "NmsmCmNodes.node"); }
  public static IntPtr new_NmsmCmNodes() { return New("NmsmCmNodes"); }
  public static IntPtr NmsmCmNodes_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmNodes_size(HandleRef p) { return Size(p, "NmsmCmNodes"); }
  public static void NmsmCmNodes_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmNodes"); }
  public static void delete_NmsmCmOfd(HandleRef p) { Free(p); }
  public static void NmsmCmOfd_ofdid_set(HandleRef p, int v) { Int(p, "NmsmCmOfd.ofdid", v); }
  public static int NmsmCmOfd_ofdid_get(HandleRef p) { return Int(p, "NmsmCmOfd.ofdid"); }
  public static void NmsmCmOfd_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmOfd.rftsid", v); }
  public static int NmsmCmOfd_rftsid_get(HandleRef p) { return Int(p, "NmsmCmOfd.rftsid"); }
  public static void NmsmCmOfd_name_set(HandleRef p, string v) { Str(p, "NmsmCmOfd.name", v); }
  public static string NmsmCmOfd_name_get(HandleRef p) { return Str(p, "NmsmCmOfd.name"); }
  public static void NmsmCmOfd_port_no_set(HandleRef p, int v) { Int(p, "NmsmCmOfd.port_no", v); }
  public static int NmsmCmOfd_port_no_get(HandleRef p) { return Int(p, "NmsmCmOfd.port_no"); }
  public static void NmsmCmOfd_location_set(HandleRef p, string v) { Str(p, "NmsmCmOfd.location", v); }
  public static string NmsmCmOfd_location_get(HandleRef p) { return Str(p, "NmsmCmOfd.location"); }
  public static void NmsmCmOfd_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmOfd.created_date", v); }
  public static int NmsmCmOfd_created_date_get(HandleRef p) { return Int(p, "NmsmCmOfd.created_date"); }
  public static void NmsmCmOfd_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmOfd.created_by", v); }
  public static string NmsmCmOfd_created_by_get(HandleRef p) { return Str(p, "NmsmCmOfd.created_by"); }
  public static void NmsmCmOfd_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmOfd.modified_date", v); }
  public static int NmsmCmOfd_modified_date_get(HandleRef p) { return Int(p, "NmsmCmOfd.modified_date"); }
  public static void NmsmCmOfd_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmOfd.modified_by", v); }
  public static string NmsmCmOfd_modified_by_get(HandleRef p) { return Str(p, "NmsmCmOfd.modified_by"); }
  public static IntPtr new_NmsmCmOfd() { return New("NmsmCmOfd"); }
  public static string NmsmCmOfd_str(HandleRef p) { return Print(p, "NmsmCmOfd", false); }
  public static IntPtr NmsmCmOfd_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmOfd_size(HandleRef p) { return Size(p, "NmsmCmOfd"); }
  public static void NmsmCmOfd_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmOfd"); }
  public static void delete_NmsmCmOpticalCable(HandleRef p) { Free(p); }
  public static void NmsmCmOpticalCable_opticalcableid_set(HandleRef p, int v) { Int(p, "NmsmCmOpticalCable.opticalcableid", v); }
  public static int NmsmCmOpticalCable_opticalcableid_get(HandleRef p) { return Int(p, "NmsmCmOpticalCable.opticalcableid"); }
  public static void NmsmCmOpticalCable_name_set(HandleRef p, string v) { Str(p, "NmsmCmOpticalCable.name", v); }
  public static string NmsmCmOpticalCable_name_get(HandleRef p) { return Str(p, "NmsmCmOpticalCable.name"); }
  public static void NmsmCmOpticalCable_department_set(HandleRef p, string v) { Str(p, "NmsmCmOpticalCable.department", v); }
  public static string NmsmCmOpticalCable_department_get(HandleRef p) { return Str(p, "NmsmCmOpticalCable.department"); }
  public static void NmsmCmOpticalCable_cable_length_set(HandleRef p, double v) { Dbl(p, "NmsmCmOpticalCable.cable_length", v); }
  public static double NmsmCmOpticalCable_cable_length_get(HandleRef p) { return Dbl(p, "NmsmCmOpticalCable.cable_length"); }
  public static void NmsmCmOpticalCable_buffered_length_set(HandleRef p, double v) { Dbl(p, "NmsmCmOpticalCable.buffered_length", v); }
  public static double NmsmCmOpticalCable_buffered_length_get(HandleRef p) { return Dbl(p, "NmsmCmOpticalCable.buffered_length"); }
  public static void NmsmCmOpticalCable_max_core_no_set(HandleRef p, int v) { Int(p, "NmsmCmOpticalCable.max_core_no", v); }
  public static int NmsmCmOpticalCable_max_core_no_get(HandleRef p) { return Int(p, "NmsmCmOpticalCable.max_core_no"); }
  public static void NmsmCmOpticalCable_reflexiblity_set(HandleRef p, double v) { Dbl(p, "NmsmCmOpticalCable.reflexiblity", v); }
  public static double NmsmCmOpticalCable_reflexiblity_get(HandleRef p) { return Dbl(p, "NmsmCmOpticalCable.reflexiblity"); }
  public static void NmsmCmOpticalCable_ior_set(HandleRef p, double v) { Dbl(p, "NmsmCmOpticalCable.ior", v); }
  public static double NmsmCmOpticalCable_ior_get(HandleRef p) { return Dbl(p, "NmsmCmOpticalCable.ior"); }
  public static void NmsmCmOpticalCable_description_set(HandleRef p, string v) { Str(p, "NmsmCmOpticalCable.description", v); }
  public static string NmsmCmOpticalCable_description_get(HandleRef p) { return Str(p, "NmsmCmOpticalCable.description"); }
  public static void NmsmCmOpticalCable_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmOpticalCable.created_date", v); }
  public static int NmsmCmOpticalCable_created_date_get(HandleRef p) { return Int(p, "NmsmCmOpticalCable.created_date"); }
  public static void NmsmCmOpticalCable_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmOpticalCable.created_by", v); }
  public static string NmsmCmOpticalCable_created_by_get(HandleRef p) { return Str(p, "NmsmCmOpticalCable.created_by"); }
  public static void NmsmCmOpticalCable_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmOpticalCable.modified_date", v); }
  public static int NmsmCmOpticalCable_modified_date_get(HandleRef p) { return Int(p, "NmsmCmOpticalCable.modified_date"); }
  public static void NmsmCmOpticalCable_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmOpticalCable.modified_by", v); }
  public static string NmsmCmOpticalCable_modified_by_get(HandleRef p) { return Str(p, "NmsmCmOpticalCable.modified_by"); }
  public static IntPtr new_NmsmCmOpticalCable() { return New("NmsmCmOpticalCable"); }
  public static string NmsmCmOpticalCable_str(HandleRef p) { return Print(p, "NmsmCmOpticalCable", false); }
  public static IntPtr NmsmCmOpticalCable_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmOpticalCable_size(HandleRef p) { return Size(p, "NmsmCmOpticalCable"); }
  public static void NmsmCmOpticalCable_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmOpticalCable"); }
  public static void delete_NmsmCmOpticalCablePoint(HandleRef p) { Free(p); }
  public static void NmsmCmOpticalCablePoint_x_set(HandleRef p, double v) { Dbl(p, "NmsmCmOpticalCablePoint.x", v); }
  public static double NmsmCmOpticalCablePoint_x_get(HandleRef p) { return Dbl(p, "NmsmCmOpticalCablePoint.x"); }
  public static void NmsmCmOpticalCablePoint_y_set(HandleRef p, double v) { Dbl(p, "NmsmCmOpticalCablePoint.y", v); }
  public static double NmsmCmOpticalCablePoint_y_get(HandleRef p) { return Dbl(p, "NmsmCmOpticalCablePoint.y"); }
  public static void NmsmCmOpticalCablePoint_order_seq_set(HandleRef p, int v) { Int(p, "NmsmCmOpticalCablePoint.order_seq", v); }
  public static int NmsmCmOpticalCablePoint_order_seq_get(HandleRef p) { return Int(p, "NmsmCmOpticalCablePoint.order_seq"); }
  public static IntPtr new_NmsmCmOpticalCablePoint() { return New("NmsmCmOpticalCablePoint"); }
  public static IntPtr NmsmCmOpticalCablePoint_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmOpticalCablePoint_size(HandleRef p) { return Size(p, "NmsmCmOpticalCablePoint"); }
  public static void NmsmCmOpticalCablePoint_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmOpticalCablePoint"); }
  public static void delete_NmsmCmOsu(HandleRef p) { Free(p); }
  public static void NmsmCmOsu_osuid_set(HandleRef p, int v) { Int(p, "NmsmCmOsu.osuid", v); }
  public static int NmsmCmOsu_osuid_get(HandleRef p) { return Int(p, "NmsmCmOsu.osuid"); }
  public static void NmsmCmOsu_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmOsu.rftsid", v); }
  public static int NmsmCmOsu_rftsid_get(HandleRef p) { return Int(p, "NmsmCmOsu.rftsid"); }
  public static void NmsmCmOsu_version_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.version", v); }
  public static string NmsmCmOsu_version_get(HandleRef p) { return Str(p, "NmsmCmOsu.version"); }
  public static void NmsmCmOsu_product_no_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.product_no", v); }
  public static string NmsmCmOsu_product_no_get(HandleRef p) { return Str(p, "NmsmCmOsu.product_no"); }
  public static void NmsmCmOsu_module_serial_no_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.module_serial_no", v); }
  public static string NmsmCmOsu_module_serial_no_get(HandleRef p) { return Str(p, "NmsmCmOsu.module_serial_no"); }
  public static void NmsmCmOsu_module_name_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.module_name", v); }
  public static string NmsmCmOsu_module_name_get(HandleRef p) { return Str(p, "NmsmCmOsu.module_name"); }
  public static void NmsmCmOsu_module_version_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.module_version", v); }
  public static string NmsmCmOsu_module_version_get(HandleRef p) { return Str(p, "NmsmCmOsu.module_version"); }
  public static void NmsmCmOsu_product_date_set(HandleRef p, int v) { Int(p, "NmsmCmOsu.product_date", v); }
  public static int NmsmCmOsu_product_date_get(HandleRef p) { return Int(p, "NmsmCmOsu.product_date"); }
  public static void NmsmCmOsu_manufacture_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.manufacture", v); }
  public static string NmsmCmOsu_manufacture_get(HandleRef p) { return Str(p, "NmsmCmOsu.manufacture"); }
  public static void NmsmCmOsu_manu_contact_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.manu_contact", v); }
  public static string NmsmCmOsu_manu_contact_get(HandleRef p) { return Str(p, "NmsmCmOsu.manu_contact"); }
  public static void NmsmCmOsu_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmOsu.created_date", v); }
  public static int NmsmCmOsu_created_date_get(HandleRef p) { return Int(p, "NmsmCmOsu.created_date"); }
  public static void NmsmCmOsu_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.created_by", v); }
  public static string NmsmCmOsu_created_by_get(HandleRef p) { return Str(p, "NmsmCmOsu.created_by"); }
  public static void NmsmCmOsu_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmOsu.modified_date", v); }
  public static int NmsmCmOsu_modified_date_get(HandleRef p) { return Int(p, "NmsmCmOsu.modified_date"); }
  public static void NmsmCmOsu_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmOsu.modified_by", v); }
  public static string NmsmCmOsu_modified_by_get(HandleRef p) { return Str(p, "NmsmCmOsu.modified_by"); }
  public static IntPtr new_NmsmCmOsu() { return New("NmsmCmOsu"); }
  public static string NmsmCmOsu_str(HandleRef p) { return Print(p, "NmsmCmOsu", false); }
  public static IntPtr NmsmCmOsu_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmOsu_size(HandleRef p) { return Size(p, "NmsmCmOsu"); }
  public static void NmsmCmOsu_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmOsu"); }
  public static void delete_NmsmCmOtdr(HandleRef p) { Free(p); }
  public static void NmsmCmOtdr_otdrid_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.otdrid", v); }
  public static int NmsmCmOtdr_otdrid_get(HandleRef p) { return Int(p, "NmsmCmOtdr.otdrid"); }
  public static void NmsmCmOtdr_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.rftsid", v); }
  public static int NmsmCmOtdr_rftsid_get(HandleRef p) { return Int(p, "NmsmCmOtdr.rftsid"); }
  public static void NmsmCmOtdr_name_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.name", v); }
  public static string NmsmCmOtdr_name_get(HandleRef p) { return Str(p, "NmsmCmOtdr.name"); }
  public static void NmsmCmOtdr_product_no_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.product_no", v); }
  public static string NmsmCmOtdr_product_no_get(HandleRef p) { return Str(p, "NmsmCmOtdr.product_no"); }
  public static void NmsmCmOtdr_module_serial_no_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.module_serial_no", v); }
  public static string NmsmCmOtdr_module_serial_no_get(HandleRef p) { return Str(p, "NmsmCmOtdr.module_serial_no"); }
  public static void NmsmCmOtdr_manufacture_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.manufacture", v); }
  public static string NmsmCmOtdr_manufacture_get(HandleRef p) { return Str(p, "NmsmCmOtdr.manufacture"); }
  public static void NmsmCmOtdr_version_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.version", v); }
  public static string NmsmCmOtdr_version_get(HandleRef p) { return Str(p, "NmsmCmOtdr.version"); }
  public static void NmsmCmOtdr_ip_addr_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.ip_addr", v); }
  public static string NmsmCmOtdr_ip_addr_get(HandleRef p) { return Str(p, "NmsmCmOtdr.ip_addr"); }
  public static void NmsmCmOtdr_slot_no_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.slot_no", v); }
  public static int NmsmCmOtdr_slot_no_get(HandleRef p) { return Int(p, "NmsmCmOtdr.slot_no"); }
  public static void NmsmCmOtdr_switch_port_no_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.switch_port_no", v); }
  public static int NmsmCmOtdr_switch_port_no_get(HandleRef p) { return Int(p, "NmsmCmOtdr.switch_port_no"); }
  public static void NmsmCmOtdr_otdr_type_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.otdr_type", v); }
  public static int NmsmCmOtdr_otdr_type_get(HandleRef p) { return Int(p, "NmsmCmOtdr.otdr_type"); }
  public static void NmsmCmOtdr_interface_type_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.interface_type", v); }
  public static int NmsmCmOtdr_interface_type_get(HandleRef p) { return Int(p, "NmsmCmOtdr.interface_type"); }
  public static void NmsmCmOtdr_product_date_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.product_date", v); }
  public static int NmsmCmOtdr_product_date_get(HandleRef p) { return Int(p, "NmsmCmOtdr.product_date"); }
  public static void NmsmCmOtdr_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.created_date", v); }
  public static int NmsmCmOtdr_created_date_get(HandleRef p) { return Int(p, "NmsmCmOtdr.created_date"); }
  public static void NmsmCmOtdr_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.created_by", v); }
  public static string NmsmCmOtdr_created_by_get(HandleRef p) { return Str(p, "NmsmCmOtdr.created_by"); }
  public static void NmsmCmOtdr_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmOtdr.modified_date", v); }
  public static int NmsmCmOtdr_modified_date_get(HandleRef p) { return Int(p, "NmsmCmOtdr.modified_date"); }
  public static void NmsmCmOtdr_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmOtdr.modified_by", v); }
  public static string NmsmCmOtdr_modified_by_get(HandleRef p) { return Str(p, "NmsmCmOtdr.modified_by"); }
  public static IntPtr new_NmsmCmOtdr() { return New("NmsmCmOtdr"); }
  public static string NmsmCmOtdr_str(HandleRef p) { return Print(p, "NmsmCmOtdr", false); }
  public static IntPtr NmsmCmOtdr_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmOtdr_size(HandleRef p) { return Size(p, "NmsmCmOtdr"); }
  public static void NmsmCmOtdr_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmOtdr"); }
  public static void delete_NmsmCmRequest(HandleRef p) { Free(p); }
  public static void NmsmCmRequest_nodeid_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.nodeid", v); }
  public static int NmsmCmRequest_nodeid_get(HandleRef p) { return Int(p, "NmsmCmRequest.nodeid"); }
  public static void NmsmCmRequest_opticalcableid_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.opticalcableid", v); }
  public static int NmsmCmRequest_opticalcableid_get(HandleRef p) { return Int(p, "NmsmCmRequest.opticalcableid"); }
  public static void NmsmCmRequest_begin_node_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.begin_node", v); }
  public static int NmsmCmRequest_begin_node_get(HandleRef p) { return Int(p, "NmsmCmRequest.begin_node"); }
  public static void NmsmCmRequest_cablelineid_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.cablelineid", v); }
  public static int NmsmCmRequest_cablelineid_get(HandleRef p) { return Int(p, "NmsmCmRequest.cablelineid"); }
  public static void NmsmCmRequest_osuid_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.osuid", v); }
  public static int NmsmCmRequest_osuid_get(HandleRef p) { return Int(p, "NmsmCmRequest.osuid"); }
  public static void NmsmCmRequest_ofdid_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.ofdid", v); }
  public static int NmsmCmRequest_ofdid_get(HandleRef p) { return Int(p, "NmsmCmRequest.ofdid"); }
  public static void NmsmCmRequest_otdrid_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.otdrid", v); }
  public static int NmsmCmRequest_otdrid_get(HandleRef p) { return Int(p, "NmsmCmRequest.otdrid"); }
  public static void NmsmCmRequest_max_core_no_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.max_core_no", v); }
  public static int NmsmCmRequest_max_core_no_get(HandleRef p) { return Int(p, "NmsmCmRequest.max_core_no"); }
  public static void NmsmCmRequest_snmp_type_set(HandleRef p, int v) { Int(p, "NmsmCmRequest.snmp_type", v); }
  public static int NmsmCmRequest_snmp_type_get(HandleRef p) { return Int(p, "NmsmCmRequest.snmp_type"); }
  public static IntPtr new_NmsmCmRequest() { return New("NmsmCmRequest"); }
  public static string NmsmCmRequest_str(HandleRef p) { return Print(p, "NmsmCmRequest", false); }
  public static IntPtr NmsmCmRequest_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmRequest_size(HandleRef p) { return Size(p, "NmsmCmRequest"); }
  public static void NmsmCmRequest_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmRequest"); }
  public static void delete_NmsmCmRfts(HandleRef p) { Free(p); }
  public static void NmsmCmRfts_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.rftsid", v); }
  public static int NmsmCmRfts_rftsid_get(HandleRef p) { return Int(p, "NmsmCmRfts.rftsid"); }
  public static void NmsmCmRfts_name_set(HandleRef p, string v) { Str(p, "NmsmCmRfts.name", v); }
  public static string NmsmCmRfts_name_get(HandleRef p) { return Str(p, "NmsmCmRfts.name"); }
  public static void NmsmCmRfts_department_set(HandleRef p, string v) { Str(p, "NmsmCmRfts.department", v); }
  public static string NmsmCmRfts_department_get(HandleRef p) { return Str(p, "NmsmCmRfts.department"); }
  public static void NmsmCmRfts_version_set(HandleRef p, string v) { Str(p, "NmsmCmRfts.version", v); }
  public static string NmsmCmRfts_version_get(HandleRef p) { return Str(p, "NmsmCmRfts.version"); }
  public static void NmsmCmRfts_ip_addr_set(HandleRef p, string v) { Str(p, "NmsmCmRfts.ip_addr", v); }
  public static string NmsmCmRfts_ip_addr_get(HandleRef p) { return Str(p, "NmsmCmRfts.ip_addr"); }
  public static void NmsmCmRfts_measure_type_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.measure_type", v); }
  public static int NmsmCmRfts_measure_type_get(HandleRef p) { return Int(p, "NmsmCmRfts.measure_type"); }
  public static void NmsmCmRfts_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.created_date", v); }
  public static int NmsmCmRfts_created_date_get(HandleRef p) { return Int(p, "NmsmCmRfts.created_date"); }
  public static void NmsmCmRfts_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmRfts.created_by", v); }
  public static string NmsmCmRfts_created_by_get(HandleRef p) { return Str(p, "NmsmCmRfts.created_by"); }
  public static void NmsmCmRfts_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.modified_date", v); }
  public static int NmsmCmRfts_modified_date_get(HandleRef p) { return Int(p, "NmsmCmRfts.modified_date"); }
  public static void NmsmCmRfts_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmRfts.modified_by", v); }
  public static string NmsmCmRfts_modified_by_get(HandleRef p) { return Str(p, "NmsmCmRfts.modified_by"); }
  public static void NmsmCmRfts_measure_hour_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.measure_hour", v); }
  public static int NmsmCmRfts_measure_hour_get(HandleRef p) { return Int(p, "NmsmCmRfts.measure_hour"); }
  public static void NmsmCmRfts_measure_min_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.measure_min", v); }
  public static int NmsmCmRfts_measure_min_get(HandleRef p) { return Int(p, "NmsmCmRfts.measure_min"); }
  public static void NmsmCmRfts_save_period_set(HandleRef p, int v) { Int(p, "NmsmCmRfts.save_period", v); }
  public static int NmsmCmRfts_save_period_get(HandleRef p) { return Int(p, "NmsmCmRfts.save_period"); }
  public static IntPtr new_NmsmCmRfts() { return New("NmsmCmRfts"); }
  public static string NmsmCmRfts_str(HandleRef p) { return Print(p, "NmsmCmRfts", false); }
  public static IntPtr NmsmCmRfts_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmRfts_size(HandleRef p) { return Size(p, "NmsmCmRfts"); }
  public static void NmsmCmRfts_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmRfts"); }
  public static void delete_NmsmCmSession(HandleRef p) { Free(p); }
  public static void NmsmCmSession_comp_name_set(HandleRef p, string v) { Str(p, "NmsmCmSession.comp_name", v); }
  public static string NmsmCmSession_comp_name_get(HandleRef p) { return Str(p, "NmsmCmSession.comp_name"); }
  public static void NmsmCmSession_id_set(HandleRef p, int v) { Int(p, "NmsmCmSession.id", v); }
  public static int NmsmCmSession_id_get(HandleRef p) { return Int(p, "NmsmCmSession.id"); }
  public static void NmsmCmSession_type_set(HandleRef p, int v) { Int(p, "NmsmCmSession.type", v); }
  public static int NmsmCmSession_type_get(HandleRef p) { return Int(p, "NmsmCmSession.type"); }
  public static void NmsmCmSession_rc_set(HandleRef p, int v) { Int(p, "NmsmCmSession.rc", v); }
  public static int NmsmCmSession_rc_get(HandleRef p) { return Int(p, "NmsmCmSession.rc"); }
  public static void NmsmCmSession_sqltype_set(HandleRef p, int v) { Int(p, "NmsmCmSession.sqltype", v); }
  public static int NmsmCmSession_sqltype_get(HandleRef p) { return Int(p, "NmsmCmSession.sqltype"); }
  public static void NmsmCmSession_req_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmSession.req", v); }
  public static IntPtr NmsmCmSession_req_get(HandleRef p) { return At(p, "NmsmCmSession.req"); }
  public static IntPtr new_NmsmCmSession() { return New("NmsmCmSession"); }
  public static string NmsmCmSession_str(HandleRef p) { return Print(p, "NmsmCmSession", false); }
  public static IntPtr NmsmCmSession_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmSession_size(HandleRef p) { return Size(p, "NmsmCmSession"); }
  public static void NmsmCmSession_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmSession"); }
  public static void delete_NmsmHeader(HandleRef p) { Free(p); }
  public static void NmsmHeader_device_type_set(HandleRef p, int v) { Int(p, "NmsmHeader.device_type", v); }
  public static int NmsmHeader_device_type_get(HandleRef p) { return Int(p, "NmsmHeader.device_type"); }
  public static void NmsmHeader_rfts_id_set(HandleRef p, int v) { Int(p, "NmsmHeader.rfts_id", v); }
  public static int NmsmHeader_rfts_id_get(HandleRef p) { return Int(p, "NmsmHeader.rfts_id"); }
  public static void NmsmHeader_comp_name_set(HandleRef p, string v) { Str(p, "NmsmHeader.comp_name", v); }
  public static string NmsmHeader_comp_name_get(HandleRef p) { return Str(p, "NmsmHeader.comp_name"); }
  public static void NmsmHeader_service_name_set(HandleRef p, string v) { Str(p, "NmsmHeader.service_name", v); }
  public static string NmsmHeader_service_name_get(HandleRef p) { return Str(p, "NmsmHeader.service_name"); }
  public static void NmsmHeader_uuid_set(HandleRef p, string v) { Str(p, "NmsmHeader.uuid", v); }
  public static string NmsmHeader_uuid_get(HandleRef p) { return Str(p, "NmsmHeader.uuid"); }
  public static void NmsmHeader_cmd_set(HandleRef p, int v) { Int(p, "NmsmHeader.cmd", v); }
  public static int NmsmHeader_cmd_get(HandleRef p) { return Int(p, "NmsmHeader.cmd"); }
  public static void NmsmHeader_len_set(HandleRef p, int v) { Int(p, "NmsmHeader.len", v); }
  public static int NmsmHeader_len_get(HandleRef p) { return Int(p, "NmsmHeader.len"); }
  public static IntPtr new_NmsmHeader() { return New("NmsmHeader"); }
  public static int NmsmHeader_length(HandleRef p) { return (int)Size(p, "NmsmHeader"); }
  public static string NmsmHeader_json_data(HandleRef p) { return Print(p, "NmsmHeader", true); }
  public static string NmsmHeader_str(HandleRef p) { return Print(p, "NmsmHeader", false); }
  public static IntPtr NmsmHeader_get(HandleRef p) { return p.Handle; }
  public static uint NmsmHeader_size(HandleRef p) { return Size(p, "NmsmHeader"); }
  public static void NmsmHeader_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmHeader"); }
  public static void delete_RftsBaseCableLine(HandleRef p) { Free(p); }
  public static void RftsBaseCableLine_line_desc_set(HandleRef p, HandleRef v) { Put(p, "RftsBaseCableLine.line_desc", v); }
  public static IntPtr RftsBaseCableLine_line_desc_get(HandleRef p) { return At(p, "RftsBaseCableLine.line_desc"); }
  public static void RftsBaseCableLine_osu_param_set(HandleRef p, HandleRef v) { Put(p, "RftsBaseCableLine.osu_param", v); }
  public static IntPtr RftsBaseCableLine_osu_param_get(HandleRef p) { return At(p, "RftsBaseCableLine.osu_param"); }
  public static void RftsBaseCableLine_otdr_param_set(HandleRef p, HandleRef v) { Put(p, "RftsBaseCableLine.otdr_param", v); }
  public static IntPtr RftsBaseCableLine_otdr_param_get(HandleRef p) { return At(p, "RftsBaseCableLine.otdr_param"); }
  public static IntPtr new_RftsBaseCableLine() { return New("RftsBaseCableLine"); }
  public static int RftsBaseCableLine_length(HandleRef p) { return (int)Size(p, "RftsBaseCableLine"); }
  public static string RftsBaseCableLine_str(HandleRef p) { return Print(p, "RftsBaseCableLine", false); }
  public static IntPtr RftsBaseCableLine_get(HandleRef p) { return p.Handle; }
  public static uint RftsBaseCableLine_size(HandleRef p) { return Size(p, "RftsBaseCableLine"); }
  public static void RftsBaseCableLine_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsBaseCableLine"); }
  public static void delete_RftsBaseLineDesc(HandleRef p) { Free(p); }
  public static void RftsBaseLineDesc_cablelineid_set(HandleRef p, int v) { Int(p, "RftsBaseLineDesc.cablelineid", v); }
  public static int RftsBaseLineDesc_cablelineid_get(HandleRef p) { return Int(p, "RftsBaseLineDesc.cablelineid"); }
  public static void RftsBaseLineDesc_name_set(HandleRef p, string v) { Str(p, "RftsBaseLineDesc.name", v); }
  public static string RftsBaseLineDesc_name_get(HandleRef p) { return Str(p, "RftsBaseLineDesc.name"); }
  public static void RftsBaseLineDesc_is_auto_measure_set(HandleRef p, int v) { Int(p, "RftsBaseLineDesc.is_auto_measure", v); }
  public static int RftsBaseLineDesc_is_auto_measure_get(HandleRef p) { return Int(p, "RftsBaseLineDesc.is_auto_measure"); }
  public static void RftsBaseLineDesc_save_interval_set(HandleRef p, int v) { Int(p, "RftsBaseLineDesc.save_interval", v); }
  public static int RftsBaseLineDesc_save_interval_get(HandleRef p) { return Int(p, "RftsBaseLineDesc.save_interval"); }
  public static IntPtr new_RftsBaseLineDesc() { return New("RftsBaseLineDesc"); }
  public static int RftsBaseLineDesc_length(HandleRef p) { return (int)Size(p, "RftsBaseLineDesc"); }
  public static string RftsBaseLineDesc_str(HandleRef p) { return Print(p, "RftsBaseLineDesc", false); }
  public static IntPtr RftsBaseLineDesc_get(HandleRef p) { return p.Handle; }
  public static uint RftsBaseLineDesc_size(HandleRef p) { return Size(p, "RftsBaseLineDesc"); }
  public static void RftsBaseLineDesc_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsBaseLineDesc"); }
  public static void delete_RftsBaseOsuParam(HandleRef p) { Free(p); }
  public static void RftsBaseOsuParam_osu_no_set(HandleRef p, int v) { Int(p, "RftsBaseOsuParam.osu_no", v); }
  public static int RftsBaseOsuParam_osu_no_get(HandleRef p) { return Int(p, "RftsBaseOsuParam.osu_no"); }
  public static void RftsBaseOsuParam_osu_port_no_set(HandleRef p, int v) { Int(p, "RftsBaseOsuParam.osu_port_no", v); }
  public static int RftsBaseOsuParam_osu_port_no_get(HandleRef p) { return Int(p, "RftsBaseOsuParam.osu_port_no"); }
  public static IntPtr new_RftsBaseOsuParam() { return New("RftsBaseOsuParam"); }
  public static int RftsBaseOsuParam_length(HandleRef p) { return (int)Size(p, "RftsBaseOsuParam"); }
  public static string RftsBaseOsuParam_str(HandleRef p) { return Print(p, "RftsBaseOsuParam", false); }
  public static IntPtr RftsBaseOsuParam_get(HandleRef p) { return p.Handle; }
  public static uint RftsBaseOsuParam_size(HandleRef p) { return Size(p, "RftsBaseOsuParam"); }
  public static void RftsBaseOsuParam_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsBaseOsuParam"); }
  public static void delete_RftsOptiMove(HandleRef p) { Free(p); }
  public static void RftsOptiMove_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOptiMove.header", v); }
  public static IntPtr RftsOptiMove_header_get(HandleRef p) { return At(p, "RftsOptiMove.header"); }
  public static void RftsOptiMove_osu_no_set(HandleRef p, int v) { Int(p, "RftsOptiMove.osu_no", v); }
  public static int RftsOptiMove_osu_no_get(HandleRef p) { return Int(p, "RftsOptiMove.osu_no"); }
  public static void RftsOptiMove_osu_port_no_set(HandleRef p, int v) { Int(p, "RftsOptiMove.osu_port_no", v); }
  public static int RftsOptiMove_osu_port_no_get(HandleRef p) { return Int(p, "RftsOptiMove.osu_port_no"); }
  public static IntPtr new_RftsOptiMove() { return New("RftsOptiMove"); }
  public static int RftsOptiMove_length(HandleRef p) { return (int)Size(p, "RftsOptiMove"); }
  public static string RftsOptiMove_str(HandleRef p) { return Print(p, "RftsOptiMove", false); }
  public static IntPtr RftsOptiMove_get(HandleRef p) { return p.Handle; }
  public static uint RftsOptiMove_size(HandleRef p) { return Size(p, "RftsOptiMove"); }
  public static void RftsOptiMove_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOptiMove"); }
  public static void delete_RftsOtdrChannelEntry(HandleRef p) { Free(p); }
  public static void RftsOtdrChannelEntry_distance_set(HandleRef p, int v) { Int(p, "RftsOtdrChannelEntry.distance", v); }
  public static int RftsOtdrChannelEntry_distance_get(HandleRef p) { return Int(p, "RftsOtdrChannelEntry.distance"); }
  public static void RftsOtdrChannelEntry_distance_ref_set(HandleRef p, int v) { Int(p, "RftsOtdrChannelEntry.distance_ref", v); }
  public static int RftsOtdrChannelEntry_distance_ref_get(HandleRef p) { return Int(p, "RftsOtdrChannelEntry.distance_ref"); }
  public static void RftsOtdrChannelEntry_distance_threshold_set(HandleRef p, int v) { Int(p, "RftsOtdrChannelEntry.distance_threshold", v); }
  public static int RftsOtdrChannelEntry_distance_threshold_get(HandleRef p) { return Int(p, "RftsOtdrChannelEntry.distance_threshold"); }
  public static void RftsOtdrChannelEntry_cable_name_set(HandleRef p, string v) { Str(p, "RftsOtdrChannelEntry.cable_name", v); }
  public static string RftsOtdrChannelEntry_cable_name_get(HandleRef p) { return Str(p, "RftsOtdrChannelEntry.cable_name"); }
  public static IntPtr new_RftsOtdrChannelEntry() { return New("RftsOtdrChannelEntry"); }
  public static string RftsOtdrChannelEntry_str(HandleRef p) { return Print(p, "RftsOtdrChannelEntry", false); }
  public static IntPtr RftsOtdrChannelEntry_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrChannelEntry_size(HandleRef p) { return Size(p, "RftsOtdrChannelEntry"); }
  public static void RftsOtdrChannelEntry_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrChannelEntry"); }
  public static void delete_RftsOtdrRealTimeDistance(HandleRef p) { Free(p); }
  public static void RftsOtdrRealTimeDistance_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrRealTimeDistance.header", v); }
  public static IntPtr RftsOtdrRealTimeDistance_header_get(HandleRef p) { return At(p, "RftsOtdrRealTimeDistance.header"); }
  public static void RftsOtdrRealTimeDistance_otdr_id_set(HandleRef p, int v) { Int(p, "RftsOtdrRealTimeDistance.otdr_id", v); }
  public static int RftsOtdrRealTimeDistance_otdr_id_get(HandleRef p) { return Int(p, "RftsOtdrRealTimeDistance.otdr_id"); }
  public static void RftsOtdrRealTimeDistance_slot_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrRealTimeDistance.slot", v); }
  public static IntPtr RftsOtdrRealTimeDistance_slot_get(HandleRef p) { return At(p, "RftsOtdrRealTimeDistance.slot"); }
  public static IntPtr new_RftsOtdrRealTimeDistance() { return New("RftsOtdrRealTimeDistance"); }
  public static int RftsOtdrRealTimeDistance_length(HandleRef p) { return (int)Size(p, "RftsOtdrRealTimeDistance"); }
  public static IntPtr RftsOtdrRealTimeDistance_Slot(HandleRef p, int i) { return Clone(At(p, "RftsOtdrRealTimeDistance.slot", i), "RftsOtdrSlotEntry"); }
  public static string RftsOtdrRealTimeDistance_str(HandleRef p) { return Print(p, "RftsOtdrRealTimeDistance", false); }
  public static IntPtr RftsOtdrRealTimeDistance_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrRealTimeDistance_size(HandleRef p) { return Size(p, "RftsOtdrRealTimeDistance"); }
  public static void RftsOtdrRealTimeDistance_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrRealTimeDistance"); }
  public static void delete_RftsOtdrRealTimeReferenceSave(HandleRef p) { Free(p); }
  public static void RftsOtdrRealTimeReferenceSave_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrRealTimeReferenceSave.header", v); }
  public static IntPtr RftsOtdrRealTimeReferenceSave_header_get(HandleRef p) { return At(p, "RftsOtdrRealTimeReferenceSave.header"); }
  public static void RftsOtdrRealTimeReferenceSave_cablelineid_set(HandleRef p, int v) { Int(p, "RftsOtdrRealTimeReferenceSave.cablelineid", v); }
  public static int RftsOtdrRealTimeReferenceSave_cablelineid_get(HandleRef p) { return Int(p, "RftsOtdrRealTimeReferenceSave.cablelineid"); }
  public static void RftsOtdrRealTimeReferenceSave_distance_ref_set(HandleRef p, int v) { Int(p, "RftsOtdrRealTimeReferenceSave.distance_ref", v); }
  public static int RftsOtdrRealTimeReferenceSave_distance_ref_get(HandleRef p) { return Int(p, "RftsOtdrRealTimeReferenceSave.distance_ref"); }
  public static void RftsOtdrRealTimeReferenceSave_distance_threshold_set(HandleRef p, int v) { Int(p, "RftsOtdrRealTimeReferenceSave.distance_threshold", v); }
  public static int RftsOtdrRealTimeReferenceSave_distance_threshold_get(HandleRef p) { return Int(p, "RftsOtdrRealTimeReferenceSave.distance_threshold"); }
  public static IntPtr new_RftsOtdrRealTimeReferenceSave() { return New("RftsOtdrRealTimeReferenceSave"); }
  public static int RftsOtdrRealTimeReferenceSave_length(HandleRef p) { return (int)Size(p, "RftsOtdrRealTimeReferenceSave"); }
  public static string RftsOtdrRealTimeReferenceSave_str(HandleRef p) { return Print(p, "RftsOtdrRealTimeReferenceSave", false); }
  public static IntPtr RftsOtdrRealTimeReferenceSave_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrRealTimeReferenceSave_size(HandleRef p) { return Size(p, "RftsOtdrRealTimeReferenceSave"); }
  public static void RftsOtdrRealTimeReferenceSave_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrRealTimeReferenceSave"); }
  public static void delete_RftsOtdrRemainTime(HandleRef p) { Free(p); }
  public static void RftsOtdrRemainTime_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrRemainTime.header", v); }
  public static IntPtr RftsOtdrRemainTime_header_get(HandleRef p) { return At(p, "RftsOtdrRemainTime.header"); }
  public static void RftsOtdrRemainTime_otdr_id_set(HandleRef p, int v) { Int(p, "RftsOtdrRemainTime.otdr_id", v); }
  public static int RftsOtdrRemainTime_otdr_id_get(HandleRef p) { return Int(p, "RftsOtdrRemainTime.otdr_id"); }
  public static void RftsOtdrRemainTime_total_time_set(HandleRef p, int v) { Int(p, "RftsOtdrRemainTime.total_time", v); }
  public static int RftsOtdrRemainTime_total_time_get(HandleRef p) { return Int(p, "RftsOtdrRemainTime.total_time"); }
  public static void RftsOtdrRemainTime_remain_time_set(HandleRef p, int v) { Int(p, "RftsOtdrRemainTime.remain_time", v); }
  public static int RftsOtdrRemainTime_remain_time_get(HandleRef p) { return Int(p, "RftsOtdrRemainTime.remain_time"); }
  public static IntPtr new_RftsOtdrRemainTime() { return New("RftsOtdrRemainTime"); }
  public static int RftsOtdrRemainTime_length(HandleRef p) { return (int)Size(p, "RftsOtdrRemainTime"); }
  public static string RftsOtdrRemainTime_str(HandleRef p) { return Print(p, "RftsOtdrRemainTime", false); }
  public static IntPtr RftsOtdrRemainTime_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrRemainTime_size(HandleRef p) { return Size(p, "RftsOtdrRemainTime"); }
  public static void RftsOtdrRemainTime_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrRemainTime"); }
  public static void delete_RftsOtdrScanResult(HandleRef p) { Free(p); }
  public static void RftsOtdrScanResult_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrScanResult.header", v); }
  public static IntPtr RftsOtdrScanResult_header_get(HandleRef p) { return At(p, "RftsOtdrScanResult.header"); }
  public static void RftsOtdrScanResult_otdr_id_set(HandleRef p, int v) { Int(p, "RftsOtdrScanResult.otdr_id", v); }
  public static int RftsOtdrScanResult_otdr_id_get(HandleRef p) { return Int(p, "RftsOtdrScanResult.otdr_id"); }
  public static void RftsOtdrScanResult_data_len_set(HandleRef p, int v) { Int(p, "RftsOtdrScanResult.data_len", v); }
  public static int RftsOtdrScanResult_data_len_get(HandleRef p) { return Int(p, "RftsOtdrScanResult.data_len"); }
  public static IntPtr new_RftsOtdrScanResult() { return New("RftsOtdrScanResult"); }
  public static int RftsOtdrScanResult_length(HandleRef p) { return (int)Size(p, "RftsOtdrScanResult"); }
  public static IntPtr RftsOtdrScanResult_data(HandleRef p) { return At(p, "RftsOtdrScanResult.data"); }
  public static string RftsOtdrScanResult_str(HandleRef p) { return Print(p, "RftsOtdrScanResult", false); }
  public static IntPtr RftsOtdrScanResult_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrScanResult_size(HandleRef p) { return Size(p, "RftsOtdrScanResult"); }
  public static void RftsOtdrScanResult_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrScanResult"); }
  public static void delete_RftsOtdrScanResultExtra(HandleRef p) { Free(p); }
  public static void RftsOtdrScanResultExtra_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrScanResultExtra.header", v); }
  public static IntPtr RftsOtdrScanResultExtra_header_get(HandleRef p) { return At(p, "RftsOtdrScanResultExtra.header"); }
  public static void RftsOtdrScanResultExtra_dbAtten_set(HandleRef p, double v) { Dbl(p, "RftsOtdrScanResultExtra.dbAtten", v); }
  public static double RftsOtdrScanResultExtra_dbAtten_get(HandleRef p) { return Dbl(p, "RftsOtdrScanResultExtra.dbAtten"); }
  public static void RftsOtdrScanResultExtra_temperature_set(HandleRef p, int v) { Int(p, "RftsOtdrScanResultExtra.temperature", v); }
  public static int RftsOtdrScanResultExtra_temperature_get(HandleRef p) { return Int(p, "RftsOtdrScanResultExtra.temperature"); }
  public static IntPtr new_RftsOtdrScanResultExtra() { return New("RftsOtdrScanResultExtra"); }
  public static int RftsOtdrScanResultExtra_length(HandleRef p) { return (int)Size(p, "RftsOtdrScanResultExtra"); }
  public static string RftsOtdrScanResultExtra_str(HandleRef p) { return Print(p, "RftsOtdrScanResultExtra", false); }
  public static IntPtr RftsOtdrScanResultExtra_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrScanResultExtra_size(HandleRef p) { return Size(p, "RftsOtdrScanResultExtra"); }
  public static void delete_RftsOtdrStatus(HandleRef p) { Free(p); }
  public static void RftsOtdrStatus_header_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrStatus.header", v); }
  public static IntPtr RftsOtdrStatus_header_get(HandleRef p) { return At(p, "RftsOtdrStatus.header"); }
  public static void RftsOtdrStatus_szMsg_set(HandleRef p, string v) { Str(p, "RftsOtdrStatus.szMsg", v); }
  public static string RftsOtdrStatus_szMsg_get(HandleRef p) { return Str(p, "RftsOtdrStatus.szMsg"); }
  public static IntPtr new_RftsOtdrStatus() { return New("RftsOtdrStatus"); }
  public static int RftsOtdrStatus_length(HandleRef p) { return (int)Size(p, "RftsOtdrStatus"); }
  public static string RftsOtdrStatus_str(HandleRef p) { return Print(p, "RftsOtdrStatus", false); }
  public static IntPtr RftsOtdrStatus_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrStatus_size(HandleRef p) { return Size(p, "RftsOtdrStatus"); }
  public static void RftsOtdrStatus_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrStatus"); }
  public static void delete_RftsViewCableList(HandleRef p) { Free(p); }
  public static void RftsViewCableList_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewCableList.header", v); }
  public static IntPtr RftsViewCableList_header_get(HandleRef p) { return At(p, "RftsViewCableList.header"); }
  public static void RftsViewCableList_cnt_set(HandleRef p, int v) { Int(p, "RftsViewCableList.cnt", v); }
  public static int RftsViewCableList_cnt_get(HandleRef p) { return Int(p, "RftsViewCableList.cnt"); }
  public static IntPtr new_RftsViewCableList() { return New("RftsViewCableList"); }
  public static IntPtr RftsViewCableList_data(HandleRef p) { return At(p, "RftsViewCableList.data"); }
  public static IntPtr RftsViewCableList_get__SWIG_0(HandleRef p, int i) { return At(p, "RftsViewCableList.data", i); }
  public static int RftsViewCableList_length(HandleRef p) { return (int)Size(p, "RftsViewCableList"); }
  public static string RftsViewCableList_str(HandleRef p) { return Print(p, "RftsViewCableList", false); }
  public static IntPtr RftsViewCableList_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint RftsViewCableList_size(HandleRef p) { return Size(p, "RftsViewCableList"); }
  public static void RftsViewCableList_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewCableList"); }
  public static void delete_RftsViewControlDataClear(HandleRef p) { Free(p); }
  public static void RftsViewControlDataClear_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewControlDataClear.header", v); }
  public static IntPtr RftsViewControlDataClear_header_get(HandleRef p) { return At(p, "RftsViewControlDataClear.header"); }
  public static void RftsViewControlDataClear_clear_type_set(HandleRef p, int v) { Int(p, "RftsViewControlDataClear.clear_type", v); }
  public static int RftsViewControlDataClear_clear_type_get(HandleRef p) { return Int(p, "RftsViewControlDataClear.clear_type"); }
  public static IntPtr new_RftsViewControlDataClear() { return New("RftsViewControlDataClear"); }
  public static int RftsViewControlDataClear_length(HandleRef p) { return (int)Size(p, "RftsViewControlDataClear"); }
  public static string RftsViewControlDataClear_str(HandleRef p) { return Print(p, "RftsViewControlDataClear", false); }
  public static IntPtr RftsViewControlDataClear_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewControlDataClear_size(HandleRef p) { return Size(p, "RftsViewControlDataClear"); }
  public static void RftsViewControlDataClear_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewControlDataClear"); }
  public static void delete_RftsViewScanStopNotify(HandleRef p) { Free(p); }
  public static void RftsViewScanStopNotify_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewScanStopNotify.header", v); }
  public static IntPtr RftsViewScanStopNotify_header_get(HandleRef p) { return At(p, "RftsViewScanStopNotify.header"); }
  public static void RftsViewScanStopNotify_otdr_id_set(HandleRef p, int v) { Int(p, "RftsViewScanStopNotify.otdr_id", v); }
  public static int RftsViewScanStopNotify_otdr_id_get(HandleRef p) { return Int(p, "RftsViewScanStopNotify.otdr_id"); }
  public static IntPtr new_RftsViewScanStopNotify() { return New("RftsViewScanStopNotify"); }
  public static int RftsViewScanStopNotify_length(HandleRef p) { return (int)Size(p, "RftsViewScanStopNotify"); }
  public static string RftsViewScanStopNotify_str(HandleRef p) { return Print(p, "RftsViewScanStopNotify", false); }
  public static IntPtr RftsViewScanStopNotify_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewScanStopNotify_size(HandleRef p) { return Size(p, "RftsViewScanStopNotify"); }
  public static void RftsViewScanStopNotify_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewScanStopNotify"); }
  public static void delete_RftsViewScanWaitting(HandleRef p) { Free(p); }
  public static void RftsViewScanWaitting_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewScanWaitting.header", v); }
  public static IntPtr RftsViewScanWaitting_header_get(HandleRef p) { return At(p, "RftsViewScanWaitting.header"); }
  public static void RftsViewScanWaitting_total_time_set(HandleRef p, int v) { Int(p, "RftsViewScanWaitting.total_time", v); }
  public static int RftsViewScanWaitting_total_time_get(HandleRef p) { return Int(p, "RftsViewScanWaitting.total_time"); }
  public static void RftsViewScanWaitting_remain_time_set(HandleRef p, int v) { Int(p, "RftsViewScanWaitting.remain_time", v); }
  public static int RftsViewScanWaitting_remain_time_get(HandleRef p) { return Int(p, "RftsViewScanWaitting.remain_time"); }
  public static IntPtr new_RftsViewScanWaitting() { return New("RftsViewScanWaitting"); }
  public static int RftsViewScanWaitting_length(HandleRef p) { return (int)Size(p, "RftsViewScanWaitting"); }
  public static string RftsViewScanWaitting_str(HandleRef p) { return Print(p, "RftsViewScanWaitting", false); }
  public static IntPtr RftsViewScanWaitting_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewScanWaitting_size(HandleRef p) { return Size(p, "RftsViewScanWaitting"); }
  public static void RftsViewScanWaitting_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewScanWaitting"); }
  public static void delete_RftsViewSelectedCableManualScan(HandleRef p) { Free(p); }
  public static void RftsViewSelectedCableManualScan_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewSelectedCableManualScan.header", v); }
  public static IntPtr RftsViewSelectedCableManualScan_header_get(HandleRef p) { return At(p, "RftsViewSelectedCableManualScan.header"); }
  public static void RftsViewSelectedCableManualScan_measure_type_set(HandleRef p, int v) { Int(p, "RftsViewSelectedCableManualScan.measure_type", v); }
  public static int RftsViewSelectedCableManualScan_measure_type_get(HandleRef p) { return Int(p, "RftsViewSelectedCableManualScan.measure_type"); }
  public static void RftsViewSelectedCableManualScan_cable_line_set(HandleRef p, HandleRef v) { Put(p, "RftsViewSelectedCableManualScan.cable_line", v); }
  public static IntPtr RftsViewSelectedCableManualScan_cable_line_get(HandleRef p) { return At(p, "RftsViewSelectedCableManualScan.cable_line"); }
  public static IntPtr new_RftsViewSelectedCableManualScan() { return New("RftsViewSelectedCableManualScan"); }
  public static int RftsViewSelectedCableManualScan_length(HandleRef p) { return (int)Size(p, "RftsViewSelectedCableManualScan"); }
  public static string RftsViewSelectedCableManualScan_str(HandleRef p) { return Print(p, "RftsViewSelectedCableManualScan", false); }
  public static IntPtr RftsViewSelectedCableManualScan_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewSelectedCableManualScan_size(HandleRef p) { return Size(p, "RftsViewSelectedCableManualScan"); }
  public static void RftsViewSelectedCableManualScan_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewSelectedCableManualScan"); }
  public static void delete_RftsViewSelectedScan(HandleRef p) { Free(p); }
  public static void RftsViewSelectedScan_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewSelectedScan.header", v); }
  public static IntPtr RftsViewSelectedScan_header_get(HandleRef p) { return At(p, "RftsViewSelectedScan.header"); }
  public static void RftsViewSelectedScan_cablelineid_set(HandleRef p, int v) { Int(p, "RftsViewSelectedScan.cablelineid", v); }
  public static int RftsViewSelectedScan_cablelineid_get(HandleRef p) { return Int(p, "RftsViewSelectedScan.cablelineid"); }
  public static void RftsViewSelectedScan_measure_type_set(HandleRef p, int v) { Int(p, "RftsViewSelectedScan.measure_type", v); }
  public static int RftsViewSelectedScan_measure_type_get(HandleRef p) { return Int(p, "RftsViewSelectedScan.measure_type"); }
  public static void RftsViewSelectedScan_retry_set(HandleRef p, int v) { Int(p, "RftsViewSelectedScan.retry", v); }
  public static int RftsViewSelectedScan_retry_get(HandleRef p) { return Int(p, "RftsViewSelectedScan.retry"); }
  public static IntPtr new_RftsViewSelectedScan() { return New("RftsViewSelectedScan"); }
  public static int RftsViewSelectedScan_length(HandleRef p) { return (int)Size(p, "RftsViewSelectedScan"); }
  public static string RftsViewSelectedScan_str(HandleRef p) { return Print(p, "RftsViewSelectedScan", false); }
  public static IntPtr RftsViewSelectedScan_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewSelectedScan_size(HandleRef p) { return Size(p, "RftsViewSelectedScan"); }
  public static void RftsViewSelectedScan_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewSelectedScan"); }
  public static void delete_RftsViewSorData(HandleRef p) { Free(p); }
  public static void RftsViewSorData_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewSorData.header", v); }
  public static IntPtr RftsViewSorData_header_get(HandleRef p) { return At(p, "RftsViewSorData.header"); }
  public static void RftsViewSorData_data_len_set(HandleRef p, int v) { Int(p, "RftsViewSorData.data_len", v); }
  public static int RftsViewSorData_data_len_get(HandleRef p) { return Int(p, "RftsViewSorData.data_len"); }
  public static IntPtr new_RftsViewSorData() { return New("RftsViewSorData"); }
  public static int RftsViewSorData_length(HandleRef p) { return (int)Size(p, "RftsViewSorData"); }
  public static IntPtr RftsViewSorData_data(HandleRef p) { return At(p, "RftsViewSorData.data"); }
  public static string RftsViewSorData_str(HandleRef p) { return Print(p, "RftsViewSorData", false); }
  public static IntPtr RftsViewSorData_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewSorData_size(HandleRef p) { return Size(p, "RftsViewSorData"); }
  public static void RftsViewSorData_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewSorData"); }
  public static void delete_SAVE_OTDR_RESULT(HandleRef p) { Free(p); }
  public static void SAVE_OTDR_RESULT_header_set(HandleRef p, HandleRef v) { Put(p, "SAVE_OTDR_RESULT.header", v); }
  public static IntPtr SAVE_OTDR_RESULT_header_get(HandleRef p) { return At(p, "SAVE_OTDR_RESULT.header"); }
  public static void SAVE_OTDR_RESULT_cablelineid_set(HandleRef p, int v) { Int(p, "SAVE_OTDR_RESULT.cablelineid", v); }
  public static int SAVE_OTDR_RESULT_cablelineid_get(HandleRef p) { return Int(p, "SAVE_OTDR_RESULT.cablelineid"); }
  public static void SAVE_OTDR_RESULT_measure_type_set(HandleRef p, int v) { Int(p, "SAVE_OTDR_RESULT.measure_type", v); }
  public static int SAVE_OTDR_RESULT_measure_type_get(HandleRef p) { return Int(p, "SAVE_OTDR_RESULT.measure_type"); }
  public static void SAVE_OTDR_RESULT_scan_range_set(HandleRef p, int v) { Int(p, "SAVE_OTDR_RESULT.scan_range", v); }
  public static int SAVE_OTDR_RESULT_scan_range_get(HandleRef p) { return Int(p, "SAVE_OTDR_RESULT.scan_range"); }
  public static void SAVE_OTDR_RESULT_avg_seconds_set(HandleRef p, int v) { Int(p, "SAVE_OTDR_RESULT.avg_seconds", v); }
  public static int SAVE_OTDR_RESULT_avg_seconds_get(HandleRef p) { return Int(p, "SAVE_OTDR_RESULT.avg_seconds"); }
  public static void SAVE_OTDR_RESULT_sensitivity_set(HandleRef p, double v) { Dbl(p, "SAVE_OTDR_RESULT.sensitivity", v); }
  public static double SAVE_OTDR_RESULT_sensitivity_get(HandleRef p) { return Dbl(p, "SAVE_OTDR_RESULT.sensitivity"); }
  public static void SAVE_OTDR_RESULT_data_len_set(HandleRef p, int v) { Int(p, "SAVE_OTDR_RESULT.data_len", v); }
  public static int SAVE_OTDR_RESULT_data_len_get(HandleRef p) { return Int(p, "SAVE_OTDR_RESULT.data_len"); }
  public static void SAVE_OTDR_RESULT_retry_set(HandleRef p, int v) { Int(p, "SAVE_OTDR_RESULT.retry", v); }
  public static int SAVE_OTDR_RESULT_retry_get(HandleRef p) { return Int(p, "SAVE_OTDR_RESULT.retry"); }
  public static IntPtr new_SAVE_OTDR_RESULT() { return New("SAVE_OTDR_RESULT"); }
  public static int SAVE_OTDR_RESULT_length(HandleRef p) { return (int)Size(p, "SAVE_OTDR_RESULT"); }
  public static IntPtr SAVE_OTDR_RESULT_data(HandleRef p) { return At(p, "SAVE_OTDR_RESULT.data"); }
  public static string SAVE_OTDR_RESULT_str(HandleRef p) { return Print(p, "SAVE_OTDR_RESULT", false); }
  public static void delete_OTDR_SCAN(HandleRef p) { Free(p); }
  public static void OTDR_SCAN_header_set(HandleRef p, HandleRef v) { Put(p, "OTDR_SCAN.header", v); }
  public static IntPtr OTDR_SCAN_header_get(HandleRef p) { return At(p, "OTDR_SCAN.header"); }
  public static void OTDR_SCAN_otdr_set(HandleRef p, HandleRef v) { Put(p, "OTDR_SCAN.otdr", v); }
  public static IntPtr OTDR_SCAN_otdr_get(HandleRef p) { return At(p, "OTDR_SCAN.otdr"); }
  public static IntPtr new_OTDR_SCAN() { return New("OTDR_SCAN"); }
  public static int OTDR_SCAN_length(HandleRef p) { return (int)Size(p, "OTDR_SCAN"); }
  public static string OTDR_SCAN_str(HandleRef p) { return Print(p, "OTDR_SCAN", false); }
  public static void delete_OTDR_CONNECT(HandleRef p) { Free(p); }
  public static void OTDR_CONNECT_header_set(HandleRef p, HandleRef v) { Put(p, "OTDR_CONNECT.header", v); }
  public static IntPtr OTDR_CONNECT_header_get(HandleRef p) { return At(p, "OTDR_CONNECT.header"); }
  public static void OTDR_CONNECT_id_set(HandleRef p, int v) { Int(p, "OTDR_CONNECT.id", v); }
  public static int OTDR_CONNECT_id_get(HandleRef p) { return Int(p, "OTDR_CONNECT.id"); }
  public static void OTDR_CONNECT_protocl_set(HandleRef p, int v) { Int(p, "OTDR_CONNECT.protocl", v); }
  public static int OTDR_CONNECT_protocl_get(HandleRef p) { return Int(p, "OTDR_CONNECT.protocl"); }
  public static void OTDR_CONNECT_interface_type_set(HandleRef p, int v) { Int(p, "OTDR_CONNECT.interface_type", v); }
  public static int OTDR_CONNECT_interface_type_get(HandleRef p) { return Int(p, "OTDR_CONNECT.interface_type"); }
  public static void OTDR_CONNECT_addr_set(HandleRef p, string v) { Str(p, "OTDR_CONNECT.addr", v); }
  public static string OTDR_CONNECT_addr_get(HandleRef p) { return Str(p, "OTDR_CONNECT.addr"); }
  public static void OTDR_CONNECT_port_set(HandleRef p, int v) { Int(p, "OTDR_CONNECT.port", v); }
  public static int OTDR_CONNECT_port_get(HandleRef p) { return Int(p, "OTDR_CONNECT.port"); }
  public static IntPtr new_OTDR_CONNECT() { return New("OTDR_CONNECT"); }
  public static int OTDR_CONNECT_length(HandleRef p) { return (int)Size(p, "OTDR_CONNECT"); }
  public static string OTDR_CONNECT_str(HandleRef p) { return Print(p, "OTDR_CONNECT", false); }
  public static void delete_NmsmCmSchedule(HandleRef p) { Free(p); }
  public static void NmsmCmSchedule_cablelineid_set(HandleRef p, int v) { Int(p, "NmsmCmSchedule.cablelineid", v); }
  public static int NmsmCmSchedule_cablelineid_get(HandleRef p) { return Int(p, "NmsmCmSchedule.cablelineid"); }
  public static void NmsmCmSchedule_cable_name_set(HandleRef p, string v) { Str(p, "NmsmCmSchedule.cable_name", v); }
  public static string NmsmCmSchedule_cable_name_get(HandleRef p) { return Str(p, "NmsmCmSchedule.cable_name"); }
  public static void NmsmCmSchedule_is_auto_measure_set(HandleRef p, int v) { Int(p, "NmsmCmSchedule.is_auto_measure", v); }
  public static int NmsmCmSchedule_is_auto_measure_get(HandleRef p) { return Int(p, "NmsmCmSchedule.is_auto_measure"); }
  public static void NmsmCmSchedule_measure_period_hour_set(HandleRef p, int v) { Int(p, "NmsmCmSchedule.measure_period_hour", v); }
  public static int NmsmCmSchedule_measure_period_hour_get(HandleRef p) { return Int(p, "NmsmCmSchedule.measure_period_hour"); }
  public static void NmsmCmSchedule_measure_period_min_set(HandleRef p, int v) { Int(p, "NmsmCmSchedule.measure_period_min", v); }
  public static int NmsmCmSchedule_measure_period_min_get(HandleRef p) { return Int(p, "NmsmCmSchedule.measure_period_min"); }
  public static void NmsmCmSchedule_save_interval_set(HandleRef p, int v) { Int(p, "NmsmCmSchedule.save_interval", v); }
  public static int NmsmCmSchedule_save_interval_get(HandleRef p) { return Int(p, "NmsmCmSchedule.save_interval"); }
  public static IntPtr new_NmsmCmSchedule() { return New("NmsmCmSchedule"); }
  public static string NmsmCmSchedule_str(HandleRef p) { return Print(p, "NmsmCmSchedule", false); }
  public static IntPtr NmsmCmSchedule_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmSchedule_size(HandleRef p) { return Size(p, "NmsmCmSchedule"); }
  public static void NmsmCmSchedule_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmSchedule"); }
  public static void delete_NmsmCmGeneral(HandleRef p) { Free(p); }
  public static void NmsmCmGeneral_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGeneral.header", v); }
  public static IntPtr NmsmCmGeneral_header_get(HandleRef p) { return At(p, "NmsmCmGeneral.header"); }
  public static void NmsmCmGeneral_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGeneral.session", v); }
  public static IntPtr NmsmCmGeneral_session_get(HandleRef p) { return At(p, "NmsmCmGeneral.session"); }
  public static IntPtr new_NmsmCmGeneral() { return New("NmsmCmGeneral"); }
  public static IntPtr NmsmCmGeneral_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGeneral_size(HandleRef p) { return Size(p, "NmsmCmGeneral"); }
  public static void NmsmCmGeneral_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGeneral"); }
  public static void delete_NmsmCmRftsGroup(HandleRef p) { Free(p); }
  public static void NmsmCmRftsGroup_rftsgroupid_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroup.rftsgroupid", v); }
  public static int NmsmCmRftsGroup_rftsgroupid_get(HandleRef p) { return Int(p, "NmsmCmRftsGroup.rftsgroupid"); }
  public static void NmsmCmRftsGroup_name_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroup.name", v); }
  public static string NmsmCmRftsGroup_name_get(HandleRef p) { return Str(p, "NmsmCmRftsGroup.name"); }
  public static void NmsmCmRftsGroup_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroup.created_date", v); }
  public static int NmsmCmRftsGroup_created_date_get(HandleRef p) { return Int(p, "NmsmCmRftsGroup.created_date"); }
  public static void NmsmCmRftsGroup_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroup.created_by", v); }
  public static string NmsmCmRftsGroup_created_by_get(HandleRef p) { return Str(p, "NmsmCmRftsGroup.created_by"); }
  public static void NmsmCmRftsGroup_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroup.modified_date", v); }
  public static int NmsmCmRftsGroup_modified_date_get(HandleRef p) { return Int(p, "NmsmCmRftsGroup.modified_date"); }
  public static void NmsmCmRftsGroup_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroup.modified_by", v); }
  public static string NmsmCmRftsGroup_modified_by_get(HandleRef p) { return Str(p, "NmsmCmRftsGroup.modified_by"); }
  public static void NmsmCmRftsGroup_description_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroup.description", v); }
  public static string NmsmCmRftsGroup_description_get(HandleRef p) { return Str(p, "NmsmCmRftsGroup.description"); }
  public static IntPtr new_NmsmCmRftsGroup() { return New("NmsmCmRftsGroup"); }
  public static string NmsmCmRftsGroup_str(HandleRef p) { return Print(p, "NmsmCmRftsGroup", false); }
  public static IntPtr NmsmCmRftsGroup_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmRftsGroup_size(HandleRef p) { return Size(p, "NmsmCmRftsGroup"); }
  public static void NmsmCmRftsGroup_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmRftsGroup"); }
  public static void delete_NmsmCmGuiRftsGroupRfts(HandleRef p) { Free(p); }
  public static void NmsmCmGuiRftsGroupRfts_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRftsGroupRfts.header", v); }
  public static IntPtr NmsmCmGuiRftsGroupRfts_header_get(HandleRef p) { return At(p, "NmsmCmGuiRftsGroupRfts.header"); }
  public static void NmsmCmGuiRftsGroupRfts_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRftsGroupRfts.session", v); }
  public static IntPtr NmsmCmGuiRftsGroupRfts_session_get(HandleRef p) { return At(p, "NmsmCmGuiRftsGroupRfts.session"); }
  public static void NmsmCmGuiRftsGroupRfts_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiRftsGroupRfts.row", v); }
  public static int NmsmCmGuiRftsGroupRfts_row_get(HandleRef p) { return Int(p, "NmsmCmGuiRftsGroupRfts.row"); }
  public static void NmsmCmGuiRftsGroupRfts_rftsgroup_rfts_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRftsGroupRfts.rftsgroup_rfts", v); }
  public static IntPtr NmsmCmGuiRftsGroupRfts_rftsgroup_rfts_get(HandleRef p) { return At(p, "NmsmCmGuiRftsGroupRfts.rftsgroup_rfts"); }
  public static IntPtr new_NmsmCmGuiRftsGroupRfts() { return New("NmsmCmGuiRftsGroupRfts"); }
  public static IntPtr NmsmCmGuiRftsGroupRfts_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiRftsGroupRfts.rftsgroup_rfts", i); }
  public static IntPtr NmsmCmGuiRftsGroupRfts_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiRftsGroupRfts_size(HandleRef p) { return Size(p, "NmsmCmGuiRftsGroupRfts"); }
  public static void NmsmCmGuiRftsGroupRfts_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiRftsGroupRfts"); }
  public static IntPtr attach_NmsmHeader(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsBaseOtdrParam(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsBaseOsuParam(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsBaseLineDesc(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsBaseCableLine(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewCableList(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewControlDataClear(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewScanStart(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewSelectedScan(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewSorData(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewScanWaitting(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewOtdrStateInfo(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewReqLoadSorDB(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewSelectedCableManualScan(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsViewScanStopNotify(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrStatus(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrScanResult(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrScanResultExtra(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrRemainTime(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrChannelEntry(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrSlotEntry(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrRealTimeDistance(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOtdrRealTimeReferenceSave(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_RftsOptiMove(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmPing(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmCableLine(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmCables(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGeneral(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiCables(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiLines(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiNodes(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiRfts(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiRftsGroup(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiRftsGroupRfts(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiOfd(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiOsu(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmLines(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmNode(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmNodes(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmOfd(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmOpticalCable(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmOsu(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmRequest(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmRfts(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmRftsGroup(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmRftsGroupRfts(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmSession(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiNodeLists(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmNodeList(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmOpticalCablePoint(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiSchedule(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmSchedule(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmGuiOtdr(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static IntPtr attach_NmsmCmOtdr(HandleRef b) { return NativeBuffer.Data(b.Handle); }
  public static void delete_NmsmCmGuiOfd(HandleRef p) { Free(p); }
  public static void NmsmCmGuiOfd_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOfd.header", v); }
  public static IntPtr NmsmCmGuiOfd_header_get(HandleRef p) { return At(p, "NmsmCmGuiOfd.header"); }
  public static void NmsmCmGuiOfd_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOfd.session", v); }
  public static IntPtr NmsmCmGuiOfd_session_get(HandleRef p) { return At(p, "NmsmCmGuiOfd.session"); }
  public static void NmsmCmGuiOfd_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiOfd.row", v); }
  public static int NmsmCmGuiOfd_row_get(HandleRef p) { return Int(p, "NmsmCmGuiOfd.row"); }
  public static void NmsmCmGuiOfd_ofds_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiOfd.ofds", v); }
  public static IntPtr NmsmCmGuiOfd_ofds_get(HandleRef p) { return At(p, "NmsmCmGuiOfd.ofds"); }
  public static IntPtr new_NmsmCmGuiOfd() { return New("NmsmCmGuiOfd"); }
  public static IntPtr NmsmCmGuiOfd_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiOfd.ofds", i); }
  public static IntPtr NmsmCmGuiOfd_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiOfd_size(HandleRef p) { return Size(p, "NmsmCmGuiOfd"); }
  public static void NmsmCmGuiOfd_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiOfd"); }
  public static void delete_RftsViewScanStart(HandleRef p) { Free(p); }
  public static void RftsViewScanStart_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewScanStart.header", v); }
  public static IntPtr RftsViewScanStart_header_get(HandleRef p) { return At(p, "RftsViewScanStart.header"); }
  public static void RftsViewScanStart_otdr_set(HandleRef p, HandleRef v) { Put(p, "RftsViewScanStart.otdr", v); }
  public static IntPtr RftsViewScanStart_otdr_get(HandleRef p) { return At(p, "RftsViewScanStart.otdr"); }
  public static IntPtr new_RftsViewScanStart() { return New("RftsViewScanStart"); }
  public static int RftsViewScanStart_length(HandleRef p) { return (int)Size(p, "RftsViewScanStart"); }
  public static string RftsViewScanStart_str(HandleRef p) { return Print(p, "RftsViewScanStart", false); }
  public static IntPtr RftsViewScanStart_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewScanStart_size(HandleRef p) { return Size(p, "RftsViewScanStart"); }
  public static void RftsViewScanStart_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewScanStart"); }
  public static void delete_RftsViewOtdrStateInfo(HandleRef p) { Free(p); }
  public static void RftsViewOtdrStateInfo_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewOtdrStateInfo.header", v); }
  public static IntPtr RftsViewOtdrStateInfo_header_get(HandleRef p) { return At(p, "RftsViewOtdrStateInfo.header"); }
  public static void RftsViewOtdrStateInfo_state_set(HandleRef p, int v) { Int(p, "RftsViewOtdrStateInfo.state", v); }
  public static int RftsViewOtdrStateInfo_state_get(HandleRef p) { return Int(p, "RftsViewOtdrStateInfo.state"); }
  public static void RftsViewOtdrStateInfo_operatorid_set(HandleRef p, string v) { Str(p, "RftsViewOtdrStateInfo.operatorid", v); }
  public static string RftsViewOtdrStateInfo_operatorid_get(HandleRef p) { return Str(p, "RftsViewOtdrStateInfo.operatorid"); }
  public static void RftsViewOtdrStateInfo_cablelineid_set(HandleRef p, int v) { Int(p, "RftsViewOtdrStateInfo.cablelineid", v); }
  public static int RftsViewOtdrStateInfo_cablelineid_get(HandleRef p) { return Int(p, "RftsViewOtdrStateInfo.cablelineid"); }
  public static void RftsViewOtdrStateInfo_cablelinename_set(HandleRef p, string v) { Str(p, "RftsViewOtdrStateInfo.cablelinename", v); }
  public static string RftsViewOtdrStateInfo_cablelinename_get(HandleRef p) { return Str(p, "RftsViewOtdrStateInfo.cablelinename"); }
  public static void RftsViewOtdrStateInfo_otdrid_set(HandleRef p, int v) { Int(p, "RftsViewOtdrStateInfo.otdrid", v); }
  public static int RftsViewOtdrStateInfo_otdrid_get(HandleRef p) { return Int(p, "RftsViewOtdrStateInfo.otdrid"); }
  public static void RftsViewOtdrStateInfo_total_time_set(HandleRef p, int v) { Int(p, "RftsViewOtdrStateInfo.total_time", v); }
  public static int RftsViewOtdrStateInfo_total_time_get(HandleRef p) { return Int(p, "RftsViewOtdrStateInfo.total_time"); }
  public static void RftsViewOtdrStateInfo_remain_time_set(HandleRef p, int v) { Int(p, "RftsViewOtdrStateInfo.remain_time", v); }
  public static int RftsViewOtdrStateInfo_remain_time_get(HandleRef p) { return Int(p, "RftsViewOtdrStateInfo.remain_time"); }
  public static IntPtr new_RftsViewOtdrStateInfo() { return New("RftsViewOtdrStateInfo"); }
  public static int RftsViewOtdrStateInfo_length(HandleRef p) { return (int)Size(p, "RftsViewOtdrStateInfo"); }
  public static string RftsViewOtdrStateInfo_str(HandleRef p) { return Print(p, "RftsViewOtdrStateInfo", false); }
  public static IntPtr RftsViewOtdrStateInfo_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewOtdrStateInfo_size(HandleRef p) { return Size(p, "RftsViewOtdrStateInfo"); }
  public static void RftsViewOtdrStateInfo_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewOtdrStateInfo"); }
  public static void delete_RftsBaseOtdrParam(HandleRef p) { Free(p); }
  public static void RftsBaseOtdrParam_id_set(HandleRef p, int v) { Int(p, "RftsBaseOtdrParam.id", v); }
  public static int RftsBaseOtdrParam_id_get(HandleRef p) { return Int(p, "RftsBaseOtdrParam.id"); }
  public static void RftsBaseOtdrParam_scan_range_set(HandleRef p, int v) { Int(p, "RftsBaseOtdrParam.scan_range", v); }
  public static int RftsBaseOtdrParam_scan_range_get(HandleRef p) { return Int(p, "RftsBaseOtdrParam.scan_range"); }
  public static void RftsBaseOtdrParam_pulse_width_set(HandleRef p, int v) { Int(p, "RftsBaseOtdrParam.pulse_width", v); }
  public static int RftsBaseOtdrParam_pulse_width_get(HandleRef p) { return Int(p, "RftsBaseOtdrParam.pulse_width"); }
  public static void RftsBaseOtdrParam_wave_length_set(HandleRef p, int v) { Int(p, "RftsBaseOtdrParam.wave_length", v); }
  public static int RftsBaseOtdrParam_wave_length_get(HandleRef p) { return Int(p, "RftsBaseOtdrParam.wave_length"); }
  public static void RftsBaseOtdrParam_avg_seconds_set(HandleRef p, int v) { Int(p, "RftsBaseOtdrParam.avg_seconds", v); }
  public static int RftsBaseOtdrParam_avg_seconds_get(HandleRef p) { return Int(p, "RftsBaseOtdrParam.avg_seconds"); }
  public static void RftsBaseOtdrParam_IOR_set(HandleRef p, double v) { Dbl(p, "RftsBaseOtdrParam.IOR", v); }
  public static double RftsBaseOtdrParam_IOR_get(HandleRef p) { return Dbl(p, "RftsBaseOtdrParam.IOR"); }
  public static void RftsBaseOtdrParam_sensitivity_set(HandleRef p, double v) { Dbl(p, "RftsBaseOtdrParam.sensitivity", v); }
  public static double RftsBaseOtdrParam_sensitivity_get(HandleRef p) { return Dbl(p, "RftsBaseOtdrParam.sensitivity"); }
  public static IntPtr new_RftsBaseOtdrParam() { return New("RftsBaseOtdrParam"); }
  public static int RftsBaseOtdrParam_length(HandleRef p) { return (int)Size(p, "RftsBaseOtdrParam"); }
  public static string RftsBaseOtdrParam_str(HandleRef p) { return Print(p, "RftsBaseOtdrParam", false); }
  public static IntPtr RftsBaseOtdrParam_get(HandleRef p) { return p.Handle; }
  public static uint RftsBaseOtdrParam_size(HandleRef p) { return Size(p, "RftsBaseOtdrParam"); }
  public static void RftsBaseOtdrParam_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsBaseOtdrParam"); }
  public static void delete_NmsmCmRftsGroupRfts(HandleRef p) { Free(p); }
  public static void NmsmCmRftsGroupRfts_id_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroupRfts.id", v); }
  public static int NmsmCmRftsGroupRfts_id_get(HandleRef p) { return Int(p, "NmsmCmRftsGroupRfts.id"); }
  public static void NmsmCmRftsGroupRfts_rftsgroupid_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroupRfts.rftsgroupid", v); }
  public static int NmsmCmRftsGroupRfts_rftsgroupid_get(HandleRef p) { return Int(p, "NmsmCmRftsGroupRfts.rftsgroupid"); }
  public static void NmsmCmRftsGroupRfts_rftsid_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroupRfts.rftsid", v); }
  public static int NmsmCmRftsGroupRfts_rftsid_get(HandleRef p) { return Int(p, "NmsmCmRftsGroupRfts.rftsid"); }
  public static void NmsmCmRftsGroupRfts_name_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroupRfts.name", v); }
  public static string NmsmCmRftsGroupRfts_name_get(HandleRef p) { return Str(p, "NmsmCmRftsGroupRfts.name"); }
  public static void NmsmCmRftsGroupRfts_created_date_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroupRfts.created_date", v); }
  public static int NmsmCmRftsGroupRfts_created_date_get(HandleRef p) { return Int(p, "NmsmCmRftsGroupRfts.created_date"); }
  public static void NmsmCmRftsGroupRfts_created_by_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroupRfts.created_by", v); }
  public static string NmsmCmRftsGroupRfts_created_by_get(HandleRef p) { return Str(p, "NmsmCmRftsGroupRfts.created_by"); }
  public static void NmsmCmRftsGroupRfts_modified_date_set(HandleRef p, int v) { Int(p, "NmsmCmRftsGroupRfts.modified_date", v); }
  public static int NmsmCmRftsGroupRfts_modified_date_get(HandleRef p) { return Int(p, "NmsmCmRftsGroupRfts.modified_date"); }
  public static void NmsmCmRftsGroupRfts_modified_by_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroupRfts.modified_by", v); }
  public static string NmsmCmRftsGroupRfts_modified_by_get(HandleRef p) { return Str(p, "NmsmCmRftsGroupRfts.modified_by"); }
  public static void NmsmCmRftsGroupRfts_description_set(HandleRef p, string v) { Str(p, "NmsmCmRftsGroupRfts.description", v); }
  public static string NmsmCmRftsGroupRfts_description_get(HandleRef p) { return Str(p, "NmsmCmRftsGroupRfts.description"); }
  public static IntPtr new_NmsmCmRftsGroupRfts() { return New("NmsmCmRftsGroupRfts"); }
  public static string NmsmCmRftsGroupRfts_str(HandleRef p) { return Print(p, "NmsmCmRftsGroupRfts", false); }
  public static IntPtr NmsmCmRftsGroupRfts_get(HandleRef p) { return p.Handle; }
  public static uint NmsmCmRftsGroupRfts_size(HandleRef p) { return Size(p, "NmsmCmRftsGroupRfts"); }
  public static void NmsmCmRftsGroupRfts_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmRftsGroupRfts"); }
  public static void delete_RftsViewReqLoadSorDB(HandleRef p) { Free(p); }
  public static void RftsViewReqLoadSorDB_header_set(HandleRef p, HandleRef v) { Put(p, "RftsViewReqLoadSorDB.header", v); }
  public static IntPtr RftsViewReqLoadSorDB_header_get(HandleRef p) { return At(p, "RftsViewReqLoadSorDB.header"); }
  public static void RftsViewReqLoadSorDB_type_set(HandleRef p, int v) { Int(p, "RftsViewReqLoadSorDB.type", v); }
  public static int RftsViewReqLoadSorDB_type_get(HandleRef p) { return Int(p, "RftsViewReqLoadSorDB.type"); }
  public static void RftsViewReqLoadSorDB_id_set(HandleRef p, int v) { Int(p, "RftsViewReqLoadSorDB.id", v); }
  public static int RftsViewReqLoadSorDB_id_get(HandleRef p) { return Int(p, "RftsViewReqLoadSorDB.id"); }
  public static IntPtr new_RftsViewReqLoadSorDB() { return New("RftsViewReqLoadSorDB"); }
  public static int RftsViewReqLoadSorDB_length(HandleRef p) { return (int)Size(p, "RftsViewReqLoadSorDB"); }
  public static string RftsViewReqLoadSorDB_str(HandleRef p) { return Print(p, "RftsViewReqLoadSorDB", false); }
  public static IntPtr RftsViewReqLoadSorDB_get(HandleRef p) { return p.Handle; }
  public static uint RftsViewReqLoadSorDB_size(HandleRef p) { return Size(p, "RftsViewReqLoadSorDB"); }
  public static void RftsViewReqLoadSorDB_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsViewReqLoadSorDB"); }
  public static void delete_RftsOtdrSlotEntry(HandleRef p) { Free(p); }
  public static void RftsOtdrSlotEntry_channel_set(HandleRef p, HandleRef v) { Put(p, "RftsOtdrSlotEntry.channel", v); }
  public static IntPtr RftsOtdrSlotEntry_channel_get(HandleRef p) { return At(p, "RftsOtdrSlotEntry.channel"); }
  public static IntPtr new_RftsOtdrSlotEntry() { return New("RftsOtdrSlotEntry"); }
  public static IntPtr RftsOtdrSlotEntry_Channel(HandleRef p, int i) { return Clone(At(p, "RftsOtdrSlotEntry.channel", i), "RftsOtdrChannelEntry"); }
  public static string RftsOtdrSlotEntry_str(HandleRef p) { return Print(p, "RftsOtdrSlotEntry", false); }
  public static IntPtr RftsOtdrSlotEntry_get(HandleRef p) { return p.Handle; }
  public static uint RftsOtdrSlotEntry_size(HandleRef p) { return Size(p, "RftsOtdrSlotEntry"); }
  public static void RftsOtdrSlotEntry_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "RftsOtdrSlotEntry"); }
  public static void delete_NmsmCmGuiRfts(HandleRef p) { Free(p); }
  public static void NmsmCmGuiRfts_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRfts.header", v); }
  public static IntPtr NmsmCmGuiRfts_header_get(HandleRef p) { return At(p, "NmsmCmGuiRfts.header"); }
  public static void NmsmCmGuiRfts_session_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRfts.session", v); }
  public static IntPtr NmsmCmGuiRfts_session_get(HandleRef p) { return At(p, "NmsmCmGuiRfts.session"); }
  public static void NmsmCmGuiRfts_row_set(HandleRef p, int v) { Int(p, "NmsmCmGuiRfts.row", v); }
  public static int NmsmCmGuiRfts_row_get(HandleRef p) { return Int(p, "NmsmCmGuiRfts.row"); }
  public static void NmsmCmGuiRfts_rfts_set(HandleRef p, HandleRef v) { Put(p, "NmsmCmGuiRfts.rfts", v); }
  public static IntPtr NmsmCmGuiRfts_rfts_get(HandleRef p) { return At(p, "NmsmCmGuiRfts.rfts"); }
  public static IntPtr new_NmsmCmGuiRfts() { return New("NmsmCmGuiRfts"); }
  public static IntPtr NmsmCmGuiRfts_get__SWIG_0(HandleRef p, int i) { return At(p, "NmsmCmGuiRfts.rfts", i); }
  public static IntPtr NmsmCmGuiRfts_get__SWIG_1(HandleRef p) { return p.Handle; }
  public static uint NmsmCmGuiRfts_size(HandleRef p) { return Size(p, "NmsmCmGuiRfts"); }
  public static void NmsmCmGuiRfts_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmCmGuiRfts"); }
  public static void delete_REQ_CABLE_SCAN(HandleRef p) { Free(p); }
  public static void REQ_CABLE_SCAN_header_set(HandleRef p, HandleRef v) { Put(p, "REQ_CABLE_SCAN.header", v); }
  public static IntPtr REQ_CABLE_SCAN_header_get(HandleRef p) { return At(p, "REQ_CABLE_SCAN.header"); }
  public static void REQ_CABLE_SCAN_measure_type_set(HandleRef p, int v) { Int(p, "REQ_CABLE_SCAN.measure_type", v); }
  public static int REQ_CABLE_SCAN_measure_type_get(HandleRef p) { return Int(p, "REQ_CABLE_SCAN.measure_type"); }
  public static void REQ_CABLE_SCAN_cable_line_set(HandleRef p, HandleRef v) { Put(p, "REQ_CABLE_SCAN.cable_line", v); }
  public static IntPtr REQ_CABLE_SCAN_cable_line_get(HandleRef p) { return At(p, "REQ_CABLE_SCAN.cable_line"); }
  public static IntPtr new_REQ_CABLE_SCAN() { return New("REQ_CABLE_SCAN"); }
  public static int REQ_CABLE_SCAN_length(HandleRef p) { return (int)Size(p, "REQ_CABLE_SCAN"); }
  public static string REQ_CABLE_SCAN_str(HandleRef p) { return Print(p, "REQ_CABLE_SCAN", false); }
  public static void delete_NmsmPing(HandleRef p) { Free(p); }
  public static void NmsmPing_header_set(HandleRef p, HandleRef v) { Put(p, "NmsmPing.header", v); }
  public static IntPtr NmsmPing_header_get(HandleRef p) { return At(p, "NmsmPing.header"); }
  public static void NmsmPing_pingtime_set(HandleRef p, int v) { Int(p, "NmsmPing.pingtime", v); }
  public static int NmsmPing_pingtime_get(HandleRef p) { return Int(p, "NmsmPing.pingtime"); }
  public static int NmsmPing_diff(HandleRef p) { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - Int(p, "NmsmPing.pingtime"); }
  public static IntPtr new_NmsmPing() { return New("NmsmPing"); }
  public static IntPtr NmsmPing_get(HandleRef p) { return p.Handle; }
  public static uint NmsmPing_size(HandleRef p) { return Size(p, "NmsmPing"); }
  public static void NmsmPing_fixed_assign(HandleRef p, HandleRef v) { Copy(p, v, "NmsmPing"); }
}

}
