/*
 * Produces the file-accepted message for one MyFile. The file's FileId, this device's id, its
 * URL-encoded name and the current time are put into a Constants template. The result is UTF-8
 * encoded and passed with the receiver id to XmlUtils.Container. Nothing is cached: Get reads the
 * file and the device each time it runs.
 */
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class FileAcceptedXML
    {
        /// <summary>
        /// Static and read-only: every Replace in Get works on a copy, so the placeholders here
        /// stay intact for later calls.
        /// </summary>
        private static readonly String XML = Constants.FILE_ACCEPTED_START +
            Constants.FILE_ID_START + "<?FILE_ID?>" + Constants.FILE_ID_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.FILE_ACCEPTED_END;

        private MyFile myFile;

        private String receiverDeviceId;

        public FileAcceptedXML(MyFile myFile, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myFile = myFile;
        }

        public byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            String xml = XML.Replace("<?FILE_ID?>", myFile.FileId);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            // URL-encoding turns characters such as <, > and & in the device name into percent
            // escapes, so the name cannot break the surrounding tags.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
