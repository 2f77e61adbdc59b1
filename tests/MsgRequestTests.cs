/*
 * Exercises synchronous requests whose replies are matched to their requests by the uuid in the
 * header. The constructor binds the otdrc component to a test service with the program's callback,
 * and the ui component to relay_compservice with Relay. A request made by SyncRequest therefore
 * reaches Relay, and Relay's reply comes back through ui_comp.Notify to the otdrc side. Dispose
 * puts ui_comp back on ui_service for the other tests. Relay's two switches let a test drop the
 * reply or send it before the requester starts waiting.
 */
using System;
using otdr_common_control;
using otdr_common_control.Msg;
using otdrc;
using Xunit;

public class MsgRequestTests : IDisposable
{
    // Plays the relay service in this process: answers each request, a moment later as a server would, first with
    // another request's uuid, then with its own.
    class Relay : Callback
    {
        /// <summary>
        /// With Answer false every request goes unanswered, so SyncRequest runs into its timeout.
        /// With AtOnce the reply is sent on the calling thread before Do returns.
        /// </summary>
        public bool Answer = true, AtOnce;

        public override void Do(int cmd, ByteBuffer data, ucsString svc_name)
        {
            string uuid = otdrc_struct_module.attach_NmsmHeader(data).uuid;
            if (!Answer) return;
            if (AtOnce)
            {
                Reply(uuid, 3);
                return;
            }
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                System.Threading.Thread.Sleep(200);
                // Replaces the uuid's first seven characters, so this reply matches no waiting
                // request and must be passed over. For example, uuid "0123456789" becomes
                // "another789".
                Reply("another" + uuid.Substring(7), 1);
                Reply(uuid, 3);
            });
        }

        static void Reply(string uuid, int cnt)
        {
            var list = new RftsViewCableList();
            list.header.cmd = 5131;
            list.header.uuid = uuid;
            list.cnt = cnt;
            var data = new ByteBuffer();
            data.put_buffer(list.get(), list.size());
            ui_comp.Notify(data, "test_msg_otdrc_service");
        }
    }

    readonly Relay relay = new Relay();
    readonly OTDRCcompCallback otdrc_callback = new OTDRCcompCallback();

    public MsgRequestTests()
    {
        new Importer().Run();
        otdrc_comp.SetService(Uframe.GetService("test_msg_otdrc_service"));
        otdrc_comp.regist_do_callback(otdrc_callback);
        ui_comp.SetService(Uframe.GetService("relay_compservice"));
        ui_comp.regist_do_callback(relay);
    }

    public void Dispose()
    {
        ui_comp.regist_do_callback(null);
        ui_comp.SetService(Uframe.GetService("ui_service"));
    }

    [Fact]
    public void SyncRequestGetsTheReplyWithItsOwnUuid()
    {
        ByteBuffer reply = GetCableListInfo.SyncRequest(1);

        Assert.Equal(3, otdrc_struct_module.attach_RftsViewCableList(reply).cnt);
    }

    [Fact]
    public void ReplyBeforeTheRequesterWaitsIsKept()
    {
        relay.AtOnce = true;

        Assert.Equal(3, otdrc_struct_module.attach_RftsViewCableList(GetCableListInfo.SyncRequest(1)).cnt);
    }

    [Fact]
    public void ReplyWithUnknownUuidIsRefused()
    {
        var header = new NmsmHeader { cmd = 5131, uuid = "nobody-waits-for-this" };
        var data = new ByteBuffer();
        data.put_buffer(header.get(), header.size());

        Assert.Equal(-1, MsgDispatcher.dict.Invoke(5131, data));
    }

    [Fact]
    public void SyncRequestWithoutReplyTimesOutEmpty()
    {
        relay.Answer = false;

        Assert.True(GetLineNodeList.SyncRequest(1, 1).empty());
    }
}
