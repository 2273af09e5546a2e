/*
 * Builds a reply to a notification on a receiver. The URL-encoded notification id and reply text,
 * this device's id and URL-encoded name, and the current time fill a fixed tag template. The
 * result is then UTF-8 encoded and wrapped by XmlUtils.Container for the receiver.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Net;
using System.Text;

namespace net.jalvotor.xml
{
    public class NotificationReplyXML
    {
        private string text;

        private string notificationMyId;

        private string receiverDeviceId;

        private static readonly string XML = Constants.NOTIFICATION_REPLY_START
                                             + Constants.NOTIFICATION_MY_ID_START
                                             + "<?NOTIFICATION_MY_ID?>"
                                             + Constants.NOTIFICATION_MY_ID_END
                                             + Constants.TEXT_START
                                             + "<?TEXT?>"
                                             + Constants.TEXT_END
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.NOTIFICATION_REPLY_END;

        /// <summary>
        /// Arguments come in the order text, receiver, notification id, which differs from
        /// NotificationDismissXML, where the receiver comes first.
        /// </summary>
        public NotificationReplyXML(string text, string receiverDeviceId, string notificationMyId)
        {
            this.text = text;
            this.receiverDeviceId = receiverDeviceId;
            this.notificationMyId = notificationMyId;
        }

        public byte[] Get()
        {
            // The notification id is inserted before the text. Because both are URL-encoded,
            // neither can carry a literal placeholder such as <?TIME?> for the later Replace calls
            // to alter.
            string xml = XML.Replace("<?NOTIFICATION_MY_ID?>", WebUtility.UrlEncode(notificationMyId));
            xml = xml.Replace("<?TEXT?>", WebUtility.UrlEncode(text));
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            // The time comes from DateUtils.GetJavaCurrentTime, the same millisecond form that
            // OpenInBrowserDigester reads back with long.Parse and DateUtils.GetFromJavaTime.
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            // Only the notification id is written to the log at warning level.
            MyLog.W("NotificationReplyXML", "", "Reply built for notification " + notificationMyId);

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
