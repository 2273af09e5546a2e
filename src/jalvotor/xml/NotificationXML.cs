/*
 * Turns a MyNotification into an encrypted message for one receiving device. A fixed template with
 * <?NAME?> placeholders is filled field by field, converted to UTF-8, and passed to
 * XmlUtils.Container, which encrypts it with the key kept for that receiver and adds the header.
 */
using System;
using System.Net;
using System.Text;
using net.jalvotor.device;
using net.jalvotor.notification;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.xml
{
    public class NotificationXML
    {
        /// <summary>
        /// Built once when the type initializes. Each Get works on new strings, because
        /// String.Replace returns a copy and leaves this template unchanged.
        /// </summary>
        private  static readonly String XML = Constants.NOTIFICATION_START +
            Constants.NOTIFICATION_ID_START + "<?NOTIFICATION_ID?>" + Constants.NOTIFICATION_ID_END +
            Constants.NOTIFICATION_IS_DIALER_START + "<?IS_DIALER?>" + Constants.NOTIFICATION_IS_DIALER_END +
            Constants.APP_PACKAGE_START + "<?APP_PACKAGE?>" + Constants.APP_PACKAGE_END +
            Constants.APP_NAME_START + "<?APP_NAME?>" + Constants.APP_NAME_END +
            Constants.NOTIFICATION_TITLE_START + "<?TITLE?>" + Constants.NOTIFICATION_TITLE_END +
            Constants.NOTIFICATION_TICKER_START + "<?TICKER?>" + Constants.NOTIFICATION_TICKER_END +
            Constants.NOTIFICATION_TEXT_START + "<?TEXT?>" + Constants.NOTIFICATION_TEXT_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.NOTIFICATION_END;

        private MyNotification myNotification;
        private String receiverDeviceId;

        public NotificationXML(String receiverDeviceId, MyNotification myNotification)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myNotification = myNotification;
        }

        public byte[] Get()
        {
            // Package name and app name go in as they are, whereas title, ticker, text and device
            // name are URL-encoded. A null value makes Replace remove the placeholder entirely.
            String xml = XML.Replace("<?NOTIFICATION_ID?>", "" + myNotification.Id);
            xml = xml.Replace("<?APP_PACKAGE?>", myNotification.PackageName);
            xml = xml.Replace("<?APP_NAME?>", myNotification.AppName);
            // Title falls back to ExtraTitle. When title, ticker or text has no value, its
            // placeholder is not replaced and stays in the output as literal text.
            if (myNotification.Title != null)
            {
                xml = xml.Replace("<?TITLE?>", WebUtility.UrlEncode(myNotification.Title));
            }
            else if (myNotification.ExtraTitle != null)
            {
                xml = xml.Replace("<?TITLE?>", WebUtility.UrlEncode(myNotification.ExtraTitle));
            }
            if (myNotification.TickerText != null)
            {
                xml = xml.Replace("<?TICKER?>", WebUtility.UrlEncode(myNotification.TickerText));
            }
            if (myNotification.ExtraText != null)
            {
                xml = xml.Replace("<?TEXT?>", WebUtility.UrlEncode(myNotification.ExtraText));
            }
            if (myNotification.IsDialer)
            {
                xml = xml.Replace("<?IS_DIALER?>", myNotification.DialerStatus);
            }
            else
            {
                xml = xml.Replace("<?IS_DIALER?>", Constants.IS_NOT_DIALER);
            }
            // The id and name are this device's, read from MyDeviceManager at call time; the
            // receiver passed to the constructor is used only to choose the encryption key.
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] dataContent = Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, dataContent);
        }
    }
}
