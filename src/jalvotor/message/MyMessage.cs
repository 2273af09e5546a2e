/*
 * Holds one message for display and storage: its text, sender and receivers, times, type and file
 * flags, plus properties computed for list bindings. Display values such as the status icon,
 * background, file icon and short text are worked out on each read from the stored fields, the
 * selection set and the file system. The class is serializable. It raises PropertyChanged only for
 * the status icon and the background, so bindings on other properties do not refresh by
 * themselves.
 */
using System;
using net.jalvotor.utils;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Text;
using net.dalvoro.activity;

namespace net.jalvotor.message
{
    [Serializable]
    public class MyMessage : INotifyPropertyChanged
    {
        /// <summary>
        /// The event's backing field is kept out of serialization, so subscribers such as bound
        /// views are not saved with the message.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private string text;

        /// <summary>
        /// Time is the sender's timestamp; ReceivedTime is stamped locally on arrival, as
        /// OpenInBrowserDigester sets them.
        /// </summary>
        private DateTime time;

        
        private DateTime receivedTime;

        private string id;

        private string deviceName;

        private string deviceId;

        /// <summary>
        /// The display properties compare this with Constants.MessageTypes_MY; messages built by
        /// OpenInBrowserDigester carry MessageTypes_OTHER.
        /// </summary>
        private int type;

        private bool isSend;

        /// <summary>
        /// Holds receiver ids for messages of type MessageTypes_MY; DeviceId4SelectCombo uses only
        /// the first entry.
        /// </summary>
        private IList<string> receiverDeviceIdList;
        
        private string receiverName;

        private bool isFile;

        private bool isDirectory;

        private bool isImage;

        private string imagePath;

        private bool isExe;

        public string Text
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return time;
            }

            set
            {
                time = value;
            }
        }

        public DateTime ReceivedTime
        {
            get
            {
                return receivedTime;
            }

            set
            {
                receivedTime = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string DeviceName
        {
            get
            {
                return deviceName;
            }

            set
            {
                deviceName = value;
            }
        }

        public string DeviceId
        {
            get
            {
                return deviceId;
            }

            set
            {
                deviceId = value;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public bool IsSend
        {
            get
            {
                return isSend;
            }

            set
            {
                isSend = value;

                // Changing Type or DeviceId raises nothing, so the icon refreshes only when IsSend
                // is set.
                NotifyPropertyChanged("SetStatusIcon");
            }
        }

        public IList<string> ReceiverDeviceIdList
        {
            get
            {
                return receiverDeviceIdList;
            }

            set
            {
                receiverDeviceIdList = value;
            }
        }

        /// <summary>
        /// Status icon of own messages, bound by the message lists under the name IsSend raises:
        /// a note to self, delivered, or still waiting for the receipt. Others' messages show none.
        /// </summary>
        public string SetStatusIcon
        {
            get
            {
                // The type check comes first, so a message of any other type shows the empty icon
                // even if its device id matches the entry below.
                if (type != Constants.MessageTypes_MY)
                {
                    return "/Assets/empty.png";
                }
                // Prefixing "" turns the table entry into a string, so this is an ordinal string
                // comparison with the device id that tolerates null.
                if (string.Equals(deviceId, "" + Constants.Devices4Msg_VALUES[5]))
                {
                    return "/Assets/note.png";
                }
                if (isSend)
                {
                    return "/Assets/done_grey.png";
                }
                return "/Assets/hourglass_empty_grey.png";
            }
        }

        /// <summary>
        /// Row background: the accent colour while the message is selected, otherwise none.
        /// </summary>
        public string Background
        {
            get
            {
                // Selection is looked up by id in MessageSelected on every read, so two messages
                // that share an id highlight together.
                if (MessageSelected.Instance.Contains(id))
                {
                    // FindResource searches the current page and its ancestors and throws if the
                    // key is absent; the binding receives the resource's string form.
                    return PageBroker.Instance.GetPage().FindResource("colorAccent").ToString();
                }
                return "Transparent";
            }
        }

        /// <summary>
        /// Called after the message is selected or unselected, so bound rows read Background again.
        /// </summary>
        public void UpdateBackground()
        {
            NotifyPropertyChanged("Background");
        }

        private void NotifyPropertyChanged(string info)
        {
            // With no subscribers the event is null and the call does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public override string ToString()
        {
            // Builds a one-line diagnostic such as "{id: 7 | text: hi | ...}". Null string fields
            // append nothing, while a null receiver list prints the word null. File flags and the
            // image path are left out.
            StringBuilder sb = new StringBuilder();

            sb.Append("{");

            sb.Append("id: ");
            sb.Append(Id);

            sb.Append(" | ");

            sb.Append("text: ");
            sb.Append(text);

            sb.Append(" | ");

            sb.Append("receivedTime: ");
            sb.Append(receivedTime);

            sb.Append(" | ");

            sb.Append("time: ");
            sb.Append(time);

            sb.Append(" | ");

            sb.Append("type: ");
            sb.Append(type);

            sb.Append(" | ");

            sb.Append("deviceId: ");
            sb.Append(deviceId);

            sb.Append(" | ");

            sb.Append("deviceName: ");
            sb.Append(deviceName);

            sb.Append(" | ");

            sb.Append("isSend: ");
            sb.Append(isSend);

            sb.Append(" | ");

            sb.Append("receiverName: ");
            sb.Append(receiverName);

            sb.Append(" | ");

            sb.Append("receiverDeviceIdList: ");
            string str = "null";

            if (receiverDeviceIdList != null)
            {
                str = net.dalvoro.utils.Format.List2String<string>(receiverDeviceIdList);
            }

            sb.Append(str);

            sb.Append("}");

            return sb.ToString();
        }

        public string ReceiverName
        {
            get
            {
                return receiverName;
            }

            set
            {
                receiverName = value;
            }
        }

        public bool IsFile
        {
            get
            {
                return isFile;
            }

            set
            {
                isFile = value;
            }
        }

        public bool IsDirectory
        {
            get
            {
                return isDirectory;
            }

            set
            {
                isDirectory = value;
            }
        }

        public bool IsImage
        {
            get
            {
                return isImage;
            }

            set
            {
                isImage = value;
            }
        }

        public bool ShowFileContainer
        {
            get
            {
                // True when either flag is set; ImagePath below treats every entry that is not a
                // file as a directory.
                return isFile || isDirectory;
            }
        }

        public bool IsExe
        {
            get
            {
                return isExe;
            }

            set
            {
                isExe = value;
            }
        }

        public string ImagePath
        {
            get
            {
                // Checks run in this order: no path gives the empty icon. An existing file gives
                // the path itself for images, otherwise the exe or plain file icon. A missing file
                // gives the missing-file icon. Anything not flagged as a file is checked as a
                // directory. The file system is queried on every read.
                if (imagePath == null)
                {
                    return "/Assets/empty.png";
                }

                // isDirectory is never read here: with isFile false, the path is looked up as a
                // directory, so isFile false with an existing folder gives folder_white.png.
                if (isFile)
                {
                    if (File.Exists(imagePath))
                    {
                        if (isImage)
                        {
                            return imagePath;
                        }
                        else
                        {
                            if (isExe)
                            {
                                return "/Assets/file_exe_white.png";
                            }
                            else
                            {
                                return "/Assets/file_white.png";
                            }
                        }
                    }
                    else
                    {
                        return "/Assets/file_missing_white.png";
                    }
                }
                else
                {
                    if (Directory.Exists(imagePath))
                    {
                        return "/Assets/folder_white.png";
                    }
                    else
                    {
                        return "/Assets/folder_missing_white.png";
                    }
                }
            }

            set
            {
                // The setter keeps the raw path while the getter substitutes asset icons, so the
                // value read back can differ from the value set.
                imagePath = value;
            }
        }

        public string TextShort
        {
            get
            {
                string textShort = text;
                // Keeps what follows the last backslash, so "C:\docs\a.txt" gives "a.txt", and
                // text without a backslash comes back whole. Text must be set before this is read.
                int last = text.LastIndexOf("\\");

                if (last != -1)
                {
                    textShort = text.Substring(last + 1);
                }

                return textShort;
            }
        }

        public string DeviceId4SelectCombo
        {
            get
            {
                // Own messages report their first receiver, or "-" when there is none; other
                // messages report the sender's device id.
                if (type == Constants.MessageTypes_MY)
                {
                    if (receiverDeviceIdList != null && receiverDeviceIdList.Count > 0)
                    {
                        return receiverDeviceIdList[0];
                    }
                    else
                    {
                        return "-";
                    }
                }
                else
                {
                    return deviceId;
                }
            }
        }
    }
}
