/*
 * Serializes a Status into the outgoing status message for one receiver, in the tag layout that
 * StatusDigester parses. Battery state, the three disk lists, and the sender's id, name and
 * current time fill a fixed template. The result is UTF-8 encoded and wrapped by
 * XmlUtils.Container for the receiver.
 */
using net.jalvotor.device;
using net.jalvotor.status;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Text;
using System.Net;

namespace net.jalvotor.xml
{
    public class StatusXML
    {
        private Status status;

        private string receiverDeviceId;

        /// <summary>
        /// Field order in the template does not matter to StatusDigester, which finds each field by
        /// its start and end tags rather than by position.
        /// </summary>
        private static readonly string XML = Constants.STATUS_START
                                             + Constants.STATUS_BATTERY_CHARGING_START
                                             + "<?BATTERY_CHARGING?>"
                                             + Constants.STATUS_BATTERY_CHARGING_END
                                             + Constants.STATUS_BATTERY_LEVEL_START
                                             + "<?BATTERY_LEVEL?>"
                                             + Constants.STATUS_BATTERY_LEVEL_END
                                             + Constants.STATUS_DISKS_NAME_START
                                             + "<?DISKS_NAME?>"
                                             + Constants.STATUS_DISKS_NAME_END
                                             + Constants.STATUS_DISKS_FILL_START
                                             + "<?DISKS_FILL?>"
                                             + Constants.STATUS_DISKS_FILL_END
                                             + Constants.STATUS_DISKS_FREE_SIZE_START
                                             + "<?DISKS_FREE_SIZE?>"
                                             + Constants.STATUS_DISKS_FREE_SIZE_END
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.STATUS_END;

        public StatusXML(string receiverDeviceId, Status status)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.status = status;
        }

        public byte[] Get()
        {
            Device service = MyDeviceManager.Instance.Get();
            // Concatenating a bool to a string gives "True" or "False", which Convert.ToBoolean in
            // StatusDigester reads back.
            string xml = XML.Replace("<?BATTERY_CHARGING?>", ("" + status.BatteryCharging));
            xml = xml.Replace("<?BATTERY_LEVEL?>", "" + status.BatteryLevel);
            // StatusDigester splits all three lists on commas and pairs entries by index, so the
            // lists must have equal length and the same disk order. Only the names are
            // URL-encoded, which lets a name hold characters such as < without breaking the tags.
            xml = xml.Replace("<?DISKS_NAME?>", WebUtility.UrlEncode(TextUtils.List2String(status.DisksName)));
            xml = xml.Replace("<?DISKS_FILL?>", TextUtils.List2String(status.DisksFill));
            // StatusDigester reads free sizes back with Convert.ToInt64, so they must be whole
            // numbers.
            xml = xml.Replace("<?DISKS_FREE_SIZE?>", TextUtils.List2String(status.DisksFreeSize));
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
