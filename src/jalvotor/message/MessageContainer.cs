/*
 * Serializable wrapper that holds a list of messages as one object; the property stores and
 * returns the given list reference, null included.
 */
using System;
using System.Collections.Generic;

namespace net.jalvotor.message
{
    [Serializable]
    public class MessageContainer
    {
        private IList<MyMessage> messageList;

        public IList<MyMessage> MessageList
        {
            get
            {
                return messageList;
            }

            set
            {
                messageList = value;
            }
        }
    }
}
