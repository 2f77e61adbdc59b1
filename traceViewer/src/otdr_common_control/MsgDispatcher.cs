/*
 * Routes received messages by command and lets a sender block until a matching reply arrives.
 * MsgDispatcher is a single, lazily built table from command to handler delegate: handlers fill it
 * through Add, and the receive side calls Invoke. SyncMsgMap keeps one SyncEntry per outstanding
 * uuid. Ready creates the entry, GetData waits on it and then removes it, and SetData wakes the
 * entry named by the reply header's uuid. A SyncEntry ends its wait after 3000 ms with an empty
 * buffer.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using otdr_common_control.Msg;
using Timer = System.Timers.Timer;

namespace otdr_common_control
{
    public sealed class MsgDispatcher
    {
        private Dictionary<int, Delegate> dict_;

        private MsgDispatcher()
        {
            dict_ = new Dictionary<int, Delegate>();
        }

        private class Nested
        {
            internal static readonly MsgDispatcher instance = new MsgDispatcher();
            // 명시적 static 생성자 지정으로 beforefieldinit를 방지함.
            static Nested(){}            
        }

        public static MsgDispatcher dict
        {
            get { return Nested.instance; }
        }

        /// <summary>
        /// A duplicate key makes Dictionary.Add throw; the error is only printed, so the first
        /// handler registered for a command stays.
        /// </summary>
        public void Add(int key, Delegate func)
        {
            try
            {
                dict_.Add(key, func);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// DynamicInvoke passes val as the single argument and returns the handler's result boxed,
        /// e.g. the int from handle_recv. An unknown key or an exception from the handler is
        /// printed and gives null.
        /// </summary>
        public object Invoke(int key, object val)
        {
            try
            {
                return dict_[key].DynamicInvoke(val);
            }
            catch (Exception e)
            {
                Console.WriteLine("Unknown Key:" + key.ToString("X4") + ", " + e.Message);
            }
            return null;
        }
    }

    /// <summary>
    /// One-shot meeting point between a waiting thread and its reply.
    /// </summary>
    class SyncEntry
    {
        private AutoResetEvent ev_;
        private ByteBuffer data_;
        private Timer timer_;

        public SyncEntry()
        {
            ev_ = new AutoResetEvent(false);
            timer_ = new Timer(3000);
        }

        /// <summary>
        /// The timer starts only here, so the 3000 ms count from the start of the wait. If SetData
        /// already ran, the AutoResetEvent is still signalled and the wait returns at once with
        /// that data.
        /// </summary>
        public ByteBuffer GetData()
        {
            timer_.Elapsed += new ElapsedEventHandler(timer__Elapsed);
            timer_.Enabled = true;

            WaitHandle.WaitAny(new WaitHandle[] { ev_ });
            timer_.Dispose();

            return data_;
        }

        void timer__Elapsed(object sender, ElapsedEventArgs e)
        {
            // On timeout the result is an empty buffer, which callers read as failure.
            data_ = new ByteBuffer();
            ev_.Set();
        }

        public void SetData(ByteBuffer data)
        {
            data_ = data;
            ev_.Set();
        }
    }

    class SyncMsgMap
    {
        private Dictionary<string, SyncEntry> cond_ = new Dictionary<string, SyncEntry>();
        private object lockObject = new object();

        public void Ready(string uuid)
        {
            lock (lockObject)
            {
                // Dictionary.Add throws if this uuid is already waiting.
                cond_.Add(uuid, new SyncEntry());
            }
        }

        /// <summary>
        /// A missing uuid returns an empty buffer, the same result as a timeout.
        /// </summary>
        public ByteBuffer GetData(string uuid)
        {
            try
            {
                SyncEntry entry;
                // The lock covers only the lookup. The wait runs outside it, so SetData can take
                // the lock and deliver the reply.
                lock (lockObject) entry = cond_[uuid];
                return entry.GetData();
            }
            catch (Exception)
            {
                return new ByteBuffer();
            }
            // Removed by the waiter, not by SetData, so a reply that comes before GetData still finds its
            // entry; a late duplicate reply is rejected and SetData returns false.
            finally
            {
                lock (lockObject) cond_.Remove(uuid);
            }
        }

        public bool SetData(ByteBuffer data)
        {
            lock (lockObject)
            {
                // The uuid is read from the reply's own header, so a reply needs no other routing.
                otdrc.NmsmHeader header = otdrc.otdrc_struct_module.attach_NmsmHeader(data);
                if (cond_.ContainsKey(header.uuid))
                {
                    // The entry gets its own ByteBuffer filled from the reply's bytes, not the
                    // caller's buffer.
                    var tmp = new ByteBuffer();
                    tmp.put_buffer(data.get(), data.size());
                    cond_[header.uuid].SetData(tmp);
                    return true;
                }
            }
            return false;
        }

    }

}
