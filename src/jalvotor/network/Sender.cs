/*
 * Sends byte arrays over TCP to one IPv4 address on ServerService.PORT. Send opens a fresh socket
 * on a background thread for each call and closes it after the send. SendSync reuses one socket
 * that Init connects on first use. Any failure in either path sets a shared error flag and
 * message. Once that flag is set, SendSync ignores every later call.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using net.dalvoro.utils;

namespace net.jalvotor.network
{
    public class Sender
    {
        private String className = typeof(Sender).Name;

        private String serverIp;
        /// <summary>
        /// The shared connection used only by SendSync. Close disposes it.
        /// </summary>
        private Socket socket;
        private readonly object forSynchronize = new object();
		/// <summary>
		/// Sticky: this class only sets it to true and never clears it. Callers read it through
		/// IsOnError.
		/// </summary>
		private bool onError;
		private String onErrorString;

		public Sender(String serverIp)
        {
            this.serverIp = serverIp;
        }

        public void Send(byte[] message)
        {
            try
            {
                new System.Threading.Thread(() =>
                {
                    Socket socket = null;
                    try
                    {
						socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
						// IPAddress.Parse accepts only a literal address and throws for a host
						// name. That exception is caught and recorded like any other failure.
						IPEndPoint ep = new IPEndPoint(IPAddress.Parse(this.serverIp), ServerService.PORT);
						socket.Connect(ep);
						socket.Send(message);
					}
					catch(Exception ex)
					{
						onErrorString = ex.ToString();
						onError = true;
					}
                    finally
                    {
					    if(socket != null)
					    {
						    try
						    {
							    socket.Dispose();
						    }
						    catch (Exception)
						    {
						    }
					    }
                    }
                }) { IsBackground = true }.Start();
            }
            catch (Exception)
            {
            }
        }

        public void SendSync(byte[] message)
        {
            try
            {
				// After any earlier failure, from either path, the message is dropped without
				// trying again.
				if(onError)
				{
					return;
				}
                if (this.socket == null)
                {
                    this.Init();
                }
                this.socket.Send(message);
			}
            catch (Exception ex)
            {
				onErrorString = ex.ToString();
				onError = true;
			}
        }

        /// <summary>
        /// Double-checked locking: the null test is repeated inside the lock so that only one
        /// caller creates and connects the socket. A failed Connect throws into SendSync, which
        /// records the error.
        /// </summary>
        private void Init()
        {
            lock (this.forSynchronize)
            {
                if (this.socket == null)
                {
					this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					IPEndPoint ep = new IPEndPoint(IPAddress.Parse(this.serverIp), ServerService.PORT);
					this.socket.Connect(ep);
				}
            }
        }

        public void Close()
        {
			if (socket != null)
			{
				try
				{
					socket.Dispose();
				}
				catch (Exception ex)
				{
					MyLog.E(className, "Close", ex);
				}
			}
		}

		public bool IsOnError()
		{
			return onError;
		}

		public String OnErrorString()
		{
			return onErrorString;
		}
	}
}
