using System;

namespace net.jalvotor.sms
{
    /// <summary>
    /// One SMS of a phone's list, as the phone sends it (Type is Constants.SMSTypes_MY for sent
    /// texts, SMSTypes_OTHER for received ones); serializable so SMSViewerManager can keep it.
    /// </summary>
    [Serializable]
    public class MySMS
    {
        public string Id { get; set; }

        public string Address { get; set; }

        public string ContactName { get; set; }

        public string Body { get; set; }

        public string Read { get; set; }

        public int Type { get; set; }

        public string Seen { get; set; }

        public string SimId { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// The contact's name when the phone knows one, else the address.
        /// </summary>
        public string FooterContactText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ContactName))
                {
                    return ContactName;
                }
                return Address;
            }
        }
    }
}
