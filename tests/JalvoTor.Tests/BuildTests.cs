using System;
using System.IO;
using System.Text;
using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.xml;
using Xunit;

namespace JalvoTor.Tests
{
    public class BuildTests
    {
        public BuildTests()
        {
            TestData.SeedMyDevice();
        }

        private static Keys KeysWith(string myKey)
        {
            Keys keys = new Keys();
            keys.MyKey = myKey;
            return keys;
        }

        [Fact]
        public void FrameSealedWithOneSidesKeysOpensOnlyWithTheMatchingKeys()
        {
            string peerId = "peer-frame-test";
            string myId = MyDeviceManager.Instance.Get().Id;
            Keys sender = KeysWith("sender-key-abc");
            MyDeviceManager.Instance.Get().Keys[peerId] = sender;

            byte[] frame = new AuthorizedXML(peerId).Get();

            // the receiver reads the container as network/Receiver.cs does
            string text = Encoding.UTF8.GetString(frame);
            string header = text.Substring(0, text.IndexOf(Constants.CONTAINER_END) + Constants.CONTAINER_END.Length);
            string deviceId = TextUtils.GetSubstring(header, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
            int size = int.Parse(TextUtils.GetSubstring(header, Constants.DATA_SIZE_START, Constants.DATA_SIZE_END));
            int headerBytes = Encoding.UTF8.GetByteCount(header);
            Assert.Equal(frame.Length, headerBytes + size);
            byte[] data = new byte[size];
            Array.Copy(frame, headerBytes, data, 0, size);
            Assert.Equal(myId, deviceId);

            MyDeviceManager.Instance.Get().Keys[deviceId] = TestData.ReceiverOf(sender);
            string opened = XmlUtils.Decrypt(deviceId, data);
            Assert.StartsWith(Constants.AUTHORIZED_START, opened);
            Assert.Equal(myId, TextUtils.GetSubstring(opened, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END));
            Assert.EndsWith(Constants.AUTHORIZED_END, opened);

            MyDeviceManager.Instance.Get().Keys[deviceId] = TestData.ReceiverOf(KeysWith("some-other-key"));
            string wrong = null;
            try
            {
                wrong = XmlUtils.Decrypt(deviceId, data);
            }
            catch (Exception)
            {
            }
            Assert.NotEqual(opened, wrong);

            MyDeviceManager.Instance.Get().Keys.Remove(peerId);
            MyDeviceManager.Instance.Get().Keys.Remove(deviceId);
        }

        [Fact]
        public void GetSubstringTakesTheTextBetweenTheFirstStartAndTheNextEnd()
        {
            string text = "<a>1</a><b>2</b><a>3</a>";
            Assert.Equal("1", TextUtils.GetSubstring(text, "<a>", "</a>"));
            // the end tag is looked for after the start tag, not from the beginning
            Assert.Equal("2</b><a>3", TextUtils.GetSubstring(text, "<b>", "</a>"));
            Assert.Equal("2</b><a>3</a>", TextUtils.GetSubstring(text, "<b>", null));
            Assert.Null(TextUtils.GetSubstring(text, "<c>", "</c>"));
            Assert.Null(TextUtils.GetSubstring(text, "<b>", "</c>"));
            Assert.Null(TextUtils.GetSubstring(null, "<a>", "</a>"));
        }

        [Fact]
        public void SerializeWritesAndReadsBackAndGivesNullWhereNoFileIs()
        {
            MyDevice device = new MyDevice();
            device.Id = "serialize-id";
            device.Name = "Serialized";
            device.Keys = new System.Collections.Generic.Dictionary<string, Keys>();
            device.Keys["other"] = KeysWith("k1");

            Serialize.Save(device, Constants.DATA_RELATIVE_PATH, "serialize_test");
            MyDevice read = (MyDevice)Serialize.Read(Constants.DATA_RELATIVE_PATH, "serialize_test");
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Constants.DATA_RELATIVE_PATH, "serialize_test"));

            Assert.Equal("serialize-id", read.Id);
            Assert.Equal("Serialized", read.Name);
            Assert.Equal(device.Keys["other"].MySecretKey, read.Keys["other"].MySecretKey);
            Assert.Null(Serialize.Read(Constants.DATA_RELATIVE_PATH, "serialize_test"));
        }
    }
}
