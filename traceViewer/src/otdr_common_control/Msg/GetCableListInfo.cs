/*
 * Sends the cable list info request and matches its reply. The constructor registers handle_recv
 * under the response command in MsgDispatcher. Request sends without waiting. SyncRequest tags the
 * header with a fresh uuid, registers it in the static syncMap_ shared by all instances, and
 * blocks until the reply for that uuid arrives or the wait times out.
 */
using otdrc;
using System;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace otdr_common_control.Msg
{
    public class GetCableListInfo : MsgBase
    {
        static private int request_cmd_ = (int)VIEW_CMD.CMD_REQ_CABLE_LIST_INFO;
        static private int response_cmd_ = (int)VIEW_CMD.CMD_RES_CABLE_LIST_INFO;
        static SyncMsgMap syncMap_ = new SyncMsgMap();

        GetCableListInfo()
        {
            MsgDispatcher.dict.Add(response_cmd_, new Func<ByteBuffer, int>(handle_recv));
        }

        public int handle_recv(ByteBuffer data)
        {
            Console.WriteLine("handle_recv : GetCableListInfo");
            // 0 when a SyncRequest is waiting for the reply's uuid, -1 otherwise.
            return syncMap_.SetData(data) ? 0 : -1;
        }

        private static void async_request(int rfts_id, string uuid = null)
        {
            var header = new NmsmHeader();
            header.cmd = request_cmd_;
            header.len = header.length();
            header.rfts_id = rfts_id;
            if (uuid != null) header.uuid = uuid;

            var data = new ByteBuffer();
            data.put_buffer(header.get(), header.size());

            otdrc_comp.Notify(data, "relay_compservice");
        }

        public static void Request(int rfts_id)
        {
            async_request(rfts_id, null);
        }

        public static ByteBuffer SyncRequest(int rfts_id )
        {
            // With dashes stripped the uuid is 32 hex digits. Ready must run before the send, so a
            // reply that arrives early still finds its entry.
            var uuid = System.Guid.NewGuid().ToString();
            uuid = uuid.Replace("-", "");
            syncMap_.Ready(uuid);
            async_request(rfts_id, uuid);

            var data = syncMap_.GetData(uuid);
            // A timeout yields an empty buffer; it is logged but returned like any other result,
            // so callers must check empty().
            if (data.empty())
            {
                Uframe.LOG(LogLevel.INFO, "cmd:" + request_cmd_.ToString("X5") + " CMD_REQ_CABLE_LIST_INFO Timeout");
                return data;
            }
            else
            {
                return data;
            }
        }
    }
}
