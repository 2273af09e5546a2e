/*
 * Drives the messages screen of the main window. It fills the message list and the device combo
 * box, and turns clicks on message borders into a shared selection set. That set decides whether
 * the send action sends typed text, forwards the selected messages, or deletes them. Window access
 * goes through the page returned by PageBroker, cast to MainWindow, and selection state lives in
 * the MessageSelected singleton, guarded by one private lock object. Send, file and poke actions
 * all start from the device chosen in the combo box, where index 0 and the prompt or empty ids
 * count as no choice.
 */
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.activity;
using net.dalvoro.utils;
using System.Windows.Input;

namespace net.jalvotor.activity
{
    public class MessageModel
    {
        /// <summary>
        /// Starts from an empty selection and the plain input hint. The accent brush is looked up
        /// as a resource on the current page, so that page must already exist when this runs.
        /// </summary>
        public void Init()
        {
            MessageSelected.Instance.Clear();
            SetMessageTextHint("message_input_hint");
            selectedBG = (System.Windows.Media.SolidColorBrush)PageBroker.Instance.GetPage().FindResource("colorAccent");
        }

        /// <summary>
        /// Binds the list directly to the manager's collection, then scrolls so the last item is
        /// visible.
        /// </summary>
        public void SetView()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.messagesList.ItemsSource = MessageManager.Instance.Get();
            Scroll2Bottom();
        }

        /// <summary>
        /// Replaces the combo box items and selects the first entry, which SendMessage and
        /// GetSuitableDevices treat as no device chosen.
        /// </summary>
        public void SetDevicesListView()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.messageDeviceSpinner.ItemsSource = DeviceManager.Instance.GetDevices4MessageList();
            mainWindow.messageDeviceSpinner.SelectedIndex = 0;
        }

        /// <summary>
        /// Only falls back to index 0 when nothing is selected (SelectedIndex -1); an existing
        /// choice is kept.
        /// </summary>
        public void SelectDefaultDevice()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            if (mainWindow.messageDeviceSpinner.SelectedIndex < 0)
            {
                mainWindow.messageDeviceSpinner.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Typed text takes priority over a selection. With text present, the text is sent and
        /// selected messages are left alone. Only when the box is empty or whitespace and at least
        /// one message is selected are those messages forwarded. When both are empty, nothing
        /// happens and no toast is shown.
        /// </summary>
        public void SendMessage()
        {
            bool isMessageSelected = false;
            System.Collections.Generic.IList<string> selectedMessages = MessageSelected.Instance.Get();
            // The selection count is read under the same lock that SelectMessage holds while
            // changing the set.
            lock (forSynchronize)
            {
                isMessageSelected = selectedMessages.Count > 0;
            }
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            System.Windows.Controls.ComboBox deviceList = mainWindow.messageDeviceSpinner;
            string messageText = mainWindow.messageText.Text;
            if (!string.IsNullOrWhiteSpace(messageText) | isMessageSelected)
            {
                // Index 0 is the leading entry set by SetDevicesListView; leaving it selected
                // shows the missing-device toast instead of sending.
                if (deviceList.SelectedIndex != 0)
                {
                    string selectedDevice = (string)deviceList.SelectedValue;
                    if (!string.Equals(Constants.PROMPT_DEVICE_ID, selectedDevice) && !string.Equals(Constants.EMPTY_DEVICE_ID, selectedDevice))
                    {
                        if (!string.IsNullOrWhiteSpace(messageText))
                        {
                            SendMessage(messageText, selectedDevice);
                        }
                        else
                        {
                            if (isMessageSelected)
                            {
                                // Forwarding to the id "6" is refused and reported as having no
                                // suitable device, while typed text can still be sent to it by the
                                // branch above.
                                if (!string.Equals("6", selectedDevice))
                                {
                                    ForwardMessages(selectedDevice, selectedMessages);
                                }
                                else
                                {
                                    ShowAlert4NoSuitableDeviceSelection();
                                }
                            }
                        }
                    }
                    else
                    {
                        ShowAlert4MissingDeviceSelection();
                    }
                }
                else
                {
                    ShowAlert4MissingDeviceSelection();
                }
            }
        }

        /// <summary>
        /// The input box is cleared only when MessageManager reports success, so after a failed
        /// send the typed text stays for another try.
        /// </summary>
        private void SendMessage(string messageText, string selectedDevice)
        {
            if (MessageManager.Instance.Send(messageText, selectedDevice))
            {
                MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
                mainWindow.messageText.Text = null;
            }
        }

        /// <summary>
        /// Asks for confirmation naming the target device, then walks the selected ids in order. An
        /// entry whose text is an existing file path is sent as a file to the ids from
        /// GetSuitableDeviceIds; any other entry is resent as text to the selected device. Ids that
        /// MessageManager no longer knows are skipped. After a confirmed forward the selection is
        /// cleared and the hint reset; on cancel the selection stays.
        /// </summary>
        private void ForwardMessages(string selectedDevice, System.Collections.Generic.IList<string> selectedMessages)
        {
            lock (forSynchronize)
            {
                if (selectedMessages.Count > 0)
                {
                    string selectedDeviceName = DeviceManager.Instance.GetDeviceName(selectedDevice);
                    if (string.IsNullOrWhiteSpace(selectedDeviceName))
                    {
                        // With no stored name, the id is parsed as a 1-based number to pick a
                        // resource key from Devices4Msg_TEXTS; for example, id "3" reads index 2.
                        // A non-numeric id makes int.Parse throw here.
                        selectedDeviceName = MyResources.GetString(Constants.Devices4Msg_TEXTS[int.Parse(selectedDevice) - 1]);
                    }
                    string question = MyResources.GetString("message_forwarding_question");
                    // The localized question carries $1 as the placeholder for the device name.
                    question = question.Replace("$1", selectedDeviceName);
                    net.dalvoro.windows.MyMessageBox mmb = new net.dalvoro.windows.MyMessageBox(2, null)
                    {
                        Title = MyResources.GetString("message_forwarding_title"),
                    };
                    mmb.SetText(question);
                    mmb.SetButton(1, MyResources.GetString("yes"));
                    mmb.SetButton(2, MyResources.GetString("cancel"));
                    mmb.ShowDialog();
                    if (mmb.BUTTON_SELECTED == net.dalvoro.windows.MyMessageBox.BUTTON_1)
                    {
                        // C# locks are reentrant for the thread that already holds them, so taking
                        // forSynchronize again here does not block.
                        lock (forSynchronize)
                        {
                            Utils.ShowToast(MyResources.GetString("message_forwarding"));
                            for (int i = 0; i < selectedMessages.Count; i++)
                            {
                                string messageId = selectedMessages[i];
                                MyMessage message = MessageManager.Instance.Get(messageId);
                                if (message != null)
                                {
                                    if (System.IO.File.Exists(message.Text))
                                    {
                                        // The suitable device list is fetched again for each file
                                        // message. A null result skips that file without a
                                        // message, while an empty list shows the
                                        // no-suitable-device toast, once per such file.
                                        System.Collections.Generic.IList<string> suitableDevices = DeviceManager.Instance.GetSuitableDeviceIds(selectedDevice);
                                        if (suitableDevices != null && suitableDevices.Count > 0)
                                        {
                                            file.FileSenderManager.Instance.Send(message.Text, suitableDevices);
                                        }
                                        else
                                        {
                                            if (suitableDevices != null && suitableDevices.Count == 0)
                                            {
                                                ShowAlert4NoSuitableDeviceSelection();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageManager.Instance.Send(message.Text, selectedDevice);
                                    }
                                }
                            }
                            HideUndoSelection();
                            SetMessageTextHint("message_input_hint");
                            // Passing false keeps the forwarded messages in the list and only
                            // clears the selection and their highlight.
                            ResetSelectedMessage(false);
                        }
                    }
                }
            }
        }

        private void ShowAlert4MissingDeviceSelection()
        {
            Utils.ShowToast(MyResources.GetString("message_device_select_one"));
        }

        private void ShowAlert4NoSuitableDeviceSelection()
        {
            Utils.ShowToast(MyResources.GetString("message_device_no_suitable_device_found"));
        }

        /// <summary>
        /// Toggles the clicked message in the selection set, using the id held in the border's Tag.
        /// If the event is already marked handled, the method returns before toggling, and
        /// otherwise it marks the event handled itself.
        /// </summary>
        public void SelectMessage(object sender, MouseButtonEventArgs e)
        {
            lock (forSynchronize)
            {
                if (e.Handled)
                {
                    return;
                }
                e.Handled = true;
                System.Windows.Controls.Border border = (System.Windows.Controls.Border)sender;
                string messageId = border.Tag.ToString();
                if (MessageSelected.Instance.Contains(messageId))
                {
                    MessageSelected.Instance.Remove(messageId);
                    UpdateBackground(messageId);
                }
                else
                {
                    MessageSelected.Instance.Add(messageId);
                    UpdateBackground(messageId);
                }
                // The undo button and the hint follow the count: 0 hides the button and restores
                // the normal hint, 1 shows the single-forward hint, and 2 or more show the
                // multi-forward hint.
                if (MessageSelected.Instance.Count() == 0)
                {
                    HideUndoSelection();
                    return;
                }
                MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
                mainWindow.messageUndoSelectionButton.Visibility = System.Windows.Visibility.Visible;
                if (MessageSelected.Instance.Count() == 1)
                {
                    SetMessageTextHint("message_input_forward_hint");
                    return;
                }
                SetMessageTextHint("message_input_forward_multi_hint");
            }
        }

        /// <summary>
        /// Finds the first message with this id by a linear scan and asks it to refresh its own
        /// background; an id not in the list changes nothing.
        /// </summary>
        private void UpdateBackground(string messageId)
        {
            System.Collections.Generic.IList<MyMessage> messages = MessageManager.Instance.Get();
            for (int i = 0; i < messages.Count; i++)
            {
                if (string.Equals(messageId, messages[i].Id))
                {
                    messages[i].UpdateBackground();
                    break;
                }
            }
        }

        /// <summary>
        /// Clears the selection, then for each previously selected id optionally removes the
        /// message and refreshes its background. Passing true is the delete path used by
        /// MessageDelete. This method takes no lock itself; its callers in this class call it while
        /// holding forSynchronize.
        /// </summary>
        public void ResetSelectedMessage(bool removeMessage)
        {
            System.Collections.Generic.IList<string> selectedMessages = MessageSelected.Instance.Get();
            MessageSelected.Instance.Clear();
            for (int i = 0; i < selectedMessages.Count; i++)
            {
                if (removeMessage)
                {
                    MessageManager.Instance.Remove(selectedMessages[i]);
                }
                UpdateBackground(selectedMessages[i]);
            }
            HideUndoSelection();
        }

        /// <summary>
        /// With no selection, the delete button asks about and removes all messages. With one or
        /// several messages selected, it uses the matching single or multi wording and removes only
        /// those. Cancelling changes nothing and keeps the selection.
        /// </summary>
        public void MessageDelete(object sender, System.Windows.RoutedEventArgs e)
        {
            lock (forSynchronize)
            {
                System.Collections.Generic.IList<string> selectedMessages = MessageSelected.Instance.Get();
                string messageTitle = null;
                string messageQuestion = null;
                if (selectedMessages.Count == 0)
                {
                    messageTitle = MyResources.GetString("message_delete_all_title");
                    messageQuestion = MyResources.GetString("message_delete_all_question");
                }
                else
                {
                    if (selectedMessages.Count == 1)
                    {
                        messageTitle = MyResources.GetString("message_delete_title");
                        messageQuestion = MyResources.GetString("message_delete_question");
                    }
                    else
                    {
                        messageTitle = MyResources.GetString("message_delete_multi_title");
                        messageQuestion = MyResources.GetString("message_delete_multi_question");
                    }
                }
                net.dalvoro.windows.MyMessageBox mmb = new net.dalvoro.windows.MyMessageBox(2, null)
                {
                    Title = messageTitle,
                };
                mmb.SetText(messageQuestion);
                mmb.SetButton(1, MyResources.GetString("yes"));
                mmb.SetButton(2, MyResources.GetString("cancel"));
                mmb.ShowDialog();
                if (mmb.BUTTON_SELECTED == net.dalvoro.windows.MyMessageBox.BUTTON_1)
                {
                    if (selectedMessages.Count == 0)
                    {
                        MessageManager.Instance.RemoveAll();
                    }
                    else
                    {
                        ResetSelectedMessage(true);
                    }
                }
            }
        }

        public void MessageUndoSelection(object sender, System.Windows.RoutedEventArgs e)
        {
            lock (forSynchronize)
            {
                ResetSelectedMessage(false);
            }
        }

        public void MessageShare(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Scrolls by selecting the last item and bringing it into view, so it also changes the
        /// list's selected item. Lists of zero or one item are left alone, and nothing happens
        /// while Utils reports the app as minimized or invisible.
        /// </summary>
        public void Scroll2Bottom()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            System.Windows.Controls.ItemCollection messageCollection = mainWindow.messagesList.Items;
            if (messageCollection != null && messageCollection.Count > 1 && !Utils.IsAppMinimizedInvisible())
            {
                mainWindow.messagesList.SelectedIndex = mainWindow.messagesList.Items.Count - 1;
                mainWindow.messagesList.ScrollIntoView(mainWindow.messagesList.SelectedItem);
            }
        }

        /// <summary>
        /// Opens file selection only when at least one online suitable device exists. A null result
        /// means GetSuitableDevices already showed the missing-device toast, so no second toast is
        /// added here.
        /// </summary>
        public void SendFile(object sender, MouseButtonEventArgs e)
        {
            System.Collections.Generic.IList<string> suitableDevices = GetSuitableDevices();
            if (suitableDevices != null && suitableDevices.Count > 0)
            {
                FileModel.SelectFile2Send(suitableDevices, null);
            }
            else
            {
                if (suitableDevices != null && suitableDevices.Count == 0)
                {
                    Utils.ShowToast(MyResources.GetString("message_file_no_suitable_device_found"));
                }
            }
        }

        /// <summary>
        /// Follows the same device rules as SendFile, and the delivered toast follows the SendPoke
        /// call directly.
        /// </summary>
        public void SendPoke(object sender, MouseButtonEventArgs e)
        {
            System.Collections.Generic.IList<string> suitableDevices = GetSuitableDevices();
            if (suitableDevices != null && suitableDevices.Count > 0)
            {
                DeviceManager.Instance.SendPoke(suitableDevices);
                Utils.ShowToast(MyResources.GetString("multi_poke_delivered"));
            }
            else
            {
                if (suitableDevices != null && suitableDevices.Count == 0)
                {
                    Utils.ShowToast(MyResources.GetString("message_poke_no_suitable_device_found"));
                }
            }
        }

        /// <summary>
        /// The sender's Tag holds a file or folder path. When openImage is true or the path is a
        /// folder, the item itself is opened, with an extra yes/cancel prompt for executable files.
        /// Otherwise the file's containing folder is opened. A path that no longer exists only
        /// shows a toast.
        /// </summary>
        public void ImageClicked(object sender, MouseButtonEventArgs e, bool openImage)
        {
            e.Handled = true;
            System.Windows.FrameworkElement control = (System.Windows.FrameworkElement)sender;
            string imagePathName = control.Tag.ToString();
            bool fileExists = System.IO.File.Exists(imagePathName);
            bool folderExists = System.IO.Directory.Exists(imagePathName);
            if (fileExists || folderExists)
            {
                if (openImage || System.IO.Directory.Exists(imagePathName))
                {
                    bool isExe = false;
                    if (fileExists)
                    {
                        isExe = FileUtils.IsExe(FileUtils.GetExtension(imagePathName));
                    }
                    if (isExe)
                    {
                        net.dalvoro.windows.MyMessageBox mmb = new net.dalvoro.windows.MyMessageBox(2, null)
                        {
                            Title = MyResources.GetString("attention"),
                        };
                        mmb.SetText(MyResources.GetString("file_exe_attention"));
                        mmb.SetButton(1, MyResources.GetString("yes"));
                        mmb.SetButton(2, MyResources.GetString("cancel"));
                        mmb.ShowDialog();
                        if (mmb.BUTTON_SELECTED == net.dalvoro.windows.MyMessageBox.BUTTON_1)
                        {
                            FileUtils.OpenFile(imagePathName);
                        }
                    }
                    else
                    {
                        FileUtils.OpenFile(imagePathName);
                    }
                }
                else
                {
                    // Cuts at the last backslash to get the parent folder; for example,
                    // dir\pic.png becomes dir. A path with no backslash is opened as it stands.
                    int pos = imagePathName.LastIndexOf("\\");
                    if (pos != -1)
                    {
                        imagePathName = imagePathName.Substring(0, pos);
                    }
                    FileUtils.OpenFile(imagePathName);
                }
            }
            else
            {
                Utils.ShowToast(MyResources.GetString("file_dont_exist"));
            }
        }

        /// <summary>
        /// Returns null when no device is chosen, after showing the missing-device toast. Otherwise
        /// it returns the ids from GetSuitableDeviceIds with offline ones removed, and that list
        /// may be empty. Callers tell the null and empty cases apart to pick their own toast.
        /// </summary>
        private System.Collections.Generic.IList<string> GetSuitableDevices()
        {
            System.Collections.Generic.IList<string> suitableDevices = null;
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            System.Windows.Controls.ComboBox deviceList = mainWindow.messageDeviceSpinner;
            if (deviceList.SelectedIndex != 0)
            {
                string selectedDevice = (string)deviceList.SelectedValue;
                if (!string.Equals(Constants.PROMPT_DEVICE_ID, selectedDevice) && !string.Equals(Constants.EMPTY_DEVICE_ID, selectedDevice))
                {
                    suitableDevices = DeviceManager.Instance.GetSuitableDeviceIds(selectedDevice);
                    // Stepping i back after RemoveAt keeps the next id from being skipped. With
                    // ids A,B,C and B offline, B is removed at i=1, i drops to 0, and the loop
                    // increment brings it to 1, where C now sits.
                    for (int i = 0; i < suitableDevices.Count; i++)
                    {
                        if (!DeviceManager.Instance.IsDeviceOnline(suitableDevices[i]))
                        {
                            suitableDevices.RemoveAt(i);
                            i--;
                        }
                    }

                }
                else
                {
                    ShowAlert4MissingDeviceSelection();
                }
            }
            else
            {
                ShowAlert4MissingDeviceSelection();
            }
            return suitableDevices;
        }

        /// <summary>
        /// Switches the main page to messages first, then selects the device and focuses the input.
        /// </summary>
        public void MessageFromDevice(Device device)
        {
            MainPageModel mp = (MainPageModel)PageBroker.Instance.GetPageModel();
            mp.MessagesPage();
            SelectDeviceCommon(device.Id);
        }

        public void SelectDevice(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            System.Windows.Controls.TextBlock text = (System.Windows.Controls.TextBlock)sender;
            string deviceId = text.Tag.ToString();
            SelectDeviceCommon(deviceId);
        }

        /// <summary>
        /// Selects the combo box entry whose Device.Id matches; the cast requires every item to be
        /// a Device. If no entry matches, selection and focus stay unchanged. Focus is queued
        /// through the dispatcher, so it runs after the current handler has returned.
        /// </summary>
        private void SelectDeviceCommon(string deviceId)
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            System.Windows.Controls.ItemCollection spinnerItems = mainWindow.messageDeviceSpinner.Items;
            bool found = false;
            for (int i = 0; i < spinnerItems.Count; i++)
            {
                Device item = (Device)spinnerItems[i];
                if (string.Equals(deviceId, item.Id))
                {
                    mainWindow.messageDeviceSpinner.SelectedIndex = i;
                    found = true;
                    break;
                }
            }
            if (found)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                  new System.Action(() =>
                  {
                      mainWindow.messageText.Focus();
                  }));
            }
        }

        /// <summary>
        /// Also restores the normal input hint, so callers that hide the undo button need not reset
        /// the hint separately.
        /// </summary>
        private void HideUndoSelection()
        {
            MainWindow mainWindow = (MainWindow)PageBroker.Instance.GetPage();
            mainWindow.messageUndoSelectionButton.Visibility = System.Windows.Visibility.Collapsed;
            SetMessageTextHint("message_input_hint");
        }

        /// <summary>
        /// Looks the key up in MyResources and writes the resulting text to the application's
        /// MyBinding object.
        /// </summary>
        private void SetMessageTextHint(string type)
        {
            ((JalvoTor.App)System.Windows.Application.Current).MyBinding.MessageTextHint = MyResources.GetString(type);
        }

        /// <summary>
        /// Accent brush looked up by Init.
        /// </summary>
        private System.Windows.Media.SolidColorBrush selectedBG;
        private string className = typeof(MessageModel).Name;
        /// <summary>
        /// Guards the selection reads and changes in the handlers above. Because locks are
        /// reentrant, the nested lock in ForwardMessages does not block its own thread.
        /// </summary>
        private readonly object forSynchronize = new object();
    }
}
