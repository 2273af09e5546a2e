/*
 * Keeps the app's message history and a queue of outgoing messages still awaiting delivery, in one
 * process-wide instance that saves each through Serialize to its own file under
 * Constants.DATA_RELATIVE_PATH. Init must run first: it loads or creates both containers, prunes
 * file messages whose paths are gone, and then sets isInit, which every public method other than
 * Init and the parameterless Get waits on through WaitInit. Send builds a MY-type message, records
 * it through Add and, for real devices, stores a wait entry keyed by message id that holds the
 * message, the time it was queued and a list of device ids still pending. SendWait pushes pending
 * entries over the network, and Reply removes a replying device from its entry, dropping the entry
 * once no device is left. Add and AddFile post their list additions to the UI dispatcher, and each
 * change is followed by writing the whole affected container again.
 */
using net.dalvoro.utils;
using System;
using System.Collections.Generic;
using net.jalvotor.device;
using System.Windows;
using net.jalvotor.xml;
using net.jalvotor.utils;
using net.jalvotor.setting;
using System.IO;
using net.jalvotor.file;
using net.jalvotor.activity;
using System.Collections.ObjectModel;
using net.dalvoro.activity;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;

namespace net.jalvotor.message
{
    public class MessageManager
    {
        /// <summary>
        /// Tag passed to MyLog.E together with the failing method's name.
        /// </summary>
        private static readonly string className = typeof(MessageManager).Name;

        /// <summary>
        /// Created eagerly; the private constructor keeps this the only instance, and loading
        /// happens in Init, not here.
        /// </summary>
        private static readonly MessageManager instance = new MessageManager();

        /// <summary>
        /// Same object as messages.MessageList once Init has run, so adding to or removing from it
        /// and then calling Save persists the change.
        /// </summary>
        private ObservableCollection<MyMessage> messageList;
        /// <summary>
        /// Wait entries keyed by message id; each value maps MESSAGE_KEY to the MyMessage,
        /// SEND_DATE_KEY to when it was queued, and DEVICE_LIST_KEY to an IList&lt;string&gt; of
        /// device ids that have not replied yet. Same object as messagesWait.MessageList.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> messageWaitList;
        /// <summary>
        /// Serialized as a whole by Save; holds the history collection that messageList aliases.
        /// </summary>
        private MessageContainer messages;
        /// <summary>
        /// Serialized as a whole by SaveWait; holds the dictionary that messageWaitList aliases.
        /// </summary>
        private MessageWaitContainer messagesWait;

        /// <summary>
        /// Stays false if Init throws before its last step, and WaitInit keeps polling until it
        /// becomes true.
        /// </summary>
        private bool isInit;

        /// <summary>
        /// File names handed to Serialize together with Constants.DATA_RELATIVE_PATH for reading
        /// and writing the two containers.
        /// </summary>
        private string messagesFilename = "messages_container";
        private string messagesWaitFilename = "messages_wait_container";

        /// <summary>
        /// Keys inside each wait entry dictionary; Send writes all three, while Reply and SendWait
        /// read the device list and SendWait also reads the message.
        /// </summary>
        private readonly string DEVICE_LIST_KEY = "device_list";
        private readonly string MESSAGE_KEY = "message";
        private readonly string SEND_DATE_KEY = "send_date";

        /// <summary>
        /// sync2 guards messageList and its save; sync3 guards messageWaitList and its save. When both are
        /// taken, sync2 is always acquired first.
        /// </summary>
        private readonly object sync2 = new object();
        private readonly object sync3 = new object();

        private MessageManager()
        {
        }

        public static MessageManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Polls every 10 ms and returns as soon as Init has finished; a caller running on the UI
        /// dispatcher blocks that thread while it waits.
        /// </summary>
        private void WaitInit()
        {
            while (!isInit)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Calls after a successful Init do nothing. Each load failure is logged and handled like a
        /// missing file, so a failure in one container does not stop the other from loading.
        /// </summary>
        public void Init()
        {
            if (!isInit)
            {
                try
                {
                    try
                    {
                        // Init treats an exception or a null result from here the same way: an
                        // empty container is created below.
                        messages = GetSaved();
                    }
                    catch (Exception ex)
                    {
                        MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
                    }
                    // The new empty container is saved at once, so the file exists for the next
                    // start.
                    if (messages == null)
                    {
                        messages = new MessageContainer();
                        messages.MessageList = new ObservableCollection<MyMessage>();
                        Save();
                    }
                    // From here on messageList is the container's own collection, which is why
                    // Save, serializing messages, captures every later change made through
                    // messageList.
                    messageList = (ObservableCollection<MyMessage>)messages.MessageList;
                    // Needs messageList assigned above; it runs before the view is set up and
                    // before the wait list is loaded.
                    DeleteMissingFiles();
                    MessageViewController.SetView();
                    try
                    {
                        messagesWait = GetSavedWait();
                    }
                    catch (Exception ex)
                    {
                        MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
                    }
                    if (messagesWait == null)
                    {
                        messagesWait = new MessageWaitContainer();
                        messagesWait.MessageList = new Dictionary<string, Dictionary<string, object>>();
                        SaveWait();
                    }
                    messageWaitList = messagesWait.MessageList;
                    // Set last, so WaitInit callers go on only when both lists are in place.
                    isInit = true;
                }
                catch (Exception e)
                {
                    MyLog.E(className, MethodBase.GetCurrentMethod().Name, e);
                }
            }
        }

        /// <summary>
        /// When the AutoDeleteMissingFiles setting is on, removes file and directory messages whose
        /// Text exists neither as a file nor as a directory, then saves once, whether or not
        /// anything was removed.
        /// </summary>
        private void DeleteMissingFiles()
        {
            var s = SettingManager.Instance.Get();
            if (s.AutoDeleteMissingFiles)
            {
                // Example: for [missing fileA, text, existing dirB], fileA is removed at i=0, i
                // drops to -1 and the increment brings it back to 0, so the text message that
                // shifted into slot 0 is checked next.
                for (int i = 0; i < messageList.Count; i++)
                {
                    MyMessage m = messageList[i];
                    if (m.IsFile || m.IsDirectory)
                    {
                        if (!File.Exists(m.Text) && !Directory.Exists(m.Text))
                        {
                            messageList.RemoveAt(i);
                            i--;
                            if (i > messageList.Count - 1)
                            {
                                break;
                            }
                        }
                    }
                }
                Save();
            }
        }

        /// <summary>
        /// Takes sync2; callers that already hold it re-enter it, since Monitor locks are reentrant
        /// on the same thread.
        /// </summary>
        private void Save()
        {
            lock (sync2)
            {
                Serialize.Save(messages, Constants.DATA_RELATIVE_PATH, messagesFilename);
            }
        }

        /// <summary>
        /// Takes sync3 for the write; Reply, Send and RemoveAll(deviceId) call it while already
        /// holding sync3.
        /// </summary>
        private void SaveWait()
        {
            lock (sync3)
            {
                Serialize.Save(messagesWait, Constants.DATA_RELATIVE_PATH, messagesWaitFilename);
            }
        }

        /// <summary>
        /// Returns whatever Serialize.Read yields for the history file, cast to MessageContainer.
        /// </summary>
        private MessageContainer GetSaved()
        {
            return (MessageContainer)Serialize.Read(Constants.DATA_RELATIVE_PATH, messagesFilename);
        }

        /// <summary>
        /// Same as GetSaved, for the wait-queue file.
        /// </summary>
        private MessageWaitContainer GetSavedWait()
        {
            return (MessageWaitContainer)Serialize.Read(Constants.DATA_RELATIVE_PATH, messagesWaitFilename);
        }

        /// <summary>
        /// Returns the live collection field itself, without WaitInit or sync2, so the result is
        /// null before Init has set it.
        /// </summary>
        public IList<MyMessage> Get()
        {
            return messageList;
        }

        /// <summary>
        /// Linear search by Id under sync2; returns the first match, or null when none matches.
        /// </summary>
        public MyMessage Get(string messageId)
        {
            WaitInit();
            lock (sync2)
            {
                MyMessage message = null;
                for (int i = 0; i < messageList.Count; i++)
                {
                    if (string.Equals(messageList[i].Id, messageId))
                    {
                        message = messageList[i];
                        break;
                    }
                }
                return message;
            }
        }

        /// <summary>
        /// The work is posted to the UI dispatcher, so this returns before the message is stored. A
        /// message passes the first test when it is MY type, when MessagesFromAll is on, or when
        /// its sender is authorized; it is then still skipped if its Id is already listed, or if
        /// its sender is banned and not authorized.
        /// </summary>
        public void Add(MyMessage myMessage, string ip)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                WaitInit();
                lock (sync2)
                {
                    try
                    {
                        bool isAuthorized = DeviceManager.Instance.IsAuthorized(myMessage.DeviceId);
                        bool addedToList = false;
                        // Example: an OTHER message from an unauthorized, unbanned device with
                        // MessagesFromAll off fails this test, so it is not stored, but it is
                        // still confirmed below.
                        if ((Constants.MessageTypes_MY.Equals(myMessage.Type) ||
                            SettingManager.Instance.Get().MessagesFromAll) || isAuthorized)
                        {
                            if (!ExistInList(myMessage.Id) && (isAuthorized ||
                                !DeviceManager.Instance.IsBanned(myMessage.DeviceId)))
                            {
                                addedToList = true;
                                messageList.Add(myMessage);
                                Save();
                                MessageViewController.Scroll2Bottom();
                            }
                        }
                        // Runs for rejected and duplicate OTHER messages too, so the sender gets a
                        // reply for each one that reaches here; the sound and notification come
                        // only when the message was newly added.
                        if (Constants.MessageTypes_OTHER.Equals(myMessage.Type))
                        {
                            SendConfirm(myMessage, ip);
                            if (addedToList)
                            {
                                ShowNotificationOnAdd(myMessage);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MyLog.E(className, "Add", ex);
                    }
                }
            }), new object[] { });
        }

        /// <summary>
        /// Builds an OTHER-type message with a fresh Id and the current time for a file or folder
        /// received from another device, then hands it to AddFile.
        /// </summary>
        public void AddReceivedFile(MyFile myFile)
        {
            WaitInit();
            lock (sync2)
            {
                try
                {
                    DateTime dateTime = DateTime.Now;
                    MyMessage myMessage = new MyMessage();
                    myMessage.Time = dateTime;
                    myMessage.ReceivedTime = dateTime;
                    myMessage.Id = Utils.GetMessageId();
                    myMessage.DeviceId = myFile.DeviceId;
                    myMessage.DeviceName = myFile.DeviceName;
                    myMessage.Type = Constants.MessageTypes_OTHER;
                    // A non-empty Path marks a folder, placed under the base path returned for a
                    // null file name; otherwise it is a file under the base path chosen for its
                    // FileName.
                    if (!string.IsNullOrEmpty(myFile.Path))
                    {
                        myMessage.IsDirectory = true;
                        myMessage.Text = Utils.GetBasePathByType(null) + "\\" + myFile.Path;
                        myMessage.ImagePath = myMessage.Text;
                    }
                    else
                    {
                        myMessage.IsFile = true;
                        myMessage.Text = Utils.GetBasePathByType(myFile.FileName) + "\\" + myFile.FileName;
                        myMessage.ImagePath = myMessage.Text;
                        // Example: if the MIME type looked up for the extension starts with
                        // "image", IsImage is set; for any other known extension IsExe comes from
                        // FileUtils.IsExe; with no extension neither flag is set.
                        string extension = FileUtils.GetExtension(myFile.FileName);
                        if (!string.IsNullOrEmpty(extension))
                        {
                            string mimeType = MimeType.GetMimeType(extension);
                            if (mimeType != null && mimeType.StartsWith("image"))
                            {
                                myMessage.IsImage = true;
                            }
                            else
                            {
                                myMessage.IsExe = FileUtils.IsExe(extension);
                            }
                        }
                    }
                    AddFile(myMessage);
                }
                catch (Exception ex)
                {
                    MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }

        /// <summary>
        /// Records a file or folder this device is sending as a MY-type message under the caller's
        /// messageId; if that Id is already listed, nothing is added. An empty FileName marks a
        /// folder.
        /// </summary>
        public void AddSendFile(MyFile myFile, string filePath, string messageId, bool isMultiSend)
        {
            WaitInit();
            lock (sync2)
            {
                try
                {
                    bool messageExist = false;
                    for (int i = 0; i < messageList.Count; i++)
                    {
                        if (string.Equals(messageId, messageList[i].Id))
                        {
                            messageExist = true;
                            break;
                        }
                    }
                    if (!messageExist)
                    {
                        DateTime dateTime = DateTime.Now;
                        MyMessage myMessage = new MyMessage();
                        myMessage.Time = dateTime;
                        myMessage.ReceivedTime = dateTime;
                        myMessage.Id = messageId;
                        myMessage.DeviceId = myFile.DeviceId;
                        // ReceiverName is set only for a single-target send, so a multi-send
                        // carries no single receiver name.
                        if (!isMultiSend)
                        {
                            myMessage.ReceiverName = myFile.DeviceName;
                        }
                        myMessage.Type = Constants.MessageTypes_MY;
                        if (string.IsNullOrEmpty(myFile.FileName))
                        {
                            myMessage.IsDirectory = true;
                            myMessage.Text = filePath;
                            myMessage.ImagePath = myMessage.Text;
                        }
                        else
                        {
                            myMessage.IsFile = true;
                            myMessage.Text = filePath;
                            myMessage.ImagePath = myMessage.Text;
                            string extension = FileUtils.GetExtension(myFile.FileName);
                            if (!string.IsNullOrEmpty(extension))
                            {
                                string mimeType = MimeType.GetMimeType(extension);
                                if (mimeType != null && mimeType.StartsWith("image"))
                                {
                                    myMessage.IsImage = true;
                                }
                                else
                                {
                                    myMessage.IsExe = FileUtils.IsExe(extension);
                                }
                            }
                        }
                        // The Id is checked here and again inside AddFile, because AddFile
                        // performs the add later on the dispatcher.
                        AddFile(myMessage);
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }

        /// <summary>
        /// Posts the add to the UI dispatcher, where the Id is checked again because another add
        /// with the same Id can run between the caller's check and this callback.
        /// </summary>
        private void AddFile(MyMessage myMessage)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                lock (sync2)
                {
                    // Messages with an empty ImagePath are dropped; both callers set ImagePath to
                    // the same value as Text.
                    if (!string.IsNullOrEmpty(myMessage.ImagePath))
                    {
                        bool messageExist = false;
                        for (int i = 0; i < messageList.Count; i++)
                        {
                            if (string.Equals(myMessage.Id, messageList[i].Id))
                            {
                                messageExist = true;
                                break;
                            }
                        }
                        if (!messageExist)
                        {
                            messageList.Add(myMessage);
                            Save();
                            MessageViewController.Scroll2Bottom();
                        }
                    }
                }
            }), new object[] { });
        }

        /// <summary>
        /// Marks the message with this Id as sent and saves. If the Id is not in the list yet,
        /// which can happen because AddFile stores messages later on the dispatcher, one retry is
        /// scheduled; a retry that still finds nothing schedules no further retry.
        /// </summary>
        public void FileSend(string messageId, bool isRetry)
        {
            WaitInit();
            lock (sync2)
            {
                bool messageExist = false;
                for (int i = 0; i < messageList.Count; i++)
                {
                    if (string.Equals(messageId, messageList[i].Id))
                    {
                        messageList[i].IsSend = true;
                        messageExist = true;
                        Save();
                        break;
                    }
                }
                if (!messageExist && !isRetry)
                {
                    // The 5-second sleep runs on its own background thread, so neither the caller
                    // nor sync2 is held while waiting; the retry itself is posted to the
                    // dispatcher at Background priority.
                    Thread thread = new Thread(new ThreadStart(() =>
                    {
                        Thread.Sleep(5000);
                        PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
                        {
                            FileSend(messageId, true);
                        }));
                    }))
                    {
                        IsBackground = true
                    };
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Plays the sound when SoundMessages is on, then chooses between a system notification and
        /// blinking the app icon.
        /// </summary>
        private void ShowNotificationOnAdd(MyMessage myMessage)
        {
            if (SettingManager.Instance.Get().SoundMessages)
            {
                Utils.PlayMessageSound();
            }
            MainPageModel pageModel = (MainPageModel)PageBroker.Instance.GetPageModel();
            // Unfocused with no device page open: the window state decides, and when none of the
            // three states below holds, nothing is shown.
            if (!Utils.IsAppFocused() && pageModel.GetDeviceModel().GetDevicePage() == null)
            {
                if (Utils.IsAppOpen())
                {
                    if (SettingManager.Instance.Get().Notifications)
                    {
                        Utils.ShowCommonNotification(myMessage.DeviceName, myMessage.Text);
                    }
                    else
                    {
                        Utils.BlinkAppIcon();
                    }
                }
                else if (Utils.IsAppMinimizedVisible())
                {
                    if (SettingManager.Instance.Get().Notifications)
                    {
                        Utils.ShowCommonNotification(myMessage.DeviceName, myMessage.Text);
                    }
                    else
                    {
                        Utils.BlinkAppIcon();
                    }
                }
                else if (Utils.IsAppMinimizedInvisible())
                {
                    // Minimized and invisible: only a notification is possible, and nothing
                    // happens when Notifications is off.
                    if (SettingManager.Instance.Get().Notifications)
                    {
                        Utils.ShowCommonNotification(myMessage.DeviceName, myMessage.Text);
                    }
                }
            }
            else
            {
                // Focused, or a device page is open: a message already in view only blinks the
                // icon, while a hidden one follows the Notifications setting.
                bool isMessageVisible = MessageViewController.IsMessageVisible();
                if (!isMessageVisible)
                {
                    if (SettingManager.Instance.Get().Notifications)
                    {
                        Utils.ShowCommonNotification(myMessage.DeviceName, myMessage.Text);
                    }
                    else
                    {
                        Utils.BlinkAppIcon();
                    }
                }
                else
                {
                    Utils.BlinkAppIcon();
                }
            }
        }

        /// <summary>
        /// Sends a MessageReplyXML carrying the message Id and the sender's device id back to
        /// remoteIp; failures are logged, not thrown, so the notification step in Add still runs.
        /// </summary>
        private void SendConfirm(MyMessage myMessage, string remoteIp)
        {
            try
            {
                MessageReplyXML messageReplyXML = new MessageReplyXML(myMessage.Id, myMessage.DeviceId);
                Utils.SendMessage(messageReplyXML.Get(), remoteIp);
            }
            catch (Exception ex)
            {
                MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Linear Id search with no lock of its own; Add calls it while holding sync2.
        /// </summary>
        private bool ExistInList(string messageId)
        {
            bool exist = false;
            for (int i = 0; i < messageList.Count; i++)
            {
                if (string.Equals(messageList[i].Id, messageId))
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        /// <summary>
        /// Handles a delivery reply for myMessage.Id from myMessage.DeviceId: marks the history
        /// entry sent, then under sync3 removes that device from the wait entry and deletes the
        /// entry once no device is left, so SendWait stops resending it.
        /// </summary>
        public void Reply(MyMessage myMessage)
        {
            WaitInit();
            lock (sync2)
            {
                try
                {
                    for (int i = 0; i < messageList.Count; i++)
                    {
                        MyMessage item = messageList[i];
                        if (string.Equals(item.Id, myMessage.Id))
                        {
                            item.IsSend = true;
                            Save();
                            break;
                        }
                    }
                    lock (sync3)
                    {
                        Dictionary<string, object> dictionary;
                        if (messageWaitList.TryGetValue(myMessage.Id, out dictionary))
                        {
                            IList<string> list = null;
                            try
                            {
                                // A missing key or a value that is not an IList<string> throws
                                // here; it is swallowed and the list stays null, so the entry is
                                // left as it is, but the wait file is still saved.
                                list = (IList<string>)dictionary[DEVICE_LIST_KEY];
                            }
                            catch (Exception)
                            {
                            }
                            if (list != null)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (string.Equals(list[i], myMessage.DeviceId))
                                    {
                                        list.RemoveAt(i);
                                        break;
                                    }
                                }
                                // Example: pending [A, B] and a reply from A leaves [B]; a later
                                // reply from B empties the list and removes the entry. A reply
                                // from a device not in the list changes nothing.
                                if (list.Count == 0)
                                {
                                    messageWaitList.Remove(myMessage.Id);
                                }
                            }
                            SaveWait();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }

        /// <summary>
        /// Returns true when the message was stored (and, for real devices, queued); returns false
        /// when no suitable device was found or an exception was logged.
        /// </summary>
        public bool Send(string text, string deviceId)
        {
            WaitInit();
            bool sent = false;
            lock (sync2)
            {
                try
                {
                    MyMessage myMessage = new MyMessage();
                    DateTime dateTime = DateTime.Now;
                    myMessage.Time = dateTime;
                    myMessage.ReceivedTime = dateTime;
                    myMessage.Text = text;
                    myMessage.Id = Utils.GetMessageId();
                    myMessage.Type = Constants.MessageTypes_MY;
                    // When deviceId equals the string form of element 5 of
                    // Constants.Devices4Msg_VALUES, the message is stored at once as already sent,
                    // with that value as its DeviceId, and nothing is sent over the network.
                    if (string.Equals(deviceId, Constants.Devices4Msg_VALUES[5] + ""))
                    {
                        myMessage.DeviceId = deviceId;
                        myMessage.IsSend = true;
                        messageList.Add(myMessage);
                        Save();
                        sent = true;
                        MessageViewController.Scroll2Bottom();
                    }
                    else
                    {
                        myMessage.DeviceId = MyDeviceManager.Instance.Get().Id;
                        myMessage.DeviceName = MyDeviceManager.Instance.Get().Name;
                        // Expands deviceId into concrete target ids; an empty result only shows a
                        // toast and leaves sent false.
                        IList<string> suitableDeviceIds = DeviceManager.Instance.GetSuitableDeviceIds(deviceId);
                        if (suitableDeviceIds.Count > 0)
                        {
                            myMessage.ReceiverDeviceIdList = suitableDeviceIds;
                            // ReceiverName is filled only when exactly one target results.
                            if (suitableDeviceIds.Count == 1)
                            {
                                myMessage.ReceiverName = DeviceManager.Instance.GetDeviceName(suitableDeviceIds[0]);
                            }
                            Dictionary<string, object> dictionary = new Dictionary<string, object>();
                            dictionary[MESSAGE_KEY] = myMessage;
                            dictionary[SEND_DATE_KEY] = DateTime.Now;
                            // A separate list is built, so Reply's removals from the pending list
                            // leave ReceiverDeviceIdList intact; RemoveAll(deviceId) matches
                            // against that list.
                            IList<string> list = new List<string>();
                            for (int i = 0; i < suitableDeviceIds.Count; i++)
                            {
                                list.Add(string.Copy(suitableDeviceIds[i]));
                            }
                            dictionary[DEVICE_LIST_KEY] = list;
                            // Add posts to the dispatcher, so the message appears in the history
                            // after this method returns; ip is null because SendConfirm runs only
                            // for OTHER-type messages and this one is MY.
                            Add(myMessage, null);
                            sent = true;
                            lock (sync3)
                            {
                                messageWaitList[myMessage.Id] = dictionary;
                                SaveWait();
                                // SendWait only posts to the dispatcher, so the actual sends
                                // happen after both locks are released; null makes it send every
                                // wait entry to every pending device, not just this message.
                                SendWait(null);
                            }
                        }
                        else
                        {
                            Utils.ShowToast(MyResources.GetString("message_device_no_suitable_device_found"));
                        }
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
                }
            }
            return sent;
        }

        /// <summary>
        /// Clears the history and the wait queue and saves both; the two locks are taken one after
        /// the other, not nested.
        /// </summary>
        public void RemoveAll()
        {
            WaitInit();
            lock (sync2)
            {
                // The history is left as it is when no container was loaded.
                if (messages != null)
                {
                    messageList.Clear();
                    Save();
                }
            }
            lock (sync3)
            {
                messageWaitList.Clear();
                SaveWait();
            }
        }

        /// <summary>
        /// Removes every message whose DeviceId equals deviceId, and every MY-type message that
        /// listed deviceId among its receivers, along with their wait entries; both files are saved
        /// once at the end, even when nothing matched.
        /// </summary>
        public void RemoveAll(string deviceId)
        {
            WaitInit();
            lock (sync2)
            {
                lock (sync3)
                {
                    for (int i = 0; i < messageList.Count; i++)
                    {
                        MyMessage myMessage = messageList[i];
                        bool remove = false;
                        // Example: a MY message sent to [A, B] is removed for deviceId B even
                        // though B did not send it.
                        if (string.Equals(myMessage.DeviceId, deviceId))
                        {
                            remove = true;
                        }
                        else if (myMessage.Type == Constants.MessageTypes_MY)
                        {
                            IList<string> deviceIds = myMessage.ReceiverDeviceIdList;
                            if (deviceIds != null)
                            {
                                for (int j = 0; j < deviceIds.Count; j++)
                                {
                                    if (string.Equals(deviceId, deviceIds[j]))
                                    {
                                        remove = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (remove)
                        {
                            messageList.RemoveAt(i);
                            messageWaitList.Remove(myMessage.Id);
                            // Steps back so the element that shifted into slot i is examined next.
                            i--;
                        }
                    }
                    Save();
                    SaveWait();
                }
            }
        }

        /// <summary>
        /// Deletes the history entry with this Id, if there is one, and its wait entry so it is no
        /// longer resent; a null Id does nothing. The two locks are taken in turn, not nested.
        /// </summary>
        public void Remove(string messageId)
        {
            WaitInit();
            if (messageId != null)
            {
                lock (sync2)
                {
                    for (int i = 0; i < messageList.Count; i++)
                    {
                        if (string.Equals(messageList[i].Id, messageId))
                        {
                            messageList.RemoveAt(i);
                            Save();
                            break;
                        }
                    }
                }
                lock (sync3)
                {
                    messageWaitList.Remove(messageId);
                    SaveWait();
                }
            }
        }

        /// <summary>
        /// Posts to the UI dispatcher, at Background priority, a pass over every wait entry that
        /// sends a MessageXML to each pending device, or only to deviceId when one is given.
        /// Entries are not removed here; only Reply, Remove and the RemoveAll methods remove them.
        /// </summary>
        public void SendWait(string deviceId)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                try
                {
                    WaitInit();
                    lock (sync3)
                    {
                        foreach (var rootItem in messageWaitList.Keys)
                        {
                            Dictionary<string, object> dictionary = messageWaitList[rootItem];
                            MyMessage myMessage = (MyMessage)dictionary[MESSAGE_KEY];
                            IList<string> list = (IList<string>)dictionary[DEVICE_LIST_KEY];
                            for (int i = 0; i < list.Count; i++)
                            {
                                // A device for which GetIp returns null is skipped and stays
                                // pending, so a later SendWait call can reach it.
                                if (deviceId == null || string.Equals(list[i], deviceId))
                                {
                                    string ip;
                                    // DeviceManager's sync1 is held only for the IP lookup, while
                                    // sync3 is already held.
                                    lock (DeviceManager.Instance.sync1)
                                    {
                                        ip = DeviceManager.Instance.GetIp(list[i]);
                                    }
                                    // The per-device try keeps one failed send from stopping the
                                    // rest of the pass.
                                    try
                                    {
                                        if (ip != null)
                                        {
                                            MessageXML messageXML = new MessageXML(myMessage, list[i]);
                                            Utils.SendMessage(messageXML.Get(), ip);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MyLog.E(className, "SendWait", ex);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, "SendWait", ex);
                }
            }));
        }
    }
}
