/*
 * Builds a ping as plain UTF-8 bytes. Unlike the other builders, it does not go through
 * XmlUtils.Container, so the message as a whole is not encrypted.
 */
using System;
using System.Net;
using System.Text;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.xml
{
    public class PingXML
    {
        private  static readonly String XML = Constants.PING_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.DEVICE_ID_ENCRYPTED_START + "<?DEVICE_ID_ENCRYPTED?>" + Constants.DEVICE_ID_ENCRYPTED_END +
            Constants.PING_END;

        private String receiverDeviceId;

        public PingXML(String receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            String xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            // When there is a receiver, this device's own id is encrypted with the key kept for
            // that receiver and Base64-encoded so the bytes fit in text. When the receiver is
            // null, empty or blank, the field is left empty.
            if (!string.IsNullOrWhiteSpace(receiverDeviceId))
            {
                String deviceIdEncrypted = Convert.ToBase64String(EncryptTools.Encrypt(MyDeviceManager.Instance.Get().Keys[receiverDeviceId], Encoding.UTF8.GetBytes(MyDeviceManager.Instance.Get().Id)));
                xml = xml.Replace("<?DEVICE_ID_ENCRYPTED?>", deviceIdEncrypted);
            }
            else
            {
                xml = xml.Replace("<?DEVICE_ID_ENCRYPTED?>", "");
            }
            return Encoding.UTF8.GetBytes(xml);
        }
    }
}
