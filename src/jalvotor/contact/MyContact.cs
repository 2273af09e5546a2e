using System.Collections.Generic;

namespace net.jalvotor.contact
{
    /// <summary>
    /// A phone contact with its numbers; also used as an entry of the SMS filter list, where Id
    /// holds the address.
    /// </summary>
    public class MyContact
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public List<ContactPhoneNumber> PhoneNumbers { get; set; }
    }
}
