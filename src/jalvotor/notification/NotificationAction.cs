/*
 * Holds one custom toast button's label, which MyInfo also sends back as the action text.
 */
namespace net.jalvotor.notification
{
    public class NotificationAction
    {
        public string Text { 
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
        private string text;
    }
}
