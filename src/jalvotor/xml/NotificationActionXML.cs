/*
 * Builds the byte payload that sends a chosen notification action to another device. A fixed
 * element template has its placeholders replaced with the notification id, the action text, this
 * device's id and name, and the current time. The result is UTF-8 encoded and wrapped by
 * XmlUtils.Container for the receiver.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Net;
using System.Text;

namespace net.jalvotor.xml
{
    public class NotificationActionXML
    {
        private static readonly string XML = Constants.NOTIFICATION_ACTION_START
            + Constants.NOTIFICATION_MY_ID_START + "<?NOTIFICATION_MY_ID?>" + Constants.NOTIFICATION_MY_ID_END
            + Constants.TEXT_START + "<?TEXT?>" + Constants.TEXT_END
            + Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END
            + Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END
            + Constants.TIME_START + "<?TIME?>" + Constants.TIME_END
            + Constants.NOTIFICATION_ACTION_END;

        private string text;
        private string notificationMyId;
        private string receiverDeviceId;

        /// <summary>
        /// Note the argument order: text, then receiver, then notification id, which differs from
        /// the field order.
        /// </summary>
        public NotificationActionXML(string text, string receiverDeviceId, string notificationMyId)
        {
            this.text = text;
            this.receiverDeviceId = receiverDeviceId;
            this.notificationMyId = notificationMyId;
        }

        public byte[] Get()
        {
            // The notification id, text and device name are URL-encoded, so characters such as '<'
            // or '&' cannot break the element markup and no inserted value can contain a later
            // placeholder.
            string xMLToSend = XML.Replace("<?NOTIFICATION_MY_ID?>", WebUtility.UrlEncode(notificationMyId));
            xMLToSend = xMLToSend.Replace("<?TEXT?>", WebUtility.UrlEncode(text));
            xMLToSend = xMLToSend.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xMLToSend = xMLToSend.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xMLToSend = xMLToSend.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] xMLToSendBytes = Encoding.UTF8.GetBytes(xMLToSend);
            return XmlUtils.Container(receiverDeviceId, xMLToSendBytes);
        }
    }
}
