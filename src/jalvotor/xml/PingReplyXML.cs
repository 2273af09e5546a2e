/*
 * Builds the ping reply. This device's id, its URL-encoded name and the current time fill a
 * Constants template. The text is encoded as UTF-8 and wrapped by XmlUtils.Container for the
 * receiver named in the constructor.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class PingReplyXML
    {
        /// <summary>
        /// The body holds only identity and time, matching the authorized and phone messages but
        /// inside PING_REPLY tags.
        /// </summary>
        private static readonly String XML = Constants.PING_REPLY_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.PING_REPLY_END;

        private String receiverDeviceId;

        public PingReplyXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            String xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            // The name is percent-encoded, so tag characters cannot appear raw.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
