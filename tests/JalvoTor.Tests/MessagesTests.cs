using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text;
using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.digest;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.jalvotor.xml;
using Xunit;

namespace JalvoTor.Tests
{
    /// <summary>
    /// Messages, receipts and toasts. MessageManager.Add and SendWait run on the WPF dispatcher and
    /// every send goes through Utils, so those paths are checked by reading; what runs here is
    /// the frames, the receiver up to the WPF list, and the manager's receipt and delete rules.
    /// </summary>
    public class MessagesTests
    {
        private const string PEER_ID = "messages-test-peer";
        private const string OTHER_ID = "messages-test-other";

        private readonly string myId;

        public MessagesTests()
        {
            TestData.SeedMyDevice();
            myId = MyDeviceManager.Instance.Get().Id;
            TestData.InitDeviceManager();
            // under Mono its view update fails and is only logged, so Init completes
            MessageManager.Instance.Init();
        }

        /// <summary>
        /// Frames are sealed for PEER_ID and opened, as in one process, with the keys the peer
        /// would hold for us; the caller removes both entries with RemoveKeys.
        /// </summary>
        private void SetKeys()
        {
            Keys sender = new Keys();
            sender.MyKey = "messages-test-key";
            MyDeviceManager.Instance.Get().Keys[PEER_ID] = sender;
            MyDeviceManager.Instance.Get().Keys[myId] = TestData.ReceiverOf(sender);
        }

        private void RemoveKeys()
        {
            MyDeviceManager.Instance.Get().Keys.Remove(PEER_ID);
            MyDeviceManager.Instance.Get().Keys.Remove(myId);
        }

        private string Open(byte[] frame)
        {
            string text = Encoding.UTF8.GetString(frame);
            string header = text.Substring(0, text.IndexOf(Constants.CONTAINER_END) + Constants.CONTAINER_END.Length);
            int size = int.Parse(TextUtils.GetSubstring(header, Constants.DATA_SIZE_START, Constants.DATA_SIZE_END));
            byte[] data = new byte[size];
            Array.Copy(frame, Encoding.UTF8.GetByteCount(header), data, 0, size);
            return XmlUtils.Decrypt(TextUtils.GetSubstring(header, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END), data);
        }

        private static Dictionary<string, Dictionary<string, object>> WaitList()
        {
            FieldInfo field = typeof(MessageManager).GetField("messageWaitList", BindingFlags.NonPublic | BindingFlags.Instance);
            return (Dictionary<string, Dictionary<string, object>>)field.GetValue(MessageManager.Instance);
        }

        /// <summary>
        /// What MessageManager.Send stores before its Utils send: the message in the list and, for
        /// an own message, a wait entry naming every receiver that has to confirm it.
        /// </summary>
        private static MyMessage Queue(string id, int type, string deviceId, params string[] receivers)
        {
            MyMessage message = new MyMessage();
            message.Id = id;
            message.Type = type;
            message.Text = "text of " + id;
            message.DeviceId = deviceId;
            message.ReceiverDeviceIdList = new List<string>(receivers);
            MessageManager.Instance.Get().Add(message);
            if (receivers.Length == 0)
            {
                return message;
            }
            Dictionary<string, object> entry = new Dictionary<string, object>();
            entry["message"] = message;
            entry["send_date"] = DateTime.Now;
            entry["device_list"] = new List<string>(receivers);
            WaitList()[id] = entry;
            return message;
        }

        [Fact]
        public void MessageAndToastFramesCarryTheTextTheirDigestersReadBack()
        {
            SetKeys();
            try
            {
                // markup, "+", "%" and line breaks must come back unchanged through the URL encoding
                string text = "Hi <text>&</text> 50% + more\nsecond line ü";
                MyMessage message = new MyMessage();
                message.Id = "messages-test-frame";
                message.Text = text;

                string opened = Open(new MessageXML(message, PEER_ID).Get());
                Assert.StartsWith(Constants.MESSAGE_START, opened);
                Assert.EndsWith(Constants.MESSAGE_END, opened);
                Assert.Equal(text, WebUtility.UrlDecode(TextUtils.GetSubstring(opened, Constants.TEXT_START, Constants.TEXT_END)));
                Assert.Equal(message.Id, TextUtils.GetSubstring(opened, Constants.ID_START, Constants.ID_END));
                Assert.Equal(myId, TextUtils.GetSubstring(opened, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END));
                DateTime sent = DateUtils.GetFromJavaTime(long.Parse(TextUtils.GetSubstring(opened, Constants.TIME_START, Constants.TIME_END)));
                Assert.True(Math.Abs((sent - DateTime.UtcNow).TotalMinutes) < 1);

                opened = Open(new ToastXML(text, PEER_ID).Get());
                Assert.StartsWith(Constants.TOAST_START, opened);
                Assert.Equal(text, WebUtility.UrlDecode(TextUtils.GetSubstring(opened, Constants.TOAST_TEXT_START, Constants.TOAST_TEXT_END)));
            }
            finally
            {
                RemoveKeys();
            }
        }

        [Fact]
        public void ReceivedMessageFrameIsOpenedAndParsedUpToTheWpfList()
        {
            SetKeys();
            string log;
            try
            {
                MyMessage message = new MyMessage();
                message.Id = "messages-test-received";
                message.Text = "hello";
                log = TestData.Logged(() => TestData.Deliver(new MessageXML(message, PEER_ID).Get()));
            }
            finally
            {
                RemoveKeys();
            }
            // MessageDigester reaches MessageManager.Add, whose dispatcher is WPF's
            string line = Array.Find(log.Split('\n'), l => l.StartsWith("MessageDigester:Digest"));
            Assert.NotNull(line);
            Assert.Contains("PresentationFramework", line);
            Assert.Null(MessageManager.Instance.Get("messages-test-received"));
        }

        [Fact]
        public void BrowserShareIsReadUpToItsContentLengthWhileTheBrowserWaitsForTheAnswer()
        {
            // the browser keeps the connection open for an answer: the receiver ends it once the
            // body is in (handing the text to the WPF main window then fails here)
            TestData.Deliver(Encoding.UTF8.GetBytes("POST / HTTP/1.1\r\nHost: localhost:51167\r\nContent-Length: 9\r\n\r\ntxt=hello"), "127.0.0.1");
        }

        [Fact]
        public void ReceiptsMarkTheMessageSentAndEndItsResendOnceEveryReceiverConfirmed()
        {
            SetKeys();
            string id = "messages-test-receipt";
            try
            {
                // the receipt frame comes from us, so our id stands for the first receiver
                MyMessage message = Queue(id, Constants.MessageTypes_MY, myId, myId, OTHER_ID);
                byte[] receipt = new MessageReplyXML(id, PEER_ID).Get();

                MessageReplyDigester.Instance.Digest(Open(new MessageReplyXML("messages-test-unknown", PEER_ID).Get()), "127.0.0.2");
                Assert.False(message.IsSend);
                Assert.Equal(new List<string> { myId, OTHER_ID }, (List<string>)WaitList()[id]["device_list"]);

                TestData.Deliver(receipt);
                Assert.True(message.IsSend);
                Assert.Equal(new List<string> { OTHER_ID }, (List<string>)WaitList()[id]["device_list"]);
                Assert.Equal(new List<string> { myId, OTHER_ID }, message.ReceiverDeviceIdList);

                MessageReplyDigester.Instance.Digest(Open(receipt).Replace(myId, OTHER_ID), "127.0.0.2");
                Assert.False(WaitList().ContainsKey(id));
                MessageWaitContainer saved = (MessageWaitContainer)Serialize.Read(Constants.DATA_RELATIVE_PATH, "messages_wait_container");
                Assert.False(saved.MessageList.ContainsKey(id));
                MessageContainer savedMessages = (MessageContainer)Serialize.Read(Constants.DATA_RELATIVE_PATH, "messages_container");
                Assert.Contains(savedMessages.MessageList, m => m.Id == id && m.IsSend);
            }
            finally
            {
                RemoveKeys();
                MessageManager.Instance.Remove(id);
            }
        }

        [Fact]
        public void DeletingADevicesMessagesDropsWhatItSentAndWhatWasSentToItWithTheirResends()
        {
            Queue("messages-test-from-peer", Constants.MessageTypes_OTHER, PEER_ID);
            Queue("messages-test-to-peer", Constants.MessageTypes_MY, myId, OTHER_ID, PEER_ID);
            Queue("messages-test-to-other", Constants.MessageTypes_MY, myId, OTHER_ID);
            try
            {
                MessageManager.Instance.RemoveAll(PEER_ID);
                Assert.Null(MessageManager.Instance.Get("messages-test-from-peer"));
                Assert.Null(MessageManager.Instance.Get("messages-test-to-peer"));
                Assert.False(WaitList().ContainsKey("messages-test-to-peer"));
                Assert.NotNull(MessageManager.Instance.Get("messages-test-to-other"));
                Assert.True(WaitList().ContainsKey("messages-test-to-other"));

                MessageManager.Instance.Remove("messages-test-to-other");
                Assert.Null(MessageManager.Instance.Get("messages-test-to-other"));
                Assert.False(WaitList().ContainsKey("messages-test-to-other"));
            }
            finally
            {
                MessageManager.Instance.Remove("messages-test-from-peer");
                MessageManager.Instance.Remove("messages-test-to-peer");
                MessageManager.Instance.Remove("messages-test-to-other");
            }
        }
    }
}
