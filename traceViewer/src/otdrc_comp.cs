/// <summary>
/// Static entry points into the native component: SetService registers a service and
/// regist_do_callback a callback. Notify sends a ByteBuffer to a named service, returns the native
/// status and rethrows any pending native error.
/// </summary>
public class otdrc_comp {
  public static int SetService(IService service_ptr) {
    int ret = otdrc_compPINVOKE.SetService(IService.getCPtr(service_ptr));
    return ret;
  }

  public static void regist_do_callback(Callback callback) {
    otdrc_compPINVOKE.regist_do_callback(Callback.getCPtr(callback));
  }

  public static int Notify(ByteBuffer arg0, string svc_name) {
    int ret = otdrc_compPINVOKE.Notify(ByteBuffer.getCPtr(arg0), svc_name);
    if (otdrc_compPINVOKE.SWIGPendingException.Pending) throw otdrc_compPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
