/*
 * Builds a poke for one receiver: a template holding a message id, this device's id, its
 * URL-encoded name and the current time, then wrapped and encrypted by XmlUtils.Container.
 */
using System.Net;
using System.Text;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.xml
{
    public class PokeXML
    {
        private  static readonly string XML = Constants.POKE_START +
            Constants.ID_START + "<?ID?>" + Constants.ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.POKE_END;

        private string receiverDeviceId;

        public PokeXML(string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            // Each Get call asks Utils.GetMessageId for the id, so the id is not fixed when the
            // object is constructed.
            string xml = XML.Replace("<?ID?>", Utils.GetMessageId());
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] dataContent = Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, dataContent);
        }
    }
}
