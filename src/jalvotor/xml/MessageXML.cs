using System;
using System.Text;
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds a chat message carrying its text and message id.
    /// </summary>
    public class MessageXML
    {
        private MyMessage myMessage;
        private String receiverDeviceId;
        private static readonly String XML = Constants.MESSAGE_START +
            Constants.TEXT_START + "<?TEXT?>" + Constants.TEXT_END +
            Constants.ID_START + "<?ID?>" + Constants.ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.MESSAGE_END; 
        public MessageXML(MyMessage myMessage, String receiverDeviceId) {
            this.receiverDeviceId = receiverDeviceId;
            this.myMessage = myMessage;
        }

        public byte[] Get() {
            // Text is URL-encoded so markup or line breaks in it cannot break the tags; the id
            // below is inserted raw.
            String xml = XML.Replace("<?TEXT?>", System.Net.WebUtility.UrlEncode(myMessage.Text));
            xml = xml.Replace("<?ID?>", myMessage.Id);
            xml = xml.Replace("<?DEVICE_ID?>", net.jalvotor.device.MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(net.jalvotor.device.MyDeviceManager.Instance.Get().Name));
            // The time is stamped when Get runs, not when the message was created.
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // Wrapped for the single receiver given to the constructor.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }
    }
}
