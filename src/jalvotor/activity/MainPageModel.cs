/*
 * Drives the main window. Init starts the server and creates the device and message models. It
 * then loads saved messages, applies the startup setting and reopens the tab saved in preferences.
 * Switching tabs sets the window's tab index, toggles the tab's toolbar controls and saves the
 * choice through PreferenceManager. The settings and notification windows are kept in fields and
 * reused while still loaded. Most members cast PageBroker's page to MainWindow, so they need that
 * page to be the main window, and MessagesPage needs Init to have created messageModel first.
 */
using System;
using System.Windows;
using net.jalvotor.autostart;
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.network;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.activity;

namespace net.jalvotor.activity
{
    public class MainPageModel : PageModel
    {
        /// <summary>
        /// Both models are created in Init and stay null until then, so the getters below return
        /// null and MessagesPage fails if called before Init.
        /// </summary>
        private MessageModel messageModel;
        private DeviceModel deviceModel;

        /// <summary>
        /// Cached secondary windows, replaced by new instances once they have been closed.
        /// </summary>
        private SettingPage settingPage;
        private NotificationPage notificationPage;

        private string className = typeof(MainPageModel).Name;

        #region init

        /// <summary>
        /// Does nothing; all setup waits for Init, which the caller must invoke.
        /// </summary>
        public MainPageModel()
        {
        }

        public void Init()
        {
            // Utils' static constructor makes the sound players, which belong to the thread that
            // makes them and are played on the UI dispatcher: the UI thread makes them here, before
            // the server and the device search start their threads.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Utils).TypeHandle);
            // The server starts before DeviceModel starts the device search, so the answers find
            // it listening; a busy port ends the program in ServerService.
            ServerService.Instance.Start();

            deviceModel = new DeviceModel();
            deviceModel.Init();

            messageModel = new MessageModel();
            messageModel.Init();
            // loads the saved messages into messageModel's view
            MessageManager.Instance.Init();

            // set startup with windows
            Startup.Instance.Init();

            // layout
            SetLayout();
        }

        /// <summary>
        /// Tab mapping used throughout: 0 is messages, 1 is trusted devices, 2 is other devices.
        /// </summary>
        private void SetLayout()
        {
            SetDeviceName();

            // last selected tab
            if (PreferenceManager.Instance.Get().SelectedTab == Constants.DEVICE_TRUSTED_TAB)
            {
                // Restoring a tab goes through the same methods as a user click, so the stored
                // preference is written and saved again here.
                DevicesPage(1);
            }
            else if (PreferenceManager.Instance.Get().SelectedTab == Constants.DEVICE_OTHER_TAB)
            {
                DevicesPage(2);
            }
            else
            {
                // Any stored value other than the two device tabs, including the message tab,
                // opens the messages tab.
                MessagesPage();
            }
        }

        /// <summary>
        /// Public so the settings page can refresh the label after the device name is edited.
        /// </summary>
        public void SetDeviceName()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.deviceName.Text = MyDeviceManager.Instance.Get().Name;
        }

        #endregion

        #region actions

        /// <summary>
        /// A closed WPF window cannot be shown again and reports IsLoaded false, so a fresh one is
        /// made; while it is still open the same instance is reused, giving at most one settings
        /// window.
        /// </summary>
        public void SettingsPage(object sender, RoutedEventArgs e)
        {
            if (settingPage == null || !settingPage.IsLoaded)
            {
                settingPage = new SettingPage();
                // Owned by the main window, so it stays in front of it.
                settingPage.Owner = PageBroker.Instance.GetPage();
            }

            // Show does nothing new for an open window; Activate then brings it to the front.
            settingPage.Show();
            settingPage.Activate();
        }

        /// <summary>
        /// Same reuse pattern as SettingsPage; the settings page opens this window through
        /// OpenReceivedNotificationsSettings.
        /// </summary>
        public void ReceivedNotifiactionsPage()
        {
            if (notificationPage == null || !notificationPage.IsLoaded)
            {
                notificationPage = new NotificationPage();
                notificationPage.Owner = PageBroker.Instance.GetPage();
            }

            notificationPage.Show();
            notificationPage.Activate();
        }

        public void MessagesPage()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.tabs.SelectedIndex = 0;
            mainWindow.messageContextualIcons.Visibility = Visibility.Visible;
            // The device refresh button is only meaningful on device tabs, so it is hidden rather
            // than removed to keep the layout stable.
            mainWindow.devicesRefreshButton.Visibility = Visibility.Hidden;

            // save selected tab
            PreferenceManager.Instance.Get().SelectedTab = Constants.MESSAGE_TAB;
            // Saved on every switch so the tab survives a restart through SetLayout.
            PreferenceManager.Instance.Save();

            messageModel.Scroll2Bottom();
            Utils.CloseCommonNotification();
        }

        /// <summary>
        /// index is written to the tab control unchecked; 1 is stored as the trusted tab and every
        /// other value as the other tab, e.g. DevicesPage(2) stores DEVICE_OTHER_TAB.
        /// </summary>
        public void DevicesPage(int index)
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.tabs.SelectedIndex = index;
            mainWindow.messageContextualIcons.Visibility = Visibility.Hidden;
            mainWindow.devicesRefreshButton.Visibility = Visibility.Visible;

            // save selected tab
            if (index == 1)
            {
                PreferenceManager.Instance.Get().SelectedTab = Constants.DEVICE_TRUSTED_TAB;
            }
            else
            {
                PreferenceManager.Instance.Get().SelectedTab = Constants.DEVICE_OTHER_TAB;
            }

            PreferenceManager.Instance.Save();
        }
        #endregion

        public MessageModel GetMessageModel()
        {
            return messageModel;
        }

        public DeviceModel GetDeviceModel()
        {
            return deviceModel;
        }

        public SettingPage GetSettingPage()
        {
            return settingPage;
        }

        /// <summary>
        /// Shuts down in order: server first so no new traffic arrives, then windows, tray icon and
        /// preferences, then the process.
        /// </summary>
        public void Exit()
        {
            ServerService.Instance.Stop();

            // close all windows
            for (int i = Application.Current.Windows.Count - 1; i >= 0; --i)
            {
                // Closing removes a window from Application.Current.Windows, so the loop runs from
                // the last index down; with 3 windows it closes 2, 1, 0 without skipping any, and
                // a failure on one does not stop the others.
                try
                {
                    Application.Current.Windows[i].Close();
                }
                catch (Exception)
                {
                }
            }

            // icon
            ((MainWindow)PageBroker.Instance.GetPage()).GetNotifyIcon().Visible = false;

            // save preferences
            PreferenceManager.Instance.Save();         

            // Ends the process even if threads are still running.
            Environment.Exit(0);
        }

        /// <summary>
        /// These checks read the live tab index, matching the mapping used by MessagesPage and
        /// DevicesPage.
        /// </summary>
        public bool IsMessageVisible()
        {
            return ((MainWindow)PageBroker.Instance.GetPage()).tabs.SelectedIndex == 0;
        }

        public bool IsDevicesTrustedVisible()
        {
            return ((MainWindow)PageBroker.Instance.GetPage()).tabs.SelectedIndex == 1;
        }

        public bool IsDevicesOtherVisible()
        {
            return ((MainWindow)PageBroker.Instance.GetPage()).tabs.SelectedIndex == 2;
        }
    } 
}
