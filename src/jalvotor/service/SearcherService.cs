using System;
using System.Threading;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.utils;

namespace net.jalvotor.service
{
    /// <summary>
    /// Looks for devices on the LAN: a ping to every host of this machine's subnet (the first three
    /// parts of its address), a stealth one when this PC is hidden from trusted or other devices;
    /// the answers come back through the Receiver.
    /// </summary>
    public class SearcherService
    {
        private static readonly SearcherService instance = new SearcherService();

        private string className = typeof(SearcherService).Name;
        private readonly object forSynchronize = new object();
        private bool isSearching;

        private SearcherService()
        {
        }

        public static SearcherService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Does nothing while a search is running; the search runs on a background thread.
        /// </summary>
        public void Start()
        {
            lock (forSynchronize)
            {
                if (isSearching)
                {
                    return;
                }
                isSearching = true;
            }
            new Thread(() => Search()) { IsBackground = true }.Start();
        }

        private void Search()
        {
            try
            {
                string ip = NetworkUtils.GetLocalInternetIp();
                if (ip != null)
                {
                    string subnet = ip.Substring(0, ip.LastIndexOf('.') + 1);
                    Setting setting = SettingManager.Instance.Get();
                    byte[] ping = setting.VisibleFromAuthorized && setting.VisibleFromUnauthorized ? new PingXML(null).Get() : new PingStealthXML(null).Get();
                    for (int i = 1; i < 255; i++)
                    {
                        Utils.SendMessage(ping, subnet + i);
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "Search", e);
            }
            finally
            {
                lock (forSynchronize)
                {
                    isSearching = false;
                }
            }
        }
    }
}
