/*
 * Turns a delimited text message describing a notification into a MyNotification and hands it to
 * NotificationReceiverManager. Each field is cut out from between its own start and end markers.
 * The device name, ticker, title and text are URL-decoded, while the id, package and app name are
 * kept raw. A static lock serializes calls. A failure outside the time and id parsing is logged
 * and the message dropped.
 */
using net.jalvotor.notification;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Net;

namespace net.jalvotor.digest
{
    public class NotificationDigester
    {
        private string className = typeof(NotificationDigester).Name;
        private static readonly NotificationDigester instance = new NotificationDigester();
        private static readonly object forSynchronize = new object();
        private NotificationDigester() { }
        public static NotificationDigester Instance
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
                    // Only text carrying the notification end marker is parsed; anything else is
                    // ignored.
                    if (message.Contains(Constants.NOTIFICATION_END))
                    {
                        MyNotification mn = new MyNotification();
                        mn.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        mn.DeviceName = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.DEVICE_NAME_START, Constants.DEVICE_NAME_END));
                        mn.PackageName = TextUtils.GetSubstring(message, Constants.APP_PACKAGE_START, Constants.APP_PACKAGE_END);
                        mn.AppName = TextUtils.GetSubstring(message, Constants.APP_NAME_START, Constants.APP_NAME_END);
                        mn.TickerText = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.NOTIFICATION_TICKER_START, Constants.NOTIFICATION_TICKER_END));
                        mn.Title = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.NOTIFICATION_TITLE_START, Constants.NOTIFICATION_TITLE_END));
                        mn.ExtraText = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.NOTIFICATION_TEXT_START, Constants.NOTIFICATION_TEXT_END));
                        string isDialer = TextUtils.GetSubstring(message, Constants.NOTIFICATION_IS_DIALER_START, Constants.NOTIFICATION_IS_DIALER_END);
                        // Any value other than exactly IS_NOT_DIALER counts as a dialer
                        // notification. The SMS flag below follows the same rule against
                        // IS_NOT_SMS.
                        mn.IsDialer = !(String.Equals(Constants.IS_NOT_DIALER, isDialer));
                        string isSMS = TextUtils.GetSubstring(message, Constants.NOTIFICATION_IS_SMS_START, Constants.NOTIFICATION_IS_SMS_END);
                        mn.IsSMS = !(String.Equals(Constants.IS_NOT_SMS, isSMS));
                        // For dialer notifications the raw flag value is also kept as the status,
                        // so one field carries both the flag and the status.
                        if (mn.IsDialer)
                        {
                            mn.DialerStatus = isDialer;
                        }
                        string time = TextUtils.GetSubstring(message, Constants.TIME_START, Constants.TIME_END);
                        // The time field is read as a long and converted with
                        // DateUtils.GetFromJavaTime. If parsing or conversion throws, the local
                        // current time is used, so a bad timestamp does not drop the notification.
                        try
                        {
                            long timeLong = Int64.Parse(time);
                            mn.Time = DateUtils.GetFromJavaTime(timeLong);
                        }
                        catch(Exception)
                        {
                            mn.Time = DateTime.Now;
                        }
                        // A missing or non-numeric notification id falls back to -1 instead of
                        // aborting the whole message.
                        try
                        {
                            long notificationId = Int64.Parse(TextUtils.GetSubstring(message, Constants.NOTIFICATION_ID_START, Constants.NOTIFICATION_ID_END));
                            mn.Id = notificationId;
                        }
                        catch (Exception)
                        {
                            mn.Id = -1;
                        }
                        // Reached only when every field extraction before it succeeded; the time
                        // and id parses cannot stop it because they recover on their own.
                        NotificationReceiverManager.Instance.Add(mn);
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
