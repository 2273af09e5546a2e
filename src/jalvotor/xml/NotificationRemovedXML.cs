/*
 * Builds the notification-removed message from a MyNotification. Its id, package and app name are
 * filled in, along with the optional title, ticker and text, this device's id, its URL-encoded
 * name and the current time. The text is UTF-8 encoded and wrapped by XmlUtils.Container for the
 * receiver. The constructor takes the receiver id first, which is the reverse of the file message
 * classes.
 */
using net.jalvotor.device;
using net.jalvotor.notification;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class NotificationRemovedXML
    {
        /// <summary>
        /// The order of elements here is fixed. Get replaces placeholders by name, so the fill
        /// order in Get does not need to match.
        /// </summary>
        private static readonly String XML = Constants.NOTIFICATION_REMOVED_START +
            Constants.NOTIFICATION_ID_START + "<?NOTIFICATION_ID?>" + Constants.NOTIFICATION_ID_END +
            Constants.APP_PACKAGE_START + "<?APP_PACKAGE?>" + Constants.APP_PACKAGE_END +
            Constants.APP_NAME_START + "<?APP_NAME?>" + Constants.APP_NAME_END +
            Constants.NOTIFICATION_TITLE_START + "<?TITLE?>" + Constants.NOTIFICATION_TITLE_END +
            Constants.NOTIFICATION_TICKER_START + "<?TICKER?>" + Constants.NOTIFICATION_TICKER_END +
            Constants.NOTIFICATION_TEXT_START + "<?TEXT?>" + Constants.NOTIFICATION_TEXT_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.NOTIFICATION_REMOVED_END;

        private MyNotification myNotification;

        private String receiverDeviceId;

        public NotificationRemovedXML(string receiverDeviceId, MyNotification myNotification)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myNotification = myNotification;
        }

        public byte[] Get()
        {
            // Id is converted by concatenation, so a numeric id of 42 becomes "42".
            String xml = XML.Replace("<?NOTIFICATION_ID?>", "" + myNotification.Id);
            xml = xml.Replace("<?APP_PACKAGE?>", myNotification.PackageName);
            xml = xml.Replace("<?APP_NAME?>", myNotification.AppName);
            // Title wins over ExtraTitle: ExtraTitle is used only when Title is null. An empty but
            // non-null Title is still chosen.
            if (myNotification.Title != null)
            {
                xml = xml.Replace("<?TITLE?>", System.Net.WebUtility.UrlEncode(myNotification.Title));
            }
            else if (myNotification.ExtraTitle != null)
            {
                xml = xml.Replace("<?TITLE?>", System.Net.WebUtility.UrlEncode(myNotification.ExtraTitle));
            }

            // Ticker and text are each filled only when non-null, and are URL-encoded when
            // present.
            if (myNotification.TickerText != null)
            {
                xml = xml.Replace("<?TICKER?>", System.Net.WebUtility.UrlEncode(myNotification.TickerText));
            }

            if (myNotification.ExtraText != null)
            {
                xml = xml.Replace("<?TEXT?>", System.Net.WebUtility.UrlEncode(myNotification.ExtraText));
            }

            // The device fields are filled last, after all notification fields.
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
