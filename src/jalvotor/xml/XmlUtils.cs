/*
 * Frames and unframes encrypted payloads. Container encrypts a message for one receiver and puts a
 * short text header in front of it; Decrypt turns received bytes back into a string using the key
 * kept for a given device id.
 */
using System;
using System.IO;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.xml
{
    public class XmlUtils
    {
        private static readonly string className = typeof(XmlUtils).Name;

        /// <summary>
        /// The header carries only this device's id and the payload length; the receiver's id is
        /// not written into it.
        /// </summary>
        private  static readonly string XML = Constants.CONTAINER_START + 
                                              Constants.DEVICE_ID_START + "<?DEVICE_ID?>" + Constants.DEVICE_ID_END +
                                              Constants.DATA_SIZE_START + "<?DATA_SIZE?>" + Constants.DATA_SIZE_END + 
                                              Constants.CONTAINER_END;

        public static byte[] Container(string receiverDeviceId, byte[] dataContent)
        {
            // Encryption must happen first because the header needs the encrypted length. For
            // example, a 20-byte message becomes 32 bytes, the header reads
            // <dataSize>32</dataSize>, and those 32 bytes follow it directly.
            byte[] encryptedDataContent = Encrypt(receiverDeviceId, dataContent);
            string xml = XML.Replace("<?DEVICE_ID?>", MyDeviceManager.Instance.Get().Id);
            xml = xml.Replace("<?DATA_SIZE?>", "" + encryptedDataContent.Length);
            byte[] xmlBytes = System.Text.Encoding.UTF8.GetBytes(xml);
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(xmlBytes, 0, xmlBytes.Length);
            memoryStream.Write(encryptedDataContent, 0, encryptedDataContent.Length);
            memoryStream.Flush();
            byte[] ms = memoryStream.ToArray();
            memoryStream.Dispose();
            return ms;
        }

        public static byte[] Encrypt(string receiverDeviceId, byte[] dataContent)
        {
            try
            {
                return EncryptTools.Encrypt(MyDeviceManager.Instance.Get().Keys[receiverDeviceId], dataContent);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Null content returns null instead of throwing. The device id picks which stored Keys
        /// entry to use, and decryption then uses that entry's Receiver key and IV.
        /// </summary>
        public static string Decrypt(string receiverDeviceId, byte[] dataContent)
        {
            try
            {
                if (dataContent != null)
                {
                    return EncryptTools.Decrypt(MyDeviceManager.Instance.Get().Keys[receiverDeviceId], dataContent);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
    }
}
