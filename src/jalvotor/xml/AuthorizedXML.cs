/*
 * Builds the authorized message. A fixed template made of Constants tags has its placeholders
 * filled with this device's id, its URL-encoded name and the current time. The text is then
 * encoded as UTF-8 and handed to XmlUtils.Container together with the receiver id given to the
 * constructor.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class AuthorizedXML
    {
        /// <summary>
        /// Built once for the type. Because string.Replace returns a new string, this template is
        /// never altered, and every call to Get starts from the same placeholders.
        /// </summary>
        private static readonly String XML = Constants.AUTHORIZED_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.AUTHORIZED_END;

        private String receiverDeviceId;

        public AuthorizedXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        /// <summary>
        /// Device id and name are read from MyDeviceManager on each call, so a renamed device shows
        /// up in the next message.
        /// </summary>
        public Byte[] Get()
        {
            String xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
