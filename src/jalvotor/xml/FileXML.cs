/*
 * Builds the file description message for one MyFile. It carries FileId, Path, FileName, the
 * Elements count, Size and TotalSize, plus this device's id, its URL-encoded name and the current
 * time. The filled template is UTF-8 encoded and given to XmlUtils.Container with the receiver id.
 * Unlike the send packet, no file data is attached.
 */
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Text;

namespace net.jalvotor.xml
{
    public class FileXML
    {
        /// <summary>
        /// This template has ELEMENTS and TOTAL_SIZE where the send template has ELEMENT, PART and
        /// PARTS, because it describes the whole transfer rather than one piece.
        /// </summary>
        private static readonly String XML = Constants.FILE_START +
            Constants.FILE_ID_START + "<?FILE_ID?>" + Constants.FILE_ID_END +
            Constants.FILE_PATH_START + "<?PATH?>" + Constants.FILE_PATH_END +
            Constants.FILE_NAME_START + "<?FILE_NAME?>" + Constants.FILE_NAME_END +
            Constants.FILE_ELEMENTS_START + "<?ELEMENTS?>" + Constants.FILE_ELEMENTS_END +
            Constants.FILE_SIZE_START + "<?SIZE?>" + Constants.FILE_SIZE_END +
            Constants.FILE_TOTAL_SIZE_START + "<?TOTAL_SIZE?>" + Constants.FILE_TOTAL_SIZE_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.FILE_END;

        private MyFile myFile;

        private String receiverDeviceId;

        public FileXML(MyFile myFile, string receiverDeviceId)
        {
            this.receiverDeviceId = receiverDeviceId;
            this.myFile = myFile;
        }

        public Byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            String xml = XML.Replace("<?FILE_ID?>", myFile.FileId);
            xml = xml.Replace("<?PATH?>", myFile.Path);
            xml = xml.Replace("<?FILE_NAME?>", myFile.FileName);
            // The Elements count becomes decimal text through concatenation.
            xml = xml.Replace("<?ELEMENTS?>", "" + myFile.Elements);
            // Both sizes are doubles, so each is formatted by Utils.Double2String.
            xml = xml.Replace("<?SIZE?>", net.jalvotor.utils.Utils.Double2String(myFile.Size));
            xml = xml.Replace("<?TOTAL_SIZE?>", net.jalvotor.utils.Utils.Double2String(myFile.TotalSize));
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            // Only the device name is URL-encoded here. Path and FileName are inserted as they
            // are.
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);

            return XmlUtils.Container(receiverDeviceId, content);
        }
    }
}
