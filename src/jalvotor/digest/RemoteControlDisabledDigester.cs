/*
 * Records that a device has turned off remote control. When a message contains the disabled end
 * marker, the id between the device id markers is passed to DeviceManager with false. A static
 * lock serializes calls, and exceptions are logged and swallowed.
 */
using System;
using net.jalvotor.utils;
using net.jalvotor.device;
using net.prilevan.utils;

namespace net.jalvotor.digest
{
	public class RemoteControlDisabledDigester
	{
		string className = typeof(RemoteControlDisabledDigester).Name;
		static readonly RemoteControlDisabledDigester instance = new RemoteControlDisabledDigester();
        static readonly object forSynchronize = new object();

        RemoteControlDisabledDigester()
		{
		}

		public static RemoteControlDisabledDigester Instance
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
                    // Messages without the disabled end marker are ignored.
                    if (message.Contains(Constants.REMOTE_CONTROL_DISABLED_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        DeviceManager.Instance.SetEnabledToReceiveRemoteControl(deviceId, false);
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
