using System;
using System.Text;
using net.jalvotor.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds the request for the receiver's full contact list; it carries only the sender's
    /// identity and time.
    /// </summary>
    public class ContactRequestAllXML
    {
        private String receiverDeviceId;
        private static readonly String XML = Constants.CONTACT_REQUEST_ALL_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.CONTACT_REQUEST_ALL_END;
        public ContactRequestAllXML(String receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }
        public byte[] Get()
        {
            net.jalvotor.device.MyDeviceManager.Instance.Get();
            String xml = XML.Replace("<?DEVICE_ID?>", net.jalvotor.device.MyDeviceManager.Instance.Get().Id);
            // The device name is URL-encoded so characters in it cannot break the surrounding
            // tags.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(net.jalvotor.device.MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // The payload is wrapped for one receiver, so a message built for one device is not
            // meant for another.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }
    }
}
