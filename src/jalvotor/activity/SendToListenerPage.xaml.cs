using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace net.jalvotor.activity
{
    /// <summary>
    /// The "Send to" window: the files of Send To, the command line or a drop, or the text of the
    /// browser share, go to the online devices the user picks.
    /// </summary>
    public partial class SendToListenerPage : Window
    {
        private readonly string className = typeof(SendToListenerPage).Name;

        private List<string> files;
        private string text;

        public SendToListenerPage(List<string> files)
        {
            this.files = files;
            Init(string.Join("\n", files));
        }

        public SendToListenerPage(string text)
        {
            this.text = text;
            Init(text);
        }

        /// <summary>
        /// Lists the devices of the message combo as they come and go; a group entry stands for its
        /// devices.
        /// </summary>
        private void Init(string contentText)
        {
            InitializeComponent();
            Title = MyResources.GetString("share_listener_title");
            sendButton.Content = MyResources.GetString("share_listener_send_it");
            content.Text = contentText;
            devicesList.ItemsSource = DeviceManager.Instance.GetDevices4MessageList();
        }

        public void BringToForeground()
        {
            if (WindowState == WindowState.Minimized)
            {
                WindowState = WindowState.Normal;
            }
            Activate();
            Topmost = true;
            Topmost = false;
            Focus();
        }

        private void Send_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<string> deviceIds = new List<string>();
                foreach (Device device in devicesList.SelectedItems)
                {
                    deviceIds.Add(device.Id);
                }
                if (deviceIds.Count == 0)
                {
                    Utils.ShowToast(MyResources.GetString("share_listener_no_suitable_device_found"));
                    return;
                }
                if (files != null)
                {
                    // MessageManager resolves a group entry itself, the file senders need its devices
                    List<string> suitableDeviceIds = deviceIds.SelectMany(deviceId => DeviceManager.Instance.GetSuitableDeviceIds(deviceId)).Distinct().ToList();
                    foreach (string file in files)
                    {
                        FileSenderManager.Instance.Send(file, suitableDeviceIds);
                    }
                    Utils.ShowToast(MyResources.GetString("share_listener_sending_file"));
                }
                else
                {
                    foreach (string deviceId in deviceIds)
                    {
                        MessageManager.Instance.Send(text, deviceId);
                    }
                    Utils.ShowToast(MyResources.GetString("share_listener_sending_message"));
                }
                Close();
            }
            catch (Exception ex)
            {
                MyLog.E(className, "Send_Click", ex);
            }
        }
    }
}
