/*
 * Produces the file-received message for one MyFile. The message reports the file's FileId and the
 * Part number just received, alongside this device's id, its URL-encoded name and the current
 * time. The filled template is UTF-8 encoded and handed to XmlUtils.Container with the receiver
 * id.
 */
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class FileReceivedXML
    {
        /// <summary>
        /// Unlike the accepted, canceled and rejected messages, this template carries a FILE_PART
        /// element, so the receiver learns which piece arrived.
        /// </summary>
        private static readonly String XML = Constants.FILE_RECEIVED_START +
            Constants.FILE_ID_START + "<?FILE_ID?>" + Constants.FILE_ID_END +
            Constants.FILE_PART_START + "<?PART?>" + Constants.FILE_PART_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.FILE_RECEIVED_END;

        private MyFile myFile;

        private String receiverDeviceId;

        public FileReceivedXML(MyFile myFile, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myFile = myFile;
        }

        public Byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            String xml = XML.Replace("<?FILE_ID?>", myFile.FileId);
            // Part is turned into text by concatenation, for example a Part of 3 becomes "3".
            xml = xml.Replace("<?PART?>", "" + myFile.Part);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
