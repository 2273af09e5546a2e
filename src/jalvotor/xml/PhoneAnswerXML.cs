/*
 * Builds the answer-call command. This device's id, its URL-encoded name and the current time fill
 * a Constants template. The text is UTF-8 encoded and handed to XmlUtils.Container along with the
 * receiver id given at construction.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class PhoneAnswerXML
    {
        /// <summary>
        /// Only the surrounding PHONE_ANSWER tags separate this from the hands-free, hang-up and
        /// mute commands.
        /// </summary>
        private static readonly String XML = Constants.PHONE_ANSWER_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.PHONE_ANSWER_END;

        private String receiverDeviceId;

        public PhoneAnswerXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            String xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            // The encoded name cannot contain raw < or & characters.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
