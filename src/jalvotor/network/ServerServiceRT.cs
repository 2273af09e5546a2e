/*
 * Runs a single process-wide TCP listener on port 51167 and hands each incoming connection to a
 * new ReceiverRT, which processes it on its own thread. Start binds the listener on a background
 * thread, and Stop disposes it so a later Start can bind again. If binding fails, the error is
 * logged and the application is closed through its dispatcher.
 */
using System;
using Windows.Foundation;
using Windows.Networking.Sockets;
using net.jalvotor.activity;
using net.dalvoro.activity;
using net.dalvoro.utils;

namespace net.jalvotor.network
{
    public class ServerServiceRT
    {
        public static readonly int PORT = 51167;

        private static readonly ServerServiceRT instance = new ServerServiceRT();
        private String className = typeof(ServerServiceRT).Name;

        private StreamSocketListener socketListener;

        private ServerServiceRT()
        {
        }

        public static ServerServiceRT Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Does nothing while a listener exists. The listener field is assigned inside
        /// InitializeServerSocket on the new thread, not here.
        /// </summary>
        public void Start()
        {
            if (this.socketListener == null)
            {
                new System.Threading.Thread(() =>
                {
                    this.InitializeServerSocket();
                }).Start();
            }
        }

        public void Stop()
        {
            try
            {
                if (this.socketListener != null)
                {
                    this.socketListener.Dispose();
                    // Clearing the field is what lets Start create a new listener later.
                    this.socketListener = null;
                }
            }
            catch (Exception ex)
            {
                MyLog.E(className, "Stop", ex);
                net.jalvotor.utils.Utils.ShowDefaultNotification("Error", ex.ToString());
            }
        }

        /// <summary>
        /// async void, so exceptions cannot reach the caller. Every failure is handled in the catch
        /// below.
        /// </summary>
        private async void InitializeServerSocket()
        {
            try
            {
                this.socketListener = new StreamSocketListener();
                // The handler is attached before binding so that no connection arrives without it.
                this.socketListener.ConnectionReceived += this.Receiver;
                await this.socketListener.BindServiceNameAsync(ServerServiceRT.PORT.ToString());
            }
            catch (Exception ex)
            {
                net.dalvoro.utils.MyLog.E(className, "InitializeServerSocket", ex);
                // The page model's Exit and the application Shutdown run on the application
                // dispatcher at Background priority.
                await PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    ((MainPageModel)PageBroker.Instance.GetPageModel()).Exit();
                    PageBroker.Instance.GetApplication().Shutdown();
                }));
            }
        }

        private void Receiver(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            // The ReceiverRT constructor starts the worker thread, so the new object does not need
            // to be stored.
            new ReceiverRT(sender, args);
        }
    }
}
