/*
 * Sends a line node list request for a cable line to the relay service, then either returns at
 * once or waits for the matching reply. async_request fills an NmsmCmGeneral with the command,
 * rfts id, cable line id and an optional uuid, copies it into a ByteBuffer and sends it through
 * otdrc_comp.Notify. SyncRequest tags the request with a fresh uuid in the shared syncMap_.
 * handle_recv is registered in MsgDispatcher.dict under the same command value and hands each
 * reply to that map.
 */
using otdrc;
using System;

namespace otdr_common_control.Msg
{
    public class GetLineNodeList : MsgBase
    {
        private static int request_cmd_ = (int)NMSM_COMP_COMMAND.NMSM_LINE_NODE_LIST;
        /// <summary>
        /// Request and response share one command code, so replies are dispatched under the
        /// request's own value.
        /// </summary>
        private static int response_cmd_ = request_cmd_;
        private static SyncMsgMap syncMap_ = new SyncMsgMap();
        private GetLineNodeList()
        {
            MsgDispatcher.dict.Add(response_cmd_, handle_recv);
        }

        public int handle_recv(ByteBuffer data)
        {
            Console.WriteLine("handle_recv : GetLineNodeList");

            // Returns 0 when the map accepts the reply and -1 when it does not.
            if (syncMap_.SetData(data) == true)
            {
                return 0;
            }

            return -1;
        }

        private static void async_request(int cableid = 0, int rfts_id = 0, string uuid = null)
        {
            NmsmCmGeneral s = new NmsmCmGeneral();

            s.header.rfts_id = rfts_id;
            s.header.cmd = request_cmd_;
            if (uuid != null)
            {
                s.header.uuid = uuid;
            }
            s.header.service_name = "otdrc_service";
            s.session.req.cablelineid = cableid;

            ByteBuffer buffer = new ByteBuffer();

            buffer.put_buffer(s.get(), s.size());

            otdrc_comp.Notify(buffer, "relay_compservice");
        }

        public static void Request(int cableid = 0, int rfts_id = 0)
        {
            async_request(cableid, rfts_id);
        }

        public static ByteBuffer SyncRequest(int cableid = 0, int rfts_id = 0)
        {
            string uuid = Guid.NewGuid().ToString();

            // The hyphens are stripped, which leaves the 32 hex digits of the GUID.
            uuid = uuid.Replace("-", "");

            // The uuid is registered before sending, so a reply has an entry to be matched
            // against.
            syncMap_.Ready(uuid);

            async_request(cableid, rfts_id, uuid);

            ByteBuffer ret = syncMap_.GetData(uuid);
            // An empty buffer counts as a timeout: it is logged with the command in five-digit hex
            // and still returned.
            if (ret.empty() == true)
            {
                Uframe.LOG(LogLevel.WARNING, "cmd:" + request_cmd_.ToString("X5") + "(GetLineNodeList) Timeout");
                return ret;
            }

            return ret;
        }
    }
}
