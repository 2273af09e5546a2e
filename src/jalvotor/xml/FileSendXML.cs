/*
 * Builds one file-send packet, which is a header followed by binary data. First the file's Data is
 * run through XmlUtils.Encrypt for the receiver. Next, the header template is filled with file
 * metadata, the length of that data, device id, name and time. The header goes through
 * XmlUtils.Container, and the data bytes are appended directly after its output. The receiver
 * needs DATA_SIZE to know where the trailing bytes end.
 */
using net.jalvotor.device;
using net.jalvotor.file;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.IO;
using System.Text;

namespace net.jalvotor.xml
{
    public class FileSendXML
    {
        private static readonly String XML = Constants.FILE_SEND_START +
            Constants.FILE_ID_START + "<?FILE_ID?>" + Constants.FILE_ID_END +
            Constants.FILE_PATH_START + "<?PATH?>" + Constants.FILE_PATH_END +
            Constants.FILE_NAME_START + "<?FILE_NAME?>" + Constants.FILE_NAME_END +
            Constants.FILE_ELEMENT_START + "<?ELEMENT?>" + Constants.FILE_ELEMENT_END +
            Constants.FILE_PART_START + "<?PART?>" + Constants.FILE_PART_END +
            Constants.FILE_PARTS_START + "<?PARTS?>" + Constants.FILE_PARTS_END +
            Constants.FILE_SIZE_START + "<?SIZE?>" + Constants.FILE_SIZE_END +
            Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
            Constants.DEVICE_NAME_START + "<?DEVICE_NAME?>" + Constants.DEVICE_NAME_END +
            Constants.TIME_START + "<?TIME?>" + Constants.TIME_END +
            Constants.DATA_SIZE_START + "<?DATA_SIZE?>" + Constants.DATA_SIZE_END +
            Constants.FILE_SEND_END;

        private String receiverDeviceId;

        private MyFile myFile;

        public FileSendXML(MyFile myFile, string receiverDeviceId)
        {
            this.myFile = myFile;
            this.receiverDeviceId = receiverDeviceId;
        }

        public Byte[] Get()
        {
            MyDeviceManager.Instance.Get();
            // This must run before the template is filled, because DATA_SIZE is the length of
            // these returned bytes, not of myFile.Data.
            Byte[] encryptedData = XmlUtils.Encrypt(receiverDeviceId, myFile.Data);
            String xml = XML.Replace("<?FILE_ID?>", myFile.FileId);
            xml = xml.Replace("<?PATH?>", myFile.Path);
            xml = xml.Replace("<?FILE_NAME?>", myFile.FileName);
            // Element, Part and Parts go in as plain decimal text, for example Part 2 of Parts 5
            // gives "2" and "5".
            xml = xml.Replace("<?ELEMENT?>", "" + myFile.Element);
            xml = xml.Replace("<?PART?>", "" + myFile.Part);
            xml = xml.Replace("<?PARTS?>", "" + myFile.Parts);
            // Size is a double, so it is formatted through Utils.Double2String rather than by
            // concatenation.
            xml = xml.Replace("<?SIZE?>", net.jalvotor.utils.Utils.Double2String(myFile.Size));
            xml = xml.Replace("<?DATA_SIZE?>", "" + encryptedData.Length);
            xml = xml.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DEVICE_NAME?>", System.Net.WebUtility.UrlEncode(MyDeviceManager.Instance.Get().Name));
            xml = xml.Replace("<?TIME?>", "" + DateUtils.GetJavaCurrentTime());
            byte[] content = System.Text.Encoding.UTF8.GetBytes(xml);
            var result = XmlUtils.Container(receiverDeviceId, content);

            // The output is the container bytes followed by encryptedData. For example, a 300-byte
            // container and 1024 data bytes give a 1324-byte array with DATA_SIZE "1024".
            MemoryStream ms = new MemoryStream();
            ms.Write(result, 0, result.Length);
            ms.Write(encryptedData, 0, encryptedData.Length);
            ms.Flush();
            // ToArray copies the stream's contents, so the array stays valid after the stream is
            // disposed.
            var rd = ms.ToArray();
            ms.Dispose();
            return rd;
        }
    }
}
