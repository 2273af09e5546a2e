using System;
using System.Text;
using net.jalvotor.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds a notice that phone SMS handling is off; it pairs with PhoneSMSEnabledXML.
    /// </summary>
    public class PhoneSMSDisabledXML
    {
        private String receiverDeviceId;
        private static readonly String XML = Constants.PHONE_DISABLED_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.PHONE_DISABLED_END;
        public PhoneSMSDisabledXML(String receiverDeviceId) {
            this.receiverDeviceId = receiverDeviceId;
        }
        public byte[] Get() {
            String xml = XML.Replace("<?DEVICE_ID?>", net.jalvotor.device.MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(net.jalvotor.device.MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
             byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // Wrapped for the single receiver given to the constructor.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }
    }
}
