/*
 * Acts as the single shared object that shows received notifications as popups and sends
 * phone-control commands back to devices. Show picks a view style for each notification, taken
 * from the receiver manager or, failing that, from the global setting, and hands flags to
 * PopupViewType. A history dictionary maps a signature to a stored object, and a
 * NotificationWindow stored under an existing signature is closed and dropped before a new entry
 * is added. Each Send method builds an XML payload for a device id, and Send looks up that
 * device's IP among the authorized devices and transmits the bytes. Failures are logged or
 * returned as false rather than thrown to callers.
 */
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.xml;
using net.dalvoro.utils;
using net.dalvoro.windows;
using System;
using System.Collections.Generic;

namespace net.jalvotor.notification
{
    public class NotificationViewer
    {
        /// <summary>
        /// View type codes compared against values from the receiver manager and from the settings.
        /// </summary>
        private const int VIEW_TYPE_STANDARD = 0;
        private const int VIEW_TYPE_PHONE_STYLE = 1;

        private readonly string className = typeof(NotificationViewer).Name;

        /// <summary>
        /// Keyed by notification signature; only values that are NotificationWindow instances are
        /// ever closed or removed.
        /// </summary>
        private Dictionary<string, Object> notificationsHistory = new Dictionary<string, Object>();

        /// <summary>
        /// Created once when the class is initialised; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static readonly NotificationViewer instance = new NotificationViewer();

        private NotificationViewer() { }

        public static NotificationViewer Instance
        {
            get
            {
                return instance;
            }
        }

        public void Show(MyNotification myNotification)
        {
            // A view type other than 0 or 1 makes Show do nothing.
            int viewType = GetViewType4App(myNotification);
            if (viewType == VIEW_TYPE_STANDARD)
            {
                // The third argument selects phone style; the second is true here and false in
                // RemoveHistory(MyNotification).
                PopupViewType.Show(myNotification, true, false);
            }
            else if (viewType == VIEW_TYPE_PHONE_STYLE)
            {
                PopupViewType.Show(myNotification, true, true);
            }
        }

        private int GetViewType4App(MyNotification myNotification)
        {
            int viewType = NotificationReceiverManager.Instance.GetViewType(myNotification);
            // A negative value means the receiver manager gives no type for this notification, so
            // the global setting is used; for example, -1 falls back to ReceivedNotificationsType.
            if (viewType < 0)
            {
                viewType = SettingManager.Instance.Get().ReceivedNotificationsType;
            }
            return viewType;
        }

        public void RemoveHistory(MyNotification myNotification)
        {
            // Only phone-style popups are dismissed here; standard ones are left alone.
            if (GetViewType4App(myNotification) == VIEW_TYPE_PHONE_STYLE)
            {
                PopupViewType.Show(myNotification, false, true);
            }
        }

        public void AddHistory(string notificationSignature, Object value)
        {
            // Closes and frees a window already stored under this signature first, because
            // Dictionary.Add throws on a duplicate key.
            RemoveHistory(notificationSignature);
            notificationsHistory.Add(notificationSignature, value);
        }

        public bool RemoveHistory(string notificationSignature)
        {
            // An unknown signature makes the indexer throw, which the catch turns into false. A
            // stored value that is not a window leaves the entry in place and returns true.
            bool ret = true;
            try
            {
                Object value = notificationsHistory[notificationSignature];
                if (value is NotificationWindow)
                {
                    // The entry is removed before closing, so it is gone even if CloseIt fails.
                    notificationsHistory.Remove(notificationSignature);
                    ret = RemovePopup((NotificationWindow)value);
                }
            }
            catch (Exception) { ret = false; }
            return ret;
        }

        private bool RemovePopup(NotificationWindow notificationWindow)
        {
            bool ret = true;
            try
            {
                // A null window counts as success.
                if (notificationWindow != null)
                {
                    notificationWindow.CloseIt();
                }
            }
            catch (Exception) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Each phone command uses the same steps: build the XML for the device, get its bytes,
        /// send them, and log any exception under the method's name.
        /// </summary>
        public void SendHangUpPhone(string deviceId)
        {
            try
            {
                PhoneHangUpXML phoneHangUpXML = new PhoneHangUpXML(deviceId);
                byte[] hangUpXML = phoneHangUpXML.Get();
                Send(hangUpXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendHangUpPhone", ex); }
        }

        public void SendAnswerPhone(string deviceId)
        {
            try
            {
                PhoneAnswerXML phoneAnswerXML = new PhoneAnswerXML(deviceId);
                byte[] answerXML = phoneAnswerXML.Get();
                Send(answerXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendAnswerPhone", ex); }
        }

        public void SendAnswerPhoneHandsFree(string deviceId)
        {
            try
            {
                PhoneAnswerHandsFreeXML phoneAnswerHandsFreeXML = new PhoneAnswerHandsFreeXML(deviceId);
                byte[] answerXML = phoneAnswerHandsFreeXML.Get();
                Send(answerXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendAnswerPhoneHandsFree", ex); }
        }

        public void SendMutePhoneRing(string deviceId)
        {
            try
            {
                PhoneRingMuteXML phoneRingMuteXML = new PhoneRingMuteXML(deviceId);
                byte[] muteXML = phoneRingMuteXML.Get();
                Send(muteXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendMutePhoneRing", ex); }
        }

        public void SendVolumeDown(string deviceId)
        {
            try
            {
                PhoneVolumeDownXML phoneVolumeDownXML = new PhoneVolumeDownXML(deviceId);
                byte[] volumeDownXML = phoneVolumeDownXML.Get();
                Send(volumeDownXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendVolumeDown", ex); }
        }

        public void SendVolumeUp(string deviceId)
        {
            try
            {
                PhoneVolumeUpXML phoneVolumeUpXML = new PhoneVolumeUpXML(deviceId);
                byte[] volumeUpXML = phoneVolumeUpXML.Get();
                Send(volumeUpXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendVolumeUp", ex); }
        }

        public void SendMicOff(string deviceId)
        {
            try
            {
                PhoneMicOffXML phoneMicOffXML = new PhoneMicOffXML(deviceId);
                byte[] micOffXML = phoneMicOffXML.Get();
                Send(micOffXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendMicOff", ex); }
        }

        public void SendMicOn(string deviceId)
        {
            try
            {
                PhoneMicOnXML phoneMicOnXML = new PhoneMicOnXML(deviceId);
                byte[] micOnXML = phoneMicOnXML.Get();
                Send(micOnXML, deviceId);
            }
            catch (Exception ex) { MyLog.E(className, "SendMicOn", ex); }
        }

        private void Send(byte[] message, string deviceId)
        {
            // The whole lookup and send run while the DeviceManager's sync1 lock is held.
            lock (DeviceManager.Instance.sync1)
            {
                IList<Device> devices = DeviceManager.Instance.GetAuthorized();
                for (int i = 0; i < devices.Count; i++)
                {
                    // Exact ordinal match on Id, and only the first match is used. If no device
                    // matches, nothing is sent and no error is reported.
                    if (String.Equals(devices[i].Id, deviceId))
                    {
                        string deviceIp = devices[i].Ip;
                        if (deviceIp != null)
                        {
                            net.jalvotor.utils.Utils.SendMessage(message, deviceIp);
                        }
                        // Stops at the matched device even when it has no IP, in which case
                        // nothing is sent.
                        break;
                    }
                }
            }
        }
    }
}
