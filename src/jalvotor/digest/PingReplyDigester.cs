using System;
using System.Net;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class PingReplyDigester
    {
        private string className = typeof(PingReplyDigester).Name;
        private static readonly PingReplyDigester instance = new PingReplyDigester();
        private static readonly object forSynchronize = new object();

        private PingReplyDigester()
        {
        }

        public static PingReplyDigester Instance
        {
            get { return instance; }
        }

        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.PING_REPLY_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        Keys aesNetKeys = null;
                        try
                        {
                            aesNetKeys = MyDeviceManager.Instance.Get().Keys[deviceId];
                        }
                        catch (Exception)
                        {
                            //ignored
                        }
                        if (aesNetKeys != null && aesNetKeys.MyKey != null && aesNetKeys.ReceiverKey != null)
                        {
                            Device device = new Device()
                            {
                                Id = deviceId,
                                Name = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.DEVICE_NAME_START, Constants.DEVICE_NAME_END)),
                                Ip = remoteIp
                            };
                            DeviceManager.Instance.AddOnline(device);
                        }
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
