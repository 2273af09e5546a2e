using net.dalvoro.activity;
using net.dalvoro.utils;
using net.jalvotor.activity;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.xml;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace net.jalvotor.sms
{
    /// <summary>
    /// Singleton keeping each phone's SMS list (by device id), saved in an SMSContainer, and
    /// sending the phone the send and delete requests made on the device page.
    /// </summary>
    public class SMSViewerManager
    {
        private static readonly string className = typeof(SMSViewerManager).Name;
        private static readonly SMSViewerManager instance = new SMSViewerManager();
        private readonly object forSynchronize = new object();
        private SMSContainer smsContainer;
        private string smsFilename = "sms_container";

        private SMSViewerManager()
        {
        }

        public static SMSViewerManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Loaded from disk on first use; a missing or unreadable file gives an empty container.
        /// Callers hold forSynchronize.
        /// </summary>
        private Dictionary<string, ObservableCollection<MySMS>> GetAll()
        {
            if (smsContainer == null)
            {
                smsContainer = (SMSContainer)Serialize.Read(Constants.DATA_RELATIVE_PATH, smsFilename);
                if (smsContainer == null || smsContainer.SMS == null)
                {
                    smsContainer = new SMSContainer();
                    smsContainer.SMS = new Dictionary<string, ObservableCollection<MySMS>>();
                }
            }
            return smsContainer.SMS;
        }

        private void Save()
        {
            Serialize.Save(smsContainer, Constants.DATA_RELATIVE_PATH, smsFilename);
        }

        /// <summary>
        /// Null when nothing has been received from this device.
        /// </summary>
        public ObservableCollection<MySMS> Get(string deviceId)
        {
            lock (forSynchronize)
            {
                GetAll().TryGetValue(deviceId, out ObservableCollection<MySMS> smsList);
                return smsList;
            }
        }

        /// <summary>
        /// Replaces the device's list with the one the phone sent, and shows it on that device's
        /// open page.
        /// </summary>
        public void SetAll(string deviceId, ObservableCollection<MySMS> smsList)
        {
            lock (forSynchronize)
            {
                GetAll()[deviceId] = smsList;
                Save();
            }
            UpdateView(deviceId);
        }

        /// <summary>
        /// Called on the UI thread (the list may be bound): adds the SMS to the device's list and
        /// asks the phone to send it.
        /// </summary>
        public void Send(MySMS mySMS, string deviceId)
        {
            try
            {
                bool newList = false;
                lock (forSynchronize)
                {
                    if (!GetAll().TryGetValue(deviceId, out ObservableCollection<MySMS> smsList))
                    {
                        smsList = new ObservableCollection<MySMS>();
                        GetAll()[deviceId] = smsList;
                        newList = true;
                    }
                    smsList.Add(mySMS);
                    Save();
                }
                if (newList)
                {
                    UpdateView(deviceId);
                }
                SMSSendXML smsSendXML = new SMSSendXML(mySMS, deviceId);
                Utils.SendMessage(smsSendXML.Get(), DeviceManager.Instance.GetIp(deviceId));
            }
            catch (Exception e)
            {
                MyLog.E(className, "Send", e);
            }
        }

        /// <summary>
        /// Called on the UI thread: removes the SMS with these ids and asks the phone to delete
        /// them.
        /// </summary>
        public void Remove(IList<string> smsIds, string deviceId)
        {
            try
            {
                lock (forSynchronize)
                {
                    if (GetAll().TryGetValue(deviceId, out ObservableCollection<MySMS> smsList))
                    {
                        for (int i = smsList.Count - 1; i >= 0; i--)
                        {
                            if (smsIds.Contains(smsList[i].Id))
                            {
                                smsList.RemoveAt(i);
                            }
                        }
                        Save();
                    }
                }
                SMSDeleteXML smsDeleteXML = new SMSDeleteXML(smsIds, deviceId);
                Utils.SendMessage(smsDeleteXML.Get(), DeviceManager.Instance.GetIp(deviceId));
            }
            catch (Exception e)
            {
                MyLog.E(className, "Remove", e);
            }
        }

        /// <summary>
        /// Called on the UI thread: empties the device's list and asks the phone to delete all its
        /// SMS.
        /// </summary>
        public void RemoveAll(string deviceId)
        {
            try
            {
                lock (forSynchronize)
                {
                    if (GetAll().TryGetValue(deviceId, out ObservableCollection<MySMS> smsList))
                    {
                        smsList.Clear();
                        Save();
                    }
                }
                SMSDeleteAllXML smsDeleteAllXML = new SMSDeleteAllXML(deviceId);
                Utils.SendMessage(smsDeleteAllXML.Get(), DeviceManager.Instance.GetIp(deviceId));
            }
            catch (Exception e)
            {
                MyLog.E(className, "RemoveAll", e);
            }
        }

        /// <summary>
        /// SetView touches WPF, so its failure (no window, or no WPF at all) is only logged.
        /// </summary>
        private void UpdateView(string deviceId)
        {
            try
            {
                SetView(deviceId);
            }
            catch (Exception e)
            {
                MyLog.E(className, "UpdateView", e);
            }
        }

        private void SetView(string deviceId)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                DevicePage devicePage = ((MainPageModel)PageBroker.Instance.GetPageModel()).GetDeviceModel().GetDevicePage();
                if (devicePage != null && devicePage.GetSMSModel() != null && string.Equals(devicePage.GetDevice().Id, deviceId))
                {
                    devicePage.GetSMSModel().SetView();
                }
            }));
        }
    }
}
