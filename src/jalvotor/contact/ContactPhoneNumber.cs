namespace net.jalvotor.contact
{
    public class ContactPhoneNumber
    {
        public string ContactId { get; set; }

        public string Number { get; set; }

        public string Type { get; set; }
    }
}
