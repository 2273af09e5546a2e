/*
 * Tracks the peers this program sees on the network in three lists: authorized devices, saved to
 * disk; unauthorized devices, held only in memory; and banned devices, also saved to disk. It also
 * builds a fourth list that fills the message-target spinner. Init runs on the WPF dispatcher,
 * loads and sorts the saved lists, builds the spinner list and starts a background thread. Every
 * 30 s that thread pings online devices and marks silent ones offline. AddOnline is called for
 * each ping received from a peer. Public methods first wait for initialization, and most of them
 * lock the shared sync1 object.
 */
using net.dalvoro.utils;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.jalvotor.message;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Collections.ObjectModel;
using System.Windows;
using net.jalvotor.xml;
using net.jalvotor.activity;
using net.dalvoro.activity;

namespace net.jalvotor.device
{
    /*
     * This class manages the known/authorized-banned devices
    */
    public class DeviceManager
    {
        /// <summary>
        /// Used as the tag for every MyLog.E call in this class.
        /// </summary>
        private static readonly string className = typeof(DeviceManager).Name;
        /// <summary>
        /// Eager singleton: it is created by the static initializer, so Init must still be called
        /// once before the getters stop blocking.
        /// </summary>
        private static readonly DeviceManager instance = new DeviceManager();

        /*
         * variables
        */
        private ObservableCollection<Device> authorizedDeviceList;
        /// <summary>
        /// Devices that ping without being authorized. The list is never saved and is rebuilt at
        /// each start; a device is removed when it goes silent or the network is lost.
        /// </summary>
        private ObservableCollection<Device> unauthorizedDevicesList;
        /// <summary>
        /// Spinner contents, in this order: the prompt entry at index 0, the authorized devices,
        /// the empty device, the constant group entries, and then any unauthorized devices inserted
        /// before the first entry whose Id is empty.
        /// </summary>
        private ObservableCollection<Device> devices4MessageList = new ObservableCollection<Device>();
        /// <summary>
        /// This is the same collection instance as bannedDevicesContainer.Devices, so adding to it
        /// changes what SaveBanned writes.
        /// </summary>
        private IList<Device> bannedDevicesList;

        /// <summary>
        /// The Devices of this container is the authorizedDeviceList instance itself, so
        /// SaveAuthorized persists every change made to that list.
        /// </summary>
        private DeviceContainer authorizedDevicesContainer;
        private DeviceContainer bannedDevicesContainer;

        /*
         * ping's variables
        */
        public readonly object sync1 = new object();
        /// <summary>
        /// Both the first delay and the pause between ping rounds, in milliseconds.
        /// DateUtils.GetDateTime takes millisecond offsets, as the delta * 1000 conversion in
        /// IsOnline shows.
        /// </summary>
        private readonly int sleepBeforeLoop = 30000;
        /// <summary>
        /// Silence window in milliseconds: a device whose last ping is older than this, measured
        /// before the check time, is treated as offline.
        /// </summary>
        private readonly int offlineTime = 50000;
        /// <summary>
        /// Written before each sleep. In this class it is only assigned, never read.
        /// </summary>
        private DateTime lastPingTime;
        /// <summary>
        /// The time the next ping round should start. IsOnline uses it to shift the offline limit
        /// back when a round starts late. Reload overwrites it.
        /// </summary>
        private DateTime expectedNewPingTime;
        /// <summary>
        /// Set only at the end of a successful Init on the dispatcher. WaitInit polls it.
        /// </summary>
        private bool isInit;
        private string authorizedDevicesFilename = "authorized_device_container";
        private string bannedDevicesFilename = "banned_device_container";

        /// <summary>
        /// Copies (Id and Ip only) of devices that IsOnline has just marked offline. The next
        /// SendPing gives each one a stealth ping, then clears the list. It is only touched while
        /// sync1 is held.
        /// </summary>
        private List<Device> retryPingIpList = new List<Device>();

        /*
         * constructor
        */
        private DeviceManager()
        {

        }

        /// <summary>
        /// Returns the single shared instance. Callers still depend on Init having run before most
        /// methods return.
        /// </summary>
        public static DeviceManager Instance
        {
            get
            {
                return instance;
            }
        }


        /// <summary>
        /// Spins in 10 ms sleeps until Init has finished, so any caller blocks for as long as
        /// initialization is pending. If Init throws before isInit is set, the flag stays false.
        /// </summary>
        private void WaitInit()
        {
            /* the while loop will stop only when the queue is completely initialized*/
            while (!isInit)
                Thread.Sleep(10);
        }

        /// <summary>
        /// Posts the whole setup to the UI dispatcher asynchronously, so this returns before
        /// anything is loaded. The isInit check makes a second call do nothing once a first one has
        /// succeeded.
        /// </summary>
        public void Init()
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                /* init variables */

                if (!isInit)
                {
                    // Order matters here. The prompt must be inserted at index 0 before the
                    // authorized devices are appended, and the empty and constant entries come
                    // after them. That layout is what the index-1 insert in AddAuthorized and the
                    // empty-Id search in AddDevice4Message rely on.
                    try
                    {
                        // Fills the authorized, unauthorized and banned lists, recreating and
                        // saving empty containers when the files are missing or unreadable.
                        GetSaved();
                        // Sorts by EditedName before the spinner is filled, so authorized devices
                        // appear in name order.
                        OrderAuthorized();

                        /*select list*/
                        AddPromptDevice();

                        /*authorized - set variables*/
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            // Saved online state and IP addresses are stale from the last run.
                            // Every authorized device starts offline with no address until it
                            // pings again.
                            authorizedDeviceList[i].IsOnline = false;
                            authorizedDeviceList[i].Ip = null;
                            devices4MessageList.Add(authorizedDeviceList[i]);
                        }
                        // Persists the reset flags and addresses.
                        SaveAuthorized();

                        // The empty device and the constant entries must follow the authorized
                        // devices, after the loop.
                        AddEmptyDevice();
                        AddConstantsDevice();
                        // Getters are released here, before the ping thread starts and before the
                        // views are refreshed.
                        isInit = true;

                        // Background thread, so it will not keep the process alive. Run loops
                        // forever.
                        Thread t = new Thread(() => { Run(); }) { IsBackground = true };
                        t.Start();

                        // Assumes the current page model is a MainPageModel. Any other type makes
                        // this cast throw, which the catch below logs.
                        MainPageModel pageModel = (MainPageModel)PageBroker.Instance.GetPageModel();
                        pageModel.GetDeviceModel().SetView();
                        MessageViewController.SetDevicesListView();
                    }
                    catch (Exception e)
                    {
                        MyLog.E(className, "Init", e);
                    }
                }
            }));
        }

        /// <summary>
        /// Takes sync1, so it waits while a ping round or any other locked operation runs. Setting
        /// expectedNewPingTime to now makes the next IsOnline measure silence from this moment. For
        /// example, Reload at 12:00:10 followed by a check at 12:00:25 gives a limit of 12:00:10 -
        /// 50 s = 11:59:20.
        /// </summary>
        public void Reload()
        {
            lock (sync1)
            {
                WaitInit();
                // The Run loop overwrites this value after each round, so it only lasts until the
                // round that follows.
                expectedNewPingTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Each read failure is only logged. The null checks that follow then replace the missing
        /// data with an empty container that is saved right away, so later code can assume both
        /// containers and their Devices are non-null.
        /// </summary>
        private void GetSaved()
        {
            try
            {
                authorizedDevicesContainer = (DeviceContainer)GetSavedAuthorized();
            }
            catch (Exception e)
            {
                MyLog.E(className, "GetSaved", e);
            }
            // Also covers a file that deserialized without a Devices collection.
            if (authorizedDevicesContainer == null || authorizedDevicesContainer.Devices == null)
            {
                authorizedDevicesContainer = new DeviceContainer();
                authorizedDevicesContainer.Devices = new ObservableCollection<Device>();
                SaveAuthorized();
            }

            // The cast assumes the stored collection is an ObservableCollection; the empty
            // containers built above satisfy that.
            authorizedDeviceList = (ObservableCollection<Device>)authorizedDevicesContainer.Devices;
            unauthorizedDevicesList = new ObservableCollection<Device>();


            try
            {
                // Same recovery as for the authorized file, applied to the banned file.
                bannedDevicesContainer = (DeviceContainer)GetSavedBanned();
            }
            catch (Exception e)
            {
                MyLog.E(className, "GetSaved", e);
            }
            if (bannedDevicesContainer == null || bannedDevicesContainer.Devices == null)
            {
                bannedDevicesContainer = new DeviceContainer();
                bannedDevicesContainer.Devices = new ObservableCollection<Device>();
                SaveBanned();
            }
            // Kept as an IList only, without the ObservableCollection cast used for the authorized
            // list.
            bannedDevicesList = bannedDevicesContainer.Devices;
        }

        /**
         * This method adds the prompt device in the devices list. It is the first element of the spinner
         */
        private void AddPromptDevice()
        {
            // This sentinel is inserted at index 0. AddAuthorized inserts new authorized devices
            // at index 1, right after it.
            Device device = new Device();
            device.Name = MyResources.GetString(Constants.PROMPT_DEVICE_NAME_KEY);
            device.Id = Constants.PROMPT_DEVICE_ID;
            // Must run before the authorized devices are appended so that it stays first.
            devices4MessageList.Insert(0, device);
        }

        /**
         * This method adds an empty device in the list. It is the last element of the spinner
         */
        private void AddEmptyDevice()
        {
            Device device = new Device();
            device.Name = Constants.EMPTY_DEVICE_NAME_KEY;
            device.Id = Constants.EMPTY_DEVICE_ID;
            devices4MessageList.Add(device);
        }

        /// <summary>
        /// Adds one spinner entry per group value. The Id is the numeric value as a string, which
        /// GetSuitableDeviceIds later parses back to an int to expand the group.
        /// </summary>
        private void AddConstantsDevice()
        {
            for (int i = 0; i < Constants.Devices4Msg_VALUES.Length; i++)
            {
                Device device = new Device();
                device.Name = MyResources.GetString(Constants.Devices4Msg_TEXTS[i]);
                // Devices4Msg_VALUES and Devices4Msg_TEXTS are read with the same index, so TEXTS
                // must be at least as long as VALUES.
                device.Id = Constants.Devices4Msg_VALUES[i] + "";
                devices4MessageList.Add(device);
            }
        }

        /// <summary>
        /// Moves any later device whose EditedName compares lower, using the culture-sensitive
        /// string.Compare, to position i. For example, ["b","a","c"]: at i=0, "a" moves to the
        /// front, giving ["a","b","c"]. Since something moved, i is reset, and the pass then
        /// continues from index 1, where nothing moves. The result is saved.
        /// </summary>
        private void OrderAuthorized()
        {
            for (int i = 0; i < authorizedDeviceList.Count; i++)
            {
                bool found = false;

                for (int j = i + 1; j < authorizedDeviceList.Count; j++)
                {
                    if (string.Compare(authorizedDeviceList[j].EditedName, authorizedDeviceList[i].EditedName) < 0)
                    {
                        Device temp = authorizedDeviceList[j];
                        authorizedDeviceList.RemoveAt(j);
                        authorizedDeviceList.Insert(i, temp);
                        // Removing at j and inserting at i shifts the elements between them right
                        // by one. Stepping j back makes the next iteration look again at index j.
                        j--;
                        found = true;
                    }
                }
                if (found)
                {
                    // The loop increment then makes the next pass start at index 1, not index 0.
                    i = 0;
                }
            }
            SaveAuthorized();
        }

        /// <summary>
        /// Writes the whole authorized container. Every authorized change below ends with this call
        /// to persist it.
        /// </summary>
        private void SaveAuthorized()
        {
            Serialize.Save(authorizedDevicesContainer, Constants.DATA_RELATIVE_PATH, authorizedDevicesFilename);
        }
        private object GetSavedAuthorized()
        {
            return Serialize.Read(Constants.DATA_RELATIVE_PATH, authorizedDevicesFilename);
        }

        private void SaveBanned()
        {
            Serialize.Save(bannedDevicesContainer, Constants.DATA_RELATIVE_PATH, bannedDevicesFilename);
        }
        private object GetSavedBanned()
        {
            return Serialize.Read(Constants.DATA_RELATIVE_PATH, bannedDevicesFilename);
        }

        /// <summary>
        /// This and the next three getters return the live collections, not copies. Callers see
        /// later changes, and any change they make acts on this manager's state.
        /// </summary>
        public ObservableCollection<Device> GetAuthorized()
        {
            WaitInit();
            return authorizedDeviceList;
        }

        public ObservableCollection<Device> GetUnauthorized()
        {
            WaitInit();
            return unauthorizedDevicesList;
        }

        public ObservableCollection<Device> GetDevices4MessageList()
        {
            WaitInit();
            return devices4MessageList;
        }
        public IList<Device> GetBanned()
        {
            WaitInit();
            return bannedDevicesList;
        }
        /*
         * This method adds a new online device
        */
        public void AddOnline(Device device)
        {
            // Runs under sync1, so replies and list updates do not overlap with a ping round.
            // Pings carrying this device's own Id are ignored. An authorized match has its
            // address, time, online flag and name refreshed, and is saved only when the online
            // flag or the name changed. Otherwise a known unauthorized match is refreshed. A
            // device in neither list is posted to the dispatcher to be added as unauthorized.
            lock (sync1)
            {
                WaitInit();
                try
                {
                    /*filter my ping*/
                    if (!string.Equals(device.Id, MyDeviceManager.Instance.Get().Id))
                    {
                        // isNew stays true only when the Id is in neither list. statusOld is only
                        // set for authorized matches. So a known unauthorized device leaves it
                        // false and gets a SendWait reply on each ping, while an authorized device
                        // that was already online gets none.
                        bool isNew = true;
                        bool found = false;
                        bool statusOld = false;
                        string id = null;
                        //find
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            Device d = authorizedDeviceList[i];
                            if (string.Equals(device.Id, d.Id))
                            {
                                found = true;
                                bool modified = false;
                                // Read before IsOnline is set to true below, so it holds the state
                                // from before this ping.
                                statusOld = d.IsOnline;
                                id = d.Id;

                                d.Ip = device.Ip;
                                d.LastOnlineTime = DateTime.Now;

                                if (!d.IsOnline)
                                {
                                    d.IsOnline = true;
                                    modified = true;
                                }

                                if (!string.Equals(device.Name, d.Name))
                                {
                                    d.Name = device.Name;
                                    modified = true;
                                }

                                // Address and time updates alone are not saved, only changes to
                                // the online flag or the name.
                                if (modified)
                                {
                                    SaveAuthorized();
                                }
                                break;
                            }
                        }
                        // Unauthorized devices are kept only in memory, so their updates are not
                        // saved.
                        if (!found)
                        {
                            for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                            {
                                Device d = unauthorizedDevicesList[i];
                                if (string.Equals(device.Id, d.Id))
                                {
                                    isNew = false;
                                    id = d.Id;
                                    d.Ip = device.Ip;
                                    d.LastOnlineTime = DateTime.Now;

                                    if (!string.Equals(device.Name, d.Name))
                                    {
                                        d.Name = device.Name;
                                    }
                                    break;
                                }
                            }
                        }

                        // The new device is added later on the dispatcher. The reply below is sent
                        // at once with its Id, before it shows up in unauthorized lookups.
                        if (!found)
                        {
                            if (isNew)
                            {
                                /*new device*/
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    /* update unauthorized lists*/
                                    AddUnauthorized(device);
                                }));
                                id = device.Id;
                            }
                        }

                        /*send response except if this device is already online*/
                        if (isNew || !statusOld)
                        {
                            /*send response*/
                            MessageManager.Instance.SendWait(id);
                        }
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "AddOnline", e);
                }
            }
        }

        /// <summary>
        /// Expands a spinner selection into target Ids. A selection equal to Devices4Msg_VALUES[0]
        /// to [4] becomes a group. Any other number, or an Id that cannot be parsed as an int,
        /// comes back as a one-element list holding the selection itself. The work is done under
        /// sync1, so the result matches one consistent state.
        /// </summary>
        public IList<string> GetSuitableDeviceIds(string selectedDeviceId)
        {
            List<string> list = new List<string>();
            lock (sync1)
            {
                WaitInit();
                try
                {
                    // Device Ids that are not numeric make this throw; the catch below turns them
                    // into the single-Id result.
                    int value = Convert.ToInt32(selectedDeviceId);

                    // Group values are matched by position in Devices4Msg_VALUES, not by the order
                    // of this chain.
                    if (value == Constants.Devices4Msg_VALUES[1])
                    {
                        /*ALL authorized*/
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            list.Add(authorizedDeviceList[i].Id);
                        }
                    }
                    else if (value == Constants.Devices4Msg_VALUES[2])
                    {
                        /*ALL online authorized*/
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            if (authorizedDeviceList[i].IsOnline)
                            {
                                list.Add(authorizedDeviceList[i].Id);
                            }
                        }
                    }
                    else if (value == Constants.Devices4Msg_VALUES[3])
                    {
                        /*ALL unauthorized*/
                        for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                        {
                            list.Add(unauthorizedDevicesList[i].Id);
                        }
                    }
                    else if (value == Constants.Devices4Msg_VALUES[0])
                    {
                        /*ALL authorized + ALL online unauthorized*/
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            // This group collects only the online authorized devices, then every
                            // unauthorized one.
                            if (authorizedDeviceList[i].IsOnline)
                            {
                                list.Add(authorizedDeviceList[i].Id);
                            }
                        }
                        for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                        {
                            list.Add(unauthorizedDevicesList[i].Id);
                        }
                    }
                    else if (value == Constants.Devices4Msg_VALUES[4])
                    {
                        /*ALL authorized + ALL unauthorized*/
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            list.Add(authorizedDeviceList[i].Id);
                        }
                        for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                        {
                            list.Add(unauthorizedDevicesList[i].Id);
                        }
                    }
                    else
                    {
                        // A numeric Id that is not a group value is returned unchanged.
                        list.Add(selectedDeviceId);
                    }
                }
                catch (Exception)
                {
                    // Any parse failure, such as a format error or an overflow, falls back to the
                    // raw selection.
                    list.Add(selectedDeviceId);
                }
            }
            return list;
        }
        /// <summary>
        /// For an authorized device, the result is its IsOnline flag. For any other device, being
        /// in the unauthorized list counts as online, because IsOnline removes those devices once
        /// they go silent. An unknown Id gives false.
        /// </summary>
        public bool IsDeviceOnline(string deviceId)
        {
            WaitInit();
            bool response = false;
            if (IsAuthorized(deviceId))
            {
                Device d = GetAuthorizedDeviceById(deviceId);
                if (d != null && d.IsOnline)
                {
                    response = true;
                }
            }
            else
            {
                // A banned device that is still pinging is also in this list, so it counts as
                // online here too.
                if (GetUnauthorizedDeviceById(deviceId) != null)
                {
                    response = true;
                }
            }
            return response;
        }
        public Device GetAuthorizedDeviceById(string deviceId)
        {
            WaitInit();
            Device response = null;
            lock (sync1)
            {
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    if (string.Equals(authorizedDeviceList[i].Id, deviceId))
                    {
                        response = authorizedDeviceList[i];
                        break;
                    }
                }
            }
            return response;
        }
        public Device GetUnauthorizedDeviceById(string deviceId)
        {
            WaitInit();
            Device response = null;
            lock (sync1)
            {
                for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                {
                    if (string.Equals(unauthorizedDevicesList[i].Id, deviceId))
                    {
                        response = unauthorizedDevicesList[i];
                        break;
                    }
                }
            }
            return response;
        }
        /// <summary>
        /// Returns EditedName, looking in the authorized list first and then in the unauthorized
        /// one. Gives null when the Id is in neither list.
        /// </summary>
        public string GetDeviceName(string deviceId)
        {
            WaitInit();
            string deviceName = null;
            lock (sync1)
            {
                bool found = false;
                for (int j = 0; j < authorizedDeviceList.Count; j++)
                {
                    if (string.Equals(authorizedDeviceList[j].Id, deviceId))
                    {
                        deviceName = authorizedDeviceList[j].EditedName;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    for (int j = 0; j < unauthorizedDevicesList.Count; j++)
                    {
                        if (string.Equals(unauthorizedDevicesList[j].Id, deviceId))
                        {
                            deviceName = unauthorizedDevicesList[j].EditedName;
                            break;
                        }
                    }
                }
            }
            return deviceName;
        }
        /// <summary>
        /// Called on the dispatcher. An Id already present is ignored, so repeated posts from
        /// AddOnline add only one entry.
        /// </summary>
        private void AddUnauthorized(Device device)
        {
            lock (sync1)
            {
                bool found = false;
                for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                {
                    Device d = unauthorizedDevicesList[i];
                    if (string.Equals(device.Id, d.Id))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    device.IsOnline = true;
                    device.LastOnlineTime = DateTime.Now;
                    // Newest devices go first in the unauthorized list.
                    unauthorizedDevicesList.Insert(0, device);

                    // Computed from the saved banned list, so a banned peer is listed but kept out
                    // of the spinner by AddDevice4Message.
                    device.IsBanned = IsBanned(device.Id);
                    AddDevice4Message(device);
                }
            }
        }
        /// <summary>
        /// Inserts the device just before the first spinner entry whose Id is empty, but only when
        /// forceAdd or the MessagesToAll setting is true. Nothing happens for banned devices, or
        /// when no entry has an empty Id. Only that first entry is examined.
        /// </summary>
        public void AddDevice4Message(Device device, bool forceAdd)
        {
            if (!device.IsBanned)
            {
                for (int i = 0; i < devices4MessageList.Count; i++)
                {
                    // The loop stops at the first empty-Id entry, whether or not the device was
                    // inserted.
                    if (string.Equals(devices4MessageList[i].Id, ""))
                    {
                        if (forceAdd || SettingManager.Instance.Get().MessagesToAll)
                        {
                            AddDevice4Message(i, device);
                        }
                        break;
                    }
                }
            }
        }
        public void AddDevice4Message(Device device)
        {
            AddDevice4Message(device, false);
        }
        /// <summary>
        /// New authorization resets the banned flag, both notification flags and AutoFileIn. The
        /// device is appended unsorted, taken out of the unauthorized list and the spinner, put
        /// back at spinner index 1 just after the prompt, and saved.
        /// </summary>
        public void AddAuthorized(Device device)
        {
            lock (sync1)
            {
                WaitInit();

                device.IsBanned = false;
                device.SendNotifications = false;
                device.ReceiveNotifications = false;
                device.AutoFileIn = false;

                authorizedDeviceList.Add(device);
                RemoveUnauthorized(device);

                // RemoveUnauthorized has just taken any earlier spinner entry for this Id out, so
                // the device appears once.
                AddDevice4Message(1, device);
                SaveAuthorized();

                MessageViewController.SelectDefaultDevice();
            }
            // Sent after the lock is released. SendAuthorizedMessage takes sync1 again itself.
            SendAuthorizedMessage(device);

        }
        /// <summary>
        /// Marks the device banned, appends it to the saved banned list, removes its spinner entry
        /// and saves.
        /// </summary>
        public void AddBanned(Device device)
        {
            lock (sync1)
            {
                WaitInit();
                device.IsBanned = true;
                bannedDevicesList.Add(device);
                RemoveDevice4Message(device.Id);
                SaveBanned();
            }
        }

        /// <summary>
        /// Only works for a device currently in the unauthorized list. Any other Id, including an
        /// authorized one, is ignored.
        /// </summary>
        public void AddBanned(String deviceId)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                {
                    Device d = unauthorizedDevicesList[i] as Device;
                    if (string.Equals(d.Id, deviceId))
                    {
                        d.IsBanned = true;
                        bannedDevicesList.Add(d);
                        RemoveDevice4Message(d.Id);
                        SaveBanned();
                        break;
                    }
                }
            }
        }
        public bool IsBanned(string deviceId)
        {
            WaitInit();
            bool response = false;
            lock (sync1)
            {
                for (int i = 0; i < bannedDevicesList.Count; i++)
                {
                    if (string.Equals(bannedDevicesList[i].Id, deviceId))
                    {
                        response = true;
                        break;
                    }
                }
            }
            return response;
        }
        /// <summary>
        /// Removes the first banned entry with this Id. If the device is currently an online
        /// unauthorized device, it is put back in the spinner, still subject to MessagesToAll.
        /// Every reachable device then gets a send-me-messages request, and the list is saved. An
        /// unknown Id does nothing.
        /// </summary>
        public void RemoveBanned(string deviceId)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < bannedDevicesList.Count; i++)
                {
                    Device d = bannedDevicesList[i] as Device;
                    if (string.Equals(d.Id, deviceId))
                    {
                        d.IsBanned = false;
                        // Calls another method that locks sync1. Monitor locks are reentrant on
                        // the same thread, so this does not block.
                        Device online = GetUnauthorizedDeviceById(deviceId);
                        if (online != null)
                        {
                            online.IsBanned = false;
                            AddDevice4Message(online);
                        }
                        bannedDevicesList.RemoveAt(i);
                        // This is sent before SaveBanned, to every device with a known address,
                        // not only the one that was unbanned.
                        SendMeMessages();
                        SaveBanned();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the address through GetIp. The device was just added as authorized, so its
        /// current Ip is used; it is null if the device has not pinged since start.
        /// </summary>
        private void SendAuthorizedMessage(Device device)
        {
            lock (sync1)
            {
                AuthorizedXML authorizedXml = new AuthorizedXML(device.Id);
                byte[] xmlBytes = authorizedXml.Get();
                // May be null when the device has no known address. Utils.SendMessage receives
                // that value as is.
                string ip = GetIp(device.Id);

                Utils.SendMessage(xmlBytes, ip);
            }
        }
        /// <summary>
        /// Sends each reachable device a request tagged with that device's Id. Authorized devices
        /// need a non-null Ip; unauthorized ones also must not be banned.
        /// </summary>
        public void SendMeMessages()
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    string ip = authorizedDeviceList[i].Ip;
                    if (ip != null)
                    {
                        SendMeMessagesXML sendMeMessagesXML = new SendMeMessagesXML(authorizedDeviceList[i].Id);
                        Utils.SendMessage(sendMeMessagesXML.Get(), ip);
                    }
                }
                for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                {
                    // Banned peers can still sit in the unauthorized list, so they are skipped
                    // here.
                    if (!unauthorizedDevicesList[i].IsBanned)
                    {
                        string ip = unauthorizedDevicesList[i].Ip;
                        if (ip != null)
                        {
                            SendMeMessagesXML sendMeMessagesXML = new SendMeMessagesXML(unauthorizedDevicesList[i].Id);
                            Utils.SendMessage(sendMeMessagesXML.Get(), ip);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raw insert with no banned check and no duplicate check. Callers choose the index.
        /// </summary>
        private void AddDevice4Message(int index, Device device)
        {
            devices4MessageList.Insert(index, device);
        }
        /// <summary>
        /// Removes the device's spinner entry before removing it from the unauthorized list. Only
        /// the first match by Id is removed.
        /// </summary>
        private void RemoveUnauthorized(Device device)
        {
            lock (sync1)
            {
                for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                {
                    Device d = unauthorizedDevicesList[i];
                    if (string.Equals(device.Id, d.Id))
                    {
                        RemoveDevice4Message(d.Id);
                        unauthorizedDevicesList.RemoveAt(i);
                        break;
                    }
                }
            }
        }
        private void RemoveDevice4Message(string deviceId)
        {
            lock (sync1)
            {
                for (int j = 0; j < devices4MessageList.Count; j++)
                {
                    if (string.Equals(devices4MessageList[j].Id, deviceId))
                    {
                        devices4MessageList.RemoveAt(j);
                        MessageViewController.SelectDefaultDevice();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Removes the device from the spinner and the authorized list and saves. If the device is
        /// online, it moves back to the unauthorized list through AddUnauthorized, which re-adds it
        /// to the spinner only when MessagesToAll is set.
        /// </summary>
        public void RemoveAuthorized(Device device)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(device.Id, d.Id))
                    {
                        RemoveDevice4Message(d.Id);
                        authorizedDeviceList.RemoveAt(i);
                        // These flags are cleared on the object passed in, which is the object
                        // handed on to AddUnauthorized below.
                        device.SendNotifications = false;
                        device.ReceiveNotifications = false;
                        SaveAuthorized();
                        // Uses the online flag of the object passed in.
                        if (device.IsOnline)
                        {
                            AddUnauthorized(device);
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Exact, case-sensitive Id match against the authorized list.
        /// </summary>
        public bool IsAuthorized(string deviceId)
        {
            WaitInit();
            bool response = false;
            lock (sync1)
            {
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        response = true;
                        break;
                    }
                }
            }
            return response;
        }
        /// <summary>
        /// Gives false for devices that are not authorized.
        /// </summary>
        public bool IsAutoFileIn(string deviceId)
        {
            WaitInit();
            bool response = false;
            lock (sync1)
            {
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        response = d.AutoFileIn;
                        break;
                    }
                }
            }
            return response;
        }
        /// <summary>
        /// Shows or hides the unauthorized devices in the spinner. Either way, the default
        /// selection is reapplied afterwards.
        /// </summary>
        public void SetUnauthorizedInDevice4Message(bool isVisible)
        {
            lock (sync1)
            {
                if (isVisible)
                {
                    // Insert position: just before the first entry with an empty Id, or 1 (just
                    // after the prompt) when there is none.
                    int j = 1;
                    for (int i = 0; i < devices4MessageList.Count; i++)
                    {
                        if (string.Equals(devices4MessageList[i].Id, ""))
                        {
                            j = i;
                            break;
                        }
                    }
                    // Every insert goes at the same index, so the devices end up in reverse order.
                    // For example, unauthorized [A,B] with the empty-Id entry at 5 gives
                    // [...,B,A,empty]. Contains skips devices already shown.
                    for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                    {
                        if (!(devices4MessageList.Contains(unauthorizedDevicesList[i])))
                        {
                            AddDevice4Message(j, unauthorizedDevicesList[i]);
                        }
                    }
                }
                else
                {
                    // Removes only the first spinner entry whose Id matches each unauthorized
                    // device.
                    for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                    {
                        string id = unauthorizedDevicesList[i].Id;
                        for (int j = 0; j < devices4MessageList.Count; j++)
                        {
                            if (string.Equals(devices4MessageList[j].Id, id))
                            {
                                devices4MessageList.RemoveAt(j);
                                break;
                            }
                        }
                    }
                }
                MessageViewController.SelectDefaultDevice();
            }
        }
        /// <summary>
        /// This and the four setters that follow update the first authorized device with the Id and
        /// save. An unknown or unauthorized Id changes nothing and saves nothing.
        /// </summary>
        public void SetSendNotifications(string deviceId, bool status)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        d.SendNotifications = status;
                        SaveAuthorized();
                        break;
                    }
                }
            }
        }
        public void SetReceiveNotifications(string deviceId, bool status)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        d.ReceiveNotifications = status;
                        SaveAuthorized();
                        break;
                    }
                }
            }
        }
        public void SetAutoFileIn(string deviceId, bool status)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        d.AutoFileIn = status;
                        SaveAuthorized();
                        break;
                    }
                }
            }
        }
        public void SetReceivePhoneAndSMS(string deviceId, bool status)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        d.ReceivePhoneAndSMS = status;
                        SaveAuthorized();
                        break;
                    }
                }
            }
        }
        public void SetEnabledToReceivePhoneAndSMS(string deviceId, bool status)
        {
            lock (sync1)
            {
                WaitInit();
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        d.EnabledToReceivePhoneAndSMS = status;
                        SaveAuthorized();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Sets EditedName, which is the name GetDeviceName returns and OrderAuthorized sorts by,
        /// without sorting the list again.
        /// </summary>
        public void SetAuthorizedName(string deviceId, string name)
        {
            lock (sync1)
            {
                WaitInit();

                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    Device d = authorizedDeviceList[i];
                    if (string.Equals(deviceId, d.Id))
                    {
                        d.EditedName = name;
                        SaveAuthorized();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when the device has no known address. Any send error is logged and not
        /// thrown.
        /// </summary>
        public void SendPoke(Device device)
        {
            try
            {
                WaitInit();
                string ip = device.Ip;
                if (ip != null)
                {
                    PokeXML pokeXML = new PokeXML(device.Id);
                    Utils.SendMessage(pokeXML.Get(), ip);
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "SendPoke", e);
            }
        }
        /// <summary>
        /// Looks each Id up in the authorized list first, then in the unauthorized one, and skips
        /// Ids that are unknown. A failure outside SendPoke(Device) stops the remaining Ids and is
        /// logged.
        /// </summary>
        public void SendPoke(IList<string> devices)
        {
            try
            {
                for (int i = 0; i < devices.Count; i++)
                {
                    Device device = GetAuthorizedDeviceById(devices[i]);
                    if (device == null)
                    {
                        device = GetUnauthorizedDeviceById(devices[i]);
                    }
                    if (null != device)
                    {
                        SendPoke(device);
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "SendPoke", e);
            }
        }

        /// <summary>
        /// Looks in the authorized list first, then the unauthorized one. Returns null when the Id
        /// is unknown, or when the device has no address yet, since Init clears every authorized Ip
        /// and a network loss clears them again.
        /// </summary>
        public string GetIp(string deviceId)
        {
            string selectedDeviceIP = null;
            lock (sync1)
            {
                WaitInit();
                bool found = false;
                for (int i = 0; i < authorizedDeviceList.Count; i++)
                {
                    if (string.Equals(authorizedDeviceList[i].Id, deviceId))
                    {
                        selectedDeviceIP = authorizedDeviceList[i].Ip;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                    {
                        if (string.Equals(unauthorizedDevicesList[i].Id, deviceId))
                        {
                            selectedDeviceIP = unauthorizedDevicesList[i].Ip;
                            break;
                        }
                    }
                }
            }
            return selectedDeviceIP;
        }
        /*
         * This method runs the thread that send PING (my id) and checks for offline devices 
        */
        private void Run()
        {
            // Sets the expected time of the first round, then sleeps once before looping, so the
            // first ping goes out 30 s after Init.
            try
            {
                /* init */
                lastPingTime = DateTime.Now;
                // expectedNewPingTime = lastPingTime + 30 000 ms.
                expectedNewPingTime = DateUtils.GetDateTime(lastPingTime, sleepBeforeLoop);
                Thread.Sleep(sleepBeforeLoop);
            }
            catch (Exception)
            {
            }
            // noinspection InfiniteLoopStatement
            while (true)
            {
                try
                {
                    // Pinging and the offline check run as one unit under sync1. Devices that
                    // IsOnline marks offline in this round are only retried by the SendPing of the
                    // next round.
                    lock (sync1)
                    {
                        SendPing(); /* authorized - NORMAL ping */
                        IsOnline(); /* unauthorized - STEALTH ping */
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "run", e);
                }
                finally
                {
                    try
                    {
                        // Runs whether or not the round threw, so the loop always sleeps 30 s
                        // between rounds and never spins.
                        lastPingTime = DateTime.Now;
                        expectedNewPingTime = DateUtils.GetDateTime(lastPingTime, sleepBeforeLoop);
                        Thread.Sleep(sleepBeforeLoop);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /*
         * This method sends the PING message (my id) to all online known devices
        */
        private void SendPing()
        {
            // Sends nothing when the network is down. Authorized and unauthorized online devices
            // get a normal or a stealth ping, depending on the two visibility settings. Devices
            // marked offline in the previous round then get one stealth ping at their last
            // address, and the retry list is emptied, so each device is retried only once.
            try
            {
                if (NetworkUtils.IsNetworkAvailable())
                {
                    /*authorized devices*/
                    if (SettingManager.Instance.Get().VisibleFromAuthorized)
                    {
                        PingIt(authorizedDeviceList, false);
                    }
                    else
                    {
                        /*send a stealth ping*/
                        PingIt(authorizedDeviceList, true);
                    }

                    /*unauthorized devices*/
                    if (SettingManager.Instance.Get().VisibleFromUnauthorized)
                    {
                        PingIt(unauthorizedDevicesList, false);
                    }
                    else
                    {
                        /*send a stealth ping*/
                        PingIt(unauthorizedDevicesList, true);
                    }

                    /* ping with STEALTH ping the discarded devices that were online in past */
                    for (int i = 0; i < retryPingIpList.Count; i++)
                    {
                        // These are copies made by IsOnline, so their Ip stays set even if the
                        // real device object changes.
                        Device device = retryPingIpList[i];
                        PingStealthXML pingStealthXML = new PingStealthXML(device.Id);
                        Utils.SendMessage(pingStealthXML.Get(), device.Ip);
                    }
                    // Cleared even when some sends threw inside the loop, as long as the exception
                    // left this method first.
                    retryPingIpList.Clear();
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "SendPing", e);
            }
        }

        /// <summary>
        /// Only devices flagged online are pinged, each at its current Ip. A failure for one device
        /// is logged, and the loop goes on to the next.
        /// </summary>
        private void PingIt(IList<Device> device2PingList, bool isStealth)
        {
            for (int i = 0; i < device2PingList.Count; i++)
            {
                try
                {
                    Device device = device2PingList[i];
                    if (device.IsOnline)
                    {
                        byte[] xmlBytes = null;
                        if (!isStealth)
                        {
                            /*not stealth*/
                            PingXML pingXML = new PingXML(device.Id);
                            xmlBytes = pingXML.Get();
                        }
                        else
                        {
                            /*stealth*/
                            PingStealthXML pingXML = new PingStealthXML(device.Id);
                            xmlBytes = pingXML.Get();
                        }
                        Utils.SendMessage(xmlBytes, device.Ip);
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "PingIt", e);
                }
            }
        }

        /*
         * This method sets offline a device that doesn't inform to be online
        */
        private void IsOnline()
        {
            // Works in two modes. If the network is down, it schedules on the dispatcher the
            // removal of all unauthorized devices and sets every authorized device offline with no
            // address. Otherwise it marks as offline each online device whose last ping is not
            // later than the limit, and queues a copy for a stealth retry. Unauthorized devices
            // are also removed on the dispatcher.
            try
            {
                if (!NetworkUtils.IsNetworkAvailable())
                {
                    /* dispatcher thread */
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        lock (sync1)
                        {
                            /*clean all unauthorized*/
                            for (int i = unauthorizedDevicesList.Count - 1; i >= 0; i--)
                            {
                                // Guards against the list having shrunk while the loop runs
                                // backward, so the index stays valid.
                                if (i < unauthorizedDevicesList.Count)
                                {
                                    RemoveUnauthorized(unauthorizedDevicesList[i]);
                                }
                            }

                            /*put authorized devices offline*/
                            for (int i = 0; i < authorizedDeviceList.Count; i++)
                            {
                                Device d = authorizedDeviceList[i];
                                if (d.IsOnline)
                                {
                                    d.IsOnline = false;
                                    d.Ip = null;
                                }
                            }
                        }
                    }));
                }
                else
                {
                    // The limit is normally now - 50 s. When the round starts late, it is moved
                    // back by the delay. For example, expected 12:00:30 and now 12:05:30 after a
                    // sleep: delta = 300 s, lowerLimit = 12:00:30 - 50 s = 11:59:40. Without this,
                    // every device would look 4 minutes silent and be dropped.
                    lock (sync1)
                    {
                        /*calculated now*/
                        DateTime now = DateTime.Now;

                        /* if it happens that the thread stops (pc in sleep) this avoids enormous delay for the next ping */
                        DateTime lowerLimit = now;
                        // Stays 0 when the round started on time, so no shift is applied.
                        double delta = 0;
                        if (!DateUtils.IsBigger(expectedNewPingTime, now))
                        {
                            delta = (now - expectedNewPingTime).TotalSeconds;
                            // now minus the delay in milliseconds, which is expectedNewPingTime up
                            // to sub-millisecond truncation.
                            lowerLimit = DateUtils.GetDateTime(now, -(int)(delta * 1000));
                        }

                        /* consider an offline device if i receive its last ping prior to 'time' */
                        lowerLimit = DateUtils.GetDateTime(lowerLimit, -offlineTime);

                        /* check authorized */
                        for (int i = 0; i < authorizedDeviceList.Count; i++)
                        {
                            Device d = authorizedDeviceList[i];

                            // A device whose last ping is exactly at the limit also counts as
                            // offline, because only a strictly bigger time passes.
                            if (d.IsOnline && (!DateUtils.IsBigger(d.LastOnlineTime, lowerLimit)))
                            {
                                /*schedule a PING with stealth flag to the ip of the non pingging device*/
                                Device device = new Device();
                                device.Id = d.Id;
                                device.Ip = d.Ip;
                                // Only Id and Ip are copied, so SendPing can address it in the
                                // next round.
                                retryPingIpList.Add(device);

                                // The Ip is kept, unlike in the network-down case, so a later ping
                                // from it or a lookup can still find the old address.
                                d.IsOnline = false;
                            }
                        }

                        /* check unauthorized */
                        for (int i = 0; i < unauthorizedDevicesList.Count; i++)
                        {
                            Device d = unauthorizedDevicesList[i];
                            // Unauthorized devices are not flagged offline here. They stay in the
                            // list, still online, until the dispatcher runs the removal.
                            if (d.IsOnline && (!DateUtils.IsBigger(d.LastOnlineTime, lowerLimit)))
                            {
                                /*schedule a PING with stealth flag to the ip of the non pingging device*/
                                Device device = new Device();
                                device.Id = d.Id;
                                device.Ip = d.Ip;
                                retryPingIpList.Add(device);

                                /* dispatcher thread */
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // The closure captures this loop's own d, so each posted
                                    // action removes the device it was created for.
                                    RemoveUnauthorized(d);
                                }));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "IsOnline", e);
            }
        }
    }
}
