/*
 * Handles an incoming poke. If the sender is neither this device nor banned, and the poke settings
 * allow its authorization state, it shows a notification and optionally plays a sound. It then
 * records the poke as a MyMessage through MessageManager. Calls are serialized by a static lock,
 * and exceptions are logged, not thrown.
 */
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;

namespace net.jalvotor.digest
{
    public class PokeDigester
    {
        private string className = typeof(PokeDigester).Name;
        private static readonly PokeDigester instance = new PokeDigester();
        private static readonly object forSynchronize = new object();
        private PokeDigester() { }
        public static PokeDigester Instance
        {
                    get
            {
                return instance;
            }
        }
        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.POKE_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        // Pokes that carry this device's own id, or come from a banned device, are
                        // dropped before any settings are read.
                        if (!String.Equals(deviceId, MyDeviceManager.Instance.Get().Id)
                            && !DeviceManager.Instance.IsBanned(deviceId))
                        {
                            bool prop1 = SettingManager.Instance.Get().PokesAuthorized;
                            bool prop2 = SettingManager.Instance.Get().PokesUnauthorized;
                            bool prop3 = DeviceManager.Instance.IsAuthorized(deviceId);
                            // PokesAuthorized covers senders that DeviceManager reports as
                            // authorized, and PokesUnauthorized covers the rest. For example, with
                            // PokesAuthorized true and PokesUnauthorized false, a poke from an
                            // unauthorized device is ignored.
                            if ((prop1 && prop3) ||
                                (prop2 &&
                                !prop3))
                            {
                                // With Notifications off nothing below runs, so no sound plays and
                                // the poke is not stored as a message.
                                if (SettingManager.Instance.Get().Notifications)
                                {
                                    string deviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                                    string text = MyResources.GetString("poke_text");
                                    if (SettingManager.Instance.Get().Notifications)
                                    {
                                        Utils.ShowCommonNotification(deviceName, text);
                                    }
                                    if (SettingManager.Instance.Get().SoundPokes)
                                    {
                                        Utils.PlayPokeSound();
                                    }
                                    MyMessage myMessage = new MyMessage();
                                    // The message id comes from the incoming text, while the
                                    // received time is taken from the local clock.
                                    myMessage.Id = TextUtils.GetSubstring(message, Constants.ID_START, Constants.ID_END);
                                    // For a sender named Phone the text becomes "Phone" in quotes,
                                    // a space, then the poke_text resource.
                                    myMessage.Text = "\"" + deviceName + "\" " + text;
                                    myMessage.DeviceId = deviceId;
                                    myMessage.DeviceName = deviceName;
                                    myMessage.ReceivedTime = DateTime.Now;
                                    myMessage.Type = Constants.MessageTypes_POKE;
                                    // The sender's remoteIp is passed along with the stored
                                    // message.
                                    MessageManager.Instance.Add(myMessage, remoteIp);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "Digest", e);
                }
            }
        }
    }
}
