/*
 * Serializable wrapper for a dictionary from string keys to inner dictionaries of named object
 * values; the property stores and returns the given dictionary reference unchanged.
 */
using System;
using System.Collections.Generic;

namespace net.jalvotor.message
{
    [Serializable]
    public class MessageWaitContainer
    {
        private Dictionary<string, Dictionary<string, object>> messageList;

        public Dictionary<string, Dictionary<string, object>> MessageList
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
