using net.dalvoro.utils;
using net.jalvotor.contact;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.xml;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace net.jalvotor.activity
{
    /// <summary>
    /// Window beside a device page listing the phone's contacts; clicking a number adds it to the
    /// SMS recipient box.
    /// </summary>
    public partial class ContactSelectPage
    {
        public static readonly int DEFAULT_WIDTH = 300;

        private string className = typeof(ContactSelectPage).Name;
        private Device device;
        private SMSModel smsModel;

        public ContactSelectPage(Device device, DevicePage devicePage, SMSModel smsModel)
        {
            this.device = device;
            this.smsModel = smsModel;
            InitializeComponent();
            Title = MyResources.GetString("contact_select_title");
            // Opens at the right edge of the device page, as tall as it.
            Width = DEFAULT_WIDTH;
            Height = devicePage.ActualHeight;
            Top = devicePage.Top;
            Left = devicePage.Left + devicePage.ActualWidth;
            SetView();
            Refresh();
        }

        /// <summary>
        /// Shows the contacts last received from the phone.
        /// </summary>
        public void SetView()
        {
            contactsList.ItemsSource = ContactViewerManager.Instance.Get(device.Id);
        }

        /// <summary>
        /// Asks the phone for its contacts; they are shown when ContactAllDigester hands them on.
        /// </summary>
        private void Refresh()
        {
            try
            {
                if (device.Ip != null)
                {
                    ContactRequestAllXML contactRequestAllXML = new ContactRequestAllXML(device.Id);
                    Utils.SendMessage(contactRequestAllXML.Get(), device.Ip);
                    Utils.ShowToast(MyResources.GetString("contact_select_updating"));
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "Refresh", e);
            }
        }

        private void SetPhoneNumber(object sender, MouseButtonEventArgs e)
        {
            smsModel.SetPhoneNumber(((TextBlock)sender).Tag.ToString());
        }
    }
}
