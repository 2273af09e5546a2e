using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using net.dalvoro.update;
using net.dalvoro.utils;
using net.jalvotor.setting;
using net.jalvotor.utils;
using Xunit;

namespace JalvoTor.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Serves the update file at /update.xml on a loopback port for as long as the test runs;
        /// any other path is a 404.
        /// </summary>
        private static HttpListener ServeUpdateFile(string version, out string baseUrl)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseUrl = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        if (context.Request.Url.AbsolutePath == "/update.xml")
                        {
                            byte[] body = Encoding.UTF8.GetBytes("<update><version>" + version + "</version><url>" + "http://127.0.0.1:" + port + "/setup.msi</url></update>");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        else
                        {
                            context.Response.StatusCode = 404;
                        }
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // the listener was stopped
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void UpdateCheckComparesPublishedVersionAndFailsWithoutFile()
        {
            HttpListener listener = ServeUpdateFile(Constants.APP_VERSION, out string baseUrl);
            try
            {
                // 1.2.9 is older than 1.2.10 by number, though not as text
                UpdateApp older = new UpdateApp(baseUrl + "update.xml", "1.2.9");
                Assert.True(older.Check());
                Assert.Equal(Constants.APP_VERSION, older.NewVersion);
                Assert.False(new UpdateApp(baseUrl + "update.xml", Constants.APP_VERSION).Check());
                // the settings page shows "can't check" on a throw
                Assert.ThrowsAny<Exception>(() => new UpdateApp(baseUrl + "missing.xml", "1.2.9").Check());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void SettingChangedAsThePageDoesIsSavedAndReadBack()
        {
            // the settings page writes into the single Setting and saves it after every change
            bool before = SettingManager.Instance.Get().NotificationsToAll;
            try
            {
                SettingManager.Instance.Get().NotificationsToAll = !before;
                SettingManager.Instance.Save();
                Setting saved = (Setting)Serialize.Read(Constants.DATA_RELATIVE_PATH, "setting_container");
                Assert.Equal(!before, saved.NotificationsToAll);
            }
            finally
            {
                SettingManager.Instance.Get().NotificationsToAll = before;
                SettingManager.Instance.Save();
            }
        }
    }
}
