using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Collections.Generic;

namespace net.jalvotor.notification
{
    /// <summary>
    /// Singleton that keeps the notifications received from the phones and the settings of each app
    /// they came from. An app's settings are a dictionary under the keys below, plus one entry per
    /// device id (bool) telling whether that device's notifications of the app are shown; the
    /// settings are saved with Serialize, the notifications are kept only while the program runs.
    /// </summary>
    public class NotificationReceiverManager
    {
        public static readonly string APP_PACKAGE_KEY = "appPackage";
        public static readonly string APP_NAME_KEY = "appName";
        public static readonly string APP_STATUS_KEY = "appStatus";
        public static readonly string VIEW_TYPE_KEY = "viewType";

        private static readonly NotificationReceiverManager instance = new NotificationReceiverManager();
        private string className = typeof(NotificationReceiverManager).Name;

        private readonly string appsFilename = "notification_apps_container";
        private readonly object forSynchronize = new object();

        private Dictionary<string, Dictionary<string, object>> apps;
        private List<MyNotification> notifications = new List<MyNotification>();

        private NotificationReceiverManager() => Init();

        public static NotificationReceiverManager Instance => instance;

        private void Init()
        {
            apps = (Dictionary<string, Dictionary<string, object>>)Serialize.Read(Constants.DATA_RELATIVE_PATH, appsFilename);
            if (apps == null)
            {
                apps = new Dictionary<string, Dictionary<string, object>>();
            }
        }

        private void Save()
        {
            Serialize.Save(apps, Constants.DATA_RELATIVE_PATH, appsFilename);
        }

        /// <summary>
        /// Drops the notification when notifications are off, hidden from every device, or it comes
        /// from a device that is not trusted or not allowed to send them. Otherwise it is kept, in
        /// place of the one kept under its id from its device (an updated post), its app is recorded
        /// the first time it is seen, and it is shown unless the app, or the app for that device, is
        /// set to hidden.
        /// </summary>
        public void Add(MyNotification myNotification)
        {
            try
            {
                if (!SettingManager.Instance.Get().Notifications || SettingManager.Instance.Get().NotificationsFromNone)
                {
                    return;
                }
                Device device = DeviceManager.Instance.GetAuthorizedDeviceById(myNotification.DeviceId);
                if (device == null || !device.ReceiveNotifications)
                {
                    return;
                }
                bool show;
                lock (forSynchronize)
                {
                    int kept = IndexOfKept(myNotification);
                    if (kept >= 0)
                    {
                        notifications[kept] = myNotification;
                    }
                    else
                    {
                        notifications.Add(myNotification);
                    }
                    Dictionary<string, object> app;
                    if (!apps.TryGetValue(myNotification.PackageName, out app))
                    {
                        app = new Dictionary<string, object>();
                        app[APP_PACKAGE_KEY] = myNotification.PackageName;
                        app[APP_NAME_KEY] = myNotification.AppName;
                        apps[myNotification.PackageName] = app;
                        Save();
                    }
                    show = IsOn(app, APP_STATUS_KEY) && IsOn(app, myNotification.DeviceId);
                }
                if (show)
                {
                    NotificationViewer.Instance.Show(myNotification);
                    if (SettingManager.Instance.Get().SoundNotifications)
                    {
                        Utils.PlayNotificationSound();
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "Add", e);
            }
        }

        /// <summary>
        /// Forgets the kept notification with the same id from the same device and closes its
        /// popup; the removal frame itself is used when no such notification is kept.
        /// </summary>
        public void Removed(MyNotification myNotification)
        {
            try
            {
                MyNotification received = myNotification;
                lock (forSynchronize)
                {
                    int kept = IndexOfKept(myNotification);
                    if (kept >= 0)
                    {
                        received = notifications[kept];
                        notifications.RemoveAt(kept);
                    }
                }
                NotificationViewer.Instance.RemoveHistory(received);
            }
            catch (Exception e)
            {
                MyLog.E(className, "Removed", e);
            }
        }

        /// <summary>
        /// Where the notification with the same id from the same device is kept, -1 when none is.
        /// </summary>
        private int IndexOfKept(MyNotification myNotification)
        {
            return notifications.FindIndex(n => n.Id == myNotification.Id && string.Equals(n.DeviceId, myNotification.DeviceId));
        }

        public IList<MyNotification> Get()
        {
            lock (forSynchronize)
            {
                return new List<MyNotification>(notifications);
            }
        }

        /// <summary>
        /// The app's own view type, or -1 when it has none and the global setting applies.
        /// </summary>
        public int GetViewType(MyNotification myNotification)
        {
            lock (forSynchronize)
            {
                Dictionary<string, object> app;
                object viewType;
                if (myNotification.PackageName != null && apps.TryGetValue(myNotification.PackageName, out app) && app.TryGetValue(VIEW_TYPE_KEY, out viewType))
                {
                    return (int)viewType;
                }
                return -1;
            }
        }

        /// <summary>
        /// key is APP_STATUS_KEY (bool), VIEW_TYPE_KEY (int, -1 for the global setting) or a device
        /// id (bool). Apps not seen yet are left alone.
        /// </summary>
        public void UpdateAppSettings(string appPackage, string key, object value)
        {
            lock (forSynchronize)
            {
                Dictionary<string, object> app;
                if (apps.TryGetValue(appPackage, out app))
                {
                    app[key] = value;
                    Save();
                }
            }
        }

        /// <summary>
        /// One row per app seen, with its status and view type and, for each of the given devices,
        /// whether its notifications of the app are shown.
        /// </summary>
        public List<ReceivedNotificationsView> GetApps(IList<Device> devices)
        {
            List<ReceivedNotificationsView> views = new List<ReceivedNotificationsView>();
            lock (forSynchronize)
            {
                foreach (Dictionary<string, object> app in apps.Values)
                {
                    ReceivedNotificationsView view = new ReceivedNotificationsView();
                    view.AppPackage = (string)app[APP_PACKAGE_KEY];
                    view.AppName = (string)app[APP_NAME_KEY];
                    view.Status = IsOn(app, APP_STATUS_KEY);
                    object viewType;
                    view.ViewType = app.TryGetValue(VIEW_TYPE_KEY, out viewType) ? (int)viewType : -1;
                    view.Devices = new List<ReceivedNotificationsView.DevicesStatus>();
                    for (int i = 0; i < devices.Count; i++)
                    {
                        ReceivedNotificationsView.DevicesStatus devicesStatus = new ReceivedNotificationsView.DevicesStatus();
                        devicesStatus.AppPackage = view.AppPackage;
                        devicesStatus.DeviceId = devices[i].Id;
                        devicesStatus.DeviceName = devices[i].EditedName;
                        devicesStatus.Status = IsOn(app, devices[i].Id);
                        view.Devices.Add(devicesStatus);
                    }
                    views.Add(view);
                }
            }
            return views;
        }

        /// <summary>
        /// A status never set counts as on.
        /// </summary>
        private bool IsOn(Dictionary<string, object> app, string key)
        {
            object status;
            return key == null || !app.TryGetValue(key, out status) || (bool)status;
        }
    }
}
