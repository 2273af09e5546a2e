/*
 * Handles incoming SMS attachment data. The text of a message is scanned for start and end markers
 * to get the SMS id, attachment part id and device id. The bytes are decrypted with that device's
 * key and passed to SMSViewerManager.
 */
using net.jalvotor.device;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;

namespace net.jalvotor.digest
{
    public class SMSAttachmentDigester
    {
        private static readonly SMSAttachmentDigester instance = new SMSAttachmentDigester();
        private string className = typeof(SMSDigester).Name;
        private static readonly object forSynchronize = new object();

        private SMSAttachmentDigester() { }

        public static SMSAttachmentDigester Instance { get { return instance; } }

        public void Digest(string message, byte[] data, string remoteIp)
        {
            // The static lock makes all Digest calls run one at a time, whatever the calling
            // thread.
            lock (forSynchronize)
            {
                try
                {
                    // Only messages containing the attachment end marker are processed; all others
                    // are ignored silently.
                    if (message.Contains(Constants.SMS_ATTACHMENT_END))
                    {
                        string smsId = TextUtils.GetSubstring(message, Constants.SMS_ID_START, Constants.SMS_ID_END);
                        string attachmentPartId = TextUtils.GetSubstring(message, Constants.SMS_ATTACHMENT_PART_ID_START, Constants.SMS_ATTACHMENT_PART_ID_END);
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        // Any exception, such as a device id with no stored key or a failed
                        // decryption, is caught and logged below, and that attachment is dropped.
                        byte[] attachment = EncryptTools.DecryptBytes(MyDeviceManager.Instance.Get().Keys[deviceId], data);
                        SMSViewerManager.Instance.SetAttachment(smsId, attachmentPartId, attachment, deviceId);
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(className, "Digest", e);
                }
            }
        }
    }
}
