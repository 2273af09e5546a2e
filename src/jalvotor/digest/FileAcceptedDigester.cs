using System;
using net.jalvotor;
using net.jalvotor.file;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class FileAcceptedDigester
    {
        private string className = typeof(FileAcceptedDigester).Name;

        private static readonly FileAcceptedDigester instance = new FileAcceptedDigester();
        private static readonly object forSynchronize = new object();

        private FileAcceptedDigester()
        {
        }

        public static FileAcceptedDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.FILE_ACCEPTED_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        MyFile file = new MyFile();
                        file.FileId = TextUtils.GetSubstring(message, Constants.FILE_ID_START, Constants.FILE_ID_END);
                        file.DeviceId = deviceId;
                        file.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                        FileSenderManager.Instance.Accepted(file);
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
