using System;
using System.Security.Cryptography;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class PhoneSMSDisabledDigester
    {
        private string className = typeof(PhoneSMSDisabledDigester).Name;
        private static readonly PhoneSMSDisabledDigester instance = new PhoneSMSDisabledDigester();
        private static readonly object forSynchronize = new object();

        private PhoneSMSDisabledDigester()
        {
        }

        public static PhoneSMSDisabledDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.PHONE_DISABLED_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        DeviceManager.Instance.SetEnabledToReceivePhoneAndSMS(deviceId, false);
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
