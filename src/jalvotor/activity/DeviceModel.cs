using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using net.jalvotor.device;
using net.jalvotor.service;
using net.jalvotor.utils;
using net.dalvoro.activity;
using net.dalvoro.utils;
using net.dalvoro.windows;

namespace net.jalvotor.activity
{
    /// <summary>
    /// Actions of the main window's trusted (authorized) and other (unauthorized) device lists.
    /// Every clicked element carries its device's id in Tag.
    /// </summary>
    public class DeviceModel
    {
        /// <summary>
        /// The one open device page, null when none is open.
        /// </summary>
        private DevicePage devicePage;

        /// <summary>
        /// DeviceManager calls SetView once its lists are loaded.
        /// </summary>
        public void Init()
        {
            DeviceManager.Instance.Init();
            SearcherService.Instance.Start();
        }

        public void SetView()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.authorizedDevices.ItemsSource = DeviceManager.Instance.GetAuthorized();
            mainWindow.unauthorizedDevices.ItemsSource = DeviceManager.Instance.GetUnauthorized();
        }

        public void DevicesRefresh(object sender, RoutedEventArgs e)
        {
            SearcherService.Instance.Start();
        }

        /// <summary>
        /// Only an authorized device has a page. A page open for another device is closed without
        /// its closing cleanup, which the new page takes over; the main window stops saving its
        /// bounds until the page closes (DevicePage re-attaches them).
        /// </summary>
        public void DevicePage(object sender, MouseButtonEventArgs e)
        {
            Device device = DeviceManager.Instance.GetAuthorizedDeviceById(GetDeviceId(sender));
            if (device != null)
            {
                OpenDevicePage(device);
            }
        }

        private void OpenDevicePage(Device device)
        {
            if (devicePage != null && string.Equals(devicePage.DeviceId, device.Id))
            {
                devicePage.Activate();
                return;
            }
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            if (devicePage != null)
            {
                devicePage.MyClose();
            }
            else
            {
                mainWindow.SizeChanged -= mainWindow.Window_SizeChanged;
                mainWindow.LocationChanged -= mainWindow.Location_SizeChanged;
            }
            devicePage = new DevicePage(device.Id);
            devicePage.Show();
            devicePage.Activate();
        }

        public DevicePage GetDevicePage()
        {
            return devicePage;
        }

        public void ResetDevicePage()
        {
            devicePage = null;
        }

        /// <summary>
        /// Authorizes the device after confirmation, lifting its ban first, opens its page and shows
        /// the trusted list.
        /// </summary>
        public void SetAdd(object sender, MouseButtonEventArgs e)
        {
            Device device = GetDevice(sender);
            if (device != null && Confirm("device_authorize_device_title", "device_authorize_device_question"))
            {
                DeviceManager.Instance.RemoveBanned(device.Id);
                DeviceManager.Instance.AddAuthorized(device);
                OpenDevicePage(device);
                ((MainPageModel)PageBroker.Instance.GetPageModel()).DevicesPage(DeviceListType.TRUSTED);
            }
        }

        public void SetRemove(object sender, MouseButtonEventArgs e)
        {
            Device device = GetDevice(sender);
            if (device != null && Confirm("device_unauthorize_device_title", "device_unauthorize_device_question"))
            {
                DeviceManager.Instance.RemoveAuthorized(device);
            }
        }

        /// <summary>
        /// Ban and unban keep the manager's list and the shown device's flag in step.
        /// </summary>
        public void SetBanned(object sender, RoutedEventArgs e)
        {
            Device device = GetDevice(sender);
            if (device != null && !device.IsBanned)
            {
                Utils.ShowToast(MyResources.GetString("device_banned"));
                DeviceManager.Instance.AddBanned(device.Id);
                device.IsBanned = true;
            }
        }

        public void SetUnbanned(object sender, RoutedEventArgs e)
        {
            Device device = GetDevice(sender);
            if (device != null && device.IsBanned)
            {
                Utils.ShowToast(MyResources.GetString("device_unbanned"));
                DeviceManager.Instance.RemoveBanned(device.Id);
                device.IsBanned = false;
            }
        }

        public void SendPokeAuthorized(object sender, MouseButtonEventArgs e)
        {
            SendPoke(GetDevice(sender));
        }

        public void SendPokeUnauthorized(object sender, MouseButtonEventArgs e)
        {
            SendPoke(GetDevice(sender));
        }

        public void SendFileAuthorized(object sender, MouseButtonEventArgs e)
        {
            SendFile(GetDevice(sender));
        }

        public void SendFileUnauthorized(object sender, MouseButtonEventArgs e)
        {
            SendFile(GetDevice(sender));
        }

        public void MessageFromDeviceAuthorized(object sender, MouseButtonEventArgs e)
        {
            MessageFromDevice(GetDevice(sender));
        }

        public void MessageFromDeviceUnauthorized(object sender, MouseButtonEventArgs e)
        {
            MessageFromDevice(GetDevice(sender));
        }

        /// <summary>
        /// The toast is shown before the send, so it shows even if the poke does not get through.
        /// </summary>
        private void SendPoke(Device device)
        {
            if (device == null)
            {
                return;
            }
            if (device.IsOnline)
            {
                Utils.ShowToast("\"" + device.EditedName + "\" " + MyResources.GetString("poke_delivered"));
                DeviceManager.Instance.SendPoke(device);
            }
            else
            {
                Utils.ShowToast(MyResources.GetString("device_poke_offline"));
            }
        }

        private void SendFile(Device device)
        {
            if (device == null)
            {
                return;
            }
            if (device.IsOnline)
            {
                FileModel.SelectFile2Send(new List<string> { device.Id }, null);
            }
            else
            {
                Utils.ShowToast(MyResources.GetString("device_send_file_offline"));
            }
        }

        private void MessageFromDevice(Device device)
        {
            if (device != null)
            {
                ((MainPageModel)PageBroker.Instance.GetPageModel()).GetMessageModel().MessageFromDevice(device);
            }
        }

        private bool Confirm(string titleKey, string questionKey)
        {
            MyMessageBox confirmation = new MyMessageBox(2, null) { Title = MyResources.GetString(titleKey) };
            confirmation.SetText(MyResources.GetString(questionKey));
            confirmation.SetButton(1, MyResources.GetString("yes"));
            confirmation.SetButton(2, MyResources.GetString("no"));
            confirmation.ShowDialog();
            return confirmation.BUTTON_SELECTED == MyMessageBox.BUTTON_1;
        }

        private string GetDeviceId(object sender)
        {
            return ((FrameworkElement)sender).Tag.ToString();
        }

        /// <summary>
        /// Null when the device left both lists after its row was drawn.
        /// </summary>
        private Device GetDevice(object sender)
        {
            string deviceId = GetDeviceId(sender);
            Device device = DeviceManager.Instance.GetAuthorizedDeviceById(deviceId);
            if (device == null)
            {
                device = DeviceManager.Instance.GetUnauthorizedDeviceById(deviceId);
            }
            return device;
        }
    }
}
