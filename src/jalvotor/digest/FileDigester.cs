using System;
using net.jalvotor;
using net.jalvotor.file;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class FileDigester
    {
        private string className = typeof(FileDigester).Name;

        private static readonly FileDigester instance = new FileDigester();
        private static readonly object forSynchronize = new object();

        private FileDigester()
        {
        }

        public static FileDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, String remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.FILE_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        MyFile file = new MyFile();
                        file.FileId = TextUtils.GetSubstring(message, Constants.FILE_ID_START, Constants.FILE_ID_END);
                        file.Path = TextUtils.GetSubstring(message, Constants.FILE_PATH_START, Constants.FILE_PATH_END);
                        file.FileName = TextUtils.GetSubstring(message, Constants.FILE_NAME_START, Constants.FILE_NAME_END);
                        file.Elements = Int32.Parse(TextUtils.GetSubstring(message, Constants.FILE_ELEMENTS_START, Constants.FILE_ELEMENTS_END));
                        file.Size = Double.Parse(TextUtils.GetSubstring(message, Constants.FILE_SIZE_START, Constants.FILE_SIZE_END));
                        file.TotalSize = Double.Parse(TextUtils.GetSubstring(message, Constants.FILE_TOTAL_SIZE_START, Constants.FILE_TOTAL_SIZE_END));
                        file.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        file.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);
                        FileReceiverManager.Instance.Request(file);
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
