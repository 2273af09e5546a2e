/*
 * Records that a device has turned on remote control. When a message contains the enabled end
 * marker, the id between the device id markers is passed to DeviceManager with true. A static lock
 * serializes calls, and exceptions are logged and swallowed.
 */
using System;
using net.jalvotor.utils;
using net.jalvotor.device;
using net.prilevan.utils;

namespace net.jalvotor.digest
{
	public class RemoteControlEnabledDigester
	{
		string className = typeof(RemoteControlEnabledDigester).Name;
		static readonly RemoteControlEnabledDigester instance = new RemoteControlEnabledDigester();
        static readonly object forSynchronize = new object();

        RemoteControlEnabledDigester()
		{
		}

		public static RemoteControlEnabledDigester Instance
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
                    // Messages without the enabled end marker are ignored.
                    if (message.Contains(Constants.REMOTE_CONTROL_ENABLED_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        DeviceManager.Instance.SetEnabledToReceiveRemoteControl(deviceId, true);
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
