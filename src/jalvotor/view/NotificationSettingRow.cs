/*
 * Builds one framed row of the per-app notification settings list from a dictionary of that app's
 * saved settings. Each change is written straight back through
 * NotificationReceiverManager.UpdateAppSettings, keyed by the app's package. The header holds an
 * enable check box and the app name. Below it sit a view-type combo and a grid with one check box
 * per device in authorizedDevices2Use, three per line. The enable check box shows or hides both
 * lower parts. Missing settings default to enabled, view type 0 and every device on. Each row is
 * appended to the shared notificationsList with a 2-pixel spacer after it.
 */
using System;
using System.Collections.Generic;
using Gtk;
using Mono.Unix;
using net.jalvotor.activity;
using net.jalvotor.device;
using net.jalvotor.notification;
using net.jalvotor.utils;
using net.prilevan.utils;
using net.prilevan.view;

namespace net.jalvotor.view
{
	public class NotificationSettingRow
	{

		Table notificationsList;
		Dictionary<string, object> notification;
		Frame frame;
		Table lineSpacerContainer;
		NotificationPage notificationPage;
		IList<Device> authorizedDevices2Use;
		Table notificationTypeRowContainer, notificationDevicesRowContainer;
		/// <summary>
		/// Set by Add and read by the constructor after ShowAll, so a disabled app's lower parts
		/// can be hidden again.
		/// </summary>
		bool isCheckedAtStart;

		public NotificationSettingRow(Dictionary<string, object> notification, Table notificationsList, NotificationPage notificationPage, IList<Device> authorizedDevices2Use)
		{
			this.notificationsList = notificationsList;
			this.notification = notification;
			this.notificationPage = notificationPage;
			this.authorizedDevices2Use = authorizedDevices2Use;
			// A list whose NRows is still 1 gets a spacer above its first row.
			if (notificationsList.NRows == 1)
			{
				AddLineSpacer();
			}
			Add();
			GetWidget().ShowAll();
			// Must follow ShowAll, which would otherwise leave the type line and device grid of a
			// disabled app visible.
			SetVisibility(isCheckedAtStart);
			// This trailing spacer is the one lineSpacerContainer keeps and Remove detaches.
			AddLineSpacer();
		}

		public Dictionary<string, object> GetNotification()
		{
			return notification;
		}

		public Widget GetWidget()
		{
			return frame;
		}

		public void Remove()
		{
			notificationsList.Remove(GetWidget());
			notificationsList.Remove(lineSpacerContainer);
		}

		/// <summary>
		/// The view-type line and the device grid are always shown or hidden together.
		/// </summary>
		void SetVisibility(bool isChecked)
		{
			if (isChecked)
			{
				notificationTypeRowContainer.Show();
				notificationDevicesRowContainer.Show();
			}
			else
			{
				notificationTypeRowContainer.Hide();
				notificationDevicesRowContainer.Hide();
			}
		}

		void SaveStatus(bool isChecked)
		{
			// The dictionary indexer throws if the notification has no package entry; the status
			// is stored under APP_STATUS_KEY for that package.
			NotificationReceiverManager.Instance.UpdateAppSettings((string)notification[NotificationReceiverManager.APP_PACKAGE_KEY], NotificationReceiverManager.APP_STATUS_KEY, isChecked);
		}

		void SaveViewType(int viewType)
		{
			NotificationReceiverManager.Instance.UpdateAppSettings((string)notification[NotificationReceiverManager.APP_PACKAGE_KEY], NotificationReceiverManager.VIEW_TYPE_KEY, viewType);
		}

		void SaveDeviceStatus(string deviceId, bool isChecked)
		{
			// The device id itself is the setting key, the same key Add reads back for each
			// device's check box.
			NotificationReceiverManager.Instance.UpdateAppSettings((string)notification[NotificationReceiverManager.APP_PACKAGE_KEY], deviceId, isChecked);
		}

		void Add()
		{
			frame = new Frame();
			notificationsList.Add(frame);
			frame.BorderWidth = 1;
			frame.ShadowType = ShadowType.Out;
			EventBox contactRowExtEB = new EventBox();
			frame.Add(contactRowExtEB);
			contactRowExtEB.Name = "contactRowExtEB";
			Table contactRowExtTable = new Table(1, 1, false);
			contactRowExtTable.Name = "contactRowExtTable";
			contactRowExtEB.Add(contactRowExtTable);
			Table.TableChild ct = ((Table.TableChild)(notificationsList[frame]));
			// TopAttach set to the current NRows appends the frame in a new bottom row of the
			// list.
			ct.TopAttach = notificationsList.NRows;
			ct.XPadding = 6;
            ct.YOptions = (AttachOptions)(0);
            EventBox contactRowEB = new EventBox();
			contactRowExtTable.Add(contactRowEB);
			contactRowEB.Name = "notificationRowEB";
            ((Table.TableChild)contactRowExtTable[contactRowEB]).YOptions = (AttachOptions)(0);
			// Table(rows, columns): the header goes in row 0, the type line in row 1 and the
			// device area in row 2, which grows the table.
			Table notificationRow = new Table(2, 1, false);
            contactRowEB.Add(notificationRow);
			notificationRow.Name = "notificationRow";
			// Three header columns: empty icon label (0), enable check box (1), app name (2).
			Table contactRowHeader = new Table(1, 3, false);
            notificationRow.Add(contactRowHeader);

			EventBox devicePictureContainerEB = new EventBox();
			devicePictureContainerEB.ModifyBg(StateType.Normal, Colors.white);
			contactRowHeader.Add(devicePictureContainerEB);
			Label notificationIcon = new Label();
			devicePictureContainerEB.Add(notificationIcon);
            notificationIcon.Xpad = 4;
			Table.TableChild devicePictureTC = ((Table.TableChild)(contactRowHeader[devicePictureContainerEB]));
			devicePictureTC.LeftAttach = 0;
            // XOptions 0 keeps this column at its natural width; the name column takes the rest.
            devicePictureTC.XOptions = (AttachOptions)(0);

			EventBox notificationCheckEB = new EventBox();
			notificationCheckEB.ModifyBg(StateType.Normal, Colors.white);
			contactRowHeader.Add(notificationCheckEB);

			CheckButton notificationCheck = new CheckButton();
			notificationCheckEB.Add(notificationCheck);
            notificationCheck.Yalign = 0.5f;
            notificationCheck.CanFocus = false;
			Table.TableChild contactFirstNameTC = ((Table.TableChild)(contactRowHeader[notificationCheckEB]));
            contactFirstNameTC.LeftAttach = 1;
            contactFirstNameTC.XOptions = (AttachOptions)(0);

			object objectStatus;
			// With no stored status the app counts as enabled.
			bool isChecked = true;
			if (notification.TryGetValue(NotificationReceiverManager.APP_STATUS_KEY, out objectStatus))
			{
				// The cast throws if the stored value is not a bool; nothing here catches it, so
				// construction fails.
				isChecked = (bool)objectStatus;
			}
			notificationCheck.Active = isChecked;
			isCheckedAtStart = isChecked;
			// The handler is attached after Active is set, so the initial value does not write
			// back to the settings.
			notificationCheck.Clicked += (o, args) =>
			{
				SetVisibility(notificationCheck.Active);
				SaveStatus(notificationCheck.Active);
			};

			EventBox appNameEB = new EventBox();
			appNameEB.ModifyBg(StateType.Normal, Colors.white);
			appNameEB.Name = "notificationRowNameEB";
			contactRowHeader.Add(appNameEB);
			Label appNameText = new Label();
			appNameEB.Add(appNameText);
			// The indexer throws if the dictionary has no app name entry.
			appNameText.Text = (string)notification[NotificationReceiverManager.APP_NAME_KEY];
			appNameText.Name = "contactRowName";
            appNameText.Xpad = 8;
            appNameText.Ypad = 8;
            appNameText.Xalign = 0;
			appNameText.ModifyFont(ViewUtils.font13B);
			appNameText.ModifyFg(StateType.Normal, Colors.grey2);
			Table.TableChild contactHeadLastNameTC = ((Table.TableChild)(contactRowHeader[appNameEB]));
			contactHeadLastNameTC.LeftAttach = 2;

            // Type line columns: caption (0), combo (1), empty filler (2).
            notificationTypeRowContainer = new Table(1, 3, false);
            notificationRow.Add(notificationTypeRowContainer);
            Table.TableChild notificationDataRow = ((Table.TableChild)(notificationRow[notificationTypeRowContainer]));
            notificationDataRow.LeftAttach = 0;
            // TopAttach 1 puts the type line under the header.
            notificationDataRow.TopAttach = 1;

			EventBox phoneNumberLabelEB = new EventBox();
			phoneNumberLabelEB.ModifyBg(StateType.Normal, Colors.white);
			notificationTypeRowContainer.Add(phoneNumberLabelEB);

			Label phoneNumberLabel = new Label();
			phoneNumberLabelEB.Add(phoneNumberLabel);
			phoneNumberLabel.Text = Strings.Get("notifications_settings_view_type");
			phoneNumberLabel.Xalign = 0;
			phoneNumberLabel.Xpad = 12;
			phoneNumberLabel.ModifyFont(ViewUtils.font11);
			phoneNumberLabel.ModifyFg(StateType.Normal, Colors.grey2);
			Table.TableChild phoneNumberLabelCC = ((Table.TableChild)(notificationTypeRowContainer[phoneNumberLabelEB]));
			phoneNumberLabelCC.XOptions = (AttachOptions)0;

			EventBox phoneNumberValueEB = new EventBox();
			phoneNumberValueEB.ModifyBg(StateType.Normal, Colors.white);
			notificationTypeRowContainer.Add(phoneNumberValueEB);
			Table.TableChild phoneNumberValueEBCC = ((Table.TableChild)(notificationTypeRowContainer[phoneNumberValueEB]));
			phoneNumberValueEBCC.LeftAttach = 1;
			// Fill without Expand keeps the combo compact; the empty box in column 2 takes the
			// leftover width.
			phoneNumberValueEBCC.XOptions = AttachOptions.Fill;

			ComboBox notificationTypeValue = ComboBox.NewText();
			notificationTypeValue.Name = "notificationTypeValue";
			phoneNumberValueEB.Add(notificationTypeValue);

			// The order of appended entries sets the stored index: 0 default, 1 toast, 2
			// notification.
			ListStore viewTypeList = new ListStore(typeof(string));
			notificationTypeValue.Model = viewTypeList;

			viewTypeList.AppendValues(Strings.Get("settings_notifications_view_type_default"));
			viewTypeList.AppendValues(Strings.Get("settings_notifications_view_type_toast"));
			viewTypeList.AppendValues(Strings.Get("settings_notifications_view_type_notification"));

			object objectType;
			// With no stored view type, the first entry (index 0) is used.
			int viewType = 0;
			if (notification.TryGetValue(NotificationReceiverManager.VIEW_TYPE_KEY, out objectType))
			{
				// Unboxing throws unless the stored value is exactly an int.
				viewType = (int)objectType;
			}
			// Active is set before Changed is attached, so the initial selection is not saved
			// again.
			notificationTypeValue.Active = viewType;
			notificationTypeValue.Changed += (object sender, EventArgs e) => {
				// The selected index is saved as the view type, matching the entry order above.
				SaveViewType(notificationTypeValue.Active);
			};

			EventBox phoneNumberBrandEB = new EventBox();
			phoneNumberBrandEB.ModifyBg(StateType.Normal, Colors.white);
			notificationTypeRowContainer.Add(phoneNumberBrandEB);
			Table.TableChild phoneNumberBrandCC = ((Table.TableChild)(notificationTypeRowContainer[phoneNumberBrandEB]));
			phoneNumberBrandCC.LeftAttach = 2;

			EventBox notificationsRowEB = new EventBox();
			notificationsRowEB.ModifyBg(StateType.Normal, Colors.white);
			notificationRow.Add(notificationsRowEB);

			notificationDevicesRowContainer = new Table(1, 1, false);
			notificationsRowEB.Add(notificationDevicesRowContainer);
			Table.TableChild notificationsContainerTC = ((Table.TableChild)(notificationRow[notificationsRowEB]));
			notificationsContainerTC.LeftAttach = 0;
			notificationsContainerTC.TopAttach = 2;

			EventBox notificationsContainerEb = new EventBox();
			notificationsContainerEb.ModifyBg(StateType.Normal, Colors.white);
			notificationsContainerEb.Name = "devicesRowEB";
			notificationDevicesRowContainer.Add(notificationsContainerEb);
			Table notificationsContainer = new Table(1, 1, false);
			notificationsContainerEb.Add(notificationsContainer);
			notificationsContainer.Name = "devicesRow";
			Table.TableChild notificationsContainerCC = ((Table.TableChild)(notificationDevicesRowContainer[notificationsContainerEb]));
			// The grid sits at row 3 of its container; the bottom spacer later goes at NRows,
			// after it.
			notificationsContainerCC.TopAttach = 3;
			notificationsContainerCC.XPadding = 2;
			notificationsContainerCC.YPadding = 8;

			// The grid fills left to right, three per line. For example, i = 4 goes to column 1 of
			// row 1. An empty device list leaves the grid empty.
			for (int i = 0; i < authorizedDevices2Use.Count; i++)
			{
				EventBox notificationCell = new EventBox();
				notificationCell.ModifyBg(StateType.Normal, Colors.white);
				notificationCell.Name = "deviceTextEB";
				notificationsContainer.Add(notificationCell);
				Table.TableChild notificationCellTC = ((Table.TableChild)(notificationsContainer[notificationCell]));
				// i - (i / 3) * 3 equals i % 3, the column within the line.
				notificationCellTC.LeftAttach = (uint)(i - (i / 3) * 3);
				notificationCellTC.XOptions = (AttachOptions)(0);
				notificationCellTC.XPadding = 10;
				notificationCellTC.TopAttach = (uint)(i / 3);

				Table rowContainer = new Table(1, 2, false);
				notificationCell.Add(rowContainer);
				CheckButton deviceNameCheck = new CheckButton();
				rowContainer.Add(deviceNameCheck);
				// Declared inside the loop, so each check box's handler saves under its own
				// device's id.
				String deviceId = authorizedDevices2Use[i].Id;
				object objectDeviceStatus;
				// A device with no stored entry starts checked.
				bool isDeviceChecked = true;
				if (notification.TryGetValue(deviceId, out objectDeviceStatus))
				{
					isDeviceChecked = (bool)objectDeviceStatus;
				}
				deviceNameCheck.Active = isDeviceChecked;
				// The handler is attached after Active is set, so the starting value is not saved.
				deviceNameCheck.Clicked += (object sender, EventArgs e) => {
					SaveDeviceStatus(deviceId, deviceNameCheck.Active);
				};
				Table.TableChild deviceNameCheckTC = ((Table.TableChild)(rowContainer[deviceNameCheck]));
				deviceNameCheckTC.LeftAttach = 0;

				Label text = new Label();
				rowContainer.Add(text);

				text.ModifyFont(ViewUtils.font11);
				text.ModifyFg(StateType.Normal, Colors.grey2);
				text.Text = authorizedDevices2Use[i].Name;
				Table.TableChild deviceTextTC = ((Table.TableChild)(rowContainer[text]));
				deviceTextTC.LeftAttach = 1;
			}

			EventBox bottomSpace = new EventBox();
			bottomSpace.ModifyBg(StateType.Normal, Colors.white);
			notificationDevicesRowContainer.Add(bottomSpace);
			Table.TableChild bottomSpaceTC = ((Table.TableChild)(notificationDevicesRowContainer[bottomSpace]));
			bottomSpaceTC.LeftAttach = 0;
			// After the grid at row 3, NRows is 4, so the spacer goes directly below the grid.
			bottomSpaceTC.TopAttach = notificationDevicesRowContainer.NRows;
            bottomSpaceTC.YOptions = AttachOptions.Fill;
            // Adds a 4-pixel gap under the device grid.
            bottomSpace.HeightRequest = 4;
		}

		void AddLineSpacer()
		{
			// This overwrites lineSpacerContainer, so only the latest spacer can be reached by
			// Remove.
			lineSpacerContainer = new Gtk.Table(1, 1, false);
			notificationsList.Add(lineSpacerContainer);
			Table.TableChild lineSpacerContainerTd = ((Table.TableChild)(notificationsList[lineSpacerContainer]));
			lineSpacerContainerTd.TopAttach = notificationsList.NRows;
            lineSpacerContainerTd.YOptions = (AttachOptions)(0);
			lineSpacerContainer.HeightRequest = 2;
			lineSpacerContainer.ShowAll();
		}

	}
}
