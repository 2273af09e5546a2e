using net.dalvoro.activity;
using net.dalvoro.utils;
using net.jalvotor.activity;
using System;
using System.Collections.Generic;
using System.Windows;

namespace net.jalvotor.contact
{
    /// <summary>
    /// Singleton keeping, in memory, the contact list each phone sent (by device id).
    /// </summary>
    public class ContactViewerManager
    {
        private static readonly string className = typeof(ContactViewerManager).Name;
        private static readonly ContactViewerManager instance = new ContactViewerManager();
        private readonly object forSynchronize = new object();
        private Dictionary<string, List<MyContact>> contacts = new Dictionary<string, List<MyContact>>();

        private ContactViewerManager()
        {
        }

        public static ContactViewerManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Null when the phone has sent no contacts yet.
        /// </summary>
        public List<MyContact> Get(string deviceId)
        {
            lock (forSynchronize)
            {
                contacts.TryGetValue(deviceId, out List<MyContact> contactList);
                return contactList;
            }
        }

        /// <summary>
        /// Replaces the device's contacts and shows them in its open contact window.
        /// </summary>
        public void SetAll(string deviceId, List<MyContact> contactList)
        {
            lock (forSynchronize)
            {
                contacts[deviceId] = contactList;
            }
            try
            {
                SetView(deviceId);
            }
            catch (Exception e)
            {
                // No window, or no WPF at all: the contacts are kept and shown when it opens.
                MyLog.E(className, "SetAll", e);
            }
        }

        private void SetView(string deviceId)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                DevicePage devicePage = ((MainPageModel)PageBroker.Instance.GetPageModel()).GetDeviceModel().GetDevicePage();
                if (devicePage != null && devicePage.GetSMSModel() != null && string.Equals(devicePage.GetDevice().Id, deviceId))
                {
                    ContactSelectPage contactSelectPage = devicePage.GetSMSModel().GetContactSelectPage();
                    if (contactSelectPage != null && contactSelectPage.IsLoaded)
                    {
                        contactSelectPage.SetView();
                    }
                }
            }));
        }
    }
}
