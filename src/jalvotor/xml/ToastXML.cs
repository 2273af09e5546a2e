using System;
using System.Text;
using net.jalvotor.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds a pop-up notice showing the given text on the receiver device.
    /// </summary>
    public class ToastXML
    {
        private String text;
        private String receiverDeviceId;
        private static readonly String XML = Constants.TOAST_START +
            Constants.TOAST_TEXT_START + "<?TEXT?>" + Constants.TOAST_TEXT_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.TOAST_END;
        public ToastXML(String text, String receiverDeviceId) {
            this.text = text;
            this.receiverDeviceId = receiverDeviceId;
        }
        public byte[] Get() {
            net.jalvotor.device.MyDeviceManager.Instance.Get();
            String xml = XML;
            // The text is URL-encoded, so the receiver must decode it; a space becomes "+".
            xml = xml.Replace("<?TEXT?>", System.Net.WebUtility.UrlEncode(text));
            xml = xml.Replace("<?DEVICE_ID?>", net.jalvotor.device.MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(net.jalvotor.device.MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
             byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // Each call stamps a new time, so calling Get twice gives two different payloads.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }

    }
}
