/// <summary>
/// Forwards to ui_compPINVOKE: hands over an IService handle, a Callback's native pointer, and a
/// byte buffer with a service name, rethrowing native exceptions only for Notify.
/// </summary>
public class ui_comp {
  public static int SetService(IService service_ptr) {
    int ret = ui_compPINVOKE.SetService(IService.getCPtr(service_ptr));
    return ret;
  }

  public static void regist_do_callback(Callback callback) {
    ui_compPINVOKE.regist_do_callback(Callback.getCPtr(callback));
  }

  public static int Notify(ByteBuffer arg0, string svc_name) {
    int ret = ui_compPINVOKE.Notify(ByteBuffer.getCPtr(arg0), svc_name);
    if (ui_compPINVOKE.SWIGPendingException.Pending) throw ui_compPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
