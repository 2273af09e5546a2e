using System;
using System.Text;
using net.jalvotor.device; 
using net.jalvotor.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds a reply marker that refers to an earlier message by its id.
    /// </summary>
    public class MessageReplyXML
    {
        private String messageId;
        private String receiverDeviceId;
        private static readonly String XML = Constants.MESSAGE_REPLY_START +
            Constants.ID_START + "<?ID?>" + Constants.ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.MESSAGE_REPLY_END; 
        public MessageReplyXML(String messageId, String receiverDeviceId) {
            this.receiverDeviceId = receiverDeviceId;
            this.messageId = messageId;
        }

        public byte[] Get() {
            // The id is inserted as given, so it must match the id the receiver stored for that
            // message.
            String xml = XML.Replace("<?ID?>", messageId);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
             byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // Wrapped for the single receiver given to the constructor.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }
    }
}
