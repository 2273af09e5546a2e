namespace net.jalvotor.activity
{
    /// <summary>
    /// The device lists, by their tab index in the main window: 1 trusted devices, 2 other devices.
    /// </summary>
    public class DeviceListType
    {
        public const int TRUSTED = 1;
        public const int OTHER = 2;
    }
}
