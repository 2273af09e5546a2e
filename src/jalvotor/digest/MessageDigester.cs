using System;
using System.Net;
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class MessageDigester
    {
        private string className = typeof(MessageDigester).Name;

        private static readonly MessageDigester instance = new MessageDigester();
        private static readonly object forSynchronize = new object();

        private MessageDigester()
        {
        }

        public static MessageDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.MESSAGE_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        MyMessage mess = new MyMessage();
                        mess.Id = TextUtils.GetSubstring(message, Constants.ID_START, Constants.ID_END);
                        mess.Text = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.TEXT_START, Constants.TEXT_END));
                        mess.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        mess.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                        mess.ReceivedTime = DateTime.Now;
                        mess.Type = Constants.MessageTypes_OTHER;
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
                        MessageManager.Instance.Add(mess, remoteIp);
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
