/*
 * Handles one accepted TCP connection on a thread of its own: it reads a text header from the
 * socket byte by byte and either feeds a file transfer or passes a control message to a digester
 * singleton. Run drives the whole process. GetMessage finds where a header ends. ReceiveFile and
 * DigestFileData alternate, reading a header and then exactly the payload length that header
 * announces. Digest chooses the handler by marker. The remote address is stored before any digest
 * call, and the stream and socket are disposed when Run ends, whether it succeeds or fails.
 */
using System;
using System.IO;
using System.Threading;
using Windows.Foundation;
using Windows.Networking;
using Windows.Networking.Sockets;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.network
{
    public sealed class ReceiverRT
    {
        private String className = typeof(ReceiverRT).Name;

        private StreamSocketListener sender;
        private StreamSocketListenerConnectionReceivedEventArgs args;
        /// <summary>
        /// Set in Run from RawName before Digest runs. The control digesters receive this value,
        /// while the file path reads CanonicalName from the socket directly.
        /// </summary>
        private String remoteIp;

        /// <summary>
        /// The thread starts inside the constructor, so callers only need to create the object and
        /// do not need to keep a reference to it.
        /// </summary>
        public ReceiverRT(StreamSocketListener sender, StreamSocketListenerConnectionReceivedEventArgs args)
        {
            this.sender = sender;
            this.args = args;
            new Thread(() =>
            {
                Run();
            }).Start();
        }

        private void Run()
        {
            // Stays null until the input stream is opened, so the finally block disposes only a
            // stream that exists.
            Stream recvStream = null;
            try
            {
                HostName host = args.Socket.Information.RemoteAddress;
                remoteIp = host.RawName;
                recvStream = args.Socket.InputStream.AsStreamForRead();
                String message = GetMessage(recvStream);
                // Only the first header is checked for the file-send marker. Any later headers on
                // the same connection are read inside ReceiveFile.
                if (message.Contains(Constants.FILE_SEND_START))
                {
                    ReceiveFile(message, recvStream);
                }
                else
                {
                    Digest(message);
                }
            }
            catch (Exception ex)
            {
                MyLog.E(className, "run", ex);
            }
            finally
            {
                if (recvStream != null)
                {
                    recvStream.Dispose();
                }
                // The socket is disposed on every path, so each connection carries either one
                // control message or one file sequence and is then closed.
                args.Socket.Dispose();
            }
        }

        /// <summary>
        /// Collects raw bytes until a recognised terminator or end of stream, then decodes
        /// everything read as UTF-8. If the stream ends before any byte arrives, it returns an
        /// empty string.
        /// </summary>
        private String GetMessage(Stream inputStream)
        {
            MemoryStream memoryStream = new MemoryStream();
            int charRead;
            int prevChar = 0;
            bool messageEnd = false;
            while ((charRead = inputStream.ReadByte()) != -1)
            {
                memoryStream.WriteByte((byte)charRead);
                // This branch fires when '|' directly follows '>'. At that point the whole buffer
                // is decoded and searched for FILE_SEND_END, and reading stops on a match.
                if ((char)charRead == '|' && (char)prevChar == '>')
                {
                    String value = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                    if (value.Contains(Constants.FILE_SEND_END))
                    {
                        break;
                    }
                }
                else if ((char)charRead == '>')
                {
                    // Every '>' decodes the entire buffer again and tests each first-level end
                    // string, so the work grows with header length. A match sets messageEnd, which
                    // ends the outer loop.
                    for (int i = 0; i < Constants.endStringsFirstLevel.Length; i++)
                    {
                        String value = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                        if (value.Contains(Constants.endStringsFirstLevel[i]))
                        {
                            messageEnd = true;
                            break;
                        }
                    }
                }
                if (messageEnd)
                {
                    break;
                }
                // prevChar is updated only after both checks, so on the next byte it still holds
                // the byte that came before it.
                prevChar = charRead;
            }
            memoryStream.Flush();
            String receivedMessage = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
            memoryStream.Dispose();
            return receivedMessage;
        }

        /// <summary>
        /// Alternates between reading a payload and reading the next header. It stops when
        /// DigestFileData returns -1 or when the next header is empty, for example because the
        /// stream closed.
        /// </summary>
        private void ReceiveFile(String message, Stream inputStream)
        {
            while(DigestFileData(message, inputStream) != -1)
            {
                message = GetMessage(inputStream);
                if(Format.IsEmpty(message))
                {
                    break;
                }
            }
        }
        
        /// <summary>
        /// Returns the number of payload bytes read and handed to FileSendDigester, or -1 when the
        /// header has no usable size or the stream ends early.
        /// </summary>
        private int DigestFileData(String message, Stream inputStream)
        {
            String dataSize = net.dalvoro.utils.TextUtils.GetSubstring(message, Constants.DATA_SIZE_START, Constants.DATA_SIZE_END);
            int size = -1;
            int bytesRead = -1;
            try
            {
                if (!string.IsNullOrWhiteSpace(dataSize))
                {
                    // A size that is missing, blank or cannot be parsed leaves size at -1. Nothing
                    // is then read and -1 is returned.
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
                    // The buffer is capped at 81920 bytes. For example, size 200000 is read as
                    // 81920 + 81920 + 36160. Size 0 makes an empty buffer, skips the loop and
                    // digests an empty payload.
                    var buffer = new byte[Math.Min(size, 81920)];
                    bytesRead = 0;
                    while (bytesRead != size)
                    {
                        // Each read asks for no more than the bytes still owed, so the next header
                        // stays in the stream.
                        var read = inputStream.Read(buffer, 0, Math.Min(buffer.Length, size - bytesRead));
                        if (read <= 0)
                        {
                            // The stream ended before the full payload arrived. The partial data
                            // is not digested, and the -1 stops ReceiveFile.
                            bytesRead = -1;
                            break;
                        }
                        memoryStream.Write(buffer, 0, read);
                        bytesRead += read;
                    }
                    if (bytesRead != -1)
                    {
                        net.jalvotor.digest.FileSendDigester.Instance.Digest(message, memoryStream.ToArray(), this.args.Socket.Information.RemoteAddress.CanonicalName);
                    }
                }
                catch (Exception ex)
                {
                    // The log includes the bytes gathered so far, decoded as UTF-8. The rethrow
                    // then reaches Run, which logs again and closes the connection.
                    MyLog.E(className, "DigestFileData", ex.ToString() + " " + this.args.Socket.Information.RemoteAddress.CanonicalName + ", " + System.Text.Encoding.UTF8.GetString(memoryStream.ToArray()));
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
            return bytesRead;
        }

        /// <summary>
        /// Markers are tested in a fixed order, and the first one the message contains picks the
        /// digester. A message that contains none of them is ignored.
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
        }
    }
}
