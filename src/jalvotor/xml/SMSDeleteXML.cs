using System;
using System.Collections.Generic;
using System.Text;
using net.jalvotor.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds a request to delete the listed SMS ids on the receiver.
    /// </summary>
    public class SMSDeleteXML
    {
        private IList<String> idList;
        private String receiverDeviceId;
        private static readonly String XML = Constants.SMS_DELETE_START +
            Constants.SMS_ID_LIST_START + "<?ID_LIST?>" + Constants.SMS_ID_LIST_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.SMS_DELETE_END;
        public SMSDeleteXML(IList<String> idList, String receiverDeviceId)
        {
            this.idList = idList;
            this.receiverDeviceId = receiverDeviceId;
        }
        public byte[] Get() {
            net.jalvotor.device.MyDeviceManager.Instance.Get();
            // Ids are joined with commas, e.g. ["4","9"] gives "4,9"; an empty list gives an empty
            // field. An id holding a comma would split into two on the other side.
            String xml = XML.Replace("<?ID_LIST?>", String.Join(",", idList));
            xml = xml.Replace("<?DEVICE_ID?>", net.jalvotor.device.MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(net.jalvotor.device.MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // Wrapped for the single receiver given to the constructor.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }

    }
}
