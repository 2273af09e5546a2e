/*
 * Turns a complete SMS batch from an authorized remote device into MySMS objects and passes them
 * to SMSViewerManager for that device. A static lock serializes Digest calls, and parsing starts
 * only once the end marker is present. Each message is cut out by splitting on an item marker, and
 * its fields are read between start and end markers with TextUtils.GetSubstring. Any failure is
 * logged and the batch is discarded.
 */
using net.jalvotor.device;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Collections.ObjectModel;

namespace net.jalvotor.digest
{
    public class SMSDigester
    {
        private static readonly SMSDigester instance = new SMSDigester();
        private static readonly object forSynchronize = new object();

        private string className = typeof(SMSDigester).Name;

        private SMSDigester()
        {
        }

        public static SMSDigester Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Parsing is all-or-nothing: an exception in any item, such as a non-numeric type or an
        /// unparsable date, jumps to the catch before SetAll, so no message of this batch reaches
        /// the viewer.
        /// </summary>
        public void Digest(string message, string remoteIp)
        {
            lock (SMSDigester.forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.SMS_END))
                    {
                        string remoteDeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        // Messages from devices that DeviceManager does not report as authorized
                        // are dropped silently.
                        if (DeviceManager.Instance.GetAuthorizedDeviceById(remoteDeviceId) != null)
                        {
                            // The messages are gathered in an ObservableCollection, the collection
                            // type SetAll receives.
                            ObservableCollection<MySMS> smss = new ObservableCollection<MySMS>();
                            // The piece before the first item marker, and any piece without an id
                            // start marker, is skipped by the check below.
                            foreach (string sms in message.Split(new string[] { Constants.SMS_ITEM_START }, StringSplitOptions.None))
                            {
                                if (sms.IndexOf(Constants.SMS_ID_START) != -1)
                                {
                                    string id = TextUtils.GetSubstring(sms, Constants.SMS_ID_START,
                                        Constants.SMS_ID_END);
                                    string address = TextUtils.GetSubstring(sms, Constants.SMS_ADDRESS_START,
                                        Constants.SMS_ADDRESS_END);
                                    string contactName = TextUtils.GetSubstring(sms, Constants.SMS_CONTACT_NAME_START,
                                        Constants.SMS_CONTACT_NAME_END);
                                    string subject = TextUtils.GetSubstring(sms, Constants.SMS_SUBJECT_START,
                                        Constants.SMS_SUBJECT_END);
                                    string body = TextUtils.GetSubstring(sms, Constants.SMS_BODY_START,
                                        Constants.SMS_BODY_END);
                                    string read = TextUtils.GetSubstring(sms, Constants.SMS_READ_START,
                                        Constants.SMS_READ_END);
                                    // int.Parse throws FormatException on empty or non-numeric
                                    // text and OverflowException on values outside the int range;
                                    // either one aborts the whole batch.
                                    int type = int.Parse(TextUtils.GetSubstring(sms, Constants.SMS_TYPE_START,
                                        Constants.SMS_TYPE_END));
                                    string seen = TextUtils.GetSubstring(sms, Constants.SMS_SEEN_START,
                                        Constants.SMS_SEEN_END);
                                    string simId = TextUtils.GetSubstring(sms, Constants.SMS_SIM_ID_START,
                                        Constants.SMS_SIM_ID_END);
                                    // The date text is converted by DateUtils.GetFromEUString; a
                                    // failure there also ends the batch in the catch.
                                    DateTime date = DateUtils.GetFromEUString(TextUtils.GetSubstring(sms, Constants.SMS_DATE_START,
                                        Constants.SMS_DATE_END));
                                    // Read and Seen are stored as the raw text from the message,
                                    // while Type is stored as the parsed number.
                                    MySMS mySMS = new MySMS()
                                    {
                                        Id = id,
                                        Address = address,
                                        ContactName = contactName,
                                        Body = body,
                                        Read = read,
                                        Type = type,
                                        Seen = seen,
                                        SimId = simId,
                                        Date = date
                                    };
                                    smss.Add(mySMS);
                                }
                            }
                            // An empty batch leaves the viewer's current list for the device
                            // untouched.
                            if (smss.Count > 0)
                            {
                                SMSViewerManager.Instance.SetAll(remoteDeviceId, smss);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(this.className, "Digest", e);
                }
            }
        }
    }
}
