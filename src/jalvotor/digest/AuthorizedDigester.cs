/*
 * Singleton that reacts to incoming text containing the authorized end marker. It cuts the device
 * id out from between its start and end markers and passes it to MessageManager.Instance.SendWait.
 * Calls run one at a time under a static lock, and any exception is logged instead of propagated.
 */
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;

namespace net.jalvotor.digest
{
    public class AuthorizedDigester
    {
        private string className = typeof(AuthorizedDigester).Name;
        private static readonly AuthorizedDigester instance = new AuthorizedDigester();
        private static readonly object forSynchronize = new object();
        private AuthorizedDigester() { }
        public static AuthorizedDigester Instance
        {
            get
            {
                return instance;
            }
        }
        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    // Text without the marker is ignored silently, and remoteIp is never used
                    // here.
                    if (message.Contains(Constants.AUTHORIZED_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        MessageManager.Instance.SendWait(deviceId);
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
