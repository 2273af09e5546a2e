using System;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class PingStealthDigester
    {
        private string className = typeof(PingStealthDigester).Name;

        private static readonly PingStealthDigester instance = new PingStealthDigester();
        private static readonly object forSynchronize = new object();

        private PingStealthDigester()
        {
        }

        public static PingStealthDigester Instance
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
                    if (message.Contains(Constants.PING_STEALTH_END))
                    {
                        deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        if (!string.Equals(deviceId, MyDeviceManager.Instance.Get().Id))
                        {
                            Keys aesNetKeys = null;
                            try
                            {
                                aesNetKeys = MyDeviceManager.Instance.Get().Keys[deviceId];
                            }
                            catch (Exception)
                            {
                            }

                            if (aesNetKeys != null && aesNetKeys.MyKey != null && aesNetKeys.ReceiverKey != null)
                            {
                                //reply
                                String deviceIdEnc = TextUtils.GetSubstring(message, Constants.DEVICE_ID_ENCRYPTED_START, Constants.DEVICE_ID_ENCRYPTED_END);
                                String deviceIdDec = null;
                                if (!String.IsNullOrEmpty(deviceIdEnc))
                                {
                                    MyLog.W(className, "Digest", "deviceId=" + deviceId + ", deviceIdEnc=" + deviceIdEnc);
                                    deviceIdDec = EncryptTools.Decrypt(aesNetKeys, Convert.FromBase64String(deviceIdEnc));
                                    MyLog.W(className, "Digest", "deviceIdDec=" + deviceIdDec);
                                }
                                if (string.IsNullOrEmpty(deviceIdDec) || string.Equals(deviceId, deviceIdDec))
                                {
                                    PingReplyXML pingReplyXml = new PingReplyXML(deviceId);
                                    byte[] strToSend = pingReplyXml.Get();
                                    Utils.SendMessage(strToSend, remoteIp);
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
