/*
 * Runs the app's TCP server: Start spawns a background thread that listens on PORT on all
 * interfaces and hands each accepted socket to a new Receiver. If the listener cannot be set up,
 * the UI thread hides the main window, shows an error, exits the main page model and shuts the app
 * down. Stop closes the listener, which makes the blocked AcceptSocket throw so that the accept
 * loop ends.
 */
using System;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using net.jalvotor.activity;
using net.dalvoro.activity;
using net.dalvoro.utils;

namespace net.jalvotor.network
{
    public class ServerService
    {
        public static readonly int PORT = 51167;

        private static readonly ServerService instance = new ServerService();

        private string className = typeof(ServerService).Name;

        private TcpListener listener;
        private bool isStarted;

        private ServerService()
        {
        }

        public static ServerService Instance
        {
            get { return instance; }
        }

        public bool IsStarted()
        {
            return isStarted;
        }

        public void Start()
        {
            // A second Start does nothing while listener is set; after Stop clears it, Start can
            // run again.
            if (listener == null)
            {
                Thread thread = new Thread(new ThreadStart(() =>
                {
                    InitializeServerSocket();
                }))
                {
                    IsBackground = true
                };
                thread.Start();
            }
        }

        public void Stop()
        {
            try
            {
                if (listener != null)
                {
                    listener.Stop();
                    listener = null;
                    isStarted = false;
                }
            }
            catch (Exception ex)
            {
                MyLog.E(className, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        private void InitializeServerSocket()
        {
            try
            {
                // If the port cannot be bound, this throws into the outer catch, which closes the
                // app.
                listener = new TcpListener(PORT);
                listener.Start();
                isStarted = true;

                while (true)
                {
                    try
                    {
                        Socket socket = listener.AcceptSocket();
                        Receiver(socket);
                    }
                    catch (Exception)
                    {
                        // A failed accept is ignored while the server is running; once Stop has
                        // cleared isStarted or listener, the loop exits.
                        if (!isStarted || listener == null)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ez)
            {
                PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
                {
                    ((MainWindow)PageBroker.Instance.GetPage()).Visibility = Visibility.Collapsed;
                    string s = "";
                    // Matches the exception text for the socket-address error to show a short
                    // message; any other failure shows the full exception text.
                    if (ez.ToString().Contains("socket address"))
                    {
                        s = "Can't listen on port " + PORT;
                    }
                    else
                    {
                        s += ez.ToString();
                    }
                    MessageBox.Show(s, MyResources.GetString("app_name"));
                    ((MainPageModel)PageBroker.Instance.GetPageModel()).Exit();
                    PageBroker.Instance.GetApplication().Shutdown();
                }));
            }
        }

        private void Receiver(Socket socket)
        {
            new Receiver(socket);
        }
    }
}
