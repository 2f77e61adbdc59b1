/*
 * Fills a real-time reference save struct with the command code, cable line id, reference distance
 * and threshold, then puts its raw bytes into a ByteBuffer and notifies the relay service without
 * waiting for a reply.
 */
using otdrc;

namespace otdr_common_control.Msg
{
public class SaveRealTimeReference : MsgBase {
  static int request_cmd_ = (int)OTDR_CMD.CMD_OTDR_REALTIME_REFERENCE_SAVE;

  private SaveRealTimeReference() {}

  public static void Request(int cablelineid,int distance_ref,int threshold) {
    // 构造消息
    RftsOtdrRealTimeReferenceSave s = new RftsOtdrRealTimeReferenceSave();
    s.header.cmd = request_cmd_;
    s.cablelineid = cablelineid;
    s.distance_ref = distance_ref;
    s.distance_threshold = threshold;
                            
    // 向server发送请求
    ByteBuffer b = new ByteBuffer();
    b.put_buffer(s.get(),s.size());
    otdrc_comp.Notify(b,"relay_compservice");
  }


}
}
