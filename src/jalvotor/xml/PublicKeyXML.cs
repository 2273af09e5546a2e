using net.jalvotor.device;
using net.jalvotor.utils;
using System;
using System.Text;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds the key exchange message with this device's key, secret key and IV.
    /// </summary>
    public class PublicKeyXML
    {
        private Keys keys;
        private static readonly String XML = Constants.PUBLIC_KEY_START +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.KEY_START + "<?KEY?>" + Constants.KEY_END +
            Constants.SECRET_KEY_START + "<?SECRET_KEY?>" + Constants.SECRET_KEY_END +
            Constants.SECRET_KEY_IV_START + "<?SECRET_KEY_IV?>" + Constants.SECRET_KEY_IV_END +
            Constants.PUBLIC_KEY_END;
        public PublicKeyXML(Keys keys) {
            this.keys = keys;
        }

        public byte[] Get() {
            String xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
            xml = xml.Replace("<?KEY?>", keys.MyKey);
            // The secret key and IV are raw bytes, so they are Base64-encoded to fit in text.
            xml = xml.Replace("<?SECRET_KEY?>", Convert.ToBase64String(keys.MySecretKey) );
            xml = xml.Replace("<?SECRET_KEY_IV?>", Convert.ToBase64String(keys.MySecretKeyIV) );
            // Unlike the other messages this is not wrapped for a receiver, because no receiver id
            // is given.
            return Encoding.UTF8.GetBytes(xml);
        }
    }
}
