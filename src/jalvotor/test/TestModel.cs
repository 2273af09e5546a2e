/*
 * Drives manual UI checks. Test reads the Name of the clicked Button and, for the names test1 to
 * test6, shows a toast, builds sample MyNotification objects for NotificationViewer, or opens a
 * SendToListenerPage. Each branch creates its own objects, so nothing is kept between clicks. A
 * name outside those six does nothing.
 */
using System.Collections.Generic;
using net.jalvotor.activity;
using net.jalvotor.notification;
using net.jalvotor.phone;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Windows.Controls;

namespace net.jalvotor.test
{
    public class TestModel
    {
        private string className = typeof(TestModel).Name;

        public TestModel()
        {
        }

        public void Init()
        {
        }

        public void Test(object sender)
        {
            // sender must be a non-null Button: any other type makes the cast throw
            // InvalidCastException, and null throws NullReferenceException at the Name access.
            string senderName = ((Button)sender).Name;
            if (string.Equals(senderName, "test1"))
            {
                net.jalvotor.utils.Utils.ShowToast("Refreshing ...");
            }
            else if (string.Equals(senderName, "test2"))
            {
                MyNotification notification = new MyNotification();
                // Twenty characters, the same length GetMyDeviceName truncates machine names to.
                notification.DeviceName = "01234567890123456789";
                notification.AppName = "testing app";
                notification.TickerText = "ticker";
                notification.Title = "title";
                notification.ExtraText = "extra text";
                NotificationViewer.Instance.Show(notification);
            }
            else if (string.Equals(senderName, "test3"))
            {
                MyNotification notification = new MyNotification();
                notification.DeviceName = "01234567890123456789";
                notification.AppName = "testing app";
                notification.TickerText = "ticker";
                notification.Title = "title";
                // Builds 100 lines, "text 0" to "text 99", joined by newlines with none after the
                // last, so the notification gets a long multi-line extra text.
                string text = "";
                for (int i = 0; i < 100; i++)
                {
                    text = text + "text " + i;
                    if (i != 99)
                    {
                        text = text + "\n";
                    }
                }
                notification.ExtraText = text;
                NotificationViewer.Instance.Show(notification);
            } else if (string.Equals(senderName, "test4"))
            {
                MyNotification notification = new MyNotification();
                notification.DeviceName = "01234567890123456789";
                notification.DeviceId = "id";
                notification.AppName = "Phone call";
                notification.Title = "contact";
                notification.TickerText = "+888888888";
                // These fields mark a dialer notification from the phone dialer package; test4 and
                // test5 differ only in DialerStatus, incoming versus answered.
                notification.PackageName = PhoneCall.MY_PHONE_DIALER_PACKAGE;
                notification.IsDialer = true;
                notification.DialerStatus = Constants.DIALER_STATUS_INCOMING;
                NotificationViewer.Instance.Show(notification);
            }
            else if (string.Equals(senderName, "test5"))
            {
                MyNotification notification = new MyNotification();
                notification.DeviceName = "01234567890123456789";
                notification.DeviceId = "id";
                notification.AppName = "Phone call";
                notification.Title = "contact";
                notification.TickerText = "+888888888";
                notification.PackageName = PhoneCall.MY_PHONE_DIALER_PACKAGE;
                notification.IsDialer = true;
                notification.DialerStatus = Constants.DIALER_STATUS_ANSWERED;
                NotificationViewer.Instance.Show(notification);
            }
            else if (string.Equals(senderName, "test6"))
            {
                // The page gets an empty list; Activate after Show brings the new window to the
                // foreground.
                SendToListenerPage sendToListenerPage = new SendToListenerPage(new List<string>());
                sendToListenerPage.Show();
                sendToListenerPage.Activate();
            }
        }
    }
}
