/*
 * Shows a toast with URL-decoded text sent by another device. The sender must be authorized and
 * not banned, and a message carrying this machine's own device id is ignored. Digest calls are
 * serialized by a static lock, and any exception is logged.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Net;

namespace net.jalvotor.digest
{
    public class ToastDigester
    {
        private static readonly ToastDigester instance = new ToastDigester();
        private static readonly object forSynchronize = new object();

        private string className = typeof(ToastDigester).Name;

        private ToastDigester()
        {
        }

        public static ToastDigester Instance
        {
            get
            {
                return instance;
            }
        }

        public void Digest(string message, string remoteIp)
        {
            lock (ToastDigester.forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.TOAST_END))
                    {
                        string remoteDeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        // All three checks must pass: the id must differ from the local device id
                        // that MyDeviceManager returns, must be authorized, and must not be
                        // banned.
                        if (!string.Equals(remoteDeviceId, MyDeviceManager.Instance.Get().Id) &&
                            (DeviceManager.Instance.GetAuthorizedDeviceById(remoteDeviceId) != null) &&
                            (!DeviceManager.Instance.IsBanned(remoteDeviceId)))
                        {
                            // The text between the toast markers is URL-decoded first, so
                            // sequences such as %20 or + become spaces before display.
                            Utils.ShowToast(WebUtility.UrlDecode(TextUtils.GetSubstring(message,
                                Constants.TOAST_TEXT_START, Constants.TOAST_TEXT_END)));
                        }
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(this.className, "Digest", e);
                }
            }
        }
    }
}
