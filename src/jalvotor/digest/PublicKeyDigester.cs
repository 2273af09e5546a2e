using System;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class PublicKeyDigester
    {
        private string className = typeof(PublicKeyDigester).Name;

        private static readonly PublicKeyDigester instance = new PublicKeyDigester();
        private static readonly object forSynchronize = new object();

        private PublicKeyDigester()
        {
        }

        public static PublicKeyDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.PUBLIC_KEY_END))
                    {
                        // receive public key
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        Utils.SetPublicKey(deviceId, remoteIp);
                        Keys aesNetKeys = MyDeviceManager.Instance.Get().Keys[deviceId];
                        if (aesNetKeys.ReceiverKey == null)
                        {
                            String key = TextUtils.GetSubstring(message, Constants.KEY_START, Constants.KEY_END);
                            aesNetKeys.ReceiverKey = key;
                            String secretKey = TextUtils.GetSubstring(message, Constants.SECRET_KEY_START, Constants.SECRET_KEY_END);
                            aesNetKeys.ReceiverSecretKey = Convert.FromBase64String(secretKey);
                            String secretKeyIV = TextUtils.GetSubstring(message, Constants.SECRET_KEY_IV_START, Constants.SECRET_KEY_IV_END);
                            aesNetKeys.ReceiverSecretKeyIV = Convert.FromBase64String(secretKeyIV);
                            MyDeviceManager.Instance.Save();
                            //reply
                            PingReplyXML pingReplyXml = new PingReplyXML(deviceId);
                            byte[] strToSend = pingReplyXml.Get();
                            Utils.SendMessage(strToSend, remoteIp);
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
