/*
 * Builds the byte payload that asks a receiving device for one attachment part of an SMS. The
 * template's placeholders get the SMS id, the part id, this device's id and URL-encoded name, and
 * the current time. The UTF-8 bytes are then wrapped by XmlUtils.Container and addressed to
 * receiverDeviceId.
 */
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Net;
using System.Text;

namespace net.jalvotor.xml
{
    public class SMSAttachmentRequestXML
    {
        private static readonly string XML = Constants.SMS_ATTACHMENT_REQUEST_START
            + Constants.SMS_ID_START + "<?ID?>" + Constants.SMS_ID_END
            + Constants.SMS_ATTACHMENT_PART_ID_START + "<?ATTACHMENT_PART_ID?>" + Constants.SMS_ATTACHMENT_PART_ID_END
            + Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END
            + Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END
            + Constants.TIME_START + "<?TIME?>" + Constants.TIME_END
            + Constants.SMS_ATTACHMENT_REQUEST_END;

        private string id;
        private string attachmentPartId;
        private string receiverDeviceId;

        /// <summary>
        /// Arguments are stored as given; nothing is read or encoded until Get runs.
        /// </summary>
        public SMSAttachmentRequestXML(string id, string attachmentPartId, string receiverDeviceId)
        {
            this.id = id;
            this.attachmentPartId = attachmentPartId;
            this.receiverDeviceId = receiverDeviceId;
        }

        public byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            // Unlike the device name, the SMS id and the part id are inserted without
            // URL-encoding.
            string xMLToSend = XML.Replace("<?ID?>", id);
            xMLToSend = xMLToSend.Replace("<?ATTACHMENT_PART_ID?>", attachmentPartId);
            xMLToSend = xMLToSend.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xMLToSend = xMLToSend.Replace("<?DEVICE_NAME?>", WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xMLToSend = xMLToSend.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] xMLToSendBytes = Encoding.UTF8.GetBytes(xMLToSend);
            // Every call rebuilds the string from the template, so each payload carries a fresh
            // time value.
            return XmlUtils.Container(receiverDeviceId, xMLToSendBytes);
        }
    }
}
