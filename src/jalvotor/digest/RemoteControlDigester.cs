/*
 * Runs a remote-control command sent by another device. It acts only on messages with the
 * remote-control end marker. It takes the device id from the message and looks it up among
 * authorized devices, and it goes on only if one is found with its RemoteControl flag set. The
 * command type is parsed as an integer and compared with the RemoteControlTypes constants. Each
 * match maps to one RemoteControlUtils action: power, volume, media or lock. A static lock
 * serializes calls, and errors are logged rather than rethrown.
 */
using System;
using net.jalvotor.utils;
using net.jalvotor.device;
using net.prilevan.utils;

namespace net.jalvotor.digest
{
	public class RemoteControlDigester
	{
		string className = typeof(RemoteControlDigester).Name;
		static readonly RemoteControlDigester instance = new RemoteControlDigester();
		/// <summary>
		/// Static lock shared by all Digest calls, so commands run one at a time.
		/// </summary>
		static readonly object forSynchronize = new object();

		RemoteControlDigester()
		{
		}

		public static RemoteControlDigester Instance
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
                    // Messages without the remote-control end marker are ignored.
                    if (message.Contains(Constants.REMOTE_CONTROL_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        Device device = DeviceManager.Instance.GetAuthorizedDeviceById(deviceId);
                        // An id with no authorized device gives null and is dropped. An authorized
                        // device whose RemoteControl flag is off is dropped too.
                        if (device != null && device.RemoteControl)
                        {
                            // int.Parse throws on non-numeric type text. The exception reaches the
                            // catch below and is logged, so no action runs.
                            int type = int.Parse(TextUtils.GetSubstring(message, Constants.REMOTE_CONTROL_TYPE_START, Constants.REMOTE_CONTROL_TYPE_END));
                            // The constants are checked in order, and a type that matches none of
                            // them does nothing.
                            if (type == Constants.RemoteControlTypes_Shutdown)
                            {
                                RemoteControlUtils.Shutdown();
                            }
                            else if (type == Constants.RemoteControlTypes_Sleep)
                            {
                                RemoteControlUtils.Sleep();
                            }
                            else if (type == Constants.RemoteControlTypes_Hibernate)
                            {
                                RemoteControlUtils.Hibernate();
                            }
                            else if (type == Constants.RemoteControlTypes_Restart)
                            {
                                RemoteControlUtils.Restart();
                            }
                            else if (type == Constants.RemoteControlTypes_VolumeUp)
                            {
                                RemoteControlUtils.VolumeUp();
                            }
                            else if (type == Constants.RemoteControlTypes_VolumeDown)
                            {
                                RemoteControlUtils.VolumeDown();
                            }
                            else if (type == Constants.RemoteControlTypes_VolumeOff)
                            {
                                RemoteControlUtils.VolumeOff();
                            }
                            else if (type == Constants.RemoteControlTypes_PlayPause)
                            {
                                RemoteControlUtils.PlayPause();
                            }
                            else if (type == Constants.RemoteControlTypes_SkipPrev)
                            {
                                RemoteControlUtils.SkipPrev();
                            }
                            else if (type == Constants.RemoteControlTypes_SkipNext)
                            {
                                RemoteControlUtils.SkipNext();
                            }
                            else if (type == Constants.RemoteControlTypes_Lock)
                            {
                                RemoteControlUtils.Lock();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Logs the failure under this class name and "Digest" and swallows it.
                    MyLog.E(className, "Digest", e);
                }
            }
		}

	}
}
