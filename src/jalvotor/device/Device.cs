/*
 * Holds one device's identity, settings and online state, and exposes them to data-bound UI
 * through INotifyPropertyChanged. Setters of bound values raise change events for their own entry
 * and for the display properties derived from them, so views showing colour, opacity or status
 * text refresh when the underlying flag changes. Several display properties map special ids
 * (prompt, empty, the local device, group selectors) to row visibility, row height and icon paths,
 * so list rows for those entries are shaped differently from real devices. The event is excluded
 * from serialization, so a deserialized instance has no subscribers until views attach again.
 */
using net.jalvotor.utils;
using net.dalvoro.activity;
using net.dalvoro.utils;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;

namespace net.jalvotor.device
{
    [Serializable]
    public class Device : INotifyPropertyChanged
    {
        private string name;
        private string id;
        private bool sendNotifications;
        private bool authorized;
        private bool isOnline;
        private string ip;
        private DateTime lastOnlineTime;
        private bool isBanned;
        private bool receiveNotifications;
        private bool autoFileIn;
        /// <summary>
        /// User-chosen display name; when null or empty, EditedName falls back to Name.
        /// </summary>
        private string editedName;
        private bool receivePhoneAndSMS;
        private bool enabledToReceivePhoneAndSMS;
        private bool otherPhoneAndSMS;

        public string Name
        {
            get { return name; }
            // EditedName is raised here because its getter returns Name whenever no edited name is
            // set, so a rename can change the displayed text.
            set { name = value; NotifyPropertyChanged("EditedName"); }
        }

        public string EditedName {
            // Example: with editedName "" and Name "Tablet", this returns "Tablet"; once
            // EditedName is set to "Desk", it returns "Desk" whatever Name later becomes.
            get { if (!string.IsNullOrEmpty(editedName)) { return editedName; } return Name; }
            set { editedName = value; NotifyPropertyChanged("EditedName"); }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool SendNotifications
        {
            get { return sendNotifications; }
            set { sendNotifications = value; NotifyPropertyChanged("sendNotifications"); }
        }

        public bool Authorized
        {
            get { return authorized; }
            set { authorized = value; NotifyPropertyChanged("authorized"); }
        }

        public bool IsOnline
        {
            get { return isOnline; }
            // IsOnlineBG and OnlineStatus are computed from isOnline, so they are raised here to
            // refresh bound views.
            set { isOnline = value; NotifyPropertyChanged("isOnline"); NotifyPropertyChanged("IsOnlineBG"); NotifyPropertyChanged("OnlineStatus"); }
        }

        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        public DateTime LastOnlineTime
        {
            get { return lastOnlineTime; }
            set { lastOnlineTime = value; }
        }

        public bool ReceiveNotifications
        {
            get { return receiveNotifications; }
            set { receiveNotifications = value; NotifyPropertyChanged("receiveNotifications"); }
        }

        public bool AutoFileIn
        {
            get { return autoFileIn; }
            set { autoFileIn = value; NotifyPropertyChanged("autoFileIn"); }
        }

        public bool IsBanned
        {
            get { return isBanned; }
            // Banned state drives both the dimming opacity and the status text, so both are raised
            // with it.
            set { isBanned = value; NotifyPropertyChanged("isBanned"); NotifyPropertyChanged("IsBannedOpacity"); NotifyPropertyChanged("OnlineStatus"); }
        }

        public bool ReceivePhoneAndSMS
        {
            get { return receivePhoneAndSMS; }
            set { receivePhoneAndSMS = value; }
        }

        public bool EnabledToReceivePhoneAndSMS
        {
            get { return enabledToReceivePhoneAndSMS; }
            set { enabledToReceivePhoneAndSMS = value; }
        }

        public Visibility VisibilityInMessages
        {
            get
            {
                // Collapsed removes the row from layout, while Hidden keeps its space as an
                // invisible spacer row.
                if (string.Equals(Constants.PROMPT_DEVICE_ID, id)) { return Visibility.Collapsed; }
                if (string.Equals(Constants.EMPTY_DEVICE_ID, id)) { return Visibility.Hidden; }
                return Visibility.Visible;
            }
        }

        public double RowHeight
        {
            get
            {
                if (string.Equals(Constants.PROMPT_DEVICE_ID, id)) { return 0; }
                if (string.Equals(Constants.EMPTY_DEVICE_ID, id)) { return 8; }
                // NaN lets WPF size the row automatically; the prompt row gets no height and the
                // empty row a fixed 8-unit gap.
                return double.NaN;
            }
        }

        public Visibility VisibilityInSendTo
        {
            get
            {
                if (string.Equals(Constants.PROMPT_DEVICE_ID, id)) { return Visibility.Collapsed; }
                if (string.Equals(Constants.EMPTY_DEVICE_ID, id)) { return Visibility.Hidden; }
                // DEVICE_ME is turned into a string by concatenating with "" so it can be compared
                // with the string id; the local device is left out of the send-to list.
                if (string.Equals(Constants.DEVICE_ME + "", id)) { return Visibility.Collapsed; }
                return Visibility.Visible;
            }
        }

        public double RowHeightInSendTo
        {
            get
            {
                if (string.Equals(Constants.PROMPT_DEVICE_ID, id)) { return 0; }
                // Same scheme as RowHeight, but the spacer is 4 units and the local device's row
                // gets no height.
                if (string.Equals(Constants.EMPTY_DEVICE_ID, id)) { return 4; }
                if (string.Equals(Constants.DEVICE_ME + "", id)) { return 0; }
                return double.NaN;
            }
        }

        public string IsOnlineBG
        {
            get
            {
                // Depends on PageBroker returning a page whose resources define deviceOnline and
                // deviceOffline; the resource is returned in its string form.
                if (isOnline) { return PageBroker.Instance.GetPage().FindResource("deviceOnline").ToString(); }
                return PageBroker.Instance.GetPage().FindResource("deviceOffline").ToString();
            }
        }

        public string DeviceType
        {
            get
            {
                // Ids matching one of the first five group values get a group icon; any other id
                // falls through to the length check.
                if (string.Equals(Constants.Devices4Msg_VALUES[0] + "", id)) { return "/Assets/devices_all_online.png"; }
                if (string.Equals(Constants.Devices4Msg_VALUES[1] + "", id)) { return "/Assets/devices_trusted.png"; }
                if (string.Equals(Constants.Devices4Msg_VALUES[2] + "", id)) { return "/Assets/devices_trusted_online.png"; }
                if (string.Equals(Constants.Devices4Msg_VALUES[3] + "", id)) { return "/Assets/devices_temporary.png"; }
                if (string.Equals(Constants.Devices4Msg_VALUES[4] + "", id)) { return "/Assets/devices_all.png"; }
                // id must not be null here. Example: a 16-character id gets the Android icon, a
                // 32-character id the Windows one.
                if (id.Length < 32) { return "/Assets/device_android.png"; }
                return "/Assets/device_windows.png";
            }
        }

        public bool IsConstantDevice
        {
            get
            {
                // Example: an id such as "3" counts as constant, while any id of five or more
                // characters does not; a null id throws here.
                if (id.Length < 5) { return true; }
                return false;
            }
        }

        public string OnlineStatus
        {
            get
            {
                // Banned takes precedence, so a banned device that is online still reports
                // blocked.
                if (isBanned) { return MyResources.GetString("blocked"); }
                if (isOnline) { return MyResources.GetString("online"); }
                return MyResources.GetString("offline");
            }
        }

        public double IsBannedOpacity
        {
            get
            {
                // Dims banned devices to about a quarter opacity while others stay fully opaque.
                if (isBanned) { return 0.260; }
                return 1.0;
            }
        }

        /// <summary>
        /// The field: target applies NonSerialized to the delegate field behind the event, so
        /// subscribers are not serialized with the device.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            // With no subscribers the event is null, so the check skips raising it.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public override string ToString()
        {
            // Builds a single-line diagnostic text; EditedName here shows Name when no edited name
            // is set, and only some of the settings are included.
            StringBuilder message = new StringBuilder();
            message.Append("{");
            message.Append("id: ");
            message.Append(Id);
            message.Append(" | ");
            message.Append("name: ");
            message.Append(Name);
            message.Append(" | ");
            message.Append("editedName: ");
            message.Append(EditedName);
            message.Append(" | ");
            message.Append("authorized: ");
            message.Append(Authorized);
            message.Append(" | ");
            message.Append("sendNotifications: ");
            message.Append(SendNotifications);
            message.Append(" | ");
            message.Append("receiveNotifications: ");
            message.Append(ReceiveNotifications);
            message.Append(" | ");
            message.Append("online: ");
            message.Append(IsOnline);
            message.Append(" | ");
            message.Append("ip: ");
            message.Append(Ip);
            message.Append(" | ");
            message.Append("banned: ");
            message.Append(IsBanned);
            message.Append(" | ");
            message.Append("lastOnlineTime: ");
            message.Append(LastOnlineTime);
            message.Append(" | ");
            message.Append("}");
            return message.ToString();
        }
    }
}
