using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.digest;
using net.jalvotor.notification;
using net.jalvotor.setting;
using net.jalvotor.utils;
using Xunit;

namespace JalvoTor.Tests
{
    /// <summary>
    /// Popups and sounds can't be made here (WPF), so the global view type is set to a value that is
    /// neither the standard (0) nor the phone-style (1) popup, NotificationViewer then shows and
    /// closes nothing, and the sound is off: everything before the popup runs.
    /// </summary>
    public class NotificationsTests : IDisposable
    {
        private const string PHONE_ID = "phone-notifications-test";
        private const string PACKAGE = "com.example.chat";

        // DeviceManager fills its lists on the WPF dispatcher, which doesn't run here: the tests
        // give it a trusted phone directly and put its own state back afterwards.
        private static readonly FieldInfo authorizedField = typeof(DeviceManager).GetField("authorizedDeviceList", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly FieldInfo isInitField = typeof(DeviceManager).GetField("isInit", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly object savedAuthorized;
        private readonly object savedIsInit;
        private readonly Setting savedSetting;

        private readonly Device phone;

        public NotificationsTests()
        {
            Setting setting = SettingManager.Instance.Get();
            savedSetting = new Setting { Notifications = setting.Notifications, NotificationsFromNone = setting.NotificationsFromNone, ReceivedNotificationsType = setting.ReceivedNotificationsType, SoundNotifications = setting.SoundNotifications };
            setting.Notifications = true;
            setting.SoundNotifications = false;
            setting.NotificationsFromNone = false;
            setting.ReceivedNotificationsType = 2;

            savedAuthorized = authorizedField.GetValue(DeviceManager.Instance);
            savedIsInit = isInitField.GetValue(DeviceManager.Instance);
            phone = new Device { Id = PHONE_ID, Name = "Test phone", ReceiveNotifications = true };
            authorizedField.SetValue(DeviceManager.Instance, new ObservableCollection<Device> { phone });
            isInitField.SetValue(DeviceManager.Instance, true);
        }

        public void Dispose()
        {
            foreach (MyNotification kept in NotificationReceiverManager.Instance.Get())
            {
                NotificationReceiverManager.Instance.Removed(kept);
            }
            authorizedField.SetValue(DeviceManager.Instance, savedAuthorized);
            isInitField.SetValue(DeviceManager.Instance, savedIsInit);
            Setting setting = SettingManager.Instance.Get();
            setting.Notifications = savedSetting.Notifications;
            setting.NotificationsFromNone = savedSetting.NotificationsFromNone;
            setting.ReceivedNotificationsType = savedSetting.ReceivedNotificationsType;
            setting.SoundNotifications = savedSetting.SoundNotifications;
        }

        /// <summary>
        /// A frame as the phone sends it, once opened from its container.
        /// </summary>
        private static string Frame(string marker, long id, string deviceId, string isDialer)
        {
            return "<" + marker + "><notificationId>" + id + "</notificationId><isDialer>" + isDialer + "</isDialer>" +
                "<packageName>" + PACKAGE + "</packageName><appName>Chat</appName>" +
                "<title>Anna+B.</title><ticker>New+message</ticker><text>See+you%0Aat+8</text>" +
                "<isSMS>0</isSMS><deviceId>" + deviceId + "</deviceId><deviceName>My+phone</deviceName>" +
                "<time>1600000000000</time></" + marker + ">";
        }

        private static int Kept(long id)
        {
            int count = 0;
            foreach (MyNotification kept in NotificationReceiverManager.Instance.Get())
            {
                if (kept.Id == id)
                {
                    count++;
                }
            }
            return count;
        }

        [Fact]
        public void NotificationFrameIsReadIntoAKeptNotification()
        {
            NotificationDigester.Instance.Digest(Frame("notification", 42, PHONE_ID, "incoming"), "127.0.0.2");

            MyNotification mn = Assert.Single(NotificationReceiverManager.Instance.Get());
            Assert.Equal(42, mn.Id);
            Assert.Equal(PHONE_ID, mn.DeviceId);
            Assert.Equal("My phone", mn.DeviceName);
            Assert.Equal(PACKAGE, mn.PackageName);
            Assert.Equal("Chat", mn.AppName);
            Assert.Equal("Anna B.", mn.Title);
            Assert.Equal("New message", mn.TickerText);
            Assert.Equal("See you\nat 8", mn.ExtraText);
            Assert.True(mn.IsDialer);
            Assert.Equal(Constants.DIALER_STATUS_INCOMING, mn.DialerStatus);
            Assert.False(mn.IsSMS);
            Assert.Equal(new DateTime(2020, 9, 13, 12, 26, 40), mn.Time);
        }

        [Fact]
        public void NotificationIsDroppedWhenOffOrFromADeviceNotAllowed()
        {
            SettingManager.Instance.Get().Notifications = false;
            NotificationDigester.Instance.Digest(Frame("notification", 1, PHONE_ID, "0"), "127.0.0.2");
            SettingManager.Instance.Get().Notifications = true;
            SettingManager.Instance.Get().NotificationsFromNone = true;
            NotificationDigester.Instance.Digest(Frame("notification", 2, PHONE_ID, "0"), "127.0.0.2");
            SettingManager.Instance.Get().NotificationsFromNone = false;
            NotificationDigester.Instance.Digest(Frame("notification", 3, "untrusted-phone", "0"), "127.0.0.2");
            phone.ReceiveNotifications = false;
            NotificationDigester.Instance.Digest(Frame("notification", 4, PHONE_ID, "0"), "127.0.0.2");
            Assert.Empty(NotificationReceiverManager.Instance.Get());

            phone.ReceiveNotifications = true;
            NotificationDigester.Instance.Digest(Frame("notification", 5, PHONE_ID, "0"), "127.0.0.2");
            Assert.Equal(1, Kept(5));
        }

        [Fact]
        public void RepostReplacesItsKeptNotificationAndRemovalForgetsOnlyTheOneWithItsIdFromItsDevice()
        {
            NotificationDigester.Instance.Digest(Frame("notification", 7, PHONE_ID, "0"), "127.0.0.2");
            NotificationDigester.Instance.Digest(Frame("notification", 8, PHONE_ID, "0"), "127.0.0.2");
            // the phone posts 7 again when it changes: the update takes the old one's place
            NotificationDigester.Instance.Digest(Frame("notification", 7, PHONE_ID, "1"), "127.0.0.2");
            Assert.Equal(1, Kept(7));
            Assert.True(NotificationReceiverManager.Instance.Get()[0].IsDialer);

            NotificationRemovedDigester.Instance.Digest(Frame("notificationRemoved", 7, "other-phone", "0"), "127.0.0.2");
            Assert.Equal(1, Kept(7));
            NotificationRemovedDigester.Instance.Digest(Frame("notificationRemoved", 7, PHONE_ID, "0"), "127.0.0.2");
            Assert.Equal(0, Kept(7));
            Assert.Equal(1, Kept(8));
        }

        [Fact]
        public void AppSettingsChangedAreSavedAndReadBack()
        {
            NotificationDigester.Instance.Digest(Frame("notification", 9, PHONE_ID, "0"), "127.0.0.2");
            MyNotification mn = NotificationReceiverManager.Instance.Get()[0];
            IList<Device> devices = new List<Device> { phone };
            try
            {
                // as the notification settings page writes them
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, NotificationReceiverManager.APP_STATUS_KEY, false);
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, NotificationReceiverManager.VIEW_TYPE_KEY, 1);
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, PHONE_ID, false);

                ReceivedNotificationsView app = NotificationReceiverManager.Instance.GetApps(devices).Find(a => a.AppPackage == PACKAGE);
                Assert.Equal("Chat", app.AppName);
                Assert.False(app.Status);
                Assert.Equal(1, app.ViewType);
                Assert.False(Assert.Single(app.Devices).Status);
                Assert.Equal(1, NotificationReceiverManager.Instance.GetViewType(mn));

                var saved = (Dictionary<string, Dictionary<string, object>>)Serialize.Read(Constants.DATA_RELATIVE_PATH, "notification_apps_container");
                Assert.Equal(false, saved[PACKAGE][NotificationReceiverManager.APP_STATUS_KEY]);
                Assert.Equal(1, saved[PACKAGE][NotificationReceiverManager.VIEW_TYPE_KEY]);
                Assert.Equal(false, saved[PACKAGE][PHONE_ID]);
            }
            finally
            {
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, NotificationReceiverManager.APP_STATUS_KEY, true);
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, NotificationReceiverManager.VIEW_TYPE_KEY, -1);
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, PHONE_ID, true);
            }
            Assert.Equal(-1, NotificationReceiverManager.Instance.GetViewType(mn));
        }

        [Fact]
        public void AppViewTypeOverridesTheGlobalOneUnlessUnset()
        {
            NotificationDigester.Instance.Digest(Frame("notification", 10, PHONE_ID, "0"), "127.0.0.2");
            MyNotification mn = NotificationReceiverManager.Instance.Get()[0];
            MethodInfo viewTypeOf = typeof(NotificationViewer).GetMethod("GetViewType4App", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                SettingManager.Instance.Get().ReceivedNotificationsType = 1;
                Assert.Equal(1, viewTypeOf.Invoke(NotificationViewer.Instance, new object[] { mn }));
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, NotificationReceiverManager.VIEW_TYPE_KEY, 0);
                Assert.Equal(0, viewTypeOf.Invoke(NotificationViewer.Instance, new object[] { mn }));
            }
            finally
            {
                NotificationReceiverManager.Instance.UpdateAppSettings(PACKAGE, NotificationReceiverManager.VIEW_TYPE_KEY, -1);
                SettingManager.Instance.Get().ReceivedNotificationsType = 2;
            }
        }
    }
}
