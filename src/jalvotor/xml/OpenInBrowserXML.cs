/*
 * Builds the outgoing open-in-browser message for one receiver, using the tag layout that
 * OpenInBrowserDigester parses: text, sender id, sender name and time, each between its own start
 * and end tags, inside the open-in-browser tags.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Text;
using System.Net;

namespace net.jalvotor.xml
{
    public class OpenInBrowserXML
    {
        private string text;

        private string receiverDeviceId;

        private static readonly string XML = Constants.OPEN_IN_BROWSER_START
                                             + Constants.TEXT_START
                                             + "<?TEXT?>"
                                             + Constants.TEXT_END
                                             + Constants.DEVICE_ID_START
                                             + "<?DEVICE_ID?>"
                                             + Constants.DEVICE_ID_END
                                             + Constants.DEVICE_NAME_START
                                             + "<?DEVICE_NAME?>"
                                             + Constants.DEVICE_NAME_END
                                             + Constants.TIME_START
                                             + "<?TIME?>"
                                             + Constants.TIME_END
                                             + Constants.OPEN_IN_BROWSER_END;

        public OpenInBrowserXML(string text, string receiverDeviceId)
        {
            this.text = text;
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            // The text is URL-encoded here and URL-decoded by OpenInBrowserDigester, which opens
            // it only if it decodes to an absolute http or https URI.
            string xml = XML.Replace("<?TEXT?>", WebUtility.UrlEncode(text));
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            // The UTF-8 bytes are wrapped by XmlUtils.Container with the receiver id; Get stamps
            // the current time on each call.
            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
