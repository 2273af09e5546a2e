using System;
using System.Net;
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class MessageReplyDigester
    {
        private string className = typeof(MessageReplyDigester).Name;
        private static readonly MessageReplyDigester instance = new MessageReplyDigester();
        private static readonly object forSynchronize = new object();

        private MessageReplyDigester()
        {
        }

        public static MessageReplyDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.MESSAGE_REPLY_END))
                    {
                        MyMessage mess = new MyMessage();
                        mess.Id = TextUtils.GetSubstring(message, Constants.ID_START, Constants.ID_END);
                        mess.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        mess.DeviceName = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.DEVICE_NAME_START, Constants.DEVICE_NAME_END));
                        mess.ReceivedTime = DateTime.Now;
                        String time = TextUtils.GetSubstring(message, Constants.TIME_START, Constants.TIME_END);
                        try
                        {
                            long javaTime = Int64.Parse(time);
                            mess.Time = DateUtils.GetFromJavaTime(javaTime);
                        }
                        catch (Exception)
                        {
                            //ignored
                            mess.Time = DateTime.Now;
                        }
                        MessageManager.Instance.Reply(mess);
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "Digest", e);
                }
            }
        }
    }
}
