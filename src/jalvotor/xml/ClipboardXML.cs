/*
 * Builds the outgoing clipboard message for one receiver. A fixed tag template is filled with the
 * URL-encoded text, this device's id and URL-encoded name, and the current time. The result is
 * encoded as UTF-8 and wrapped by XmlUtils.Container with the receiver id.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.prilevan.utils;
using System.Text;
using System.Net;

namespace net.jalvotor.xml
{
    public class ClipboardXML
    {
        private string text;

        private string receiverDeviceId;

        /// <summary>
        /// Each field sits between paired start and end tags from Constants, which receivers cut
        /// out by tag; each placeholder is replaced once per Get call.
        /// </summary>
        private static readonly string XML = Constants.CLIPBOARD_START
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
                                             + Constants.CLIPBOARD_END;

        public ClipboardXML(string text, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.text = text;
        }

        public byte[] Get()
        {
            // URL-encoding turns characters such as < and ? into escapes, so the user's text
            // cannot form a tag, or a placeholder that later Replace calls would hit.
            string xml = XML.Replace("<?TEXT?>", WebUtility.UrlEncode(text));
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());

            byte[] xmlByteArray = Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, xmlByteArray);
        }
    }
}
