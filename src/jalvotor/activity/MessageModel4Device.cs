/*
 * Drives the message tab of a device page: it binds the shared message list and a device picker to
 * the page's controls and turns clicks into sends, forwards, deletes and file or poke actions.
 * Message selection lives in the shared MessageSelected store. SelectMessage fills it, and
 * SendMessage, MessageDelete and the reset paths read it and clear it. The device picker's first
 * entry, the prompt id and the empty id all count as "no device", and every send path rejects them
 * the same way. UI work is queued on the application dispatcher, so Init and Scroll2Bottom return
 * before their work runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.utils;
using net.dalvoro.windows;

namespace net.jalvotor.activity
{
    public class MessageModel4Device
    {
        private SolidColorBrush selectedBG;
        /// <summary>
        /// Lock shared by the selection, forward and delete handlers, so that a selection toggle
        /// and a forward or delete do not interleave.
        /// </summary>
        private readonly object forSynchronize = new object();
        private string className = typeof(MessageModel4Device).Name;
        private DevicePage devicePage;
        private string deviceId;

        /// <summary>
        /// Keeps the page and the device id. Nothing is bound until Init runs.
        /// </summary>
        public MessageModel4Device(DevicePage devicePage, string deviceId)
        {
            this.devicePage = devicePage;
            this.deviceId = deviceId;
        }

        public void Init()
        {
            // The shared selection is cleared at once, before the queued UI work, so nothing
            // selected on an earlier page carries over.
            MessageSelected.Instance.Clear();
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                SetMessageTextHint("message_input_hint");
                selectedBG = (SolidColorBrush)devicePage.FindResource("colorAccent");
                SetView();
                SetDevicesListView();
                // Runs after SetDevicesListView has selected index 0. If the page's own device is
                // in the picker it becomes the selection; if not, index 0 stays, which the send
                // paths treat as no choice.
                SelectDeviceCommon(devicePage.GetDevice().Id);
                Scroll2Bottom();
            }));
        }

        /// <summary>
        /// Binds the list to MessageManager's full collection. The list is not filtered by device
        /// here.
        /// </summary>
        public void SetView()
        {
            devicePage.messagesList.ItemsSource = MessageManager.Instance.Get();
        }

        /// <summary>
        /// Rebinds the picker and selects the first entry, which SendMessage and GetSuitableDevices
        /// treat as no device chosen.
        /// </summary>
        public void SetDevicesListView()
        {
            devicePage.messageDeviceSpinner.ItemsSource = DeviceManager.Instance.GetDevices4MessageList();
            devicePage.messageDeviceSpinner.SelectedIndex = 0;
        }

        /// <summary>
        /// Only acts when nothing is selected (index -1), so a user's choice is never overwritten.
        /// </summary>
        public void SelectDefaultDevice()
        {
            if (devicePage.messageDeviceSpinner.SelectedIndex < 0)
            {
                devicePage.messageDeviceSpinner.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Typed text takes priority over selected messages: with text present the text is sent and
        /// the selection is ignored. With neither, the method does nothing and shows no toast.
        /// </summary>
        public void SendMessage()
        {
            bool selectedSomething = false;
            IList<string> selectedMessages = MessageSelected.Instance.Get();
            lock (forSynchronize)
            {
                selectedSomething = selectedMessages.Count > 0;
            }
            ComboBox devices = devicePage.messageDeviceSpinner;
            string messageText = devicePage.messageText.Text;
            // Both checks are evaluated before the device is checked, so an empty input never
            // produces the "select a device" toast.
            if (!string.IsNullOrWhiteSpace(messageText) || selectedSomething)
            {
                // Index 0 is the picker's leading entry and counts as no choice, just as the
                // prompt and empty ids do below.
                if (devices.SelectedIndex != 0)
                {
                    string selectedDevice = (string)devices.SelectedValue;
                    if (!Constants.PROMPT_DEVICE_ID.Equals(selectedDevice) && !Constants.EMPTY_DEVICE_ID.Equals(selectedDevice))
                    {
                        if (!string.IsNullOrWhiteSpace(messageText))
                        {
                            SendMessage(messageText, selectedDevice);
                        }
                        else if(selectedSomething)
                        {
                            // Forwarding is refused with the no-suitable-device toast when the
                            // selected value equals "6"; plain text can still be sent to it.
                            if(!"6".Equals(selectedDevice))
                            {
                                ForwardMessages(selectedDevice, selectedMessages);
                            }
                            else
                            {
                                ShowAlert4NoSuitableDeviceSelection();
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
        /// Clears the input only when MessageManager reports success, so text that failed to send
        /// stays in the box to retry.
        /// </summary>
        private void SendMessage(string messageText, string selectedDevice)
        {
            bool sent = MessageManager.Instance.Send(messageText, selectedDevice);
            if (sent)
            {
                devicePage.messageText.Text = null;
            }
        }

        /// <summary>
        /// Asks for confirmation and then forwards each selected message. An entry whose Text is an
        /// existing file path goes to FileSenderManager; any other entry is sent again as text. Ids
        /// that no longer resolve to a message are skipped.
        /// </summary>
        private void ForwardMessages(string selectedDevice, IList<string> selectedMessages)
        {
            lock(forSynchronize)
            {
                if (selectedMessages.Count > 0)
                {
                    string selectedDevice2Show = DeviceManager.Instance.GetDeviceName(selectedDevice);
                    if (string.IsNullOrWhiteSpace(selectedDevice2Show))
                    {
                        // Fallback label when the manager has no name. The value is parsed as a
                        // 1-based index into Devices4Msg_TEXTS, so "2" reads entry 1.
                        selectedDevice2Show = MyResources.GetString(Constants.Devices4Msg_TEXTS[int.Parse(selectedDevice) - 1]);
                    }
                    string question = MyResources.GetString("message_forwarding_question");
                    // The localized question carries a "$1" placeholder that receives the device
                    // label.
                    question = question.Replace("$1", selectedDevice2Show);
                    MyMessageBox alert = new MyMessageBox(2, devicePage)
                    {
                        Title = MyResources.GetString("message_forwarding_title")
                    };
                    alert.SetText(question);
                    alert.SetButton(1, MyResources.GetString("yes"));
                    alert.SetButton(2, MyResources.GetString("cancel"));
                    alert.ShowDialog();
                    // Any answer other than the first button ("yes") leaves the selection and hint
                    // unchanged.
                    if (alert.BUTTON_SELECTED == MyMessageBox.BUTTON_1)
                    {
                        lock (forSynchronize)
                        {
                            Utils.ShowToast(MyResources.GetString("message_forwarding"));
                            for (int i = 0; i < selectedMessages.Count; i++)
                            {
                                string messageId = selectedMessages[i];
                                MyMessage originalMessage = MessageManager.Instance.Get(messageId);
                                if (originalMessage != null)
                                {
                                    // A message whose text names an existing file is forwarded as
                                    // that file rather than as its path text.
                                    if (File.Exists(originalMessage.Text))
                                    {
                                        // Target ids are looked up again for every file message.
                                        // An empty result shows the toast once per such message,
                                        // and a null result is skipped silently.
                                        IList<string> sids = DeviceManager.Instance.GetSuitableDeviceIds(selectedDevice);
                                        if (sids != null && sids.Count > 0)
                                        {
                                            FileSenderManager.Instance.Send(originalMessage.Text, sids);
                                        }
                                        else if (sids != null && sids.Count == 0)
                                        {
                                            ShowAlert4NoSuitableDeviceSelection();
                                        }
                                    }
                                    else
                                    {
                                        MessageManager.Instance.Send(originalMessage.Text, selectedDevice);
                                    }
                                }
                            }
                            // After forwarding, the undo button is hidden, the default hint is
                            // restored and the selection is cleared without deleting anything.
                            HideUndoSelection();
                            SetMessageTextHint("message_input_hint");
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
        /// Click handler on a message row. The row Border's Tag holds the message id, and each
        /// click toggles that id in the shared selection.
        /// </summary>
        public void SelectMessage(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            lock (forSynchronize)
            {
                // Marking the event handled means a second handler on the same bubbling click
                // finds Handled set and does not toggle the row back.
                if (!e.Handled)
                {
                    e.Handled = true;
                    Border border = (Border)sender;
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
                    // The undo button and the input hint follow the selection size: 0 hides the
                    // button and restores the default hint, 1 shows the single-forward hint, 2 or
                    // more shows the multi-forward hint.
                    if (MessageSelected.Instance.Count() == 0)
                    {
                        HideUndoSelection();
                    }
                    else
                    {
                        devicePage.messageUndoSelectionButton.Visibility = Visibility.Visible;
                        if (MessageSelected.Instance.Count() == 1)
                        {
                            SetMessageTextHint("message_input_forward_hint");
                        }
                        else
                        {
                            SetMessageTextHint("message_input_forward_multi_hint");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of the shared list by id. Only the first match is asked to refresh its
        /// background, and an unknown id does nothing.
        /// </summary>
        private void UpdateBackground(string messageId)
        {
            IList<MyMessage> myMessageList = MessageManager.Instance.Get();
            for (int i = 0; i < myMessageList.Count; i++)
            {
                if (messageId.Equals(myMessageList[i].Id))
                {
                    myMessageList[i].UpdateBackground();
                    break;
                }
            }
        }

        /// <summary>
        /// The ids are read before the store is cleared. Each one is then optionally removed from
        /// MessageManager and its row refreshed, and the undo button is hidden at the end.
        /// </summary>
        public void ResetSelectedMessage(bool removeMessage)
        {
            IList<string> selectedMessages = MessageSelected.Instance.Get();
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
        /// The dialog text depends on the selection size (0, 1 or many). With nothing selected,
        /// confirming deletes all messages for this model's deviceId; otherwise only the selected
        /// ones are deleted.
        /// </summary>
        public void MessageDelete(object sender, RoutedEventArgs e)
        {
            lock (forSynchronize)
            {
                IList<string> selectedMessages = MessageSelected.Instance.Get();
                string title = null;
                string question = null;
                int size = selectedMessages.Count;
                if (size == 0)
                {
                    title = MyResources.GetString("message_delete_all_title");
                    question = MyResources.GetString("message_delete_all_question");
                }
                else if (size == 1)
                {
                    title = MyResources.GetString("message_delete_title");
                    question = MyResources.GetString("message_delete_question");
                }
                else
                {
                    title = MyResources.GetString("message_delete_multi_title");
                    question = MyResources.GetString("message_delete_multi_question");
                }
                MyMessageBox alert = new MyMessageBox(2, devicePage)
                {
                    Title = title
                };
                alert.SetText(question);
                alert.SetButton(1, MyResources.GetString("yes"));
                alert.SetButton(2, MyResources.GetString("cancel"));
                alert.ShowDialog();
                if (alert.BUTTON_SELECTED == MyMessageBox.BUTTON_1)
                {
                    // Checked again after the modal dialog, but on the same list read before it
                    // was shown.
                    if (selectedMessages.Count == 0)
                    {
                        MessageManager.Instance.RemoveAll(deviceId);
                    }
                    else
                    {
                        ResetSelectedMessage(true);
                    }
                }
            }
        }

        public void MessageUndoSelection(object sender, RoutedEventArgs e)
        {
            lock (forSynchronize)
            {
                ResetSelectedMessage(false);
            }
        }

        public void MessageShare(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Queued on the dispatcher so it runs after the current UI work. It scrolls to the newest
        /// message linked to the page's device and does nothing for lists of 0 or 1 items.
        /// </summary>
        public void Scroll2Bottom()
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                var lst = devicePage.messagesList.Items;
                if (lst != null && lst.Count > 1) {
                    try {
                        // This local deviceId hides the field of the same name and is taken from
                        // the page's current device.
                        string deviceId = devicePage.GetDevice().Id;
                        // Walks backwards from the last item and stops before index 0. The first
                        // hit ends the search.
                        for (int i = lst.Count - 1; i > 0; i--)
                        {
                            MyMessage message = (MyMessage)lst[i];
                            if (deviceId.Equals(message.DeviceId))
                            {
                                devicePage.messagesList.ScrollIntoView(lst[i]);
                                break;
                            }
                            else if (Constants.MessageTypes_MY == message.Type)
                            {
                                // For an outgoing message (type MY), the device counts as linked
                                // when it appears among the receivers. In that case the last item
                                // of the whole list is selected and scrolled to, not the matched
                                // item.
                                IList<string> receiverDeviceIdList = message.ReceiverDeviceIdList;
                                if (receiverDeviceIdList != null)
                                {
                                    for (int j = 0; j < receiverDeviceIdList.Count; j++)
                                    {
                                        string receiverDeviceId = receiverDeviceIdList[j];
                                        if (deviceId.Equals(receiverDeviceId))
                                        {
                                            devicePage.messagesList.SelectedIndex = devicePage.messagesList.Items.Count - 1;
                                            devicePage.messagesList.ScrollIntoView(devicePage.messagesList.SelectedItem);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }));
        }

        /// <summary>
        /// GetSuitableDevices returns null when no device is chosen (it has already shown a toast)
        /// and an empty list when none of the matching devices is online.
        /// </summary>
        public void SendFile(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            IList<string> sids = GetSuitableDevices();
            // Only a non-empty list opens the file picker, with those ids as the targets.
            if (sids != null && sids.Count > 0)
            {
                FileModel.SelectFile2Send(sids, devicePage);
            }
            else if (sids != null && sids.Count == 0)
            {
                Utils.ShowToast(MyResources.GetString("message_file_no_suitable_device_found"));
            }
        }

        /// <summary>
        /// Uses the same null, empty and non-empty cases as SendFile, but sends a poke to every
        /// online target and confirms with a toast.
        /// </summary>
        public void SendPoke(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            IList<string> selectedDevices = GetSuitableDevices();
            if (selectedDevices != null && selectedDevices.Count > 0)
            {
                DeviceManager.Instance.SendPoke(selectedDevices);
                Utils.ShowToast(MyResources.GetString("multi_poke_delivered"));
            }
            else if (selectedDevices != null && selectedDevices.Count == 0)
            {
                Utils.ShowToast(MyResources.GetString("message_poke_no_suitable_device_found"));
            }
        }

        /// <summary>
        /// The element's Tag holds a path. If the path does not exist as either a file or a
        /// directory, a toast is shown and nothing opens.
        /// </summary>
        public void ImageClicked(object sender, System.Windows.Input.MouseButtonEventArgs e, bool openImage)
        {
            e.Handled = true;
            string filePath = ((FrameworkElement)sender).Tag.ToString();
            bool fileExist = File.Exists(filePath);
            bool directoryExist = Directory.Exists(filePath);
            if (fileExist || directoryExist)
            {
                // Directories are always opened. A file is opened itself only when openImage is
                // true; otherwise the else branch opens its folder.
                if (openImage || Directory.Exists(filePath))
                {
                    // Only files are checked for an executable extension, and such a file opens
                    // only after the user confirms the warning.
                    bool EXE = false;
                    if (fileExist)
                    {
                        EXE = FileUtils.IsExe(FileUtils.GetExtension(filePath));
                    }
                    if (EXE)
                    {
                        MyMessageBox alert = new MyMessageBox(2, devicePage)
                        {
                            Title = MyResources.GetString("attention")
                        };
                        alert.SetText(MyResources.GetString("file_exe_attention"));
                        alert.SetButton(1, MyResources.GetString("yes"));
                        alert.SetButton(2, MyResources.GetString("cancel"));
                        alert.ShowDialog();
                        if (alert.BUTTON_SELECTED == MyMessageBox.BUTTON_1)
                        {
                            FileUtils.OpenFile(filePath);
                        }
                    }
                    else
                    {
                        FileUtils.OpenFile(filePath);
                    }
                }
                else
                {
                    // Cuts at the last backslash to get the containing folder, e.g. "dir\a.png"
                    // becomes "dir". A path without a backslash is opened unchanged.
                    int slash = filePath.LastIndexOf("\\");
                    if (slash != -1)
                    {
                        filePath = filePath.Substring(0, slash);
                    }
                    FileUtils.OpenFile(filePath);
                }
            }
            else
            {
                Utils.ShowToast(MyResources.GetString("file_dont_exist"));
            }
        }

        /// <summary>
        /// Returns null when no usable device is chosen (after a toast). Otherwise it returns the
        /// manager's matching ids with every offline id removed.
        /// </summary>
        private IList<string> GetSuitableDevices()
        {
            IList<string> sids = null;
            ComboBox devices = devicePage.messageDeviceSpinner;
            if (devices.SelectedIndex != 0)
            {
                string selectedDevice = (string)devices.SelectedValue;
                if (!Constants.PROMPT_DEVICE_ID.Equals(selectedDevice) && !Constants.EMPTY_DEVICE_ID.Equals(selectedDevice))
                {
                    sids = DeviceManager.Instance.GetSuitableDeviceIds(selectedDevice);
                    // Removing in place shifts later ids left, so i is stepped back to recheck the
                    // same slot. With [a offline, b online], a is removed, i goes from -1 back to
                    // 0, and b is kept.
                    for (int i = 0; i < sids.Count; i++)
                    {
                        if (!DeviceManager.Instance.IsDeviceOnline(sids[i]))
                        {
                            sids.RemoveAt(i);
                            i = i - 1;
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
            return sids;
        }

        /// <summary>
        /// Click handler whose TextBlock Tag holds a device id. Marking the click handled keeps it
        /// from bubbling further.
        /// </summary>
        public void SelectDevice(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            e.Handled = true;
            string deviceId = ((TextBlock)sender).Tag.ToString();
            SelectDeviceCommon(deviceId);
        }

        /// <summary>
        /// Selects the first picker entry whose Id matches. With no match the current selection is
        /// left as it was.
        /// </summary>
        private void SelectDeviceCommon(string deviceId)
        {
            var deviceList = devicePage.messageDeviceSpinner.Items;
            for (int i = 0; i < deviceList.Count; i++)
            {
                Device item = (Device)deviceList[i];
                if (deviceId.Equals(item.Id))
                {
                    devicePage.messageDeviceSpinner.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Hides the undo button and restores the default input hint. Used whenever the selection
        /// becomes empty.
        /// </summary>
        private void HideUndoSelection()
        {
            devicePage.messageUndoSelectionButton.Visibility = Visibility.Collapsed;
            SetMessageTextHint("message_input_hint");
        }

        /// <summary>
        /// Writes the localized hint for the given resource key into the application's shared
        /// binding object, which the message input's hint comes from.
        /// </summary>
        private void SetMessageTextHint(string type)
        {
            ((JalvoTor.App)System.Windows.Application.Current).MyBinding.MessageTextHint = MyResources.GetString(type);
        }
    }
}
