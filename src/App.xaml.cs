using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Windows;
using net.dalvoro.activity;
using net.dalvoro.utils;
using net.jalvotor.activity;

namespace JalvoTor
{
    /// <summary>
    /// The program's start: StartupUri opens MainWindow, which starts the server and the device
    /// search. A window hidden in its constructor (start minimized) is not shown by the start.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Hint texts the pages bind to; the models set them by the state of their input boxes.
        /// </summary>
        public MyBinding MyBinding { get; } = new MyBinding();

        private string className = typeof(App).Name;
        private static readonly string instanceName = "JalvoTor." + Process.GetCurrentProcess().SessionId;
        private static Mutex instanceMutex;

        /// <summary>
        /// The application is handed to PageBroker before any window is made, since the managers
        /// and the server reach the UI thread through its Dispatcher.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            // One JalvoTor per session (the mutex is held for the program's life): a second start
            // (Send To, the shortcut) hands its command line to the running one over a named pipe
            // and ends before any window or server is made.
            bool isFirst;
            instanceMutex = new Mutex(true, @"Local\" + instanceName, out isFirst);
            if (!isFirst)
            {
                try
                {
                    using (var pipe = new NamedPipeClientStream(".", instanceName, PipeDirection.Out))
                    {
                        pipe.Connect(5000);
                        using (var writer = new StreamWriter(pipe))
                        {
                            writer.Write(string.Join("\n", Environment.GetCommandLineArgs()));
                        }
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, "OnStartup", ex);
                }
                Environment.Exit(0);
            }
            new Thread(ListenForStarts) { IsBackground = true }.Start();
            PageBroker.Instance.SetApplication(this);
            base.OnStartup(e);
        }

        /// <summary>
        /// Each later start's arguments run on the UI thread: Send To files open the share window,
        /// anything else shows the running main window.
        /// </summary>
        private void ListenForStarts()
        {
            try
            {
                using (var pipe = new NamedPipeServerStream(instanceName, PipeDirection.In))
                {
                    while (true)
                    {
                        pipe.WaitForConnection();
                        string[] args = new StreamReader(pipe).ReadToEnd().Split('\n');
                        pipe.Disconnect();
                        Dispatcher.BeginInvoke(new Action(() => {
                            MainWindow main = PageBroker.Instance.GetPage() as MainWindow;
                            if (main == null)
                            {
                                return;
                            }
                            if (Array.IndexOf(args, WindowsUtils.SEND_TO) >= 0)
                            {
                                main.AppendArgs(args);
                            }
                            else
                            {
                                main.BringToForeground();
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.E(className, "ListenForStarts", ex);
            }
        }
    }

    /// <summary>
    /// Every change is announced, so a bound hint follows the text the model sets.
    /// </summary>
    public class MyBinding : INotifyPropertyChanged
    {
        private string messageTextHint;
        private string smsPhoneNumberHint;
        private string smsTextHint;

        public event PropertyChangedEventHandler PropertyChanged;

        public string MessageTextHint
        {
            get { return messageTextHint; }
            set { messageTextHint = value; OnPropertyChanged("MessageTextHint"); }
        }

        public string SMSPhoneNumberHint
        {
            get { return smsPhoneNumberHint; }
            set { smsPhoneNumberHint = value; OnPropertyChanged("SMSPhoneNumberHint"); }
        }

        public string SMSTextHint
        {
            get { return smsTextHint; }
            set { smsTextHint = value; OnPropertyChanged("SMSTextHint"); }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
