/*
 * Builds the remote-control-enabled message for one receiver, laid out like
 * RemoteControlDisabledXML but between the enabled start and end tags. It holds the sender id,
 * URL-encoded sender name and current time, encoded as UTF-8 and wrapped by XmlUtils.Container.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Text;
using System.Net;

namespace net.jalvotor.xml
{
    public class RemoteControlEnabledXML
    {
        private string receiverDeviceId;

        private static readonly string XML = Constants.REMOTE_CONTROL_ENABLED_START
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.REMOTE_CONTROL_ENABLED_END;

        public RemoteControlEnabledXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            // Only identity and time are filled in; the enabled tags themselves are the whole
            // signal.
            string xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            // XmlUtils.Container receives the receiver id alongside the bytes; each Get call
            // builds a new array with a fresh timestamp.
            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
