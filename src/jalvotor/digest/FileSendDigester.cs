using System;
using System.Security.Cryptography;
using net.jalvotor.file;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.digest
{
    public class FileSendDigester
    {
        private string className = typeof(FileSendDigester).Name;

        private static readonly FileSendDigester instance = new FileSendDigester();
        private static readonly object forSynchronize = new object();

        private FileSendDigester()
        {
        }

        public static FileSendDigester Instance
        {
            get { return instance; }
        }

        public void Digest(String message, byte[] data, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.FILE_SEND_END))
                    {
                        String deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        if (SettingManager.Instance.Get().FilesFromAll || DeviceManager.Instance.IsAuthorized(deviceId))
                        {
                            Keys aesNetKeys = MyDeviceManager.Instance.Get().Keys[deviceId];
                            MyFile file = new MyFile();
                            file.FileId = TextUtils.GetSubstring(message, Constants.FILE_ID_START, Constants.FILE_ID_END);
                            file.Path = TextUtils.GetSubstring(message, Constants.FILE_PATH_START, Constants.FILE_PATH_END);
                            file.FileName = TextUtils.GetSubstring(message, Constants.FILE_NAME_START, Constants.FILE_NAME_END);
                            file.Element = Int32.Parse(TextUtils.GetSubstring(message, Constants.FILE_ELEMENT_START, Constants.FILE_ELEMENT_END));
                            file.Size = Double.Parse(TextUtils.GetSubstring(message, Constants.FILE_SIZE_START, Constants.FILE_SIZE_END));
                            file.Part = Int32.Parse(TextUtils.GetSubstring(message, Constants.FILE_PART_START, Constants.FILE_PART_END));
                            file.Parts = Int32.Parse(TextUtils.GetSubstring(message, Constants.FILE_PARTS_START, Constants.FILE_PARTS_END));

                            file.Data = EncryptTools.DecryptBytes(aesNetKeys, data);
                            file.DeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                            file.DeviceName = DeviceManager.Instance.GetDeviceName(deviceId);

                            FileReceiverManager.Instance.ReceivedData(file);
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
