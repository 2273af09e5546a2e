using System;
using System.Net;
using System.Security.Cryptography;
using net.jalvotor.notification;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class NotificationRemovedDigester
    {
        private string className = typeof(NotificationRemovedDigester).Name;

        private static readonly NotificationRemovedDigester instance = new NotificationRemovedDigester();
        private static readonly object forSynchronize = new object();

        private NotificationRemovedDigester()
        {
        }

        public static NotificationRemovedDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.NOTIFICATION_REMOVED_END))
                    {
                        MyNotification notif = new MyNotification();
                        notif.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        notif.DeviceName = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.DEVICE_NAME_START, Constants.DEVICE_NAME_END));
                        notif.PackageName = TextUtils.GetSubstring(message, Constants.APP_PACKAGE_START, Constants.APP_PACKAGE_END);
                        notif.AppName = TextUtils.GetSubstring(message, Constants.APP_NAME_START, Constants.APP_NAME_END);
                        notif.TickerText = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.NOTIFICATION_TICKER_START, Constants.NOTIFICATION_TICKER_END));
                        notif.Title = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.NOTIFICATION_TITLE_START, Constants.NOTIFICATION_TITLE_END));
                        notif.ExtraText = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.NOTIFICATION_TEXT_START, Constants.NOTIFICATION_TEXT_END));
                        String time = TextUtils.GetSubstring(message, Constants.TIME_START, Constants.TIME_END);
                        try
                        {
                            long javaTime = Int64.Parse(time);
                            notif.Time = DateUtils.GetFromJavaTime(javaTime);
                        }
                        catch (Exception)
                        {
                            //ignored
                            notif.Time = DateTime.Now;
                        }
                        try
                        {
                            long id = Int64.Parse(TextUtils.GetSubstring(message, Constants.NOTIFICATION_ID_START, Constants.NOTIFICATION_ID_END));
                            notif.Id = id;
                        }
                        catch (Exception)
                        {
                            notif.Id = -1;
                        }

                        NotificationReceiverManager.Instance.Removed(notif);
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
