using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace net.dalvoro.utils
{
    /// <summary>
    /// State of this machine's network connection.
    /// </summary>
    public class NetworkUtils
    {
        private static readonly string className = typeof(NetworkUtils).Name;

        /// <summary>
        /// The OS flag must agree with an interface that has a usable address.
        /// </summary>
        public static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable() && GetLocalInternetIp() != null;
        }

        /// <summary>
        /// The IPv4 address of the first working interface that has a gateway, e.g. "192.168.1.20";
        /// null when there is none.
        /// </summary>
        public static string GetLocalInternetIp()
        {
            try
            {
                foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (networkInterface.OperationalStatus == OperationalStatus.Up && networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        IPInterfaceProperties properties = networkInterface.GetIPProperties();
                        if (properties.GatewayAddresses.Count > 0)
                        {
                            foreach (UnicastIPAddressInformation address in properties.UnicastAddresses)
                            {
                                if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    return address.Address.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "GetLocalInternetIp", e);
            }
            return null;
        }
    }
}
