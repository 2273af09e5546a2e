/*
 * Builds a remote-control command for one receiver. The integer command type, this device's id and
 * URL-encoded name, and the current time fill a fixed tag template. The result is UTF-8 encoded
 * and wrapped by XmlUtils.Container for the receiver.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Text;
using System.Net;

namespace net.jalvotor.xml
{
    public class RemoteControlXML
    {
        private int type;

        private string receiverDeviceId;

        private static readonly string XML = Constants.REMOTE_CONTROL_START
                                             + Constants.REMOTE_CONTROL_TYPE_START
                                             + "<?TYPE?>"
                                             + Constants.REMOTE_CONTROL_TYPE_END
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.REMOTE_CONTROL_END;

        /// <summary>
        /// The type comes before the receiver in the argument list, and the value is passed through
        /// unchecked.
        /// </summary>
        public RemoteControlXML(int type, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.type = type;
        }

        public byte[] Get()
        {
            // The type is written as plain decimal text without encoding, so a value of 3 appears
            // as 3 between the type tags, and a negative number keeps its minus sign.
            string xml = XML.Replace("<?TYPE?>", "" + type);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
