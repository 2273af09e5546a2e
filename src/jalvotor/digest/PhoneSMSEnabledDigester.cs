using System;
using System.Security.Cryptography;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class PhoneSMSEnabledDigester
    {
        private string className = typeof(PhoneSMSEnabledDigester).Name;
        private static readonly PhoneSMSEnabledDigester instance = new PhoneSMSEnabledDigester();
        private static readonly object forSynchronize = new object();

        private PhoneSMSEnabledDigester()
        {
        }

        public static PhoneSMSEnabledDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.PHONE_ENABLED_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        DeviceManager.Instance.SetEnabledToReceivePhoneAndSMS(deviceId, true);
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
