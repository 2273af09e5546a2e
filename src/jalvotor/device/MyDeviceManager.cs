/*
 * Keeps one device record per process, loaded from a stored file on first use of the class. When
 * the read yields null, a new record with the local device id, name and an empty key map is
 * created and saved at once.
 */
using net.jalvotor.utils;
using net.dalvoro.utils;
using System.Collections.Generic;

namespace net.jalvotor.device
{
    class MyDeviceManager
    {
        /// <summary>
        /// Built during type initialization, so the load in Init runs once.
        /// </summary>
        private static readonly MyDeviceManager instance = new MyDeviceManager();
        private string className = typeof(MyDeviceManager).Name;
        private MyDevice myDevice;

        private readonly string deviceFilename = "device_container";
        private readonly object forSynchronize = new object();

        private MyDeviceManager() => Init();

        public static MyDeviceManager Instance => instance;

        private void Init()
        {
            myDevice = (MyDevice) Serialize.Read(Constants.DATA_RELATIVE_PATH, deviceFilename);
            if (myDevice == null)
            {
                myDevice = new MyDevice();
                myDevice.Id = Utils.GetDeviceId();
                myDevice.Name = Utils.GetMyDeviceName();
                myDevice.Keys = new Dictionary<string, Keys>();
                Save();
            }
        }

        public MyDevice Get()
        {
            // Returns the held object, so edits made through it are stored only by a later Save.
            return myDevice;
        }

        public void Save()
        {
            // Stops concurrent calls from writing the same file at once. Get does not take this
            // lock.
            lock (forSynchronize)
            {
                Serialize.Save(myDevice, Constants.DATA_RELATIVE_PATH, deviceFilename);    
            }
        }
    }

}
