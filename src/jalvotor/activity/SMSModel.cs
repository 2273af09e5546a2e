/*
 * Runs the SMS tab of a device page: it shows the device's SMS list from SMSViewerManager, builds
 * a sender filter from the addresses in that list, and sends, refreshes and deletes SMS for the
 * page's device. Row selection is kept locally as two dictionaries keyed by SMS id: one holds the
 * row Border, the other the background it had before selection, so the look can be restored. The
 * filter is rebuilt from the current list by SetView, and SetFilter reacts to the user's choice
 * and may fill the phone box. A contact picker window is created on demand and writes numbers back
 * through SetPhoneNumber.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using net.jalvotor.contact;
using net.jalvotor.device;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.utils;
using net.dalvoro.windows;

namespace net.jalvotor.activity
{
    public class SMSModel
    {
        private readonly SolidColorBrush selectedBG = Brushes.LightGray;
        private readonly object forSynchronize = new object();
        private string className = typeof(SMSModel).Name;
        private Device device;
        private DevicePage devicePage;
        /// <summary>
        /// SMS id mapped to the Border that was highlighted. It is kept in step with
        /// selectedSMSPreviousBG: both gain or lose a key together and are cleared together.
        /// </summary>
        private Dictionary<string, Border> selectedSMS = new Dictionary<string, Border>();
        /// <summary>
        /// SMS id mapped to the background a row had before it was highlighted, restored on
        /// deselect or undo.
        /// </summary>
        private Dictionary<string, SolidColorBrush> selectedSMSPreviousBG = new Dictionary<string, SolidColorBrush>();
        /// <summary>
        /// The collection bound to the SMS list. It is replaced when the manager supplies one and
        /// otherwise cleared in place.
        /// </summary>
        private ObservableCollection<MySMS> smsList2Show;
        private ContactSelectPage contactSelectPage;
        private ObservableCollection<MyContact> filterList2Show;
        /// <summary>
        /// The chosen sender filter. Null stands for the first, blank "all" entry of the filter
        /// box.
        /// </summary>
        private MyContact selectedFilter;

        public SMSModel(Device device, DevicePage devicePage)
        {
            this.device = device;
            this.devicePage = devicePage;
        }

        /// <summary>
        /// Queued on the dispatcher: the hints are set, the list and filter are bound, and then a
        /// fresh SMS list is requested from the device.
        /// </summary>
        public void Init()
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                SMSPhoneNumberHint("sms_phone_input_hint");
                SetSMSTextHint("sms_text_input_hint");
                SetView();
                Refresh();
            }));
        }

        public void SetView()
        {
            lock (forSynchronize)
            {
                // SetFilter is detached while the filter box is rebuilt, because setting
                // ItemsSource and SelectedIndex raises SelectionChanged; it is reattached at the
                // end.
                devicePage.smsFilter.SelectionChanged -= SetFilter;
                // On the first call the list is always bound, using the manager's collection or a
                // new empty one.
                if (smsList2Show == null)
                {
                    ObservableCollection<MySMS> smsList2ShowTemp = SMSViewerManager.Instance.Get(device.Id);
                    if (smsList2ShowTemp != null)
                    {
                        smsList2Show = smsList2ShowTemp;
                    }
                    else
                    {
                        smsList2Show = new ObservableCollection<MySMS>();
                    }
                    SetFilterList();
                    devicePage.smsList.ItemsSource = smsList2Show;
                    Scroll2Bottom();
                }
                else
                {
                        // On later calls a collection from the manager replaces the current one.
                        // When the manager has none, the existing collection is cleared in place
                        // and stays bound.
                        ObservableCollection<MySMS> smsList2ShowTemp = SMSViewerManager.Instance.Get(device.Id);
                        if (smsList2ShowTemp != null)
                        {
                            smsList2Show = smsList2ShowTemp;
                            SetFilterList();
                            devicePage.smsList.ItemsSource = smsList2Show;
                            Scroll2Bottom();
                        }
                        else
                        {
                            smsList2Show.Clear();
                            SetFilterList();
                        }
                }
                devicePage.smsFilter.SelectionChanged += SetFilter;
            }
        }

        /// <summary>
        /// Builds the filter entries: a blank first entry followed by one entry per distinct SMS
        /// Address, labelled with that SMS's FooterContactText. The previous choice is selected
        /// again when its Id is still present; otherwise it resets to the first entry.
        /// </summary>
        private void SetFilterList()
        {
            ObservableCollection<MyContact> filterList = new ObservableCollection<MyContact>();
            MyContact filter = new MyContact();
            filterList.Add(filter);
            filter.Id = "";
            filter.DisplayName = "";
            // Deduplicates by exact Address, so the label of each entry comes from the first SMS
            // seen with that address.
            for (int i = 0; i < smsList2Show.Count; i++)
            {
                bool addMe = false;
                for (int j = 0; j < filterList.Count; j++)
                {
                    if (smsList2Show[i].Address == filterList[j].Id)
                    {
                        addMe = true;
                        break;
                    }
                }
                if (!addMe)
                {
                    MyContact filter2Add = new MyContact();
                    filterList.Add(filter2Add);
                    filter2Add.Id = smsList2Show[i].Address;
                    filter2Add.DisplayName = smsList2Show[i].FooterContactText;
                }
            }
            // Sorted before binding, so the search below finds the previous choice at its new
            // position.
            OrderFilterList(filterList);
            filterList2Show = filterList;
            devicePage.smsFilter.ItemsSource = filterList2Show;
            if (selectedFilter == null)
            {
                devicePage.smsFilter.SelectedIndex = 0;
            }
            else
            {
                bool selectionDone = false;
                for (int k = 0; k < filterList.Count; k++)
                {
                    if (selectedFilter.Id == filterList[k].Id)
                    {
                        devicePage.smsFilter.SelectedIndex = k;
                        selectionDone = true;
                        break;
                    }
                }
                if (!selectionDone)
                {
                    devicePage.smsFilter.SelectedIndex = 0;
                    selectedFilter = null;
                }
            }
        }

        /// <summary>
        /// Sorts every entry after index 0 by upper-cased DisplayName and keeps the blank first
        /// entry in place. Lists of 2 or fewer are left as they are, since they have at most one
        /// sortable entry.
        /// </summary>
        private void OrderFilterList(ObservableCollection<MyContact> filterList)
        {
            if (filterList != null && filterList.Count > 2)
            {
                // For each position i, every later entry that sorts before it is moved in front of
                // it. Any move sets i to 0, so the outer pass starts again at 1 until a full pass
                // makes no moves.
                for (int i = 1; i < filterList.Count; i++)
                {
                    bool restart = false;
                    for (int j = i + 1; j < filterList.Count; j++)
                    {
                        // E.g. blank, "b", "a": at i=1, j=2, "A" sorts before "B", so "a" moves to
                        // index 1 and j steps back. The pass then restarts and finds nothing more
                        // to move.
                        if (string.Compare(filterList[j].DisplayName.ToUpper(), filterList[i].DisplayName.ToUpper()) < 0)
                        {
                            var filter = filterList[j];
                            filterList.RemoveAt(j);
                            filterList.Insert(i, filter);
                            j = j - 1;
                            restart = true;
                        }
                    }
                    if (restart)
                    {
                        i = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the user's filter choice. It is detached while it runs so that its own changes
        /// do not call it again.
        /// </summary>
        private void SetFilter(object sender, SelectionChangedEventArgs e)
        {
            lock (forSynchronize)
            {
                devicePage.smsFilter.SelectionChanged -= SetFilter;
                // A phone number that the previous filter put in the box is cleared. A number the
                // user typed differently is kept.
                if (selectedFilter != null && string.Equals(selectedFilter.Id, devicePage.smsPhoneNumber.Text))
                {
                    devicePage.smsPhoneNumber.Text = "";
                }
                if (devicePage.smsFilter.SelectedIndex == 0)
                {
                    selectedFilter = null;
                }
                else
                {
                    selectedFilter = (MyContact)devicePage.smsFilter.SelectedItem;
                }
                // Setting ItemsSource to null and back makes the list rebuild its rows although
                // the collection object is unchanged.
                devicePage.smsList.ItemsSource = null;
                devicePage.smsList.ItemsSource = smsList2Show;
                Scroll2Bottom();
                // Prefills the phone box with the new filter's Id only when the box is empty and
                // the Id passes the phone-number check.
                if (selectedFilter != null && string.IsNullOrEmpty(devicePage.smsPhoneNumber.Text) && Utils.IsPhoneNumber(selectedFilter.Id))
                {
                    devicePage.smsPhoneNumber.Text = selectedFilter.Id;
                }
                devicePage.smsFilter.SelectionChanged += SetFilter;
            }
        }

        /// <summary>
        /// Asks the device for all its SMS by sending an SMSRequestAllXML for this device to its
        /// IP. Nothing is sent when the IP is null, and failures are only logged.
        /// </summary>
        private void Refresh()
        {
            try
            {
                if (device.Ip != null)
                {
                    SMSRequestAllXML smsRequestAllXML = new SMSRequestAllXML(device.Id);
                    Utils.SendMessage(smsRequestAllXML.Get(), device.Ip);
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "Refresh", e);
            }
        }

        /// <summary>
        /// The "refreshing" toast is shown even when Refresh sent nothing because the device has no
        /// IP.
        /// </summary>
        public void SMSRefresh(object sender, RoutedEventArgs e)
        {
            Refresh();
            Utils.ShowToast(MyResources.GetString("refreshing"));
        }

        /// <summary>
        /// Queued on the dispatcher. It selects the last item and scrolls it into view, and does
        /// nothing with 0 or 1 items.
        /// </summary>
        public void Scroll2Bottom()
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                var lst = devicePage.smsList.Items;
                if (lst != null && lst.Count > 1)
                {
                    try
                    {
                        devicePage.smsList.SelectedIndex = devicePage.smsList.Items.Count - 1;
                        devicePage.smsList.ScrollIntoView(devicePage.smsList.SelectedItem);
                    }
                    catch (Exception e)
                    {
                        MyLog.E(className, "Scroll2Bottom", e);
                    }
                }
            }));
        }

        /// <summary>
        /// An SMS is sent only when the device is known, online and has an IP. Blank text does
        /// nothing, and text without a phone number shows a toast.
        /// </summary>
        public void SendSMS()
        {
            if (device == null || !device.IsOnline || device.Ip == null)
            {
                Utils.ShowToast(MyResources.GetString("sms_send_offline"));
            }
            else
            {
                string text = devicePage.smsText.Text;
                string phone = devicePage.smsPhoneNumber.Text;
                if (!string.IsNullOrWhiteSpace(text) && !string.IsNullOrWhiteSpace(phone))
                {
                    // The phone box may hold several numbers separated by commas. E.g. "111 ,
                    // 222," sends two SMS with the same text; the blank piece after the last comma
                    // is skipped.
                    string[] phones = phone.Split(',');
                    foreach (string ph in phones)
                    {
                        string p = ph;
                        p = p.Trim();
                        if (!string.IsNullOrWhiteSpace(p))
                        {
                            MySMS smsMy = new MySMS();
                            smsMy.Address = p;
                            smsMy.Body = text;
                            smsMy.Date = DateTime.Now;
                            smsMy.Type = Constants.SMSTypes_MY;
                            smsMy.SimId = "";
                            smsMy.Id = Utils.GetMessageId();
                            SMSViewerManager.Instance.Send(smsMy, device.Id);
                        }
                    }
                    // The text is cleared after sending, but the phone numbers are kept for the
                    // next message.
                    devicePage.smsText.Text = "";
                    Scroll2Bottom();
                }
                else if (!string.IsNullOrWhiteSpace(text) && string.IsNullOrWhiteSpace(phone))
                {
                    Utils.ShowToast(MyResources.GetString("sms_phone_number_missing"));
                }
            }
        }

        /// <summary>
        /// Reuses the contact window while it is still loaded; once it has been closed, a new one
        /// is created. The owner is set to the device page.
        /// </summary>
        public void SearchContact()
        {
            if (contactSelectPage == null || !contactSelectPage.IsLoaded)
            {
                contactSelectPage = new ContactSelectPage(device, devicePage, this);
                contactSelectPage.Owner = devicePage;
            }
            contactSelectPage.Show();
            contactSelectPage.Activate();
        }

        /// <summary>
        /// Appends a number to the phone box unless an equal one, compared after trimming, is
        /// already there. E.g. "111" plus "222" gives "111 , 222", which SendSMS splits on the
        /// comma and trims.
        /// </summary>
        public void SetPhoneNumber(string phoneNumber)
        {
            string[] phones = devicePage.smsPhoneNumber.Text.Split(',');
            foreach (string ph in phones)
            {
                if (ph.Trim().Equals(phoneNumber.Trim()))
                {
                    return;
                }
            }
            if (!string.IsNullOrEmpty(devicePage.smsPhoneNumber.Text))
            {
                devicePage.smsPhoneNumber.Text += " , ";
            }
            devicePage.smsPhoneNumber.Text += phoneNumber;
            devicePage.smsPhoneNumber.ScrollToEnd();
        }

        public ContactSelectPage GetContactSelectPage()
        {
            return contactSelectPage;
        }

        /// <summary>
        /// Click handler on an SMS row. Clicks that start in a text box are ignored, so selecting
        /// text inside a message does not toggle the row.
        /// </summary>
        public void SelectSMS(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            lock (forSynchronize)
            {
                if (e.OriginalSource is TextBox || e.OriginalSource.ToString().Contains("TextBoxView"))
                {
                    //do nothing
                }
                else
                {
                    Border border = (Border)sender;
                    string smsId = border.Tag.ToString();
                    // A second click on a selected row restores its saved background and drops the
                    // id from both dictionaries.
                    if (selectedSMS.TryGetValue(smsId, out Border existing))
                    {
                        selectedSMS[smsId].Background = selectedSMSPreviousBG[smsId];
                        selectedSMS.Remove(smsId);
                        selectedSMSPreviousBG.Remove(smsId);
                    }
                    else
                    {
                        // The current background is saved before highlighting, so deselecting or
                        // undoing can restore it exactly.
                        SolidColorBrush previous = (SolidColorBrush)border.Background;
                        selectedSMS[smsId] = border;
                        selectedSMSPreviousBG[smsId] = previous;
                        border.Background = selectedBG;
                    }
                    if (selectedSMS.Count == 0)
                    {
                        HideUndoSelection();
                    }
                    else
                    {
                        ShowUndoSelection();
                    }
                }
            }
        }

        /// <summary>
        /// With removeSMS the selected ids are collected and removed through SMSViewerManager in a
        /// single call, and rows are not recoloured. Without it, each row gets its saved background
        /// back. Both paths clear the selection.
        /// </summary>
        private void ResetSelectedSMS(bool removeSMS)
        {
            IEnumerator<string> it = selectedSMS.Keys.GetEnumerator();
            IList<string> smsList2Remove = new List<string>();
            while (it.MoveNext())
            {
                string smsId = it.Current;
                if (removeSMS)
                {
                    smsList2Remove.Add(smsId);
                }
                else
                {
                    selectedSMS[smsId].Background = selectedSMSPreviousBG[smsId];
                }
            }
            if (smsList2Remove.Count > 0)
            {
                SMSViewerManager.Instance.Remove(smsList2Remove, device.Id);
            }
            HideUndoSelection();
            selectedSMS.Clear();
            selectedSMSPreviousBG.Clear();
        }

        private void ShowUndoSelection()
        {
        }

        private void HideUndoSelection()
        {
        }

        /// <summary>
        /// The dialog text depends on the selection size (0, 1 or many). With nothing selected,
        /// confirming deletes all SMS of the device; otherwise only the selected ones are deleted.
        /// </summary>
        public void SMSDelete(object sender, RoutedEventArgs e)
        {
            lock (forSynchronize)
            {
                string title = null;
                string question = null;
                int size = selectedSMS.Count;
                if (size == 0)
                {
                    title = MyResources.GetString("sms_delete_all_title");
                    question = MyResources.GetString("sms_delete_all_question");
                }
                else if (size == 1)
                {
                    title = MyResources.GetString("sms_delete_title");
                    question = MyResources.GetString("sms_delete_question");
                }
                else
                {
                    title = MyResources.GetString("sms_delete_multi_title");
                    question = MyResources.GetString("sms_delete_multi_question");
                }
                MyMessageBox alert = new MyMessageBox(2, devicePage)
                {
                    Title = title,
                };
                alert.SetText(question);
                alert.SetButton(1, MyResources.GetString("yes"));
                alert.SetButton(2, MyResources.GetString("cancel"));
                alert.ShowDialog();
                if (alert.BUTTON_SELECTED == MyMessageBox.BUTTON_1)
                {
                    if (selectedSMS.Count == 0)
                    {
                        SMSViewerManager.Instance.RemoveAll(device.Id);
                    }
                    else
                    {
                        ResetSelectedSMS(true);
                    }
                }
            }
        }

        public void SMSUndoSelection(object sender, RoutedEventArgs e)
        {
            lock (forSynchronize)
            {
                ResetSelectedSMS(false);
            }
        }

        private void SMSPhoneNumberHint(string type)
        {
            ((JalvoTor.App)System.Windows.Application.Current).MyBinding.SMSPhoneNumberHint = MyResources.GetString(type);
        }

        private void SetSMSTextHint(string type)
        {
            ((JalvoTor.App)System.Windows.Application.Current).MyBinding.SMSTextHint = MyResources.GetString(type);
        }

        /// <summary>
        /// Click handler whose TextBlock Tag holds a number. Only values that pass the phone-number
        /// check are added to the phone box.
        /// </summary>
        public void SetPhoneNumber(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            e.Handled = true;
            string phoneNumber = ((TextBlock)sender).Tag.ToString();
            if (Utils.IsPhoneNumber(phoneNumber))
            {
                SetPhoneNumber(phoneNumber);
            }
        }

        /// <summary>
        /// Closes the contact window, if any, and drops the reference, so the next SearchContact
        /// creates a new one.
        /// </summary>
        public void ResetContactSelect()
        {
            if (contactSelectPage != null)
            {
                contactSelectPage.Close();
                contactSelectPage = null;
            }
        }

        /// <summary>
        /// Returns null while the blank "all" entry is selected.
        /// </summary>
        public MyContact GetSelectedFilter()
        {
            return selectedFilter;
        }
    }
}
