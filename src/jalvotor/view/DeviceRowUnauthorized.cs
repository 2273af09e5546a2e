/*
 * Row behaviour for a device not yet authorized: clicking the name does nothing, the star offers
 * to authorize it and then opens its device page on tab 1, and the more area toggles a ban.
 */
using Gtk;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.activity;
using net.prilevan.activity;
using net.prilevan.utils;

namespace net.jalvotor.view
{
	public class DeviceRowUnauthorized : DeviceRow
	{
		public DeviceRowUnauthorized (Device device, Table devicesList) : base (device, devicesList)
		{
		}

		protected override void NameClicked (object o, ButtonReleaseEventArgs args)
		{
		}

		protected override void StarClicked (object o, ButtonReleaseEventArgs args)
		{
			MessageDialog dlg = new MessageDialog (PageBroker.Instance.GetPage (), DialogFlags.Modal, MessageType.Question, ButtonsType.YesNo, "")
				{
					Title = Strings.Get ("device_authorize_device_title"),
					Text = Strings.Get ("device_authorize_device_question")
				};
			if ((ResponseType)dlg.Run () == ResponseType.Yes)
			{
				// Only on Yes: the device joins the authorized list before its page is opened with
				// index -3, and tab 1 is selected afterwards.
				DeviceManager.Instance.AddAuthorized (device);
				(PageBroker.Instance.GetPageModel () as MainPageModel).OpenDevicePage (device, -3);
				(PageBroker.Instance.GetPageModel () as MainPageModel).SelectTab (1);
			}
			dlg.Destroy ();
		}

		protected override void MoreClicked (object o, ButtonReleaseEventArgs args)
		{
			// Toggle: a banned device is unbanned and vice versa; the manager's list and the
			// device's flag change together, each with a toast, and ShowAll refreshes the row.
			if (device.IsBanned)
			{
				Utils.ShowToast (Strings.Get ("device_unbanned"));
				DeviceManager.Instance.RemoveBanned (GetDevice ().Id);
				device.IsBanned = false;
			}
			else
			{
				Utils.ShowToast (Strings.Get ("device_banned"));
				DeviceManager.Instance.AddBanned (GetDevice ().Id);
				device.IsBanned = true;
			}
			GetWidget ().ShowAll();
		}

		protected override bool IsAuthorized ()
		{
			return false;
		}
	}
}
