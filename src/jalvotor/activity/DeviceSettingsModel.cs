/*
 * Binds one device's settings to a GTK settings page. SetView fills the labels with localized text
 * and loads each check box, the name entry and the two battery threshold combos from the Device
 * object, then subscribes the change handlers. The handlers save each change through
 * DeviceManager.Instance, keyed by device.Id. Most check box handlers detach themselves while they
 * run, ask for confirmation in a modal dialog, untick or retick the box on any answer other than
 * Yes, and then reattach. Four toggles can only be switched on when
 * MyDeviceManager.Instance.ExistProCompanion() is true. AskEnableAll posts a dialog to the GTK
 * main loop and, on Yes, switches many settings on at once.
 */
using System;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using Gtk;
using net.prilevan.view;
using System.Threading;

namespace net.jalvotor.activity
{
	public class DeviceSettingsModel
	{
		/// <summary>
		/// Widgets are read from and written to this page, and it is also the parent window of
		/// every dialog shown here.
		/// </summary>
		private DevicePage devicePage;
		private Device device;
		private string className = typeof(DeviceSettingsModel).Name;

		/// <summary>
		/// Only stores the references and touches no widget. InitData must be called before any
		/// handler can run.
		/// </summary>
		public DeviceSettingsModel (DevicePage devicePage, Device device)
		{
			this.devicePage = devicePage;
			this.device = device;
		}

		public void InitLayout ()
		{}

		/// <summary>
		/// Each call subscribes every handler again. A second call would make each click run its
		/// handler twice.
		/// </summary>
		public void InitData() {
			SetView ();
		}

		private void SetView() {
			devicePage.SettingsTabContainerEB.ModifyBg (StateType.Normal, Colors.messageListBG);
			devicePage.SettingsTabContainer.ModifyBg (StateType.Normal, Colors.messageListBG);
			devicePage.SettingsContainer.ModifyBg (StateType.Normal, Colors.messageListBG);
			((Viewport)devicePage.SettingsTabContainer.Children[0]).ModifyBg (StateType.Normal, Colors.messageListBG);

			devicePage.DeviceNameDesc.GrabFocus ();
			devicePage.DeviceNameDesc.Text = Strings.Get ("settings_mydevice_name");
			devicePage.DeviceNameDesc.ModifyFont(ViewUtils.font11);
			// The entry is filled before Changed is subscribed, so loading the stored name does
			// not run EditedName.
			devicePage.DeviceNameEntry.Text = device.EditedName;
			devicePage.DeviceNameEntry.Changed += EditedName;
			devicePage.DefaultDeviceNameDesc.Text = Strings.Get ("device_settings_original_name");
			devicePage.DefaultDeviceNameValue.Text = device.Name;
			devicePage.ReceiveNotificationsDesc.Text = Strings.Get ("device_receive_notifications_title");
			devicePage.ReceiveNotificationsDesc.ModifyFont(ViewUtils.font11);
			// Active is set before Clicked is subscribed. In GTK, setting Active from code emits
			// Clicked, so the reverse order would open a confirmation dialog while the page loads.
			// The same order is used for every check box below.
			devicePage.ReceiveNotificationsCheck.Active = device.ReceiveNotifications;
			devicePage.ReceiveNotificationsCheck.Clicked += SetReceiveNotifications;
			devicePage.AutoAcceptFilesDesc.Text = Strings.Get ("device_auto_file_in_title");
			devicePage.AutoAcceptFilesDesc.ModifyFont(ViewUtils.font11);
			devicePage.AutoAcceptFilesCheck.Active = device.AutoFileIn;
			devicePage.AutoAcceptFilesCheck.Clicked += SetAutoFileIn;
			devicePage.ReceivePhoneCallsDesc.Text = Strings.Get ("device_phone_sms_title");
			devicePage.ReceivePhoneCallsDesc.ModifyFont(ViewUtils.font11);
			devicePage.ReceivePhoneCallsCheck.Active = device.ReceivePhoneAndSMS;
			devicePage.ReceivePhoneCallsCheck.Clicked += SetReceivePhoneAndSMS;
			devicePage.ReceiveClipboardDesc.Text = Strings.Get ("device_receive_clipboard_title");
			devicePage.ReceiveClipboardDesc.ModifyFont(ViewUtils.font11);
			devicePage.ReceiveClipboardCheck.Active = device.ReceiveClipboard;
			devicePage.ReceiveClipboardCheck.Clicked += SetReceiveClipboard;
			devicePage.SendClipboardDesc.Text = Strings.Get ("device_send_my_clipboard_title");
			devicePage.SendClipboardDesc.ModifyFont(ViewUtils.font11);
			devicePage.SendClipboardCheck.Active = device.SendClipboard;
			devicePage.SendClipboardCheck.Clicked += SetSendClipboard;
			devicePage.SendStatusDesc.Text = Strings.Get ("device_send_info_title");
			devicePage.SendStatusDesc.ModifyFont(ViewUtils.font11);
			devicePage.SendStatusCheck.Active = device.SendStatus;
			devicePage.SendStatusCheck.Clicked += SetSendStatus;
			devicePage.BatteryLevelAlertDesc.Text = Strings.Get ("device_battery_level_alert_title");
			devicePage.BatteryLevelAlertDesc.ModifyFont (ViewUtils.font11);
			devicePage.BatteryLevelAlertCheck.Active = device.BatteryLevelAlert;
			devicePage.BatteryLevelAlertCheck.Clicked += SetBatteryLevelAlert;
			// The threshold combos are shown only while the battery alert is enabled, and
			// SetBatteryLevelAlert keeps them in step.
			devicePage.BatteryLevelAlertValuesContainerEB.Visible = device.BatteryLevelAlert;
			devicePage.BatteryLevelAlertLessDesc.Text = Strings.Get ("device_battery_level_alert_less_than");
			devicePage.BatteryLevelAlertLessDesc.ModifyFont (ViewUtils.font11);
			SetBatteryLevelAlertCombo (devicePage.BatteryLevelAlertLessList, device.BatteryLevelAlertLess);
			devicePage.BatteryLevelAlertMoreDesc.Text = Strings.Get ("device_battery_level_alert_more_than");
			devicePage.BatteryLevelAlertMoreDesc.ModifyFont (ViewUtils.font11);
			SetBatteryLevelAlertCombo (devicePage.BatteryLevelAlertMoreList, device.BatteryLevelAlertMore);
			devicePage.RemoteControlDesc.Text = Strings.Get ("device_receive_rc_title");
			devicePage.RemoteControlDesc.ModifyFont(ViewUtils.font11);
			devicePage.RemoteControlCheck.Active = device.RemoteControl;
			devicePage.RemoteControlCheck.Clicked += SetRemoteControl;
			devicePage.OpenLinkDesc.Text = Strings.Get ("device_auto_open_link_title");
			devicePage.OpenLinkDesc.ModifyFont(ViewUtils.font11);
			devicePage.OpenLinkCheck.Active = device.AutoOpenLink;
			devicePage.OpenLinkCheck.Clicked += SetOpenLink;
			
			devicePage.SettingsContainer.Hide ();
			devicePage.SettingsContainer.Show ();

			// The row with the original name and its spacer are hidden only when the names match
			// at load time. Nothing in this class shows them again after a later rename.
			if(string.Equals(device.Name, device.EditedName)){
				devicePage.DefaultDeviceNameEB.Hide ();
				devicePage.SpacerEB.Hide();
			}
		}

		/// <summary>
		/// Copies the current EditedName into the page's toolbar label.
		/// </summary>
		public void SetDeviceName() {
			devicePage.DeviceNameToolbar.Text = device.EditedName;
		}

		/// <summary>
		/// Runs on every edit of the entry. It updates device.EditedName and the toolbar label but
		/// makes no DeviceManager call here.
		/// </summary>
		private void EditedName(object sender, EventArgs e) {
			string newLabel = devicePage.DeviceNameEntry.Text;
			device.EditedName = newLabel;
			SetDeviceName ();
		}

		/// <summary>
		/// Fills the combo with 20 rows: row 0 is empty and rows 1 to 19 read "5%" to "95%". A row
		/// index times 5 gives its percentage. The stored value picks the row by integer division,
		/// so 25 selects row 5 ("25%"), 0 selects the empty row, and 37 selects row 7 ("35%").
		/// </summary>
		private void SetBatteryLevelAlertCombo(ComboBox comboBox, int selectedValue) {
			ListStore comboBoxStore = new ListStore (typeof(string));
			comboBox.Model = comboBoxStore;
			comboBoxStore.AppendValues ("");
			for(int i=5; i<100; i+=5) {
				comboBoxStore.AppendValues (i + "%");
			}

			comboBox.Active = selectedValue / 5;
			// Changed is subscribed after Active is set, so the initial selection is not saved
			// back.
			comboBox.Changed += BatteryLevelAlertSelected;
		}

		/// <summary>
		/// Tells the two combos apart by their widget Name, which must equal one of these two
		/// strings exactly; a combo with any other name is ignored. The empty row gives the value
		/// 0.
		/// </summary>
		private void BatteryLevelAlertSelected(object sender, EventArgs e) {
			ComboBox cb = (ComboBox)sender;
			string combName = cb.Name;
			int value = cb.Active * 5;
			if(String.Equals(combName, "batteryLevelAlertLessList")){
				 device.BatteryLevelAlertLess = value;
				 DeviceManager.Instance.SetBatteryLevelAlertLess (device.Id, value);
				 // A new lower threshold may collide with the upper one, so the upper one is
				 // corrected and saved right away.
				 AdjustBatteryLevelAlertMore ();
			}
			else if(String.Equals(combName, "batteryLevelAlertMoreList")){
				device.BatteryLevelAlertMore = value;
				// If AdjustBatteryLevelAlertMore returns true, it has already stored and saved a
				// corrected upper value, so only the false case saves the chosen one. Setting
				// Active inside the adjustment re-enters this handler for the upper combo. That
				// nested call finds no conflict and saves the corrected value.
				if(!AdjustBatteryLevelAlertMore ()) {
					device.BatteryLevelAlertMore = value;
					DeviceManager.Instance.SetBatteryLevelAlertMore (device.Id, value);
				}
			}
		}

		/// <summary>
		/// Keeps the upper threshold above the lower one, where 0 means no upper threshold. It
		/// steps up by 5 until the value exceeds the lower one, and it clears to 0 past 95. For
		/// example, lower 50 and upper 40 gives 45, 50, 55, so the result is 55. Lower 95 and upper
		/// 90 gives 95, then 100, which is cleared to 0. It returns true only when it changed,
		/// shown and saved the value.
		/// </summary>
		private bool AdjustBatteryLevelAlertMore() {
			bool itIs = false;
			int moreValue = devicePage.BatteryLevelAlertMoreList.Active * 5;
			// An upper value of 0 (the empty row) is never adjusted.
			if(moreValue <= device.BatteryLevelAlertLess && moreValue > 0) {
				while(moreValue <= device.BatteryLevelAlertLess){
					moreValue = moreValue + 5;
					if(moreValue > 95) {
						moreValue = 0;
						break;
					}
				}
				devicePage.BatteryLevelAlertMoreList.Active = moreValue / 5;
				device.BatteryLevelAlertMore = moreValue;
				DeviceManager.Instance.SetBatteryLevelAlertMore (device.Id, moreValue);
				itIs = true;
			}
			return itIs;
		}

		private void SetReceiveNotifications(object sender, EventArgs e) {
			// The handler detaches itself because setting cb.Active below emits Clicked again and
			// would reopen this dialog.
			devicePage.ReceiveNotificationsCheck.Clicked -= SetReceiveNotifications;
			CheckButton cb = (CheckButton)sender;
			// When Clicked fires, Active already holds the state the user just chose.
			bool activated = cb.Active;
			string title = Strings.Get ("device_receive_notifications_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_receive_notifications_enable_question");
			} else {
				msg = Strings.Get ("device_receive_notifications_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			// Run blocks until the dialog closes. Any response other than Yes, including closing
			// the window, restores the previous state and saves nothing.
			if (md.Run() == (int)ResponseType.Yes) {
				if (activated) {
					// The placeholder $1 in the localized message is replaced with the device's
					// edited name.
					Utils.ShowToast (Strings.Get ("device_notifications_enable_other_send_info").Replace("$1", device.EditedName));
				}
				// Only DeviceManager is told of the change. The Device fields read during setup
				// are not written here.
				DeviceManager.Instance.SetReceiveNotifications(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();
			devicePage.ReceiveNotificationsCheck.Clicked += SetReceiveNotifications;
		}

		private void SetAutoFileIn(object sender, EventArgs e) {
			devicePage.AutoAcceptFilesCheck.Clicked -= SetAutoFileIn;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			string title = Strings.Get ("device_auto_file_in_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_auto_file_in_enable_question");
			} else {
				msg = Strings.Get ("device_auto_file_in_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				DeviceManager.Instance.SetAutoFileIn(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();
			devicePage.AutoAcceptFilesCheck.Clicked += SetAutoFileIn;
		}

		private void SetReceivePhoneAndSMS(object sender, EventArgs e) {
			devicePage.ReceivePhoneCallsCheck.Clicked -= SetReceivePhoneAndSMS;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			// Switching on requires a pro companion. Without one, the box is unticked and the
			// support dialog is shown instead. Switching off is always allowed, and the handler is
			// reattached before the early return.
			if (activated && !MyDeviceManager.Instance.ExistProCompanion()) {
				cb.Active = false;
				Utils.ShowSupportDialog (devicePage);
				devicePage.ReceivePhoneCallsCheck.Clicked += SetReceivePhoneAndSMS;
				return;
			}
			string title = Strings.Get ("device_phone_sms_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_phone_receive_sms_enable_question");
			} else {
				msg = Strings.Get ("device_phone_receive_sms_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				if (activated) {
					// When switching on, the toast joins two localized messages with a newline;
					// when switching off, it shows only the reopen notice.
					Utils.ShowToast (Strings.Get ("device_phone_enable_other_send_info").Replace("$1", device.EditedName)
						+ "\n" + Strings.Get ("reopen_to_apply_setting"));
				} else {
					Utils.ShowToast (Strings.Get ("reopen_to_apply_setting"));
				}
				DeviceManager.Instance.SetReceivePhoneAndSMS (device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();
			devicePage.ReceivePhoneCallsCheck.Clicked += SetReceivePhoneAndSMS;
		}

		private void SetReceiveClipboard(object sender, EventArgs e) {
			devicePage.ReceiveClipboardCheck.Clicked -= SetReceiveClipboard;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			string title = Strings.Get ("device_receive_clipboard_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_receive_clipboard_enable_question");
			} else {
				msg = Strings.Get ("device_receive_clipboard_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				DeviceManager.Instance.SetClipboardIn(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();
			devicePage.ReceiveClipboardCheck.Clicked += SetReceiveClipboard;
		}

		private void SetSendClipboard(object sender, EventArgs e) {
			devicePage.SendClipboardCheck.Clicked -= SetSendClipboard;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			if (activated && !MyDeviceManager.Instance.ExistProCompanion()) {
				cb.Active = false;
				Utils.ShowSupportDialog (devicePage);
				devicePage.SendClipboardCheck.Clicked += SetSendClipboard;
				return;
			}
			string title = Strings.Get ("device_send_my_clipboard_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_send_my_clipboard_enable_question");
			} else {
				msg = Strings.Get ("device_send_my_clipboard_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				DeviceManager.Instance.SetClipboardOut(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();
			devicePage.SendClipboardCheck.Clicked += SetSendClipboard;
		}

		private void SetSendStatus(object sender, EventArgs e) {
			devicePage.SendStatusCheck.Clicked -= SetSendStatus;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			if (activated && !MyDeviceManager.Instance.ExistProCompanion()) {
				cb.Active = false;
				Utils.ShowSupportDialog (devicePage);
				devicePage.SendStatusCheck.Clicked += SetSendStatus;
				return;
			}
			string title = Strings.Get ("device_send_info_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_send_info_enable_question");
			} else {
				msg = Strings.Get ("device_send_info_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				DeviceManager.Instance.SetSendStatus(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();

			devicePage.SendStatusCheck.Clicked += SetSendStatus;
		}

		/// <summary>
		/// The only toggle saved without a confirmation dialog. It is still gated on the pro
		/// companion.
		/// </summary>
		private void SetBatteryLevelAlert(object sender, EventArgs e) {
			devicePage.BatteryLevelAlertCheck.Clicked -= SetBatteryLevelAlert;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			if (activated && !MyDeviceManager.Instance.ExistProCompanion()) {
				cb.Active = false;
				Utils.ShowSupportDialog (devicePage);
				devicePage.BatteryLevelAlertCheck.Clicked += SetBatteryLevelAlert;
				return;
			}
			// Shows or hides the threshold combos to match the new state.
			devicePage.BatteryLevelAlertValuesContainerEB.Visible = activated;
			DeviceManager.Instance.SetBatteryLevelAlert(device.Id, activated);
			devicePage.BatteryLevelAlertCheck.Clicked += SetBatteryLevelAlert;
		}

		private void SetRemoteControl(object sender, EventArgs e) {
			devicePage.RemoteControlCheck.Clicked -= SetRemoteControl;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			if (activated && !MyDeviceManager.Instance.ExistProCompanion()) {
				cb.Active = false;
				Utils.ShowSupportDialog (devicePage);
				devicePage.RemoteControlCheck.Clicked += SetRemoteControl;
				return;
			}
			string title = Strings.Get ("device_receive_rc_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_receive_rc_enable_question");
			} else {
				msg = Strings.Get ("device_receive_rc_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				DeviceManager.Instance.SetRemoteControl(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();

			devicePage.RemoteControlCheck.Clicked += SetRemoteControl;
		}

		/// <summary>
		/// There is no pro companion check here, unlike the remote control and clipboard-sending
		/// toggles.
		/// </summary>
		private void SetOpenLink(object sender, EventArgs e) {
			devicePage.OpenLinkCheck.Clicked -= SetOpenLink;
			CheckButton cb = (CheckButton)sender;
			bool activated = cb.Active;
			string title = Strings.Get ("device_auto_open_link_title");
			string msg = null;
			if (activated) {
				msg = Strings.Get ("device_auto_open_link_enable_question");
			} else {
				msg = Strings.Get ("device_auto_open_link_disable_question");
			}
			MessageDialog md = new MessageDialog (devicePage, 
				DialogFlags.Modal, MessageType.Question, 
				ButtonsType.YesNo, "");
			md.Title = title;
			md.Text = msg;
			if (md.Run() == (int)ResponseType.Yes) {
				DeviceManager.Instance.SetAutoOpenLink(device.Id, activated);
			} else {
				cb.Active = !activated;
			}
			md.Destroy ();

			devicePage.OpenLinkCheck.Clicked += SetOpenLink;
		}

		/// <summary>
		/// Returns at once. The new background thread only queues the work with Application.Invoke,
		/// so the dialog and every widget change run later on the GTK main thread. IsBackground
		/// means the thread does not keep the process alive.
		/// </summary>
		public void AskEnableAll() {
			Thread newThread = new Thread(new ThreadStart(delegate {
				Application.Invoke(delegate {
					string msg = Strings.Get ("device_settings_grant_all");
					// The placeholders $1 and $2 are replaced with the localized words for the two
					// button answers.
					msg = msg.Replace ("$1", Strings.Get ("yes"));
					msg = msg.Replace ("$2", Strings.Get ("no"));
					MessageDialog md = new MessageDialog (devicePage, 
						DialogFlags.Modal, MessageType.Question, 
						ButtonsType.YesNo, "");
					md.Title = "";
					md.Text = msg;
					if (md.Run () == (int)ResponseType.Yes) {
						// Seven handlers are detached so that setting Active below does not open
						// their confirmation dialogs or support prompts. The battery alert and
						// open link handlers stay attached and are not changed here.
						devicePage.ReceiveNotificationsCheck.Clicked -= SetReceiveNotifications;
						devicePage.AutoAcceptFilesCheck.Clicked -= SetAutoFileIn;
						devicePage.ReceivePhoneCallsCheck.Clicked -= SetReceivePhoneAndSMS;
						devicePage.SendClipboardCheck.Clicked -= SetSendClipboard;
						devicePage.ReceiveClipboardCheck.Clicked -= SetReceiveClipboard;
						devicePage.SendStatusCheck.Clicked -= SetSendStatus;
						devicePage.RemoteControlCheck.Clicked -= SetRemoteControl;
						// Notifications, automatic file accepting and receiving the clipboard are
						// switched on and saved whether or not a pro companion exists.
						devicePage.ReceiveNotificationsCheck.Active = true;
						DeviceManager.Instance.SetReceiveNotifications(device.Id, true);
						devicePage.AutoAcceptFilesCheck.Active = true;
						DeviceManager.Instance.SetAutoFileIn(device.Id, true);
						devicePage.ReceiveClipboardCheck.Active = true;
						DeviceManager.Instance.SetClipboardIn(device.Id, true);
						// Without a pro companion, these four settings keep their current state.
						if (MyDeviceManager.Instance.ExistProCompanion ()) {
							devicePage.ReceivePhoneCallsCheck.Active = true;
							DeviceManager.Instance.SetReceivePhoneAndSMS (device.Id, true);
							devicePage.SendClipboardCheck.Active = true;
							DeviceManager.Instance.SetClipboardOut (device.Id, true);
							devicePage.SendStatusCheck.Active = true;
							DeviceManager.Instance.SetSendStatus (device.Id, true);
							devicePage.RemoteControlCheck.Active = true;
							DeviceManager.Instance.SetRemoteControl (device.Id, true);
						}
						// Reattaches the same seven handlers, so later user clicks ask for
						// confirmation again.
						devicePage.ReceiveNotificationsCheck.Clicked += SetReceiveNotifications;
						devicePage.AutoAcceptFilesCheck.Clicked += SetAutoFileIn;
						devicePage.ReceivePhoneCallsCheck.Clicked += SetReceivePhoneAndSMS;
						devicePage.SendClipboardCheck.Clicked += SetSendClipboard;
						devicePage.ReceiveClipboardCheck.Clicked += SetReceiveClipboard;
						devicePage.SendStatusCheck.Clicked += SetSendStatus;
						devicePage.RemoteControlCheck.Clicked += SetRemoteControl;
					}
					md.Destroy ();
				});
			})){IsBackground = true};
			newThread.Start();
		}


	}
}
