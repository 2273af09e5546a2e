using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.notification;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace net.jalvotor.activity
{
    /// <summary>
    /// Settings of the notifications received from the trusted devices, one row per app seen: shown
    /// or hidden, how it is viewed, and from which devices.
    /// </summary>
    public partial class NotificationPage
    {
        public NotificationPage()
        {
            InitializeComponent();
            Title = MyResources.GetString("notifications_settings_title");
            description.Text = MyResources.GetString("notifications_settings_description");
            emptyText.Text = MyResources.GetString("notifications_settings_empty");
            List<ReceivedNotificationsView> apps = NotificationReceiverManager.Instance.GetApps(DeviceManager.Instance.GetAuthorized());
            if (apps.Count == 0)
            {
                emptyText.Visibility = Visibility.Visible;
            }
            appsList.ItemsSource = apps;
        }

        private void SetStatus(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            ReceivedNotificationsView app = (ReceivedNotificationsView)checkBox.DataContext;
            app.Status = checkBox.IsChecked == true;
            NotificationReceiverManager.Instance.UpdateAppSettings(app.AppPackage, NotificationReceiverManager.APP_STATUS_KEY, app.Status);
        }

        /// <summary>
        /// Item i stands for view type i - 1: the default (the global setting), then the two types
        /// of the settings page.
        /// </summary>
        private void SetViewTypes(object sender, RoutedEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.Items.Count == 0)
            {
                comboBox.Items.Add(MyResources.GetString("settings_notifications_view_type_default"));
                comboBox.Items.Add(MyResources.GetString("settings_notifications_view_type_toast"));
                comboBox.Items.Add(MyResources.GetString("settings_notifications_view_type_popup"));
                comboBox.SelectedIndex = ((ReceivedNotificationsView)comboBox.DataContext).ViewType + 1;
            }
        }

        private void SetViewType(object sender, System.EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            ReceivedNotificationsView app = (ReceivedNotificationsView)comboBox.DataContext;
            app.ViewType = comboBox.SelectedIndex - 1;
            NotificationReceiverManager.Instance.UpdateAppSettings(app.AppPackage, NotificationReceiverManager.VIEW_TYPE_KEY, app.ViewType);
        }

        private void SetDeviceStatus(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            ReceivedNotificationsView.DevicesStatus device = (ReceivedNotificationsView.DevicesStatus)checkBox.DataContext;
            device.Status = checkBox.IsChecked == true;
            NotificationReceiverManager.Instance.UpdateAppSettings(device.AppPackage, device.DeviceId, device.Status);
        }
    }
}
