using System;

namespace otdrc
{
  /// <summary>
  /// Static entry points that view a ByteBuffer's native memory as one typed message record. Every
  /// method follows the same order: native call, null check, pending-exception check, return.
  /// </summary>
  public class otdrc_struct_module
  {
    /// <summary>
    /// Returns null when the native side yields a null pointer, so callers must check the result
    /// before reading fields.
    /// </summary>
    public static NmsmHeader attach_NmsmHeader(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_NmsmHeader(ByteBuffer.getCPtr(buffer));
      // The false flag means the wrapper does not own the native memory and will not free it; the
      // record stays valid only while the ByteBuffer and its native storage are alive.
      NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
      // The native call cannot throw across the boundary, so any error it raised is parked and
      // rethrown here. This check must come after the call and before returning, or the error
      // would surface on some later unrelated call.
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Views the buffer as OTDR test settings. Null and ownership rules match attach_NmsmHeader.
    /// </summary>
    public static RftsBaseOtdrParam attach_RftsBaseOtdrParam(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsBaseOtdrParam(ByteBuffer.getCPtr(buffer));
      RftsBaseOtdrParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOtdrParam(cPtr, false);
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static RftsBaseOsuParam attach_RftsBaseOsuParam(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsBaseOsuParam(ByteBuffer.getCPtr(buffer));
      RftsBaseOsuParam ret = (cPtr == IntPtr.Zero) ? null : new RftsBaseOsuParam(cPtr, false);
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Views the buffer as a line description. Null and ownership rules match attach_NmsmHeader.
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
    /// Views the buffer as a scan request. The returned record reads and writes the buffer's memory
    /// in place rather than a separate copy.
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

    public static RftsOtdrStatus attach_RftsOtdrStatus(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrStatus(ByteBuffer.getCPtr(buffer));
      RftsOtdrStatus ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrStatus(cPtr, false);
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static RftsOtdrScanResult attach_RftsOtdrScanResult(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrScanResult(ByteBuffer.getCPtr(buffer));
      // The wrapper borrows the buffer's memory, so keep the buffer referenced for as long as this
      // result is read; letting it be collected first leaves the record pointing at freed memory.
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

    /// <summary>
    /// Views the buffer as the remaining scan time. Null and ownership rules match
    /// attach_NmsmHeader.
    /// </summary>
    public static RftsOtdrRemainTime attach_RftsOtdrRemainTime(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOtdrRemainTime(ByteBuffer.getCPtr(buffer));
      RftsOtdrRemainTime ret = (cPtr == IntPtr.Zero) ? null : new RftsOtdrRemainTime(cPtr, false);
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Views the buffer as an optical switch move. Null and ownership rules match
    /// attach_NmsmHeader.
    /// </summary>
    public static RftsOptiMove attach_RftsOptiMove(ByteBuffer buffer) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.attach_RftsOptiMove(ByteBuffer.getCPtr(buffer));
      RftsOptiMove ret = (cPtr == IntPtr.Zero) ? null : new RftsOptiMove(cPtr, false);
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
