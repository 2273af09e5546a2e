/*
 * Serializable holder for a list of Device objects; the property stores and returns the list
 * reference as given, with no copy or null check.
 */
using System.Collections.Generic;

namespace net.jalvotor.device
{
    [System.Serializable()]
    public class DeviceContainer
    {
        private IList<Device> devices;

        public IList<Device> Devices
        {
            get
            {
                return this.devices;
            }

        set
        {
            this.devices = value;
        }
    }
    }
}
