/*
 * Shows a device's status on its DevicePage. Init posts all the work to the UI dispatcher, so the
 * updates happen after Init returns. The remote-control actions are shown first, chosen by the
 * device's platform. Then battery, disk and temperature values that are present fill their
 * containers on the page. The page is only changed through its named elements. The disk slots are
 * looked up by composed names with FindName, so the page must define controls named disk1…disk6
 * with the matching suffixes.
 */
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.status;
using net.jalvotor.utils;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace net.jalvotor.activity
{
    public class InfoModel
    {
        private Device device = null;
        private DevicePage devicePage = null;
        private string className = typeof(InfoModel).Name;
        private readonly object forSynchronize = new object();

        public InfoModel(Device device, DevicePage devicePage)
        {
            this.device = device;
            this.devicePage = devicePage;
        }

        /// <summary>
        /// BeginInvoke queues the lambda on the UI thread without waiting. Callers on other threads
        /// may use this, but they must not expect the page to be updated when Init returns.
        /// </summary>
        public void Init()
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (device.EnabledToReceiveRemoteControl)
                {
                    SetActions();
                }
                // When battery and temperature are both below 1 and there are no disks, the whole
                // info panel is collapsed and no status is drawn. The action buttons were already
                // set above, because they come before this check.
                if (device.BatteryLevel < 1 &&
                    (device.DisksName == null || device.DisksName.Count == 0) &&
                    device.Temperature < 1)
                {
                    devicePage.infoPanel.Visibility = Visibility.Collapsed;
                    return;
                }
                SetBattery();
                SetDisks();
                SetTemperature();
            }));
        }

        /// <summary>
        /// Volume controls are shown for any device, and lock starts collapsed. Windows devices
        /// show every action. Linux shows all but sleep and hibernate. On other platforms,
        /// shutdown, sleep, hibernate, restart and the media buttons keep the visibility set in the
        /// XAML.
        /// </summary>
        private void SetActions()
        {
            devicePage.actionsPanel.Visibility = Visibility.Visible;
            devicePage.actionsSeparator.Visibility = Visibility.Visible;
            devicePage.actionVolumeDown.Visibility = Visibility.Visible;
            devicePage.actionVolumeOff.Visibility = Visibility.Visible;
            devicePage.actionVolumeUp.Visibility = Visibility.Visible;
            devicePage.actionLock.Visibility = Visibility.Collapsed;

            if (Utils.IsWindows(device.Id))
            {
                devicePage.actionShutdown.Visibility = Visibility.Visible;
                devicePage.actionSleep.Visibility = Visibility.Visible;
                devicePage.actionHibernate.Visibility = Visibility.Visible;
                devicePage.actionRestart.Visibility = Visibility.Visible;
                devicePage.actionLock.Visibility = Visibility.Visible;
                devicePage.actionPlay.Visibility = Visibility.Visible;
                devicePage.actionSkipPrevious.Visibility = Visibility.Visible;
                devicePage.actionSkipNext.Visibility = Visibility.Visible;
            }
            else if (Utils.IsLinux(device.Id))
            {
                devicePage.actionShutdown.Visibility = Visibility.Visible;
                devicePage.actionSleep.Visibility = Visibility.Collapsed;
                devicePage.actionHibernate.Visibility = Visibility.Collapsed;
                devicePage.actionRestart.Visibility = Visibility.Visible;
                devicePage.actionLock.Visibility = Visibility.Visible; 
                devicePage.actionPlay.Visibility = Visibility.Visible;
                devicePage.actionSkipPrevious.Visibility = Visibility.Visible;
                devicePage.actionSkipNext.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Picks the icon by the highest threshold the level exceeds, with a separate set while
        /// charging. Exactly 100 shows the full icon. Levels 91–99 show 90, 81–90 show 80, 61–80
        /// show 60, 51–60 show 50, 31–50 show 30, and 1–30 show 20. For example, 70 shows the 60
        /// icon. A level of 0 or below leaves the battery container as it was.
        /// </summary>
        private void SetBattery()
        {
            if (device.BatteryLevel > 0)
            {
                devicePage.batteryContainer.Visibility = Visibility.Visible;
                ImageBrush brush = new ImageBrush();
                if (!device.BatteryCharging)
                {
                    if (device.BatteryLevel == 100)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_full_48.png"));
                    }
                    else if (device.BatteryLevel > 90)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_90_48.png"));
                    }
                    else if (device.BatteryLevel > 80)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_80_48.png"));
                    }
                    else if (device.BatteryLevel > 60)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_60_48.png"));
                    }
                    else if (device.BatteryLevel > 50)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_50_48.png"));
                    }
                    else if (device.BatteryLevel > 30)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_30_48.png"));
                    }
                    else
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_20_48.png"));
                    }
                }
                else // BatteryCharging
                {
                    if (device.BatteryLevel == 100)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_full_48.png"));
                    }
                    else if (device.BatteryLevel > 90)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_90_48.png"));
                    }
                    else if (device.BatteryLevel > 80)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_80_48.png"));
                    }
                    else if (device.BatteryLevel > 60)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_60_48.png"));
                    }
                    else if (device.BatteryLevel > 50)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_50_48.png"));
                    }
                    else if (device.BatteryLevel > 30)
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_30_48.png"));
                    }
                    else
                    {
                        brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/battery_charging_20_48.png"));
                    }
                }
                // The image is used as an opacity mask, so the icon keeps the rectangle's fill
                // colour and the image only gives the shape.
                devicePage.batteryIcon.OpacityMask = brush;
                devicePage.batteryLevel.Text = device.BatteryLevel + "%";
            }
        }

        /// <summary>
        /// Fills at most six slots, because the loop stops at index 6. DisksFill and DisksFreeSize
        /// are read at the same index as DisksName, so they need at least as many entries. A disk
        /// with fill 0 is skipped but keeps its slot number, so slot i+1 stays hidden.
        /// </summary>
        private void SetDisks()
        {
            if (device.DisksName != null && device.DisksName.Count > 0)
            {
                for (int i = 0; i < device.DisksName.Count; i++)
                {
                    if (i == 6)
                    {
                        break;
                    }
                    if (device.DisksFill[i] > 0)
                    {
                        SetDisk(i + 1, device.DisksName[i], device.DisksFill[i], device.DisksFreeSize[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Internal storage and SD card get their own icons and a hidden name label. Any other name
        /// gets the hard-disk icon with the name shown.
        /// </summary>
        private void SetDisk(int index, string name, int fill, long freeSize)
        {
            TextBlock myTextBlock = ((TextBlock)devicePage.FindName("myTextBlock"));
            StackPanel diskContainer = (StackPanel)devicePage.FindName("disk" + index + "Container");
            ImageBrush brush = new ImageBrush();
            TextBlock diskName = (TextBlock)devicePage.FindName("disk" + index + "Name");
            TextBlock diskFreeSpaceSize = (TextBlock)devicePage.FindName("disk" + index + "FreeSpaceSize");
            TextBlock diskFreeSpaceLevel = (TextBlock)devicePage.FindName("disk" + index + "FreeSpaceLevel");
            diskContainer.Visibility = Visibility.Visible;
            if (String.Equals(StatusManager.DISK_TYPE_INTERNAL, name))
            {
                brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/storage_48.png"));
                diskName.Visibility = Visibility.Collapsed;
            }
            else if (String.Equals(StatusManager.DISK_TYPE_SDCARD, name))
            {
                brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/sdcard_48.png"));
                diskName.Visibility = Visibility.Collapsed;
            }
            else
            {
                brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Assets/harddisk_48.png"));
                diskName.Text = name;
            }
            ((Rectangle)devicePage.FindName("disk" + index + "Icon")).OpacityMask = brush;
            diskFreeSpaceSize.Text = Utils.GetReadableSize(freeSize);
            // The label shows the free share as 100 minus fill; for example, fill 70 shows "30%".
            diskFreeSpaceLevel.Text = (100 - fill) + "%";
        }

        private void SetTemperature()
        {
            // A temperature of 0 or below leaves the container hidden.
            if (device.Temperature > 0)
            {
                devicePage.temperatureContainer.Visibility = Visibility.Visible;
                // Unit 0 means Celsius. Any other value converts with F = C × 1.8 + 32, so 25
                // shows "77°F". The result is a double, so 37 shows "98.6°F".
                if (SettingManager.Instance.Get().TemperatureUnit == 0)
                {
                    devicePage.temperature.Text = device.Temperature + "°C";
                }
                else
                {
                    // The display is converted here; the value stored on the device stays in
                    // Celsius.
                    devicePage.temperature.Text = (((double)device.Temperature) * 1.8 + 32) + "°F";
                }
            }
        }
    }
}
