using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows;
using net.jalvotor.activity;
using net.jalvotor.digest;
using net.jalvotor.@file;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.dalvoro.activity;
using net.dalvoro.utils;

namespace net.jalvotor.network
{
    /// <summary>
    /// Work starts as soon as the constructor runs, and nothing else is public, so an instance is
    /// used once per connection and lives as long as its thread.
    /// </summary>
    public sealed class Receiver
    {
        /// <summary>
        /// Used as the tag for log entries written by GetData.
        /// </summary>
        private String className = typeof(Receiver).Name;

        /// <summary>
        /// Owned by this instance: Run closes and disposes it on every exit path, so the caller
        /// must not use it after passing it in.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Set at the start of Run and passed to every digester so each can tell which peer sent
        /// the message.
        /// </summary>
        private String remoteIp;

        /// <summary>
        /// The constructor returns at once without waiting for any read. The thread is a background
        /// thread, so it does not keep the process alive at exit.
        /// </summary>
        public Receiver(Socket socket)
        {
            this.socket = socket;
            new Thread(() => Run()) { IsBackground = true }.Start();
        }

        private void Run()
        {
            try
            {
                // The cast throws if the endpoint is not an IPEndPoint; Run catches that and still
                // closes the socket. Only the two exact strings checked count as local, so an IPv6
                // loopback address such as "::1" takes the peer path.
                remoteIp = ((IPEndPoint)socket.RemoteEndPoint).Address.ToString();
                if (String.Equals("127.0.0.1", remoteIp) || String.Equals("localhost", remoteIp))
                {
                    String message = GetMessageFromBrowser();
                    ShareBrowserMessage(message);
                }
                else
                {
                    String message = GetFirstLevelMessage();
                    // CONTAINER_END marks an envelope around an encrypted block. Without it, the
                    // text read so far is itself the whole payload.
                    if (!message.Contains(Constants.CONTAINER_END))
                    {
                        // a ping reply always comes sealed with its sender's keys (PingReplyXML):
                        // unsealed it proves no identity
                        if (!message.Contains(Constants.PING_REPLY_START))
                        {
                            Digest(message);
                        }
                    }
                    else
                    {
                        // The encrypted bytes follow the envelope on the same socket. This must
                        // therefore run straight after the first-level read, before anything else
                        // reads from the socket.
                        GetSecondLevelMessage(message);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after success, after any swallowed exception and after a file transfer, so
                // each connection serves exactly one exchange.
                socket.Close();
                socket.Dispose();
            }
        }

        /// <summary>
        /// Reads one byte at a time so it never consumes more than the request. For example, with
        /// 120 header bytes ending in CRLF CRLF and "Content-Length: 9", bodyStart becomes 120 and
        /// the loop stops once 129 bytes are held. Without that header, contentLength stays 0 and
        /// reading stops right after the headers. If the peer closes early, whatever arrived is
        /// returned.
        /// </summary>
        private String GetMessageFromBrowser()
        {
            MemoryStream memoryStream = new MemoryStream();
            byte[] buffer = new byte[1];
            bool messageEnd = false;
            int contentLength = -1;
            long bodyStart = 0;
            while (socket.Receive(buffer, SocketFlags.None) > 0)
            {
                memoryStream.WriteByte(buffer[0]);
                // Headers are looked for only when a '\n' arrives and only until they are found,
                // because the blank line that ends them always finishes with '\n'.
                if (contentLength < 0 && buffer[0] == '\n')
                {
                    String value = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                    int headerEnd = value.IndexOf("\r\n\r\n");
                    if (headerEnd != -1)
                    {
                        contentLength = 0;
                        foreach (String line in value.Substring(0, headerEnd).Split('\n'))
                        {
                            String header = line.Trim();
                            if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                            {
                                // A failed TryParse writes 0 into contentLength, so a malformed
                                // value is treated as an empty body.
                                Int32.TryParse(header.Substring("Content-Length:".Length).Trim(), out contentLength);
                            }
                        }
                        // The body is counted from here; the length check below compares only
                        // bytes received after this point.
                        bodyStart = memoryStream.Length;
                    }
                }
                if (contentLength >= 0 && memoryStream.Length - bodyStart >= contentLength)
                {
                    messageEnd = true;
                }
                if (messageEnd)
                {
                    break;
                }
                buffer = new byte[1];
            }
            memoryStream.Flush();
            String receivedMessage = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
            memoryStream.Dispose();
            return receivedMessage;
        }

        /// <summary>
        /// Takes everything after the first "txt=" in the raw request, whether it sits in the
        /// request line or the body, with no URL decoding. If there is no "txt=" or no page,
        /// nothing happens.
        /// </summary>
        private void ShareBrowserMessage(String message)
        {
            if(!string.IsNullOrEmpty(message))
            {
                String key = "txt=";
                int i = message.IndexOf(key);
                if (i != -1)
                {
                    String text2Send = message.Substring(i + key.Length);
                    // A null page casts to null, but a page of another type throws here, and Run
                    // swallows that exception.
                    MainWindow mainPage = (MainWindow)PageBroker.Instance.GetPage();
                    if(mainPage != null)
                    {
                        // Invoke runs SendText on the UI thread and blocks this receiver thread
                        // until it returns.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            mainPage.SendText(text2Send);
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Reads byte by byte until the text held contains any string in
        /// Constants.endStringsFirstLevel. Markers are searched for only when a '&gt;' byte
        /// arrives, so a marker is seen at the first '&gt;' at or after its end. Stopping right
        /// there leaves any following data bytes unread in the socket for GetData. If the peer
        /// closes first, the partial text is returned.
        /// </summary>
        private String GetFirstLevelMessage()
        {
            MemoryStream memoryStream = new MemoryStream();
            byte[] buffer = new byte[1];
            bool messageEnd = false;
            while (socket.Receive(buffer, SocketFlags.None) > 0)
            {
                memoryStream.WriteByte(buffer[0]);
                if (buffer[0] == '>' )
                {
                    for(int i = 0; i < Constants.endStringsFirstLevel.Length; i++ )
                    {
                        String value = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                        if (value.Contains(Constants.endStringsFirstLevel[i]))
                        {
                            messageEnd = true;
                            break;
                        }
                    }
                }
                if(messageEnd)
                {
                    break;
                }
                buffer = new byte[1];
            }
            memoryStream.Flush();
            String receivedMessage = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
            memoryStream.Dispose();
            return receivedMessage;
        }

        /// <summary>
        /// The device id between the DEVICE_ID markers selects which key XmlUtils.Decrypt uses.
        /// When the result is null, the message is dropped without any reply.
        /// </summary>
        private void GetSecondLevelMessage(String message)
        {
            String deviceId = net.dalvoro.utils.TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
            byte[] data = GetData(message);
            String decodedMessage = XmlUtils.Decrypt(deviceId, data);
            if (decodedMessage != null)
            {
                // A decrypted header with FILE_SEND_END starts a file stream that continues on
                // this same socket.
                if (decodedMessage.Contains(Constants.FILE_SEND_END))
                {
                    ReceiveFile(decodedMessage);
                }
                else
                {
                    Digest(decodedMessage);
                }
            }
        }

        /// <summary>
        /// Each pass gives the current decrypted header and its raw chunk to FileSendDigester. It
        /// then reads the next envelope and its encrypted block and decrypts them, and that
        /// decrypted header gives the size of the next raw chunk. So on the wire the order is:
        /// envelope, encrypted block, raw chunk, repeated. The loop ends when GetData returns null
        /// or when Format.IsEmpty holds for the decrypted header.
        /// </summary>
        private void ReceiveFile(String message)
        {
            // Read before the try so the error handler can report which file failed.
            String fileId = net.dalvoro.utils.TextUtils.GetSubstring(message, Constants.FILE_ID_START, Constants.FILE_ID_END);
            try
            {
                byte[] data = null;
                while ((data = GetData(message)) != null)
                {
                    net.jalvotor.digest.FileSendDigester.Instance.Digest(message, data, this.remoteIp);
                    message = GetFirstLevelMessage();
                    String deviceId = net.dalvoro.utils.TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                    byte[] dataBytes = GetData(message);
                    message = XmlUtils.Decrypt(deviceId, dataBytes);
                    if (Format.IsEmpty(message))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The file manager hears about the failure before the exception goes on to Run,
                // which swallows it and closes the socket.
                FileReceiverManager.Instance.OnError(fileId);
                throw ex;
            }
        }

        /// <summary>
        /// Reads exactly the byte count written between the DATA_SIZE markers. It returns null when
        /// that count is missing, negative or not a number, or when the peer closes before all
        /// bytes arrive. A count of 0 gives an empty array. Reads are capped at 81920 bytes; for a
        /// size of 200000, the requests are 81920, 81920 and then 36160 bytes.
        /// </summary>
        private byte[] GetData(String message)
        {
            byte[] data = null;
            String dataSize = net.dalvoro.utils.TextUtils.GetSubstring(message, Constants.DATA_SIZE_START, Constants.DATA_SIZE_END);
            int size = -1;
            int bytesRead = -1;
            try
            {
                if (!string.IsNullOrWhiteSpace(dataSize))
                {
                    // Parse throws on non-numeric or overflowing text. The catch below logs that,
                    // and size stays -1.
                    size = Int32.Parse(dataSize);
                }
            }
            catch (Exception ex)
            {
                MyLog.E(className, "DigestFileData", ex);
            }
            if (size >= 0)
            {
                MemoryStream memoryStream = new MemoryStream();
                try
                {
                    byte[] bytes = new byte[Math.Min(size, 81920)];
                    bytesRead = 0;
                    while (bytesRead != size)
                    {
                        // Receive may return fewer bytes than asked, so the loop repeats. Never
                        // asking for more than size - bytesRead keeps this from reading into the
                        // next message on the socket.
                        int read = this.socket.Receive(bytes, 0, Math.Min(bytes.Length, size - bytesRead), SocketFlags.None);
                        if (read <= 0)
                        {
                            // -1 marks an early close, so partial data is never returned.
                            bytesRead = -1;
                            break;
                        }
                        memoryStream.Write(bytes, 0, read);
                        bytesRead += read;
                    }
                    if (bytesRead != -1)
                    {
                        data = memoryStream.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    try
                    {
                        memoryStream.Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Sends the message to the first digester whose start marker appears anywhere in it,
        /// passing the sender's address along. The checks run in this order and the first match
        /// wins, so reordering them can change where a message holding several markers goes. A
        /// message that matches no marker is ignored.
        /// </summary>
        private void Digest(String message)
        {
            if (message.Contains(Constants.PING_START))
            {
                net.jalvotor.digest.PingDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.PING_REPLY_START))
            {
                net.jalvotor.digest.PingReplyDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.PING_STEALTH_START))
            {
                net.jalvotor.digest.PingStealthDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.POKE_START))
            {
                net.jalvotor.digest.PokeDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.PHONE_ENABLED_START))
            {
                net.jalvotor.digest.PhoneSMSEnabledDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.PHONE_DISABLED_START))
            {
                net.jalvotor.digest.PhoneSMSDisabledDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.SMS_START))
            {
                net.jalvotor.digest.SMSDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.FILE_START))
            {
                net.jalvotor.digest.FileDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.FILE_ACCEPTED_START))
            {
                net.jalvotor.digest.FileAcceptedDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.FILE_REJECTED_START))
            {
                net.jalvotor.digest.FileRejectedDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.FILE_CANCELED_START))
            {
                net.jalvotor.digest.FileCanceledDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.FILE_RECEIVED_START))
            {
                net.jalvotor.digest.FileReceivedDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.NOTIFICATION_START))
            {
                net.jalvotor.digest.NotificationDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.NOTIFICATION_REMOVED_START))
            {
                net.jalvotor.digest.NotificationRemovedDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.AUTHORIZED_START))
            {
                net.jalvotor.digest.AuthorizedDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.MESSAGE_START))
            {
                net.jalvotor.digest.MessageDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.MESSAGE_REPLY_START))
            {
                net.jalvotor.digest.MessageReplyDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.PUBLIC_KEY_START))
            {
                net.jalvotor.digest.PublicKeyDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.TOAST_START))
            {
                net.jalvotor.digest.ToastDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
            if (message.Contains(Constants.CONTACT_ALL_START))
            {
                net.jalvotor.digest.ContactAllDigester.Instance.Digest(message, this.remoteIp); 
                return;
            }
        }
    }
}
