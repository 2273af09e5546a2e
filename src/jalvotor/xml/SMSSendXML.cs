using System;
using System.Text;
using net.jalvotor.sms;
using net.jalvotor.utils;
namespace net.jalvotor.xml
{
    /// <summary>
    /// Builds a request asking the receiver to send an SMS with the given address, body and SIM id.
    /// </summary>
    public class SMSSendXML
    {
        private MySMS mySMS;
        private String receiverDeviceId;
        private static readonly String XML = Constants.SMS_SEND_START +
            Constants.SMS_ADDRESS_START + "<?ADDRESS?>" + Constants.SMS_ADDRESS_END +
            Constants.SMS_BODY_START + "<?BODY?>" + Constants.SMS_BODY_END +
            Constants.SMS_SIM_ID_START + "<?SIM_ID?>" + Constants.SMS_SIM_ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.SMS_SEND_END;
        public SMSSendXML(MySMS mySMS, String receiverDeviceId) {
            this.mySMS = mySMS;
            this.receiverDeviceId = receiverDeviceId;
        }
        public byte[] Get() {
            net.jalvotor.device.MyDeviceManager.Instance.Get();
            String xml = XML;
            // Address, body and SIM id go in as given, with no encoding, unlike the device name; a
            // tag-like sequence in them ends up in the payload unchanged.
            xml = xml.Replace("<?ADDRESS?>", mySMS.Address);
            xml = xml.Replace("<?BODY?>", mySMS.Body);
            // Replace throws on a null search value only, so a null SimId yields an empty field.
            xml = xml.Replace("<?SIM_ID?>", mySMS.SimId);
            xml = xml.Replace("<?DEVICE_ID?>", net.jalvotor.device.MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(net.jalvotor.device.MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + net.dalvoro.utils.DateUtils.GetJavaCurrentTime());
             byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // The UTF-8 bytes are wrapped for the receiver device before sending.
            return XmlUtils.Container(receiverDeviceId, xmlBytes);
        }

    }
}
