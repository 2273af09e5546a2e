/*
 * Singleton that owns every active FileSender, keyed by a generated file id, plus a counter that
 * lets at most MAX_SENDERS senders (here 1) go past the queue at a time. Send creates the senders,
 * and incoming accept, reject, alive and cancel events are routed to the matching sender by id.
 * FileSender.Finished calls Remove, which drops the entry and releases a slot. All of this state
 * is guarded by one lock object.
 */
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Collections.Generic;
using System.Text;

namespace net.jalvotor.file
{
    public class FileSenderManager
    {
        private static readonly FileSenderManager instance = new FileSenderManager();

        /// <summary>
        /// Number of queue slots; with 1, other senders keep calling AddInQueue until the active
        /// one finishes.
        /// </summary>
        private readonly int MAX_SENDERS = 1;

        /// <summary>
        /// Number of claimed slots, kept between 0 and MAX_SENDERS.
        /// </summary>
        private int currentSenders = 0;

        private readonly string className = typeof(FileSenderManager).Name;

        private object synchronizeSenders = new object();
        private Dictionary<string, FileSender> senders = new Dictionary<string, FileSender>();

        private FileSenderManager()
        {
        }

        public static FileSenderManager Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Creates one FileSender per device, each with its own file id but the same message id;
        /// isMultiSend is true only for two or more devices. The constructors run under the lock,
        /// which is re-entrant in C#, so a constructor that finishes at once can call Remove on the
        /// same thread without deadlock. Each queue thread blocks in AddInQueue until this loop
        /// releases the lock.
        /// </summary>
        public void Send(string file, IList<string> devices)
        {
            lock (this.synchronizeSenders)
            {
                string messageId = Utils.GetMessageId();
                bool isMultiSend = (devices.Count > 1) ? true : false;
                for (int i = 0; i < devices.Count; i++)
                {
                    string fileId = Utils.GetUniqueFileId();
                    FileSender sender = new FileSender(fileId, file, devices[i], messageId, isMultiSend); ;
                    this.senders.Add(fileId, sender);
                }
            }
        }

        #region QUEUE

        /// <summary>
        /// Claims a slot if one is free and reports whether it did. The check and the increment
        /// happen under the lock, so two senders cannot both take the last slot.
        /// </summary>
        public bool AddInQueue()
        {
            bool ret = false;
            lock (this.synchronizeSenders)
            {
                if (this.currentSenders < MAX_SENDERS)
                {
                    this.currentSenders++;
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Releases a slot, clamped at zero, so calls from senders that never held a slot, or
        /// repeated Finished calls, cannot drive the count negative.
        /// </summary>
        private void RemoveFromQueue()
        {
            lock (this.synchronizeSenders)
            {
                this.currentSenders--;
                if (this.currentSenders < 0)
                {
                    this.currentSenders = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// An unknown id is ignored here and in Rejected, Cancel and ReceiverAlive, for example
        /// when the sender has already been removed.
        /// </summary>
        public void Accepted(MyFile myFile)
        {
            lock (this.synchronizeSenders)
            {
                FileSender sender;
                if (this.senders.TryGetValue(myFile.FileId, out sender))
                {
                    sender.Send();
                }
            }
        }

        public void Rejected(MyFile myFile)
        {
            lock (this.synchronizeSenders)
            {
                FileSender sender;
                if (this.senders.TryGetValue(myFile.FileId, out sender))
                {
                    sender.CancelledByReceiver();
                }
            }
        }

        /// <summary>
        /// Only this handler catches and logs exceptions thrown by the sender.
        /// </summary>
        public void Cancel(string fileId)
        {
            lock (this.synchronizeSenders)
            {
                try
                {
                    FileSender sender;
                    if (this.senders.TryGetValue(fileId, out sender))
                    {
                        sender.CancelledBySender();
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "Cancel", e);
                }
            }
        }

        public void ReceiverAlive(MyFile myFile)
        {
            lock (this.synchronizeSenders)
            {
                FileSender sender;
                if (this.senders.TryGetValue(myFile.FileId, out sender))
                {
                    sender.ReceiverAlive();
                }
            }
        }

        /// <summary>
        /// Called from FileSender.Finished; removing an id that is not present does nothing to the
        /// dictionary but still releases a slot.
        /// </summary>
        public void Remove(string fileId)
        {
            lock (this.synchronizeSenders)
            {
                this.RemoveFromQueue();
                senders.Remove(fileId);
            }
        }
        /// <summary>
        /// Formats the keys as {"a", "b"}: each key is quoted and followed by ", ", and the final
        /// two characters are cut. With no keys the builder holds only "{", so nothing is cut and
        /// the result is "{}".
        /// </summary>
        private string Collection2String(Dictionary<string, FileSender>.KeyCollection collection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            IEnumerator<Object> enumerator = (IEnumerator<Object>)collection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Object o = enumerator.Current;
                sb.Append("\"");
                sb.Append(o.ToString());
                sb.Append("\"");
                sb.Append(", ");
            }
            string ret = sb.ToString();
            if(ret.Length - 2 > 0)
            {
                ret = ret.Substring(0, ret.Length - 2);
            }
            ret = ret + "}";
            return ret;
        }
    }
}
