using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;
using net.dalvoro.utils;

namespace net.dalvoro.update
{
    /// <summary>
    /// Asks the update file at url whether a version newer than the running one is published, and
    /// fetches it. The update file is
    /// <code>&lt;update&gt;&lt;version&gt;1.2.11&lt;/version&gt;&lt;url&gt;(setup link)&lt;/url&gt;&lt;/update&gt;</code>
    /// </summary>
    public class UpdateApp
    {
        private string url;
        private string version;
        private string downloadUrl;

        private string className = typeof(UpdateApp).Name;

        public UpdateApp(string url, string version)
        {
            this.url = url;
            this.version = version;
        }

        /// <summary>
        /// The published version, set by Check.
        /// </summary>
        public string NewVersion { get; private set; }

        /// <summary>
        /// True when the published version is newer than the running one. Throws when the update
        /// file can't be read.
        /// </summary>
        public bool Check()
        {
            XmlDocument doc = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                doc.LoadXml(client.DownloadString(url));
            }
            NewVersion = doc.SelectSingleNode("/update/version").InnerText.Trim();
            downloadUrl = doc.SelectSingleNode("/update/url")?.InnerText.Trim();
            return new Version(NewVersion) > new Version(version);
        }

        /// <summary>
        /// Downloads the setup named by the update file into the temp folder and starts it; false
        /// when that fails.
        /// </summary>
        public bool Download()
        {
            try
            {
                string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(downloadUrl).LocalPath));
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(downloadUrl, path);
                }
                Process.Start(path);
                return true;
            }
            catch (Exception e)
            {
                MyLog.E(className, "Download", e);
                return false;
            }
        }
    }
}
