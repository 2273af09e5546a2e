/*
 * Turns an incoming open-in-browser message into a stored message, and opens its link first when
 * the sending device allows it. Fields are cut out of the raw text by start and end tags. The
 * sender must be an authorized device, and its text is URL-decoded before use. The result goes to
 * MessageManager together with the remote address. A static lock makes Digest calls run one at a
 * time, and any exception is logged rather than passed to the caller.
 */
using System;
using System.Diagnostics;
using System.Net;
using net.prilevan.utils;
using net.jalvotor.utils;
using net.jalvotor.message;
using net.jalvotor.device;

namespace net.jalvotor.digest
{
    public class OpenInBrowserDigester
    {
        private static readonly OpenInBrowserDigester instance = new OpenInBrowserDigester();

        private string className = typeof(OpenInBrowserDigester).Name;

        private static readonly object forSynchronize = new object();

        public static OpenInBrowserDigester Instance
        {
            get
            {
                return instance;
            }
        }

        private OpenInBrowserDigester()
        {

        }

        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    // Messages without the closing tag are ignored, so incomplete messages and
                    // other kinds of message fall through silently.
                    if (message.Contains(Constants.OPEN_IN_BROWSER_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        Device device = DeviceManager.Instance.GetAuthorizedDeviceById(deviceId);

                        if (device != null)
                        {
                            string text = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.TEXT_START, Constants.TEXT_END));

                            if (device.AutoOpenLink)
                            {
                                Uri uri;

                                // Only absolute http or https URIs reach Process.Start; anything
                                // else, such as a relative path or another scheme, is only stored.
                                if (Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                                {
                                    Process.Start(text);
                                }
                            }

                            MyMessage myMessage = new MyMessage();
                            myMessage.Id = Utils.GetMessageId();
                            myMessage.Text = text;
                            myMessage.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                            myMessage.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                            myMessage.ReceivedTime = DateTime.Now;
                            myMessage.Type = Constants.MessageTypes_OTHER;

                            string time = TextUtils.GetSubstring(message, Constants.TIME_START, Constants.TIME_END);

                            try
                            {
                                // The sender's time is in milliseconds; a missing or non-numeric
                                // value falls back to the local clock instead of dropping the
                                // message.
                                long milli = long.Parse(time);
                                myMessage.Time = DateUtils.GetFromJavaTime(milli);
                            }
                            catch (Exception)
                            {
                                myMessage.Time = DateTime.Now;
                            }

                            // The last argument is true exactly when the link was not auto-opened
                            // for this device.
                            MessageManager.Instance.Add(myMessage, remoteIp, !device.AutoOpenLink);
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
