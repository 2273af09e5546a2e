/*
 * Builds a status request for one receiver: only this device's id, URL-encoded name and the
 * current time fill the template between the status-request tags. StatusRequestDigester, which
 * parses this layout, checks that the sender id is authorized before answering.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Text;
using System.Net;

namespace net.jalvotor.xml
{
    public class StatusRequestXML
    {
        private string receiverDeviceId;

        private static readonly string XML = Constants.STATUS_REQUEST_START
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.STATUS_REQUEST_END;

        public StatusRequestXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            Device service = MyDeviceManager.Instance.Get();
            // StatusRequestDigester passes the sender id placed here to
            // DeviceManager.IsAuthorized, so it must match an id the receiving side has
            // authorized, or the request is ignored.
            string xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
