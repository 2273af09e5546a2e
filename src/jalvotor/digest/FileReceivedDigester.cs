using System;
using net.jalvotor;
using net.jalvotor.file;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class FileReceivedDigester
    {
        private string className = typeof(FileReceivedDigester).Name;

        private static readonly FileReceivedDigester instance = new FileReceivedDigester();
        private static readonly object forSynchronize = new object();

        private FileReceivedDigester()
        {
        }

        public static FileReceivedDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.FILE_RECEIVED_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        MyFile file = new MyFile();
                        file.FileId = TextUtils.GetSubstring(message, Constants.FILE_ID_START, Constants.FILE_ID_END);
                        file.Part = Int32.Parse(TextUtils.GetSubstring(message, Constants.FILE_PART_START, Constants.FILE_PART_END));
                        file.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        file.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                        FileSenderManager.Instance.ReceiverAlive(file);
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
