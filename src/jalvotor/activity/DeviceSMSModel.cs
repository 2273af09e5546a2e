/*
 * Shows one device's SMS conversation in a GTK page, builds a contact filter combo box from the
 * messages, and sends new messages typed by the user. Messages come from SMSViewerManager's
 * ObservableCollection for the device; SetView builds one SmsRow per message and subscribes to the
 * collection, so SmsListChanged adds or removes rows as the manager changes it. The filter list is
 * rebuilt after every change, and choosing an entry sets selectedFilter and rebuilds every row
 * through UpdateView. The code expects InitLayout to run before InitData, so placeholder handling
 * and event handlers exist before data arrives. Methods that touch rows or the filter take the
 * forSynchronize lock.
 */
using Gtk;
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using net.prilevan.utils;
using net.prilevan.view;
using net.jalvotor.view;
using SystemPath = System.IO.Path;
using net.jalvotor.device;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.jalvotor.activity;
using net.jalvotor.contact;

namespace net.jalvotor.activity
{
	public class DeviceSMSModel
	{
		private readonly string className = typeof(DeviceSMSModel).Name;
		/// <summary>
		/// Guards smsRows, smsList2Show, filterList2Show and selectedFilter.
		/// </summary>
		private readonly object forSynchronize = new object();
		
		private DevicePage devicePage;
		private Device device;
		private ObservableCollection<MySMS> smsList2Show;
		/// <summary>
		/// Rows keyed by SMS Id; Dictionary.Add throws if the same Id is added twice.
		/// </summary>
		private Dictionary<string, SmsRow> smsRows = new Dictionary<string, SmsRow>();
		private ContactSelectPage contactSelectPage;
		private ObservableCollection<MyContact> filterList2Show;
		/// <summary>
		/// Null means "show all"; otherwise passed to each new row and used to restore the combo
		/// box selection.
		/// </summary>
		private MyContact selectedFilter;
		
		/// <summary>
		/// Used as both Id and PhoneNumber of the separator entry, so SetFilter can recognise it
		/// and refuse to select it.
		/// </summary>
		private readonly string separatorContactId = "-1";
		/// <summary>
		/// Filter list size (including the "show all" entry) at which the latest contacts are
		/// repeated at the top.
		/// </summary>
		private readonly int minFilterListItems = 10;
		private readonly int maxLatest = 10;

		public DeviceSMSModel(DevicePage devicePage, Device device)
		{
			this.devicePage = devicePage;
			this.device = device;
		}

		public void InitLayout()
		{
			SetLayout();
		}
		/// <summary>
		/// SelectLatestContact must run before SetView so rows are built with the selected filter;
		/// Refresh then asks the device to resend all messages.
		/// </summary>
		public void InitData()
		{
			SelectLatestContact();
			SetView();
			Refresh();
		}
		/// <summary>
		/// Takes the last message of the device's list as the latest conversation, selects it as
		/// the filter and pre-fills the recipient field when its number passes Utils.IsPhoneNumber.
		/// </summary>
		private void SelectLatestContact(){
			lock(forSynchronize){
				ObservableCollection<MySMS> smsList = SMSViewerManager.Instance.Get(device.Id);
				if(smsList != null && smsList.Count > 0){
					MySMS mySMS = smsList[smsList.Count -1];
					selectedFilter = GetMyContactFromMySMS(mySMS);
					if(Utils.IsPhoneNumber(selectedFilter.PhoneNumber)){
						devicePage.SmsPhoneNumbersText.Text = selectedFilter.PhoneNumber;
					}
				}
			}
		}
		/// <summary>
		/// Builds a filter contact keyed by the group address when present, else by the address.
		/// HasContactName is true when the footer text starts with a letter or mark, e.g. "Anna"
		/// gives true, "+4912" gives false.
		/// </summary>
		private MyContact GetMyContactFromMySMS(MySMS mySMS){
			MyContact myContact = new MyContact();
			if(!string.IsNullOrEmpty(mySMS.Address4Group)){
				myContact.Id = mySMS.Address4Group;
			}else{
				myContact.Id = mySMS.Address;
			}
			myContact.HasContactName = Regex.IsMatch(mySMS.FooterContactText[0].ToString(), "\\A[\\p{L}\\p{M}]+\\z");
			myContact.DisplayName = mySMS.FooterContactText;
			myContact.PhoneNumber = mySMS.Address;
			return myContact;
		}
		private void SetLayout(){
			((Viewport)devicePage.SmsContainer.Children[0]).ModifyBg(StateType.Normal, Colors.messageListBG);
			devicePage.SmsActionsContainerEB.ModifyBg(StateType.Normal, Colors.white);
			devicePage.SmsShowContactImgEB.ModifyBg(StateType.Normal, Colors.white);
			devicePage.SmsSendImgEB.ModifyBg(StateType.Normal, Colors.white);
			devicePage.SmsLineSeparatorEB.HeightRequest = 1;
			devicePage.SmsLineSeparatorEB.ModifyBg(StateType.Normal, Colors.grey);
			devicePage.SmsInputSpacerTopEB.ModifyBg(StateType.Normal, Colors.white);
			devicePage.SmsInputSpacerTopEB.HeightRequest = 10;
			devicePage.SmsText.MaxLength = 140;
			Pango.FontDescription font = ViewUtils.font12;
			devicePage.SmsText.ModifyFont(font);
			devicePage.SmsPhoneNumbersText.ModifyFont(font);
			devicePage.SmsFilterImgEB.ModifyBg(StateType.Normal, Colors.messageListBG);
			devicePage.SmsFilterEB.ModifyBg(StateType.Normal, Colors.messageListBG);
			// Called with null arguments so both empty inputs show their grey hint text from the
			// start.
			SmsTextFocusOut(null, null);
			SmsPhoneNumbersFocusOut(null, null);
			devicePage.SmsText.FocusInEvent += SmsTextFocusIn;
			devicePage.SmsText.FocusOutEvent += SmsTextFocusOut;
			devicePage.SmsPhoneNumbersText.FocusInEvent += SmsPhoneNumbersFocusIn;
			devicePage.SmsPhoneNumbersText.FocusOutEvent += SmsPhoneNumbersFocusOut;
			devicePage.SmsSendImgEB.ButtonReleaseEvent += SendClicked;
			devicePage.SmsText.Activated += TextEnterPressed;
			devicePage.SmsShowContactImgEB.ButtonReleaseEvent += ShowContactClicked;
			devicePage.SmsList.SizeAllocated += ScrollHeightChanged;
		}
		/// <summary>
		/// Clears the hint text only if it is still shown, so typed text is kept.
		/// </summary>
		private void SmsTextFocusIn(object o, FocusInEventArgs args){
			if(string.Equals(devicePage.SmsText.Text, Strings.Get("message_input_hint"))){
				devicePage.SmsText.Text = "";
				devicePage.SmsText.ModifyText(StateType.Normal, Colors.black);
			}
		}
		private void SmsTextFocusOut(object o, FocusOutEventArgs args){
			if(String.IsNullOrWhiteSpace(devicePage.SmsText.Text)){
				devicePage.SmsText.ModifyText(StateType.Normal, Colors.grey);
				devicePage.SmsText.Text = Strings.Get("message_input_hint");	
			}
		}
		private void SmsPhoneNumbersFocusIn(object o, FocusInEventArgs args){
			if(string.Equals(devicePage.SmsPhoneNumbersText.Text, Strings.Get("sms_phone_input_hint"))){
				devicePage.SmsPhoneNumbersText.Text = "";
				devicePage.SmsPhoneNumbersText.ModifyText(StateType.Normal, Colors.black);
			}
		}
		private void SmsPhoneNumbersFocusOut(object o, FocusOutEventArgs args){
			if(String.IsNullOrWhiteSpace(devicePage.SmsPhoneNumbersText.Text)){
				devicePage.SmsPhoneNumbersText.ModifyText(StateType.Normal, Colors.grey);
				devicePage.SmsPhoneNumbersText.Text = Strings.Get("sms_phone_input_hint");	
			}
		}
		private void SetView(){
			lock(forSynchronize){
				// The list is hidden while rows are added and shown again afterwards.
				devicePage.SmsList.Hide();
				smsList2Show = SMSViewerManager.Instance.Get(device.Id);
				if(smsList2Show != null){
					// UpdateView removes this subscription before calling SetView again, so the
					// handler is attached once per rebuild.
					smsList2Show.CollectionChanged += SmsListChanged;
					for(int i = 0; i < smsList2Show.Count; i++){
						MySMS mySMS = smsList2Show[i];
						SmsRow smsRow = null;
						// Messages of type OTHER get SmsRowOther rows; all other types get
						// SmsRowMy rows.
						if(string.Equals(mySMS.Type, Constants.SMSTypes_OTHER)){
							smsRow = new SmsRowOther(mySMS, devicePage.SmsList, selectedFilter);
						}else{
							smsRow = new SmsRowMy(mySMS, devicePage.SmsList, selectedFilter);
						}
						smsRows.Add(mySMS.Id, smsRow);
					}
				}
				devicePage.SmsList.Show();
				SetFilterList();
			}
		}
		/// <summary>
		/// Rebuilds the whole view: unsubscribes, removes every row widget, clears the map, then
		/// calls SetView, which reads the list from the manager again.
		/// </summary>
		public void UpdateView(){
			lock(forSynchronize){
				if(smsList2Show != null){
					smsList2Show.CollectionChanged -= SmsListChanged;
				}
				IEnumerator<string> enumerator = smsRows.Keys.GetEnumerator();
				while(enumerator.MoveNext()){
					smsRows[enumerator.Current].Remove();
				}
				smsRows.Clear();
				SetView();
			}
		}
		public void Refresh(){
			try{
				if(device.Ip != null){
					SMSRequestAllXML xml = new SMSRequestAllXML(device.Id);
					Utils.SendMessage(xml.Get(), device.Ip);
				}
			}catch(Exception e){
				MyLog.E(className, "Refresh", e);
			}
		}
		private void SmsListChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e){
			// Runs on the GTK main loop, since collection changes can be raised outside it and
			// widgets are changed here.
			Application.Invoke(delegate{
				lock(forSynchronize){
					if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add){
						System.Collections.IList newItems = e.NewItems;
						devicePage.SmsList.Hide();
						for(int i = 0; i < newItems.Count; i++){
							MySMS mySMS = (MySMS)newItems[i];
							SmsRow smsRow = null;
							if(string.Equals(mySMS.Type, Constants.SMSTypes_OTHER)){
								smsRow = new SmsRowOther(mySMS, devicePage.SmsList, selectedFilter);
							}else{
								smsRow = new SmsRowMy(mySMS, devicePage.SmsList, selectedFilter);
							}
							smsRows.Add(mySMS.Id, smsRow);
						}
						devicePage.SmsList.Show();
						SetFilterList();
					}
					// Replace and Move are only logged; existing rows are left as they are.
					if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace){
						MyLog.W(className, "SmsListChanged: Replace", "");
					}
					if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove){
						System.Collections.IList oldItems = e.OldItems;
						devicePage.SmsList.Hide();
						for(int i = oldItems.Count - 1; i == 0; i--){
							try{
								MySMS mySMS = (MySMS)oldItems[i];
								smsRows[mySMS.Id].Remove();
								smsRows.Remove(mySMS.Id);
							}catch(Exception ex){
								MyLog.E(className, "SmsListChanged", ex);
							}
						}
						devicePage.SmsList.Show();
					}
					if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move){
						MyLog.W(className, "SmsListChanged: Move", "");
					}
					devicePage.SmsList.ShowAll();
					SetFilterList();
				}
			});
		}
		private void SetFilterList(){
			// Detached while the model and Active index are set, so these programmatic changes do
			// not call SetFilter; reattached at the end.
			devicePage.SmsFilterList.Changed -= SetFilter;
			ObservableCollection<MyContact> filterList = new ObservableCollection<MyContact>();
			ObservableCollection<MyContact> latestList = new ObservableCollection<MyContact>();
			if(smsList2Show != null){
				// Walks from the end of the list so the first distinct addresses found, and so
				// latestList, belong to the latest messages.
				for(int i = smsList2Show.Count - 1; i >= 0; i--){
					bool found = false;
					for(int j = 0; j < filterList.Count; j++){
						string address;
						// Same key as GetMyContactFromMySMS uses for Id, so each group or address
						// appears once.
						if(!string.IsNullOrEmpty(smsList2Show[i].Address4Group)){
							address = smsList2Show[i].Address4Group;
						}else{
							address = smsList2Show[i].Address;
						}
						if(string.Equals(address, filterList[j].Id)){
							found = true;
							break;
						}
					}
					if(!found){
						MyContact myContact = GetMyContactFromMySMS(smsList2Show[i]);
						// Named contacts go to the front and number-only ones to the back, so
						// OrderFilterList sorts each group on its own.
						if(!myContact.HasContactName){
							filterList.Add(myContact);	
						}else{
							filterList.Insert(0, myContact);
						}
						if(latestList.Count < maxLatest){
							latestList.Add(myContact);
						}
					}
				}
			}
			OrderFilterList(filterList);
			//number of latest contact (no more than 10)
			int latestNumberOfContacts = Math.Min(filterList.Count / 2, maxLatest);
			int latestListSize = latestList.Count;
			ObservableCollection<MyContact> latestListCopy = new ObservableCollection<MyContact>();
			if(latestNumberOfContacts < latestListSize){
				latestListCopy = new ObservableCollection<MyContact>();
				for(int i = 0; i < latestNumberOfContacts; i++){
					latestListCopy.Add(latestList[i]);
				}
			}else{
				latestListCopy = latestList;
			}
			// filterList2Show and filterList are the same collection from here on, so inserts
			// through either name change both.
			filterList2Show = filterList;
			MyContact myContactShowAll = new MyContact();
			filterList2Show.Insert(0, myContactShowAll);
			myContactShowAll.Id = "";
			myContactShowAll.DisplayName = Strings.Get("show_all_sms");
			myContactShowAll.HasContactName = true;
			myContactShowAll.PhoneNumber = "";
			MyContact separatorContact = new MyContact();
			separatorContact.Id = separatorContactId;
			separatorContact.DisplayName = "";
			separatorContact.HasContactName = true;
			separatorContact.PhoneNumber = separatorContactId;
			// Latest contacts are inserted at index 1 in reverse order so they keep their order.
			// With latestList [A,B,C] the list starts [show all, A, B, C, separator, ...].
			if(filterList2Show.Count >= minFilterListItems){
				filterList2Show.Insert(1, separatorContact);
				for(int i = latestList.Count -1; i >= 0; i--){
					filterList.Insert(1, latestList[i]);
				}
			}
			if(filterList.Count > 1){
				filterList2Show.Insert(1, separatorContact);
			}
			// The combo box shows only display names; SetFilter maps the Active index back to
			// filterList2Show.
			ListStore listStore = new ListStore(typeof(string));
			for(int i = 0; i < filterList2Show.Count; i++){
				MyContact myContact = filterList2Show[i];
				listStore.AppendValues(myContact.DisplayName);
			}
			devicePage.SmsFilterList.Model = listStore;
			
			// Restores the selection by Id; if the selected contact no longer appears, falls back
			// to "show all" and clears the filter.
			if(selectedFilter == null){
				devicePage.SmsFilterList.Active = 0;
			}else{
				bool found = false;
				for(int j = 0; j < filterList.Count; j++){
					if(string.Equals(selectedFilter.Id, filterList[j].Id)){
						devicePage.SmsFilterList.Active = j;
						found = true;
						break;
					}
				}
				if(!found){
					devicePage.SmsFilterList.Active = 0;
					selectedFilter = null;
				}
			}
			devicePage.SmsFilterList.Changed += SetFilter;
		}
		/// <summary>
		/// Insertion-style sort by upper-cased DisplayName that moves an item only in front of one
		/// with the same HasContactName flag, keeping named contacts ahead of numbers. After any
		/// move in a pass the outer index is reset to restart the scan. Lists with two or fewer
		/// items are left as they are.
		/// </summary>
		private void OrderFilterList(ObservableCollection<MyContact> filterList){
			if(filterList != null && filterList.Count > 2){
				for(int i = 0; i < filterList.Count; i++){
					bool sorted = false;
					for(int j = i + 1; j < filterList.Count; j++){
						//ascending
						if(String.Compare(filterList[j].DisplayName.ToUpper(), filterList[i].DisplayName.ToUpper()) < 0 
						   && filterList[j].HasContactName == filterList[i].HasContactName){
							MyContact myContact = filterList[j];
							filterList.RemoveAt(j);
							filterList.Insert(i, myContact);
							j--;//recheck the next new item
							sorted = true;
						}
					}
					if(sorted){
						i=0;
					}
				}
			}
		}
		private void SetFilter(object sender, EventArgs e){
			Application.Invoke(delegate{
				lock(forSynchronize){
					devicePage.SmsFilterList.Changed -= SetFilter;
					MyContact myContact = filterList2Show[devicePage.SmsFilterList.Active];
					// The separator is matched on both fields; selecting it puts back the previous
					// selection, or "show all" when none exists, and returns.
					if(string.Equals(myContact.Id, separatorContactId) && string.Equals(myContact.PhoneNumber, separatorContactId)){
						//do not select the separator
						ObservableCollection<MyContact> filterList = filterList2Show;
						if(selectedFilter != null){
							for(int i = 0; i < filterList.Count; i++){
								if(string.Equals(filterList[i].Id, selectedFilter.Id)){
									devicePage.SmsFilterList.Active = i;
									break;	
								}
							}
						}else{
							devicePage.SmsFilterList.Active = 0;
						}
						devicePage.SmsFilterList.Changed += SetFilter;
						return;
					}
					// Clears the recipient field only if it still holds the previous filter's
					// number, so a number typed by the user is kept.
					if(selectedFilter != null
					   && string.Equals(selectedFilter.PhoneNumber, devicePage.SmsPhoneNumbersText.Text)){
						devicePage.SmsPhoneNumbersText.Text = "";
					}
					// Index 0 is the "show all" entry, which means no filter.
					if(devicePage.SmsFilterList.Active < 1){
						selectedFilter = null;
					}else{
						selectedFilter = filterList2Show[devicePage.SmsFilterList.Active];
					}
					UpdateView();
					Scroll2Bottom();
					if(selectedFilter != null
					   && string.IsNullOrEmpty(devicePage.SmsPhoneNumbersText.Text)
					   && Utils.IsPhoneNumber(selectedFilter.PhoneNumber)){
						devicePage.SmsPhoneNumbersText.Text = selectedFilter.PhoneNumber;
					}
					devicePage.SmsFilterList.Changed += SetFilter;
				}
			});
		}
		private void ScrollHeightChanged(object o, SizeAllocatedArgs args){
			Scroll2Bottom();
		}
		/// <summary>
		/// Upper minus PageSize is the largest scroll value, which shows the bottom of the list.
		/// </summary>
		private void Scroll2Bottom(){
			Adjustment adjustment = devicePage.SmsContainer.Vadjustment;
			adjustment.Value = adjustment.Upper - adjustment.PageSize;
		}
		private void SendClicked(object o, ButtonReleaseEventArgs args){
			SendSMS();
		}
		private void TextEnterPressed(object sender, EventArgs e){
			SendSMS();
		}
		private void SendSMS(){
			// Needs an online device with a known IP; otherwise a toast is shown and nothing is
			// sent.
			if(device == null || !device.IsOnline || device.Ip == null){
				Utils.ShowToast(Strings.Get("sms_send_offline"));
				return;
			}
			// Hint texts count as empty input.
			string message = string.Equals(devicePage.SmsText.Text, Strings.Get("message_input_hint")) ? "" : devicePage.SmsText.Text;
			string phoneNumbers = string.Equals(devicePage.SmsPhoneNumbersText.Text, Strings.Get("sms_phone_input_hint")) ? "" : devicePage.SmsPhoneNumbersText.Text;
			if(!string.IsNullOrWhiteSpace(message) && !string.IsNullOrWhiteSpace(phoneNumbers)){
				// Recipients are comma separated; each non-blank trimmed entry becomes its own
				// MySMS with a new message Id. For example "123, ,456" sends two messages.
				string[] recipients = phoneNumbers.Split(',');
				for(int i = 0; i < recipients.Length; i++){
					string recipient = recipients[i];
					recipient = recipient.Trim();
					if(!string.IsNullOrWhiteSpace(recipient)){
						MySMS mySMS = new MySMS();
						mySMS.Address = recipient;
						mySMS.Body = message;
						mySMS.Date = DateTime.Now;
						mySMS.Type = Constants.SMSTypes_MY;
						mySMS.Id = Utils.GetMessageId();
						SMSViewerManager.Instance.Send(mySMS, device.Id);	
					}
				}
				// Only the message text is cleared, so the recipients stay for the next message.
				devicePage.SmsText.Text = "";
				Scroll2Bottom();
			}else if(!string.IsNullOrWhiteSpace(message) && string.IsNullOrWhiteSpace(phoneNumbers)){
				Utils.ShowToast(Strings.Get("sms_phone_number_missing"));
			}
		}
		public ContactSelectPage GetContactSelectPage(){
			return contactSelectPage;
		}
		private void ShowContactClicked(object o, ButtonReleaseEventArgs args){
			lock (forSynchronize) {
				// The contact page is created once and reused on later clicks.
				if(contactSelectPage == null){
					contactSelectPage = new ContactSelectPage(device, this);
				}
				ViewUtils.Window2Right(devicePage, contactSelectPage, ContactSelectPage.DEFAULT_WIDTH);
				contactSelectPage.Show();
				contactSelectPage.Present();
			}
		}
		/// <summary>
		/// Adds a number to the recipient field unless a trimmed entry already equals it. The
		/// focus-in handler clears the hint first, then " , " is added before the number if text is
		/// present, and the cursor moves to the end.
		/// </summary>
		public void SetPhoneNumber(string phoneNumber){
			string[] currentNumbers = devicePage.SmsPhoneNumbersText.Text.Split(',');
			foreach(string currentNumber in currentNumbers){
				if(string.Equals(currentNumber.Trim(), phoneNumber.Trim())){
					return;
				}
			}
			SmsPhoneNumbersFocusIn(null, null);
			if(!string.IsNullOrEmpty(devicePage.SmsPhoneNumbersText.Text)){
				devicePage.SmsPhoneNumbersText.Text += " , ";
			}
			devicePage.SmsPhoneNumbersText.Text += phoneNumber;
			devicePage.SmsPhoneNumbersText.Position = devicePage.SmsPhoneNumbersText.Text.Length;
		}
		public DevicePage GetDevicePage(){
			return devicePage;
		}
	}
}
