/*
 * Answers a status request. When the message carries the closing tag and its device id is
 * authorized, DeviceManager.SendOnAuthorizedDeviceOnline is called with that device and false.
 * Calls run one at a time under a static lock, and exceptions are logged, not rethrown.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System;

namespace net.jalvotor.digest
{
    public class StatusRequestDigester
    {
        private static readonly StatusRequestDigester instance = new StatusRequestDigester();

        private string className = typeof(StatusRequestDigester).Name;

        private static readonly object forSynchronize = new object();

        public static StatusRequestDigester Instance
        {
            get
            {
                return instance;
            }
        }

        private StatusRequestDigester()
        {

        }

        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.STATUS_REQUEST_END))
                    {
                        string id = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);

                        // The authorization check comes first, so the device lookup below runs
                        // only for ids that DeviceManager already accepts.
                        if (DeviceManager.Instance.IsAuthorized(id))
                        {
                            DeviceManager.Instance.SendOnAuthorizedDeviceOnline(DeviceManager.Instance.GetAuthorizedDeviceById(id), false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, "Digest", ex);
                }
            }
        }
    }
}
