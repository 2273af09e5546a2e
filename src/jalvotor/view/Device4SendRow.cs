/*
 * Builds one row of a device list on the send page. The row is a white EventBox appended at the
 * bottom of the shared deviceList table, followed by a 4-pixel spacer. An extra spacer goes first
 * while the table still has only one row. A real device gets its edited name as a bold label and a
 * click handler that passes the row to the page's model. The placeholder with EMPTY_DEVICE_ID gets
 * an empty, lightly padded row with no handler. SelectRow and DeselectRow repaint the background,
 * and Remove detaches the row and its trailing spacer.
 */
using System;
using Gtk;
using net.jalvotor.activity;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using net.prilevan.view;

namespace net.jalvotor.view
{
	public class Device4SendRow
	{

		Table deviceList;
		Device device;
		EventBox deviceRowExtEB;
		/// <summary>
		/// Holds the spacer added most recently. After construction this is the one below the row,
		/// which Remove takes out; the leading spacer added for a first row is not kept here.
		/// </summary>
		Table lineSpacerContainer;
		SendToListenerPage sendToListenerPage;
		EventBox deviceNameTextEB;

		public Device4SendRow(Device device, Table deviceList, SendToListenerPage sendToListenerPage)
		{
			this.device = device;
			this.deviceList = deviceList;
			this.sendToListenerPage = sendToListenerPage;
			// A table whose NRows is still 1 gets a spacer above its first row.
			if (deviceList.NRows == 1)
			{
				AddLineSpacer();
			}
			Add();
			// The row is shown before the trailing spacer is added; AddLineSpacer shows its own
			// spacer.
			GetWidget().ShowAll();
			AddLineSpacer();
		}

		public Device GetDevice()
		{
			return device;
		}

		public Widget GetWidget()
		{
			return deviceRowExtEB;
		}

		public void Remove()
		{
			deviceList.Remove(GetWidget());
			deviceList.Remove(lineSpacerContainer);
		}

		void Add()
		{
			deviceRowExtEB = new EventBox();
			deviceList.Add(deviceRowExtEB);
			deviceRowExtEB.Name = "deviceRowExtEB";
			deviceRowExtEB.ModifyBg(StateType.Normal, Colors.white);
			Table deviceRowExtTable = new Table(1, 1, false);
			deviceRowExtTable.Name = "deviceRowExtTable";
			deviceRowExtEB.Add(deviceRowExtTable);
			Table.TableChild dt = ((Table.TableChild)(deviceList[deviceRowExtEB]));
			// Setting TopAttach to the current NRows puts the row in a new row at the bottom, and
			// the table grows to fit.
			dt.TopAttach = deviceList.NRows;
			dt.XPadding = 6;
			// YOptions 0 keeps the row at its natural height instead of stretching.
			dt.YOptions = (AttachOptions)(0);
			// Only a real device gets the click handler and name label; the placeholder row stays
			// empty.
			if (!string.Equals(device.Id, Constants.EMPTY_DEVICE_ID))
			{
				GetWidget().ButtonReleaseEvent += DeviceClicked;
				EventBox deviceRowEB = new EventBox();
				deviceRowExtTable.Add(deviceRowEB);
				deviceRowEB.Name = "deviceRowEB";
				Table.TableChild dc = ((Table.TableChild)(deviceRowExtTable[deviceRowEB]));
				dc.YOptions = (AttachOptions)(0);
				dc.YPadding = 6;
				Table deviceRow = new Table(1, 1, false);
				deviceRowEB.Add(deviceRow);
				deviceRow.Name = "deviceRow";
				deviceNameTextEB = new EventBox();
				deviceNameTextEB.ModifyBg(StateType.Normal, Colors.white);
				deviceNameTextEB.Name = "deviceNameTextEB";
				deviceRow.Add(deviceNameTextEB);
				Label deviceNameText = new Label();
				deviceNameTextEB.Add(deviceNameText);
				deviceNameText.Text = device.EditedName;
				deviceNameText.Name = "deviceNameText";
                deviceNameText.Xpad = 8;
                deviceNameText.Xalign = 0;
				deviceNameText.ModifyFont(ViewUtils.font13B);
				deviceNameText.ModifyFg(StateType.Normal, Colors.grey2);
				Table.TableChild deviceNameEBCC = ((Table.TableChild)(deviceRow[deviceNameTextEB]));
				deviceNameEBCC.LeftAttach = 0;
			}
			else
			{
				// The placeholder row keeps only a small vertical padding.
				dt.YPadding = 2;
			}
		}

		void AddLineSpacer()
		{
			lineSpacerContainer = new Gtk.Table(1, 1, false);
			deviceList.Add(lineSpacerContainer);
			Table.TableChild ct = ((Table.TableChild)(deviceList[lineSpacerContainer]));
			ct.TopAttach = deviceList.NRows;
			ct.YOptions = (AttachOptions)(0);
			lineSpacerContainer.HeightRequest = 4;
			lineSpacerContainer.ShowAll();
		}

		void DeviceClicked(object o, ButtonReleaseEventArgs args)
		{
			sendToListenerPage.GetSendToListenerPageModel().DeviceClicked(this);
		}

		public void SelectRow()
		{
			GetWidget().ModifyBg(StateType.Normal, Colors.messageListSelectedBG);
			// Expects a real-device row, since deviceNameTextEB is set only in that branch of Add.
			deviceNameTextEB.ModifyBg(StateType.Normal, Colors.messageListSelectedBG);
		}

		public void DeselectRow()
		{
			// Placeholder rows have no deviceNameTextEB, so they are left unchanged.
			if (deviceNameTextEB != null)
			{
				GetWidget().ModifyBg(StateType.Normal, Colors.white);
				deviceNameTextEB.ModifyBg(StateType.Normal, Colors.white);
			}

		}

	}
}
