using System;
using System.Net;
using System.Security.Cryptography;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class PingDigester
    {
        private string className = typeof(PingDigester).Name;

        private static readonly PingDigester instance = new PingDigester();
        private static readonly object forSynchronize = new object();

        private PingDigester()
        {
        }

        public static PingDigester Instance
        {
            get { return instance; }
        }

        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                string deviceId = null;
                try
                {
                    if (message.Contains(Constants.PING_END))
                    {
                        deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        if (!string.Equals(deviceId, MyDeviceManager.Instance.Get().Id))
                        {
                            bool visibleFromAuthorized = SettingManager.Instance.Get().VisibleFromAuthorized;
                            bool visibleFromUnauthorized = SettingManager.Instance.Get().VisibleFromUnauthorized;
                            bool authorized = DeviceManager.Instance.IsAuthorized(deviceId);

                            Keys aesNetKeys = null;
                            try
                            {
                                aesNetKeys = MyDeviceManager.Instance.Get().Keys[deviceId];
                            }
                            catch (Exception)
                            {
                            }
                            if ((visibleFromAuthorized && authorized) || (visibleFromUnauthorized && !authorized))
                            {
                                if (aesNetKeys != null && aesNetKeys.MyKey != null && aesNetKeys.ReceiverKey != null)
                                {
                                    //reply
                                    PingReplyXML pingReplyXml = new PingReplyXML(deviceId);
                                    byte[] strToSend = pingReplyXml.Get();
                                    Utils.SendMessage(strToSend, remoteIp);
                                }
                            }
                            if (aesNetKeys != null && aesNetKeys.MyKey != null && aesNetKeys.ReceiverKey != null)
                            {
                                String deviceIdEnc = TextUtils.GetSubstring(message, Constants.DEVICE_ID_ENCRYPTED_START, Constants.DEVICE_ID_ENCRYPTED_END);
                                String deviceIdDec = null;
                                if (!String.IsNullOrEmpty(deviceIdEnc))
                                {
                                    deviceIdDec = EncryptTools.Decrypt(aesNetKeys, Convert.FromBase64String(deviceIdEnc));
                                }
                                if (string.IsNullOrEmpty(deviceIdDec) || string.Equals(deviceId, deviceIdDec))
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
                            else
                            {
                                Utils.SetPublicKey(deviceId, remoteIp);
                            }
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
