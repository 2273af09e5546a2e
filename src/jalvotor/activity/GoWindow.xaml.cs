/*
 * Runs the main window of the Go app. The constructor applies language and theme, registers the
 * window and application with PageBroker, starts Startup, creates shortcuts, stores the app
 * directory in the preferences and fills in the device name, IP and version labels. Files can
 * reach SendFiles, which opens a SendToListenerPage owned by this window, in three ways: by drag
 * and drop, through the file or folder pickers, or through command-line arguments that follow the
 * SEND_TO marker. Those arguments are read once the content first renders. Closing the window
 * stops the server, closes every window, saves the preferences and ends the process.
 */
using net.jalvotor.autostart;
using net.jalvotor.device;
using net.jalvotor.network;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.activity;
using net.dalvoro.theme;
using net.dalvoro.utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace net.jalvotor.activity
{
    public partial class GoWindow : Window
    {
        private readonly string className = typeof(GoWindow).Name;

        public GoWindow()
        {
            // Language and theme are set before InitializeComponent, so the XAML is built after
            // they are applied.
            MyLanguage.Set();
            ThemeUtils.SetTheme();
            InitializeComponent();
            PageBroker.Instance.SetPage(this);
            PageBroker.Instance.SetApplication(Application.Current);
            Startup.Instance.Init();
            CreateIcons();
            // Records the executable's base directory in the preferences and saves it at once.
            PreferenceManager.Instance.Get().AppDirectory = AppDomain.CurrentDomain.BaseDirectory;
            PreferenceManager.Instance.Save();
            // Hooks the handlers after setup; the rendered handler is what picks up command-line
            // files.
            Closing += new CancelEventHandler(Window_Closing);
            ContentRendered += new EventHandler(WindowContentRendered);
            SetLayout();
        }

        private void CreateIcons()
        {
            if (Constants.IS_PORTABLE)
            {
                WindowsUtils.SetStartupIcon(true);
            }
            // Creates or updates the SendTo shortcut on every start, portable or not; the startup
            // icon is only set for portable builds.
            WindowsUtils.SetSendTo("\\JalvoTor Go.lnk", true);
        }

        /// <summary>
        /// Handles only file-drop data; each dropped path becomes one entry in the send list.
        /// </summary>
        public void Window_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                SendFiles(StringArray2List((string[])e.Data.GetData(DataFormats.FileDrop)));
            }
        }

        private List<string> StringArray2List(string[] array)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < array.Length; i++)
            {
                list.Add(array[i]);
            }
            return list;
        }

        /// <summary>
        /// A null or empty list opens nothing; every other call opens a separate send window owned
        /// by this one.
        /// </summary>
        private void SendFiles(List<string> files2Send)
        {
            if (files2Send != null && files2Send.Count > 0)
            {
                var win = new SendToListenerPage(files2Send);
                win.Owner = this;
                win.Show();
                win.Activate();
                win.BringToForeground();
            }
        }

        /// <summary>
        /// Collects every argument after the SEND_TO marker, not the marker itself. For example,
        /// [exe, SEND_TO, a.txt, b.txt] gives [a.txt, b.txt]. Without the marker the list stays
        /// empty and no window opens. Any exception is logged and swallowed.
        /// </summary>
        public void AppendArgs(string[] args)
        {
            try
            {
                string text = "";
                bool isSendTo = false;
                List<string> files2Send = new List<string>();
                for (int i = 0; i < args.Length; i++)
                {
                    if (isSendTo)
                    {
                        text += args[i] + "\n\n";
                        files2Send.Add(args[i]);
                    }
                    if (String.Equals(WindowsUtils.SEND_TO, args[i]))
                    {
                        isSendTo = true;
                    }
                }
                SendFiles(files2Send);
            }
            catch (Exception e)
            {
                MyLog.E(className, "AppendArgs", e);
            }
        }

        /// <summary>
        /// Walks the windows from last to first and ignores errors from each Close, so one failure
        /// does not stop the rest. Environment.Exit then ends the process even if other threads are
        /// still running.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            ServerService.Instance.Stop();
            for (int i = Application.Current.Windows.Count - 1; i >= 0; i--)
            {
                try
                {
                    Application.Current.Windows[i].Close();
                }
                catch (Exception) { }
            }
            PreferenceManager.Instance.Save();
            Environment.Exit(0);
        }

        /// <summary>
        /// Runs after the first render, so any send window opens over a window that is already
        /// visible.
        /// </summary>
        private void WindowContentRendered(object sender, EventArgs e)
        {
            AppendArgs(Environment.GetCommandLineArgs());
        }

        private void SetLayout()
        {
            SetDeviceName();
            SetIP();
            SetVersion();
        }

        private void SetDeviceName()
        {
            deviceName.Text = MyDeviceManager.Instance.Get().Name;
        }

        private void SetIP()
        {
            string ip = NetworkUtils.GetLocalInternetIp();
            // With no local address, the label is blanked and collapsed and takes no layout space.
            if (String.IsNullOrEmpty(ip))
            {
                myIp.Text = "";
                myIp.Visibility = Visibility.Collapsed;
            }
            else
            {
                myIp.Text = ip;
                myIp.Visibility = Visibility.Visible;
            }
        }

        private void SetVersion()
        {
            version.Text = "v" + Constants.APP_VERSION_GO;
        }

        private void SendFiles(object sender, MouseButtonEventArgs e)
        {
            string[] files = FileModel.SelectFiles(true);
            if (files != null && files.Length > 0)
            {
                SendFiles(StringArray2List(files));
            }
        }

        /// <summary>
        /// A picked folder is sent as a single path. A cancelled picker returns null and sends
        /// nothing.
        /// </summary>
        private void SendFolder(object sender, MouseButtonEventArgs e)
        {
            string file = FileModel.SelectFolder();
            if (file != null)
            {
                string[] files = new string[] { file };
                SendFiles(StringArray2List(files));
            }
        }

        private void OpenContainerFoler(object sender, MouseButtonEventArgs e)
        {
            FileUtils.OpenFile(SettingManager.Instance.Get().DefaultFolderPath);
        }
    }
}
