/*
 * Builds the message that dismisses a notification on a receiver. The URL-encoded notification id,
 * this device's id and URL-encoded name, and the current millisecond time fill a fixed tag
 * template. The result is UTF-8 encoded and wrapped by XmlUtils.Container for the receiver.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Net;
using System.Text;

namespace net.jalvotor.xml
{
    public class NotificationDismissXML
    {
        private string notificationMyId;

        private string receiverDeviceId;

        private static readonly string XML = Constants.NOTIFICATION_DISMISS_START
                                             + Constants.NOTIFICATION_MY_ID_START
                                             + "<?NOTIFICATION_MY_ID?>"
                                             + Constants.NOTIFICATION_MY_ID_END
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.NOTIFICATION_DISMISS_END;

        /// <summary>
        /// The receiver comes first here, unlike ClipboardXML, whose constructor takes the text
        /// before the receiver.
        /// </summary>
        public NotificationDismissXML(string receiverDeviceId, string notificationMyId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.notificationMyId = notificationMyId;
        }

        public byte[] Get()
        {
            // The id is URL-encoded, so any characters outside the URL-safe set arrive as escapes.
            string xml = XML.Replace("<?NOTIFICATION_MY_ID?>", WebUtility.UrlEncode(notificationMyId));
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            // Each Get call stamps the current time, so repeated calls can differ in the time
            // field.
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
