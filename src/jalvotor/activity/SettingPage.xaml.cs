/*
 * Settings window that places itself beside the main window and hands user actions to a
 * SettingPageModel. The constructor gets the main window through PageBroker, sets this window's
 * position and height from it, then creates the model and calls Init. Each XAML event handler
 * forwards to the matching model method, and closing asks the main window to come to the
 * foreground.
 */
using net.jalvotor.utils;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using net.dalvoro.activity;

namespace net.jalvotor.activity {
    /// <summary>
    /// Interaction logic for SettingPage.xaml
    /// </summary>
    public partial class SettingPage : Window {
        private SettingPageModel settingPageModel;

        public SettingPage() {
            InitializeComponent();
            Closing += new System.ComponentModel.CancelEventHandler(Window_Closing);

            MainWindow mainPageRef = (MainWindow)PageBroker.Instance.GetPage();
            double screenWidth = SystemParameters.FullPrimaryScreenWidth;
            // X coordinate just past the main window's right edge plus a 5-unit gap; e.g. Left 100
            // and Width 400 give 505, which fits on a 1920-wide screen because 505 + 500 ≤ 1920.
            double spaceAtRight = mainPageRef.Left + mainPageRef.Width + 5;
            if ((spaceAtRight + 500) <= screenWidth) {
                this.Top = mainPageRef.Top;
                this.Left = spaceAtRight;
            }
            else {
                // Without room on the right, explicit Top and Left are not set and the
                // startup-location rule decides placement.
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            // Height follows the main window in both branches.
            this.Height = mainPageRef.Height;

            // Created after InitializeComponent, so the model receives a window whose XAML
            // controls already exist.
            this.settingPageModel = new SettingPageModel(this);
            this.settingPageModel.Init();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            // Invoke runs the call on the application's dispatcher thread and waits for it before
            // closing continues.
            Application.Current.Dispatcher.Invoke(delegate {
                MainWindow mainPage = (MainWindow)PageBroker.Instance.GetPage();
                mainPage.BringToForeground();
            });
        }

        private void CheckBox_Clicked(object sender, RoutedEventArgs e) {
            this.settingPageModel.CheckBox_Clicked(sender, e);
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e) {
            this.settingPageModel.TextBox_TextChanged(sender, e);
        }

        private void ComboBox_Selected(object sender, EventArgs e) {
            this.settingPageModel.ComboBox_Selected(sender, e);
        }

        private void OpenReceivedNotificationsSettings(object sender, MouseButtonEventArgs e) {
            this.settingPageModel.OpenReceivedNotificationsSettings();
        }

        /// <summary>
        /// Second overload lets a routed event, not just a mouse-button event, open the same
        /// settings.
        /// </summary>
        private void OpenReceivedNotificationsSettings(object sender, RoutedEventArgs e) {
            this.settingPageModel.OpenReceivedNotificationsSettings();
        }

        private void CheckForUpdate(object sender, RoutedEventArgs e) {
            this.settingPageModel.CheckForUpdate();
        }

        private void OpenFirewall(object sender, RoutedEventArgs e) {
            this.settingPageModel.OpenFirewall();
        }

        private void OpenUpdatePage(object sender, MouseButtonEventArgs e) {
            this.settingPageModel.OpenUpdatePage();
        }

        private void OpenSitePage(object sender, MouseButtonEventArgs e) {
            this.settingPageModel.OpenSitePage();
        }

        private void DownloadUpdate(object sender, RoutedEventArgs e) {
            this.settingPageModel.DownloadUpdate();
        }

        private void SelectFolder(object sender, MouseButtonEventArgs e) {
            this.settingPageModel.SelectFolder(sender, e);
        }
    }
}
