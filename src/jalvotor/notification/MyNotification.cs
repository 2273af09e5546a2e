using System;

namespace net.jalvotor.notification
{
    /// <summary>
    /// A notification received from a phone, as NotificationDigester reads it from the frame.
    /// DialerStatus is set only for call notifications; Id is -1 when the frame has none.
    /// </summary>
    public class MyNotification
    {
        public long Id { get; set; }
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string PackageName { get; set; }
        public string AppName { get; set; }
        public string Title { get; set; }
        public string ExtraTitle { get; set; }
        public string TickerText { get; set; }
        public string ExtraText { get; set; }
        public bool IsDialer { get; set; }
        public string DialerStatus { get; set; }
        public bool IsSMS { get; set; }
        public DateTime Time { get; set; }
    }
}
