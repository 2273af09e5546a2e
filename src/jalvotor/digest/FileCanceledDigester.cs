using System;
using net.jalvotor;
using net.jalvotor.file;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class FileCanceledDigester
    {
        private string className = typeof(FileCanceledDigester).Name;

        private static readonly FileCanceledDigester instance = new FileCanceledDigester();
        private static readonly object forSynchronize = new object();

        private FileCanceledDigester()
        {
        }

        public static FileCanceledDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.FILE_CANCELED_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        MyFile file = new MyFile();
                        file.FileId = TextUtils.GetSubstring(message, Constants.FILE_ID_START, Constants.FILE_ID_END);
                        file.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        file.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                        FileReceiverManager.Instance.Canceled(file);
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
