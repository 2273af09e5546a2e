using net.jalvotor.utils;

namespace net.jalvotor.phone
{
    /// <summary>
    /// A phone sends its call notifications under this package name; one call popup at a time is
    /// kept under it.
    /// </summary>
    public class PhoneCall
    {
        public static readonly string MY_PHONE_DIALER_PACKAGE = Constants.MY_PHONE_DIALER_PACKAGE;
    }
}
