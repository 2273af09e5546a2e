/*
 * Row behaviour for a device already on the authorized list: the star asks for confirmation before
 * removing it from that list, and the name and the more area both open the device page, at
 * different indices.
 */
using Gtk;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.activity;
using net.prilevan.utils;
using net.jalvotor.activity;

namespace net.jalvotor.view
{
	public class DeviceRowAuthorized : DeviceRow
	{
		public DeviceRowAuthorized (Device device, Table devicesList) : base (device, devicesList)
		{
		}

		protected override void StarClicked (object o, ButtonReleaseEventArgs args)
		{
			MessageDialog dlg = new MessageDialog (PageBroker.Instance.GetPage (), DialogFlags.Modal, MessageType.Question, ButtonsType.YesNo, "")
				{
					Title = Strings.Get ("device_unauthorize_device_title"),
					Text = Strings.Get ("device_unauthorize_device_question")
				};
			if ((ResponseType)dlg.Run () == ResponseType.Yes)
				DeviceManager.Instance.RemoveAuthorized (device); 
			// Run blocks until the modal dialog is answered, and the dialog is destroyed whichever
			// answer was given.
			dlg.Destroy ();
		}

		protected override void NameClicked (object o, ButtonReleaseEventArgs args)
		{
			OpenDevicePage (0);
		}

		protected override void MoreClicked (object o, ButtonReleaseEventArgs args)
		{
			OpenDevicePage (3);
		}

		private void OpenDevicePage (int index)
		{
			(PageBroker.Instance.GetPageModel () as MainPageModel).OpenDevicePage (device, index);
		}

		protected override bool IsAuthorized ()
		{
			return true;
		}
	}
}
