/*
 * Orders devices by edited name, and by default puts online devices before offline ones by
 * prefixing the sort key.
 */
using System.Collections.Generic;

namespace net.jalvotor.device
{
    public class DeviceSort : IComparer<Device>
    {
        public bool onlineFirst = true;

        public int Compare(Device device1, Device device2)
        {
            string name1 = GetName(device1);
            string name2 = GetName(device2);

            return string.Compare(name1, name2);
        }

        private string GetName(Device device)
        {
            string name = device.EditedName;

            if(!onlineFirst)
            {
                return name;
            }

            if(device.IsOnline)
            {
                // Online keys start with "0" and offline keys with "1", so "0Phone" sorts before
                // "1Laptop" whatever the names are.
                return "0" + name;
            }
            else
            {
                return "1" + name;
            }
        }
    }
}
