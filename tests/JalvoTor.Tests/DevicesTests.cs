using System;
using System.Linq;
using System.Text;
using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.digest;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.jalvotor.xml;
using Xunit;

namespace JalvoTor.Tests
{
    /// <summary>
    /// Every reply goes out through Utils, which can't load here, and DeviceManager.AddOnline
    /// reaches the WPF dispatcher: where a frame goes on to either, the digester logs the failure,
    /// so the log tells whether the frame passed the digester's checks.
    /// </summary>
    public class DevicesTests : IDisposable
    {
        private const string PEER_ID = "devices-test-peer";

        /// <summary>
        /// The peer's own keys; ours for the peer hold them as the receiver keys, as the key
        /// exchange leaves them.
        /// </summary>
        private readonly Keys peerKeys = new Keys() { MyKey = "peer-side-key" };

        public DevicesTests()
        {
            TestData.SeedMyDevice();
            TestData.InitDeviceManager();
            MyDeviceManager.Instance.Get().Keys[PEER_ID] = TestData.ReceiverOf(peerKeys);
        }

        public void Dispose()
        {
            MyDeviceManager.Instance.Get().Keys.Remove(PEER_ID);
        }

        private string EncryptedId(string deviceId)
        {
            return Convert.ToBase64String(EncryptTools.Encrypt(peerKeys, Encoding.UTF8.GetBytes(deviceId)));
        }

        private string Ping(string start, string end, string encryptedId)
        {
            return start + Constants.DEVICE_ID_START + PEER_ID + Constants.DEVICE_ID_END +
                Constants.DEVICE_NAME_START + "Peer" + Constants.DEVICE_NAME_END +
                Constants.DEVICE_ID_ENCRYPTED_START + encryptedId + Constants.DEVICE_ID_ENCRYPTED_END + end;
        }

        /// <summary>
        /// A frame as the peer seals it: the container names the peer, the data is encrypted with
        /// the peer's key.
        /// </summary>
        private byte[] Container(string xml, Keys sealingKeys)
        {
            byte[] data = EncryptTools.Encrypt(sealingKeys, Encoding.UTF8.GetBytes(xml));
            string header = Constants.CONTAINER_START + Constants.DEVICE_ID_START + PEER_ID + Constants.DEVICE_ID_END +
                Constants.DATA_SIZE_START + data.Length + Constants.DATA_SIZE_END + Constants.CONTAINER_END;
            return Encoding.UTF8.GetBytes(header).Concat(data).ToArray();
        }

        [Fact]
        public void ReceiverOpensAContainerWithThePeersKeysAndDispatchesItsFrame()
        {
            Device peer = new Device() { Id = PEER_ID, Name = "Peer" };
            DeviceManager.Instance.GetAuthorized().Add(peer);
            try
            {
                string enabled = Constants.PHONE_ENABLED_START + Constants.DEVICE_ID_START + PEER_ID + Constants.DEVICE_ID_END + Constants.PHONE_ENABLED_END;
                string disabled = Constants.PHONE_DISABLED_START + Constants.DEVICE_ID_START + PEER_ID + Constants.DEVICE_ID_END + Constants.PHONE_DISABLED_END;

                TestData.Deliver(Container(enabled, peerKeys));
                Assert.True(peer.EnabledToReceivePhoneAndSMS);

                // sealed with keys the peer never sent us: it doesn't open
                TestData.Deliver(Container(disabled, new Keys() { MyKey = "stranger-key" }));
                Assert.True(peer.EnabledToReceivePhoneAndSMS);

                TestData.Deliver(Container(disabled, peerKeys));
                Assert.False(peer.EnabledToReceivePhoneAndSMS);
            }
            finally
            {
                // taken out without a save: saving a Device fails under Mono (see the last test)
                DeviceManager.Instance.GetAuthorized().Remove(peer);
            }
        }

        [Fact]
        public void PingPutsThePeerOnlineOnlyWhenItsEncryptedIdMatches()
        {
            Setting setting = SettingManager.Instance.Get();
            bool visible = setting.VisibleFromUnauthorized;
            // hidden from unauthorized devices: no reply, so the ping goes straight to the id check
            setting.VisibleFromUnauthorized = false;
            try
            {
                string matching = TestData.Logged(() => PingDigester.Instance.Digest(Ping(Constants.PING_START, Constants.PING_END, EncryptedId(PEER_ID)), "127.0.0.2"));
                string plain = TestData.Logged(() => PingDigester.Instance.Digest(Ping(Constants.PING_START, Constants.PING_END, ""), "127.0.0.2"));
                string wrong = TestData.Logged(() => PingDigester.Instance.Digest(Ping(Constants.PING_START, Constants.PING_END, EncryptedId("someone-else")), "127.0.0.2"));

                // AddOnline was reached (its WPF dispatcher fails here and is logged); a plain
                // ping, with no encrypted id, counts as matching
                Assert.NotEmpty(matching);
                Assert.NotEmpty(plain);
                Assert.Empty(wrong);
            }
            finally
            {
                setting.VisibleFromUnauthorized = visible;
            }
        }

        [Fact]
        public void StealthPingIsAnsweredOnlyWhenItsEncryptedIdMatches()
        {
            string matching = TestData.Logged(() => TestData.Deliver(Encoding.UTF8.GetBytes(Ping(Constants.PING_STEALTH_START, Constants.PING_STEALTH_END, EncryptedId(PEER_ID)))));
            string wrong = TestData.Logged(() => TestData.Deliver(Encoding.UTF8.GetBytes(Ping(Constants.PING_STEALTH_START, Constants.PING_STEALTH_END, EncryptedId("someone-else")))));

            // the reply was built and handed to Utils.SendMessage
            Assert.Contains("PingStealthDigester:Digest", matching);
            Assert.Contains("Utils", matching);
            Assert.Empty(wrong);

            // ours carries our id sealed with our key for the receiver, which the peer opens
            string ours = Encoding.UTF8.GetString(new PingStealthXML(PEER_ID).Get());
            string sealedId = TextUtils.GetSubstring(ours, Constants.DEVICE_ID_ENCRYPTED_START, Constants.DEVICE_ID_ENCRYPTED_END);
            Keys peerSide = TestData.ReceiverOf(MyDeviceManager.Instance.Get().Keys[PEER_ID]);
            Assert.Equal(TestData.MY_ID, EncryptTools.Decrypt(peerSide, Convert.FromBase64String(sealedId)));
        }

        [Fact]
        public void PingReplyPutsThePeerOnlineOnlyWhenSealedWithItsKeys()
        {
            string reply = Constants.PING_REPLY_START + Constants.DEVICE_ID_START + PEER_ID + Constants.DEVICE_ID_END +
                Constants.DEVICE_NAME_START + "Peer" + Constants.DEVICE_NAME_END + Constants.PING_REPLY_END;
            string sealedReply = TestData.Logged(() => TestData.Deliver(Container(reply, peerKeys)));
            string plain = TestData.Logged(() => TestData.Deliver(Encoding.UTF8.GetBytes(reply), endSending: true));

            // AddOnline was reached (its WPF dispatcher fails here and is logged)
            Assert.Contains("PingReplyDigester:Digest", sealedReply);
            Assert.Empty(plain);
        }
    }
}
