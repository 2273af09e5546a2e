/*
 * Produces the file-canceled message for one MyFile. Its FileId, this device's id, its URL-encoded
 * name and the current time fill a Constants template. The filled text is UTF-8 encoded and given
 * to XmlUtils.Container together with the receiver id. Each call to Get reads the file and device
 * anew.
 */
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class FileCanceledXML
    {
        /// <summary>
        /// The layout matches the accepted and rejected messages: only the outer FILE_CANCELED tags
        /// differ.
        /// </summary>
        private static readonly String XML = Constants.FILE_CANCELED_START +
            Constants.FILE_ID_START + "<?FILE_ID?>" + Constants.FILE_ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.FILE_CANCELED_END;

        private MyFile myFile;

        private String receiverDeviceId;

        public FileCanceledXML(MyFile myFile, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myFile = myFile;
        }

        public Byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            String xml = XML.Replace("<?FILE_ID?>", myFile.FileId);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            // Percent-encoding the name keeps characters like < and & from being read as markup by
            // the receiver.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
