/*
 * Builds the stealth ping. It fills device id, URL-encoded name and time as the other messages do,
 * and adds an encrypted copy of the device id for a known receiver. Unlike the other builders, the
 * UTF-8 bytes are returned directly and are not passed through XmlUtils.Container.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class PingStealthXML
    {
        /// <summary>
        /// DEVICE_ID_ENCRYPTED is the only element not present in the plain ping reply.
        /// </summary>
        private static readonly String XML = Constants.PING_STEALTH_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.DEVICE_ID_ENCRYPTED_START + "<?DEVICE_ID_ENCRYPTED?>" + Constants.DEVICE_ID_ENCRYPTED_END +
            Constants.PING_STEALTH_END;

        private String receiverDeviceId;

        public PingStealthXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            String xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            // A null, empty or whitespace-only receiver id selects the branch that leaves the
            // encrypted element empty, so no key lookup happens.
            if (!String.IsNullOrWhiteSpace(receiverDeviceId))
            {
                // The key is looked up under the receiver id in the device's Keys. The UTF-8 bytes
                // of this device's id go through EncryptTools.Encrypt, and the result is converted
                // to Base64 so it fits in text.
                String deviceId = System.Convert.ToBase64String(EncryptTools.Encrypt(MyDeviceManager.Instance.Get().Keys[receiverDeviceId], System.Text.Encoding.UTF8.GetBytes(MyDeviceManager.Instance.Get().Id)));
                xml = xml.Replace("<?DEVICE_ID_ENCRYPTED?>", deviceId);
            }
            else
            {
                xml = xml.Replace("<?DEVICE_ID_ENCRYPTED?>", "");
            }

            // The bytes are returned as plain UTF-8, with no container step.
            return System.Text.Encoding.UTF8.GetBytes(xml);
        }
    }
}
