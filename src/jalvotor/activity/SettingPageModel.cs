/*
 * Backs the settings window. Init fills its controls from SettingManager, MyDeviceManager and the
 * language and theme tables. Shared event handlers then write each change back and save it. The
 * handlers branch on the sending control's Name, so the strings here must match the control names
 * on SettingPage. Choosing the per-type folder option shows or hides the extra folder rows through
 * PathsVisibility. CheckForUpdate stores an UpdateApp that DownloadUpdate later uses on a worker
 * thread, sending its results back to the UI through the dispatcher. The remaining methods open
 * the notification window, web pages or a firewall script.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using net.jalvotor.device;
using net.jalvotor.network;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.activity;
using net.dalvoro.theme;
using net.dalvoro.update;
using net.dalvoro.utils;
using net.dalvoro.view;
using System.Windows.Input;
using View = net.dalvoro.view;
using Forms = System.Windows.Forms;

namespace net.jalvotor.activity
{
    public class SettingPageModel : PageModel
    {
        /// <summary>
        /// All UI reads and writes go through this page, passed in by the constructor.
        /// </summary>
        private SettingPage settingPage;
        /// <summary>
        /// Set by CheckForUpdate; DownloadUpdate does nothing while it is still null.
        /// </summary>
        private UpdateApp updateApp;

        private string className = typeof(SettingPageModel).Name;

        #region init

        /// <summary>
        /// Only stores the page; controls are filled when Init runs.
        /// </summary>
        public SettingPageModel(SettingPage settingPage)
        {
            this.settingPage = settingPage;
        }

        public void Init()
        {
            SetLayout();
        }

        /// <summary>
        /// Builds the combo box items and copies every stored value into its control.
        /// </summary>
        private void SetLayout()
        {
            // notifications view
            ItemCollection items = settingPage.receivedNotificationsType.Items;
            // Item positions match their values, toast "0" at index 0 and popup "1" at index 1, so
            // ReceivedNotificationsType can be used directly as SelectedIndex and
            // ComboBox_Selected can parse the Value back into the same number.
            MyItem item = new MyItem();
            item.Content = MyResources.GetString("settings_notifications_view_type_toast");
            item.Value = "0";
            items.Add(item);
            MyItem item2 = new MyItem();
            item2.Content = MyResources.GetString("settings_notifications_view_type_popup");
            item2.Value = "1";
            items.Add(item2);

            Setting setting = SettingManager.Instance.Get();

            // languages
            ItemCollection itemsLanguage = settingPage.language.Items;
            // code and name are read as parallel arrays by the same index, so name needs at least
            // as many entries as code.
            int length = MyLanguage.code.Length;
            for (int i = 0; i < length; i++)
            {
                MyItem itemLanguage = new MyItem();
                itemsLanguage.Add(itemLanguage);
                itemLanguage.Content = MyLanguage.name[i];
                itemLanguage.Value = MyLanguage.code[i];

                // Selects the entry whose code equals the stored language; if none matches,
                // SelectedIndex is left as it was.
                if (string.Equals(MyLanguage.code[i], setting.Language))
                {
                    settingPage.language.SelectedIndex = i;
                }
            }

            // theme
            ItemCollection itemsTheme = settingPage.theme.Items;
            for (int i = 0; i < ThemeUtils.id.Length; i++)
            {
                MyItem itemTheme = new MyItem();
                itemsTheme.Add(itemTheme);
                // Underscores in theme ids become spaces for display, e.g. an id a_b shows as a b,
                // while Value keeps the raw id for comparison and saving.
                itemTheme.Content = ThemeUtils.id[i].Replace("_", " ");
                itemTheme.Value = ThemeUtils.id[i];

                if (string.Equals(ThemeUtils.id[i], setting.Theme))
                {
                    settingPage.theme.SelectedIndex = i;
                }
            }
         
            settingPage.deviceNameText.Text = MyDeviceManager.Instance.Get().Name;
            settingPage.visibleFromAuthorized.IsChecked = SettingManager.Instance.Get().VisibleFromAuthorized;
            settingPage.visibleFromUnauthorized.IsChecked = SettingManager.Instance.Get().VisibleFromUnauthorized;
            settingPage.pokesAuthorized.IsChecked = SettingManager.Instance.Get().PokesAuthorized;
            settingPage.pokesUnauthorized.IsChecked = SettingManager.Instance.Get().PokesUnauthorized;
            settingPage.messagesToAllSwitch.IsChecked = SettingManager.Instance.Get().MessagesToAll;
            settingPage.messagesFromAllSwitch.IsChecked = SettingManager.Instance.Get().MessagesFromAll;
            settingPage.autoDeleteMissingFiles.IsChecked = SettingManager.Instance.Get().AutoDeleteMissingFiles;
            settingPage.filesFromAllSwitch.IsChecked = SettingManager.Instance.Get().FilesFromAll;
            settingPage.notifications.IsChecked = SettingManager.Instance.Get().Notifications;
            settingPage.notificationsFromNoneSwitch.IsChecked = SettingManager.Instance.Get().NotificationsFromNone;
            settingPage.notificationsToAllSwitch.IsChecked = SettingManager.Instance.Get().NotificationsToAll;
            // Works because of the item order set up at the top of this method.
            settingPage.receivedNotificationsType.SelectedIndex = SettingManager.Instance.Get().ReceivedNotificationsType;
            settingPage.soundNotifications.IsChecked = SettingManager.Instance.Get().SoundNotifications;
            settingPage.soundPokes.IsChecked = SettingManager.Instance.Get().SoundPokes;
            settingPage.soundMessages.IsChecked = SettingManager.Instance.Get().SoundMessages;
            settingPage.startOnBoot.IsChecked = SettingManager.Instance.Get().StartOnBoot;
            settingPage.minimizeToTray.IsChecked = SettingManager.Instance.Get().MinimizeToTray;
            settingPage.closeToTray.IsChecked = SettingManager.Instance.Get().CloseToTray;
            settingPage.saveFilesByType.IsChecked = SettingManager.Instance.Get().SaveFilesByType;
            // Hides the per-type folder rows when files are not saved by type.
            PathsVisibility(SettingManager.Instance.Get().SaveFilesByType);
            settingPage.defaultFolderPath.Text = SettingManager.Instance.Get().DefaultFolderPath;
            settingPage.defaultFolderPhotoPath.Text = SettingManager.Instance.Get().DefaultFolderPhotoPath;
            settingPage.defaultFolderVideoPath.Text = SettingManager.Instance.Get().DefaultFolderVideoPath;
            settingPage.defaultFolderAudioPath.Text = SettingManager.Instance.Get().DefaultFolderAudioPath;
            settingPage.defaultFolderDocumentPath.Text = SettingManager.Instance.Get().DefaultFolderDocumentPath;
            settingPage.appVersion.Text = Constants.APP_VERSION;
        }

        /// <summary>
        /// Collapsed, unlike Hidden, removes the rows from the layout so no empty space is left;
        /// the default folder row is not touched and always stays visible.
        /// </summary>
        private void PathsVisibility(bool isVisible)
        {
            Visibility visibility = Visibility.Visible;
            if (!isVisible)
            {
                visibility = Visibility.Collapsed;
            }
            settingPage.defaultFolderPhotoPath.Visibility = visibility;
            settingPage.selectPhotoFolder.Visibility = visibility;
            settingPage.selectPhotoFolderText.Visibility = visibility;
            settingPage.defaultFolderVideoPath.Visibility = visibility;
            settingPage.selectVideoFolder.Visibility = visibility;
            settingPage.selectVideoFolderText.Visibility = visibility;
            settingPage.defaultFolderAudioPath.Visibility = visibility;
            settingPage.selectAudioFolder.Visibility = visibility;
            settingPage.selectAudioFolderText.Visibility = visibility;
            settingPage.defaultFolderDocumentPath.Visibility = visibility;
            settingPage.selectDocumentFolder.Visibility = visibility;
            settingPage.selectDocumentFolderText.Visibility = visibility;
        }

        #endregion

        #region events

        /// <summary>
        /// Shared by the page's text boxes and identified by Name.
        /// </summary>
        public void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            string name = senderTextBox.Name;
            string text = senderTextBox.Text;

            if (string.Equals(name, "deviceNameText"))
            {
                // text can be empty
                if (string.IsNullOrWhiteSpace(text))
                {
                    text = Utils.GetMyDeviceName();
                }
                MyDeviceManager.Instance.Get().Name = text;
                MyDeviceManager.Instance.Save();

                ((MainPageModel)PageBroker.Instance.GetPageModel()).SetDeviceName();
                // Returns early because only the device manager changed, so the settings save
                // below is skipped.
                return;
            }

            // save
            SettingManager.Instance.Save();
        }

        /// <summary>
        /// Shared by every checkbox; each branch copies the new state into the matching setting.
        /// </summary>
        public void CheckBox_Clicked(object sender, RoutedEventArgs e)
        {
            CheckBox senderCheckBox = (CheckBox)sender;
            string name = senderCheckBox.Name;
            // IsChecked.Value throws if the checkbox is in the indeterminate (null) state.
            bool isChecked = senderCheckBox.IsChecked.Value;

            if (string.Equals(name, "visibleFromAuthorized"))
            {
                SettingManager.Instance.Get().VisibleFromAuthorized = isChecked;
            }
            else if (string.Equals(name, "visibleFromUnauthorized"))
            {
                SettingManager.Instance.Get().VisibleFromUnauthorized = isChecked;
            }
            else if (string.Equals(name, "pokesAuthorized"))
            {
                SettingManager.Instance.Get().PokesAuthorized = isChecked;
            }
            else if (string.Equals(name, "pokesUnauthorized"))
            {
                SettingManager.Instance.Get().PokesUnauthorized = isChecked;
            }
            else if (string.Equals(name, "messagesToAllSwitch"))
            {
                SettingManager.Instance.Get().MessagesToAll = isChecked;
                // The device update is queued on the UI dispatcher and runs after this handler
                // returns.
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { DeviceManager.Instance.SetUnauthorizedInDevice4Message(isChecked); }));
            }
            else if (string.Equals(name, "messagesFromAllSwitch"))
            {
                SettingManager.Instance.Get().MessagesFromAll = isChecked;
            }            
            else if (string.Equals(name, "autoDeleteMissingFiles"))
            {
                SettingManager.Instance.Get().AutoDeleteMissingFiles = isChecked;
            }
           else if (string.Equals(name, "filesFromAllSwitch"))
            {
                SettingManager.Instance.Get().FilesFromAll = isChecked;
            }            
            else if (string.Equals(name, "notifications"))
            {
                SettingManager.Instance.Get().Notifications = isChecked;
            }
            else if (string.Equals(name, "notificationsFromNoneSwitch"))
            {
                SettingManager.Instance.Get().NotificationsFromNone = isChecked;
            }
            else if (string.Equals(name, "notificationsToAllSwitch"))
            {
                SettingManager.Instance.Get().NotificationsToAll = isChecked;
            }
            else if (string.Equals(name, "soundNotifications"))
            {
                SettingManager.Instance.Get().SoundNotifications = isChecked;
            }
            else if (string.Equals(name, "soundPokes"))
            {
                SettingManager.Instance.Get().SoundPokes = isChecked;
            }
            else if (string.Equals(name, "soundMessages"))
            {
                SettingManager.Instance.Get().SoundMessages = isChecked;
            }
            else if (string.Equals(name, "startOnBoot"))
            {
                SettingManager.Instance.Get().StartOnBoot = isChecked;
                // Besides storing the flag, the Windows startup entry is changed at once.
                WindowsUtils.SetStartup(isChecked);
            }
            else if (string.Equals(name, "minimizeToTray"))
            {
                SettingManager.Instance.Get().MinimizeToTray = isChecked;
            }
            else if (string.Equals(name, "closeToTray"))
            {
                SettingManager.Instance.Get().CloseToTray = isChecked;
            }
            else if (string.Equals(name, "saveFilesByType"))
            {
                SettingManager.Instance.Get().SaveFilesByType = isChecked;
                // The folder rows appear or disappear right away, without reopening the page.
                PathsVisibility(isChecked);
            }

            // save
            SettingManager.Instance.Save();
        }

        /// <summary>
        /// Shared by the three combo boxes.
        /// </summary>
        public void ComboBox_Selected(object sender, System.EventArgs e)
        {
            string name = ((ComboBox)sender).Name;

            if (string.Equals(name, "receivedNotificationsType"))
            {
                MyItem item = (MyItem)settingPage.receivedNotificationsType.SelectedItem;
                // Parses the "0" or "1" Value set in SetLayout.
                SettingManager.Instance.Get().ReceivedNotificationsType = int.Parse(item.Value);
            }
            else if (string.Equals(name, "language"))
            {
                MyItem item = (MyItem)settingPage.language.SelectedItem;
                // Language and theme are applied and announced only when the selection differs
                // from the stored value; picking the current value again just saves.
                if (!string.Equals(SettingManager.Instance.Get().Language, item.Value))
                {
                    SettingManager.Instance.Get().Language = item.Value;
                    MyLanguage.Set();
                    Utils.ShowToast(MyResources.GetString("settings_apply_language"));
                }
            }
            else if (string.Equals(name, "theme"))
            {
                MyItem item = (MyItem)settingPage.theme.SelectedItem;
                if (!string.Equals(SettingManager.Instance.Get().Theme, item.Value))
                {
                    SettingManager.Instance.Get().Theme = item.Value;
                    ThemeUtils.SetTheme();
                    // Uses the same resource text as the language change.
                    Utils.ShowToast(MyResources.GetString("settings_apply_language"));
                }
            }

            // save
            SettingManager.Instance.Save();
        }

        /// <summary>
        /// Maps the clicked element's name to one of five folder settings and opens the folder
        /// picker there; an unknown name leaves initPath null, so the dialog opens at its default
        /// location.
        /// </summary>
        public void SelectFolder(object sender, MouseButtonEventArgs e)
        {
            string initPath = null;
            string name = ((FrameworkElement)sender).Name;
            if (string.Equals(name, "selectDefaultFolder"))
            {
                initPath = SettingManager.Instance.Get().DefaultFolderPath;
            }
            else if (string.Equals(name, "selectPhotoFolder"))
            {
                initPath = SettingManager.Instance.Get().DefaultFolderPhotoPath;
            }
            else if (string.Equals(name, "selectVideoFolder"))
            {
                initPath = SettingManager.Instance.Get().DefaultFolderVideoPath;
            }
            else if (string.Equals(name, "selectAudioFolder"))
            {
                initPath = SettingManager.Instance.Get().DefaultFolderAudioPath;
            }
            else if (string.Equals(name, "selectDocumentFolder"))
            {
                initPath = SettingManager.Instance.Get().DefaultFolderDocumentPath;
            }

            string result = null;
            // The WinForms folder picker is disposed when the block ends; result stays null unless
            // the user confirms with OK.
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (initPath != null)
                {
                    dialog.SelectedPath = initPath;
                }
                if (dialog.ShowDialog() == Forms.DialogResult.OK)
                {
                    result = dialog.SelectedPath;
                }
            }

            // Cancelling changes nothing and skips the save.
            if (result != null)
            {
                if (string.Equals(name, "selectDefaultFolder"))
                {
                    SettingManager.Instance.Get().DefaultFolderPath = result;
                    settingPage.defaultFolderPath.Text = result;
                }
                else if (string.Equals(name, "selectPhotoFolder"))
                {
                    SettingManager.Instance.Get().DefaultFolderPhotoPath = result;
                    settingPage.defaultFolderPhotoPath.Text = result;
                }
                else if (string.Equals(name, "selectVideoFolder"))
                {
                    SettingManager.Instance.Get().DefaultFolderVideoPath = result;
                    settingPage.defaultFolderVideoPath.Text = result;
                }
                else if (string.Equals(name, "selectAudioFolder"))
                {
                    SettingManager.Instance.Get().DefaultFolderAudioPath = result;
                    settingPage.defaultFolderAudioPath.Text = result;
                }
                else if (string.Equals(name, "selectDocumentFolder"))
                {
                    SettingManager.Instance.Get().DefaultFolderDocumentPath = result;
                    settingPage.defaultFolderDocumentPath.Text = result;
                }  

                // save
                SettingManager.Instance.Save();
            }
        }
        #endregion

        /// <summary>
        /// Goes through the main page model so both pages share one notification window instance.
        /// </summary>
        public void OpenReceivedNotificationsSettings()
        {
            ((MainPageModel)PageBroker.Instance.GetPageModel()).ReceivedNotifiactionsPage();
        }
        
        /// <summary>
        /// Check runs synchronously on the calling thread. On success the controls are set
        /// directly, so this must be called on the UI thread. On failure the error display is
        /// queued through the dispatcher.
        /// </summary>
        public void CheckForUpdate()
        {
            try
            {
                updateApp = new UpdateApp(Constants.UPDATE_CHECK_URL, Constants.APP_VERSION);
                bool exist = updateApp.Check();

                // show message
                settingPage.updateCheckResultContainer.Visibility = Visibility.Visible;
                if (exist)
                {
                    // result
                    string res = MyResources.GetString("version_check_exist_newest");
                    // Every $1 in the resource text is replaced by updateApp.NewVersion.
                    res = res.Replace("$1", updateApp.NewVersion);
                    settingPage.updateCheckResultText.Text = res;

                    // The download button appears only when a newer version was found.
                    settingPage.downloadUpdate.Visibility = Visibility.Visible;
                }
                else
                {
                   settingPage.updateCheckResultText.Text = MyResources.GetString("version_check_latest");
                }
            }
            catch (Exception)
            {
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    settingPage.updateCheckResultContainer.Visibility = Visibility.Visible;
                    settingPage.updateCheckResultText.Visibility = Visibility.Visible;
                    settingPage.updateCheckResultText.Text = MyResources.GetString("version_check_ko");
                    Utils.ShowToast(MyResources.GetString("update_retry_as_admin"));
                }));
            }
        }

        /// <summary>
        /// Needs a successful CheckForUpdate first. It swaps the check result for the download
        /// status, then downloads on a new thread so the window stays responsive.
        /// </summary>
        public void DownloadUpdate()
        {
            if (updateApp != null) 
            { 
                settingPage.downloadUpdate.Visibility = Visibility.Hidden;
                settingPage.updateCheckResultText.Visibility = Visibility.Hidden;

                settingPage.updateDownloadResultText.Visibility = Visibility.Visible;
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    settingPage.updateDownloadResultText.Text = MyResources.GetString("download_update_wait");
                }));

                new System.Threading.Thread(() => 
                { 
                    try
                    {
                        bool downloaded = updateApp.Download();
                        // The worker thread may not touch WPF controls, so every result is posted
                        // back through the dispatcher.
                        Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                        {
                            if (downloaded)
                            {
                                settingPage.updateDownloadResultText.Text = MyResources.GetString("download_update_reboot");
                            }
                            else { 
                                // A false result and an exception are handled the same way: a
                                // failure message and the update page opened for a manual
                                // download.
                                settingPage.updateDownloadResultText.Text = MyResources.GetString("download_update_failed");
                                OpenUpdatePage();
                            }
                        }));
                    }
                    catch (Exception)
                    {
                        Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                        {
                            settingPage.updateDownloadResultText.Text = MyResources.GetString("download_update_failed");
                            OpenUpdatePage();
                        }));
                    }
                }).Start();
            }
        }

        public void OpenUpdatePage()
        {
            // The URL is passed straight to Process.Start; unlike OpenFirewall, no exception is
            // caught here.
            Process.Start(Constants.UPDATE_URL);
        }

        public void OpenSitePage()
        {
            Process.Start(Constants.SITE_URL);
        }

        public void OpenFirewall()
        {
            try
            {
                // Runs the script found next to the application files; a failure is only logged,
                // nothing is shown to the user.
                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "open_firewall.vbs");
            }
            catch (Exception e) {
                MyLog.E(className, "OpenFirewall", e);
            }
        }
    }
}
