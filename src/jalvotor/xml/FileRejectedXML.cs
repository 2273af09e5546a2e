/*
 * Produces the file-rejected message for one MyFile. The file's FileId, this device's id, its
 * URL-encoded name and the current time fill a Constants template. The text is UTF-8 encoded and
 * passed with the receiver id to XmlUtils.Container. Get reads the file and device state at the
 * moment it is called.
 */
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class FileRejectedXML
    {
        /// <summary>
        /// Same element order as the accepted and canceled messages, wrapped in FILE_REJECTED tags
        /// instead.
        /// </summary>
        private static readonly String XML = Constants.FILE_REJECTED_START +
            Constants.FILE_ID_START + "<?FILE_ID?>" + Constants.FILE_ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.FILE_REJECTED_END;

        private MyFile myFile;

        private String receiverDeviceId;

        public FileRejectedXML(MyFile myFile, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myFile = myFile;
        }

        public Byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            String xml = XML.Replace("<?FILE_ID?>", myFile.FileId);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            // Percent escapes in the encoded name keep tag characters out of the message body.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
