/*
 * Defines named constants and a set of static attach_ methods, each of which turns a ByteBuffer
 * into a typed managed view of a native struct. Each attach method passes the buffer's native
 * handle to the entry point of the same name on otdrc_struct_modulePINVOKE. A non-zero returned
 * pointer is wrapped in the named proxy class with its ownership flag set to false. The method
 * then checks SWIG's pending-exception slot before returning. The methods keep no state of their
 * own, and the pending slot is the only shared state they touch, so that check must come right
 * after each native call.
 */
using System;

namespace otdrc {
/// <summary>
/// Every member is either const or static, so callers use the type name and never need an instance.
/// </summary>
public class otdrc_struct_module {
  /// <summary>
  /// These integer limits are C# const values. The compiler copies them into every assembly that
  /// reads them, so changing one here does not reach an already built caller until that caller is
  /// rebuilt.
  /// </summary>
  public const int AM_MAX_BY = 12;
  public const int AM_MAX_TEL = 18;
  public const int AM_MAX_NAME = 32;
  public const int AM_MAX_MACHINE = 64;
  public const int AM_MAX_DEP = 128;
  public const int AM_MAX_DES = 255;
  public const int AM_MAX_OF = 64;
  public const int AM_MAX_CFL = 3;
  /// <summary>
  /// Shifting a single bit left eight places gives 256.
  /// </summary>
  public const int AM_DEVICEID = (1 << 8);
  /// <summary>
  /// The product 10 * 1024 is folded to 10240 at compile time.
  /// </summary>
  public const int AM_DBBACKUP_MSGSIZE = (10 * 1024);
  public const int MAX_OSU_VERSION = 10;
  public const int MAX_OSU_NAME = 20;
  public const int MAX_OFD_NAME = 30;
  public const int MAX_OTDR_NAME = 30;
  /// <summary>
  /// MAX_20 and MAX_10 carry their values, 20 and 10, in their names. Changing either value without
  /// renaming it would make the name misleading.
  /// </summary>
  public const int MAX_20 = 20;
  public const int MAX_10 = 10;
  public const int MAX_COMP_NAME = 32;
  /// <summary>
  /// These short component tags are string constants. Comparisons against them with the default
  /// string equality are ordinal and case-sensitive.
  /// </summary>
  public const string SNMP_COMP_NAME = "SNMP";
  public const string NMSC_COMP_NAME = "FMC";
  public const string NMSD_COMP_NAME = "FMD";
  public const string NMSE_COMP_NAME = "EMS";
  public const string RFTS_COMP_NAME = "RFTS";
  /// <summary>
  /// This is a printf-style specifier with six digits after the decimal point, so 1.5 renders as
  /// 1.500000. It is not a .NET composite format, so string.Format would return it as literal text.
  /// </summary>
  public const string LENGTH_TYPE = "%.6f";
  public const string GENALARM_COMP_NAME = "GEN_ALARM";
  public const int MAX_NODE_NAME = 60;
  public const int MAX_NODE_PROVINCE = 30;
  public const int MAX_NODE_ADDR = 128;
  public const int MAX_NODE_BY = 12;
  public const int MAX_NODE_DESC = 200;
  public const int MAX_WHERE = 10;
  public const int MAX_DATETIME = 32;
  /// <summary>
  /// The DF_ values name single date fields in the mask syntax taken by SQL TO_CHAR and TO_DATE.
  /// HH24 is the hour on a 0 to 23 clock, DD the day of the month, MM the month number and YYYY the
  /// four-digit year.
  /// </summary>
  public const string DF_HOUR = "HH24";
  public const string DF_DAY = "DD";
  public const string DF_MONTH = "MM";
  public const string DF_YEAR = "YYYY";
  /// <summary>
  /// The CT_ masks run from finest to coarsest. CT_FORMAT1 keeps minutes (MI) and seconds (SS), and
  /// each later mask stops at the hour, day, month or year. Formatting with a coarser mask drops
  /// the trailing fields, so two moments in the same hour give equal CT_HOUR strings.
  /// </summary>
  public const string CT_FORMAT1 = "YYYY-MM-DD HH24:MI:SS";
  public const string CT_HOUR = "YYYY-MM-DD HH24";
  public const string CT_DAY = "YYYY-MM-DD";
  public const string CT_MONTH = "YYYY-MM";
  public const string CT_YEAR = "YYYY";
  /// <summary>
  /// These are the names of the two SQL conversion functions. TO_CHAR renders a date as text under
  /// a mask, and TO_DATE parses text into a date under a mask.
  /// </summary>
  public const string CT_CHAR = "TO_CHAR";
  public const string CT_DATE = "TO_DATE";
  /// <summary>
  /// The integer codes 0 and 1 have names that pair with CT_CHAR and CT_DATE. An int can hold other
  /// values too, so any switch over these codes needs a default branch.
  /// </summary>
  public const int CDT_CHAR = 0;
  public const int CDT_DATE = 1;
  /// <summary>
  /// Returns an NmsmHeader proxy over the pointer that the native side derives from buffer, or null
  /// when that pointer is zero. If the native call recorded an error, the method throws instead of
  /// returning.
  /// </summary>
  public static NmsmHeader attach_NmsmHeader(ByteBuffer buffer) {
    // getCPtr supplies the handle that the native entry point receives. This method passes the
    // buffer through unchanged, with no offset or length, so which bytes are viewed is decided
    // natively.
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmHeader(ByteBuffer.getCPtr(buffer));
    // A zero pointer becomes null rather than a proxy around IntPtr.Zero, so callers test for
    // null. The false argument is SWIG's memory-ownership flag: disposing or finalizing the proxy
    // will not free the native struct. Whatever owns that memory must keep it valid while the
    // proxy is in use.
    NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
    // SWIG's C# layer stores a native error in a pending slot instead of throwing through native
    // frames, and this line rethrows it. The check follows the wrap, so a proxy is never returned
    // once an error is recorded, and the proxy already built is simply dropped.
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method repeats the three steps of attach_NmsmHeader for RftsBaseOtdrParam. Methods differ
  /// only in the entry point they call and the proxy class they construct.
  /// </summary>
  public static RftsBaseOtdrParam attach_RftsBaseOtdrParam(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsBaseOtdrParam(ByteBuffer.getCPtr(buffer));
    RftsBaseOtdrParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOtdrParam(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each method calls the native entry point bearing its own name. Supporting another struct
  /// therefore needs a matching attach_ entry point on otdrc_struct_modulePINVOKE as well as a
  /// method here.
  /// </summary>
  public static RftsBaseOsuParam attach_RftsBaseOsuParam(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsBaseOsuParam(ByteBuffer.getCPtr(buffer));
    RftsBaseOsuParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOsuParam(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method itself does not check that buffer holds a RftsBaseLineDesc. The result type is
  /// fixed by which attach_ method the caller picks, so that choice must match the message being
  /// read.
  /// </summary>
  public static RftsBaseLineDesc attach_RftsBaseLineDesc(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsBaseLineDesc(ByteBuffer.getCPtr(buffer));
    RftsBaseLineDesc ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseLineDesc(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsBaseCableLine attach_RftsBaseCableLine(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsBaseCableLine(ByteBuffer.getCPtr(buffer));
    RftsBaseCableLine ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseCableLine(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null and an exception are separate outcomes. Null means a zero pointer came back with no error
  /// recorded. An exception means an error was recorded, whatever pointer came back.
  /// </summary>
  public static RftsViewCableList attach_RftsViewCableList(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewCableList(ByteBuffer.getCPtr(buffer));
    RftsViewCableList ret = (cPtr == IntPtr.Zero) ? null : new RftsViewCableList(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewControlDataClear attach_RftsViewControlDataClear(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewControlDataClear(ByteBuffer.getCPtr(buffer));
    RftsViewControlDataClear ret = (cPtr == IntPtr.Zero) ? null : new RftsViewControlDataClear(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate calls on the same buffer return separate proxy objects. Because none of them owns the
  /// native memory, disposing one leaves the native struct in place for the others.
  /// </summary>
  public static RftsViewScanStart attach_RftsViewScanStart(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewScanStart(ByteBuffer.getCPtr(buffer));
    RftsViewScanStart ret = (cPtr == IntPtr.Zero) ? null : new RftsViewScanStart(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewSelectedScan attach_RftsViewSelectedScan(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewSelectedScan(ByteBuffer.getCPtr(buffer));
    RftsViewSelectedScan ret = (cPtr == IntPtr.Zero) ? null : new RftsViewSelectedScan(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewSorData attach_RftsViewSorData(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewSorData(ByteBuffer.getCPtr(buffer));
    RftsViewSorData ret = (cPtr == IntPtr.Zero) ? null : new RftsViewSorData(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The spelling Waitting matches both the proxy class and the native entry point. Renaming the
  /// method alone would break its callers without changing the binding.
  /// </summary>
  public static RftsViewScanWaitting attach_RftsViewScanWaitting(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewScanWaitting(ByteBuffer.getCPtr(buffer));
    RftsViewScanWaitting ret = (cPtr == IntPtr.Zero) ? null : new RftsViewScanWaitting(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewOtdrStateInfo attach_RftsViewOtdrStateInfo(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewOtdrStateInfo(ByteBuffer.getCPtr(buffer));
    RftsViewOtdrStateInfo ret = (cPtr == IntPtr.Zero) ? null : new RftsViewOtdrStateInfo(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewReqLoadSorDB attach_RftsViewReqLoadSorDB(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewReqLoadSorDB(ByteBuffer.getCPtr(buffer));
    RftsViewReqLoadSorDB ret = (cPtr == IntPtr.Zero) ? null : new RftsViewReqLoadSorDB(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewSelectedCableManualScan attach_RftsViewSelectedCableManualScan(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewSelectedCableManualScan(ByteBuffer.getCPtr(buffer));
    RftsViewSelectedCableManualScan ret = (cPtr == IntPtr.Zero) ? null : new RftsViewSelectedCableManualScan(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsViewScanStopNotify attach_RftsViewScanStopNotify(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsViewScanStopNotify(ByteBuffer.getCPtr(buffer));
    RftsViewScanStopNotify ret = (cPtr == IntPtr.Zero) ? null : new RftsViewScanStopNotify(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on, the Rfts methods work on OTDR-named types with the same pattern. A change to the
  /// null mapping or the exception check should be made in every method so that they all behave
  /// alike.
  /// </summary>
  public static RftsOtdrStatus attach_RftsOtdrStatus(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrStatus(ByteBuffer.getCPtr(buffer));
    RftsOtdrStatus ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrStatus(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RftsOtdrScanResult and RftsOtdrScanResultExtra have separate methods. Each call yields one
  /// proxy of its own type, so a caller needing both makes two calls.
  /// </summary>
  public static RftsOtdrScanResult attach_RftsOtdrScanResult(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrScanResult(ByteBuffer.getCPtr(buffer));
    RftsOtdrScanResult ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrScanResult(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsOtdrScanResultExtra attach_RftsOtdrScanResultExtra(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrScanResultExtra(ByteBuffer.getCPtr(buffer));
    RftsOtdrScanResultExtra ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrScanResultExtra(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsOtdrRemainTime attach_RftsOtdrRemainTime(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrRemainTime(ByteBuffer.getCPtr(buffer));
    RftsOtdrRemainTime ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrRemainTime(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsOtdrChannelEntry attach_RftsOtdrChannelEntry(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrChannelEntry(ByteBuffer.getCPtr(buffer));
    RftsOtdrChannelEntry ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrChannelEntry(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsOtdrSlotEntry attach_RftsOtdrSlotEntry(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrSlotEntry(ByteBuffer.getCPtr(buffer));
    RftsOtdrSlotEntry ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrSlotEntry(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The realtime distance and reference-save methods follow the same order: native call, null
  /// mapping, then the pending check.
  /// </summary>
  public static RftsOtdrRealTimeDistance attach_RftsOtdrRealTimeDistance(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrRealTimeDistance(ByteBuffer.getCPtr(buffer));
    RftsOtdrRealTimeDistance ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrRealTimeDistance(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsOtdrRealTimeReferenceSave attach_RftsOtdrRealTimeReferenceSave(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrRealTimeReferenceSave(ByteBuffer.getCPtr(buffer));
    RftsOtdrRealTimeReferenceSave ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrRealTimeReferenceSave(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RftsOptiMove attach_RftsOptiMove(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOptiMove(ByteBuffer.getCPtr(buffer));
    RftsOptiMove ret = (cPtr == IntPtr.Zero) ? null : new RftsOptiMove(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method begins the run of Nmsm-prefixed types after NmsmHeader. Like the others, it takes
  /// only the buffer as input.
  /// </summary>
  public static NmsmPing attach_NmsmPing(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmPing(ByteBuffer.getCPtr(buffer));
    NmsmPing ret = (cPtr == IntPtr.Zero) ? null : new NmsmPing(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmCableLine attach_NmsmCmCableLine(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmCableLine(ByteBuffer.getCPtr(buffer));
    NmsmCmCableLine ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmCableLine(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plural names such as NmsmCmCables still yield a single proxy object. Any per-element access
  /// belongs to that proxy class, not to this method.
  /// </summary>
  public static NmsmCmCables attach_NmsmCmCables(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmCables(ByteBuffer.getCPtr(buffer));
    NmsmCmCables ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmCables(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGeneral attach_NmsmCmGeneral(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGeneral(ByteBuffer.getCPtr(buffer));
    NmsmCmGeneral ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGeneral(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The NmsmCmGui types sit alongside non-Gui types of similar name, such as NmsmCmGuiCables and
  /// NmsmCmCables. Each has its own method and proxy class, so the results are not interchangeable.
  /// </summary>
  public static NmsmCmGuiCables attach_NmsmCmGuiCables(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiCables(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiCables ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiCables(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiLines attach_NmsmCmGuiLines(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiLines(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiLines ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiLines(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiNodes attach_NmsmCmGuiNodes(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiNodes(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiNodes ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiNodes(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiRfts attach_NmsmCmGuiRfts(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiRfts(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiRfts(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiRftsGroup attach_NmsmCmGuiRftsGroup(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiRftsGroup(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiRftsGroup ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiRftsGroup(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NmsmCmGuiRftsGroupRfts and NmsmCmRftsGroupRfts, further down, are distinct types with distinct
  /// entry points, even though their names differ only by Gui.
  /// </summary>
  public static NmsmCmGuiRftsGroupRfts attach_NmsmCmGuiRftsGroupRfts(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiRftsGroupRfts(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiRftsGroupRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiRftsGroupRfts(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiOfd attach_NmsmCmGuiOfd(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiOfd(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiOfd ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiOfd(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiOsu attach_NmsmCmGuiOsu(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiOsu(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiOsu ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiOsu(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmLines attach_NmsmCmLines(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmLines(ByteBuffer.getCPtr(buffer));
    NmsmCmLines ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmLines(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmNode attach_NmsmCmNode(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmNode(ByteBuffer.getCPtr(buffer));
    NmsmCmNode ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNode(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmNodes attach_NmsmCmNodes(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmNodes(ByteBuffer.getCPtr(buffer));
    NmsmCmNodes ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNodes(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmOfd attach_NmsmCmOfd(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmOfd(ByteBuffer.getCPtr(buffer));
    NmsmCmOfd ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOfd(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmOpticalCable attach_NmsmCmOpticalCable(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmOpticalCable(ByteBuffer.getCPtr(buffer));
    NmsmCmOpticalCable ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOpticalCable(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmOsu attach_NmsmCmOsu(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmOsu(ByteBuffer.getCPtr(buffer));
    NmsmCmOsu ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOsu(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The buffer argument is passed straight to getCPtr with no null test. A null buffer is
  /// therefore handled by ByteBuffer.getCPtr and the native entry point, not by this method.
  /// </summary>
  public static NmsmCmRequest attach_NmsmCmRequest(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmRequest(ByteBuffer.getCPtr(buffer));
    NmsmCmRequest ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRequest(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmRfts attach_NmsmCmRfts(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmRfts(ByteBuffer.getCPtr(buffer));
    NmsmCmRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRfts(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmRftsGroup attach_NmsmCmRftsGroup(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmRftsGroup(ByteBuffer.getCPtr(buffer));
    NmsmCmRftsGroup ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRftsGroup(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmRftsGroupRfts attach_NmsmCmRftsGroupRfts(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmRftsGroupRfts(ByteBuffer.getCPtr(buffer));
    NmsmCmRftsGroupRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRftsGroupRfts(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the ownership flag is false, disposing an NmsmCmSession proxy does not free the native
  /// struct. A using block does not release native memory here.
  /// </summary>
  public static NmsmCmSession attach_NmsmCmSession(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmSession(ByteBuffer.getCPtr(buffer));
    NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The node list methods come after the session method rather than beside the other node methods.
  /// Order in this class has no effect, since every method is an independent static.
  /// </summary>
  public static NmsmCmGuiNodeLists attach_NmsmCmGuiNodeLists(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiNodeLists(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiNodeLists ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiNodeLists(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmNodeList attach_NmsmCmNodeList(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmNodeList(ByteBuffer.getCPtr(buffer));
    NmsmCmNodeList ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmNodeList(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmOpticalCablePoint attach_NmsmCmOpticalCablePoint(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmOpticalCablePoint(ByteBuffer.getCPtr(buffer));
    NmsmCmOpticalCablePoint ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOpticalCablePoint(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NmsmCmGuiSchedule and NmsmCmSchedule are read through separate methods. Pick the one whose
  /// type matches the contents of the buffer.
  /// </summary>
  public static NmsmCmGuiSchedule attach_NmsmCmGuiSchedule(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiSchedule(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiSchedule ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiSchedule(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmSchedule attach_NmsmCmSchedule(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmSchedule(ByteBuffer.getCPtr(buffer));
    NmsmCmSchedule ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSchedule(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NmsmCmGuiOtdr attach_NmsmCmGuiOtdr(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmGuiOtdr(ByteBuffer.getCPtr(buffer));
    NmsmCmGuiOtdr ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmGuiOtdr(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// attach_NmsmCmOtdr has the same shape as the methods above it: native call, null for a zero
  /// pointer, rethrow of a recorded error, then return.
  /// </summary>
  public static NmsmCmOtdr attach_NmsmCmOtdr(ByteBuffer buffer) {
    IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmCmOtdr(ByteBuffer.getCPtr(buffer));
    NmsmCmOtdr ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmOtdr(cPtr, false);
    if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
