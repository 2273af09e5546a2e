/*
 * Sends one file, or every readable file under a folder, to one receiver device in chunks. The
 * constructor builds the transfer descriptor and file list. InQueue then waits on a background
 * thread for a slot from FileSenderManager, shows progress, sends the transfer request and starts
 * the Run watchdog. When the receiver accepts, the manager calls Send, which streams each file as
 * numbered parts through a Sender; ReceiverAlive resets the watchdog, and Run ends a transfer
 * whose receiver stays silent too long. Finished clears the keepSending and stayInLoop flags that
 * the loops check and unregisters the sender, which frees its queue slot.
 */
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.network;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.activity;
using net.dalvoro.utils;
using net.dalvoro.windows;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace net.jalvotor.file
{
    /// <summary>
    /// Implements Callback so the progress window can report its buttons back to this sender.
    /// </summary>
    public class FileSender : Callback
    {
        /// <summary>
        /// Timeout span given to DateUtils.GetDateTime in Run; the receiver must call ReceiverAlive
        /// again within it.
        /// </summary>
        static public readonly int maxSendWait = 40000;

        private readonly string className = typeof(FileSender).Name;

        /// <summary>
        /// Cleared by Finished; it stops the queue step in InQueue and the watchdog loop in Run.
        /// </summary>
        private bool stayInLoop = true;
        /// <summary>
        /// Run sleeps this many milliseconds between timeout checks, so a timeout is noticed up to
        /// one interval after it expires.
        /// </summary>
        private readonly int checkAliveSleep = 10000;
        /// <summary>
        /// Pause in milliseconds between attempts to claim a queue slot.
        /// </summary>
        private readonly int queueSleep = 500;
        /// <summary>
        /// Chunk size in bytes (48 KiB); it sets both the read buffer size and the part count.
        /// Example: a 100000-byte file needs ceil(100000 / 49152) = 3 parts, of 49152, 49152 and
        /// 1696 bytes.
        /// </summary>
        private readonly int MAX_BYTES_2_READ = 49152;

        /// <summary>
        /// The path as given by the caller, which may be a file or a directory.
        /// </summary>
        private string file;
        /// <summary>
        /// Time of the last sign of life from the receiver; written by ReceiverAlive and Run, read
        /// by Run.
        /// </summary>
        private DateTime lastAliveDate;


        /// <summary>
        /// Descriptor of the whole transfer that goes out in the request; currentMyFile describes
        /// each file as it is sent.
        /// </summary>
        private MyFile file2Send;
        /// <summary>
        /// Files to send, filled by SetFiles; files that FileUtils.CanRead rejects are left out.
        /// </summary>
        private List<string> files;
        /// <summary>
        /// Created on the UI dispatcher by the first ShowNotification and reused by every later
        /// notification.
        /// </summary>
        private MyProgressBarBox myProgressBarBox;

        /// <summary>
        /// Bytes sent so far across all files; it grows after each part and is shown against
        /// totalSize.
        /// </summary>
        private double totalSendedSize = -1;
        /// <summary>
        /// Size of the whole transfer, the larger of Size and TotalSize, set by SetFiles.
        /// </summary>
        private double totalSize = -1;

        // SEND STUFF        
        private string currentFile;
        /// <summary>
        /// Stream of the file being sent; SendFile, Send and Finished each dispose it and set it to
        /// null, so it is released on whichever path ends the transfer.
        /// </summary>
        private FileStream currentInputStream;
        /// <summary>
        /// One-based index of the file being sent; it starts at zero and is incremented before each
        /// file is described.
        /// </summary>
        private int currentElement;
        private MyFile currentMyFile;

        /// <summary>
        /// The constructor does all setup and starts queueing. The manager keeps the object in its
        /// dictionary so that accept, reject, cancel and alive events can reach it.
        /// </summary>
        public FileSender(string fileId, string file, string receiverDeviceId, string messageId, bool isMultiSend)
        {
            this.file = file;
            this.messageId = messageId;
            this.isMultiSend = isMultiSend;

            FileInfo fi = new FileInfo(file);
            string path = null;
            string fileName = null;
            // For a directory, Path holds the directory's own name and FileName stays null; for a
            // single file, FileName holds its name and Path is empty. Later code tells the two
            // cases apart by FileName being null.
            if (FileUtils.IsDirectory(file))
            {
                path = fi.Name;
            }
            else
            {
                fileName = fi.Name;
                path = "";
            }

            this.file2Send = new MyFile();
            file2Send.FileId = fileId;
            file2Send.Path = path;
            file2Send.FileName = fileName;
            file2Send.DeviceId = receiverDeviceId;
            // Device name and IP are looked up once here and reused for every message and
            // notification.
            file2Send.DeviceName = DeviceManager.Instance.GetDeviceName(receiverDeviceId);
            file2Send.ReceiverIp = DeviceManager.Instance.GetIp(receiverDeviceId);

            try
            {
                SetFiles();

                // If nothing readable was found, the sender finishes at once and only a
                // notification is shown; no request goes to the receiver.
                if (files.Count == 0)
                {
                    Finished();
                    string title = MyResources.GetString("sending_file_title");
                    string content = MyResources.GetString("file_sending_no_files_in_dir");
                    Utils.ShowDefaultNotification(title, content);
                }
                else
                {
                    InQueue();
                    // The send is recorded with MessageManager only when there is something to
                    // send.
                    MessageManager.Instance.AddSendFile(file2Send, file, messageId, isMultiSend);
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "constructor", e);
            }
        }

        #region SETUP

        /// <summary>
        /// Builds the file list and fills the size fields. A single file gets Size set to its
        /// length and TotalSize set to -1; a directory gets Size -1 and TotalSize the sum over its
        /// readable files. The field that does not apply is always -1, so Math.Max picks the real
        /// figure: Size 2048 with TotalSize -1 gives totalSize 2048.
        /// </summary>
        private void SetFiles()
        {
            if (!FileUtils.IsDirectory(file))
            {
                FileInfo fi = new FileInfo(file);
                long fileSize = fi.Length;
                file2Send.Size = fileSize;
                file2Send.TotalSize = -1;
                files = new List<string>();
                // A single unreadable file leaves the list empty, which the constructor treats as
                // nothing to send.
                if (FileUtils.CanRead(file))
                {
                    files.Add(file);
                }
            }
            else
            {
                files = new List<string>();
                IList<FileInfo> allFiles = FileUtils.GetAllFiles(file);
                foreach (FileInfo fi in allFiles)
                {
                    if (FileUtils.CanRead(fi.FullName))
                    {
                        files.Add(fi.FullName);
                    }
                }

                file2Send.Size = -1;
                file2Send.TotalSize = FileUtils.GetTotalSize(files);
            }

            // Elements counts only readable files, and the notifications use Elements == 1 as a
            // flag.
            file2Send.Elements = files.Count;
            totalSize = Math.Max(file2Send.Size, file2Send.TotalSize);
        }
        #endregion

        #region CANCEL/FINISHED STUFF


        /// <summary>
        /// Stops the sending and watchdog loops, removes this sender from FileSenderManager (which
        /// also releases a queue slot) and disposes any open stream. It can run more than once, for
        /// example from a timeout and then from a cancel; errors on dispose are ignored.
        /// </summary>
        private void Finished()
        {
            this.keepSending = false;
            this.stayInLoop = false;
            FileSenderManager.Instance.Remove(file2Send.FileId);
            try
            {
                if (this.currentInputStream != null)
                {
                    this.currentInputStream.Dispose();
                    this.currentInputStream = null;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region START STUFF
        private readonly object forSynchronize = new object();

        /// <summary>
        /// Runs on a background thread so the constructor returns at once. If no slot is free, it
        /// shows a toast on the UI dispatcher and calls AddInQueue every queueSleep ms until a slot
        /// is claimed. Only then, if the transfer was not finished meanwhile, does it show
        /// progress, send the request and start Run on another background thread.
        /// </summary>
        private void InQueue()
        {
            new Thread(delegate ()
            {
                try
                {
                    if (!FileSenderManager.Instance.AddInQueue())
                    {
                        // The toast text puts the file name, or the folder name for a directory,
                        // in double quotes before the localized queue text.
                        string inQueueInfo = "\"";
                        if (file2Send.FileName == null)
                        {
                            inQueueInfo = inQueueInfo + file2Send.Path;
                        }
                        else
                        {
                            inQueueInfo = inQueueInfo + file2Send.FileName;
                        }
                        inQueueInfo = inQueueInfo + "\" " + MyResources.GetString("sending_file_in_queue");
                        PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background,
                            new Action(delegate ()
                            {
                                Utils.ShowToast(inQueueInfo);
                            }));
                        while (!FileSenderManager.Instance.AddInQueue())
                        {
                            try
                            {
                                Thread.Sleep(queueSleep);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                    // stayInLoop is false if Finished ran while this thread waited; in that case
                    // no progress, no request and no watchdog follow.
                    if (stayInLoop)
                    {
                        ShowNotification(false, -1, -1);
                        SendRequest();

                        new Thread(delegate ()
                        {
                            this.Run();
                        })
                        { IsBackground = true }.Start();

                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "InQueue", e);
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// Receives the progress window's result code, which must be a boxed int or the cast
        /// throws. Closing the window or pressing button 1 while keepSending is set closes the
        /// window and cancels the transfer, which also notifies the receiver; after the transfer
        /// has stopped these two codes do nothing. Any other code only closes the window, and
        /// errors from Close are ignored.
        /// </summary>
        public object Callback(object input)
        {
            if ((MyProgressBarBox.CLOSE_WINDOW == (int)input) || (MyProgressBarBox.BUTTON_1 == (int)input))
            {
                if (this.keepSending)
                {
                    try
                    {
                        this.myProgressBarBox.Close();
                    }
                    catch (Exception)
                    {
                    }
                    CancelledBySender();
                }
            }
            else
            {
                try
                {
                    this.myProgressBarBox.Close();
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
        #endregion

        #region NOTIFICATIONS

        /// <summary>
        /// The update runs on the application dispatcher at background priority, under
        /// forSynchronize. The first update creates and shows the progress window, and later ones
        /// reuse it. In the template, $1 becomes the file or folder name and $2 the device name;
        /// isInQueue appends the localized queue text in parentheses.
        /// </summary>
        private void ShowNotification(bool isInQueue, double sendedSize, double totalSize)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                lock (forSynchronize)
                {
                    string title = MyResources.GetString("sending_file_title");
                    string content = MyResources.GetString("sending_file_text");
                    if (file2Send.FileName == null)
                    {
                        content = content.Replace("$1", file2Send.Path);
                    }
                    else
                    {
                        content = content.Replace("$1", file2Send.FileName);
                    }
                    content = content.Replace("$2", file2Send.DeviceName);
                    string fullContent = content;
                    if (isInQueue)
                    {
                        string inQueueInfo = MyResources.GetString("sending_file_in_queue");
                        fullContent = fullContent + " (" + inQueueInfo + ")";
                    }

                    if (myProgressBarBox == null)
                    {
                        myProgressBarBox = new MyProgressBarBox(this);
                        myProgressBarBox.Show();
                    }

                    Utils.ShowFileNotification(myProgressBarBox, title, fullContent,
                        true, false, sendedSize, totalSize, null, file2Send.Elements == 1, false);
                }
            }));
        }

        /// <summary>
        /// Calls Finished first so the loops stop before the final notification is queued on the
        /// dispatcher; the error, offline, rejected and timeout paths use the same order.
        /// </summary>
        private void ShowFinishedNotification()
        {
            this.Finished();
            string title = MyResources.GetString("sending_file_title");
            string content = MyResources.GetString("sending_file_finished_text");
            if (file2Send.FileName == null)
            {
                content = content.Replace("$1", file2Send.Path);
            }
            else
            {
                content = content.Replace("$1", file2Send.FileName);
            }
            content = content.Replace("$2", file2Send.DeviceName);
            string fullContent = content;

            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                Utils.ShowFileNotification(myProgressBarBox, title, fullContent,
                    true, true, -1, -1, null, file2Send.Elements == 1, false);
            }));
        }

        /// <summary>
        /// Same as the finished notification except that the last flag is true, as it also is on
        /// the offline, rejected and timeout paths.
        /// </summary>
        private void ShowOnErrorNotification()
        {
            this.Finished();
            string title = MyResources.GetString("sending_file_title");
            string content = MyResources.GetString("sending_file_onerror_text");
            if (file2Send.FileName == null)
            {
                content = content.Replace("$1", file2Send.Path);
            }
            else
            {
                content = content.Replace("$1", file2Send.FileName);
            }
            content = content.Replace("$2", file2Send.DeviceName);
            string fullContent = content;

            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                Utils.ShowFileNotification(myProgressBarBox, title, fullContent,
                    true, true, -1, -1, null, file2Send.Elements == 1, true);
            }));
        }
        #endregion

        #region DIALOGS

        /// <summary>
        /// The request goes out only if DeviceManager reports the receiver online; otherwise the
        /// transfer ends at once with the offline notification. Sending data does not start here;
        /// it starts when the receiver's accept reaches Send through FileSenderManager.Accepted.
        /// </summary>
        private void SendRequest()
        {
            if (DeviceManager.Instance.IsDeviceOnline(file2Send.DeviceId))
            {
                FileXML fileXML = new FileXML(file2Send, file2Send.DeviceId);
                Utils.SendMessage(fileXML.Get(), file2Send.ReceiverIp);
            }
            else
            {
                ReceiverOffline();
            }
        }

        /// <summary>
        /// Ends the transfer and shows a notification naming the receiver; it is used both before
        /// the request and when the device drops mid-transfer.
        /// </summary>
        private void ReceiverOffline()
        {
            this.Finished();
            string title = MyResources.GetString("sending_file_title");
            string stitle = MyResources.GetString("sending_file_offline");
            string content = MyResources.GetString("sending_file_device_offline");
            content = content.Replace("$1", file2Send.DeviceName);

            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                Utils.ShowFileNotification(myProgressBarBox, title, content,
                    true, true, -1, -1, null, file2Send.Elements == 1, true);
            }));
        }

        /// <summary>
        /// Called through FileSenderManager.Rejected when the receiver declines; ends the transfer
        /// and notifies the user.
        /// </summary>
        public void CancelledByReceiver()
        {
            this.Finished();
            string title = MyResources.GetString("sending_file_title");
            string stitle = MyResources.GetString("sending_file_rejected");
            string content = MyResources.GetString("sending_file_cancelled_receiver");
            content = content.Replace("$1", file2Send.DeviceName);

            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                Utils.ShowFileNotification(myProgressBarBox, title, content,
                    true, true, -1, -1, null, file2Send.Elements == 1, true);
            }));
        }

        /// <summary>
        /// Ends the transfer locally first, then sends a cancel message to the receiver. The
        /// message bytes are built on the calling thread; only the send runs on the dispatcher.
        /// </summary>
        public void CancelledBySender()
        {
            this.Finished();
            FileCanceledXML fileCanceledXMLPacket = new FileCanceledXML(file2Send, file2Send.DeviceId);
            byte[] message = fileCanceledXMLPacket.Get();

            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(delegate ()
            {
                Utils.SendMessage(message, file2Send.ReceiverIp);
            }));
        }
        #endregion

        #region MESSAGING
        #region END OF LOOP
        /// <summary>
        /// Cleared by Finished. It is checked before each file, before each part and before each
        /// progress update, so a cancel takes effect at the next part boundary.
        /// </summary>
        private bool keepSending = true;

        #endregion        
        #endregion

        #region SENDING
        /// <summary>
        /// Message id passed to MessageManager; every sender created by one FileSenderManager.Send
        /// call shares it.
        /// </summary>
        private string messageId;
        /// <summary>
        /// True when the same file goes to more than one device.
        /// </summary>
        private bool isMultiSend;

        /// <summary>
        /// Runs the transfer on a new thread that is not marked as background, so it keeps the
        /// process alive until it ends. The watchdog is reset first, so the timeout counts from the
        /// accept. For each file the loop checks that the receiver is online, that the transfer is
        /// not cancelled and that the Sender has no error; it then describes the file in
        /// currentMyFile and streams it with SendFile. Any exception shows the error notification,
        /// and the finally closes the Sender and any stream left open.
        /// </summary>
        public void Send()
        {
            new Thread(delegate ()
            {
                Sender sender = null;
                try
                {
                    this.ReceiverAlive();
                    bool canSend = true;
                    sender = new Sender(file2Send.ReceiverIp);
                    for (int i = 0; i < files.Count; i++)
                    {
                        if (!DeviceManager.Instance.IsDeviceOnline(file2Send.DeviceId))
                        {
                            canSend = false;
                            ReceiverOffline();
                            break;
                        }
                        if (!keepSending)
                        {
                            break;
                        }
                        if (sender.IsOnError())
                        {
                            throw new Exception(sender.OnErrorString());
                        }

                        this.currentFile = files[i];
                        FileInfo fi = new FileInfo(this.currentFile);
                        this.currentInputStream = fi.OpenRead();
                        this.currentElement++;

                        this.currentMyFile = new MyFile();
                        this.currentMyFile.FileId = file2Send.FileId;

                        // For a directory send, the file's subfolder is taken from its
                        // DirectoryName by TextUtils.GetSubstring, with the directory name as the
                        // start marker and no end marker. A non-blank result loses its first
                        // character and gets "/" appended, so a result of \2020 becomes 2020/. For
                        // a single-file send, Path is empty and stays empty.
                        string pathMF = file2Send.Path;
                        if(!String.IsNullOrWhiteSpace(pathMF))
                        {
                            pathMF = TextUtils.GetSubstring(fi.DirectoryName, pathMF, null);
                            if(!String.IsNullOrWhiteSpace(pathMF))
                            {
                                pathMF = pathMF.Substring(1);
                                pathMF = pathMF + "/";
                            }
                        }
                        this.currentMyFile.Path = pathMF;
                        this.currentMyFile.FileName = fi.Name;
                        this.currentMyFile.Size = fi.Length;
                        this.currentMyFile.Elements = files.Count;
                        this.currentMyFile.Element = this.currentElement;
                        // Part counts the parts already sent; it becomes 1 just before the first
                        // chunk goes out.
                        this.currentMyFile.Part = 0;
                        // Parts = ceil(length / 49152), and Math.Round just keeps it a whole
                        // double. An empty file gives 0 parts, so SendFile sends nothing for it,
                        // though it still counts as an element.
                        double howManyParts = Math.Round(Math.Ceiling((double)fi.Length / (double)MAX_BYTES_2_READ));
                        this.currentMyFile.Parts = (long)howManyParts;

                        SendFile(sender);
                    }
                    // canSend is false after an offline break, and keepSending is false after a
                    // cancel, rejection, timeout or error, so none of these paths reports
                    // completion.
                    if ((canSend) && (keepSending))
                    {
                        MessageManager.Instance.FileSend(messageId, false);
                        this.ShowFinishedNotification();
                    }
                }
                catch (Exception)
                {
                    OnError();
                }
                finally
                {
                    if (sender != null)
                    {
                        sender.Close();
                    }
                    try
                    {
                        if (this.currentInputStream != null)
                        {
                            this.currentInputStream.Dispose();
                            this.currentInputStream = null;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }).Start();
        }

        /// <summary>
        /// Reads the current stream in chunks of up to MAX_BYTES_2_READ bytes and sends each as a
        /// FileSendXML message with Sender.SendSync, one part after another. Each chunk uses a
        /// fresh buffer trimmed to the bytes actually read, so the last part of the 100000-byte
        /// example carries 1696 bytes. A read of 0 before the expected part count ends the file
        /// early. The stream is disposed here in every case.
        /// </summary>
        private void SendFile(Sender sender)
        {
            try
            {
                // Stays 0: it is the offset into each new buffer, not into the file; the stream's
                // own position advances with each read.
                int offset = 0;
                for (int i = 0; i < this.currentMyFile.Parts; i++)
                {
                    if (!keepSending)
                    {
                        break;
                    }
                    if (sender.IsOnError())
                    {
                        throw new Exception(sender.OnErrorString());
                    }

                    byte[] file = new byte[MAX_BYTES_2_READ];
                    int howMuchBytesRead = this.currentInputStream.Read(file, offset,
                        MAX_BYTES_2_READ);
                    if (howMuchBytesRead > 0)
                    {
                        // Part is incremented before the message is built, so parts are numbered
                        // from 1 to Parts.
                        this.currentMyFile.Part = this.currentMyFile.Part + 1;
                        this.currentMyFile.Data = file.Take(howMuchBytesRead).ToArray();
                        FileSendXML fileSendXML = new FileSendXML(currentMyFile, file2Send.DeviceId);
                        byte[] message = fileSendXML.Get();
                        sender.SendSync(message);
                        this.totalSendedSize = totalSendedSize + howMuchBytesRead;
                        // No progress update is queued once the transfer has been stopped.
                        if (keepSending)
                        {
                            this.ShowNotification(false, this.totalSendedSize, this.totalSize);
                        }
                    }
                    else
                    {
                        this.currentFile = null;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                try
                {
                    this.currentInputStream.Dispose();
                    this.currentInputStream = null;
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region ALIVE REQUEST/RESPONSE
        /// <summary>
        /// Called through FileSenderManager.ReceiverAlive whenever the receiver reports that it is
        /// still there; resets the time that Run measures from.
        /// </summary>
        public void ReceiverAlive()
        {
            this.lastAliveDate = DateTime.Now;
        }

        private void OnError()
        {
            this.ShowOnErrorNotification();
        }
        /// <summary>
        /// Watchdog started by InQueue after the request goes out. Every checkAliveSleep ms it
        /// checks whether the deadline that DateUtils.GetDateTime computes from lastAliveDate and
        /// maxSendWait has passed. If so, it finishes the transfer, shows a timeout notification
        /// and exits. It also exits when Finished clears stayInLoop, which it notices after the
        /// current sleep; exceptions are logged and the loop goes on.
        /// </summary>
        public void Run()
        {
            this.lastAliveDate = DateTime.Now;
            while (this.stayInLoop)
            {
                try
                {
                    Thread.Sleep(this.checkAliveSleep);
                    // stayInLoop is checked again after the sleep so that a transfer that ended
                    // meanwhile gets no timeout notice.
                    if ((this.stayInLoop) && (!DateUtils.IsBigger(DateUtils.GetDateTime(this.lastAliveDate,
                        FileSender.maxSendWait), DateTime.Now)))
                    {
                        string title = MyResources.GetString("sending_file_timeout_title");
                        string content = null;
                        // The timeout text differs for folders and files, and here $2 is the name
                        // and $1 the device, the reverse of the other templates.
                        if (file2Send.FileName == null)
                        {
                            content = MyResources.GetString("sending_dir_timeout_text");
                            content = content.Replace("$2", file2Send.Path);
                        }
                        else
                        {
                            content = MyResources.GetString("sending_file_timeout_text");
                            content = content.Replace("$2", file2Send.FileName);
                        }
                        content = content.Replace("$1", file2Send.DeviceName);
                        string fullContent = content;

                        this.Finished();
                        PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background,
                            new Action(delegate ()
                            {
                                Utils.ShowFileNotification(myProgressBarBox, title, fullContent,
                                    true, true, -1, -1, null, file2Send.Elements == 1, true);
                            }));
                        break;
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "Run", e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Short description with the given path and the receiver's name.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("file=");
            sb.Append(this.file);
            sb.Append(", deviceName=");
            sb.Append(this.file2Send.DeviceName);
            return sb.ToString();
        }
    }
}
